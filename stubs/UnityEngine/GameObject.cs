// Engine stand-in (UnityEngine.GameObject): a named node with a Transform and components. Live objects are kept by
// EngineLoop (Find, frames, scene changes); placeholder prefabs from Resources are assets (no lifecycle) until
// instantiated. Active state changes fire OnEnable/OnDisable (and a deferred Awake) through EngineLoop.SyncActive.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		[NonSerialized] internal readonly List<Component> components = new List<Component>();
		[NonSerialized] internal Transform tr;
		/// <summary>True for prefab assets (Resources placeholders) and for clones under construction: no lifecycle.</summary>
		[NonSerialized] internal bool isAsset;
		/// <summary>Whether the behaviours were last told "active" (see EngineLoop.SyncActive).</summary>
		[NonSerialized] internal bool notifiedActive;
		[NonSerialized] internal bool dontDestroyOnLoad;
		/// <summary>A Resources placeholder prefab (or a SpawnRoot template): cloning it fills its empty fields (Cloner).</summary>
		[NonSerialized] internal bool isPlaceholder;
		[NonSerialized] internal bool selfActive = true;
		[NonSerialized] internal string tagValue = "Untagged";
		[NonSerialized] internal int layerValue;

		public GameObject() : this("New Game Object", false) { }
		public GameObject(string name) : this(name, false) { }
		public GameObject(string name, params Type[] components) : this(name, false)
		{
			foreach (var t in components) AddComponent(t);
		}

		internal GameObject(string name, bool asset)
		{
			this.name = name;
			isAsset = asset;
			tr = new Transform();
			tr.attachedGameObject = this;
			components.Add(tr);
			if (!asset)
			{
				EngineLoop.Register(this);
				notifiedActive = true;
			}
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return tr; } }

		// ---- active state ----
		public bool activeSelf { get { return selfActive; } }
		public bool activeInHierarchy
		{
			get
			{
				if (destroyed || isAsset || !selfActive) return false;
				var p = tr.parentTransform;
				return (object)p == null || p.attachedGameObject.activeInHierarchy;
			}
		}
		public void SetActive(bool value)
		{
			if (selfActive == value) return;
			selfActive = value;
			EngineLoop.SyncActive(this);
		}
		[Obsolete("use activeSelf / SetActive")]
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }
		[Obsolete("use SetActive")]
		public void SetActiveRecursively(bool state)
		{
			foreach (var go in EngineLoop.Subtree(this)) go.selfActive = state;
			EngineLoop.SyncActive(this);
		}

		/// <summary>
		/// This stub stores any non-null string as the tag and turns null into "Untagged". Unity
		/// instead rejects a tag that is not defined in the project's tag list and raises a
		/// UnityException.
		/// </summary>
		public string tag { get { return tagValue; } set { tagValue = value ?? "Untagged"; } }
		/// <summary>
		/// This stub stores any int as the layer. Unity only accepts layers 0 to 31 and logs an
		/// error for values outside that range.
		/// </summary>
		public int layer { get { return layerValue; } set { layerValue = value; } }
		public bool isStatic { get; set; }

		// legacy shortcut properties (GetComponent of that type)
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }

		// ---- components ----
		public Component AddComponent(Type componentType)
		{
			if (componentType == typeof(Transform)) return null;
			if (componentType.IsAbstract || !typeof(Component).IsAssignableFrom(componentType))
			{
				Debug.LogError("AddComponent: cannot add " + componentType);
				return null;
			}
			var c = (Component)Activator.CreateInstance(componentType, true);
			return EngineLoop.Attach(this, c);
		}
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		[Obsolete("use AddComponent(Type)")]
		public Component AddComponent(string className)
		{
			var t = EngineLoop.FindType(className, typeof(Component));
			return t == null ? null : AddComponent(t);
		}

		public Component GetComponent(Type type)
		{
			foreach (var c in components) if (!c.destroyed && type.IsInstanceOfType(c)) return c;
			return null;
		}
		public T GetComponent<T>()
		{
			foreach (var c in components) if (!c.destroyed && c is T x) return x;
			return default(T);
		}
		public Component GetComponent(string type)
		{
			foreach (var c in components)
				if (!c.destroyed && (c.GetType().Name == type || c.GetType().FullName == type)) return c;
			return null;
		}

		public Component[] GetComponents(Type type)
		{
			var list = new List<Component>();
			foreach (var c in components) if (!c.destroyed && type.IsInstanceOfType(c)) list.Add(c);
			return list.ToArray();
		}
		public T[] GetComponents<T>()
		{
			var list = new List<T>();
			GetComponents(list);
			return list.ToArray();
		}
		public void GetComponents<T>(List<T> results)
		{
			results.Clear();
			foreach (var c in components) if (!c.destroyed && c is T x) results.Add(x);
		}

		public Component GetComponentInChildren(Type type) { return GetComponentInChildren(type, false); }
		public Component GetComponentInChildren(Type type, bool includeInactive)
		{
			foreach (var go in EngineLoop.Subtree(this))
			{
				if (!includeInactive && !go.activeInHierarchy) continue;
				var c = go.GetComponent(type);
				if (c != null) return c;
			}
			return null;
		}
		public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
		public T GetComponentInChildren<T>(bool includeInactive)
		{
			foreach (var go in EngineLoop.Subtree(this))
			{
				if (!includeInactive && !go.activeInHierarchy) continue;
				var c = go.GetComponent<T>();
				if (c != null) return c;
			}
			return default(T);
		}
		public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }
		public Component[] GetComponentsInChildren(Type type, bool includeInactive)
		{
			var list = new List<Component>();
			foreach (var go in EngineLoop.Subtree(this))
				if (includeInactive || go.activeInHierarchy) list.AddRange(go.GetComponents(type));
			return list.ToArray();
		}
		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			var list = new List<T>();
			GetComponentsInChildren(includeInactive, list);
			return list.ToArray();
		}
		public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
		{
			results.Clear();
			foreach (var go in EngineLoop.Subtree(this))
				if (includeInactive || go.activeInHierarchy)
					foreach (var c in go.components) if (!c.destroyed && c is T x) results.Add(x);
		}
		public void GetComponentsInChildren<T>(List<T> results) { GetComponentsInChildren(false, results); }

		public Component GetComponentInParent(Type type)
		{
			for (var t = tr; (object)t != null; t = t.parentTransform)
			{
				if (!t.attachedGameObject.activeInHierarchy) continue;
				var c = t.attachedGameObject.GetComponent(type);
				if (c != null) return c;
			}
			return null;
		}
		public T GetComponentInParent<T>()
		{
			for (var t = tr; (object)t != null; t = t.parentTransform)
			{
				if (!t.attachedGameObject.activeInHierarchy) continue;
				var c = t.attachedGameObject.GetComponent<T>();
				if (c != null) return c;
			}
			return default(T);
		}
		public T[] GetComponentsInParent<T>() { return GetComponentsInParent<T>(false); }
		public T[] GetComponentsInParent<T>(bool includeInactive)
		{
			var list = new List<T>();
			for (var t = tr; (object)t != null; t = t.parentTransform)
			{
				if (!includeInactive && !t.attachedGameObject.activeInHierarchy) continue;
				list.AddRange(t.attachedGameObject.GetComponents<T>());
			}
			return list.ToArray();
		}

		// ---- messages ----
		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool received = EngineLoop.SendMessageTo(this, methodName, value);
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver! (" + name + ")");
		}

		// ---- look-ups ----
		/// <summary>
		/// Finds an active live object by name, or by a path "a/b/c" (matched against the end of its hierarchy
		/// path; a leading '/' anchors the path at a root).
		/// </summary>
		public static GameObject Find(string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			bool anchored = name.StartsWith("/");
			var parts = name.Trim('/').Split('/');
			foreach (var go in EngineLoop.LiveObjectsSnapshot())
			{
				if (go.destroyed || !go.activeInHierarchy || go.name != parts[parts.Length - 1]) continue;
				var t = go.tr;
				bool ok = true;
				for (int i = parts.Length - 2; i >= 0; i--)
				{
					t = t.parentTransform;
					if ((object)t == null || t.name != parts[i]) { ok = false; break; }
				}
				if (ok && anchored && (object)t.parentTransform != null) ok = false;
				if (ok) return go;
			}
			return null;
		}
		public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
		/// <summary>
		/// A tag that is not defined anywhere gives null in this stub. Unity throws a
		/// UnityException for a tag that is not defined in the project.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag)
		{
			foreach (var go in EngineLoop.LiveObjectsSnapshot())
				if (!go.destroyed && go.activeInHierarchy && go.tagValue == tag) return go;
			return null;
		}
	}

	public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }
}
