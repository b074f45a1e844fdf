/*
 * Gives scripted sequences direct control over a character: move to a point or transform, face a
 * point or follow a transform with the gaze, and play or stop named animations. Move and look
 * commands share m_CoroutineID. Every command that increments it ends the previous move check or
 * look loop, and StopMove and StopLook do little more than that. CheckMoveFinished waits 2 s, then
 * polls TargetReached each frame, stops path search, turns to the stored final direction and calls
 * the delegate.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[RequireComponent(typeof(FunnelModifier))]
[RequireComponent(typeof(Seeker))]
public class BehaviorScript : MonoBehaviour {
	
	public delegate			void OnMoveFinishedDelegate();
	
	protected AIController	m_AIController			= null;
	protected Transform		m_Transform				= null;
	protected Animation 	m_Animation				= null;
	
	protected Vector3		m_TargetPos				= Vector3.zero;
	/// <summary>
	/// Facing applied when a move finishes. It is zero for plain vector targets and the transform's
	/// forward for SetNewTargetTransform.
	/// </summary>
	protected Vector3		m_TargetDir				= Vector3.zero;
	
	private int				m_CoroutineID			= 0;

	
	//####################################################################################
	public void SetNewTargetVector( Vector3 inVector, OnMoveFinishedDelegate inDelegate = null )
	{
		m_AIController.CanSearch = true;
		m_AIController.CanMove	= true;
		m_AIController.SetNewTargetVector( inVector );
		
		m_TargetPos				= inVector;
		m_TargetDir				= Vector3.zero;
		
		StartCoroutine( CheckMoveFinished(++m_CoroutineID, inDelegate) );
	}
	
	public void SetNewTargetTransform( Transform inTransform, OnMoveFinishedDelegate inDelegate = null )
	{
		m_AIController.CanMove	= true;
		m_AIController.CanSearch = true;
		// Position and forward are read once; the move target does not follow the transform
		// afterwards.
		m_AIController.SetNewTargetVector( inTransform.position );
		
		m_TargetPos				= inTransform.position;
		m_TargetDir				= inTransform.forward;
		
		StartCoroutine( CheckMoveFinished(++m_CoroutineID, inDelegate) );
	}
	
	public void UpdateTargetVector( Vector3 inVector, OnMoveFinishedDelegate inDelegate = null )
	{
		m_AIController.CanMove	= true;
		m_AIController.CanSearch = true;
		m_AIController.UpdateTargetVector( inVector );
		
		m_TargetPos				= inVector;
		m_TargetDir				= Vector3.zero;
		
		// Without a delegate the ID is not incremented, so an earlier move check keeps running
		// toward the updated point.
		if ( inDelegate != null )
		{
			StartCoroutine( CheckMoveFinished(++m_CoroutineID, inDelegate) );
		}
	}
	
	
	public void StopMove( bool inStopController )
	{
		if ( inStopController )
		{
			m_AIController.CanMove	= false;
		}
		++m_CoroutineID;
	}
	
	public void StopLook()
	{
		++m_CoroutineID;
	}
	
	public void LookAt( Transform inLookAt, float inDuration )
	{
		StartCoroutine( LookAtCoroutine(inLookAt, inDuration, ++m_CoroutineID) );
	}
	
	public void LookAt( Vector3 inLookAt )
	{
		++m_CoroutineID;
		m_TargetPos				= Vector3.zero;
		m_AIController.CanSearch	= false;
		m_AIController.CanMove	= false;
		
		// Not normalised; its length is the distance to the point.
		m_TargetDir	= inLookAt - m_Transform.position;
		m_AIController.LookDirection	= m_TargetDir;
	}

	public float PlayAnim( string inAnimName, float inCrossFade, int inLayer = 0, WrapMode inWrapMode = WrapMode.Default )
	{
		AnimationState state = m_Animation[ inAnimName ];
		if ( state == null )
		{
			return 0.0f;
		}
		
		state.wrapMode		= inWrapMode;
		// Layer 0 leaves the clip's current layer unchanged.
		if ( inLayer != 0 )
		{
			state.layer		= inLayer;
		}
		m_Animation.CrossFade( inAnimName, inCrossFade );
		
		// Clip length in seconds, or 0 when no clip has that name.
		return state.length;
	}

	public void StopAnim( string inAnimName, float inCrossFade )
	{
		if ( m_Animation.IsPlaying(inAnimName) )
		{
			// The weight is blended to 0 over the crossfade time. The clip is stopped after the
			// same delay whether or not it was playing.
			m_Animation.Blend( inAnimName, 0f, inCrossFade );
		}
		StartCoroutine( StopAnimationDelayed(inAnimName, inCrossFade) );
	}
	
	private IEnumerator StopAnimationDelayed( string inAnimName, float inDelay )
	{
		yield return new WaitForSeconds(inDelay);
		
		m_Animation.Stop( inAnimName );
	}
	
	//####################################################################################
	// CALLBACKS
	//####################################################################################
	private void Awake()
	{
		m_Animation		= this.GetComponentInChildren<Animation>();
		m_AIController	= this.GetComponent<AIController>();
		m_Transform		= this.transform;
	}
	
	
	//####################################################################################
	private	IEnumerator CheckMoveFinished( int inCoroutineID, OnMoveFinishedDelegate inDelegate )
	{
		// TargetReached is not read during the first 2 s after the command.
		yield return new WaitForSeconds( 2f );
		
		while( m_CoroutineID == inCoroutineID )
		{
			if ( m_AIController.TargetReached )
			{
				break;
			}
			yield return null;
		}
		
		// Reached either on arrival or because a newer command changed the ID; only arrival goes
		// on to stop searching and call the delegate.
		if ( m_CoroutineID != inCoroutineID )
		{
			yield break;
		}
		
		m_AIController.CanSearch	= false;
		m_AIController.LookDirection	= m_TargetDir;
		
		if ( inDelegate != null )
		{
			inDelegate();
		}
	}
	
	private IEnumerator LookAtCoroutine( Transform inLookAt, float inDuration, int inCoroutineID )
	{
		m_TargetPos				= Vector3.zero;
		m_AIController.CanSearch	= false;
		m_AIController.CanMove	= false;
		
		float end_time			= Time.time + inDuration;
		// Recomputed each frame so the gaze follows a moving transform until the duration ends or
		// another command increments the ID.
		while( inCoroutineID == m_CoroutineID && Time.time < end_time )
		{
			m_TargetDir	= inLookAt.position - m_Transform.position;
			m_AIController.LookDirection	= m_TargetDir;
			yield return null;
		}
	}
}
