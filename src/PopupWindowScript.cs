/*
 * Controls a reusable popup window whose View child holds several content panels and three button
 * panels. Awake caches the panels and labels and scales the direct children to the screen height.
 * Callers set Type, AnswerType and the text properties or content methods after that, then show
 * the window. Every way of hiding it raises OnPopupAnswered with the stored question ID; a
 * dismissal without a button reports POPUP_NONE.
 */
using UnityEngine;


public class PopupWindowScript : MonoBehaviour {

	/// <summary>
	/// Subscribers receive the chosen answer and the QuestionID that was set before the popup was
	/// shown.
	/// </summary>
	public delegate void OnPopupAnsweredDelegate(PopupAnswerType answer, int answerID);
	
	public event OnPopupAnsweredDelegate OnPopupAnswered;
	
	//Title
	private string m_TitleText;
	public string TitleText{
	  get{ return m_TitleText;}
	  set{ m_TitleText = value;
		   // Setters write straight into cached labels, so they only work after Awake has run.
		   m_Title.text = m_TitleText;
	  }
	}
	//Info Text
	private string m_InfoText;
	public string InfoText{
	  get{ return m_InfoText;}
	  set{ m_InfoText = value;
		   m_Msg.text = m_InfoText;
	  }
	}	
	//Long Info Text
	private string m_LongInfoText;
	public string LongInfoText{
	  get{ return m_LongInfoText;}
	  set{ m_LongInfoText = value;
		   m_LongInfoLbl.text = m_LongInfoText;
	  }
	}
	//=========================================
	//Upgrade Info Text
	private string m_UpgradeInfoText;
	public string UpgradeInfoText{
	  get{ return m_UpgradeInfoText;}
	  set{ m_UpgradeInfoText = value;
		   m_UpInfo.text = m_UpgradeInfoText;
	  }
	}
	//Upgrade Price Text
	private string m_UpgradePriceText;
	public string UpgradePriceText{
	  get{ return m_UpgradePriceText;}
	  set{ m_UpgradePriceText = value;
		   m_UpPrice.text = m_UpgradePriceText;
	  }
	}
	//==========================================
 	//Question ID
	private int m_QuestionID;
	/// <summary>
	/// Not shown in the UI; it is only echoed back through OnPopupAnswered so one listener can tell
	/// several questions apart.
	/// </summary>
	public int QuestionID{
	  get{ return m_QuestionID;}
	  set{ m_QuestionID = value;}
	}
	
	//===========================================Popup Type
	PopupType m_Type;
	public PopupType Type{
		get{return m_Type;}
		set{m_Type = value;	
		
			//Activate and Deactivate Info Panels
			m_InfoPanel.gameObject.SetActive(true);
			// Resets to the default layout, only the info panel visible, before the per-type
			// changes below.
			m_LongInfoPanel.gameObject.SetActive(false);
			m_UpgradeInfoPanel.gameObject.SetActive(false);
			m_MissionInfoPanel.gameObject.SetActive(false);
			m_WeaponInfoPanel.gameObject.SetActive(false);
		
			if(m_Type == PopupType.POPUP_WARNING)
			{
				m_Title.text = "WARNING";
			}
			else if(m_Type == PopupType.POPUP_ERROR)
			{
				m_Title.text = "ERROR";
			}
			else if(m_Type == PopupType.POPUP_UPGRADE_WELCOME)
			{
				m_Title.text = "Welcome to the Meridian Armory!";
			}
			else if(m_Type == PopupType.POPUP_UPGRADE_INFO)
			{
				m_Title.text = "BUY UPGRADE?";
				m_InfoPanel.gameObject.SetActive(false);
				m_UpgradeInfoPanel.gameObject.SetActive(true);
			}
			else if(m_Type == PopupType.POPUP_UPGRADE_INFO_SUCC)
			{
				m_Title.text = "UPGRADE SUCCESS";
				m_InfoPanel.gameObject.SetActive(false);
				m_UpgradeInfoPanel.gameObject.SetActive(true);
			}
			else if(m_Type == PopupType.POPUP_INFO)
			{
				m_Title.text = "INFO";
			}
			else if(m_Type == PopupType.POPUP_LONG_INFO)
			{
				// Long info, mission info and weapon info leave the title text unchanged, so it
				// keeps whatever was set earlier.
				m_InfoPanel.gameObject.SetActive(false);
				m_LongInfoPanel.gameObject.SetActive(true);
			}
			else if(m_Type == PopupType.POPUP_MISSION_INFO)
			{
				// Setting the upgrade and weapon panels inactive here repeats the reset above;
				// only the mission panel is turned on.
				m_InfoPanel.gameObject.SetActive(false);
				m_UpgradeInfoPanel.gameObject.SetActive(false);
				m_MissionInfoPanel.gameObject.SetActive(true);
				m_WeaponInfoPanel.gameObject.SetActive(false);
			}
			else if(m_Type == PopupType.POPUP_WEAPON_INFO)
			{
				m_InfoPanel.gameObject.SetActive(false);
				m_UpgradeInfoPanel.gameObject.SetActive(false);
				m_MissionInfoPanel.gameObject.SetActive(false);
				m_WeaponInfoPanel.gameObject.SetActive(true);
			}
			
		}
	}
	
	//===============================================
	
	//===========================================Popup Btn Type
	PopupAnswerType m_AnswerType;
	public PopupAnswerType AnswerType{
		get{return m_AnswerType;}
		set{m_AnswerType = value;	
			// Exactly one of the three button panels is left active.
			if(m_AnswerType == PopupAnswerType.POPUP_CLOSE)
			{
				m_OKBtnPanel.gameObject.SetActive(false);
				m_YesNoBtnPanel.gameObject.SetActive(false);
				m_CloseBtnPanel.gameObject.SetActive(true);
			}
			else if (m_AnswerType == PopupAnswerType.POPUP_OK)
			{
				m_OKBtnPanel.gameObject.SetActive(true);
				m_YesNoBtnPanel.gameObject.SetActive(false);
				m_CloseBtnPanel.gameObject.SetActive(false);
			}
			else 
			{
				// Any value other than POPUP_CLOSE and POPUP_OK, including POPUP_NONE, shows the
				// Yes/No pair.
				m_OKBtnPanel.gameObject.SetActive(false);
				m_YesNoBtnPanel.gameObject.SetActive(true);
				m_CloseBtnPanel.gameObject.SetActive(false);
			}
			
		}
	}
	
	//===============================================
	// 					Local Refs  
	//===============================================
	Transform m_View;
	
	//Panels
	Transform m_UpgradeInfoPanel;
	Transform m_InfoPanel;
	Transform m_LongInfoPanel;
	Transform m_WeaponInfoPanel;
	Transform m_MissionInfoPanel;
	
	Transform m_CloseBtnPanel;
	Transform m_OKBtnPanel;
	Transform m_YesNoBtnPanel;
	
	
	//Texts 
	UILabel m_Title;
	UILabel m_Msg;
	//Upgrade Texts
	UILabel m_UpPrice;
	UILabel m_UpInfo;
	//Long
	UILabel m_LongInfoLbl;
	//=============
	UILabel m_StatusInfoLbl;
	UILabel m_DamageInfoLbl;
	UILabel m_MagPierceInfoLbl;
	UILabel m_MagPierceInfoTitleLbl;
	UILabel m_ReloadInfoLbl;
	UILabel m_AccuracyInfoLbl;
	// Mission Texts
	UILabel m_MissionInfoLbl;
	UILabel m_DurationInfoLbl;
	UILabel m_RewardInfoLbl;

	//===============================================

	
	// Use this for initialization
	void Awake () {
		
		//Init Local Refs
		
		//View
		m_View = transform.Find("View");
		#region Panels
		//===============================
		//Panels /////////////////////////
		//Info
		m_UpgradeInfoPanel = m_View.transform.FindChild("UpgradeInfoPanel");
		// Panels and buttons are looked up by name under View; a renamed child leaves its field
		// null and the setters throw.
		m_InfoPanel = m_View.transform.FindChild("InfoPanel");
		m_LongInfoPanel = m_View.transform.FindChild("LongInfoPanel");
		m_WeaponInfoPanel = m_View.transform.FindChild("WeaponInfoPanel");
		m_MissionInfoPanel = m_View.transform.FindChild("MissionInfoPanel");
		//Answer Btns
		m_CloseBtnPanel = m_View.transform.FindChild("CloseBtnPanel");
		m_OKBtnPanel = m_View.transform.FindChild("OKBtnPanel");
		m_YesNoBtnPanel = m_View.transform.FindChild("YesNoBtnPanel");
		//===============================
		#endregion
		
		#region Texts
		//Texts 
		m_Title = 	 m_View.FindChild("Title").GetComponent<UILabel>();
		// Several panels each have their own child named InfoLbl, so each label is found through
		// its own panel.
		m_Msg = 	m_InfoPanel.FindChild("InfoLbl").GetComponent<UILabel>();
		//Upgradeable Info
		m_UpPrice = m_UpgradeInfoPanel.FindChild("PriceLbl").GetComponent<UILabel>();
		m_UpInfo = 	m_UpgradeInfoPanel.FindChild("InfoLbl").GetComponent<UILabel>();
		//Long
		m_LongInfoLbl = m_LongInfoPanel.FindChild("InfoLbl").GetComponent<UILabel>();
		//==============================
		m_StatusInfoLbl = 	 	m_WeaponInfoPanel.FindChild("StatusValueLbl").GetComponent<UILabel>();
		m_DamageInfoLbl = 	 	m_WeaponInfoPanel.FindChild("DamageValueLbl").GetComponent<UILabel>();
		m_MagPierceInfoLbl = 	m_WeaponInfoPanel.FindChild("MagazineValueLbl").GetComponent<UILabel>();
		// The title of the magazine row is cached so SetPopupWeaponContent can relabel it as
		// Magazine or Piercing.
		m_MagPierceInfoTitleLbl = m_WeaponInfoPanel.FindChild("MagazineLbl").GetComponent<UILabel>();
		m_ReloadInfoLbl = 	 	m_WeaponInfoPanel.FindChild("ReloadValueLbl").GetComponent<UILabel>();
		m_AccuracyInfoLbl = 	m_WeaponInfoPanel.FindChild("AccuracyValueLbl").GetComponent<UILabel>();
		//==============================
		m_MissionInfoLbl = 	m_MissionInfoPanel.FindChild("InfoLbl").GetComponent<UILabel>();
		m_DurationInfoLbl = m_MissionInfoPanel.FindChild("DurationValueLbl").GetComponent<UILabel>();
		m_RewardInfoLbl = 	m_MissionInfoPanel.FindChild("RewardValueLbl").GetComponent<UILabel>();
		//===============================

		#endregion
		
		//=================================================================
		// 						Determine HD
		//=================================================================
		 float scaleMod = Screen.height/500f;
        //-----------------------------------------
        for(int i = 0;i < transform.childCount; i++)
        {
        	// Scales against a 500-pixel reference height; at a height of 750, scaleMod is 1.5, so
        	// a child at local x 100 with scale 1 moves to x 150 with scale 1.5. Only direct
        	// children are touched; their own children inherit the scaling.
        	Transform obj = transform.GetChild(i);
        	//To scale 
        	obj.localScale *= scaleMod;
        	//To set the right position of each object
        	obj.localPosition = obj.localPosition * scaleMod;
        }
        //=================================================================
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	//=====================================
	// 				Popup Functions
	//=====================================
	
	//All Popups
	public void SetPopupMissionContent(string info, string duration, string reward)
	{
		m_MissionInfoLbl.text = info;
		//Activate duration only if requested
		if(duration.Length > 0)
		{
		  // The duration argument must not be null; an empty string hides the duration label
		  // instead of showing blank text.
		  m_DurationInfoLbl.gameObject.SetActive(true);
		  m_DurationInfoLbl.text = duration;
		}
		else
		{
			m_DurationInfoLbl.gameObject.SetActive(false);
		}
		m_RewardInfoLbl.text = reward;
	}
	//All Popups
	public void SetPopupWeaponContent(string status, string damage, string magazine, string piercing, string reload, string accuracy)
	{
		m_StatusInfoLbl.text = 	  	status;
		m_DamageInfoLbl.text = 	  	damage;
		// The magazine and piercing values share one row: a non-null magazine, even an empty
		// string, wins and piercing is ignored.
		if(magazine != null)
		{ 
		  m_MagPierceInfoLbl.text = 	magazine;
		  m_MagPierceInfoTitleLbl.text= "Magazine";
		}
		else
		{
		  // With magazine null, the row shows piercing and its title becomes Piercing.
		  m_MagPierceInfoLbl.text = 	piercing;
		  m_MagPierceInfoTitleLbl.text= "Piercing";
		}
		m_ReloadInfoLbl.text = 	  	reload;
		m_AccuracyInfoLbl.text = 	accuracy;
	}
	
	//All Popups
	public void ShowPopupImmediately(bool show = true)
	{
		if(show)
		{
			m_View.gameObject.SetActive(true);
		}
		else
		{
			//If question was not answered then it's automatically negative
			m_View.gameObject.SetActive(false);
			
			// Hiding without a button press still raises the event, with POPUP_NONE, so listeners
			// waiting on the question are always told.
			if(OnPopupAnswered != null)
				OnPopupAnswered(PopupAnswerType.POPUP_NONE, m_QuestionID);
		}
		
	}
	
	//All Popups
	public void ShowPopup(bool show)
	{
		if(show)
		{
			//Activate Page
			m_View.gameObject.SetActive(true);
			//Start Animation
			transform.animation["PopupWindow"].speed = 1;
			// Only the speed is set; the clip is not rewound, so a second show depends on where
			// the clip last stopped.
			transform.animation.Play("PopupWindow");
		}
		else
		{
			//If question was not answered then it's automatically negative
			m_View.gameObject.SetActive(false);
			
			if(OnPopupAnswered != null)
				OnPopupAnswered(PopupAnswerType.POPUP_NONE, m_QuestionID);
		}
		
	}
	
	
	public void HidePopupWithAnswer(PopupAnswerType answer)
	{
		// The view is deactivated before the event fires, so a handler may reopen this popup for a
		// follow-up question.
		m_View.gameObject.SetActive(false);
		
		if(OnPopupAnswered != null)
			OnPopupAnswered(answer, m_QuestionID);
	}

}
