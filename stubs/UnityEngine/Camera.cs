// Engine stand-in (UnityEngine): Camera with real projection math (perspective and orthographic), Screen.
// It keeps its state and draws nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

	[Flags]
	public enum DepthTextureMode { None = 0, Depth = 1, DepthNormals = 2, MotionVectors = 4 }

	public enum RenderingPath { UsePlayerSettings = -1, VertexLit = 0, Forward = 1, DeferredLighting = 2, DeferredShading = 3 }

	public class Camera : Behaviour
	{
		private static readonly List<Camera> s_All = new List<Camera>();

		public Camera() { s_All.Add(this); }

		public float fieldOfView { get; set; } = 60f;
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public float nearClipPlane { get; set; } = 0.3f;
		public float farClipPlane { get; set; } = 1000f;
		public float depth { get; set; }
		public int cullingMask { get; set; } = -1;
		public int eventMask { get; set; } = -1;
		public Color backgroundColor { get; set; } = new Color(0.192156866f, 0.3019608f, 0.4745098f, 0f);
		public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
		public RenderTexture targetTexture { get; set; }
		public DepthTextureMode depthTextureMode { get; set; }
		public RenderingPath renderingPath { get; set; } = RenderingPath.UsePlayerSettings;
		public bool useOcclusionCulling { get; set; } = true;
		public bool allowHDR { get; set; }
		public bool hdr { get => allowHDR; set => allowHDR = value; }
		public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
		public float[] layerCullDistances { get; set; } = new float[32];

		private float? m_Aspect;
		public float aspect
		{
			get => m_Aspect ?? (pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f);
			set => m_Aspect = value;
		}

		private float TargetWidth => targetTexture != null ? targetTexture.width : Screen.width;
		private float TargetHeight => targetTexture != null ? targetTexture.height : Screen.height;

		public Rect pixelRect
		{
			get
			{
				Rect r = rect;
				return new Rect(r.x * TargetWidth, r.y * TargetHeight, r.width * TargetWidth, r.height * TargetHeight);
			}
			set
			{
				rect = new Rect(value.x / TargetWidth, value.y / TargetHeight, value.width / TargetWidth, value.height / TargetHeight);
			}
		}

		public int pixelWidth => (int)pixelRect.width;
		public int pixelHeight => (int)pixelRect.height;

		// The enabled camera tagged "MainCamera" (first found).
		public static Camera main
		{
			get
			{
				foreach (Camera c in Live())
					if (c.isActiveAndEnabled && c.gameObject.tag == "MainCamera") return c;
				return null;
			}
		}

		// Set only while a camera renders; nothing renders in the stand-in.
		public static Camera current => null;

		public static Camera[] allCameras
		{
			get
			{
				List<Camera> r = new List<Camera>();
				foreach (Camera c in Live()) if (c.isActiveAndEnabled) r.Add(c);
				return r.ToArray();
			}
		}

		public static int allCamerasCount => allCameras.Length;

		private static List<Camera> Live()
		{
			s_All.RemoveAll(c => c == null);
			return new List<Camera>(s_All);
		}

		/// <summary>
		/// Draws nothing, unlike Unity, which renders the camera's view when called.
		/// </summary>
		public void Render() { }

		private Vector3 CamPos => transform != null ? transform.position : Vector3.zero;
		private Quaternion CamRot => transform != null ? transform.rotation : Quaternion.identity;

		// Viewport: (0,0) bottom-left, (1,1) top-right; z = distance along the camera's forward axis.
		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 local = Quaternion.Inverse(CamRot) * (position - CamPos);
			float z = local.z;
			if (orthographic)
			{
				float h = orthographicSize, w = orthographicSize * aspect;
				return new Vector3(local.x / (2f * w) + 0.5f, local.y / (2f * h) + 0.5f, z);
			}
			float tanHalf = (float)Math.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f);
			if (Math.Abs(z) < 1e-12f) z = 1e-12f;
			float vx = local.x / (z * tanHalf * aspect);
			float vy = local.y / (z * tanHalf);
			return new Vector3(vx * 0.5f + 0.5f, vy * 0.5f + 0.5f, local.z);
		}

		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			float nx = (position.x - 0.5f) * 2f, ny = (position.y - 0.5f) * 2f, z = position.z;
			Vector3 local;
			if (orthographic)
				local = new Vector3(nx * orthographicSize * aspect, ny * orthographicSize, z);
			else
			{
				float tanHalf = (float)Math.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f);
				local = new Vector3(nx * z * tanHalf * aspect, ny * z * tanHalf, z);
			}
			return CamPos + CamRot * local;
		}

		public Vector3 ViewportToScreenPoint(Vector3 position)
		{
			Rect p = pixelRect;
			return new Vector3(p.x + position.x * p.width, p.y + position.y * p.height, position.z);
		}

		public Vector3 ScreenToViewportPoint(Vector3 position)
		{
			Rect p = pixelRect;
			return new Vector3(p.width != 0f ? (position.x - p.x) / p.width : 0f, p.height != 0f ? (position.y - p.y) / p.height : 0f, position.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position) => ViewportToScreenPoint(WorldToViewportPoint(position));
		public Vector3 ScreenToWorldPoint(Vector3 position) => ViewportToWorldPoint(ScreenToViewportPoint(position));

		public Ray ViewportPointToRay(Vector3 position)
		{
			if (orthographic)
			{
				Vector3 o = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
				return new Ray(o, CamRot * Vector3.forward);
			}
			Vector3 p = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			return new Ray(p, p - CamPos);
		}

		public Ray ScreenPointToRay(Vector3 position) => ViewportPointToRay(ScreenToViewportPoint(position));

		public Matrix4x4 projectionMatrix
		{
			get => orthographic
				? Matrix4x4.Ortho(-orthographicSize * aspect, orthographicSize * aspect, -orthographicSize, orthographicSize, nearClipPlane, farClipPlane)
				: Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);
			// An assigned matrix is dropped and the getter always rebuilds it from the fields,
			// where Unity keeps an assigned matrix until ResetProjectionMatrix.
			set { }
		}

		// World to camera space (camera space looks down -z, as in the engine).
		public Matrix4x4 worldToCameraMatrix
		{
			get
			{
				Matrix4x4 flip = Matrix4x4.Scale(new Vector3(1f, 1f, -1f));
				return flip * Matrix4x4.TRS(CamPos, CamRot, Vector3.one).inverse;
			}
		}

		public Matrix4x4 cameraToWorldMatrix => worldToCameraMatrix.inverse;
	}

	public struct Resolution
	{
		public int width { get; set; }
		public int height { get; set; }
		public int refreshRate { get; set; }
		public override string ToString() => string.Format("{0} x {1} @ {2}Hz", width, height, refreshRate);
	}

	public enum ScreenOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5, Landscape = 3 }

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	// The display of the stand-in: a portrait 720x1280 screen unless the player sets another size.
	public static class Screen
	{
		private static int s_Width = 720;
		private static int s_Height = 1280;

		public static int width => s_Width;
		public static int height => s_Height;
		public static float dpi { get; set; } = 0f;
		public static bool fullScreen { get; set; } = true;
		public static ScreenOrientation orientation { get; set; } = ScreenOrientation.Portrait;
		public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
		public static bool autorotateToPortrait { get; set; } = true;
		public static bool autorotateToPortraitUpsideDown { get; set; } = true;
		public static bool autorotateToLandscapeLeft { get; set; } = true;
		public static bool autorotateToLandscapeRight { get; set; } = true;
		public static Resolution currentResolution => new Resolution { width = s_Width, height = s_Height, refreshRate = 60 };
		public static Resolution[] resolutions => new[] { currentResolution };
	}
}
