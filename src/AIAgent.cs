/*
 * Base class for path-following movers. While m_CanSearch holds, Update re-runs SearchPath every
 * m_RepathRate seconds. While m_CanMove holds, FixedUpdate takes the velocity from
 * CalculateVelocity, turns toward m_TargetDirection and moves the body. It moves through the
 * CharacterController if there is one, and otherwise sets the position directly. Here SearchPath,
 * InvalidatePath and OnTargetReached do nothing and CalculateVelocity returns zero, so this class
 * alone stays put; subclasses supply the path and set the target fields.
 */
using UnityEngine;

public class AIAgent : MonoBehaviour
{
	public float m_Speed = 1f;
	public float m_TurningSpeed = 5f;
	public float m_RepathRate = 0.5f;
	public float m_ForwardLook = 1f;
	public float m_PickNextWaypointDistance = 1f;
	public float m_SlowdownDistance = 0.6f;
	public float m_EndReachedDistance = 0.2f;
	public float m_MinMoveScale = 0.05f;
	public bool m_ClosestOnPathCheck = true;
	public bool m_CanMove = true;
	public bool m_CanSearch = true;

	protected Transform m_Transform;
	protected CharacterController m_CharacterController;
	protected Vector3 m_TargetVector;
	protected Vector3 m_TargetDirection;
	protected Vector3 m_TargetPoint;
	protected bool m_TargetReached;
	protected int m_CurrentWaypointIndex;
	private float m_NextRepath;

	public float MaxSpeed
	{
		get { return m_Speed; }
		set { m_Speed = value; }
	}

	public Vector3 TargetVector
	{
		get { return m_TargetVector; }
		set { m_TargetVector = value; }
	}

	public bool TargetReached
	{
		get { return m_TargetReached; }
	}

	protected virtual void Awake()
	{
		m_Transform = transform;
		// A fresh agent's target is the point where it already stands.
		m_TargetVector = m_Transform.position;
		m_CharacterController = GetComponent<CharacterController>();
	}

	protected virtual void Update()
	{
		if (m_CanSearch && Time.time >= m_NextRepath)
		{
			m_NextRepath = Time.time + m_RepathRate;
			SearchPath();
		}
	}

	public virtual void FixedUpdate()
	{
		if (!m_CanMove)
		{
			return;
		}
		Vector3 velocity = CalculateVelocity(GetFeetPosition());
		if (m_TargetDirection != Vector3.zero)
		{
			// The Slerp factor m_TurningSpeed * fixedDeltaTime makes the body turn gradually
			// instead of snapping. A zero direction is skipped because it gives LookRotation
			// nothing to face.
			m_Transform.rotation = Quaternion.Slerp(m_Transform.rotation, Quaternion.LookRotation(m_TargetDirection), m_TurningSpeed * Time.fixedDeltaTime);
		}
		Vector3 step = velocity * Time.fixedDeltaTime;
		if (m_CharacterController != null)
		{
			m_CharacterController.Move(step);
		}
		else
		{
			m_Transform.position += step;
		}
	}

	public virtual void SearchPath()
	{
	}

	public virtual void InvalidatePath()
	{
	}

	public virtual void OnTargetReached()
	{
	}

	protected virtual Vector3 CalculateVelocity(Vector3 currentPosition)
	{
		return Vector3.zero;
	}

	public Vector3 GetFeetPosition()
	{
		return m_Transform.position;
	}

	// The point m_ForwardLook ahead along segment a-b from the point of it nearest to p (in the XZ plane).
	protected Vector3 CalculateTargetPoint(Vector3 p, Vector3 a, Vector3 b)
	{
		// Flattening both ends to p's height keeps the projection and distance in the XZ plane.
		a.y = p.y;
		b.y = p.y;
		Vector3 segment = b - a;
		float length2 = segment.sqrMagnitude;
		// A zero-length segment would divide by zero below, so its start is returned instead.
		if (length2 == 0f)
		{
			return a;
		}
		// Example with m_ForwardLook 1 on segment (0,0,0)-(10,0,0): p at (2,0,1) gives t 0.2,
		// distance 1 and look-ahead 0, so the result is (2,0,0). p at (2,0,0.5) gives look-ahead
		// 0.5, so t becomes 0.25 and the result is (2.5,0,0). The farther p is off the path, the
		// shorter the look-ahead.
		float t = Mathf.Clamp01(Vector3.Dot(p - a, segment) / length2);
		float distance = (a + segment * t - p).magnitude;
		float look_ahead = Mathf.Clamp(m_ForwardLook - distance, 0f, m_ForwardLook);
		return a + segment * Mathf.Clamp01(t + look_ahead / Mathf.Sqrt(length2));
	}

	/// <summary>
	/// Leaves out the square root, so compare the result against squared distances.
	/// </summary>
	protected float XZSqrMagnitude(Vector3 a, Vector3 b)
	{
		float dx = b.x - a.x;
		float dz = b.z - a.z;
		return dx * dx + dz * dz;
	}
}
