// Stand-in for Unity's Component: belongs to one GameObject and forwards lookups to it.
using System;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject m_GameObject;

		internal override bool IsAlive => !m_Destroyed && (m_GameObject == null || !m_GameObject.m_Destroyed);

		public GameObject gameObject => m_GameObject;
		public Transform transform => m_GameObject?.transform;

		public override string name
		{
			get { return m_GameObject != null ? m_GameObject.name : base.name; }
			set { if (m_GameObject != null) m_GameObject.name = value; else base.name = value; }
		}

		/// <summary>
		/// Read-only here; in Unity, Component.tag can also be set, which sets the tag of its
		/// GameObject.
		/// </summary>
		public string tag
		{
			get { return m_GameObject.tag; }
		}

		public Animation animation => GetComponent<Animation>();
		public AudioSource audio => GetComponent<AudioSource>();
		public Camera camera => GetComponent<Camera>();
		public Collider collider => GetComponent<Collider>();
		public Light light => GetComponent<Light>();
		public Renderer renderer => GetComponent<Renderer>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();

		public Component GetComponent(Type type) => m_GameObject.GetComponent(type);
		public T GetComponent<T>() where T : Component => m_GameObject.GetComponent<T>();
		public Component GetComponent(string type) => m_GameObject.GetComponent(type);
		public T[] GetComponents<T>() where T : Component => m_GameObject.GetComponents<T>();
		public Component GetComponentInChildren(Type type) => m_GameObject.GetComponentInChildren(type);
		public T GetComponentInChildren<T>() where T : Component => m_GameObject.GetComponentInChildren<T>();
		public T[] GetComponentsInChildren<T>() where T : Component => m_GameObject.GetComponentsInChildren<T>();
		public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component => m_GameObject.GetComponentsInChildren<T>(includeInactive);
		public T GetComponentInParent<T>() where T : Component => m_GameObject.GetComponentInParent<T>();
	}
}
