// Engine stand-in (UnityEngine): SystemInfo (from the host machine), QualitySettings, Gizmos and GUI (draw
// nothing; GUI buttons are never pressed), AssetBundle, Caching, Handheld.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public enum DeviceType { Unknown, Handheld, Console, Desktop }

	public static class SystemInfo
	{
		public const string unsupportedIdentifier = "n/a";

		// Megabytes of memory the host reports to the runtime.
		public static int systemMemorySize => (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024L * 1024L));
		// No graphics device: no video memory.
		public static int graphicsMemorySize => 0;
		public static int processorCount => Environment.ProcessorCount;
		/// <summary>
		/// Gives the process architecture name, unlike Unity, which names the processor model.
		/// </summary>
		public static string processorType => System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString();
		/// <summary>
		/// Always 0, where Unity reports the clock speed in MHz.
		/// </summary>
		public static int processorFrequency => 0;
		public static string operatingSystem => System.Runtime.InteropServices.RuntimeInformation.OSDescription;
		public static string deviceModel => "PC";
		public static string deviceName => Environment.MachineName;
		public static DeviceType deviceType => DeviceType.Desktop;
		public static string graphicsDeviceName => "Null Device";
		public static string graphicsDeviceVendor => "";
		public static string graphicsDeviceVersion => "NULL 1.0 [1.0]";
		public static int graphicsShaderLevel => 0;
		public static bool supportsImageEffects => false;
		public static bool supportsRenderTextures => false;
		public static bool supportsShadows => false;
		public static bool supportsVibration => false;
		public static bool supportsAccelerometer => false;
		public static bool supportsGyroscope => false;
		public static bool supportsLocationService => false;
		public static int maxTextureSize => 4096;

		// Stable for one machine and user: a hash of the machine and user names.
		public static string deviceUniqueIdentifier
		{
			get
			{
				using (var sha = System.Security.Cryptography.SHA1.Create())
				{
					byte[] h = sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
					return BitConverter.ToString(h).Replace("-", "").ToLowerInvariant();
				}
			}
		}
	}

	public enum AnisotropicFiltering { Disable, Enable, ForceEnable }

	public static class QualitySettings
	{
		private static readonly string[] s_Names = { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
		private static int s_Level = 5;
		public static string[] names => (string[])s_Names.Clone();
		public static int vSyncCount { get; set; } = 1;
		public static int antiAliasing { get; set; }
		public static int pixelLightCount { get; set; } = 4;
		public static int masterTextureLimit { get; set; }
		public static float shadowDistance { get; set; } = 150f;
		public static float lodBias { get; set; } = 2f;
		public static int maximumLODLevel { get; set; }
		public static bool softParticles { get; set; }
		public static AnisotropicFiltering anisotropicFiltering { get; set; }
		public static int maxQueuedFrames { get; set; } = 2;
	}

	public static class Gizmos
	{
		public static Color color { get; set; } = Color.white;
		public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
		public static void DrawSphere(Vector3 center, float radius) { }
		public static void DrawWireSphere(Vector3 center, float radius) { }
	}

	public class GUIContent
	{
		public string text { get; set; } = "";
		public Texture image { get; set; }
		public string tooltip { get; set; } = "";
		public GUIContent() { }
		public GUIContent(string text) { this.text = text; }
		public GUIContent(Texture image) { this.image = image; }
		public GUIContent(string text, Texture image) { this.text = text; this.image = image; }
		/// <summary>
		/// Builds a new instance on each read, unlike Unity, which shares one static instance.
		/// </summary>
		public static GUIContent none => new GUIContent("");
	}

	public class GUIStyle
	{
		public string name { get; set; } = "";
		public Font font { get; set; }
		public int fontSize { get; set; }
		public FontStyle fontStyle { get; set; }
		public TextAnchor alignment { get; set; }
		public bool wordWrap { get; set; }
		public bool richText { get; set; }
		public GUIStyle() { }
		public GUIStyle(GUIStyle other) { if (other != null) { name = other.name; font = other.font; fontSize = other.fontSize; fontStyle = other.fontStyle; alignment = other.alignment; wordWrap = other.wordWrap; richText = other.richText; } }
		public static GUIStyle none => new GUIStyle();
	}

	public class GUISkin : Object
	{
		public Font font { get; set; }
		public GUIStyle label { get; set; } = new GUIStyle();
		public GUIStyle button { get; set; } = new GUIStyle();
		public GUIStyle box { get; set; } = new GUIStyle();
		public GUIStyle textField { get; set; } = new GUIStyle();
	}

	// Immediate-mode GUI: nothing is drawn and no control is ever clicked.
	public static class GUI
	{
		public static Color color { get; set; } = Color.white;
		public static Color backgroundColor { get; set; } = Color.white;
		public static Color contentColor { get; set; } = Color.white;
		public static bool enabled { get; set; } = true;
		public static int depth { get; set; }
		public static bool changed { get; set; }
		public static GUISkin skin { get; set; } = new GUISkin();
		public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;

		public static void Label(Rect position, string text) { }
		public static void Label(Rect position, string text, GUIStyle style) { }
		public static void Label(Rect position, Texture image) { }
		public static void Label(Rect position, GUIContent content) { }
		public static bool Button(Rect position, string text) => false;
		public static bool Button(Rect position, string text, GUIStyle style) => false;
		public static bool Button(Rect position, Texture image) => false;
		public static bool Button(Rect position, GUIContent content) => false;
		public static bool Toggle(Rect position, bool value, string text) => value;
	}

	public sealed class GUILayoutOption
	{
		internal GUILayoutOption() { }
	}

	public static class GUILayout
	{
		public static void Label(string text, params GUILayoutOption[] options) { }
		/// <summary>
		/// No layout button is ever pressed, and a toggle keeps the value it was given, just as
		/// with GUI here.
		/// </summary>
		public static bool Button(string text, params GUILayoutOption[] options) => false;
		public static bool Toggle(bool value, string text, params GUILayoutOption[] options) => value;
		public static GUILayoutOption Width(float width) => new GUILayoutOption();
		public static GUILayoutOption Height(float height) => new GUILayoutOption();
	}

	// An asset bundle file on disk opens as a bundle; its packed assets cannot be read by the stand-in,
	// so Load finds nothing and callers fall back to their built-in resources.
	public class AssetBundle : Object
	{
		private static readonly List<AssetBundle> s_Loaded = new List<AssetBundle>();
		private string m_Path;

		public Object mainAsset => null;
		public bool isStreamedSceneAssetBundle => false;

		public static AssetBundle CreateFromFile(string path) => LoadFromFile(path);

		public static AssetBundle LoadFromFile(string path)
		{
			if (string.IsNullOrEmpty(path) || !File.Exists(path)) return null;
			foreach (AssetBundle b in s_Loaded)
				if (b.m_Path == path) return null; // the engine refuses to open the same bundle twice
			AssetBundle ab = new AssetBundle { m_Path = path };
			ab.name = Path.GetFileName(path);
			s_Loaded.Add(ab);
			return ab;
		}

		public bool Contains(string name) => false;
		public Object Load(string name) => null;
		public Object Load(string name, Type type) => null;

		public void Unload(bool unloadAllLoadedObjects)
		{
			s_Loaded.Remove(this);
		}
	}

	public static class Caching
	{
		public static bool enabled { get; set; } = true;
		public static bool ready => true;
		/// <summary>
		/// Fixed figures, unlike Unity, which measures the cache on disk.
		/// </summary>
		public static long spaceFree => long.MaxValue;
		public static long spaceOccupied => 0;
		public static long maximumAvailableDiskSpace { get; set; } = long.MaxValue;
		public static int expirationDelay { get; set; } = 150 * 24 * 3600;
		/// <summary>
		/// Reports success without deleting anything, unlike Unity, which removes the cached
		/// bundles.
		/// </summary>
		public static bool CleanCache() => true;
	}

	public static class Handheld
	{
		public static bool use32BitDisplayBuffer { get; set; } = true;
		public static void Vibrate() { }
	}
}

namespace UnityEngine.UI
{
	// The namespace of the engine's UI library; the game imports it but calls none of its types.
	internal static class UINamespace { }
}

namespace UnityEngine
{
	// Static batching merges meshes for drawing; the stand-in draws nothing, so it leaves the objects as they are.
	public static class StaticBatchingUtility
	{
		public static void Combine(GameObject staticBatchRoot) { }
		public static void Combine(GameObject[] gos, GameObject staticBatchRoot) { }
	}
}
