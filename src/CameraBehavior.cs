/*
 * Plays a cut-scene camera animation while this component is enabled. Enabling it, through
 * DoOneShot or ForceStart, adds and plays the clip, activates the camera and time profiles, and
 * starts two coroutines. One disables the component and raises OnAnimationFinished when playback
 * ends; the other pushes m_ScreenColor to ScreenFader whenever it changes. Disabling stops the
 * clip, deactivates the profiles and bumps both coroutine IDs, and that bump is what ends the
 * running coroutines.
 */
using UnityEngine;
using System.Collections;

public class CameraBehavior : OneShotMonoBehaviour 
{
	public delegate void OnAnimationFinishedDelegate();
	public static event OnAnimationFinishedDelegate OnAnimationFinished ;
	
	//---------------------------------
	public Camera m_Camera;
	public AnimationClip m_AnimationClip;
	public CameraCutScene m_CameraProfile;
	public CutSceneTimeProfile m_TimeProfile;
	public Color m_ScreenColor					= new Color(0, 0, 0, 0);
	
	//-------------------------------
	private static CameraBehavior m_THIS		= null;
	
	//---------------------------------
	protected Animation m_Animation;
	protected Color m_OldScreenColor			= new Color(0, 0, 0, 0);
	/// <summary>
	/// Generation counters: each coroutine keeps the value it started with and quits once the field
	/// has moved on.
	/// </summary>
	private int m_CoroutineID;
	private int m_CoroutineFadeID;
	
	//---------------------------------
	private void Awake()
	{
		if (animation == null)
		{
			m_Animation	= gameObject.AddComponent<Animation>();
		}
		else
		{
			m_Animation	= animation;
		}
		
		m_Animation.playAutomatically	= false;
		
		//--------------------
		m_THIS							= this;
	}
	
	//------------------------------------
	private void OnDestroy()
	{
		m_THIS							= null;
	}
	
	//---------------------------------
	private void OnEnable()
	{
		m_Animation.AddClip(m_AnimationClip, m_AnimationClip.name);
		
		// apply all params and play
		m_CameraProfile.ActivateProfile();
		m_TimeProfile.ActivateProfile();
		
		m_Animation.Play(m_AnimationClip.name);
		
		StartCoroutine(WaitForAnimationFinished(m_Animation, ++m_CoroutineID));
		StartCoroutine(HandleFading(++m_CoroutineFadeID));
	}
	
	//--------------------------------
	private void OnDisable()
	{
		m_Animation.Stop();
		
		// restore original params
		m_CameraProfile.DeactivateProfile();
		m_TimeProfile.DeactivateProfile();
		
		m_Animation.RemoveClip(m_AnimationClip);
		
		++m_CoroutineID;
		++m_CoroutineFadeID;
	}
	
	//---------------------------------
	private IEnumerator WaitForAnimationFinished(Animation inAnimation, int inCoroutineID)
	{
		// Always waits at least one frame before the first isPlaying check.
		do
		{
			yield return null;
		}
		while (m_CoroutineID == inCoroutineID && m_Animation.isPlaying);
		
		// A changed ID means OnDisable already ran, so the finish event is not raised.
		if (m_CoroutineID != inCoroutineID)
		{
			yield break;
		}
		
		// disable us
		enabled				= false;
		
		// call delegate
		if (OnAnimationFinished != null)
		{
			// The disable above runs OnDisable first, so the event fires after the profiles are
			// restored.
			OnAnimationFinished();
		}
	}
	
	//----------------------
	private IEnumerator HandleFading(int inCoroutineID)
	{
		while (m_CoroutineFadeID == inCoroutineID)
		{
			// m_OldScreenColor starts as transparent black, so a transparent black m_ScreenColor
			// sends nothing until it changes.
			if (m_ScreenColor != m_OldScreenColor)
			{
				ScreenFader.FadeOutToColor(m_ScreenColor, 0);
				m_OldScreenColor	= m_ScreenColor;
			}
			yield return null;
		}
		
		// to reset fading, when the cut-scene ends
		m_ScreenColor		= new Color(0, 0, 0, 0);
		ScreenFader.FadeOutToColor(m_ScreenColor, 0);
	}
	
	//---------------------------------
	public override void DoOneShot()
	{
		enabled				= true;
	}

	//---------------------------------
	static internal void ForceStart(AnimationClip inClip)
	{
		if (m_THIS == null)
		{
			return;
		}
		
		if (inClip == null)
		{
			Debug.LogError("Invalid CLIP! == null");
			return;
		}
		
		// Disabling before swapping the clip lets OnDisable remove the old clip; enabling then
		// adds and plays the new one.
		m_THIS.enabled			= false;
		m_THIS.m_AnimationClip	= inClip;
		
		m_THIS.enabled			= true;
	}

	//-------------------------------
	static internal void ForceStop()
	{
		if (m_THIS == null)
		{
			return;
		}
		
		m_THIS.enabled			= false;
	}
}
