/*
 * Plays idle animations for a character standing at a POI and stops them again. Idle picks a
 * random entry from the POI's animation list whose accepting state matches the controller's
 * current human state. It then starts a coroutine that crossfades an optional start clip into the
 * loop clip. StopIdle starts a second coroutine that fades out the loop clip or plays the end
 * clip. Both coroutines share m_CoroutineID: each call increments it, and a coroutine that finds a
 * newer ID after a wait gives up.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BehaviorIdle : MonoBehaviour {
	
	protected Transform				m_Transform				= null;
	protected AIController			m_AIController			= null;
	protected Animation				m_Animation				= null;
	protected bool					m_IsIdleing				= false;
	
	/// <summary>
	/// Kept between Idle and StopIdle so the stop coroutine knows which start, loop and end clips
	/// to stop.
	/// </summary>
	protected POI.AnimInfoHolder	m_SelectedAnimation		= null;
	
	private int						m_CoroutineID			= 0;
	
	
	//####################################################################################
	// CALLBACKS
	//####################################################################################
	private void Awake()
	{
		m_AIController	= this.GetComponent<AIController>();
		m_Transform		= this.transform;
		m_Animation		= this.GetComponentInChildren<Animation>();
	}
	
	
	//####################################################################################
	// INTERFACE
	//####################################################################################
	public bool IsIdleing()
	{
		return m_IsIdleing;
	}
	
	public void Idle( POI inPOI )
	{
		m_IsIdleing	= true;
		
		// Select Animation and play it:
		List<POI.AnimInfoHolder> anim_list = inPOI.m_AnimationsToPlay.FindAll(
			( POI.AnimInfoHolder animInfo ) => ( animInfo.m_Accepting == m_AIController.HumanState ) );
			
		if ( anim_list != null && anim_list.Count > 0 )
		{
			// Random.Range with int arguments excludes the upper bound, so any index from 0 to
			// Count-1 can be chosen.
			m_SelectedAnimation = anim_list[Random.Range(0, anim_list.Count)];
			
			StartCoroutine( PlayIdleAnimations(++m_CoroutineID, m_SelectedAnimation) );
		}

		// Facing is set from the POI's forward even when no animation matched.
		m_AIController.LookDirection = inPOI.transform.forward;
	}
	
	public void StopIdle( POI inPOI )
	{
		StartCoroutine( StopIdleingAnimation(++m_CoroutineID) );
		
		// Cleared at once, while the end clip may still be playing for its full length.
		m_IsIdleing	= false;
	}
	
	
	//####################################################################################
	//
	//####################################################################################
	private IEnumerator StopIdleingAnimation( int inCoroutineID )
	{
		if ( m_SelectedAnimation == null )
		{
			yield break;
		}
		
		if ( m_SelectedAnimation.m_StartClipName != string.Empty )
		{
			m_Animation.Stop( m_SelectedAnimation.m_StartClipName );	
		}
		
		// Without an end clip, the loop clip is blended to weight 0 over 0.3 s and then stopped.
		// The ID check skips the stop if Idle or StopIdle was called again meanwhile.
		if ( m_SelectedAnimation.m_EndClipName == string.Empty )
		{
			m_Animation.Blend( m_SelectedAnimation.m_LoopClipName, 0.0f, 0.3f );
			yield return new WaitForSeconds( 0.3f );
			if ( inCoroutineID != m_CoroutineID )
			{
				yield break;
			}
			m_Animation.Stop( m_SelectedAnimation.m_LoopClipName );	
		}
		else
		{
			AnimationState state_end = m_Animation[ m_SelectedAnimation.m_EndClipName ];
			if ( state_end == null )
			{
				yield break;
			}
			
			// Layer 100 lets the end clip override lower layers during the crossfade; it is
			// stopped after its full length.
			state_end.layer			= 100;
			state_end.wrapMode		= WrapMode.Default;
			m_Animation.CrossFade( state_end.name, 0.3f );
			
			yield return new WaitForSeconds( state_end.length );
			
			m_Animation.Stop( state_end.name );
		}
	}

	private IEnumerator PlayIdleAnimations( int				inCoroutineID,
											POI.AnimInfoHolder	inAnimInfoHolder )
	{
		if ( inAnimInfoHolder.m_StartClipName != string.Empty )
		{
			AnimationState state_start = m_Animation[ inAnimInfoHolder.m_StartClipName ];
			if ( state_start != null )
			{
				// ClampForever holds the last frame of the start clip, so it keeps its weight
				// while the loop clip fades in.
				state_start.wrapMode	= WrapMode.ClampForever;
				state_start.layer		= 100;
				m_Animation.CrossFade( state_start.name, 0.3f );
				
				// Waiting the clip length minus the 0.3 s fade starts the loop crossfade just as
				// the start clip ends, e.g. a 2 s start clip waits 1.7 s.
				yield return new WaitForSeconds( state_start.length - 0.3f );
			}
		}
		
		// A StopIdle or new Idle during the wait has changed the ID, so the loop clip is not
		// started.
		if ( inCoroutineID != m_CoroutineID )
		{
			yield break;
		}
		
		AnimationState state = m_Animation[ inAnimInfoHolder.m_LoopClipName ];
		if ( state != null )
		{
			state.wrapMode	= WrapMode.Loop;
			state.layer		= 100;
			m_Animation.CrossFade( state.name );
		}
		else
		{
			Debug.LogError( "[" + name + "] Entering POI and has no animataion: [" + inAnimInfoHolder.m_LoopClipName + "] !" );
		}

		// Remove start Animation:
		if ( inAnimInfoHolder.m_StartClipName != string.Empty )
		{
			// Wait Some time so that "start" animation blends out nicely:
			yield return new WaitForSeconds( 0.5f );
			
			m_Animation.Stop( inAnimInfoHolder.m_StartClipName );	
		}
	}

}
