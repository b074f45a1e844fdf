/*
 * Swaps the shader on a collected set of blood materials between a red and a green variant. Awake
 * and Start scan every loaded Material and keep those that use either shader of a ShaderSwitch
 * pair and whose _MainTex is listed in m_Textures. Each kept material is merged into that switch's
 * Materials list without duplicates. The static SwitchColorToRed and SwitchColorToGreen act on the
 * instance stored in m_THIS, and do nothing when there is none or when that colour is already set.
 * Start applies green after a delay when GameSettings.Defaults.m_GreenBlood is set, and OnDestroy
 * restores red.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BloodColorChanger : MonoBehaviour 
{
	[System.Serializable]
	public class ShaderSwitch
	{
		// all materials to switch
		public Shader	m_ShadersRed;
		public Shader	m_ShadersGreen;
		
		public List<Material>	Materials		{get; set;}
	}
	
	public List<ShaderSwitch>		m_Shaders;
	public List<Texture2D>			m_Textures;
	public List<Material>			m_AdditionalMaterials;
	
	//-------------------------
	private static BloodColorChanger m_THIS;
	
	//--------------------------
	private bool m_IsSwitchedToRed					= true;
	
	//-----------------------------
	public static void SwitchColorToRed()
	{
		if (m_THIS == null)
		{
			return;
		}
		
		if (m_THIS.m_IsSwitchedToRed)
		{
			return;
		}
		
		foreach (ShaderSwitch sw in m_THIS.m_Shaders)
		{
			m_THIS.SwitchShaderToRed(sw);
		}
		
		m_THIS.m_IsSwitchedToRed	= true;
	}
	
	//-----------------------------
	public static void SwitchColorToGreen()
	{
		if (m_THIS == null)
		{
			return;
		}
		
		if (!m_THIS.m_IsSwitchedToRed)
		{
			return;
		}

		foreach (ShaderSwitch sw in m_THIS.m_Shaders)
		{
			m_THIS.SwitchShaderToGreen(sw);
		}
		
		m_THIS.m_IsSwitchedToRed	= false;
	}

	//---------------------
	private void Awake()
	{
		// store the pointer
		m_THIS		= this;
		
		// get all materials and extract matching ones
		List<Material> materials	= new List<Material>(Resources.FindObjectsOfTypeAll(typeof(Material)) as Material[]);
		FilterMaterials(materials);
		// m_AdditionalMaterials goes through the same shader and texture filter, so listed
		// materials that fail it are ignored.
		FilterMaterials(m_AdditionalMaterials);
	}
	
	//------------------------
	private IEnumerator Start()
	{
		// when changing level / game some shit appears
		// just change the color after some delay
		List<Material> materials	= new List<Material>(Resources.FindObjectsOfTypeAll(typeof(Material)) as Material[]);
		// Rescans once the scene is running; materials already collected are not added again.
		FilterMaterials(materials);
		
		yield return null;
		yield return null;
		yield return null;
		// Three frames plus half a second pass before green is applied.
		yield return new WaitForSeconds(0.5f);
		
		if (GameSettings.Defaults.m_GreenBlood)
		{
			SwitchColorToGreen();
		}
	}
	
	//-------------------------
	private void OnDestroy()
	{
		// just in case
		SwitchColorToRed();
		
		// Red is restored before this line because SwitchColorToRed returns early once m_THIS is
		// null.
		m_THIS = null;
	}
	
	//--------------------------
	private void FilterMaterials(List<Material> inMaterials)
	{
		// get all materials
		foreach (ShaderSwitch sw in m_Shaders)
		{
			if (sw.Materials == null)
			{
				sw.Materials	= new List<Material>();
			}
			
			// Example: a material using m_ShadersGreen whose _MainTex is in m_Textures is kept;
			// the same material with an unlisted texture is skipped.
			List<Material> valid	= GetValidMaterials(inMaterials, sw.m_ShadersRed, sw.m_ShadersGreen);
			CombineMaterials(valid, sw.Materials);
		}
	}
	
	//------------------------
	private void CombineMaterials(List<Material> inFrom, List<Material> inToList)
	{
		foreach (Material mat in inFrom)
		{
			if (!inToList.Contains(mat))
			{
				inToList.Add(mat);
			}
		}
	}
	
	//------------------------
	private List<Material> GetValidMaterials(List<Material> inMaterials, Shader inShaderRed, Shader inShaderGreen)
	{
		List<Material> valid	= new List<Material>();
		
		foreach (Material mat in inMaterials)
		{
			if (mat == null)
			{
				continue;
			}
			
			if (mat.shader != inShaderRed && mat.shader != inShaderGreen)
			{
				continue;
			}
			
			Texture texture_mat		= mat.GetTexture("_MainTex");
			
			// Matches by reference against the listed textures; a material with no _MainTex gives
			// null here and is always dropped.
			Texture2D tex			= m_Textures.Find((Texture2D t) => t == texture_mat);
			if (tex == null)
			{
				continue;
			}
			
			valid.Add(mat);
		}
		
		return valid;
	}
	
	//-------------------------
	private void SwitchShaderToRed(ShaderSwitch inShaderSwitch)
	{
		foreach (Material mat in inShaderSwitch.Materials)
		{
			mat.shader	= inShaderSwitch.m_ShadersRed;
		}
	}
	
	//-------------------------
	private void SwitchShaderToGreen(ShaderSwitch inShaderSwitch)
	{
		foreach (Material mat in inShaderSwitch.Materials)
		{
			mat.shader	= inShaderSwitch.m_ShadersGreen;
		}
	}
}
