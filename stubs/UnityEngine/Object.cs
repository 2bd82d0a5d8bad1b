// Engine stand-in (UnityEngine.Object): the base of every engine object. Stands in for Unity's native object:
// instance ids, names, the "destroyed object equals null" rule, Instantiate (deep copy, see Cloner.cs),
// Destroy (queued to the end of the frame, run by EngineLoop), DontDestroyOnLoad and the Find*ObjectOfType look-ups.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		[NonSerialized] static int nextId = 1;
		[NonSerialized] internal bool destroyed;
		[NonSerialized] internal int instanceId = nextId++;
		string objName = "";

		/// <summary>A component's name is its GameObject's name, as in Unity.</summary>
		public string name
		{
			get
			{
				if (this is Component c && (object)c.attachedGameObject != null) return c.attachedGameObject.name;
				return objName;
			}
			set
			{
				if (this is Component c && (object)c.attachedGameObject != null) c.attachedGameObject.name = value;
				else objName = value ?? "";
			}
		}

		public HideFlags hideFlags { get; set; }

		static bool IsNull(Object o) { return (object)o == null || o.destroyed; }

		public static bool operator ==(Object a, Object b)
		{
			bool an = IsNull(a), bn = IsNull(b);
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !IsNull(o); }
		public override bool Equals(object other)
		{
			if (other == null) return destroyed;
			if (other is Object o) return this == o;
			return false;
		}
		public override int GetHashCode() { return instanceId; }
		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		// ---- creation ----
		public static Object Instantiate(Object original) { return Cloner.Instantiate(original, null, false, default(Vector3), default(Quaternion), false); }
		public static Object Instantiate(Object original, Transform parent) { return Cloner.Instantiate(original, parent, false, default(Vector3), default(Quaternion), false); }
		public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace) { return Cloner.Instantiate(original, parent, instantiateInWorldSpace, default(Vector3), default(Quaternion), false); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Cloner.Instantiate(original, null, true, position, rotation, true); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent) { return Cloner.Instantiate(original, parent, true, position, rotation, true); }
		public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
		public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Instantiate((Object)original, parent); }
		public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object { return (T)Instantiate((Object)original, parent, worldPositionStays); }
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Instantiate((Object)original, position, rotation); }
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object { return (T)Instantiate((Object)original, position, rotation, parent); }

		/// <summary>Copy of a plain asset object (material, texture...): same field values, new identity.</summary>
		internal virtual Object CloneAsset()
		{
			var copy = (Object)MemberwiseClone();
			copy.instanceId = nextId++;
			copy.destroyed = false;
			return copy;
		}

		// ---- destruction ----
		public static void Destroy(Object obj) { Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t)
		{
			if (IsNull(obj)) return;
			EngineLoop.QueueDestroy(obj, t);
		}
		public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }
		/// <summary>
		/// This stub ignores allowDestroyingAssets, so an asset goes to DestroyNow like any other
		/// object, unlike Unity, which refuses to destroy an asset unless this argument is true and
		/// logs an error.
		/// </summary>
		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
		{
			if (IsNull(obj)) return;
			EngineLoop.DestroyNow(obj);
		}

		/// <summary>Keeps the object's root GameObject alive when EngineLoop changes scene.</summary>
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject;
			if ((object)go == null && target is Component c) go = c.attachedGameObject;
			if (IsNull(go)) return;
			// This stub sets the flag on any GameObject, root or child, unlike Unity, which keeps
			// only root GameObjects and warns when given a child.
			go.dontDestroyOnLoad = true;
		}

		// ---- look-ups over live objects ----
		public static Object FindObjectOfType(Type type)
		{
			foreach (var o in EnumerateLive(type, false)) return o;
			return null;
		}
		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }

		/// <summary>Active live GameObjects (or their components) of the given type, in creation order.</summary>
		static IEnumerable<Object> EnumerateLive(Type type, bool includeInactive)
		{
			foreach (var go in EngineLoop.LiveObjectsSnapshot())
			{
				if (go.destroyed || (!includeInactive && !go.activeInHierarchy)) continue;
				if (type.IsAssignableFrom(typeof(GameObject))) { yield return go; continue; }
				foreach (var c in go.components.ToArray())
					if (!c.destroyed && type.IsInstanceOfType(c)) yield return c;
			}
		}
	}

	[Flags]
	public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8, DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61 }
}
