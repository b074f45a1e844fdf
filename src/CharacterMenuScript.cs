/*
 * Holds the character selection state: the picked character index, its highlighted item and an
 * info panel whose labels are filled for the chosen character. Setting PickedCharacter enables or
 * disables Continue to match, and CharacterMenuBtnScript reads and writes this state on each
 * click. StartBkgActions shows the info panel and plays the title animation. StopBkgActions hides
 * the panel, parks it at the screen width, clears the pick and shrinks the highlighted item.
 */
using UnityEngine;

public class CharacterMenuScript : MenuScript_BASE 
{
	// UI tween objects --------------------------------
	private Transform					_titleObject				= null;
	private Transform					_titleObjectLeftLock		= null;

	private UIButton					_continueBtn				= null;
	private UILabel						_continueBtnLbl				= null;
	private UISprite					_continueBtnBkg				= null;

	private Transform					_characterInfo				= null;

	private Transform					_pickedCharacterObj			= null;

	// --------------------------------
	public	int 						_pickedCharacter			= -1; // gunnar == 0 and jane == 1
	
	public UIAtlas 						mapsOtherAtlas				= null;

// ----------------------------------------------------
	public Transform CharacterInfo 
	{ 
		get { return _characterInfo; } 
		set {_characterInfo = value;} 
	}

	public Transform PickedCharacterObj
	{ 
		get { return _pickedCharacterObj; } 
		set {_pickedCharacterObj = value;} 
	}

	public int PickedCharacter
	{ 
		get { return _pickedCharacter; } 
		// Any value above -1 shows the Continue background, enables the button and colours its
		// label red; -1 or lower hides the background, disables the button and greys the label.
		set
		{
			_pickedCharacter = value;

			Color newColor = _continueBtnBkg.color;

			if(_pickedCharacter > -1)
			{
				newColor.a = 1.0f;
				
				_continueBtn.isEnabled = true;
				
				_continueBtnLbl.color = MenuConfig.m_RedMenuColor;
			}
			else
			{
				newColor.a = 0.0f;
				
				_continueBtn.isEnabled = false;
				
				_continueBtnLbl.color = _menuTextColorGray;
			}

			_continueBtnBkg.color = newColor;
		} 
	}

// ----------------------------------------------------
	protected override void Awake () 
	{
		_titleObject 			= transform.FindChild("TitleObject");
		_titleObjectLeftLock	= _titleObject.FindChild("LeftComponentLock");
		
		_continueBtn			= transform.FindChild("ContinueBtn").GetComponent<UIButton>();
		_continueBtnLbl			= _continueBtn.transform.FindChild("Label").GetComponent<UILabel>();
		_continueBtnBkg			= _continueBtn.transform.FindChild("Background").GetComponent<UISprite>();

		_characterInfo 			= transform.FindChild("CharacterInfo");

		base.Awake();
	}

	/// <summary>
	/// Fills the info labels for pick 0 or 1 and returns the panel; any other value leaves the
	/// labels as they were.
	/// </summary>
	public Transform SetCharacterAndReturnMenu()
	{
		UILabel characterNameLbl 		= _characterInfo.FindChild("NameLbl").GetComponent<UILabel>();
		UILabel characterInfoLbl 		= _characterInfo.FindChild("InfoLbl").GetComponent<UILabel>();
		UILabel characterRankLbl 		= _characterInfo.FindChild("RankLbl").GetComponent<UILabel>();
		UILabel characterPrimaryWLbl 	= _characterInfo.FindChild("PrimaryWeaponLbl").GetComponent<UILabel>();
		UILabel characterSecondaryWLbl 	= _characterInfo.FindChild("SecondaryWeaponLbl").GetComponent<UILabel>();
		UILabel characterSkillLbl 		= _characterInfo.FindChild("SkillLbl").GetComponent<UILabel>();

		switch(_pickedCharacter)
		{
			case 0:
				characterNameLbl.text = "Gunnar Davis";
				characterInfoLbl.text = "An elite soldier of Unit-13 with special training, where the only aim is to seek and destroy the target";
				characterRankLbl.text = "War hero";
				characterPrimaryWLbl.text = "TAR-XR12 Assault Rifle";
				characterSecondaryWLbl.text = "STIG P320 Pistol";
				characterSkillLbl.text = "BulletTime also known as frozen time, audio and visual effect-both by extreme transformation of time and space";
				break;
			case 1:
				characterNameLbl.text = "Jane Frey";
				characterInfoLbl.text = "An elite member of Unit-13 with special combat training which makes her a perfect killing machine";
				characterRankLbl.text = "Assasin";
				characterPrimaryWLbl.text = "Velvet-23R Shotgun";
				characterSecondaryWLbl.text = "W&W E81 Revolver";
				characterSkillLbl.text = "BulletTime also known as frozen time, audio and visual effect-both by extreme transformation of time and space";
				break;
			default:
				break;
		}

		return _characterInfo;
	}
	
	public override void PrepareMenu()
	{
		PickedCharacter = -1; // Needed in special case when New Game button is pressed 
	}
	
	protected override void StartBkgActions()
	{
		// Rewinds the title animation and plays it forward, then makes the info panel visible.
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].time = 0.0f;
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = 1.0f;
		_titleObjectLeftLock.animation.Play("MenuTitleLeftLock");

		_characterInfo.gameObject.SetActive(true);
	}
	
	protected override void ReverseBkgActions()
	{
		// Plays the title animation backward from its end.
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].time = _titleObjectLeftLock.animation["MenuTitleLeftLock"].length;
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = -1.0f;
		_titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
	}
	
	protected override void StopBkgActions()
	{
		_characterInfo.gameObject.SetActive(false);

		_titleObjectLeftLock.animation.Stop();
		// Parks the info panel at x equal to the screen width, off to the right, so the next
		// selection slides it in from there.
		_characterInfo.transform.localPosition = new Vector3(_screenSize.width, _characterInfo.transform.localPosition.y, _characterInfo.transform.localPosition.z);

		_pickedCharacter = -1;

		if(_pickedCharacterObj != null)
		{
			// Undoes the enlargement by dividing the current x scale by menuSelectScale; for
			// example, 1.2 / 1.2 = 1.0.
			TweenScale.Begin(
				_pickedCharacterObj.gameObject, 0.2f,
				new Vector3(_pickedCharacterObj.transform.localScale.x / menuSelectScale,
				            _pickedCharacterObj.transform.localScale.x / menuSelectScale,
				            1.0f));

			_pickedCharacterObj = null;
		}
	}
}
