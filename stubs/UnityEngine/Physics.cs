// Stand-in for Unity's Physics: ray tests against collider bounds (layer masks, enabled/active colliders) and trigger enter/stay/exit by bounds overlap each frame.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Physics
	{
		public const int DefaultRaycastLayers = ~(1 << 2);
		public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);

		static HashSet<(Collider, Collider)> s_Overlaps = new HashSet<(Collider, Collider)>();

		internal static bool Cast(Ray inRay, float inMaxDistance, int inLayerMask, Collider inIgnore, out RaycastHit outHit)
		{
			outHit = default(RaycastHit);
			bool found = false;
			foreach (Collider c in (Collider[])Object.FindObjectsOfType(typeof(Collider)))
			{
				if (!c.enabled || c == inIgnore || (inIgnore != null && c.gameObject == inIgnore.gameObject) || ((1 << c.gameObject.layer) & inLayerMask) == 0) continue;
				if (inIgnore != null && c.isTrigger) continue;
				if (c.Raycast(inRay, inMaxDistance, out RaycastHit hit) && (!found || hit.distance < outHit.distance))
				{
					outHit = hit;
					found = true;
				}
			}
			return found;
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance = Mathf.Infinity, int layerMask = DefaultRaycastLayers) =>
			Cast(new Ray(origin, direction), distance, layerMask, null, out hitInfo);

		public static bool Raycast(Vector3 origin, Vector3 direction, float distance = Mathf.Infinity, int layerMask = DefaultRaycastLayers) =>
			Cast(new Ray(origin, direction), distance, layerMask, null, out RaycastHit hit);

		public static bool Raycast(Ray ray, float distance = Mathf.Infinity, int layerMask = DefaultRaycastLayers) =>
			Cast(ray, distance, layerMask, null, out RaycastHit hit);

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance = Mathf.Infinity, int layerMask = DefaultRaycastLayers) =>
			Cast(ray, distance, layerMask, null, out hitInfo);

		public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo, int layerMask = DefaultRaycastLayers) =>
			Cast(new Ray(start, end - start), (end - start).magnitude, layerMask, null, out hitInfo);

		internal static void StepTriggers()
		{
			List<Collider> all = new List<Collider>((Collider[])Object.FindObjectsOfType(typeof(Collider)));
			all.RemoveAll(c => !c.enabled);
			List<Bounds> bounds = all.ConvertAll(c => c.bounds);
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < all.Count; i++)
			{
				for (int j = i + 1; j < all.Count; j++)
				{
					Collider a = all[i], b = all[j];
					// Pairs count whenever one is a trigger and their bounds overlap; Unity also
					// needs a Rigidbody on one of them and tests the collider shapes.
					if ((!a.isTrigger && !b.isTrigger) || a.gameObject == b.gameObject || !bounds[i].Intersects(bounds[j])) continue;
					now.Add(a.GetInstanceID() < b.GetInstanceID() ? (a, b) : (b, a));
				}
			}
			HashSet<(Collider, Collider)> before = s_Overlaps;
			s_Overlaps = now;
			foreach ((Collider, Collider) p in now) Send(p, before.Contains(p) ? "OnTriggerStay" : "OnTriggerEnter");
			foreach ((Collider, Collider) p in before) if (!now.Contains(p) && p.Item1 && p.Item2) Send(p, "OnTriggerExit");
		}

		static void Send((Collider, Collider) inPair, string inMessage)
		{
			if (inPair.Item1 && inPair.Item2) EngineLoop.SendMessage(inPair.Item1.gameObject, inMessage, inPair.Item2);
			if (inPair.Item1 && inPair.Item2) EngineLoop.SendMessage(inPair.Item2.gameObject, inMessage, inPair.Item1);
		}

		internal static void ResetPhysics()
		{
			s_Overlaps.Clear();
			gravity = new Vector3(0f, -9.81f, 0f);
		}
	}
}
