// Stand-in for UFPS's vp_Spring: a damped spring pulling a Vector3 state toward its rest state, written to a transform each step.
using UnityEngine;

public class vp_Spring
{
	public enum TransformType
	{
		Position,
		PositionAdditive,
		Rotation,
		/// <summary>
		/// No Scale or ScaleAdditive types here, which UFPS's vp_Spring also offers.
		/// </summary>
		RotationAdditive
	}

	public Vector3 State = Vector3.zero;
	public Vector3 RestState = Vector3.zero;
	public Vector3 Stiffness = new Vector3(0.5f, 0.5f, 0.5f);
	public Vector3 Damping = new Vector3(0.75f, 0.75f, 0.75f);
	public float MinVelocity = 0.0000001f;
	public Vector3 MinState = new Vector3(-10000, -10000, -10000);
	public Vector3 MaxState = new Vector3(10000, 10000, 10000);

	protected Vector3 m_Velocity = Vector3.zero;
	protected Transform m_Transform;
	protected TransformType m_Type;

	public vp_Spring(Transform inTransform, TransformType inType)
	{
		m_Transform = inTransform;
		m_Type = inType;
	}

	public void FixedUpdate()
	{
		m_Velocity += Vector3.Scale(RestState - State, Stiffness);
		// Velocity is not capped here; UFPS's vp_Spring also clamps its magnitude to a MaxVelocity
		// field.
		m_Velocity = Vector3.Scale(m_Velocity, Damping);
		if(m_Velocity.sqrMagnitude < MinVelocity * MinVelocity)
			m_Velocity = Vector3.zero;
		State += m_Velocity;
		State = new Vector3(Mathf.Clamp(State.x, MinState.x, MaxState.x), Mathf.Clamp(State.y, MinState.y, MaxState.y), Mathf.Clamp(State.z, MinState.z, MaxState.z));

		if(m_Transform == null)
			return;
		switch(m_Type)
		{
			case TransformType.Position: m_Transform.localPosition = State; break;
			case TransformType.PositionAdditive: m_Transform.localPosition += State; break;
			case TransformType.Rotation: m_Transform.localEulerAngles = State; break;
			case TransformType.RotationAdditive: m_Transform.localEulerAngles += State; break;
		}
	}

	public void AddForce(Vector3 inForce)
	{
		m_Velocity += inForce;
	}

	public void AddForce(float x, float y, float z)
	{
		AddForce(new Vector3(x, y, z));
	}

	public void Stop()
	{
		m_Velocity = Vector3.zero;
	}
}
