using UnityEngine;
using System.Collections.Generic;

public class BehaviorJump : MonoBehaviour {

	protected Transform			m_Transform		= null;
	protected AIController		m_AIController	= null;
	
	protected float				m_CachedCanJumpTrue		= 0f;
	protected float				m_CachedCanJumpFalse	= 0f;
	protected HumanDefs.JumpStateInfo	m_CachedJumpState		= null;
	
	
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
	public bool IsJumping()
	{
		return m_AIController.GetSelectedJumpingState() != null;
	}
	
	public bool Canjump( Transform inTarget )
	{
		// Fast Cache test:
		if ( Time.time <= m_CachedCanJumpTrue )
		{
			return true;
		}
		else if ( Time.time <= m_CachedCanJumpFalse )
		{
			return false;
		}

		m_CachedJumpState = null;
		
		// Only jump if we're not in a state:
		if ( !m_AIController.CanJump || !m_AIController.CanMove )
		{
			return false;
		}
			
		Vector3 pos		= m_Transform.position;
		Vector3 targ	= inTarget.position;
		
		// The Target has to be on the same plate:
		if ( Mathf.Abs( targ.y - pos.y ) > 0.2f )
		{
			return false;
		}
		
		// Get the Direction to the Target and the distance:
		Vector3 dir		= targ - pos;
		float distance	= dir.magnitude;
		
		dir /= distance;
		
		float dot	= Vector3.Dot( m_Transform.forward, dir );
		if ( dot < 0.9f )
		{
			return false;
		}
		
		// Find possible jumps to use:
		List<HumanDefs.JumpStateInfo>	possible_jumps = new List<HumanDefs.JumpStateInfo>();
		
		foreach ( HumanDefs.JumpStateInfo jsi in m_AIController.JumpStates )
		{
			float len	= jsi.m_JumpDistance * 0.8f;
			
			if ( Common.IsNear(distance*distance, len*len, 4.0f) )
			{
				possible_jumps.Add( jsi );
			}
		}
		
		// Any possible JumpStates?
		if ( possible_jumps.Count == 0 )
		{
			return false;
		}
		
		float dice	= Random.Range( 0f, 1f );
		possible_jumps.RemoveAll( 
			( HumanDefs.JumpStateInfo jsi ) => ( dice > jsi.m_Probability ) );	
		
		// Any Prob fits?
		if ( possible_jumps.Count == 0 )
		{
			m_CachedCanJumpFalse = Time.time + 2f;
			return false;
		}
		
		// Select a random one:
		m_CachedJumpState		= possible_jumps[ Random.Range(0, possible_jumps.Count) ];
		
		// Final Test with raycast if we hit something in the way.
		Ray ray	= new Ray( pos + Vector3.up*0.1f, dir );
		
		RaycastHit info;
		bool hit_something	= Physics.Raycast( ray, out info, m_CachedJumpState.m_JumpDistance
										, 3161601 );
		
		if ( hit_something )
		{
			return false;
		}
		m_CachedCanJumpTrue = Time.time + 1.0f;
		return true;
	}
	
	public void JumpAtTarget( Transform inTarget )
	{
		m_AIController.Jump( inTarget, (inTarget.position-m_Transform.position).normalized, m_CachedJumpState );
	}

}
