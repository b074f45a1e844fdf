// Stand-in for Unity's CharacterController: Move moves the transform, stopped by other (non-trigger) colliders along each axis; grounded when stopped below.
namespace UnityEngine
{
	public class CharacterController : Collider
	{
		public Vector3 center { get; set; } = Vector3.zero;
		public float height { get; set; } = 2f;
		/// <summary>
		/// These are read-only here with fixed values. In Unity, radius and stepOffset can be set,
		/// and Move climbs steps up to stepOffset high, which this stub never does.
		/// </summary>
		public float radius { get; } = 0.5f;
		public float stepOffset { get; } = 0.3f;
		public bool isGrounded { get; private set; }

		Vector3 Extents
		{
			get
			{
				Vector3 s = transform.lossyScale;
				float r = radius * Mathf.Max(Mathf.Abs(s.x), Mathf.Abs(s.z));
				return new Vector3(r, Mathf.Max(height * 0.5f, radius) * Mathf.Abs(s.y), r);
			}
		}

		public override Bounds bounds => new Bounds(transform.TransformPoint(center), Extents * 2f);

		public CollisionFlags Move(Vector3 motion)
		{
			CollisionFlags flags = CollisionFlags.None;
			Vector3 flat = new Vector3(motion.x, 0f, motion.z);
			if (flat.sqrMagnitude > 0f) flat = Sweep(flat, Extents.x, CollisionFlags.Sides, ref flags);
			transform.position += flat;
			Vector3 vertical = new Vector3(0f, motion.y, 0f);
			if (motion.y != 0f) vertical = Sweep(vertical, Extents.y, motion.y < 0f ? CollisionFlags.Below : CollisionFlags.Above, ref flags);
			transform.position += vertical;
			isGrounded = (flags & CollisionFlags.Below) != 0;
			return flags;
		}

		Vector3 Sweep(Vector3 inMotion, float inExtent, CollisionFlags inFlag, ref CollisionFlags ioFlags)
		{
			float length = inMotion.magnitude;
			Ray ray = new Ray(bounds.center, inMotion);
			if (!Physics.Cast(ray, length + inExtent + 0.01f, Physics.DefaultRaycastLayers, this, out RaycastHit hit)) return inMotion;
			ioFlags |= inFlag;
			gameObject.SendMessage("OnControllerColliderHit", new ControllerColliderHit(hit, inMotion), SendMessageOptions.DontRequireReceiver);
			return ray.direction * Mathf.Max(0f, hit.distance - inExtent);
		}

		public bool SimpleMove(Vector3 speed)
		{
			Move((speed + Physics.gravity) * Time.deltaTime);
			return isGrounded;
		}
	}
}
