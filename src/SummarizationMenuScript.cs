/*
 * Runs the end-of-mission summary screen in a Unity scene. Awake scales every child by screen
 * height over 480, places the bottom buttons, caches the panel and row transforms, hides them all
 * and starts the title animation. A caller fills the stat properties and then calls ShowPanel with
 * a GameMode. ShowPanel activates one of four panels and starts a coroutine that reveals its rows
 * one at a time, with a 0.3-second world-compensated pause between rows. The survival and
 * biohazard paths also report the score and achievements to GameCenterManager, and the survival
 * path credits money. Update keeps the title animation's speed matched to
 * TimeManager.WorldTimeCompensation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SummarizationMenuScript : MonoBehaviour
{

	/// <summary>
	/// Shown only when NewGamePlus.IsNewGamePlus() returns true; ShowPanel sets this every time it
	/// is called.
	/// </summary>
	public GameObject m_Nightmare;

	/// <summary>
	/// The title root. ShowPanel writes the upper-cased map name into its "Label" child. Its
	/// "LeftComponentLock" child carries the animation that StartBkgActions and Update drive.
	/// </summary>
	private Transform _titleObject = null;
	private Transform _titleObjectLeftLock = null;
	
	private UIButton	m_ContinueBtn = null;
	private UIButton	m_RestartBtn = null;
	private UIButton	m_LeaderboardsBtn = null;
	
	
	/// <summary>
	/// Filled from Screen.width and Screen.height in Awake, then used for the scale ratio and the
	/// button offsets.
	/// </summary>
	protected Size 	_screenSize;

	/// <summary>
	/// The number of Mission-type achievements counted by ShowAchievements. It is shown as "n/3"
	/// and also feeds ComputeMissionStatus.
	/// </summary>
	private int m_AchievementsStoryCount;

	private Transform m_StoryPanel;
	private Transform m_AccuracyStory;
	private Transform m_AchievementsStory;
	private Transform m_CreditsStory;
	private Transform m_HeadshotsStory;
	private Transform m_KilledMonstersStory;
	private Transform m_MissionTimeStory;
	private Transform m_SecretsStory;
	private Transform m_TabletsStory;
	private Transform m_StatusStory;
	/// <summary>
	/// Holds the Achievement component under SurvivalPanel, assigned in Awake.
	/// </summary>
	private AchievementPanelMenuScript m_AchievementSurvival;

	private Transform m_DailyPanel;
	private Transform m_AccuracyDaily;
	private Transform m_CreditsFoundDaily;
	private Transform m_HeadshotsDaily;
	private Transform m_KilledMonstersDaily;
	private Transform m_MissionTimeDaily;
	private Transform m_MissionBonus;
	private AchievementPanelMenuScript m_AchievementDaily;

	private Transform m_SurvivalPanel;
	/// <summary>
	/// The survival status text, set to "MISSION SUCCESS" or "MISSION FAILED" by DisplayData.
	/// </summary>
	private Transform m_StatusLabel;
	private Transform m_AccuracySurvival;
	private Transform m_AchievementsSurvival;
	private Transform m_CreditsSurvival;
	private Transform m_HeadshotsSurvival;
	private Transform m_KilledMonstersSurvival;
	private Transform m_MissionScoreSurvival;
	private Transform m_CombosSurvival;
	/// <summary>
	/// Holds the Achievement component under StoryPanel, assigned in Awake.
	/// </summary>
	private AchievementPanelMenuScript m_AchievementStory;

	private Transform m_BiohazardPanel;
	private Transform m_AccuracyBiohazard;
	private Transform m_BiohazardBonus;
	private Transform m_CreditsBiohazard;
	private Transform m_HeadshotsBiohazard;
	private Transform m_KilledMonstersBiohazard;
	private Transform m_MissionScoreBiohazard;
	private Transform m_MissionTimeBiohazard;
	private Transform m_WavesSuccess;
	private AchievementPanelMenuScript m_AchievementBiohazard;

	protected float	_initialWidth = 640.0f;
	/// <summary>
	/// The reference height the menu is laid out for. Awake divides the real screen height by this,
	/// so a 960-pixel-tall screen gives a ratio of 2.0.
	/// </summary>
	protected float	_initialHeight = 480.0f;
	protected float	_menuScaleRatio = 1.0f;
	/// <summary>
	/// Button margins given as fractions of the screen size. On a 1024-wide screen, 0.05 is 51.2
	/// pixels; on a 768-tall screen, 0.01 is 7.68 pixels.
	/// </summary>
	protected float _backBtnOffsetW = 0.05f;
	protected float _backBtnOffsetH = 0.01f;			

	/// <summary>
	/// Chooses which of the four panels, and which presentation coroutine, ShowPanel uses.
	/// </summary>
	public enum GameMode
	{
		STORY,
		SURVIVAL,
		DAILY,
		BIOHAZARD
	}
	
	/// <summary>
	/// Shown verbatim in the story, daily and biohazard panels; no formatting is applied to it.
	/// </summary>
	public string MissionTime { get; set; }
	
	public int MissionScore { get; set; }
	
	public int KilledTotal { get; set; }
	
	public int HeadShots { get; set; }
	
	/// <summary>
	/// A fraction that is multiplied by 100 and rounded for display, so 0.876 shows as "88%".
	/// </summary>
	public float Accuracy { get; set; }
	
	public int Combos { get; set; }
	
	/// <summary>
	/// A value of exactly 1.0 counts as mission success. Any other value scales the score and sets
	/// the penalty shown, so 0.75 shows "(-25%)".
	/// </summary>
	public float SurviveScoreMultiplier { get; set; }

	public int CreditsCollected { get; set; }
	
	public int CreditsTotal { get; set; }

	public int CreditsReward { get; set; }

	public int GoldReward { get; set; }

	public int WavesCompleted { get; set; }

	public int WavesTotal { get; set; }

	public int SecretOrbsDestroyed { get; set; }

	public int SecretOrbsTotal { get; set; }

	public int TabletsCollected { get; set; }
	
	public int TabletsTotal { get; set; }

	/// <summary>
	/// Changed in place: RemoveAlreadyFinishedAchievements deletes entries from this list while it
	/// is being presented.
	/// </summary>
	public List<AchievementDefs.AchievementHolder> Achievements { get; set; }

	// Use this for initialization
	void Awake()
	{
		_initialHeight  =  480.0f;
		_menuScaleRatio = 1.0f;
		_backBtnOffsetW = 0.05f;
		_backBtnOffsetH = 0.01f;
		
		_screenSize.width	= Screen.width;
		_screenSize.height	= Screen.height;
		
		// Ratio of the real screen height to 480; every child's scale and position below is
		// multiplied by it.
		_menuScaleRatio = _screenSize.height / _initialHeight;
			
		// Initialized here, before the survival path adds to DataManager.MoneyAmount and saves it.
		DataManager.Initialize();
		
		// resizing all menu items
		for(int i = 0; i < transform.childCount; ++i)
		{
			// Scaling both the scale and the position keeps the spacing of a layout built at 480
			// tall. The multiplication compounds, so running it a second time would scale the
			// children again.
			Transform currentChild = transform.GetChild(i);
			currentChild.localScale *= _menuScaleRatio;
			currentChild.localPosition = currentChild.localPosition * _menuScaleRatio;
		}
		
		Transform restartBtnTransform = transform.FindChild("RestartBtn");
		
		if (restartBtnTransform != null)
		{	
			// Left edge, plus twice the width margin, plus half the button width, so the button's
			// left side sits inside the margin. The y value places its bottom one height-margin
			// above the bottom edge. For a width of 1024: -512 + 102.4 + extents.x.
			float x_pos = - _screenSize.width/2.0f  + _screenSize.width * _backBtnOffsetW * 2.0f    + NGUIMath.CalculateRelativeWidgetBounds(transform, restartBtnTransform.transform).extents.x;
			float y_pos = - _screenSize.height/2.0f + _screenSize.height * _backBtnOffsetH + NGUIMath.CalculateRelativeWidgetBounds(transform, restartBtnTransform.transform).extents.y;
			
			restartBtnTransform.transform.localPosition = new Vector3(x_pos, y_pos, 1.0f);	
		
		}
		
		Transform continueBtnTransform = transform.FindChild("ContinueGameBtn");
		
		if (continueBtnTransform != null)
		{	
			// A mirror image of the restart button, on the right edge and with a single width
			// margin.
			float x_pos = _screenSize.width/2.0f - _screenSize.width * _backBtnOffsetW - NGUIMath.CalculateRelativeWidgetBounds(transform, continueBtnTransform.transform).extents.x;
			float y_pos = - _screenSize.height/2.0f + _screenSize.height * _backBtnOffsetH + NGUIMath.CalculateRelativeWidgetBounds(transform, continueBtnTransform.transform).extents.y;
					
			continueBtnTransform.transform.localPosition = new Vector3(x_pos, y_pos, 1.0f);	
			
		}
		
		Transform leaderboardsBtnTransform = transform.FindChild("LeaderboardsBtn");
		if (leaderboardsBtnTransform != null)
		{
			// Horizontally near the centre: extents.x / 2 shifts the button right by a quarter of
			// its own width. It sits at the same bottom margin as the other buttons.
			float x_pos = NGUIMath.CalculateRelativeWidgetBounds(transform, leaderboardsBtnTransform.transform).extents.x / 2.0f;
			float y_pos = -_screenSize.height/2.0f + _screenSize.height * _backBtnOffsetH + NGUIMath.CalculateRelativeWidgetBounds(transform, leaderboardsBtnTransform.transform).extents.y;
			leaderboardsBtnTransform.transform.localPosition = new Vector3(x_pos, y_pos, 1.0f);
			// Shows "LEADERBOARDS" only for survival or biohazard levels that are not the daily
			// level; every other level shows "ACHIEVEMENTS".
			if (MenuConfig.IsGameLevelSurvival(PlayerStatus.CurrentLevel) || MenuConfig.IsGameLevelBiohazard(PlayerStatus.CurrentLevel))
			{
				if (!MenuConfig.IsGameLevelDaily(PlayerStatus.CurrentLevel))
				{
					leaderboardsBtnTransform.FindChild("Label").GetComponent<UILabel>().text = "LEADERBOARDS";
				}
				else
				{
					leaderboardsBtnTransform.FindChild("Label").GetComponent<UILabel>().text = "ACHIEVEMENTS";
				}
			}
			else
			{
				leaderboardsBtnTransform.FindChild("Label").GetComponent<UILabel>().text = "ACHIEVEMENTS";
			}
		}

		// The button is clickable only when GameCenterManager reports an authenticated player.
		// This step needs the LeaderboardsBtn child to exist, because that transform is used here
		// without a null check.
		GameCenterManager.Initialize();	
		if (GameCenterManager.IsPlayerAuthenticated)
		{
			leaderboardsBtnTransform.GetComponent<UIButton>().enabled = true;
		}
		else
		{
			leaderboardsBtnTransform.GetComponent<UIButton>().enabled = false;
		}

        // Every child named from here on must exist under the expected parent. The results are
        // dereferenced without null checks, here and in InitializeMenu.
        _titleObject = transform.FindChild("TitleObject");
        _titleObjectLeftLock = _titleObject.FindChild("LeftComponentLock");

        m_StoryPanel = transform.FindChild("StoryPanel");
        m_SurvivalPanel = transform.FindChild("SurvivalPanel");
        m_DailyPanel = transform.FindChild("DailyPanel");
		m_BiohazardPanel = transform.FindChild("BiohazardPanel");
        
        m_AccuracyStory = m_StoryPanel.FindChild("Accuracy");
        m_AchievementsStory = m_StoryPanel.FindChild("Achievements");
        m_CreditsStory = m_StoryPanel.FindChild("Credits");
        m_HeadshotsStory = m_StoryPanel.FindChild("Headshots");
        m_KilledMonstersStory = m_StoryPanel.FindChild("KilledMonsters");
        m_MissionTimeStory = m_StoryPanel.FindChild("MissionTime");
        m_SecretsStory = m_StoryPanel.FindChild("Secrets");
        m_TabletsStory = m_StoryPanel.FindChild("Tablets");
        m_StatusStory = m_StoryPanel.FindChild("Status");
        m_AchievementStory = m_StoryPanel.FindChild("Achievement").GetComponent<AchievementPanelMenuScript>();

        m_AccuracyDaily = m_DailyPanel.FindChild("Accuracy");
        m_CreditsFoundDaily = m_DailyPanel.FindChild("CreditsFound");
        m_HeadshotsDaily = m_DailyPanel.FindChild("Headshots");
        m_KilledMonstersDaily = m_DailyPanel.FindChild("KilledMonsters");
        m_MissionTimeDaily = m_DailyPanel.FindChild("MissionTime");
        m_MissionBonus = m_DailyPanel.FindChild("MissionBonus");
        m_AchievementDaily = m_DailyPanel.FindChild("Achievement").GetComponent<AchievementPanelMenuScript>();

        m_AccuracySurvival = m_SurvivalPanel.FindChild("Accuracy");
        m_CreditsSurvival = m_SurvivalPanel.FindChild("Credits");
        m_HeadshotsSurvival = m_SurvivalPanel.FindChild("Headshots");
        m_KilledMonstersSurvival = m_SurvivalPanel.FindChild("KilledMonsters");
        m_MissionScoreSurvival = m_SurvivalPanel.FindChild("MissionScore");
        m_CombosSurvival = m_SurvivalPanel.FindChild("Combos");
        m_AchievementSurvival = m_SurvivalPanel.FindChild("Achievement").GetComponent<AchievementPanelMenuScript>();
        m_StatusLabel = m_SurvivalPanel.FindChild("StatusLbl");

		m_AccuracyBiohazard = m_BiohazardPanel.FindChild("Accuracy");
		m_BiohazardBonus = m_BiohazardPanel.FindChild("BiohazardBonus");
		m_CreditsBiohazard = m_BiohazardPanel.FindChild("CreditsBonus");
		m_HeadshotsBiohazard = m_BiohazardPanel.FindChild("Headshots");
		m_KilledMonstersBiohazard = m_BiohazardPanel.FindChild("KilledMonsters");
		m_MissionScoreBiohazard = m_BiohazardPanel.FindChild("MissionScore");
		m_MissionTimeBiohazard = m_BiohazardPanel.FindChild("MissionTime");
		m_WavesSuccess = m_BiohazardPanel.FindChild("WavesSuccess");
		m_AchievementBiohazard = m_BiohazardPanel.FindChild("Achievement").GetComponent<AchievementPanelMenuScript>();

        // Must run after the lookups above, because it switches off the cached objects. Rows then
        // stay hidden until a presentation coroutine turns them on.
        InitializeMenu();

        StartBkgActions();
	}

    /// <summary>
    /// Hides all four panels and every row and achievement panel inside them, so ShowPanel starts
    /// from an empty screen.
    /// </summary>
    private void InitializeMenu()
    {
        m_StoryPanel.gameObject.SetActive(false);
        m_SurvivalPanel.gameObject.SetActive(false);
        m_DailyPanel.gameObject.SetActive(false);
		m_BiohazardPanel.gameObject.SetActive(false);

        m_AchievementStory.gameObject.SetActive(false);
        m_AccuracyStory.gameObject.SetActive(false);
        m_AchievementsStory.gameObject.SetActive(false);
        m_CreditsStory.gameObject.SetActive(false);
        m_HeadshotsStory.gameObject.SetActive(false);
        m_KilledMonstersStory.gameObject.SetActive(false);
        m_MissionTimeStory.gameObject.SetActive(false);
        m_SecretsStory.gameObject.SetActive(false);
        m_TabletsStory.gameObject.SetActive(false);
        m_StatusStory.gameObject.SetActive(false);

        m_AchievementSurvival.gameObject.SetActive(false);
        m_AccuracySurvival.gameObject.SetActive(false);
        m_CreditsSurvival.gameObject.SetActive(false);
        m_HeadshotsSurvival.gameObject.SetActive(false);
        m_KilledMonstersSurvival.gameObject.SetActive(false);
        m_MissionScoreSurvival.gameObject.SetActive(false);
        m_CombosSurvival.gameObject.SetActive(false);

        m_AccuracyDaily.gameObject.SetActive(false);
        m_CreditsFoundDaily.gameObject.SetActive(false);
        m_HeadshotsDaily.gameObject.SetActive(false);
        m_KilledMonstersDaily.gameObject.SetActive(false);
        m_MissionTimeDaily.gameObject.SetActive(false);
        m_MissionBonus.gameObject.SetActive(false);
        m_AchievementDaily.gameObject.SetActive(false);

		m_AccuracyBiohazard.gameObject.SetActive(false);
		m_BiohazardBonus.gameObject.SetActive(false);
		m_CreditsBiohazard.gameObject.SetActive(false);
		m_HeadshotsBiohazard.gameObject.SetActive(false);
		m_KilledMonstersBiohazard.gameObject.SetActive(false);
		m_MissionScoreBiohazard.gameObject.SetActive(false);
		m_MissionTimeBiohazard.gameObject.SetActive(false);
		m_WavesSuccess.gameObject.SetActive(false);
		m_AchievementBiohazard.gameObject.SetActive(false);
    }

    private void Start()
    {

    }

	//cleanup exageration of speed after game is paused
	private void Update()
	{
		// Adjusts the speed only while the animation is playing and the compensation is positive.
		// When the compensation returns to zero, the last speed set here stays in place.
		if  (_titleObjectLeftLock.animation.isPlaying &&
			TimeManager.WorldTimeCompensation > 0.0f)  
		{
			_titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = TimeManager.WorldTimeCompensation;
		}
	}

    /// <summary>
    /// Exactly one panel ends up active. Calling this again starts another coroutine without
    /// stopping one that is already running, so rows could be written twice.
    /// </summary>
    public void ShowPanel(GameMode gameMode)
    {
        _titleObject.FindChild("Label").GetComponent<UILabel>().text = MenuConfig.GetMapNameFromID(PlayerStatus.CurrentLevel).ToUpper();
        m_Nightmare.SetActive(NewGamePlus.IsNewGamePlus());
        if (gameMode == GameMode.STORY)
        {
            m_StoryPanel.gameObject.SetActive(true);
            m_SurvivalPanel.gameObject.SetActive(false);
            m_DailyPanel.gameObject.SetActive(false);
			m_BiohazardPanel.gameObject.SetActive(false);

            StartCoroutine(ShowStoryDataPresentation());
        }
        else if (gameMode == GameMode.SURVIVAL)
        {
            m_StoryPanel.gameObject.SetActive(false);
            m_SurvivalPanel.gameObject.SetActive(true);
            m_DailyPanel.gameObject.SetActive(false);
			m_BiohazardPanel.gameObject.SetActive(false);

            StartCoroutine(ShowSurvivalDataPresentation());
        }
        else if (gameMode == GameMode.DAILY)
        {
            m_StoryPanel.gameObject.SetActive(false);
            m_SurvivalPanel.gameObject.SetActive(false);
            m_DailyPanel.gameObject.SetActive(true);
			m_BiohazardPanel.gameObject.SetActive(false);

            StartCoroutine(ShowDailyDataPresentation());
        }
		else if (gameMode == GameMode.BIOHAZARD)
		{
			m_StoryPanel.gameObject.SetActive(false);
			m_SurvivalPanel.gameObject.SetActive(false);
			m_DailyPanel.gameObject.SetActive(false);
			m_BiohazardPanel.gameObject.SetActive(true);

			StartCoroutine(ShowBiohazardDataPresentation());
		}
    }

	/// <summary>
	/// Callers yield on this, so each row appears only after the compensated delay has finished.
	/// </summary>
	private IEnumerator Wait(float waitDelay)
	{
		yield return StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(waitDelay));
	}
	
    /// <summary>
    /// The score report, achievements, money and Facebook score are all handled before the display
    /// coroutine starts, so they are done even if the reveal is cut short. Example: MissionScore
    /// 5000 with multiplier 1.0 gives a score of 5000 and money of 250. With a bonus modifier of
    /// 0.5, the bonus is 125.
    /// </summary>
    private IEnumerator ShowSurvivalDataPresentation()
    {
        ScoreDefs.ID resID = GetSurviveLeaderBoardID();

        // An exact float comparison: only a multiplier of exactly 1.0 counts as success.
        bool mission_success = SurviveScoreMultiplier == 1.0f ? true : false;
        int mission_score = (int)(MissionScore * SurviveScoreMultiplier);
        // The cast truncates, so a score of 4019 gives 200 credits.
        int money = (int)(mission_score / 20.0f);
        // The bonus applies only on success, and the cast truncates the product.
        int bonus = (int)(mission_success == true ? (DailyBonus.GetBonusModifier() * (float)money) : 0f);

        ReportScoreAndAchievements(m_AchievementSurvival, resID, mission_score);
        WriteMoneyAndBonusSurvive(mission_success, money, bonus);
        PutScoreToFacebookButton(mission_score);

        yield return StartCoroutine(DisplayData(mission_success, mission_score, money, bonus));
    }
	
	/// <summary>
	/// Reports the score and shows CreditsReward as the credit value with no bonus. Unlike the
	/// survival path, this one adds no money to DataManager.
	/// </summary>
	private IEnumerator ShowBiohazardDataPresentation()
	{
		ScoreDefs.ID resID = GetBioHazardLeaderBoardID();
		
		bool mission_success = SurviveScoreMultiplier == 1.0f ? true : false;
		int mission_score = (int)(MissionScore * SurviveScoreMultiplier);
		
		ReportScoreAndAchievements(m_AchievementBiohazard, resID, mission_score);
		
		yield return StartCoroutine(DisplayBiohazardData(mission_success, mission_score, CreditsReward, 0));
	}

    /// <summary>
    /// Passes the score to the first FacebookButtonPostScore found among the children, if there is
    /// one.
    /// </summary>
    private void PutScoreToFacebookButton(int inMissionScore)
    {
        FacebookButtonPostScore facebookScore = GetComponentInChildren<FacebookButtonPostScore>();
        if (facebookScore != null)
        {
            facebookScore.Score = inMissionScore;
        }
    }

    /// <summary>
    /// The daily bonus record is written only on success. Money plus bonus is added to the saved
    /// total and to the global statistic in a single amount.
    /// </summary>
    private static void WriteMoneyAndBonusSurvive(bool inMissionSuccess, int inMoney, int inBonus)
    {
        if (inMissionSuccess)
        {
            DailyBonus.WriteDailyBonus();
        }

        DataManager.MoneyAmount += (inMoney + inBonus);
        DataManager.SaveMoney();

        GlobalGameStatistic.AddMoney(inMoney + inBonus);
    }

	/// <summary>
	/// The same money bookkeeping as the survival version, but it never writes the daily bonus.
	/// </summary>
	private static void WriteMoneyAndBonusBioHazard(bool inMissionSuccess, int inMoney, int inBonus)
	{
		DataManager.MoneyAmount += (inMoney + inBonus);
		DataManager.SaveMoney();
		
		GlobalGameStatistic.AddMoney(inMoney + inBonus);
	}

    /// <summary>
    /// The score is always reported first. If achievements exist, the panel is activated before the
    /// finished ones are filtered out, so it shows even if nothing remains.
    /// </summary>
    private void ReportScoreAndAchievements(AchievementPanelMenuScript inPanel, ScoreDefs.ID inID, int inMissionScore)
    {
        GameCenterManager.ReportScore(inMissionScore, inID);

        if (Achievements != null &&
            Achievements.Count > 0)
        {
            inPanel.gameObject.SetActive(true);
            RemoveAlreadyFinishedAchievements();
            inPanel.PresentAchievements(Achievements);
        }

        // This check runs again after the removal, so only achievements not already finished are
        // reported.
        if (Achievements != null &&
            Achievements.Count > 0)
        {
            foreach (var achievement in Achievements)
            {
                GameCenterManager.ReportAchievement(achievement.m_ID);
            }
        }
    }

    private IEnumerator DisplayData(bool inMissionSuccess, int inMissionScore, int inMoney, int inBonus)
    {
        UILabel statusLbl = m_StatusLabel.GetComponent<UILabel>();
        statusLbl.text = inMissionSuccess ? "MISSION SUCCESS" : "MISSION FAILED";

        // The penalty percent, truncated: a multiplier of 0.8 gives 19 or 20 depending on float
        // rounding, since the cast drops the fraction.
        int p = (int)((1.0f - SurviveScoreMultiplier) * 100.0f);
        string scoreText = inMissionSuccess ? inMissionScore.ToString() : (inMissionScore.ToString() + " (-" + p + "%)");
        m_MissionScoreSurvival.FindChild("Value").GetComponent<UILabel>().text = scoreText;
        m_MissionScoreSurvival.gameObject.SetActive(true);
        yield return StartCoroutine(Wait(0.3f));

        m_KilledMonstersSurvival.FindChild("Value").GetComponent<UILabel>().text = KilledTotal.ToString();
        m_KilledMonstersSurvival.gameObject.SetActive(true);
        yield return StartCoroutine(Wait(0.3f));

        m_HeadshotsSurvival.FindChild("Value").GetComponent<UILabel>().text = HeadShots.ToString();
        m_HeadshotsSurvival.gameObject.SetActive(true);
        yield return StartCoroutine(Wait(0.3f));

        m_AccuracySurvival.FindChild("Value").GetComponent<UILabel>().text = Mathf.Round(Accuracy * 100) + "%";
        m_AccuracySurvival.gameObject.SetActive(true);
        yield return StartCoroutine(Wait(0.3f));

        m_CombosSurvival.FindChild("Value").GetComponent<UILabel>().text = Combos.ToString();
        m_CombosSurvival.gameObject.SetActive(true);
        yield return StartCoroutine(Wait(0.3f));

        // For example "250 + 125 (bonus)", or just "200" when the bonus is zero.
        string creditStr = inMoney + (inBonus == 0 ? "" : (" + " + inBonus + " (bonus)"));
        UILabel creditLabel = m_CreditsSurvival.FindChild("Value").GetComponent<UILabel>();
        creditLabel.text = creditStr;

        m_CreditsSurvival.gameObject.SetActive(true);
    }

	/// <summary>
	/// The same row-by-row reveal as DisplayData, but without a status label and with time, waves
	/// and gold rows added.
	/// </summary>
	private IEnumerator DisplayBiohazardData(bool inMissionSuccess, int inMissionScore, int inMoney, int inBonus)
	{
		int p = (int)((1.0f - SurviveScoreMultiplier) * 100.0f);
		string scoreText = inMissionSuccess ? inMissionScore.ToString() : (inMissionScore.ToString() + " (-" + p + "%)");
		m_MissionScoreBiohazard.FindChild("Value").GetComponent<UILabel>().text = scoreText;
		m_MissionScoreBiohazard.gameObject.SetActive(true);
		yield return StartCoroutine(Wait(0.3f));
		
		m_MissionTimeBiohazard.FindChild("Value").GetComponent<UILabel>().text = MissionTime;
		m_MissionTimeBiohazard.gameObject.SetActive(true);
		yield return StartCoroutine(Wait(0.3f));
		
		m_KilledMonstersBiohazard.FindChild("Value").GetComponent<UILabel>().text = KilledTotal.ToString();
		m_KilledMonstersBiohazard.gameObject.SetActive(true);
		yield return StartCoroutine(Wait(0.3f));
		
		m_HeadshotsBiohazard.FindChild("Value").GetComponent<UILabel>().text = HeadShots.ToString();
		m_HeadshotsBiohazard.gameObject.SetActive(true);
		yield return StartCoroutine(Wait(0.3f));
		
		m_AccuracyBiohazard.FindChild("Value").GetComponent<UILabel>().text = Mathf.Round(Accuracy * 100) + "%";
		m_AccuracyBiohazard.gameObject.SetActive(true);
		yield return StartCoroutine(Wait(0.3f));
		
		m_CreditsBiohazard.FindChild("Value").GetComponent<UILabel>().text = inMoney.ToString();
		m_CreditsBiohazard.gameObject.SetActive(true);
		yield return StartCoroutine(Wait(0.3f));
		
		m_WavesSuccess.FindChild("Value").GetComponent<UILabel>().text = WavesCompleted + "/" + WavesTotal;
		m_WavesSuccess.gameObject.SetActive(true);
		yield return StartCoroutine(Wait(0.3f));
		
		// Pluralizes the unit: 1 shows "1 GOLD BAR" and 3 shows "3 GOLD BARS".
		m_BiohazardBonus.FindChild("Value").GetComponent<UILabel>().text = GoldReward + " GOLD BAR" + (GoldReward == 1 ? "" : "S");
		m_BiohazardBonus.gameObject.SetActive(true);
	}
	
    /// <summary>
    /// Maps the current level to its survival leaderboard. A level not listed here returns
    /// ScoreDefs.ID.Error, which is still passed to ReportScore.
    /// </summary>
    private static ScoreDefs.ID GetSurviveLeaderBoardID()
    {
        ScoreDefs.ID resID = ScoreDefs.ID.Error;
        if (PlayerStatus.CurrentLevel == LevelLoaderData.Levels.SURVIVAL_LEVEL_1)
        {
            resID = ScoreDefs.ID.survive01_v2;
        }
        else if (PlayerStatus.CurrentLevel == LevelLoaderData.Levels.SURVIVAL_LEVEL_2)
        {
            resID = ScoreDefs.ID.survive02_v2;
        }
        else if (PlayerStatus.CurrentLevel == LevelLoaderData.Levels.SURVIVAL_LEVEL_3)
        {
            resID = ScoreDefs.ID.survive03_v2;
        }
        else if (PlayerStatus.CurrentLevel == LevelLoaderData.Levels.SURVIVAL_LEVEL_4)
        {
            resID = ScoreDefs.ID.survive04_v2;
        }
        else if (PlayerStatus.CurrentLevel == LevelLoaderData.Levels.SURVIVAL_LEVEL_5)
        {
            resID = ScoreDefs.ID.survive05_v2;
        }
        else if (PlayerStatus.CurrentLevel == LevelLoaderData.Levels.SURVIVAL_LEVEL_6)
        {
            resID = ScoreDefs.ID.survive06_v2;
        }
        else if (PlayerStatus.CurrentLevel == LevelLoaderData.Levels.SURVIVAL_LEVEL_7)
        {
            resID = ScoreDefs.ID.survive07_v2;
        }
        else if (PlayerStatus.CurrentLevel == LevelLoaderData.Levels.SURVIVAL_LEVEL_8)
        {
            resID = ScoreDefs.ID.survive08_v2;
        }
		else if (PlayerStatus.CurrentLevel == LevelLoaderData.Levels.SURVIVAL_LEVEL_9)
		{
			resID = ScoreDefs.ID.survive09_v2;
		}
		else if (PlayerStatus.CurrentLevel == LevelLoaderData.Levels.SURVIVAL_DAILY)
		{
			// The daily survival level reports to the tenth survival board.
			resID = ScoreDefs.ID.survive10_v2;			
		}

        return resID;
    }
	
	/// <summary>
	/// The board depends only on the biohazard length, not on the level. Any other length returns
	/// Error.
	/// </summary>
	private static ScoreDefs.ID GetBioHazardLeaderBoardID()
	{
		ScoreDefs.ID resID = ScoreDefs.ID.Error;

			switch (BioHazardDefs.CurrentBiohazardLength)
			{
			case BioHazardDefs.BiohazardLength.Short:
				resID = ScoreDefs.ID.biohazard01;
			break;
			case BioHazardDefs.BiohazardLength.Medium:
				resID = ScoreDefs.ID.biohazard02;
				break;
			case BioHazardDefs.BiohazardLength.Long:
				resID = ScoreDefs.ID.biohazard03;
				break;
			default:
				break;
			}
		
		return resID;
	}

    /// <summary>
    /// Achievements are counted and presented before any row appears, because the achievements row
    /// and the status row both need the count.
    /// </summary>
    private IEnumerator ShowStoryDataPresentation()
    {
        m_AchievementsStoryCount = ShowAchievements(m_AchievementStory);

        m_MissionTimeStory.FindChild("Value").GetComponent<UILabel>().text = MissionTime;
        m_MissionTimeStory.gameObject.SetActive(true);
        yield return StartCoroutine(Wait(0.3f));

        m_KilledMonstersStory.FindChild("Value").GetComponent<UILabel>().text = KilledTotal.ToString();
        m_KilledMonstersStory.gameObject.SetActive(true);
        yield return StartCoroutine(Wait(0.3f));

        m_HeadshotsStory.FindChild("Value").GetComponent<UILabel>().text =  HeadShots.ToString();
        m_HeadshotsStory.gameObject.SetActive(true);
        yield return StartCoroutine(Wait(0.3f));

        m_AccuracyStory.FindChild("Value").GetComponent<UILabel>().text = Mathf.Round(Accuracy * 100) + "%";
        m_AccuracyStory.gameObject.SetActive(true);
        yield return StartCoroutine(Wait(0.3f));

        m_SecretsStory.FindChild("Value").GetComponent<UILabel>().text = SecretOrbsDestroyed.ToString() + "/" + SecretOrbsTotal.ToString();
        m_SecretsStory.gameObject.SetActive(true);
        yield return StartCoroutine(Wait(0.3f));

        m_TabletsStory.FindChild("Value").GetComponent<UILabel>().text = TabletsCollected.ToString() + "/" + TabletsTotal.ToString();
        m_TabletsStory.gameObject.SetActive(true);
        yield return StartCoroutine(Wait(0.3f));

        m_CreditsStory.FindChild("Value").GetComponent<UILabel>().text =  CreditsCollected.ToString() + "/" + CreditsTotal.ToString();
        m_CreditsStory.gameObject.SetActive(true);
        yield return StartCoroutine(Wait(0.3f));

        // The "/3" matches the divisor that ComputeMissionStatus uses for story achievements.
        m_AchievementsStory.FindChild("Value").GetComponent<UILabel>().text =  m_AchievementsStoryCount.ToString() + "/3";
        m_AchievementsStory.gameObject.SetActive(true);
        yield return StartCoroutine(Wait(0.3f));

        // This is the last row. Its value is a 0–1 ratio turned into a rounded percentage.
        float missionStatus = ComputeMissionStatus(SecretOrbsDestroyed, SecretOrbsTotal, TabletsCollected, TabletsTotal,
            CreditsCollected, CreditsTotal, m_AchievementsStoryCount);
        missionStatus *= 100.0f;
        m_StatusStory.FindChild("Value").GetComponent<UILabel>().text = Mathf.Round(missionStatus) + "%";
        m_StatusStory.gameObject.SetActive(true);
    }

    /// <summary>
    /// The same pacing as the story reveal. The achievement count returned here is ignored.
    /// </summary>
    private IEnumerator ShowDailyDataPresentation()
    {
        ShowAchievements(m_AchievementDaily);

        m_MissionTimeDaily.FindChild("Value").GetComponent<UILabel>().text = MissionTime;
        m_MissionTimeDaily.gameObject.SetActive(true);
        yield return StartCoroutine(Wait(0.3f));

        m_KilledMonstersDaily.FindChild("Value").GetComponent<UILabel>().text = KilledTotal.ToString();
        m_KilledMonstersDaily.gameObject.SetActive(true);
        yield return StartCoroutine(Wait(0.3f));

        m_HeadshotsDaily.FindChild("Value").GetComponent<UILabel>().text = HeadShots.ToString();
        m_HeadshotsDaily.gameObject.SetActive(true);
        yield return StartCoroutine(Wait(0.3f));

        m_AccuracyDaily.FindChild("Value").GetComponent<UILabel>().text = Mathf.Round(Accuracy * 100) + "%";
        m_AccuracyDaily.gameObject.SetActive(true);
        yield return StartCoroutine(Wait(0.3f));

        m_CreditsFoundDaily.FindChild("Value").GetComponent<UILabel>().text = CreditsCollected.ToString() + "/" + CreditsTotal.ToString();
        m_CreditsFoundDaily.gameObject.SetActive(true);
        yield return StartCoroutine(Wait(0.3f));

		// Always written in the plural, even when GoldReward is 1.
		m_MissionBonus.FindChild("Value").GetComponent<UILabel>().text = GoldReward + " GOLD BARS";
		m_MissionBonus.gameObject.SetActive(true);
    }

    /// <summary>
    /// Mission-type achievements are counted before finished ones are removed, so the count
    /// includes those already finished. The panel is shown only when at least one unfinished
    /// achievement remains.
    /// </summary>
    private int ShowAchievements(AchievementPanelMenuScript inPanel)
    {
        int storyCount = 0;
        if (Achievements != null && Achievements.Count > 0)
        {
            List<AchievementDefs.AchievementHolder> storyAchievements = Achievements.FindAll(r => r.m_Type == AchievementDefs.Type.Mission);
            if (storyAchievements != null)
            {
                storyCount = storyAchievements.Count;
            }
            RemoveAlreadyFinishedAchievements();

            foreach (var achievement in Achievements)
            {
                GameCenterManager.ReportAchievement(achievement.m_ID);
            }

            if (Achievements.Count > 0)
            {                
                inPanel.gameObject.SetActive(true);
                inPanel.PresentAchievements(Achievements);
            }
        }

        return storyCount;
    }

    /// <summary>
    /// Walks backward so that RemoveAt never shifts an index the loop has not reached yet. Entries
    /// with no match in GameData.AchievementList are kept.
    /// </summary>
    private void RemoveAlreadyFinishedAchievements()
    {
        for (int idx = Achievements.Count - 1; idx >= 0; --idx)
        {
            AchievementDefs.AchievementHolder achievementHolder = Achievements[idx];
            Achievement achievement = GameData.AchievementList.Find(r => r.AchievementID == achievementHolder.m_ID);
            if (achievement != null &&
                achievement.IsFinished)
            {
                Achievements.RemoveAt(idx);
            }
        }
    }

    /// <summary>
    /// The average of four completion ratios, each weighted equally. Example: orbs 2/4 = 0.5,
    /// tablets 3/3 = 1, credits 10/20 = 0.5, achievements 2/3 ≈ 0.667. The sum of 2.667 divided by
    /// 4 gives about 0.667, which displays as 67%. A total of zero makes its ratio Infinity, or NaN
    /// when the matching count is also zero, and that carries into the average.
    /// </summary>
    public static float ComputeMissionStatus(int inSecretOrbsDestroyed, int inSecretOrbsTotal,
        int inTabletsCollected, int inTabletsTotal,
        int inCreditsCollected, int inCreditsTotal, int inAchievementsStoryCount)
    {
        float secretOrbs = (float)inSecretOrbsDestroyed / (float)inSecretOrbsTotal;
        float tablets = (float)inTabletsCollected / (float)inTabletsTotal;
        float credits = (float)inCreditsCollected / (float)inCreditsTotal;
        float storyAchivements = (float)inAchievementsStoryCount / 3.0f;

        float realValue = (secretOrbs + tablets + credits + storyAchivements) / 4.0f;

        return realValue;
    }

    /// <summary>
    /// Rewinds the title animation, sets its speed back to normal and starts it, so Update's speed
    /// compensation applies from the first frame.
    /// </summary>
    private void StartBkgActions()
    {
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].time  = 0.0f;
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = 1.0f;
        _titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
    }
}
