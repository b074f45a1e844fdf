/*
 * Drives the main menu screen. Awake caches the five main buttons and sets up DataManager and
 * MenuConfig. Start pins the optional corner buttons to the screen edges, then jumps to the
 * missions or survival menu when DataManager asks for it. Both MoveButton helpers measure a button
 * at unit scale and then scale it by 2 on hi-res displays. StartBkgActions runs a coroutine that
 * staggers the buttons' animations, and StopBkgActions stops that coroutine by name and halts
 * every animation.
 */
using UnityEngine;
using System.Collections;

public class MainMenuScript : MenuScript_BASE
{
	/// <summary>
	/// Filled once in Awake from children found by fixed names; their LoadComponents and
	/// LeftRotatingWire children are looked up again by name on every animation call.
	/// </summary>
	private UIButton _mainBtnPlay;
	private UIButton _mainBtnOptions;
	private UIButton _mainBtnExtras;
	private UIButton _mainBtnStore;
	private UIButton _mainBtnProfiles;
	
	protected override void Awake()
	{
		_mainBtnPlay = transform.FindChild("PlayBtn").GetComponent<UIButton>();
		_mainBtnOptions = transform.Find("OptionsBtn").GetComponent<UIButton>();
		_mainBtnExtras = transform.Find("ExtrasBtn").GetComponent<UIButton>();
		_mainBtnStore = transform.Find("MoreGamesBtn").GetComponent<UIButton>();
		_mainBtnProfiles = transform.Find("ProfilesBtn").GetComponent<UIButton>();

		base.Awake();

		// On a repeat Awake, when DataManager is already set up, its data is reloaded first;
		// Initialize is called in both cases.
		if (DataManager.Initialized)
		{
	    	DataManager.ReloadData();
		}
	    DataManager.Initialize();
		// MenuConfig guards itself with a flag, so only the first Awake fills its colours.
		MenuConfig.Initialize();
	}
	
	/// <summary>
	/// Places a button near the bottom-left corner of a screen-sized area centred on this
	/// transform, then steps it inXOffset right and inYOffset up.
	/// </summary>
	private void MoveButton(Transform inButton, float inXOffset, float inYOffset = 0, bool inMakePixelPerfect = true)
	{
        float resolutionCorrector = GameSettings.IsHiResDisplay() ? 2 : 1;
        // Reset first so the bounds below reflect unit scale rather than the 2 that the last line
        // of an earlier call leaves on hi-res displays.
        inButton.transform.localScale = Vector3.one;
		// Extents are half the button's size, so its centre sits half a width in from a 1% margin.
		// Example: width 1024, extents.x 40, not hi-res: -512 + 10.24 + 40 = -461.76, which puts
		// its left edge at -501.76.
		float xOffset = -(_screenSize.width / 2) + _screenSize.width * 0.01f + (NGUIMath.CalculateRelativeWidgetBounds(transform, inButton.transform).extents.x * resolutionCorrector);
		float yOffset = -(_screenSize.height / 2) + _screenSize.height * 0.01f + (NGUIMath.CalculateRelativeWidgetBounds(transform, inButton.transform).extents.y * resolutionCorrector);
		
		// localScale is 1 here after the reset, so the step is inXOffset times the corrector;
		// inXOffset 70 on a hi-res display moves the button 140 right.
		xOffset += inButton.localScale.x * inXOffset * resolutionCorrector;
		yOffset += inButton.localScale.y * inYOffset * resolutionCorrector;
		inButton.transform.localPosition = new Vector3(xOffset, yOffset, 1f);
		if(inMakePixelPerfect)
		{
			NGUITools.MakePixelPerfect(inButton.transform);
		}
		// Set after MakePixelPerfect, so the final scale is 1 or 2 whatever that call changed.
		inButton.transform.localScale = resolutionCorrector * Vector3.one;
	}
	
	
	/// <summary>
	/// Mirror of MoveButton for the bottom-right corner: the half width is subtracted from a 1%
	/// right margin, and a positive inXOffset moves the button left.
	/// </summary>
	private void MoveButtonRight(Transform inButton, float inXOffset, float inYOffset = 0, bool inMakePixelPerfect = true)
	{
        float resolutionCorrector = GameSettings.IsHiResDisplay() ? 2 : 1;
        inButton.transform.localScale = Vector3.one;
		float xOffset = _screenSize.width / 2 - _screenSize.width * 0.01f - NGUIMath.CalculateRelativeWidgetBounds(transform, inButton.transform).extents.x * resolutionCorrector;
		float yOffset = -(_screenSize.height / 2) + _screenSize.height * 0.01f + NGUIMath.CalculateRelativeWidgetBounds(transform, inButton.transform).extents.y * resolutionCorrector;

		xOffset -= inButton.localScale.x * inXOffset * resolutionCorrector;
		yOffset += inButton.localScale.y * inYOffset * resolutionCorrector;
		inButton.transform.localPosition = new Vector3(xOffset, yOffset, 1f);
		if(inMakePixelPerfect)
		{
			NGUITools.MakePixelPerfect(inButton.transform);
		}
		inButton.transform.localScale = resolutionCorrector * Vector3.one;
	}

	/// <summary>
	/// Each corner button is optional and is moved only when found. Credits, Facebook and WWW share
	/// the bottom-left baseline at steps 0, 70 and 140, and Exit takes the bottom-right corner.
	/// </summary>
	void Start()
	{
		Transform theCreditsButton = transform.FindChild("CreditsBtn");
		if(theCreditsButton != null)
        {
            MoveButton(theCreditsButton,
                            0f, 0f);
		}
		
		Transform theFacebookButton = transform.FindChild("FacebookBtn");
		if(theFacebookButton != null)
        {
            MoveButton(theFacebookButton, 
							70f, 0f);
		}

		Transform theWWWButton = transform.FindChild("WWWBtn");
		if(theWWWButton != null)
        {
            MoveButton(theWWWButton,
							140f, 0f);
		}

		Transform theExitButton = transform.FindChild("ExitBtn");
		if(theExitButton != null)
        {
            MoveButtonRight(theExitButton,
                                0f, 0f);
		}

		Transform theLikeButton = transform.FindChild("LikeBtn");
		if(theLikeButton != null)
		{
			// Like sits 100 up from the left corner and skips MakePixelPerfect; the first
			// FacebookButtonPostLike among this menu's children is then hidden.
			MoveButton(theLikeButton, 
								0f, 100f, false);
			FacebookButtonPostLike facebookComponents = GetComponentInChildren<FacebookButtonPostLike>();
			facebookComponents.Hide();
		}
		
		// Both return targets move this menu and PlayMenu at once to place -1 and the requested
		// menu to place 0.
		if(DataManager.ActionMenuID == MenuID.MISSIONS_MENU)
		{
			MoveGOOnScreenInstant(this.transform, -1);
			MoveGOOnScreenInstant(GameObject.Find("PlayMenu").transform, -1);
			MoveGOOnScreenInstant(GameObject.Find("MissionsMenu").transform, 0);
		}
		else if(DataManager.ActionMenuID == MenuID.SURVIVAL_MENU)
		{
			MoveGOOnScreenInstant(this.transform, -1);
			MoveGOOnScreenInstant(GameObject.Find("PlayMenu").transform, -1);
			
			MoveGOOnScreenInstant(GameObject.Find("SurvivalMenu").transform, 0);
		}
		
		// Cleared after use, so a later Start opens on the main menu unless ActionMenuID is set
		// again.
		DataManager.ActionMenuID = MenuID.NONE;
	}

	private IEnumerator Wait(float waitDelay)
	{
		yield return new WaitForSeconds(waitDelay);
	}
	
	/// <summary>
	/// Starts the buttons one after another: gaps of 0.08, 0.1, 0.15 and 0.18 seconds put the last
	/// button 0.51 seconds after the first. Each wire clip gets its own speed before Play.
	/// </summary>
	private IEnumerator StartBkgActionsDelay()
	{
		_mainBtnPlay.transform.FindChild("LoadComponents").animation.Play("MainBtnLoadAnim");
		_mainBtnPlay.transform.FindChild("LeftRotatingWire").animation["MainBtnLeftActivity"].speed = 0.15f;
		_mainBtnPlay.transform.FindChild("LeftRotatingWire").animation.Play("MainBtnLeftActivity");
		yield return new WaitForSeconds(0.08f);
		_mainBtnOptions.transform.FindChild("LoadComponents").animation.Play("MainBtnLoadAnim");
		_mainBtnOptions.transform.FindChild("LeftRotatingWire").animation["MainBtnLeftActivity"].speed = 0.19f;
		_mainBtnOptions.transform.FindChild("LeftRotatingWire").animation.Play("MainBtnLeftActivity");
		yield return new WaitForSeconds(0.1f);
		_mainBtnExtras.transform.FindChild("LoadComponents").animation.Play("MainBtnLoadAnim");
		_mainBtnExtras.transform.FindChild("LeftRotatingWire").animation["MainBtnLeftActivity"].speed = 0.25f;
		_mainBtnExtras.transform.FindChild("LeftRotatingWire").animation.Play("MainBtnLeftActivity");
		yield return new WaitForSeconds(0.15f);
		_mainBtnStore.transform.FindChild("LoadComponents").animation.Play("MainBtnLoadAnim");
		_mainBtnStore.transform.FindChild("LeftRotatingWire").animation["MainBtnLeftActivity"].speed = 0.07f;
		_mainBtnStore.transform.FindChild("LeftRotatingWire").animation.Play("MainBtnLeftActivity");
		yield return new WaitForSeconds(0.18f);
		_mainBtnProfiles.transform.FindChild("LoadComponents").animation.Play("MainBtnLoadAnim");
		_mainBtnProfiles.transform.FindChild("LeftRotatingWire").animation["MainBtnLeftActivity"].speed = 0.1f;
		_mainBtnProfiles.transform.FindChild("LeftRotatingWire").animation.Play("MainBtnLeftActivity");
	}
	
	protected override void StartBkgActions()
	{
		// Started by name because StopCoroutine with a string only stops coroutines started with
		// that string.
		StartCoroutine("StartBkgActionsDelay");
	}
	
	protected override void StopBkgActions()
	{
		// The coroutine is stopped before the animations, so it can't start another button after
		// they are halted.
		StopCoroutine("StartBkgActionsDelay");
		
		_mainBtnPlay.transform.FindChild("LoadComponents").animation.Stop();
		_mainBtnPlay.transform.FindChild("LeftRotatingWire").animation.Stop();
		_mainBtnOptions.transform.FindChild("LoadComponents").animation.Stop();
		_mainBtnOptions.transform.FindChild("LeftRotatingWire").animation.Stop();
		_mainBtnExtras.transform.FindChild("LoadComponents").animation.Stop();
		_mainBtnExtras.transform.FindChild("LeftRotatingWire").animation.Stop();
		_mainBtnStore.transform.FindChild("LoadComponents").animation.Stop();
		_mainBtnStore.transform.FindChild("LeftRotatingWire").animation.Stop();
		_mainBtnProfiles.transform.FindChild("LoadComponents").animation.Stop();
		_mainBtnProfiles.transform.FindChild("LeftRotatingWire").animation.Stop();
	}

	void Update()
	{

	}
}
