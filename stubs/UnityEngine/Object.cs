// Stand-in for Unity's Object: name, instance id, Unity's null semantics for destroyed objects, Destroy/Instantiate/Find.
using System;

namespace UnityEngine
{
	public class Object
	{
		static int s_NextID;
		string m_Name;
		internal bool m_Destroyed;
		int m_InstanceID = ++s_NextID;

		public Object()
		{
			if (!(this is GameObject) && !(this is Component)) EngineLoop.RegisterAsset(this);
		}

		/// <summary>
		/// Reading a destroyed object's name works here; Unity throws for it.
		/// </summary>
		public virtual string name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		public int GetInstanceID() => m_InstanceID;

		internal Object CloneAsset()
		{
			Object copy = (Object)MemberwiseClone();
			copy.m_InstanceID = ++s_NextID;
			EngineLoop.RegisterAsset(copy);
			return copy;
		}

		internal virtual bool IsAlive => !m_Destroyed;

		static bool IsNull(Object o) => ReferenceEquals(o, null) || !o.IsAlive;

		public static implicit operator bool(Object o) => !IsNull(o);

		public static bool operator ==(Object a, Object b)
		{
			bool an = IsNull(a), bn = IsNull(b);
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) => !(a == b);

		public override bool Equals(object o) => o is Object other ? this == other : (o == null && IsNull(this));

		public override int GetHashCode() => m_InstanceID;

		public override string ToString() => (name ?? "") + " (" + GetType().FullName + ")";

		public static void Destroy(Object obj) => Destroy(obj, 0f);

		public static void Destroy(Object obj, float t)
		{
			if (!IsNull(obj)) EngineLoop.QueueDestroy(obj, t);
		}

		public static void DestroyImmediate(Object obj)
		{
			if (!IsNull(obj)) EngineLoop.DestroyNow(obj);
		}

		/// <summary>
		/// For a child, this marks its root; Unity only warns and keeps nothing for non-root
		/// objects.
		/// </summary>
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) go.transform.root.gameObject.m_DontDestroyOnLoad = true;
		}

		public static Object FindObjectOfType(Type type)
		{
			Object[] all = FindObjectsOfType(type);
			return all.Length > 0 ? all[0] : null;
		}

		public static Object[] FindObjectsOfType(Type type) => EngineLoop.FindObjects(type, false);

		public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));

		public static T[] FindObjectsOfType<T>() where T : Object => (T[])FindObjectsOfType(typeof(T));

		public static Object Instantiate(Object original) => EngineLoop.Clone(original, null, null);

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => EngineLoop.Clone(original, position, rotation);

		public static T Instantiate<T>(T original) where T : Object => (T)EngineLoop.Clone(original, null, null);
	}
}
