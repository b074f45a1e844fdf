/*
 * AttackTarget sets the controller's attack flag and starts a coroutine that turns the agent
 * toward the target every half second. Each call increments m_CoroutineID, so any older coroutine
 * exits at its next loop check.
 */
using UnityEngine;
using System.Collections;

public class BehaviorAttack : MonoBehaviour 
{
 	protected Transform m_AttackTarget = null;
	protected Transform m_Transform;
  	protected AIController m_AIController;
	private int m_CoroutineID = 0;
		
	void Awake()
	{
        m_AIController = GetComponent<AIController>();
        m_Transform = transform;
	}
	
	public bool IsAttacking()
	{
		return m_AIController.IsAttacking;
	}
	
	public void AttackTarget( Transform inTarget )
	{
		m_AIController.Attack = inTarget != null;
		m_AttackTarget = inTarget;
		if( inTarget != null )
		{
			StartCoroutine( UpdateRotation( ++m_CoroutineID ) );
		}
		else
		{
			// A null target only bumps the id, which stops the running coroutine.
			++m_CoroutineID;
		}
		
	}

    private IEnumerator UpdateRotation(int inCourutineID)
    {
        while (m_CoroutineID == inCourutineID)
        {
            if (m_AttackTarget != null)
            {
                Vector3 look_dir = m_Transform.forward;
                Vector3 target_dir = (m_AttackTarget.position - m_Transform.position).normalized;
                // Turns only when the facing is off by enough that the dot product falls below
                // 0.98.
                if (Vector3.Dot(look_dir, target_dir) < 0.98f)
                {
                    m_AIController.LookDirection = target_dir;
                }
            }
            yield return new WaitForSeconds(0.5f);
            // Runs after every wait, so a stopped coroutine still clears LookDirection one last
            // time.
            m_AIController.LookDirection = Vector3.zero;
        }
    }
}
