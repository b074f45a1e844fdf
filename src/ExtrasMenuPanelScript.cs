/*
 * Runs one extras-menu panel that shows or hides itself by recoloring its folder-title button,
 * sliding on or off screen, and switching that button's light and side particles. Awake looks up
 * these parts by name, picks up any optional child buttons, and subscribes to the parent menu's
 * weapon-change event. The virtual weapon-change and click hooks do nothing here.
 */
using UnityEngine;

public class ExtrasMenuPanelScript : MonoBehaviour
{
	
	private UISprite m_folderTitleBtnBkg;
	
	private Light m_FolderTitleLight;
		
	private ParticleSystem m_SideParticle;
		
	public bool ActualActivityState { get; set; }

	/// <summary>
	/// State last applied by SetPanelActive; it starts false, so a first call with false changes
	/// nothing.
	/// </summary>
	private bool m_actualActivityState;

	protected ExtrasMenuScript m_parentMenuScript;

	protected UIButton m_FirstBtn;
	protected UIButton m_SecondBtn;

	protected UIButton m_ContinueGameBtn;
	
	public virtual void SetPanelActive(bool activeState)
	{
		// Skipping unchanged states keeps repeated calls from restarting or clearing the
		// particles.
		if (m_actualActivityState == activeState) return;
		
		m_actualActivityState = activeState;
		
		if (activeState)
		{
			m_folderTitleBtnBkg.color = MenuConfig.m_MediumBlueColor;
			
			transform.localPosition = new Vector3(0, transform.localPosition.y, transform.localPosition.z);
			
			m_FolderTitleLight.enabled = true;
			
			m_SideParticle.Play();
		}
		else
		{
			m_folderTitleBtnBkg.color = Color.white;
			
			// Hiding shifts the panel one screen width to the right on x rather than deactivating
			// it.
			transform.localPosition = new Vector3(Screen.width, transform.localPosition.y, transform.localPosition.z);
			
			m_FolderTitleLight.enabled = false;
			
			// Clearing first removes particles already emitted, so stopping leaves none behind.
			m_SideParticle.Clear();
			m_SideParticle.Stop();
		}
	}
	
	protected virtual void Awake()
	{
		MenuConfig.Initialize();
		
		m_actualActivityState = false;
		// The title button must be a scene object named after this panel plus a suffix, e.g. panel
		// "Weapons" uses "WeaponsFolderTitleBtn".
		m_folderTitleBtnBkg = GameObject.Find(transform.name + "FolderTitleBtn").transform.FindChild("TopComponent").GetComponent<UISprite>();

		m_FolderTitleLight = GameObject.Find(transform.name + "FolderTitleBtn").transform.FindChild("Light").GetComponent<Light>();
				
		m_SideParticle = GameObject.Find(transform.name + "FolderTitleBtn").transform.FindChild("ParticleSide").GetComponent<ParticleSystem>();
		
		Transform tmpParent;
		// Each of these child buttons is optional; a missing one leaves its field null.
		tmpParent = transform.FindChild("FirstBtn");
		if (tmpParent != null) {
			m_FirstBtn = tmpParent.GetComponent<UIButton>();
		}
		tmpParent = transform.FindChild("SecondBtn");
		if (tmpParent != null) {
			m_SecondBtn = tmpParent.GetComponent<UIButton>();
		}
		tmpParent = transform.FindChild("ContinueGameBtn");
		if (tmpParent != null) {
			m_ContinueGameBtn = tmpParent.GetComponent<UIButton>();
		}

		m_parentMenuScript = GameObject.Find("ExtrasMenu").GetComponent<ExtrasMenuScript>();
		m_parentMenuScript.OnSelectedWeaponChanged += OnSelectedWeaponChanged;

		if (m_ContinueGameBtn == null) return;
		UILabel continueLabel = m_ContinueGameBtn.transform.FindChild("Label").GetComponent<UILabel>();
		string continueLabelText;
		// The label reads "START MISSION" when coming from the main menu or heading to a biohazard
		// or daily level; otherwise it reads "NEXT MISSION".
		if(DataManager.ActionMenuID == MenuID.MAIN_MENU || MenuConfig.IsGameLevelBiohazard(DataManager.NextLevel) || MenuConfig.IsGameLevelDaily(DataManager.NextLevel))
		{
			continueLabelText = "START MISSION";
		}
		else
		{
			continueLabelText = "NEXT MISSION";
		}
		continueLabel.text = continueLabelText;
	}

	public void ShowSelectedWeaponInfo() {
		m_parentMenuScript.ShowSelectedWeaponInfo();
	}

	public virtual void OnSelectedWeaponChanged(bool resetMenu = false) {
	}

	public virtual void OnClickedBtn(string btnName) {
	}
	
	void Update()
	{			
	}
}
