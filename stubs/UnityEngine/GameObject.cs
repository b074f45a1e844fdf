// Stand-in for Unity's GameObject: name, tag, layer, active state and components; runs the component lifecycle through EngineLoop.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Keeps each object's components in a list that starts with its Transform, and adds every new
	/// object to EngineLoop's shared list, which Find and the tag searches scan.
	/// FindGameObjectsWithTag gives an empty array, and FindGameObjectWithTag gives null, for a tag
	/// that matches nothing, unlike Unity, which throws for a tag that is not defined.
	/// CreatePrimitive adds a BoxCollider whatever the shape and sets no mesh on the MeshFilter,
	/// unlike Unity, which gives each primitive its mesh and a matching collider, such as a
	/// SphereCollider for a sphere.
	/// </summary>
	public sealed class GameObject : Object
	{
		internal List<Component> m_Components = new List<Component>();
		internal bool m_ActiveSelf = true;
		internal bool m_DontDestroyOnLoad;
		Transform m_Transform;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			m_Transform = new Transform();
			m_Transform.m_GameObject = this;
			m_Components.Add(m_Transform);
			EngineLoop.s_GameObjects.Add(this);
		}

		public GameObject(string name, params Type[] components) : this(name)
		{
			foreach (Type t in components) AddComponent(t);
		}

		public Transform transform => m_Transform;
		public GameObject gameObject => this;
		public string tag { get; set; } = "Untagged";
		public int layer { get; set; }
		public bool isStatic { get; set; }

		public bool activeSelf => m_ActiveSelf;

		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = m_Transform; t != null; t = t.m_Parent) if (!t.m_GameObject.m_ActiveSelf) return false;
				return !m_Destroyed;
			}
		}

		public void SetActive(bool value)
		{
			if (m_ActiveSelf == value) return;
			bool was = activeInHierarchy;
			m_ActiveSelf = value;
			if (was != activeInHierarchy) EngineLoop.ActiveChanged(this, !was);
		}

		public Animation animation => GetComponent<Animation>();
		public AudioSource audio => GetComponent<AudioSource>();
		public Renderer renderer => GetComponent<Renderer>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(string className)
		{
			Type t = EngineLoop.FindType(className);
			if (t == null) { Debug.LogError("AddComponent: class '" + className + "' not found"); return null; }
			return AddComponent(t);
		}

		public Component AddComponent(Type componentType) => EngineLoop.AddComponent(this, componentType);

		public Component GetComponent(Type type)
		{
			foreach (Component c in m_Components) if (type.IsInstanceOfType(c) && c.IsAlive) return c;
			return null;
		}

		public T GetComponent<T>() where T : Component => GetComponent(typeof(T)) as T;

		public Component GetComponent(string type)
		{
			foreach (Component c in m_Components) if (c.GetType().Name == type && c.IsAlive) return c;
			return null;
		}

		public T[] GetComponents<T>() where T : Component => (T[])Collect(typeof(T), false, true, false);

		public Component GetComponentInChildren(Type type)
		{
			Array a = Collect(type, true, false, true);
			return a.Length > 0 ? (Component)a.GetValue(0) : null;
		}

		public T GetComponentInChildren<T>() where T : Component => GetComponentInChildren(typeof(T)) as T;

		public T[] GetComponentsInChildren<T>() where T : Component => GetComponentsInChildren<T>(false);

		public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component => (T[])Collect(typeof(T), true, includeInactive, false);

		public T GetComponentInParent<T>() where T : Component
		{
			for (Transform t = m_Transform; t != null; t = t.m_Parent)
			{
				if (!t.m_GameObject.activeInHierarchy) continue;
				T c = t.m_GameObject.GetComponent<T>();
				if (c != null) return c;
			}
			return null;
		}

		Array Collect(Type type, bool children, bool includeInactive, bool first)
		{
			List<Component> found = new List<Component>();
			Collect(this, type, children, includeInactive, first, found);
			Array a = Array.CreateInstance(type, found.Count);
			for (int i = 0; i < found.Count; i++) a.SetValue(found[i], i);
			return a;
		}

		static void Collect(GameObject go, Type type, bool children, bool includeInactive, bool first, List<Component> found)
		{
			if (includeInactive || go.activeInHierarchy)
			{
				foreach (Component c in go.m_Components)
				{
					if (!type.IsInstanceOfType(c) || !c.IsAlive) continue;
					found.Add(c);
					if (first) return;
				}
			}
			if (!children) return;
			foreach (Transform t in go.m_Transform.m_Children.ToArray())
			{
				Collect(t.m_GameObject, type, true, includeInactive, first, found);
				if (first && found.Count > 0) return;
			}
		}

		public static GameObject Find(string name)
		{
			bool rooted = name.StartsWith("/");
			if (rooted) name = name.Substring(1);
			int slash = name.IndexOf('/');
			string head = slash < 0 ? name : name.Substring(0, slash);
			foreach (GameObject go in EngineLoop.s_GameObjects.ToArray())
			{
				if (go.name != head || !go.IsAlive || (rooted && go.m_Transform.m_Parent != null)) continue;
				GameObject target = go;
				if (slash >= 0)
				{
					Transform t = go.m_Transform.Find(name.Substring(slash + 1));
					if (t == null) continue;
					target = t.m_GameObject;
				}
				if (target.activeInHierarchy) return target;
			}
			return null;
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			GameObject[] all = FindGameObjectsWithTag(tag);
			return all.Length > 0 ? all[0] : null;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag) =>
			EngineLoop.s_GameObjects.FindAll(go => go.tag == tag && go.activeInHierarchy).ToArray();

		public static GameObject CreatePrimitive(PrimitiveType type)
		{
			GameObject go = new GameObject(type.ToString());
			go.AddComponent<MeshFilter>();
			go.AddComponent<MeshRenderer>();
			go.AddComponent<BoxCollider>();
			return go;
		}

		public void SendMessage(string methodName) => SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
		public void SendMessage(string methodName, object value) => SendMessage(methodName, value, SendMessageOptions.RequireReceiver);

		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool received = EngineLoop.SendMessage(this, methodName, value);
			if (!received && options == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
		{
			bool received = Broadcast(this, methodName, parameter);
			if (!received && options == SendMessageOptions.RequireReceiver) Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
		}

		static bool Broadcast(GameObject go, string methodName, object parameter)
		{
			bool received = EngineLoop.SendMessage(go, methodName, parameter);
			foreach (Transform t in go.m_Transform.m_Children.ToArray()) received |= Broadcast(t.m_GameObject, methodName, parameter);
			return received;
		}
	}
}
