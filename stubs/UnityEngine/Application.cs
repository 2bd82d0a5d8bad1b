// Engine stand-in (UnityEngine.Application): scene loading hands the scene name to EngineLoop (which asks the player's
// SceneLoader at the end of the frame); paths point at local folders under EngineLoop.DataFolder.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		public static void LoadLevel(string name) { EngineLoop.RequestScene(name, false); }
		public static AsyncOperation LoadLevelAsync(string name) { return EngineLoop.RequestScene(name, false); }
		public static AsyncOperation LoadLevelAdditiveAsync(string name) { return EngineLoop.RequestScene(name, true); }
		public static string loadedLevelName { get { return EngineLoop.CurrentScene; } }

		static string Folder(string sub)
		{
			var p = Path.Combine(EngineLoop.DataFolder, sub);
			Directory.CreateDirectory(p);
			return p.Replace('\\', '/');
		}
		public static string persistentDataPath { get { return Folder("persistent"); } }

		public static bool isPlaying { get { return true; } }
		public static bool isEditor { get { return false; } }
		public static int targetFrameRate { get; set; } = -1;
		public static string version { get; set; } = "1.0";
		/// <summary>Loopback counts as a local network, so the game's online path runs.</summary>
		public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

		public static void Quit() { EngineLoop.QuitRequested = true; }
	}

	public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }

}
