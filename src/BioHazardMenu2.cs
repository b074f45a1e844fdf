/*
 * Sets up a biohazard run. The difficulty and duration sliders write BioHazardDefs' current values
 * and rebuild a description showing the wave count and gold reward. Start waits three frames, then
 * loads both sliders and sets m_IsInitialized. Until that flag is set, the slider callbacks return
 * without acting, so the initial SetValue calls cannot overwrite the settings. Continue warps
 * through the shop menu to the mission, and Back runs the missions-list coroutine.
 */
using UnityEngine;
using System.Collections;

public class BioHazardMenu2 : MenuScript_BASE
{
	public BioHazardMenuScript m_BioHazardMenuScript;

	public OptionsSlider m_DifficultySlider, m_DurationSlider;
	public UILabel m_Description;

	private Transform _titleObject;
	private Transform _titleObjectLeftLock;
	
	/// <summary>
	/// False until Start has loaded the sliders; the change handlers return early while it is
	/// false.
	/// </summary>
	private bool m_IsInitialized = false;

	protected override void Awake () {
		_titleObject = transform.FindChild("TitleObject");
		_titleObjectLeftLock = _titleObject.transform.FindChild("LeftComponentLock");
		base.Awake();
		
		// These subscriptions are removed in OnDestroy so the sliders do not keep calling back
		// into a destroyed menu.
		m_DifficultySlider.OnValueChanged += OnDifficultyChanged;
		m_DurationSlider .OnValueChanged += OnDurationChanged;
	}

	protected IEnumerator Start()
	{
		//for warm-up SDK update engine to be warmed up (not to lose time of pause animation)
		yield return null;
		yield return null;
		yield return null;
		
		// Slider values are enum names as strings; OnDurationChanged converts them back with
		// Enum.Parse.
		m_DifficultySlider.SetValue(DifficultyManager.DifficultySettings.ToString(), false);
		m_DurationSlider.SetValue(BioHazardDefs.CurrentBiohazardLength.ToString(), false);

		// The run's difficulty starts as a copy of the global difficulty setting.
		BioHazardDefs.CurrentBiohazardDifficulty = DifficultyManager.DifficultySettings;
		m_IsInitialized = true;
		CreateDescription();
	}

	private void CreateDescription()
	{
		// [FFFFFF] and [-] turn the white colour on and off in the label text. For example, a
		// Medium length reads "Try to survive 8 waves".
		string description = "Try to survive [FFFFFF]" + GetWaveCount() + "[-] waves of dangerous infected foes,\n" +
			" one after another. Remember, only the best will survive.\n\n";
		description += "Bonus reward: [FFFFFF]" + GetReward() + " Gold Bars";

		m_Description.text = description;
	}

	private int GetWaveCount()
	{
		// Short gives 4 waves, Medium 8 and Long 15; any other value gives 0.
		switch(BioHazardDefs.CurrentBiohazardLength)
		{
		case BioHazardDefs.BiohazardLength.Short:
			return 4;
		case BioHazardDefs.BiohazardLength.Medium:
			return 8;
		case BioHazardDefs.BiohazardLength.Long:
			return 15;
		}
		return 0;
	}

	private int GetReward()
	{
		return BioHazardDefs.GetGoldReward(
			BioHazardDefs.CurrentBiohazardLength,
			BioHazardDefs.CurrentBiohazardDifficulty);
	}

	protected void OnDestroy()
	{
		m_DifficultySlider.OnValueChanged -= OnDifficultyChanged;
		m_DurationSlider .OnValueChanged -= OnDurationChanged;
	}

	private void OnDifficultyChanged(string inValue)
	{
		if (!m_IsInitialized)
			return;

		BioHazardDefs.CurrentBiohazardDifficulty = DifficultyManager.ConvertDifficulty(inValue);

		CreateDescription();
	}

	private void OnDurationChanged(string inValue)
	{
		if (!m_IsInitialized)
			return;

		// Enum.Parse throws if the slider passes a string that is not a BiohazardLength name.
		BioHazardDefs.CurrentBiohazardLength = (BioHazardDefs.BiohazardLength)System.Enum.Parse(typeof(BioHazardDefs.BiohazardLength), inValue);

		CreateDescription();                 
	}

	private void OnContinueClicked(GameObject inSource)
	{
		LevelLoader.WarpThruShopMenu(m_BioHazardMenuScript.MissionID);
	}

	private void OnBackClicked(GameObject inSource)
	{
		// The coroutine runs on this component, so it stops if this object is disabled or
		// destroyed.
		StartCoroutine(m_BioHazardMenuScript.ShowMissionsList(0.3f));
	}
	
	protected override void StartBkgActions() {

		_titleObjectLeftLock.animation["MenuTitleLeftLock"].time = 0.0f;
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = 1.0f;
		_titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
	}
	
	protected override void ReverseBkgActions() {
		
		// Starting at the clip's end with speed -1 plays the title animation backward.
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].time = _titleObjectLeftLock.animation["MenuTitleLeftLock"].length;
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = -1.0f;
		_titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
	}
	
	protected override void StopBkgActions() {
		_titleObjectLeftLock.animation.Stop();
	}
}
