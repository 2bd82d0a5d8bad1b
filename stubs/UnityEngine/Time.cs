// Engine stand-in (UnityEngine.Time): game time as EngineLoop advances it, by a fixed step per frame.
// realtimeSinceStartup is the unscaled game time (equal to wall-clock time when EngineLoop.Pacing is on).
namespace UnityEngine
{
	public static class Time
	{
		static float scale = 1f;

		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; } = 1f / 30f;
		internal static float unscaledTime { get; set; }
		public static float unscaledDeltaTime { get; internal set; } = 1f / 30f;
		public static float fixedDeltaTime { get; set; } = 1f / 30f;
		public static float smoothDeltaTime { get { return deltaTime; } }
		public static float realtimeSinceStartup { get { return unscaledTime; } }
		public static int frameCount { get; internal set; }
		public static float timeScale
		{
			get { return scale; }
			set { scale = value < 0f ? 0f : value; }
		}

		internal static void ResetClock()
		{
			time = 0f; unscaledTime = 0f; frameCount = 0; scale = 1f;
			deltaTime = unscaledDeltaTime = EngineLoop.FrameStep;
		}
	}
}
