/*
 * Spitting special attack built on BehaviorSpecialBase. Charge stops the charge check and runs
 * AnimateSpit, which plays a start clip and then a finish clip. The projectile is spawned at the
 * head 0.4 s into the finish clip. Recovery then restarts checks after 3 s. TurnOnTarget keeps
 * facing the target while m_IsCharging is true.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BehaviorSpit : BehaviorSpecialBase
{
	
	public	AudioClip[]		m_SpitSoundStart	= null;
	public GameObject		m_Projectile		= null;
	
	public string			m_StartSpit			= "sp_";
	public string			m_FinishSpit		= "sp_";
	public string			m_FailedSpit		= "sp_";
	
	//####################################################################################
	public override void Charge( Transform inTarget )
	{
		base.Charge( inTarget );
		
		m_Target	= inTarget;
		
		StartCoroutine( AnimateSpit() );
	}
	
	private IEnumerator AnimateSpit()
	{
		m_IsCharging	= true;
		m_CanCharge		= false;
		
		StartSpitSound();

		StartCoroutine( TurnOnTarget() );
		
		AnimationState	state_start	= PlayAnimation( m_StartSpit, 0.3f, false, 3 );
		// The wait ends 0.3 s before the start clip does, so the finish clip's 0.3 s crossfade
		// overlaps its end.
		yield return new WaitForSeconds( state_start.length - 0.3f );
		
		// Each death check ends the charge without Recover, so checking is not restarted.
		if ( m_AIController.IsDead )
		{
			m_IsCharging	= false;
			yield break;
		}
		
		AnimationState	state_finish	= PlayAnimation( m_FinishSpit, 0.3f, false, 3 );
		float			anim_dur		= state_finish.length;
		yield return new WaitForSeconds( 0.4f );
		
		if ( m_AIController.IsDead )
		{
			m_IsCharging	= false;
			yield break;
		}
	
		CreateSpit();
		
		// Waits out the rest of the finish clip: a 1.2 s clip spawns at 0.4 s and recovers at 1.2
		// s.
		yield return new WaitForSeconds( anim_dur - 0.4f );
		
		if ( m_AIController.IsDead )
		{
			m_IsCharging	= false;
			yield break;
		}
		
		Recover();
	}
	
	
	private IEnumerator TurnOnTarget()
	{
		while ( m_IsCharging )
		{
			if ( m_AIController.IsDead )
			{
				yield break;
			}
			
			m_AIController.LookDirection	= ( m_Target.position - m_Transform.position ).normalized;
			yield return null;
		}
	}

	private void StartSpitSound()
	{
		if ( null == m_SpitSoundStart || 0 == m_SpitSoundStart.Length )
		{
			return;
		}
		
		int index = Random.Range( 0, m_SpitSoundStart.Length );
		
		AudioSource.PlayClipAtPoint( m_SpitSoundStart[ index ], m_Transform.position );
	}
	
	private void Recover()
	{
		m_IsCharging	= false;
		m_Target		= null;
		
		if ( !m_AIController.IsDead )
		{
			StartChecking( 3f );
		}
	}

	private void CreateSpit()
	{
		ZombieBrain zb = this.GetComponent<ZombieBrain>();
		Instantiate( m_Projectile, zb.GetHeadTransform().position, Quaternion.identity );
	}
}
