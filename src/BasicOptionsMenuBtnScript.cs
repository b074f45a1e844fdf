/*
 * Handles the basic options controls. Awake caches the look-sensitivity slider and its ten piece
 * indicators. Each checkbox handler writes one GameSettings.Defaults flag, saves, and reloads the
 * configuration when this copy sits in the pause menu. Slider movement lights pieces and plays a
 * sound, while the sensitivity is saved only when the press ends. Both back buttons move this
 * menu's parent out and the OptionsMenu object in.
 */
using UnityEngine;
using System.Collections.Generic;

public class BasicOptionsMenuBtnScript : MenuBtnScript_BASE {
	/// <summary>
	/// Must equal the number of pieces cached in Awake, because OnLookSensSliderChange indexes the
	/// list up to this count.
	/// </summary>
	public const int PROGRESS_STEPS = 10;
	
	private UISlider _lookSensSlider;
	private List<SliderPiece> _lookSensSliderPieces;
	
	public bool IsPauseMenuControl = false;
	
	// slider sound
	public AudioSource sliderAudio;
	
	protected override void Start () {
		base.Start();
	}
	void Awake() {
		// Searches the whole scene by name, not just this menu's children.
		_lookSensSlider = GameObject.Find("LookSensSlider").GetComponent<UISlider>();

		_lookSensSliderPieces = new List<SliderPiece>();
		// Insertion order matters: list index i is piece number i + 1, so pieces light from Piece1
		// upward.
		_lookSensSliderPieces.Add(_lookSensSlider.transform.Find("Piece1").GetComponent<SliderPiece>());
		_lookSensSliderPieces.Add(_lookSensSlider.transform.Find("Piece2").GetComponent<SliderPiece>());
		_lookSensSliderPieces.Add(_lookSensSlider.transform.Find("Piece3").GetComponent<SliderPiece>());
		_lookSensSliderPieces.Add(_lookSensSlider.transform.Find("Piece4").GetComponent<SliderPiece>());
		_lookSensSliderPieces.Add(_lookSensSlider.transform.Find("Piece5").GetComponent<SliderPiece>());
		_lookSensSliderPieces.Add(_lookSensSlider.transform.Find("Piece6").GetComponent<SliderPiece>());
		_lookSensSliderPieces.Add(_lookSensSlider.transform.Find("Piece7").GetComponent<SliderPiece>());
		_lookSensSliderPieces.Add(_lookSensSlider.transform.Find("Piece8").GetComponent<SliderPiece>());
		_lookSensSliderPieces.Add(_lookSensSlider.transform.Find("Piece9").GetComponent<SliderPiece>());
		_lookSensSliderPieces.Add(_lookSensSlider.transform.Find("Piece10").GetComponent<SliderPiece>());
	}
	public void UpdateDisplay(float x){
	}
	
	void OnClick(){
		// Both back buttons take the same path: this menu's parent goes to position 1 and
		// OptionsMenu to position 0.
		if(UICamera.selectedObject.name.Equals("BackBtn")){
			// move out this menu (basic user profile menu)
			MoveGOOnScreen(transform.parent.gameObject, 1);

			// move in user profile list menu
			GameObject go = GameObject.Find("OptionsMenu");
			MoveGOOnScreen(go, 0);
		} else if(UICamera.selectedObject.name.Equals("BackPauseBtn")){
			// move out this menu (basic user profile menu)
			MoveGOOnScreen(transform.parent.gameObject, 1);

			// move in user profile list menu
			GameObject go = GameObject.Find("OptionsMenu");
			MoveGOOnScreen(go, 0);
		}
	}
	
	public void OnValueChange(float val){
	}
	
	public void OnLookSensSliderChange(float val){
		// For a slider value between 0 and 1, rounding gives 0 to 10 lit pieces. For example, 0.34
		// × 10 rounds to 3, so pieces 1 to 3 turn on and pieces 4 to 10 turn off.
		int nOfPieces = Mathf.RoundToInt(val * PROGRESS_STEPS);

		// The sound starts only when it is not already playing, so continuous dragging does not
		// restart the clip each step.
		if(!sliderAudio.isPlaying){
			sliderAudio.Play();
		}
		
		for(int i=0; i<nOfPieces; i++){
			_lookSensSliderPieces[i].SetPieceActive(true);
		}
		for(int i=nOfPieces; i<PROGRESS_STEPS; i++){
			_lookSensSliderPieces[i].SetPieceActive(false);
		}
	}
	
	public void OnSubtitleCheckChanged(bool state){
		GameSettings.Defaults.m_ShowSubtitles = state;
		GameSettings.SaveSettings();

		// Only the pause-menu copy reloads the configuration, so the change applies to the running
		// game; the other copy only saves.
		if(IsPauseMenuControl)
			GameSettings.ReloadConfiguration();
	}
	
	public void OnInvertCheckChanged(bool state){
		GameSettings.Defaults.m_InvertAim = state;
		GameSettings.SaveSettings();
		
		if(IsPauseMenuControl)
			GameSettings.ReloadConfiguration();
	}
	
	public void OnPadCheckChanged(bool state){
		GameSettings.Defaults.m_FreeMovePad = state;
		GameSettings.SaveSettings();
		
		if(IsPauseMenuControl)
			GameSettings.ReloadConfiguration();
	}

	public void OnBloodCheckChanged(bool state){
		GameSettings.Defaults.m_GreenBlood = state;
		GameSettings.SaveSettings();
		
		if(IsPauseMenuControl)
			GameSettings.ReloadConfiguration();
	}

	public void OnAutoHealCheckChanged(bool state){
		GameSettings.Defaults.m_AutoHealing = state;
		GameSettings.SaveSettings();
		
		if(IsPauseMenuControl)
			GameSettings.ReloadConfiguration();
	}

	public void OnAutoShootCheckChanged(bool state){
		GameSettings.Defaults.m_AutoShoot = state;
		GameSettings.SaveSettings();

		if(IsPauseMenuControl)
			GameSettings.ReloadConfiguration();

		// Auto shooting is reinitialized after every toggle, whichever menu the control belongs
		// to.
		AutoShooting.Initialize();
	}
	
	void OnPress(bool isDown) {
		if (UICamera.currentTouch.pressed.name == "LookSensSlider") {
			
			if(!isDown) {
				// The value is written only when the press ends, not on every drag step. The +0.5
				// offset maps slider 0 to 1 onto sensitivity 0.5 to 1.5, and
				// BasicOptionsMenuScript subtracts 0.5 when it loads the slider.
				GameSettings.Defaults.m_AimSensitivity = _lookSensSlider.sliderValue + 0.5f;
				GameSettings.SaveSettings();

				if(IsPauseMenuControl)
					GameSettings.ReloadConfiguration();
			}
		}
	}
	
	private void Update() {
	}
}
