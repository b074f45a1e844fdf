// Stand-in for Unity's player loop: the host and tests call Step to run one frame and Reset to start afresh.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class EngineLoop
	{
		internal static List<GameObject> s_GameObjects = new List<GameObject>();
		internal static List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		static List<WeakReference<Object>> s_Assets = new List<WeakReference<Object>>();
		static List<Coroutine> s_Coroutines = new List<Coroutine>();
		static List<KeyValuePair<Object, double>> s_Destroys = new List<KeyValuePair<Object, double>>();
		static int s_Stamp;
		static Dictionary<Type, Dictionary<string, MethodInfo[]>> s_Methods = new Dictionary<Type, Dictionary<string, MethodInfo[]>>();
		static Dictionary<string, Type> s_Types = new Dictionary<string, Type>();

		#region Frame

		public static void Step(float inDeltaTime)
		{
			Time.Advance(inDeltaTime);
			RunStarts();
			// FixedUpdate runs exactly once per Step whatever inDeltaTime is, where Unity runs it
			// zero or more times per frame in steps of fixedDeltaTime.
			foreach (MonoBehaviour mb in s_Behaviours.ToArray()) if (Updatable(mb)) Call(mb, "FixedUpdate", null);
			Physics.StepTriggers();
			ResumeCoroutines(typeof(WaitForFixedUpdate));
			foreach (MonoBehaviour mb in s_Behaviours.ToArray()) if (Updatable(mb)) Call(mb, "Update", null);
			ResumeCoroutines(null);
			foreach (MonoBehaviour mb in s_Behaviours.ToArray()) if (Updatable(mb)) Call(mb, "LateUpdate", null);
			// OnGUI is called once per Step with no GUI event, where Unity calls it once per
			// event, often several times a frame.
			foreach (MonoBehaviour mb in s_Behaviours.ToArray()) if (Updatable(mb)) Call(mb, "OnGUI", null);
			Application.FinishLevelLoad();
			ResumeCoroutines(typeof(WaitForEndOfFrame));
			ProcessDestroys();
			Input.EndFrame();
		}

		public static void Reset()
		{
			for (int pass = 0; pass < 8 && s_GameObjects.Count > 0; pass++)
			{
				foreach (GameObject go in s_GameObjects.ToArray()) if (!go.m_Destroyed && go.transform.m_Parent == null) DestroyNow(go);
			}
			foreach (GameObject go in s_GameObjects) { go.m_Destroyed = true; foreach (Component c in go.m_Components) c.m_Destroyed = true; }
			foreach (WeakReference<Object> w in s_Assets) if (w.TryGetTarget(out Object o)) o.m_Destroyed = true;
			s_GameObjects.Clear();
			s_Behaviours.Clear();
			s_Assets.Clear();
			s_Coroutines.Clear();
			s_Destroys.Clear();
			Time.ResetTime();
			PlayerPrefs.ClearCache();
			Application.ResetLevels();
			Physics.ResetPhysics();
			Input.ResetTouches();
			Resources.ResetPrefabs();
		}

		static bool Updatable(MonoBehaviour mb) => mb.m_Started && mb.m_Enabled && mb.IsAlive && mb.m_GameObject.activeInHierarchy;

		static void RunStarts()
		{
			for (bool again = true; again;)
			{
				again = false;
				foreach (MonoBehaviour mb in s_Behaviours.ToArray())
				{
					if (mb.m_Started || !mb.m_Awoken || !mb.m_Enabled || !mb.IsAlive || !mb.m_GameObject.activeInHierarchy) continue;
					mb.m_Started = true;
					again = true;
					Call(mb, "Start", null);
				}
			}
		}

		#endregion

		#region Objects

		internal static void RegisterAsset(Object inObject)
		{
			if (s_Assets.Count > 256 && s_Assets.Count % 256 == 0) s_Assets.RemoveAll(w => !w.TryGetTarget(out Object o) || o.m_Destroyed);
			s_Assets.Add(new WeakReference<Object>(inObject));
		}

		internal static Object[] FindObjects(Type inType, bool inIncludeInactive)
		{
			List<Object> found = new List<Object>();
			if (typeof(Component).IsAssignableFrom(inType) || inType == typeof(GameObject) || inType == typeof(Object))
			{
				foreach (GameObject go in s_GameObjects)
				{
					if (!go.IsAlive || (!inIncludeInactive && !go.activeInHierarchy)) continue;
					if (inType.IsInstanceOfType(go)) found.Add(go);
					foreach (Component c in go.m_Components) if (inType.IsInstanceOfType(c) && c.IsAlive) found.Add(c);
				}
			}
			// Live assets of the type are returned as well, whereas Unity's
			// Object.FindObjectsOfType returns no assets.
			foreach (WeakReference<Object> w in s_Assets) if (w.TryGetTarget(out Object o) && !o.m_Destroyed && inType.IsInstanceOfType(o)) found.Add(o);
			Array a = Array.CreateInstance(inType, found.Count);
			for (int i = 0; i < found.Count; i++) a.SetValue(found[i], i);
			return (Object[])a;
		}

		internal static Type FindType(string inName)
		{
			if (s_Types.TryGetValue(inName, out Type t)) return t;
			foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types; }
				foreach (Type c in types)
				{
					if (c != null && c.Name == inName && typeof(Component).IsAssignableFrom(c)) { t = c; break; }
				}
				if (t != null) break;
			}
			return s_Types[inName] = t;
		}

		internal static Component AddComponent(GameObject inObject, Type inType)
		{
			foreach (RequireComponent rc in inType.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (rc.m_Type != null && inObject.GetComponent(rc.m_Type) == null) AddComponent(inObject, rc.m_Type);
			}
			Component c = Create(inObject, inType);
			if (c is MonoBehaviour mb && inObject.activeInHierarchy) Activate(mb);
			return c;
		}

		static Component Create(GameObject inObject, Type inType)
		{
			Component c = (Component)Activator.CreateInstance(inType, true);
			c.m_GameObject = inObject;
			inObject.m_Components.Add(c);
			if (c is MonoBehaviour mb) s_Behaviours.Add(mb);
			return c;
		}

		static void Activate(MonoBehaviour mb)
		{
			if (!mb.m_Awoken)
			{
				mb.m_Awoken = true;
				Call(mb, "Awake", null);
			}
			if (mb.m_Enabled && !mb.m_OnEnableCalled && mb.IsAlive && mb.m_GameObject.activeInHierarchy)
			{
				mb.m_OnEnableCalled = true;
				Call(mb, "OnEnable", null);
			}
		}

		static void Deactivate(MonoBehaviour mb, bool inStopCoroutines)
		{
			if (mb.m_OnEnableCalled)
			{
				mb.m_OnEnableCalled = false;
				Call(mb, "OnDisable", null);
			}
			if (inStopCoroutines) StopCoroutines(mb);
		}

		internal static void EnabledChanged(MonoBehaviour mb)
		{
			if (mb.m_GameObject == null || !mb.IsAlive || !mb.m_GameObject.activeInHierarchy) return;
			if (mb.m_Enabled) Activate(mb);
			else Deactivate(mb, false);
		}

		internal static void ActiveChanged(GameObject inObject, bool inActivated)
		{
			foreach (Component c in inObject.m_Components.ToArray())
			{
				if (!(c is MonoBehaviour mb) || !mb.IsAlive) continue;
				if (inActivated) { if (inObject.activeInHierarchy) Activate(mb); }
				else Deactivate(mb, true);
			}
			foreach (Transform t in inObject.transform.m_Children.ToArray()) if (t.m_GameObject.m_ActiveSelf) ActiveChanged(t.m_GameObject, inActivated);
		}

		internal static void QueueDestroy(Object inObject, float inDelay)
		{
			s_Destroys.Add(new KeyValuePair<Object, double>(inObject, Time.After(Mathf.Max(0f, inDelay))));
		}

		static void ProcessDestroys()
		{
			List<KeyValuePair<Object, double>> due = s_Destroys.FindAll(d => Time.Reached(d.Value));
			s_Destroys.RemoveAll(d => Time.Reached(d.Value));
			foreach (KeyValuePair<Object, double> d in due) if (d.Key) DestroyNow(d.Key);
		}

		internal static void DestroyNow(Object inObject)
		{
			if (inObject is GameObject go)
			{
				if (go.activeInHierarchy) ActiveChanged(go, false);
				DestroyTree(go);
				go.transform.m_Parent?.m_Children.Remove(go.transform);
				go.transform.m_Parent = null;
			}
			else if (inObject is Transform)
			{
				Debug.LogError("Destroying the transform component is not allowed.");
			}
			else if (inObject is Component c)
			{
				if (c is MonoBehaviour mb)
				{
					Deactivate(mb, true);
					if (mb.m_Awoken) Call(mb, "OnDestroy", null);
					Forget(mb);
				}
				c.m_Destroyed = true;
				c.m_GameObject?.m_Components.Remove(c);
			}
			else inObject.m_Destroyed = true;
		}

		static void DestroyTree(GameObject go)
		{
			foreach (Component c in go.m_Components.ToArray())
			{
				if (c is MonoBehaviour mb)
				{
					if (mb.m_Awoken) Call(mb, "OnDestroy", null);
					Forget(mb);
				}
				c.m_Destroyed = true;
			}
			foreach (Transform t in go.transform.m_Children.ToArray()) DestroyTree(t.m_GameObject);
			go.m_Destroyed = true;
			s_GameObjects.Remove(go);
		}

		static void Forget(MonoBehaviour mb)
		{
			StopCoroutines(mb);
			s_Behaviours.Remove(mb);
		}

		internal static void DestroyAllButDontDestroyOnLoad()
		{
			foreach (GameObject go in s_GameObjects.ToArray())
			{
				if (go.transform.m_Parent == null && !go.m_DontDestroyOnLoad && !go.m_Destroyed) DestroyNow(go);
			}
		}

		#endregion

		#region Instantiate

		internal static Object Clone(Object inOriginal, Vector3? inPosition, Quaternion? inRotation)
		{
			if (!inOriginal) throw new ArgumentException("The Object you want to instantiate is null.");
			if (inOriginal is GameObject || inOriginal is Component)
			{
				GameObject src = inOriginal as GameObject ?? ((Component)inOriginal).m_GameObject;
				Dictionary<Object, Object> map = new Dictionary<Object, Object>();
				GameObject clone = CloneTree(src, null, map);
				clone.name = src.name + "(Clone)";
				clone.transform.m_LocalPosition = inPosition ?? src.transform.position;
				clone.transform.m_LocalRotation = inRotation ?? src.transform.rotation;
				clone.transform.m_LocalScale = src.transform.lossyScale;
				foreach (KeyValuePair<Object, Object> p in map)
				{
					if (p.Key is Component && !(p.Key is Transform)) CopyFields(p.Key, p.Value, p.Key.GetType(), map);
				}
				if (clone.activeInHierarchy) ActiveChanged(clone, true);
				return map[inOriginal];
			}
			Object copy = inOriginal.CloneAsset();
			CopyFields(inOriginal, copy, inOriginal.GetType(), null);
			copy.name = inOriginal.name + "(Clone)";
			return copy;
		}

		static GameObject CloneTree(GameObject inSource, Transform inParent, Dictionary<Object, Object> inMap)
		{
			GameObject go = new GameObject(inSource.name);
			go.tag = inSource.tag;
			go.layer = inSource.layer;
			go.isStatic = inSource.isStatic;
			go.m_ActiveSelf = inSource.m_ActiveSelf;
			inMap[inSource] = go;
			inMap[inSource.transform] = go.transform;
			Transform t = go.transform;
			t.m_LocalPosition = inSource.transform.m_LocalPosition;
			t.m_LocalRotation = inSource.transform.m_LocalRotation;
			t.m_LocalScale = inSource.transform.m_LocalScale;
			if (inParent != null) { t.m_Parent = inParent; inParent.m_Children.Add(t); }
			foreach (Component c in inSource.m_Components)
			{
				if (c is Transform || !c.IsAlive) continue;
				Component copy = Create(go, c.GetType());
				if (c is Behaviour b) ((Behaviour)copy).m_Enabled = b.m_Enabled;
				inMap[c] = copy;
			}
			foreach (Transform child in inSource.transform.m_Children) CloneTree(child.m_GameObject, t, inMap);
			return go;
		}

		static readonly HashSet<Type> s_EngineBases = new HashSet<Type> { typeof(Object), typeof(Component), typeof(Behaviour), typeof(MonoBehaviour) };

		static void CopyFields(object inSource, object inTarget, Type inType, Dictionary<Object, Object> inMap)
		{
			for (Type t = inType; t != null && t != typeof(object) && !s_EngineBases.Contains(t); t = t.BaseType)
			{
				bool engine = t.Assembly == typeof(Object).Assembly;
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (engine || Serialized(f)) f.SetValue(inTarget, CopyValue(f.GetValue(inSource), inMap, engine ? -1 : 0));
				}
			}
		}

		static bool Serialized(FieldInfo f)
		{
			if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false)) return false;
			if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) return false;
			return SerializableType(f.FieldType);
		}

		static bool CustomSerializable(Type t) =>
			t.IsDefined(typeof(SerializableAttribute), false) && !t.IsGenericType && !typeof(Delegate).IsAssignableFrom(t) && !(t.Namespace ?? "").StartsWith("System");

		static bool SerializableType(Type t)
		{
			if (t.IsArray) return t.GetArrayRank() == 1 && SerializableType(t.GetElementType());
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return SerializableType(t.GetGenericArguments()[0]);
			return t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)
				|| (t.IsValueType && t.Assembly == typeof(Object).Assembly) || CustomSerializable(t);
		}

		// inDepth < 0: engine state, copied shallowly; else Unity's serialization: custom [Serializable] classes by value, 7 levels deep.
		static object CopyValue(object inValue, Dictionary<Object, Object> inMap, int inDepth)
		{
			if (inValue == null) return null;
			if (inValue is Object o) return inMap != null && inMap.TryGetValue(o, out Object mapped) ? mapped : o;
			Type t = inValue.GetType();
			if (t.IsPrimitive || t.IsEnum || inValue is string) return inValue;
			if (inValue is Array a)
			{
				if (a.Rank != 1) return a.Clone();
				Array copy = Array.CreateInstance(t.GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++) copy.SetValue(CopyValue(a.GetValue(i), inMap, inDepth), i);
				return copy;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList list = (IList)Activator.CreateInstance(t);
				foreach (object e in (IList)inValue) list.Add(CopyValue(e, inMap, inDepth));
				return list;
			}
			if (inDepth < 0 || !CustomSerializable(t)) return inValue;
			if (inDepth >= 7) return null;
			object deep = t.IsValueType ? inValue
				: t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null ? Activator.CreateInstance(t, true)
				: System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
			for (Type b = t; b != null && b != typeof(object); b = b.BaseType)
			{
				foreach (FieldInfo f in b.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (Serialized(f)) f.SetValue(deep, CopyValue(f.GetValue(inValue), inMap, inDepth + 1));
				}
			}
			return deep;
		}

		#endregion

		#region Messages

		static MethodInfo[] Methods(Type inType, string inName)
		{
			if (!s_Methods.TryGetValue(inType, out Dictionary<string, MethodInfo[]> byName)) s_Methods[inType] = byName = new Dictionary<string, MethodInfo[]>();
			if (byName.TryGetValue(inName, out MethodInfo[] found)) return found;
			List<MethodInfo> list = new List<MethodInfo>();
			for (Type t = inType; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name == inName && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition
						&& !list.Exists(x => x.GetBaseDefinition() == m.GetBaseDefinition() || SameSignature(x, m))) list.Add(m);
				}
			}
			return byName[inName] = list.ToArray();
		}

		static bool SameSignature(MethodInfo a, MethodInfo b)
		{
			ParameterInfo[] pa = a.GetParameters(), pb = b.GetParameters();
			return pa.Length == pb.Length && (pa.Length == 0 || pa[0].ParameterType == pb[0].ParameterType);
		}

		static MethodInfo Pick(MethodInfo[] inMethods, object inValue, out bool outWithArg)
		{
			outWithArg = false;
			if (inValue != null)
			{
				foreach (MethodInfo m in inMethods)
				{
					ParameterInfo[] p = m.GetParameters();
					if (p.Length == 1 && p[0].ParameterType.IsInstanceOfType(inValue)) { outWithArg = true; return m; }
				}
			}
			foreach (MethodInfo m in inMethods) if (m.GetParameters().Length == 0) return m;
			return null;
		}

		static void Call(MonoBehaviour mb, string inName, object inValue) => Call(mb, inName, inValue, out bool found);

		static void Call(MonoBehaviour mb, string inName, object inValue, out bool outFound)
		{
			MethodInfo m = Pick(Methods(mb.GetType(), inName), inValue, out bool withArg);
			outFound = m != null;
			if (m == null) return;
			object result;
			try
			{
				result = m.Invoke(mb, withArg ? new[] { inValue } : null);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException ?? e);
				return;
			}
			if (result is IEnumerator routine) StartCoroutine(mb, routine);
		}

		internal static bool SendMessage(GameObject inObject, string inName, object inValue)
		{
			if (!inObject.activeInHierarchy) return false;
			bool received = false;
			foreach (Component c in inObject.m_Components.ToArray())
			{
				if (!(c is MonoBehaviour mb) || !mb.IsAlive) continue;
				Call(mb, inName, inValue, out bool found);
				received |= found;
			}
			return received;
		}

		internal static void SendToAll(string inName, object inValue)
		{
			foreach (MonoBehaviour mb in s_Behaviours.ToArray()) if (mb.IsAlive && mb.m_GameObject.activeInHierarchy) Call(mb, inName, inValue);
		}

		#endregion

		#region Coroutines

		internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator inRoutine)
		{
			if (inRoutine == null) return null;
			if (!mb.IsAlive || !mb.m_GameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + mb.name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine { m_Owner = mb };
			c.m_Stack.Push(inRoutine);
			s_Coroutines.Add(c);
			Resume(c);
			return c;
		}

		static void Resume(Coroutine c)
		{
			while (c.m_Stack.Count > 0)
			{
				bool moved;
				try { moved = c.m_Stack.Peek().MoveNext(); }
				catch (Exception e) { Debug.LogException(e); c.m_Stack.Clear(); break; }
				if (c.m_Done) return;
				if (!moved) { c.m_Stack.Pop(); continue; }
				object y = c.m_Stack.Peek().Current;
				if (y is IEnumerator nested) { c.m_Stack.Push(nested); continue; }
				if (y is Coroutine inner && inner.m_Done) continue;
				c.m_Wait = y;
				c.m_Stamp = s_Stamp;
				c.m_Frame = Time.frameCount;
				if (y is WaitForSeconds w) c.m_WakeTime = Time.After(w.m_Seconds);
				return;
			}
			Finish(c);
		}

		static void Finish(Coroutine c)
		{
			if (c.m_Done) return;
			c.m_Done = true;
			s_Coroutines.Remove(c);
			foreach (Coroutine waiter in s_Coroutines.ToArray()) if (waiter.m_Wait == c && !waiter.m_Done) Resume(waiter);
		}

		static void ResumeCoroutines(Type inPhase)
		{
			int stamp = ++s_Stamp;
			foreach (Coroutine c in s_Coroutines.ToArray())
			{
				if (c.m_Done || c.m_Stamp >= stamp) continue;
				object w = c.m_Wait;
				Type phase = w is WaitForFixedUpdate || w is WaitForEndOfFrame ? w.GetType() : null;
				if (phase != inPhase) continue;
				if (phase == null && !(w is Coroutine) && !(w is AsyncOperation) && c.m_Frame >= Time.frameCount) continue;
				if (w is WaitForSeconds && !Time.Reached(c.m_WakeTime)) continue;
				if (w is Coroutine inner && !inner.m_Done) continue;
				if (w is AsyncOperation op && !op.isDone) continue;
				Resume(c);
			}
		}

		internal static void StopCoroutines(MonoBehaviour mb, string inMethodName = null)
		{
			foreach (Coroutine c in s_Coroutines.ToArray()) if (c.m_Owner == mb && (inMethodName == null || c.m_MethodName == inMethodName)) Finish(c);
		}

		#endregion
	}
}
