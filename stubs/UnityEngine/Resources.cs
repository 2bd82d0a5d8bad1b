// Engine stand-in (UnityEngine.Resources, TextAsset, ResourceRequest): text assets are read from the resource folder
// (EngineLoop.ResourcesRoot, default src/Resources found upward from the current directory), trying the path as given
// and with the usual text-asset extensions. A path with no file gives a placeholder prefab: a GameObject asset named
// after the path's last part, carrying the game MonoBehaviour of that name when one exists and the components that the
// prefab table's resources rows (EngineLoop.PrefabResource) name for that path (a renderer with a blank material; see
// Cloner for how instantiating it fills its fields), or a blank asset of the type that such a row names (Material), as
// an untyped load gives it. Other asset types (textures, clips...) are blank objects of that type.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
	public static class Resources
	{
		static readonly string[] extensions = { "", ".txt", ".bytes", ".json", ".csv", ".xml", ".tsv", ".yaml", ".html", ".htm", ".fnt", ".md" };
		static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

		internal static void ClearCache() { cache.Clear(); }

		public static Object Load(string path) { return Load(path, typeof(Object)); }
		public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

		public static Object Load(string path, Type systemTypeInstance)
		{
			if (path == null) return null;
			path = path.Replace('\\', '/').Trim().TrimStart('/');
			var type = systemTypeInstance ?? typeof(Object);
			string key = type.FullName + "|" + path;
			if (cache.TryGetValue(key, out var hit) && hit != null) return hit;

			Object result = null;
			string last = path.Substring(path.LastIndexOf('/') + 1);
			if (type.IsAssignableFrom(typeof(TextAsset)))
			{
				string file = FindFile(path);
				if (file != null) result = new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileNameWithoutExtension(file) };
			}
			if (result == null)
			{
				// a resources row that names an asset type (Material): the path's placeholder is a blank asset of that type
				foreach (var name in EngineLoop.PrefabResource?.Invoke(path) ?? new string[0])
				{
					var asset = EngineLoop.FindType(name, typeof(Object));
					if (asset != null && !typeof(Component).IsAssignableFrom(asset) && type.IsAssignableFrom(asset)) type = asset;
				}
				if (type.IsAssignableFrom(typeof(GameObject)))
					result = Placeholder(path, last);
				else if (typeof(Component).IsAssignableFrom(type))
				{
					var go = Placeholder(path, last);
					result = go.GetComponent(type);
					if (result == null && !type.IsAbstract) result = EngineLoop.Attach(go, (Component)Activator.CreateInstance(type, true));
				}
				else if (typeof(Object).IsAssignableFrom(type) && !type.IsAbstract && type != typeof(TextAsset)
					&& type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
				{
					result = (Object)Activator.CreateInstance(type, true);
					result.name = last;
				}
			}
			if (result != null) cache[key] = result;
			return result;
		}

		/// <summary>The placeholder prefab for a path (one per path): not live, so it gets no Awake until instantiated.</summary>
		static GameObject Placeholder(string path, string last)
		{
			string key = "placeholder|" + path;
			if (cache.TryGetValue(key, out var hit) && hit is GameObject g && g != null) return g;
			var go = new GameObject(last, true) { isPlaceholder = true };
			var t = EngineLoop.FindType(last, typeof(MonoBehaviour));
			if (t != null) EngineLoop.Attach(go, (Component)Activator.CreateInstance(t, true));
			foreach (var name in EngineLoop.PrefabResource?.Invoke(path) ?? new string[0])
			{
				var extra = EngineLoop.FindType(name, typeof(Component));
				if (extra == null || go.GetComponent(extra) != null) continue;
				var added = EngineLoop.Attach(go, (Component)Activator.CreateInstance(extra, true));
				// missing art is a blank placeholder: a renderer that the prefab holds has a blank material
				if (added is Renderer renderer) renderer.sharedMaterial = new Material { name = last };
			}
			cache[key] = go;
			return go;
		}

		static string FindFile(string path)
		{
			string root = EngineLoop.ResourcesRoot;
			if (string.IsNullOrEmpty(root) || path.Length == 0) return null;
			foreach (var ext in extensions)
			{
				var p = Path.Combine(root, path + ext);
				if (File.Exists(p)) return p;
			}
			return null;
		}

		public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }
		public static ResourceRequest LoadAsync(string path, Type type)
		{
			var r = new ResourceRequest { asset = Load(path, type) };
			r.Complete();
			return r;
		}

		public static AsyncOperation UnloadUnusedAssets()
		{
			var op = new AsyncOperation();
			op.Complete();
			return op;
		}

		public static void UnloadAsset(Object assetToUnload) { }
	}

	public class ResourceRequest : AsyncOperation
	{
		public Object asset { get; internal set; }
	}

	/// <summary>A text file asset: its text and raw bytes; ToString() is the text, as in Unity.</summary>
	public class TextAsset : Object
	{
		readonly byte[] data;
		string textCache;

		public TextAsset() : this("") { }
		public TextAsset(string text) { textCache = text ?? ""; data = Encoding.UTF8.GetBytes(textCache); }
		internal TextAsset(byte[] bytes) { data = bytes ?? new byte[0]; }

		public string text
		{
			get
			{
				if (textCache == null)
				{
					int skip = data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF ? 3 : 0;
					textCache = Encoding.UTF8.GetString(data, skip, data.Length - skip);
				}
				return textCache;
			}
		}
		public byte[] bytes { get { return (byte[])data.Clone(); } }
		public long dataSize { get { return data.Length; } }
		public override string ToString() { return text; }
	}
}
