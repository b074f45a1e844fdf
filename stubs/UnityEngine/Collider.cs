// Stand-in for Unity's Collider: an axis-aligned box in world space for ray tests and trigger overlap; no dynamics.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }

		public Rigidbody attachedRigidbody
		{
			get
			{
				for (Transform t = transform; t != null; t = t.m_Parent)
				{
					Rigidbody rb = t.m_GameObject.GetComponent<Rigidbody>();
					if (rb != null) return rb;
				}
				return null;
			}
		}

		public virtual Bounds bounds => new Bounds(transform.position, Vector3.zero);

		internal bool Raycast(Ray inRay, float inMaxDistance, out RaycastHit outHit)
		{
			outHit = default(RaycastHit);
			Bounds b = bounds;
			if (b.Contains(inRay.origin) || !b.IntersectRay(inRay, out float distance) || distance > inMaxDistance) return false;
			Vector3 point = inRay.GetPoint(distance), local = point - b.center, normal = Vector3.zero;
			// Unity hits the collider's own shape; here the normal is that of the bounds face the
			// hit lies on.
			float best = -1f;
			for (int i = 0; i < 3; i++)
			{
				float f = b.extents[i] > 0f ? Mathf.Abs(local[i]) / b.extents[i] : 1f;
				if (f > best) { best = f; normal = Vector3.zero; normal[i] = Mathf.Sign(local[i]); }
			}
			outHit = new RaycastHit { m_Collider = this, m_Point = point, m_Normal = normal, m_Distance = distance };
			return true;
		}
	}
}
