/*
 * Drives one entry of the purchase list. Awake caches its child sprites, light and top label, and
 * callers then set its picture and name and switch it between a selected and an idle look.
 * SetActive tweens the four corner sprites over 0.2 seconds out to the corners of the object's
 * BoxCollider, lifts the top part, turns the light on and tints the backgrounds blue.
 * SetFastActive does the same instantly with a lighter blue. Deselecting moves the corners back to
 * the local origin, returns the top part to its stored height and restores white. Both methods
 * share m_IsActive, so a call that repeats the current state does nothing.
 */
using UnityEngine;

public class PurchaseItemScript : MonoBehaviour
{
	private UISprite m_TLComponentSprite = null;
	private UISprite m_TRComponentSprite = null;
	private UISprite m_DLComponentSprite = null;
	private UISprite m_DRComponentSprite = null;
	private UISprite m_MainSprite = null;
	private UISprite m_TopComponentBkg = null;
	private UISprite m_MiddleComponentBkg = null;
	private Light m_Light = null;

	private UILabel m_NameLabel = null;
	private Transform m_TopComponent = null;
	/// <summary>
	/// Local y of the top part, captured in Awake; selection raises the part relative to it and
	/// deselection returns it exactly here.
	/// </summary>
	private float m_TopComponentBaseY = 0.0f;

	/// <summary>
	/// Shared by SetActive and SetFastActive; the look changes only when the requested state
	/// differs from this.
	/// </summary>
	private bool m_IsActive = false;

	void Start ()
	{
		
	}

	private void Awake()
	{
		MenuConfig.Initialize();
		
		m_IsActive = false;
		
		// Children are found by exact name, so renaming one in the prefab makes FindChild return
		// null and the GetComponent call fail here at startup.
		m_TLComponentSprite = transform.FindChild("TLComponentSprite").GetComponent<UISprite>();
		m_TRComponentSprite = transform.FindChild("TRComponentSprite").GetComponent<UISprite>();
		m_DLComponentSprite = transform.FindChild("DLComponentSprite").GetComponent<UISprite>();
		m_DRComponentSprite = transform.FindChild("DRComponentSprite").GetComponent<UISprite>();
		m_Light = transform.FindChild("Light").GetComponent<Light>();
		
		m_MainSprite = transform.FindChild("MainSprite").GetComponent<UISprite>();
		
		m_TopComponent = transform.FindChild("TopComponent");
		// Read before any tween moves the part, so it holds the prefab's resting height.
		m_TopComponentBaseY = m_TopComponent.localPosition.y;
		m_NameLabel = m_TopComponent.FindChild("ItemNameLbl").GetComponent<UILabel>();
		
		m_TopComponentBkg = m_TopComponent.FindChild("Background").GetComponent<UISprite>();
		m_MiddleComponentBkg = transform.FindChild("MiddleComponentSprite").GetComponent<UISprite>();
	}
	
	public void SetWeaponSprite(UIAtlas atlas, string spriteName)
	{
		m_MainSprite.atlas = atlas;
		m_MainSprite.spriteName = spriteName;
	}
	
	public void SetName(string name)
	{
		m_NameLabel.text = name;
	}
	
	public void SetActive(bool activeStatus)
	{
		// Returning early keeps a repeated selection from restarting the tweens or resetting the
		// light and colours.
		if(activeStatus == m_IsActive)
			return;
		
		m_IsActive = activeStatus;
		if(activeStatus == true)
		{
			Vector3 boxColliderSize = GetComponent<BoxCollider>().size;
			
			// Corners land at half the collider size: for a size of (200, 260), DL goes to (-100,
			// -130, 0) and TR goes to (100, 130, 0).
			TweenPosition.Begin(m_DLComponentSprite.gameObject, 0.2f, new Vector3(-boxColliderSize.x / 2, -boxColliderSize.y /2, 0.0f));
			TweenPosition.Begin(m_DRComponentSprite.gameObject, 0.2f, new Vector3(boxColliderSize.x / 2, -boxColliderSize.y /2, 0.0f));
			TweenPosition.Begin(m_TLComponentSprite.gameObject, 0.2f, new Vector3(-boxColliderSize.x / 2, boxColliderSize.y /2, 0.0f));
			TweenPosition.Begin(m_TRComponentSprite.gameObject, 0.2f, new Vector3(boxColliderSize.x / 2, boxColliderSize.y /2, 0.0f));
			// The top part rises by one twenty-sixth of the collider height, for example 10 units
			// for a height of 260, and moves to z 1.
			TweenPosition.Begin(m_TopComponent.gameObject, 0.2f, new Vector3(0, m_TopComponentBaseY + boxColliderSize.y / 26.0f, 1.0f));
			
			m_Light.intensity = 4.0f;
			m_Light.enabled = true;
			
			SetColorToBkgs(MenuConfig.m_MediumBlueColor);
		}
		else
		{
			Vector3 boxColliderSize = GetComponent<BoxCollider>().size;
			
			// Deselected corners all sit at the local origin, which is the rest pose the selection
			// tween starts from.
			TweenPosition.Begin(m_DLComponentSprite.gameObject, 0.2f, Vector3.zero);
			TweenPosition.Begin(m_DRComponentSprite.gameObject, 0.2f, Vector3.zero);
			TweenPosition.Begin(m_TLComponentSprite.gameObject, 0.2f, Vector3.zero);
			TweenPosition.Begin(m_TRComponentSprite.gameObject, 0.2f, Vector3.zero);
			TweenPosition.Begin(m_TopComponent.gameObject, 0.2f, new Vector3(0, m_TopComponentBaseY, 1.0f));
			
			m_Light.enabled = false;
			
			SetColorToBkgs(Color.white);
		}
	}
	
	public void SetFastActive(bool activeStatus)
	{
		if(activeStatus == m_IsActive)
			return;
		
		m_IsActive = activeStatus;
		if(activeStatus == true)
		{
			// Uses the same target poses as SetActive, set directly on the transforms, so the item
			// changes within the same frame and without animation.
			Vector3 boxColliderSize = GetComponent<BoxCollider>().size;
			
			m_DLComponentSprite.transform.localPosition = new Vector3(-boxColliderSize.x / 2, -boxColliderSize.y /2, 0.0f);
			m_DRComponentSprite.transform.localPosition = new Vector3(boxColliderSize.x / 2, -boxColliderSize.y /2, 0.0f);
			m_TLComponentSprite.transform.localPosition = new Vector3(-boxColliderSize.x / 2, boxColliderSize.y /2, 0.0f);
			m_TRComponentSprite.transform.localPosition = new Vector3(boxColliderSize.x / 2, boxColliderSize.y /2, 0.0f);
			m_TopComponent.transform.localPosition = new Vector3(0, m_TopComponentBaseY + boxColliderSize.y / 26.0f, 1.0f);
			
			m_Light.intensity = 4.0f;
			m_Light.enabled = true;
			
			SetColorToBkgs(MenuConfig.m_LightBlueColor);
		}
		else
		{
			Vector3 boxColliderSize = GetComponent<BoxCollider>().size;
			
			m_DLComponentSprite.transform.localPosition = Vector3.zero;
			m_DRComponentSprite.transform.localPosition = Vector3.zero;
			m_TLComponentSprite.transform.localPosition = Vector3.zero;
			m_TRComponentSprite.transform.localPosition = Vector3.zero;
			m_TopComponent.transform.localPosition = new Vector3(0, m_TopComponentBaseY, 1.0f);
			
			m_Light.enabled = false;
			
			SetColorToBkgs(Color.white);
		}
	}
	
	/// <summary>
	/// Tints every background piece: the four corners, the middle sprite and the top part's
	/// background.
	/// </summary>
	private void SetColorToBkgs(Color newColor)
	{
		m_TLComponentSprite.color = newColor;
		m_TRComponentSprite.color = newColor;
		m_DLComponentSprite.color = newColor;
		m_DRComponentSprite.color = newColor;
		
		m_MiddleComponentBkg.color = newColor;
		m_TopComponentBkg.color = newColor;
	}

	void Update ()
	{
		
	}
}
