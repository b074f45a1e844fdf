using UnityEngine;

/// <summary>
/// Generate object and push it in a random direction.
/// </summary>
public class Emitter : EmitterBase
{
	/// <summary>
	/// Applied to objects emitted
	/// </summary>
	public Vector3 m_RandomizeDirection;
	
	/// <summary>
	/// Applied to objects emitted
	/// </summary>
	public Vector3 m_RandomizeRotation;
	
	public Vector3 m_ForceDirection = new Vector3( 0.0f, 0.0f, 5.0f );
	public Vector3 m_ForceRotation = Vector3.zero;
	
	protected override void OnObjectInstantiated( GameObject inGameObject )
	{
	}
	
	/// <summary>
	/// EmitterBase
	/// </summary>
	/// <param name="inGameObject"></param>
	protected override void OnObjectSpawned( GameObject inGameObject )
	{
		// Random Direction
		Vector3 randomedDirection = new Vector3(
			Random.Range( -0.5f * m_RandomizeDirection.x, 0.5f * m_RandomizeDirection.x ),
			Random.Range( -0.5f * m_RandomizeDirection.y, 0.5f * m_RandomizeDirection.y ),
			Random.Range( -0.5f * m_RandomizeDirection.z, 0.5f * m_RandomizeDirection.z ) );
		Vector3 randomedRotation = new Vector3(
			Random.Range( -0.5f * m_RandomizeRotation.x, 0.5f * m_RandomizeRotation.x ),
			Random.Range( -0.5f * m_RandomizeRotation.y, 0.5f * m_RandomizeRotation.y ),
			Random.Range( -0.5f * m_RandomizeRotation.z, 0.5f * m_RandomizeRotation.z ) );
		
		// Apply foce
		Rigidbody rigidBody = inGameObject.rigidbody;
		if( rigidBody )
		{
			rigidBody.AddForce(
				m_ForceDirection + randomedDirection,
				ForceMode.VelocityChange );
			rigidBody.AddTorque(
				m_ForceRotation + randomedRotation,
				ForceMode.VelocityChange );
		}
	}
}
