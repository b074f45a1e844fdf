/*
 * Drives one weapon tile in a menu. Awake finds the tile's child sprites, labels, light and top
 * panel by name and caches them, and the public setters fill in the sprite, name, price and status
 * text. SetActive and SetFastActive both move to the same layout. SetActive tweens there over 0.2
 * s and SetFastActive jumps there at once. When active, the four corner sprites sit at the corners
 * of the BoxCollider, the top panel is raised, the backgrounds are tinted and a light is switched
 * on, whose intensity Update pulses between 4 and 8. Awake must run before any setter, because
 * every setter uses the cached references.
 */
using UnityEngine;

public class WeaponItemScript : MonoBehaviour {
	private UISprite	m_TLComponentSprite;
	private UISprite	m_TRComponentSprite;
	private UISprite	m_DLComponentSprite;
	private UISprite	m_DRComponentSprite;
	private UISprite	m_MainSprite;
	private UISprite	m_TopComponentBkg;
	private UISprite	m_MiddleComponentBkg;
	
	private Light		m_Light;
	/// <summary>
	/// Direction of the light pulse in Update: true while the intensity climbs toward 8, false
	/// while it falls toward 4.
	/// </summary>
	private bool		m_LightIntensityIncrease;
	
	private UILabel		m_StatusLabel;
	private UILabel		m_NameLabel;
	private UILabel		m_PriceLabel;
	
	private Transform	m_TopComponent;
	/// <summary>
	/// Local Y of the top panel, read once in Awake. The active layout is placed relative to this
	/// value and the inactive layout returns to it.
	/// </summary>
	private float		m_TopComponentBaseY;
	
	/// <summary>
	/// Shared by SetActive and SetFastActive so that repeating the current state does nothing. It
	/// starts false, so a first call with false is ignored.
	/// </summary>
	private bool		m_IsActive;

	// Use this for initialization
	void Start () {
	}

	void Awake ()
	{
		// Runs before anything else; SetActive and SetFastActive later read their tint colours
		// from MenuConfig.
		MenuConfig.Initialize();
		
		m_IsActive							= false;
		
		// Init elements in transform
		m_TLComponentSprite					= transform.FindChild("TLComponentSprite").GetComponent<UISprite>();
		m_TRComponentSprite					= transform.FindChild("TRComponentSprite").GetComponent<UISprite>();
		m_DLComponentSprite					= transform.FindChild("DLComponentSprite").GetComponent<UISprite>();
		m_DRComponentSprite					= transform.FindChild("DRComponentSprite").GetComponent<UISprite>();
		m_Light								= transform.FindChild("Light").GetComponent<Light>();
		m_MainSprite						= transform.FindChild("MainSprite").GetComponent<UISprite>();
		m_TopComponent						= transform.FindChild("TopComponent");
		m_TopComponentBaseY					= m_TopComponent.localPosition.y;
		
		// Labels
		m_NameLabel							= m_TopComponent.FindChild("ItemNameLbl").GetComponent<UILabel>();
		
		m_TopComponentBkg					= m_TopComponent.FindChild("Background").GetComponent<UISprite>();
		m_MiddleComponentBkg				= transform.FindChild("MiddleComponentSprite").GetComponent<UISprite>();
		
		m_StatusLabel						= transform.FindChild("ItemStatusLbl").GetComponent<UILabel>();
		m_PriceLabel						= transform.FindChild("ItemPriceLbl").GetComponent<UILabel>();
		// Starts blank and stays blank until SetPrice or SetPriceGold is called.
		m_PriceLabel.text					= string.Empty;
	}
	
	public void SetWeaponSprite(UIAtlas atlas, string spriteName)
	{
		m_MainSprite.atlas					= atlas;
		m_MainSprite.spriteName				= spriteName;
	}
	
	public void SetName(string name)
	{
		m_NameLabel.text					= name;
	}
	
	public void SetPrice(float price)
	{
		m_PriceLabel.text					= price.ToString();
	}
	
	public void SetPriceGold(float price)
	{
		// For example, 25 shows "25 GOLD". SetPrice changes only the text, so these gold colours
		// remain if SetPrice is called on this tile later.
		m_PriceLabel.text					= price.ToString() + " GOLD";
		m_PriceLabel.color					= new Color32(255,215,0,255);
		m_PriceLabel.effectColor			= new Color32(255,215,0,128);
	}
	
	public void SetActive(bool activeStatus)
	{
		// Skips the call when nothing changes, so tweens are not restarted and the light pulse is
		// not reset.
		if (activeStatus == m_IsActive) return ;
	
		m_IsActive							= activeStatus;
		if (activeStatus == true)
		{
			// The corners are placed at plus or minus half the collider size. For a 200 x 100
			// collider, DL tweens to (-100, -50, 0) and TR tweens to (100, 50, 0).
			Vector3 size					= (transform.GetComponent("BoxCollider") as BoxCollider).size;
			
			TweenPosition.Begin(m_DLComponentSprite.gameObject, 0.2f, new Vector3(- size.x/2, - size.y/2, 0));
			TweenPosition.Begin(m_DRComponentSprite.gameObject, 0.2f, new Vector3(size.x/2, - size.y/2, 0));
			TweenPosition.Begin(m_TLComponentSprite.gameObject, 0.2f, new Vector3(- size.x/2, size.y/2, 0));
			TweenPosition.Begin(m_TRComponentSprite.gameObject, 0.2f, new Vector3(size.x/2, size.y/2, 0));

			// Raises the panel by one 26th of the collider height; a height of 260 lifts it by 10.
			// Z is set to 1 in both states.
			TweenPosition.Begin(m_TopComponent.gameObject, 0.2f,
				new Vector3(0, m_TopComponentBaseY + size.y/26, 1));
			
			// The pulse always restarts from intensity 4 and climbs.
			m_LightIntensityIncrease		= true;
			m_Light.intensity				= 4;
			m_Light.enabled					= true;

			// This tweened path uses the medium blue tint, while SetFastActive uses the light blue
			// one.
			SetColorToBkgs(MenuConfig.m_MediumBlueColor);
		}
		else
		{
			Vector3 size					= (transform.GetComponent("BoxCollider") as BoxCollider).size;
			
			// The corners collapse back to the tile's local origin.
			TweenPosition.Begin(m_DLComponentSprite.gameObject, 0.2f, new Vector3(0, 0, 0));
			TweenPosition.Begin(m_DRComponentSprite.gameObject, 0.2f, new Vector3(0, 0, 0));
			TweenPosition.Begin(m_TLComponentSprite.gameObject, 0.2f, new Vector3(0, 0, 0));
			TweenPosition.Begin(m_TRComponentSprite.gameObject, 0.2f, new Vector3(0, 0, 0));

			TweenPosition.Begin(m_TopComponent.gameObject, 0.2f,
				new Vector3(0, m_TopComponentBaseY, 1));
			
			m_Light.enabled					= false;
			SetColorToBkgs(Color.white);
		}
	}

	/// <summary>
	/// Produces the same layout as SetActive by setting localPosition directly with no tween, for
	/// example when the tile should appear already selected. It shares the m_IsActive guard, so it
	/// does nothing if SetActive already put the tile in the requested state.
	/// </summary>
	public void SetFastActive(bool activeStatus)
	{
		if (activeStatus == m_IsActive) return ;
	
		m_IsActive							= activeStatus;
		if (activeStatus == true)
		{
			Vector3 size					= (transform.GetComponent("BoxCollider") as BoxCollider).size;
			
			m_DLComponentSprite.transform.localPosition = new Vector3(- size.x/2, - size.y/2, 0);
			m_DRComponentSprite.transform.localPosition = new Vector3(size.x/2, - size.y/2, 0);
			m_TLComponentSprite.transform.localPosition = new Vector3(- size.x/2, size.y/2, 0);
			m_TRComponentSprite.transform.localPosition = new Vector3(size.x/2, size.y/2, 0);

			m_TopComponent.transform.localPosition = new Vector3(0, m_TopComponentBaseY + size.y/26, 1);
			
			m_LightIntensityIncrease		= true;
			m_Light.intensity				= 4;
			m_Light.enabled					= true;

			SetColorToBkgs(MenuConfig.m_LightBlueColor);
		}
		else
		{
			Vector3 size 					= (transform.GetComponent("BoxCollider") as BoxCollider).size;
			
			m_DLComponentSprite.transform.localPosition = new Vector3(0, 0, 0);
			m_DRComponentSprite.transform.localPosition = new Vector3(0, 0, 0);
			m_TLComponentSprite.transform.localPosition = new Vector3(0, 0, 0);
			m_TRComponentSprite.transform.localPosition = new Vector3(0, 0, 0);

			m_TopComponent.transform.localPosition = new Vector3(0, m_TopComponentBaseY, 1);
			
			m_Light.enabled					= false;
			SetColorToBkgs(Color.white);
		}
	}
	/// <summary>
	/// Tints the four corners and both backgrounds. The main weapon sprite and the labels keep
	/// their own colours.
	/// </summary>
	private void SetColorToBkgs(Color newColor)
	{
		m_TLComponentSprite.color			= newColor;
		m_TRComponentSprite.color			= newColor;
		m_DLComponentSprite.color			= newColor;
		m_DRComponentSprite.color			= newColor;
		m_MiddleComponentBkg.color			= newColor;
		m_TopComponentBkg.color				= newColor;
	}
	
	/// <summary>
	/// Both values clear the status text, so calling this after SetEquipState removes any
	/// "Equipped" text.
	/// </summary>
	public void SetPurchaseState(bool purchaseStatus)
	{
		
		if (purchaseStatus == true)
		{
			m_StatusLabel.text				= string.Empty;
		}
		else
		{
			m_StatusLabel.text				= string.Empty;
		}
	}
	
	/// <summary>
	/// Only equipStatus decides the text: true shows "Equipped" and false clears the label.
	/// </summary>
	public void SetEquipState(bool equipStatus, bool purchaseStatus)
	{
		if (equipStatus == true)
		{
			m_StatusLabel.text				= "Equipped";
		}
		else
		{
			m_StatusLabel.text				= string.Empty;
		}
	}
	
	// Update is called once per frame
	void Update () {
			// Moves the intensity 0.05 per frame, so a full rise from 4 to 8 takes about 80 frames
			// and the speed depends on frame rate.
			if (m_Light.enabled == true)
			{
				if (m_LightIntensityIncrease == true)
				{
					m_Light.intensity		+= 0.05f;
					
					// Float steps can overshoot slightly past 8 or below 4 before the direction
					// flips.
					if (m_Light.intensity >= 8)
					{
						m_LightIntensityIncrease	= false;
					}
				}
				else
				{
					m_Light.intensity		-= 0.05f;
					
					if (m_Light.intensity <= 4)
					{
						m_LightIntensityIncrease	= true;
					}
				}
				
			}
	}
}
