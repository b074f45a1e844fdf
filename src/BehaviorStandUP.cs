/*
 * Lets a fallen character get up. CanStandUP decides, with a one-second cache of a yes and a block
 * window set by BlockStandUp. StandUP asks the controller to switch to the Stand state. When that
 * state has an animation, m_IsInProgress is held for its duration so repeated calls are ignored.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BehaviorStandUP : MonoBehaviour
{
	protected Transform					m_Transform		= null;
	protected AIController				m_AIController	= null;

	protected bool						m_IsInProgress	= false;

	protected float						m_CachedStandUPTrue	= 0f;
	protected float						m_BlockStandUp	= 0f;
	
	//####################################################################################
	// CALLBACKS
	//####################################################################################
	private void Awake()
	{
		m_AIController	= this.GetComponent<AIController>();
		m_Transform		= this.transform;
	}
	
	
	//####################################################################################
	// INTERFACE
	//####################################################################################
	public void StandUP()
	{
		if ( m_IsInProgress )
		{
			return;
		}
		
		float		duration;
		bool		hasAnim	= m_AIController.SetHumanState( HumanDefs.HumanState.Stand, out duration );
		if ( hasAnim )
		{
			// StartCoroutine runs up to the first yield at once, so m_IsInProgress is already true
			// when StandUP returns.
			StartCoroutine( FinishStandingUP(duration) );
		}
	}

	private IEnumerator FinishStandingUP( float inDuration )
	{
		m_IsInProgress	= true;
		
		yield return new WaitForSeconds( inDuration );
		
		m_IsInProgress	= false;
	}

	public bool IsInProgress()
	{
		return m_IsInProgress;
	}

	public bool CanStandUP( Transform inTarget )
	{
		// Fast Cache test:
		if ( Time.time <= m_CachedStandUPTrue )
		{
			return true;
		}
		else if ( Time.time <= m_BlockStandUp )
		{
			return false;
		}
		
		// Only stand up if nothing is happening myself
		if ( m_IsInProgress )
		{
			return false;
		}

		// Only Fall:
		if ( m_AIController.HumanState != HumanDefs.HumanState.Fall )
		{
			return false;
		}

		// Holder can support this state?
		if ( !m_AIController.CanHumanTarnsitTo(HumanDefs.HumanState.Stand) )
		{
			return false;
		}
		
		// Not to close to the Target:
		bool	targetNear	= ( inTarget.position - m_Transform.position ).sqrMagnitude > 4f ? true : false;
		if ( !targetNear )
		{
			return false;
		}
		
		// Probability:
		if ( Random.Range( 0.0f , 1.0f ) > 0.005f )
		{
			return false;
		}
		
		// Fast Cache test:
		m_CachedStandUPTrue	= Time.time + 1.0f;

		return true;
	}
	
	public void BlockStandUp( float inBlockTime )
	{
		m_BlockStandUp	= Time.time + inBlockTime;
	}
}
