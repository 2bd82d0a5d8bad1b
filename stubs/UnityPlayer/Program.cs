// The player stand-in: does what the Unity player and the scene files would do, and no more. It sets the resource
// folder, registers the scene table with the engine stand-in (EngineLoop.SceneLoader), loads the first scene, runs
// frames at a fixed step, and stands in for the touch screen and the display through stdin commands:
//   click PATH | press PATH | release PATH | drag PATH DX DY   -> OnClick / OnPress(true) / OnPress(false) / OnDrag(Vector2)
//   type PATH TEXT                                             -> the text typed into the input field at PATH
//   frames N | screen | quit
// Usage: UnityPlayer [--server HOST] [--data DIR] [--frames N] [--fast]
//   --server HOST  connect to HOST (a literal IP, e.g. 127.0.0.1) as the game's "local" net type
//   --data DIR     the saved-data folder (EngineLoop.DataFolder; default ./PlayerData), so that players run side by side
//   --frames N     frames to run after the first scene loads, before reading commands (default 30)
//   --fast         do not pace frames to wall-clock time, and run frames only when commands ask for them
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Threading;
using UnityEngine;
using UnityPlayer;

static class Program
{
	const int SettleFrames = 10;

	static int Main(string[] args)
	{
		string server = null;
		string data = null;
		int startFrames = 30;
		bool fast = false;
		for (int i = 0; i < args.Length; i++)
		{
			switch (args[i])
			{
				case "--server" when i + 1 < args.Length: server = args[++i]; break;
				case "--data" when i + 1 < args.Length: data = args[++i]; break;
				case "--frames" when i + 1 < args.Length: startFrames = int.Parse(args[++i], CultureInfo.InvariantCulture); break;
				case "--fast": fast = true; break;
				default:
					Console.Error.WriteLine("usage: UnityPlayer [--server HOST] [--data DIR] [--frames N] [--fast]");
					return 2;
			}
		}
		Console.OutputEncoding = System.Text.Encoding.UTF8;
		// As in the Unity player, an exception that escapes one of the game's own threads is logged and
		// ends that thread only, not the program.
		System.Runtime.ExceptionServices.ExceptionHandling.SetUnhandledExceptionHandler(e => { Debug.LogException(e); return true; });

		EngineLoop.Pacing = !fast;
		EngineLoop.FrameStep = 1f / 30f;
		if (data != null) EngineLoop.DataFolder = System.IO.Path.GetFullPath(data);
		Say("resources: " + EngineLoop.ResourcesRoot);
		Say("data: " + EngineLoop.DataFolder);
		Scenes.Register();
		if (server != null) ServerSetting.Apply(server);

		EngineLoop.LoadScene(Scenes.First);
		EngineLoop.RunFrames(startFrames);

		var input = new BlockingCollection<string>();
		var reader = new Thread(() =>
		{
			string line;
			while ((line = Console.In.ReadLine()) != null) input.Add(line);
			input.Add(null);
		}) { IsBackground = true };
		reader.Start();

		while (!EngineLoop.QuitRequested)
		{
			if (input.TryTake(out var line, fast ? Timeout.Infinite : 0))
			{
				if (line == null) break;
				if (!Commands.Execute(line.Trim())) break;
				continue;
			}
			EngineLoop.RunFrame();
		}
		EngineLoop.Shutdown();
		Console.Out.Flush();
		Environment.Exit(0);
		return 0;
	}

	internal static void Say(string s) { Console.Out.WriteLine("[player] " + s); }

	internal static void Settle() { EngineLoop.RunFrames(SettleFrames); }
}
