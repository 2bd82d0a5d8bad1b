// Engine stand-in (UnityEngine): renderers, materials, shaders, textures, meshes, lights and text meshes.
// They keep their state and draw nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }

	public class Renderer : Component
	{
		private bool m_Enabled = true;
		private Material[] m_SharedMaterials = new Material[0];
		[NonSerialized] private bool m_MaterialsInstanced;

		public bool enabled { get => m_Enabled; set => m_Enabled = value; }
		/// <summary>
		/// This is true whenever the renderer is enabled on an active object here, while Unity's
		/// value is true only while some camera renders the object.
		/// </summary>
		public bool isVisible => m_Enabled && gameObject != null && gameObject.activeInHierarchy;
		public bool castShadows { get; set; } = true;
		public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;
		public bool receiveShadows { get; set; } = true;
		public int sortingOrder { get; set; }
		public string sortingLayerName { get; set; } = "Default";
		public int sortingLayerID { get; set; }
		public int lightmapIndex { get; set; } = -1;
		public Vector4 lightmapScaleOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);
		public bool useLightProbes { get; set; }

		public Bounds bounds
		{
			get
			{
				Vector3 p = transform != null ? transform.position : Vector3.zero;
				// The box is always zero-sized at the transform's position here, while Unity gives
				// the world-space box around the rendered geometry.
				return new Bounds(p, Vector3.zero);
			}
		}

		public Material sharedMaterial
		{
			get => m_SharedMaterials.Length > 0 ? m_SharedMaterials[0] : null;
			set
			{
				if (m_SharedMaterials.Length == 0) m_SharedMaterials = new Material[1];
				m_SharedMaterials[0] = value;
			}
		}

		public Material[] sharedMaterials
		{
			get => (Material[])m_SharedMaterials.Clone();
			set { m_SharedMaterials = value != null ? (Material[])value.Clone() : new Material[0]; m_MaterialsInstanced = false; }
		}

		// Reading material(s) gives this renderer its own copies, as the engine does.
		public Material material
		{
			get
			{
				InstanceMaterials();
				return m_SharedMaterials.Length > 0 ? m_SharedMaterials[0] : null;
			}
			set { sharedMaterial = value; m_MaterialsInstanced = true; }
		}

		public Material[] materials
		{
			get
			{
				InstanceMaterials();
				return (Material[])m_SharedMaterials.Clone();
			}
			set { sharedMaterials = value; m_MaterialsInstanced = true; }
		}

		private void InstanceMaterials()
		{
			if (m_MaterialsInstanced) return;
			if (m_SharedMaterials.Length == 0) m_SharedMaterials = new Material[] { new Material(Shader.Find("Standard")) };
			for (int i = 0; i < m_SharedMaterials.Length; i++)
			{
				Material m = m_SharedMaterials[i];
				if (m != null)
				{
					Material copy = new Material(m);
					copy.name = m.name + " (Instance)";
					m_SharedMaterials[i] = copy;
				}
			}
			m_MaterialsInstanced = true;
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class SkinnedMeshRenderer : Renderer
	{
		public Transform[] bones { get; set; } = new Transform[0];
		public Transform rootBone { get; set; }
		public Mesh sharedMesh { get; set; }
		public bool updateWhenOffscreen { get; set; }
		public Bounds localBounds { get; set; }
		public SkinQuality quality { get; set; }
	}

	public enum SkinQuality { Auto = 0, Bone1 = 1, Bone2 = 2, Bone4 = 4 }

	public class LineRenderer : Renderer
	{
		private Vector3[] m_Positions = new Vector3[0];
		public bool useWorldSpace { get; set; } = true;
		public float startWidth { get; set; } = 1f;
		public float endWidth { get; set; } = 1f;
		public Color startColor { get; set; } = Color.white;
		public Color endColor { get; set; } = Color.white;
		public int positionCount
		{
			get => m_Positions.Length;
			set => Array.Resize(ref m_Positions, Math.Max(0, value));
		}
		public void SetPosition(int index, Vector3 position) { m_Positions[index] = position; }
		public Vector3 GetPosition(int index) => m_Positions[index];
	}

	public class TrailRenderer : Renderer
	{
		public float time { get; set; } = 5f;
		public float startWidth { get; set; } = 1f;
		public float endWidth { get; set; } = 1f;
		public bool autodestruct { get; set; }
		public bool emitting { get; set; } = true;
		/// <summary>
		/// This does nothing, as the stub keeps no trail points, while Unity removes every point of
		/// the current trail.
		/// </summary>
		public void Clear() { }
	}

	public class Shader : Object
	{
		private static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();
		private static readonly HashSet<string> s_GlobalKeywords = new HashSet<string>();
		private static readonly Dictionary<string, int> s_PropertyIds = new Dictionary<string, int>();
		private static readonly Dictionary<string, object> s_Globals = new Dictionary<string, object>();

		public static int globalMaximumLOD { get; set; } = int.MaxValue;
		public int maximumLOD { get; set; } = int.MaxValue;
		/// <summary>
		/// This is always true here, while Unity reports whether the shader can run on the current
		/// hardware.
		/// </summary>
		public bool isSupported => true;
		public int renderQueue { get; internal set; } = 2000;

		// The stand-in has every shader: any non-empty name finds one blank shader object of that name.
		public static Shader Find(string name)
		{
			// Only a null or empty name gives null here, while Unity returns null for any shader
			// name it cannot find.
			if (string.IsNullOrEmpty(name)) return null;
			Shader s;
			if (!s_Shaders.TryGetValue(name, out s) || s == null)
			{
				s = new Shader();
				s.name = name;
				s_Shaders[name] = s;
			}
			return s;
		}

		public static void EnableKeyword(string keyword) { s_GlobalKeywords.Add(keyword); }
		public static void DisableKeyword(string keyword) { s_GlobalKeywords.Remove(keyword); }
	}

	public class Material : Object
	{
		private Dictionary<string, object> m_Props = new Dictionary<string, object>();
		private HashSet<string> m_Keywords = new HashSet<string>();
		private Shader m_Shader;
		private int m_RenderQueue = -1;

		public Material() : this(Shader.Find("Standard")) { }
		public Material(Shader shader) { m_Shader = shader; name = ""; }
		public Material(string contents) : this(Shader.Find("Standard")) { }
		public Material(Material source)
		{
			if (source == null) throw new ArgumentNullException(nameof(source));
			m_Shader = source.m_Shader;
			name = source.name;
			CopyPropertiesFromMaterial(source);
		}

		public Shader shader { get => m_Shader; set => m_Shader = value; }

		internal override Object CloneAsset()
		{
			Material m = (Material)base.CloneAsset();
			m.m_Props = new Dictionary<string, object>(m_Props);
			m.m_Keywords = new HashSet<string>(m_Keywords);
			return m;
		}

		public int renderQueue
		{
			get => m_RenderQueue >= 0 ? m_RenderQueue : (m_Shader != null ? m_Shader.renderQueue : 2000);
			set => m_RenderQueue = value;
		}

		public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
		public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
		public Vector2 mainTextureOffset { get => GetTextureOffset("_MainTex"); set => SetTextureOffset("_MainTex", value); }
		public Vector2 mainTextureScale { get => GetTextureScale("_MainTex"); set => SetTextureScale("_MainTex", value); }
		public string[] shaderKeywords
		{
			get { string[] a = new string[m_Keywords.Count]; m_Keywords.CopyTo(a); return a; }
			set { m_Keywords.Clear(); if (value != null) foreach (string k in value) m_Keywords.Add(k); }
		}
		/// <summary>
		/// This is fixed at one here, while Unity returns the number of passes in the material's
		/// shader.
		/// </summary>
		public int passCount => 1;

		private static string IdName(int id) => "#" + id;

		public void SetColor(string name, Color value) { m_Props[name] = value; }
		public void SetColor(int nameID, Color value) { m_Props[IdName(nameID)] = value; }
		public Color GetColor(string name) => m_Props.TryGetValue(name, out object v) && v is Color c ? c : (name == "_Color" ? Color.white : Color.clear);
		public void SetFloat(string name, float value) { m_Props[name] = value; }
		public void SetFloat(int nameID, float value) { m_Props[IdName(nameID)] = value; }
		public float GetFloat(string name) => m_Props.TryGetValue(name, out object v) && v is float f ? f : 0f;
		public void SetInt(string name, int value) { m_Props[name] = (float)value; }
		public int GetInt(string name) => (int)GetFloat(name);
		public void SetVector(string name, Vector4 value) { m_Props[name] = value; }
		public void SetVector(int nameID, Vector4 value) { m_Props[IdName(nameID)] = value; }
		public void SetTexture(string name, Texture value) { m_Props[name] = value; }
		public void SetTexture(int nameID, Texture value) { m_Props[IdName(nameID)] = value; }
		public Texture GetTexture(string name) => m_Props.TryGetValue(name, out object v) ? v as Texture : null;
		public Texture GetTexture(int nameID) => GetTexture(IdName(nameID));
		public void SetTextureOffset(string name, Vector2 value) { m_Props[name + "_ST.offset"] = value; }
		public Vector2 GetTextureOffset(string name) => m_Props.TryGetValue(name + "_ST.offset", out object v) && v is Vector2 o ? o : Vector2.zero;
		public void SetTextureScale(string name, Vector2 value) { m_Props[name + "_ST.scale"] = value; }
		public Vector2 GetTextureScale(string name) => m_Props.TryGetValue(name + "_ST.scale", out object v) && v is Vector2 o ? o : Vector2.one;

		public void EnableKeyword(string keyword) { m_Keywords.Add(keyword); }
		public void DisableKeyword(string keyword) { m_Keywords.Remove(keyword); }

		public void CopyPropertiesFromMaterial(Material mat)
		{
			if (mat == null) return;
			foreach (KeyValuePair<string, object> kv in mat.m_Props) m_Props[kv.Key] = kv.Value;
			m_Keywords.Clear();
			foreach (string k in mat.m_Keywords) m_Keywords.Add(k);
			m_RenderQueue = mat.m_RenderQueue;
		}
	}

	public enum FilterMode { Point, Bilinear, Trilinear }
	public enum TextureWrapMode { Repeat, Clamp, Mirror, MirrorOnce }

	public enum TextureFormat
	{
		Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, R16 = 9, DXT1 = 10, DXT5 = 12,
		RGBA4444 = 13, BGRA32 = 14, RHalf = 15, RGHalf = 16, RGBAHalf = 17, RFloat = 18, RGFloat = 19, RGBAFloat = 20,
		PVRTC_RGB2 = 30, PVRTC_RGBA2 = 31, PVRTC_RGB4 = 32, PVRTC_RGBA4 = 33, ETC_RGB4 = 34, ETC2_RGB = 45, ETC2_RGBA8 = 47
	}

	public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, Shadowmap = 3, RGB565 = 4, ARGB4444 = 5, ARGB1555 = 6, Default = 7, DefaultHDR = 9, ARGBFloat = 11, RGFloat = 12, RGHalf = 13, RFloat = 14, RHalf = 15, R8 = 16 }
	public enum RenderTextureReadWrite { Default, Linear, sRGB }

	public class Texture : Object
	{
		protected int m_Width;
		protected int m_Height;
		public virtual int width { get => m_Width; set => m_Width = value; }
		public virtual int height { get => m_Height; set => m_Height = value; }
		public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
		public TextureWrapMode wrapMode { get; set; } = TextureWrapMode.Repeat;
		public int anisoLevel { get; set; } = 1;
		public float mipMapBias { get; set; }
		public Vector2 texelSize => new Vector2(m_Width > 0 ? 1f / m_Width : 0f, m_Height > 0 ? 1f / m_Height : 0f);
	}

	public class Texture2D : Texture
	{
		private Color[] m_Pixels;
		private TextureFormat m_Format;
		private bool m_MipChain;

		// Blank placeholder for missing art (the engine has no such constructor; the stand-in's resource loader uses it).
		public Texture2D() : this(4, 4, TextureFormat.RGBA32, false) { }
		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
		public Texture2D(int width, int height, TextureFormat format, bool mipChain) : this(width, height, format, mipChain, false) { }
		public Texture2D(int width, int height, TextureFormat format, bool mipChain, bool linear)
		{
			m_Width = Math.Max(0, width);
			m_Height = Math.Max(0, height);
			m_Format = format;
			m_MipChain = mipChain;
			m_Pixels = NewPixels(m_Width, m_Height);
		}

		private static Color[] NewPixels(int w, int h)
		{
			// a new texture starts blank (all pixels clear)
			return new Color[w * h];
		}

		public override int width { get => m_Width; set => throw new NotSupportedException("Texture2D width is read-only"); }
		public override int height { get => m_Height; set => throw new NotSupportedException("Texture2D height is read-only"); }
		public TextureFormat format => m_Format;

		internal override Object CloneAsset()
		{
			Texture2D t = (Texture2D)base.CloneAsset();
			t.m_Pixels = (Color[])m_Pixels.Clone();
			return t;
		}
		public int mipmapCount => m_MipChain ? 1 + (int)Math.Floor(Math.Log(Math.Max(1, Math.Max(m_Width, m_Height)), 2)) : 1;
		public bool alphaIsTransparency { get; set; }

		private static Texture2D s_White, s_Black;
		public static Texture2D whiteTexture
		{
			get
			{
				if (s_White == null) { s_White = new Texture2D(4, 4); s_White.SetPixels(Fill(16, Color.white)); s_White.name = "UnityWhite"; }
				return s_White;
			}
		}
		public static Texture2D blackTexture
		{
			get
			{
				if (s_Black == null) { s_Black = new Texture2D(4, 4); s_Black.SetPixels(Fill(16, Color.black)); s_Black.name = "UnityBlack"; }
				return s_Black;
			}
		}

		private static Color[] Fill(int n, Color c)
		{
			Color[] a = new Color[n];
			for (int i = 0; i < n; i++) a[i] = c;
			return a;
		}

		public Color GetPixel(int x, int y)
		{
			if (m_Width == 0 || m_Height == 0) return Color.clear;
			x = WrapIndex(x, m_Width);
			y = WrapIndex(y, m_Height);
			return m_Pixels[y * m_Width + x];
		}

		private int WrapIndex(int i, int n)
		{
			if (wrapMode == TextureWrapMode.Repeat) { i %= n; if (i < 0) i += n; return i; }
			return Math.Max(0, Math.Min(n - 1, i));
		}

		public void SetPixel(int x, int y, Color color)
		{
			if (x < 0 || y < 0 || x >= m_Width || y >= m_Height) return;
			m_Pixels[y * m_Width + x] = color;
		}

		public void SetPixels(Color[] colors)
		{
			if (colors == null || colors.Length != m_Pixels.Length) throw new ArgumentException("Array size must be at least width*height");
			Array.Copy(colors, m_Pixels, colors.Length);
		}

		/// <summary>
		/// The Apply overloads do nothing here. Unity uploads the changed pixels to the GPU and,
		/// with makeNoLongerReadable true, frees the CPU-side copy.
		/// </summary>
		public void Apply() { }
		public void Apply(bool updateMipmaps) { }
		public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }

		public bool Resize(int width, int height)
		{
			m_Width = width; m_Height = height;
			m_Pixels = NewPixels(width, height);
			return true;
		}

		// Reads the size of a PNG or JPEG image; the pixels are not decoded (they stay blank).
		public bool LoadImage(byte[] data)
		{
			int w, h;
			if (!ImageSize.TryRead(data, out w, out h)) return false;
			Resize(w, h);
			return true;
		}

		/// <summary>
		/// markNonReadable is ignored here, while in Unity true drops the readable pixel copy after
		/// loading.
		/// </summary>
		public bool LoadImage(byte[] data, bool markNonReadable) => LoadImage(data);
	}

	// Image helpers for the stand-in: PNG/JPEG size probing and an uncompressed-filter PNG writer.
	internal static class ImageSize
	{
		public static bool TryRead(byte[] d, out int w, out int h)
		{
			w = h = 0;
			if (d == null || d.Length < 24) return false;
			if (d[0] == 0x89 && d[1] == 0x50 && d[2] == 0x4E && d[3] == 0x47)
			{
				w = (d[16] << 24) | (d[17] << 16) | (d[18] << 8) | d[19];
				h = (d[20] << 24) | (d[21] << 16) | (d[22] << 8) | d[23];
				return w > 0 && h > 0;
			}
			if (d[0] == 0xFF && d[1] == 0xD8)
			{
				int i = 2;
				while (i + 9 < d.Length)
				{
					if (d[i] != 0xFF) { i++; continue; }
					byte marker = d[i + 1];
					int len = (d[i + 2] << 8) | d[i + 3];
					if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
					{
						h = (d[i + 5] << 8) | d[i + 6];
						w = (d[i + 7] << 8) | d[i + 8];
						return w > 0 && h > 0;
					}
					i += 2 + len;
				}
			}
			return false;
		}

		private static void BE(byte[] b, int off, int v) { b[off] = (byte)(v >> 24); b[off + 1] = (byte)(v >> 16); b[off + 2] = (byte)(v >> 8); b[off + 3] = (byte)v; }

		private static void Chunk(System.IO.Stream o, string type, byte[] data)
		{
			byte[] len = new byte[4]; BE(len, 0, data.Length);
			o.Write(len, 0, 4);
			byte[] t = System.Text.Encoding.ASCII.GetBytes(type);
			o.Write(t, 0, 4);
			o.Write(data, 0, data.Length);
			uint crc = 0xFFFFFFFFu;
			crc = Crc(crc, t); crc = Crc(crc, data);
			crc ^= 0xFFFFFFFFu;
			byte[] c = new byte[4]; BE(c, 0, (int)crc);
			o.Write(c, 0, 4);
		}

		private static uint Crc(uint crc, byte[] data)
		{
			foreach (byte b in data)
			{
				crc ^= b;
				for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320u ^ (crc >> 1) : crc >> 1;
			}
			return crc;
		}
	}

	public class RenderTexture : Texture
	{
		private bool m_Created;
		public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default) { }
		public RenderTexture(int width, int height, int depth, RenderTextureFormat format) : this(width, height, depth, format, RenderTextureReadWrite.Default) { }
		public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite)
		{
			m_Width = width; m_Height = height; this.depth = depth; this.format = format;
		}

		public int depth { get; set; }
		public RenderTextureFormat format { get; set; }
		public int antiAliasing { get; set; } = 1;
		public bool useMipMap { get; set; }
		public static RenderTexture active { get; set; }

		public bool Create() { m_Created = true; return true; }
		public void Release() { m_Created = false; }
	}

	public class Sprite : Object
	{
		public Texture2D texture { get; internal set; }
		public Rect rect { get; internal set; }
		public Rect textureRect => rect;
		public Vector2 pivot { get; internal set; }
		public float pixelsPerUnit { get; internal set; } = 100f;
		/// <summary>
		/// The box is always centred on the origin here, whatever the pivot, while Unity offsets it
		/// from the pivot. A 200x100 rect at 100 pixels per unit with a bottom-left pivot has size
		/// (2,1,0) in both, but its centre is (1,0.5,0) in Unity and (0,0,0) here.
		/// </summary>
		public Bounds bounds => new Bounds(Vector3.zero, new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0f));

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => Create(texture, rect, pivot, 100f);
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
			=> new Sprite { texture = texture, rect = rect, pivot = pivot, pixelsPerUnit = pixelsPerUnit };
	}

	public class Mesh : Object
	{
		// the arrays go in and out as copies, as the engine's do
		private Vector3[] m_Vertices = new Vector3[0], m_Normals = new Vector3[0];
		private Vector4[] m_Tangents = new Vector4[0];
		private Vector2[] m_Uv = new Vector2[0], m_Uv2 = new Vector2[0];
		private Color[] m_Colors = new Color[0];
		private Color32[] m_Colors32 = new Color32[0];
		private int[] m_Triangles = new int[0];
		private static T[] Copy<T>(T[] a) => a != null ? (T[])a.Clone() : new T[0];
		public Vector3[] vertices { get => Copy(m_Vertices); set => m_Vertices = Copy(value); }
		public Vector3[] normals { get => Copy(m_Normals); set => m_Normals = Copy(value); }
		public Vector4[] tangents { get => Copy(m_Tangents); set => m_Tangents = Copy(value); }
		public Vector2[] uv { get => Copy(m_Uv); set => m_Uv = Copy(value); }
		public Vector2[] uv2 { get => Copy(m_Uv2); set => m_Uv2 = Copy(value); }
		public Color[] colors { get => Copy(m_Colors); set => m_Colors = Copy(value); }
		public Color32[] colors32 { get => Copy(m_Colors32); set => m_Colors32 = Copy(value); }
		/// <summary>
		/// Assigning triangles leaves bounds untouched here, while Unity recalculates the mesh
		/// bounds when triangles are set.
		/// </summary>
		public int[] triangles { get => Copy(m_Triangles); set => m_Triangles = Copy(value); }
		public Bounds bounds { get; set; }
		public int vertexCount => m_Vertices.Length;

		internal override Object CloneAsset()
		{
			Mesh m = (Mesh)base.CloneAsset();
			m.CopyFrom(this);
			return m;
		}
		public int subMeshCount { get; set; } = 1;

		public void Clear() { Clear(true); }
		public void Clear(bool keepVertexLayout)
		{
			vertices = new Vector3[0]; normals = new Vector3[0]; tangents = new Vector4[0];
			uv = new Vector2[0]; uv2 = new Vector2[0]; colors = new Color[0]; colors32 = new Color32[0]; triangles = new int[0];
			bounds = new Bounds();
		}

		internal void CopyFrom(Mesh m)
		{
			vertices = (Vector3[])m.vertices.Clone(); normals = (Vector3[])m.normals.Clone(); tangents = (Vector4[])m.tangents.Clone();
			uv = (Vector2[])m.uv.Clone(); uv2 = (Vector2[])m.uv2.Clone(); colors = (Color[])m.colors.Clone();
			colors32 = (Color32[])m.colors32.Clone(); triangles = (int[])m.triangles.Clone(); bounds = m.bounds;
		}
	}

	public class MeshFilter : Component
	{
		private Mesh m_Mesh;
		[NonSerialized] private bool m_Instanced;
		public Mesh sharedMesh { get => m_Mesh; set { m_Mesh = value; m_Instanced = false; } }
		public Mesh mesh
		{
			get
			{
				if (!m_Instanced)
				{
					Mesh copy = new Mesh();
					if (m_Mesh != null) { copy.CopyFrom(m_Mesh); copy.name = m_Mesh.name + " Instance"; }
					m_Mesh = copy;
					m_Instanced = true;
				}
				return m_Mesh;
			}
			set { m_Mesh = value; m_Instanced = true; }
		}
	}

	public enum LightType { Spot, Directional, Point, Area }
	public enum LightShadows { None, Hard, Soft }

	public class Light : Behaviour
	{
		public LightType type { get; set; } = LightType.Point;
		public Color color { get; set; } = Color.white;
		public float intensity { get; set; } = 1f;
		public float range { get; set; } = 10f;
		public float spotAngle { get; set; } = 30f;
		public LightShadows shadows { get; set; }
		public float shadowStrength { get; set; } = 1f;
		public int cullingMask { get; set; } = -1;
	}

	public class Font : Object
	{
		public Material material { get; set; }
		public bool dynamic { get; set; }
		public int fontSize { get; set; }
		public string[] fontNames { get; set; } = new string[0];
		public Font() { }
		public Font(string name) { this.name = name; }
	}

	public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
	public enum TextAlignment { Left, Center, Right }

	public class TextMesh : Component
	{
		public string text { get; set; } = "";
		public Font font { get; set; }
		public int fontSize { get; set; }
		public FontStyle fontStyle { get; set; }
		public float offsetZ { get; set; }
		public TextAlignment alignment { get; set; }
		public TextAnchor anchor { get; set; }
		public float characterSize { get; set; } = 1f;
		public float lineSpacing { get; set; } = 1f;
		public float tabSize { get; set; } = 4f;
		public bool richText { get; set; } = true;
		public Color color { get; set; } = Color.white;
	}
}
