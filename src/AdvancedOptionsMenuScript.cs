/*
 * Binds three quality sliders (visual, shader, effect) to GameSettings.Quality. Awake subscribes
 * to each slider's change event. Start, one frame later, pushes the stored level names into the
 * sliders, falling back to HIGH when a stored value is 0 or below, and only then sets
 * m_IsInitialized. From that point a slider change parses its string back to the enum and stores
 * the integer. The title lock animation plays forward, plays backward or stops through the base
 * class's background hooks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AdvancedOptionsMenuScript : MenuScript_BASE
{
	public OptionsSlider		m_VisualDetailsSlider;
	public OptionsSlider		m_ShaderDetailsSlider;
	public OptionsSlider		m_EffectDetailsSlider;

	private Transform			m_TitleObject;
	private Transform			m_TitleObjectLeftLock;
	
	/// <summary>
	/// Gate for the change handlers. It stays false while Start restores the saved values, so
	/// change events raised by that restore do not write back to GameSettings.
	/// </summary>
	private bool				m_IsInitialized = false;

	protected override void Awake()
	{
		// Init All UI Components
		m_TitleObject 				= transform.FindChild("TitleObject");
		m_TitleObjectLeftLock 		= m_TitleObject.transform.FindChild("LeftComponentLock");
		
		base.Awake();

		m_VisualDetailsSlider.OnValueChanged += OnVisualDetailsChanged;
		m_ShaderDetailsSlider.OnValueChanged += OnShaderDetailsChanged;
		m_EffectDetailsSlider.OnValueChanged += OnEffectDetailsChanged;
	}
	
	protected IEnumerator Start()
	{		
		yield return null;

		if(GameSettings.Quality.m_VisualLOD > 0)
		{
			m_VisualDetailsSlider.SetValue(((LODDefs.LOD)(GameSettings.Quality.m_VisualLOD)).ToString());
		}
		else
		{
			AutoDetectVisualQuality();
		}

		if(GameSettings.Quality.m_ShaderLOD > 0)
		{
			m_ShaderDetailsSlider.SetValue(((ShaderDefs.Quality)(GameSettings.Quality.m_ShaderLOD)).ToString());
		}
		else
		{
			AutoDetectShaderQuality();
		}

		if(GameSettings.Quality.m_EffectLOD > 0)
		{
			m_EffectDetailsSlider.SetValue(((LODDefs.LOD)(GameSettings.Quality.m_EffectLOD)).ToString());
		}
		else
		{
			AutoDetectEffectQuality();
		}

		m_IsInitialized = true;
	}

	private void AutoDetectVisualQuality()
	{
		m_VisualDetailsSlider.SetValue(LODDefs.LOD.HIGH.ToString());
	}

	private void AutoDetectShaderQuality()
	{
		m_ShaderDetailsSlider.SetValue(ShaderDefs.Quality.HIGH.ToString());
	}

	private void AutoDetectEffectQuality()
	{
		m_EffectDetailsSlider.SetValue(LODDefs.LOD.HIGH.ToString());
	}

	protected void OnDestroy()
	{
		m_VisualDetailsSlider.OnValueChanged -= OnVisualDetailsChanged;
		m_ShaderDetailsSlider.OnValueChanged -= OnShaderDetailsChanged;
		m_EffectDetailsSlider.OnValueChanged -= OnEffectDetailsChanged;
	}

	void OnVisualDetailsChanged(string inValue)
	{
		if(!m_IsInitialized)
		{
			return;
		}

		// The slider reports names with '-' already turned into '_', so the string must match an
		// LODDefs.LOD member name.
		GameSettings.Quality.m_VisualLOD = (int)Enum.Parse(typeof(LODDefs.LOD), inValue);
	}

	void OnShaderDetailsChanged(string inValue)
	{
		if(!m_IsInitialized)
		{
			return;
		}

		GameSettings.Quality.m_ShaderLOD = (int)Enum.Parse(typeof(ShaderDefs.Quality), inValue);
	}

	void OnEffectDetailsChanged(string inValue)
	{
		if(!m_IsInitialized)
		{
			return;
		}

		GameSettings.Quality.m_EffectLOD = (int)Enum.Parse(typeof(LODDefs.LOD), inValue);
	}
	
	protected override void StartBkgActions()
	{
		m_TitleObjectLeftLock.animation["MenuTitleLeftLock"].time = 0;
		m_TitleObjectLeftLock.animation["MenuTitleLeftLock"].speed = 1;
		m_TitleObjectLeftLock.animation.Play("MenuTitleLeftLock");
	}
	
	protected override void ReverseBkgActions()
	{
		// Reverse playback starts at the clip's end with speed -1, so the clip runs back to its
		// first frame.
		m_TitleObjectLeftLock.animation["MenuTitleLeftLock"].time = m_TitleObjectLeftLock.animation["MenuTitleLeftLock"].length;
		m_TitleObjectLeftLock.animation["MenuTitleLeftLock"].speed = -1;
		m_TitleObjectLeftLock.animation.Play("MenuTitleLeftLock");
	}
	
	protected override void StopBkgActions()
	{
		m_TitleObjectLeftLock.animation.Stop();
	}
}
