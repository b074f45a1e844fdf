/*
 * Sets up the basic options screen from GameSettings.Defaults and plays its title-lock animation
 * through the base class's start, reverse and stop hooks. Start loads the look slider once, while
 * OnEnable refreshes the checkboxes each time the menu is enabled.
 */
using UnityEngine;

public class BasicOptionsMenuScript : MenuScript_BASE {
	private Transform _titleObject;
	private Transform _titleObjectLeftLock;
	
	/// <summary>
	/// The title transforms are cached before base.Awake runs, so they are ready before the base
	/// class's own setup.
	/// </summary>
	protected override void Awake () {
		_titleObject = transform.FindChild("TitleObject");
		_titleObjectLeftLock = _titleObject.transform.FindChild("LeftComponentLock");
		base.Awake();
	}

	void Start() {
		// Undoes the +0.5 offset that BasicOptionsMenuBtnScript adds when saving; for example, a
		// stored 1.2 puts the slider at 0.7.
		transform.FindChild("LookSensSlider").GetComponent<UISlider>().sliderValue = GameSettings.Defaults.m_AimSensitivity - 0.5f;
	}

	void OnEnable(){
		SetupOptions();
	}

	private void SetupOptions(){
		transform.FindChild("InvertVerticalChB").GetComponent<UICheckbox>().isChecked = GameSettings.Defaults.m_InvertAim;

		Transform padBtnChB = transform.FindChild("PadChB");
		// The pad and blood checkboxes may be absent from this menu, so they are set only when
		// found; the other two are required.
		if(padBtnChB != null){
			padBtnChB.GetComponent<UICheckbox>().isChecked = GameSettings.Defaults.m_FreeMovePad;
		}

		Transform bloodBtn = transform.FindChild("BloodChB");
		if(bloodBtn!=null){
			bloodBtn.GetComponent<UICheckbox>().isChecked = GameSettings.Defaults.m_GreenBlood;
		}

		transform.FindChild("SubtitlesChB").GetComponent<UICheckbox>().isChecked = GameSettings.Defaults.m_ShowSubtitles;
	}

	
	private void Update() {
		if(_titleObjectLeftLock.animation.isPlaying){
			// While the animation plays, its speed tracks the world time compensation, but only
			// when that value is positive.
			if(TimeManager.WorldTimeCompensation > 0.0f)
				_titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = TimeManager.WorldTimeCompensation;
		}
	}
	
	protected override void StartBkgActions() {

		_titleObjectLeftLock.animation["MenuTitleLeftLock"].time = 0.0f;
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = 1.0f;
		_titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
	}
	
	protected override void ReverseBkgActions() {
		
		// Jumping to the clip's end and playing at speed -1 runs the title animation backward to
		// its start.
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].time = _titleObjectLeftLock.animation["MenuTitleLeftLock"].length;
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = -1.0f;
		_titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
	}
	
	protected override void StopBkgActions() {
		_titleObjectLeftLock.animation.Stop();
	}

}
