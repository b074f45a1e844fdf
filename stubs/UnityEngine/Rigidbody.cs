// Stand-in for Unity's Rigidbody: keeps its values; forces change velocity only (no simulation moves the body).
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public Vector3 angularVelocity { get; set; }
		public float mass { get; } = 1f;
		public bool isKinematic { get; }

		Vector3 Change(Vector3 inForce, ForceMode inMode)
		{
			switch (inMode)
			{
				case ForceMode.Impulse: return inForce / mass;
				case ForceMode.VelocityChange: return inForce;
				default: return inForce / mass * Time.fixedDeltaTime;
			}
		}

		public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force) => velocity += Change(force, mode);

		/// <summary>
		/// The position is ignored here; Unity also adds torque about the center of mass.
		/// </summary>
		public void AddForceAtPosition(Vector3 force, Vector3 position) => velocity += Change(force, ForceMode.Force);

		public void AddTorque(Vector3 torque, ForceMode mode = ForceMode.Force) => angularVelocity += Change(torque, mode);
	}
}
