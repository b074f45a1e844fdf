/*
 * Shows a scrollable gallery of images that unlock once the saved count of destroyed orbs reaches
 * each entry's threshold. Awake reads the count, clones the template once per configured entry and
 * then destroys the template. Start sizes the clipping panel and enables the grid, then enables
 * centering a frame later. When centering settles, the centred item's image, or the locked
 * placeholder, is shown in the large texture.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class Gallery : MonoBehaviour 
{
	public GameObject			  m_Template;
	public UIGrid 				  m_Grid;
	public List<TextureHolder>	  m_Gallery 			   = new List<TextureHolder>();
	public Texture2D			  m_LockedTexture;
	public UITexture			  m_BigTexture;
	public UIPanel				  m_ClippingPanel;
	public UILabel				  m_OrbsCountLabel;
	
	protected UICenterOnChild	  m_UICenterOnChild;
	protected int				  m_CurrentOrbs;
	
	static readonly string 		  MAIN_TEXTURE 		= "TextureButton";
	static readonly string 		  LOCKED_TEXTURE 	= "TextureLocked";

	[System.Serializable]
	public class TextureHolder
	{
		public int 					m_OrbsCount;
		public Texture2D			m_Texture;
		public Rect					m_TextureUVWH 	 = new Rect(0, 0, 1, 1);

		public GameObject GameObjectHolder
		{
    		get;
    		set;
		} 
	}

	private void Awake()
	{
		//Load the current stats from disc
		GlobalGameStatistic.LoadData();
		
		// Set only here, so lock states are decided once when the scene loads.
		m_CurrentOrbs 		= GlobalGameStatistic.GlobalStatistic.m_Other.OrbDestroyed;
		
		//Set the label
		if (m_OrbsCountLabel != null)
		{
			m_OrbsCountLabel.text = m_CurrentOrbs.ToString();
		}
	
		m_UICenterOnChild	  = GetComponentInChildren<UICenterOnChild>();
		m_UICenterOnChild.onFinished += OnSelection;
		
		// Cloning must finish before the template is destroyed, since CreateInstance reads
		// m_Template; SetActive(false) hides it at once because Destroy takes effect later in the
		// frame.
		FillGalleryList();
		m_Template.SetActive (false);
		Destroy(m_Template);
	}
	
	private void OnDestroy()
	{
		m_UICenterOnChild.onFinished -= OnSelection;
	}

    private IEnumerator Start()
    {
		Vector4 clip_range = m_ClippingPanel.clipRange;
		// The visible clip height is the screen height less 260 pixels.
		clip_range.w = Screen.height - 260;
		m_ClippingPanel.clipRange = clip_range;
		
		m_Grid.enabled = true;
		
		// Centering is enabled one frame after the grid.
		yield return null;
		m_UICenterOnChild.enabled = true;
    }
	
	private void FillGalleryList()
	{
		int index 			 = 0;
		Vector3 template_pos = m_Template.transform.localPosition;
		foreach (TextureHolder th in m_Gallery)
		{			
			th.GameObjectHolder = CreateInstance(index, template_pos);
			SetupTextures(th);
			index++;
		}
	}
	
	private void SetupTextures(TextureHolder inTextureHolder)
	{
		GameObject inst 			= inTextureHolder.GameObjectHolder;
		List<UITexture> ui_textures = new List<UITexture>(inst.GetComponentsInChildren<UITexture>());
		
		// Parts are found by child name, and a missing name yields null.
		UITexture main_texture 	= ui_textures.Find ((UITexture t) => {
			return t.name == MAIN_TEXTURE;
		});
	
		UITexture locked_texture= ui_textures.Find ((UITexture t) => {
			return t.name == LOCKED_TEXTURE;
		});
		
		UILabel label 			= inst.GetComponentInChildren<UILabel>();
		label.text				= inTextureHolder.m_OrbsCount.ToString();
		SetTexture(inTextureHolder, main_texture, locked_texture);
	}
	
	private void SetTexture(TextureHolder inTextureHolder, UITexture inTarget, UITexture inLockedTexture)
	{		
		// Example: with 150 orbs, an entry needing 100 shows its image and UV region, while one
		// needing 200 shows m_LockedTexture at full UV with the lock overlay on.
		if (m_CurrentOrbs >= inTextureHolder.m_OrbsCount)
		{			
			inTarget.mainTexture = inTextureHolder.m_Texture;
			inTarget.uvRect   	 = inTextureHolder.m_TextureUVWH;
			if (inLockedTexture != null)
			{
				inLockedTexture.enabled = false;	
			}
		}
		else
		{
			
			inTarget.mainTexture = m_LockedTexture;
			inTarget.uvRect   	 = new Rect(0, 0, 1, 1);
			if (inLockedTexture != null)
			{
				inLockedTexture.enabled = true;
			}
		}
	}
	
	private GameObject CreateInstance(int index, Vector3 inTemplatePos)
	{
		GameObject inst 		= Instantiate (m_Template) as GameObject;
		inst.name 				= "Item_" + index;
		inst.transform.parent 	= m_Template.transform.parent;
		
		// Each clone sits one unit higher per index than the template.
		inst.transform.localPosition = inTemplatePos + (Vector3.up * index);
		inst.transform.localRotation = Quaternion.identity;
		inst.transform.localScale    = Vector3.one;
		
		return inst;
	}
	
	private void OnSelection()
	{
		GameObject selected = m_UICenterOnChild.centeredObject;
		if (selected == null)
		{
			return;
		}
		
		// Matched by the clone stored in GameObjectHolder; with no match the large texture is
		// cleared.
		TextureHolder th = m_Gallery.Find ((TextureHolder inTH) => {
			return inTH.GameObjectHolder == selected;
		});

		if (th == null)
		{
			m_BigTexture.mainTexture = null;
		}
		else
		{
			// Passing null skips the lock overlay, but the orb rule still picks the image or the
			// placeholder.
			SetTexture(th, m_BigTexture, null);		
		}
	}
	
	private void OnBackPressed(GameObject inSender)
	{
		LevelLoader.WarpInstant(LevelLoaderData.Levels.None, false);
	}
}
