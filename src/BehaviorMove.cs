/*
 * Wraps the AIController's pathing target for other behaviours, switching to running for far
 * targets and calling an optional delegate once the target is reached. Update checks the delegate
 * only after a 2 s grace period and only while TargetReached is true, and calls it at most once.
 */
using UnityEngine;

[RequireComponent(typeof(Seeker))]
[RequireComponent(typeof(FunnelModifier))]
public class BehaviorMove : MonoBehaviour
{
	public delegate void OnMoveFinishedDelegate();
	
	protected AIController	m_AIController	= null;
	protected Transform		m_Transform		= null;
    /// <summary>
    /// Square of m_StartRunningDistance, computed once in Awake; later edits to the public field do
    /// not update it.
    /// </summary>
    protected float m_StartRunningDistance2;
	
	public float		m_StartRunningDistance	= 10f;
	
	protected OnMoveFinishedDelegate m_OnMoveFinished = null;
	protected float	m_MoveFinishedCheckTime	= 0f;
	
	public Transform TargetTransform {
		get { return m_AIController.TargetTransform; }
		set { m_AIController.TargetTransform = value; }
	}
	
	public Vector3 TargetVector {
		get { return m_AIController.TargetVector; }
	}
	
	public void SetNewTargetVector( Vector3 inVector, OnMoveFinishedDelegate inDelegate = null ) {
		inVector	= CheckDistanceAndCorretMoveStyle( inVector );
		
		// Movement stays disabled while attacking; a null delegate here clears any pending one.
		m_AIController.CanMove	= !m_AIController.IsAttacking;
		m_AIController.SetNewTargetVector( inVector );
		m_OnMoveFinished	= inDelegate;
		m_MoveFinishedCheckTime	= Time.time + 2f;
	}
	
	public void UpdateTargetVector( Vector3 inVector, OnMoveFinishedDelegate inDelegate = null ) {
		inVector	= CheckDistanceAndCorretMoveStyle( inVector );
		
		m_AIController.CanMove	= !m_AIController.IsAttacking && !m_AIController.IsMoveBlocked;
		m_AIController.UpdateTargetVector( inVector );
		if ( inDelegate != null )
		{
			m_OnMoveFinished	= inDelegate;
			m_MoveFinishedCheckTime	= Time.time + 2f;
		}
	}
	
	
	Vector3 CheckDistanceAndCorretMoveStyle( Vector3 inVector )
	{
		if ( m_AIController.CanRun && m_AIController.MovementStyle != AIController.EMovementStyle.Run )
		{
			float sq_dist	= (inVector-m_Transform.position).sqrMagnitude;
			// Squared distances avoid a square root. With the default 10 the threshold is 100, so
			// a target 12 units away (144) switches to Run; nothing here switches back.
			if ( sq_dist > m_StartRunningDistance2 )
			{
				m_AIController.MovementStyle	= AIController.EMovementStyle.Run;
			}
		}
		
		return inVector;
	}

	public bool CanMove {
		// Maps to the controller's CanSearch flag, not its CanMove flag.
		get { return m_AIController.CanSearch; }
		set { m_AIController.CanSearch = value; }
	}
	
	public bool TargetReached {
		get { return m_AIController.TargetReached; }
	}
	
	private void Awake()
	{
		m_AIController	= this.GetComponent<AIController>();
		m_Transform		= this.transform;
		
		m_StartRunningDistance2 = m_StartRunningDistance * m_StartRunningDistance;
	}
	
	private void Update()
	{
		if ( m_OnMoveFinished != null && Time.time >= m_MoveFinishedCheckTime && m_AIController.TargetReached )
		{
			// Cleared before the call so the delegate can install a new one without it being wiped
			// afterwards.
			OnMoveFinishedDelegate finished	= m_OnMoveFinished;
			m_OnMoveFinished	= null;
			finished();
		}
	}
	
}
