/*
 * Runs a timed keypad hacking mini-game built on NGUI widgets and HOTween tweens. Awake collects
 * the keypad buttons, orders them into rows and shows enough rows for the target number, then
 * enters the idle state. Pressing hack starts a round. In each round, every slot shows a random
 * icon from the enabled buttons, and the player must press the matching button before that slot's
 * countdown ends. A wrong press or a timeout restarts the round from the first slot, with more
 * time and a smaller reward. Coroutines are cancelled by bumping the integer ID they compare
 * against.
 */
using UnityEngine;

using System.Collections.Generic;

using Holoville.HOTween;

public class HackingMiniGame : MiniGameBase
{
	#region Nested classes

	/// <summary>
	/// One slot of the target number: m_Symbol shows the icon to press, and m_Number shows the
	/// digit revealed once the slot is matched.
	/// </summary>
	[System.Serializable]



	public class SpriteNumberHolder
	{

		public UISprite m_Number;
		public UISprite m_Symbol;

		/// <summary>
		/// The button whose icon ApplySprite last copied into this slot; ButtonPressed compares the
		/// pressed object against its m_Button.
		/// </summary>
		public SpriteHolder SpriteHolder
		{
			get;
			set;
		}



		/// <summary>
		/// The fade tween from HideSymbol, kept so that HideSymbol and ShowAllSymbols can kill it
		/// before changing the symbol color.
		/// </summary>
		public Tweener SymbolTweener
		{
			get;
			set;
		}



	}



	/// <summary>
	/// A keypad button, with the icon name and rotation captured at discovery, its row after
	/// sorting, and the tweens currently animating it.
	/// </summary>
	public class SpriteHolder
	{

		public GameObject m_Button;
		/// <summary>
		/// Stays -1 until SetRowIndexToSprites assigns the row from the sorted position.
		/// </summary>
		public int m_RowIndex = -1;
		public UISprite m_Sprite;
		public string m_SpriteName;
		/// <summary>
		/// Taken from the button's own localRotation, not the child sprite's; ApplySprite copies it
		/// onto a slot symbol.
		/// </summary>
		public Quaternion m_SpriteRotation;
		/// <summary>
		/// Both TweenButton overloads store their tweens here, and the idle pulse checks this list
		/// so it never interrupts a running animation.
		/// </summary>
		public List<Tweener> m_Tweeners = new List<Tweener>();
		/// <summary>
		/// Zero until StoreButtonTransformation runs in Start; both button tweens scale relative to
		/// this value.
		/// </summary>
		public Vector3 m_OriginalScale;



		public SpriteHolder(GameObject inButton, string inSpriteName, Quaternion inSpriteRotation)
		{
			m_Button = inButton;
			m_SpriteName = inSpriteName;
			m_SpriteRotation = inSpriteRotation;
			// The first UISprite found under the button is the one whose color gets flashed.
			m_Sprite = m_Button.GetComponentInChildren<UISprite>();
		}



	}

	#endregion

	public UnityEngine.GameObject m_ButtonsRoot;
	/// <summary>
	/// Must hold at least ROWS_COUNT + 2 slots, because SetPointerTo(ROWS_COUNT + 1) indexes slot 5
	/// to park the pointer.
	/// </summary>
	public HackingMiniGame.SpriteNumberHolder[] m_NumberSprites;

	public UILabel m_HackLabel;

	/// <summary>
	/// ShowTimer writes one character of its five-character time text into each label in order, so
	/// there can be at most five labels.
	/// </summary>
	public UILabel[] m_TimerLabels;

	public UIWidget m_Pointer;

	public UILabel m_Status;

	public UILabel m_Money;

	public UnityEngine.AudioClip m_ButtonSound;
	public UnityEngine.AudioClip m_SuccesSound;
	public UnityEngine.AudioClip m_FailedSound;
	public UnityEngine.AudioClip m_TimeBeep;

	/// <summary>
	/// The code to crack. Its length sets how many slots are used, how many keypad rows appear and
	/// how large the reward is.
	/// </summary>
	public string m_TheNumber = "0975";

	protected List<SpriteHolder> m_AllSprites = new System.Collections.Generic.List<SpriteHolder>();
	protected List<SpriteHolder> m_EnabledSprites = new System.Collections.Generic.List<SpriteHolder>();

	/// <summary>
	/// 0 when idle, 1 during the first round, and raised by one on each failure; it lengthens the
	/// timer and lowers the reward.
	/// </summary>
	protected int m_CurrentHackAtempt = 0;
	/// <summary>
	/// The slot the player must match next, or -1 while no round is running.
	/// </summary>
	protected int m_CurrentNumberIndex = -1;

	protected bool m_GameStarted;
	protected bool m_Initialized;
	/// <summary>
	/// True during a failure pause or the final outcome delay; presses then only animate.
	/// </summary>
	protected bool m_Blocking;
	protected bool m_Success;

	/// <summary>
	/// Seconds left for the current slot. -1 means no countdown, and UpdateTimer then hides the
	/// timer.
	/// </summary>
	protected float m_TimeToHackNumber = -1;

	protected int m_MoneyReward;

	#region Events
	/// <summary>
	/// OnClosed fires from OnDisable; OnSuccess or OnFailed fires from SolveFailedOrSuccess.
	/// </summary>
	public override event IMiniGameDelegates.OnClosedDelegate OnClosed;
	public override event IMiniGameDelegates.OnSuccessDelegate OnSuccess;
	public override event IMiniGameDelegates.OnFailedDelegate OnFailed;
	#endregion

	#region Determinatnts

	private static readonly int SYSMBOLS_IN_ROW = 5;
	private static readonly int ROWS_COUNT = 4;

	/// <summary>
	/// Each slot gets 5 s, minus 0.5 s per slot index, plus 0.5 s per failed attempt (see
	/// SetTimeToHackTime).
	/// </summary>
	private static readonly float FIRST_NUMBER_TIME = 5;
	private static readonly float DECREASE_EACH_NUMBER = 0.5f;

	private static readonly float INCCREASE_ON_FAIL = 0.5f;

	/// <summary>
	/// The reward is 300 per digit, minus 100 per digit for every failed attempt (see
	/// ComputeMoneyReward).
	/// </summary>
	private static readonly int BONUSE_PER_NUMBER = 300;
	private static readonly int DECREASE_ON_FAIL_PER_NUMBER = 100;

	#endregion

	#region Corotuines

	/// <summary>
	/// Each coroutine captures its ID field's value when it starts and quits once the field
	/// changes, so incrementing the field cancels it.
	/// </summary>
	private int m_FailedHackCoroutineID = 0;

	private int m_SolveCoroutineID = 0;

	#endregion

	#region Updaters

	private int m_RandomizingID = 0;
	private int m_TimerCoroutineID = 0;


	#endregion

	#region Tweeners

	protected List<Tweener> m_StatusTextTweeners = new List<Tweener>();

	#endregion

	private Tweener m_PointerTweener = null;

	/// <summary>
	/// The same cancel-by-increment ID, used for the idle pulse coroutine.
	/// </summary>
	private int m_SymbolTweeningCoroutine;

	#region MonoBehaviour

	private void OnEnable()
	{
	}



	private void OnDisable()
	{
		// Closing is reported whenever the component is disabled, whatever the outcome was.
		if (OnClosed != null)
		{
			OnClosed();
		}
	}



	/// <summary>
	/// Builds the keypad layout once, lays out the HUD for the current number, then enters idle,
	/// which starts the randomizing and idle-pulse coroutines.
	/// </summary>
	private void Awake()
	{
		m_Initialized = false;

		SearchAllSprites();

		PrepareHUD(m_TheNumber);
		ResetGame();
	}



	private System.Collections.IEnumerator Start()
	{
		// Button scales are recorded only once the UI camera exists and three more frames have
		// passed; until then m_OriginalScale is zero.
		while (UICamera.mainCamera == null)
		{
			yield return null;
		}
		yield return null;
		yield return null;
		yield return null;

		m_Initialized = true;

		StoreButtonTransformation();
	}

	#endregion

	#region IMiniGame

	/// <summary>
	/// Re-lays the HUD so that a number given through SetParameter takes effect, then returns to
	/// idle.
	/// </summary>
	public override void StartMiniGame()
	{
		PrepareHUD(m_TheNumber);
		ResetGame();
	}



	public override void StopMiniGame()
	{
		StopSymbolsTweening();
	}


	public override int GetMoneyReward()
	{
		// Returns the value from the last ComputeMoneyReward call, made at reset or after a
		// failure.
		return m_MoneyReward;
	}



	/// <summary>
	/// Slots and keypad rows are laid out for the new number only at the next StartMiniGame.
	/// </summary>
	public override void SetParameter(string inParameter)
	{
		m_TheNumber = inParameter;
	}

	#endregion

	#region Buttons

	private void ButtonPressed(GameObject inSender)
	{
		// A press counts as correct only during a running, unblocked round, and only if it is the
		// button whose icon the current slot shows.
		bool isCorrect = m_CurrentNumberIndex != -1 && !m_Blocking && m_GameStarted ? inSender == m_NumberSprites[m_CurrentNumberIndex].SpriteHolder.m_Button : false;
		// Feedback plays even while blocked; such presses flash red because isCorrect is false.
		TweenButton(inSender, isCorrect ? Color.green : Color.red);
		AudioSource.PlayClipAtPoint(m_ButtonSound, Vector3.zero);

		if (m_Blocking)
		{
			return;
		}

		if (isCorrect)
		{
			OnCorrectInput();
		}
		else
		{
			// Wrong presses made before HACK is pressed are ignored.
			if (m_GameStarted)
			{
				OnBadInput();
			}
		}
	}



	private void ButtonHackPressed(GameObject inSender)
	{
		TweenButton(inSender, Color.yellow);
		AudioSource.PlayClipAtPoint(m_ButtonSound, Vector3.zero);

		// The same button starts a round when idle and resets to idle during a round.
		if (!m_GameStarted)
		{
			StartGame();
		}
		else
		{
			ResetGame();
		}
		UpdateHackButton();
	}



	private void UpdateHackButton()
	{
		if (m_GameStarted)
		{
			m_HackLabel.text = "[FFFF00]Reset";
		}
		else
		{
			m_HackLabel.text = "[00FF00]HACK";

		}
	}



	private void ButtonExitPressed(GameObject inSender)
	{
		TweenButton(inSender, Color.yellow);
		AudioSource.PlayClipAtPoint(m_ButtonSound, Vector3.zero);

		// After half a second the game resolves as success only if CompleteHack already set
		// m_Success, otherwise as failure. The new solve ID supersedes any resolution still
		// pending.
		StopRandomizing();
		m_Blocking = true;
		StartCoroutine(SolveFailedOrSuccessDelayed(0.5f, ++m_SolveCoroutineID));
	}

	#endregion

	#region Hacking process

	private void StartGame()
	{
		StopSymbolsTweening();
		StartTimerUpdate();

		m_GameStarted = true;

		// This also sets m_CurrentNumberIndex to 0. With the attempt raised to 1,
		// SetTimeToHackTime then gives 5 s.
		SetPointerTo(0);

		++m_CurrentHackAtempt;

		SetTimeToHackTime();
	}



	/// <summary>
	/// Returns to idle: the hack button is visible, every slot shows a reshuffling symbol, the
	/// timer is hidden, and attempts and reward are restored.
	/// </summary>
	private void ResetGame()
	{
		m_HackLabel.transform.parent.gameObject.SetActive(true);

		m_GameStarted = false;

		// Parks the pointer on slot ROWS_COUNT + 1. SetPointerTo also sets the index, so the index
		// is set back to -1 below.
		SetPointerTo(ROWS_COUNT + 1);
		ShowAllSymbols();

		m_CurrentHackAtempt = 0;
		m_CurrentNumberIndex = -1;

		StopTimerUpdate();

		StartRandomizing();

		m_Status.text = string.Empty;
		HideTimer();
		// Cancels any pending HandleFailedHack, so its delayed restart cannot resume a round after
		// a reset.
		++m_FailedHackCoroutineID;

		m_Blocking = false;
		m_Success = false;

		UpdateHackButton();

		StartSymbolsTweening();

		ComputeMoneyReward();
	}



	private void SetTimeToHackTime()
	{
		// Example: slot 2 on the second attempt gives 5 - 1 + 0.5 = 4.5 s. The clamp keeps the
		// result between 1 and 99.
		m_TimeToHackNumber = FIRST_NUMBER_TIME - (m_CurrentNumberIndex * DECREASE_EACH_NUMBER) + (m_CurrentHackAtempt - 1) * INCCREASE_ON_FAIL;
		m_TimeToHackNumber = Mathf.Clamp(m_TimeToHackNumber, 1, 100 - 1);
	}



	private void OnTimeExpired()
	{
		FailedHack();
	}



	private void OnBadInput()
	{
		FailedHack();
	}



	private void OnCorrectInput()
	{
		int indexToHide = m_CurrentNumberIndex;

		HideSymbol(indexToHide);

		// Advancing the pointer makes the next slot current. RandomizeSprites then stops
		// reshuffling it, and SetTimeToHackTime gives it 0.5 s less.
		if (indexToHide < m_NumberSprites.Length - 1)
		{
			SetPointerTo(indexToHide + 1);
		}

		SetTimeToHackTime();

		// Matching the slot at index length - 1 finishes the hack, for example the fourth slot of
		// a four-character number.
		if (IsHackSuccessful(indexToHide + 1))
		{
			CompleteHack();
		}
	}



	/// <summary>
	/// Stops shuffling, parks the pointer, clears the countdown and hides the hack button. After 2
	/// s, OnSuccess fires unless a newer resolution supersedes it.
	/// </summary>
	private void CompleteHack()
	{
		StopRandomizing();
		m_GameStarted = false;

		SetPointerTo(ROWS_COUNT + 1);
		m_CurrentNumberIndex = -1;
		m_TimeToHackNumber = -1;

		AudioSource.PlayClipAtPoint(m_SuccesSound, Vector3.zero);

		m_HackLabel.transform.parent.gameObject.SetActive(false);

		ShowStatusText("[00FF00]Success");
		m_Success = true;
		m_Blocking = true;

		StartCoroutine(SolveFailedOrSuccessDelayed(2.0f, ++m_SolveCoroutineID));
	}



	private void FailedHack()
	{
		// visual and sound indication for failed
		StartCoroutine(HandleFailedHack(++m_FailedHackCoroutineID));
	}



	/// <summary>
	/// Runs synchronously up to its first yield, so the timer is already stopped and input blocked
	/// when FailedHack returns. After one world-compensated second it restarts from slot 0, unless
	/// a newer failure or a reset has changed the ID.
	/// </summary>
	private System.Collections.IEnumerator HandleFailedHack(int inFailedHackCoroutineID)
	{
		// Raising the attempt first makes the reward below include this failure: a four-character
		// number drops from 1200 to 800.
		++m_CurrentHackAtempt;

		StopTimerUpdate();

		ShowStatusText("[FF0000]FAILED!");

		m_Blocking = true;
		ComputeMoneyReward();

		AudioSource.PlayClipAtPoint(m_FailedSound, Vector3.zero);

		yield return StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(1.0f));

		if (m_FailedHackCoroutineID != inFailedHackCoroutineID)
		{
			yield break;
		}

		ShowAllSymbols();

		SetPointerTo(0);

		// On attempt n, slot 0 gets 5 + (n - 1) * 0.5 s, for example 5.5 s after one failure.
		SetTimeToHackTime();

		m_Blocking = false;

		StartTimerUpdate();
	}



	private void SolveFailedOrSuccess()
	{
		if (m_Success)
		{
			if (OnSuccess != null)
			{
				OnSuccess(GetMoneyReward());
			}
		}
		else
		{
			if (OnFailed != null)
			{
				OnFailed();
			}
		}

		// Drops any delayed resolution that is still waiting.
		++m_SolveCoroutineID;
	}



	private System.Collections.IEnumerator SolveFailedOrSuccessDelayed(float inDelay, int inSolveCoroutineID)
	{
		yield return StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(inDelay));

		if (m_SolveCoroutineID == inSolveCoroutineID)
		{
			SolveFailedOrSuccess();
		}
	}

	#endregion

	#region Preparations

	private void PrepareHUD(string inNumber)
	{
		EnableUIStretch();
		PrepareNumbers(inNumber);
		PrepareSymbols(inNumber);
	}



	private void EnableUIStretch()
	{
		// Enables every UIStretch under the parent object, not only those under this component.
		UIStretch[] allStretches = transform.parent.GetComponentsInChildren<UIStretch>();

		foreach (UIStretch stretch in allStretches)
		{
			stretch.enabled = true;
		}
	}



	private void PrepareNumbers(string inNumber)
	{
		// Slot i takes the character at position i of reversedString; prefixed with KP_, it names
		// that slot's digit sprite.
		string reversedString = inNumber.Reverse();

		int numLength = inNumber.Length;
		int numCounter = 0;

		foreach (var item in m_NumberSprites)
		{
			item.m_Number.enabled = false;
			if (numCounter < numLength)
			{
				// Slots past the number's length keep their previous digit sprite. All digits
				// start hidden and all symbols enabled.
				item.m_Number.spriteName = "KP_" + reversedString[numCounter];
			}
			item.m_Symbol.enabled = true;
			numCounter++;
		}
	}



	private void PrepareSymbols(string inNumber)
	{
		int numLength = inNumber.Length;
		// One row fewer than the number's length, kept within 1..4: four characters give 3 rows,
		// one character gives 1.
		int rows = Mathf.Clamp(numLength - 1, 1, ROWS_COUNT);

		EnableSymbolRows(rows);
	}



	private void SearchAllSprites()
	{
		FindAllSprites();

		SortAllSprites();

		SetRowIndexToSprites();
	}



	private void SetRowIndexToSprites()
	{
		int counter = 0;
		foreach (SpriteHolder item in m_AllSprites)
		{
			// Five buttons per row in sorted order; for example, counter 11 (the twelfth button)
			// lands in row 2.
			item.m_RowIndex = counter / SYSMBOLS_IN_ROW;
			counter++;
		}
	}



	private void SortAllSprites()
	{
		// Orders the top row first (larger y first), then left to right within a row, so row
		// indices follow the visual layout.
		m_AllSprites.Sort((SpriteHolder s1, SpriteHolder s2) =>
		{
			float s1Y = s1.m_Button.transform.localPosition.y;
			float s2Y = s2.m_Button.transform.localPosition.y;

			if (s1Y < s2Y)
			{
				return 1;
			}
			else if (s1Y > s2Y)
			{
				return -1;
			}

			// if s1 is equal s2 s1 test x
			float s1X = s1.m_Button.transform.localPosition.x;
			float s2X = s2.m_Button.transform.localPosition.x;

			if (s1X < s2X)
			{
				return -1;
			}
			else if (s1X > s2X)
			{
				return 1;
			}

			return 0;
		});
	}



	private void FindAllSprites()
	{
		// Every UIButtonMessage under m_ButtonsRoot becomes a keypad button, and its first child
		// UISprite supplies the icon name.
		UIButtonMessage[] allMessageButtons = m_ButtonsRoot.GetComponentsInChildren<UIButtonMessage>();

		foreach (UIButtonMessage item in allMessageButtons)
		{
			UISprite sprite = item.GetComponentInChildren<UISprite>();

			m_AllSprites.Add(new SpriteHolder(item.gameObject,
												  sprite.spriteName,
												  item.transform.localRotation));
		}
	}



	private void EnableSymbolRows(int inRowsCount)
	{
		m_EnabledSprites.Clear();
		foreach (SpriteHolder item in m_AllSprites)
		{
			// Buttons in rows at or beyond the count are deactivated and left out of
			// m_EnabledSprites, so they are never chosen as targets.
			bool enable = item.m_RowIndex < inRowsCount;
			if (enable)
			{
				m_EnabledSprites.Add(item);
			}
			item.m_Button.SetActive(enable);
		}
	}

	#endregion

	#region Coroutines

	private void StartCoroutines()
	{
		StartTimerUpdate();
		StartRandomizing();
	}



	private void StartTimerUpdate()
	{
		StartCoroutine(UpdateTimer(++m_TimerCoroutineID));
	}



	private void StopTimerUpdate()
	{
		++m_TimerCoroutineID;
	}



	private void StartRandomizing()
	{
		// The slot count is read from the number's length now; a later SetParameter does not
		// affect a loop that is already running.
		StartCoroutine(RnadomizingSymbols(m_TheNumber.ToString().Length, ++m_RandomizingID));
	}



	private void StopRandomizing()
	{
		++m_RandomizingID;
	}



	private System.Collections.IEnumerator RnadomizingSymbols(int inSpritesCount, int inRandomizingID)
	{
		// Reshuffles every 30 frames until StopRandomizing or a restart changes the ID.
		while (m_RandomizingID == inRandomizingID)
		{
			RandomizeSprites(inSpritesCount);

			for (int i = 0; i < 30; ++i)
			{
				yield return null;
			}
		}
	}



	private System.Collections.IEnumerator UpdateTimer(int inTimerCoroutineID)
	{
		while (m_TimerCoroutineID == inTimerCoroutineID)
		{
			// -1 is the idle marker, set by CompleteHack and on expiry.
			if (m_TimeToHackNumber == -1)
			{
				HideTimer();
			}
			else
			{
				// Counts down by frame time multiplied by TimeManager's compensation factor.
				m_TimeToHackNumber -= Time.deltaTime * TimeManager.WorldTimeCompensation;

				// On expiry, FailedHack's coroutine bumps the timer ID before its first yield. The
				// continue then skips the yield, and the while test ends this loop.
				if (m_TimeToHackNumber < 0)
				{
					m_TimeToHackNumber = -1;
					OnTimeExpired();
					ShowTimer(0);

					continue;
				}

				ShowTimer(m_TimeToHackNumber);
			}

			yield return null;
		}

	}



	private void ShowTimer(float inTime)
	{
		string colorCode = "[00FF00]";
		// The color follows m_TimeToHackNumber, not inTime: red below 1 s, yellow below 2 s, green
		// otherwise. After expiry the value is -1, so 00:00 shows red.
		if (m_TimeToHackNumber < 1)
		{
			colorCode = "[FF0000]";
		}
		else if (m_TimeToHackNumber < 2)
		{
			colorCode = "[FFFF00]";
		}

		System.TimeSpan t = System.TimeSpan.FromSeconds(inTime);

		// Shows seconds and hundredths; 4.5 s gives "04:50". Only the TimeSpan's seconds component
		// is used.
		string answer = string.Format("{0:00}:{1:00}",
									  t.Seconds,
									  t.Milliseconds / 10);

		int counter = 0;
		foreach (UILabel label in m_TimerLabels)
		{
			label.text = colorCode + answer[counter];
			++counter;
		}
	}



	private void HideTimer()
	{
		foreach (UILabel label in m_TimerLabels)
		{
			label.text = string.Empty;
		}
	}



	private void RandomizeSprites(int inSpritesCount)
	{
		int counter = 0;
		foreach (SpriteNumberHolder spriteNumberHolder in m_NumberSprites)
		{

			// Only slots within the number's length are shuffled. Slots up to and including the
			// current one keep their icon, so the target never changes under the player; at -1,
			// every slot shuffles.
			if (counter >= inSpritesCount)
			{
				return;
			}
			if (counter <= m_CurrentNumberIndex)
			{
				++counter;
				continue;
			}
			// The int overload of Random.Range excludes its upper bound, so any enabled button can
			// be picked. This needs at least one enabled button.
			ApplySprite(spriteNumberHolder, UnityEngine.Random.Range(0, m_EnabledSprites.Count));
			++counter;
		}
	}



	/// <summary>
	/// Copies the button's icon name and rotation to the slot, and links the slot to that button
	/// for the correctness check.
	/// </summary>
	private void ApplySprite(SpriteNumberHolder inSNH, int inEnabledSpriteIndex)
	{
		SpriteHolder sh = m_EnabledSprites[inEnabledSpriteIndex];
		inSNH.m_Symbol.spriteName = sh.m_SpriteName;
		inSNH.m_Symbol.transform.localRotation = sh.m_SpriteRotation;
		inSNH.SpriteHolder = sh;
	}

	#endregion

	#region Tweeniong

	/// <summary>
	/// Kills the button's running tweens, then pops its scale to 1.2x and back and flashes its
	/// sprite to inColor and back to white. Each half takes 0.1 s scaled by WorldTimeScale.
	/// </summary>
	private void TweenButton(GameObject inSender, Color inColor)
	{
		SpriteHolder sh = FindButton(inSender);
		// Objects not collected by FindAllSprites get no animation.
		if (sh == null)
		{
			return;
		}

		sh.m_Tweeners.ForEach((Tweener t) =>
		{
			if (t != null)
			{
				t.Kill();
			}
		});

		sh.m_Tweeners.Clear();

		TweenParms tParms = new TweenParms();
		tParms.Prop("localScale", 1.2f * sh.m_OriginalScale);
		tParms.Ease(EaseType.EaseOutQuad);

		sh.m_Tweeners.Add(HOTween.To(sh.m_Button.transform, 0.1f * TimeManager.WorldTimeScale, tParms));

		tParms = new TweenParms();
		tParms.Prop("localScale", sh.m_OriginalScale);
		tParms.Ease(EaseType.EaseOutQuad);
		tParms.Delay(0.1f * TimeManager.WorldTimeScale);

		sh.m_Tweeners.Add(HOTween.To(sh.m_Button.transform, 0.1f * TimeManager.WorldTimeScale, tParms));

		tParms = new TweenParms();
		tParms.Prop("color", inColor);
		tParms.Ease(EaseType.EaseOutQuad);

		sh.m_Tweeners.Add(HOTween.To(sh.m_Sprite, 0.1f * TimeManager.WorldTimeScale, tParms));

		tParms = new TweenParms();
		tParms.Prop("color", Color.white);
		tParms.Ease(EaseType.EaseOutQuad);
		tParms.Delay(0.1f * TimeManager.WorldTimeScale);

		sh.m_Tweeners.Add(HOTween.To(sh.m_Sprite, 0.1f * TimeManager.WorldTimeScale, tParms));
	}



	private void SetPointerTo(int inIndex)
	{
		// This also makes inIndex the current slot. inIndex must be inside m_NumberSprites.
		var sprite = m_NumberSprites[inIndex];

		m_CurrentNumberIndex = inIndex;

		if (m_PointerTweener != null)
		{
			m_PointerTweener.Kill();
		}

		TweenParms tParms = new TweenParms();
		// Moves the pointer to the digit's parent position over 0.3 s, after killing any earlier
		// move.
		tParms.Prop("localPosition", sprite.m_Number.transform.parent.localPosition);
		tParms.Ease(EaseType.EaseOutQuad);

		m_PointerTweener = HOTween.To(m_Pointer.transform, 0.3f * TimeManager.WorldTimeScale, tParms);
	}



	private void HideSymbol(int inIndex)
	{
		var sprite = m_NumberSprites[inIndex];
		if (sprite.SymbolTweener != null)
		{
			sprite.SymbolTweener.Kill();
		}

		TweenParms tParms = new TweenParms();
		// Alpha 0 fades the symbol out over 1 s, while the digit appears at once.
		tParms.Prop("color", new Color(1, 1, 1, 0));
		tParms.Ease(EaseType.EaseOutQuad);

		sprite.SymbolTweener = HOTween.To(sprite.m_Symbol, 1.0f * TimeManager.WorldTimeScale, tParms);
		sprite.m_Number.enabled = true;
	}



	private void ShowAllSymbols()
	{
		int numberLength = m_TheNumber.Length;
		int counter = 0;
		foreach (var item in m_NumberSprites)
		{
			if (item.SymbolTweener != null)
			{
				item.SymbolTweener.Kill();
			}

			bool reallyActive = counter < numberLength;
			// Sets alpha back to 1 after a HideSymbol fade: blue for slots the number uses, grey
			// for the rest.
			item.m_Symbol.color = reallyActive ? new Color(0.5f, 0.8f, 1) : new Color(0.3f, 0.3f, 0.3f);
			item.m_Number.enabled = false;
			counter++;
		}
	}



	private void ShowStatusText(string inText)
	{
		m_StatusTextTweeners.ForEach((Tweener t) =>
		{
			if (t != null)
			{
				t.Kill();
			}
		});

		m_StatusTextTweeners.Clear();

		m_Status.text = inText;
		var parent = m_Status.transform.parent.transform;
		// The scale is reset before the tween, so repeated messages pop from 1 to 1.2 instead of
		// compounding.
		parent.localScale = Vector3.one;

		m_Status.color = Color.white;

		TweenParms tParms = new TweenParms();
		tParms.Prop("localScale", 1.2f * parent.localScale);
		tParms.Ease(EaseType.EaseOutQuad);

		m_StatusTextTweeners.Add(HOTween.To(parent, 0.3f * TimeManager.WorldTimeScale, tParms));

		tParms = new TweenParms();
		tParms.Prop("color", new Color(1, 1, 1, 0));
		tParms.Ease(EaseType.EaseOutQuad);
		// The text pops over 0.3 s, then fades out after a 1 s delay.
		tParms.Delay(1.0f * TimeManager.WorldTimeScale);

		m_StatusTextTweeners.Add(HOTween.To(m_Status, 0.3f * TimeManager.WorldTimeScale, tParms));
	}

	#endregion

	#region Helpers

	private SpriteHolder FindButton(GameObject inGO)
	{
		// Returns null when inGO is not a keypad button.
		return m_AllSprites.Find((SpriteHolder sh) => sh.m_Button == inGO);
	}



	private void StoreButtonTransformation()
	{
		foreach (var sh in m_AllSprites)
		{
			sh.m_OriginalScale = sh.m_Button.transform.localScale;
		}
	}



	private bool IsHackSuccessful(int inCurrentIndex)
	{
		// True once the number of matched slots reaches the number's length.
		return inCurrentIndex >= m_TheNumber.Length;
	}

	#endregion

	#region Symbols Tweening

	private void StartSymbolsTweening()
	{
		StartCoroutine(StartSymbolsTweeningCorotuine(++m_SymbolTweeningCoroutine));
	}



	private void StopSymbolsTweening()
	{
		++m_SymbolTweeningCoroutine;
	}



	private System.Collections.IEnumerator StartSymbolsTweeningCorotuine(int inSymbolTweeningCoroutine)
	{
		// Waits one second of TimedObjectWorld time before the first pulse.
		TimedObject to = new TimedObjectWorld(1);
		while (to.Normalized01 < 1)
		{
			yield return null;
		}
		while (inSymbolTweeningCoroutine == m_SymbolTweeningCoroutine)
		{

			float delay = 0;
			// Staggers a pulse across the enabled buttons in row order, 0.1 s apart; with 15
			// buttons, the last one starts 1.4 s after the first.
			foreach (var sh in m_EnabledSprites)
			{
				TweenButton(sh, delay);

				delay += 0.1f;
			}

			yield return new WaitForSeconds(5.0f * TimeManager.WorldTimeScale);
		}
	}



	private void TweenButton(SpriteHolder sh, float delay)
	{
		// Skips, with an error log, any button whose press or earlier pulse tweens are still
		// running, so a press animation is never cut short.
		bool aray_running = null != sh.m_Tweeners.Find((Tweener t) => t != null && !t.isComplete);
		if (aray_running)
		{
			Debug.LogError("running " + sh.m_Sprite.name);
			return;
		}

		sh.m_Tweeners.Clear();

		TweenParms tParms = new TweenParms();
		// A smaller 1.1x pop than a press, delayed by this button's stagger.
		tParms.Prop("localScale", 1.1f * sh.m_OriginalScale);
		tParms.Ease(EaseType.EaseOutQuad);
		tParms.Delay(delay * TimeManager.WorldTimeScale);

		sh.m_Tweeners.Add(HOTween.To(sh.m_Button.transform, 0.1f * TimeManager.WorldTimeScale, tParms));

		tParms = new TweenParms();
		tParms.Prop("localScale", sh.m_OriginalScale);
		tParms.Ease(EaseType.EaseOutQuad);
		tParms.Delay((0.1f + delay) * TimeManager.WorldTimeScale);

		sh.m_Tweeners.Add(HOTween.To(sh.m_Button.transform, 0.1f * TimeManager.WorldTimeScale, tParms));
	}

	#endregion

	private void ComputeMoneyReward()
	{
		int numLength = m_TheNumber.Length;
		// Four characters on attempt 2 give 4*300 - 1*100*4 = 800. With no failures the reward is
		// 1200, and from attempt 4 on it is clamped to 0.
		m_MoneyReward = (numLength * BONUSE_PER_NUMBER) - (Mathf.Max(0, m_CurrentHackAtempt - 1) * DECREASE_ON_FAIL_PER_NUMBER * numLength);
		m_MoneyReward = Mathf.Max(0, m_MoneyReward);

		m_Money.text = "$ " + m_MoneyReward.ToString();
	}

}
