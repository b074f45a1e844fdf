/*
 * Base for special attacks that need a clear run at the player. A check coroutine wakes every
 * second and sets m_CanCharge once the target stored by CanCharge is met by every condition: it is
 * the player, it is 5 to 20 units away, it is in front, and nothing is in the way. OnEnable starts
 * this check after 2 s, and subclasses restart it through StartChecking. Charge, StopChecking and
 * OnDisable end it by bumping m_ChargeCheckCoroutineID.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public abstract class BehaviorSpecialBase : MonoBehaviour
{
	protected Transform			m_Transform				= null;
	protected AIController		m_AIController			= null;
	protected Animation			m_Animation				= null;

	protected Transform			m_Target				= null;
	protected bool				m_IsCharging			= false;
	protected bool				m_CanCharge				= false;
	protected bool				m_Checking				= false;
	
	private int					m_ChargeCheckCoroutineID	= 0;
	/// <summary>
	/// Result slot written by FireCollisionRay and read by HandleChargeCheck after yielding on it,
	/// since a coroutine cannot return a value.
	/// </summary>
	private bool				m_HasCollision				= false;
	
	
	private static readonly float	m_MinimalChargeDist		= 5f;
	/// <summary>
	/// Squared bounds compared against sqrMagnitude: 25 and 400, i.e. 5 to 20 units.
	/// </summary>
	private static readonly float	m_MinimalChargeDist2	= m_MinimalChargeDist * m_MinimalChargeDist;
	private static readonly float	m_MaximalChargeDist		= 20f;
	private static readonly float	m_MaximalChargeDist2	= m_MaximalChargeDist * m_MaximalChargeDist;
	
	
	//####################################################################################
	protected virtual void Awake()
	{
		m_AIController	= this.GetComponent<AIController>();
		m_Transform		= this.transform;
		m_Animation		= this.GetComponentInChildren<Animation>();
	}
	
	protected virtual void OnEnable()
	{
		StartChecking(2f);
	}
	
	protected virtual void OnDisable()
	{
		++m_ChargeCheckCoroutineID;
	}
	
	//####################################################################################
	public virtual void	StartChecking( float inAfterTime )
	{
		// Incrementing the ID makes any earlier check loop exit at its next loop test.
		StartCoroutine( HandleChargeCheck(++m_ChargeCheckCoroutineID, inAfterTime) );
	}

	public virtual bool	CanCharge( Transform inTarget )
	{
		m_Target	= inTarget;
		
		// Reports the flag set by the check coroutine; storing the target here is what gives that
		// coroutine something to test.
		return m_CanCharge;
	}

	public virtual bool	IsCharging()
	{
		return m_IsCharging;
	}
	
	public virtual void	Charge( Transform inTarget )
	{
		StopChecking();
	}
	
	//####################################################################################
	protected void StopChecking()
	{
		++m_ChargeCheckCoroutineID;
	}
	
	private IEnumerator HandleChargeCheck( int inCoroutineID, float inAfterTime )
	{
		m_Checking	= true;
		
		// Wait a little:
		if ( inAfterTime > 0f )
		{
			yield return new WaitForSeconds( inAfterTime );
		}
		
		// Coroutine Loop:
		float	next_check	= 1.0f;
		while ( m_ChargeCheckCoroutineID == inCoroutineID )
		{
			yield return new WaitForSeconds( next_check );
			
			// Only Support PlayerStatus.Player currently:
			if ( m_Target == null || m_Target != PlayerStatus.Player.transform )
			{
				continue;
			}
			
			// Distance:
			Vector3	dir			= m_Target.position - m_Transform.position;
			float	sq_mag		= dir.sqrMagnitude;
			
			// Test min :
			if ( sq_mag < m_MinimalChargeDist2 )
			{
				continue;
			}
			
			// Test max:
			if ( sq_mag > m_MaximalChargeDist2 )
			{
				continue;
			}
			
			float	length		= dir.magnitude;
			Vector3	dir_normalized =  dir/length;

			// Angle:
			float	dot			= Vector3.Dot( m_Transform.forward, dir_normalized );
			
			// Test: Is the Target in front of us?:
			if ( dot < 0.7f )
			{
				continue;
			}
			
			// Test: Is there anything in the way:
			yield return StartCoroutine( FireCollisionRay(m_Transform.position + 0.3f*Vector3.up, dir_normalized, 50f, length) );
			if ( m_HasCollision )
			{
				continue;
			}
			
			m_CanCharge	= true;
			
			// Leaving the loop ends checking; m_CanCharge stays true until a subclass clears it.
			break;
		}

		m_Checking	= false;
	}
	
	//####################################################################################
	private IEnumerator FireCollisionRay( Vector3 inOrigin, Vector3 inDirection, float inSpeed, float inMaxDist)
	{
		m_HasCollision	= false;
		
		float	dist_traveled	= 0f;
		Vector3	position		= inOrigin;
		
		while ( dist_traveled < inMaxDist && !m_HasCollision )
		{
			// Each frame tests one segment of speed times frame time, e.g. 50 × 0.02 s = 1 unit,
			// so a 10-unit gap takes about 10 frames.
			float	c_length	= inSpeed * Time.deltaTime;
			m_HasCollision		= Physics.Raycast( position, inDirection, c_length, 12289 );
			if ( m_HasCollision )
			{
				break;
			}
			
			position			+= inDirection * c_length;
			dist_traveled		+= c_length;
			
			yield return null;
		}
	}
	
	
	//####################################################################################
	protected AnimationState PlayAnimation( string inName, float inFadeLen, bool inLoop, int inLayer = 100 )
	{
		if ( null == inName ) 
		{
			Debug.LogError( "PlayAnimation() - CLIP is NULL" ); 
			return null;
		}
		
		AnimationState state	= m_Animation[ inName ];
		if ( state != null )
		{
			state.layer			= inLayer;
			// Non-looping clips use Default wrap; looping ones use ClampForever, which holds the
			// last frame rather than repeating.
			state.wrapMode		= inLoop ? WrapMode.ClampForever : WrapMode.Default;
			if ( !m_Animation.IsPlaying( inName ) )
			{
				m_Animation.CrossFade( inName, inFadeLen );
			}
			else
			{
				// If the clip is already playing, a queued copy is crossfaded in after the others
				// complete, and that copy's state is returned.
				return m_Animation.CrossFadeQueued( inName, inFadeLen, QueueMode.CompleteOthers );
			}
			
			return m_Animation[ inName ];
		}
		
		return null;
	}

    protected void PlayClip(AudioClip inClip) {
		audio.clip	= inClip;
		audio.Play();
	}
}
