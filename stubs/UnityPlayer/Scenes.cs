// The player stand-in's scene table: what each scene file would put at its root. Game types are found by name, so the
// player builds even while those game files are still out of the build (a missing one is reported and skipped).
using System;
using System.Collections.Generic;
using UnityEngine;

static class Scenes
{
	public const string First = "FirstLoading";

	/// <summary>Scene name -> its root objects (object name, component type names). Any other name is a level scene.</summary>
	static readonly Dictionary<string, (string root, string[] types)[]> table = new Dictionary<string, (string, string[])[]>
	{
		// GameInit bootstraps; UI_Manage is the scene's UI manager (it keeps itself alive with DontDestroyOnLoad).
		["FirstLoading"] = new[] { ("GameInit", new[] { "GameInit" }), ("UI_Manage", new[] { "UI_Manage" }) },
		["SceneTransition"] = new[] { ("LoadSceneCtrl", new[] { "LoadSceneCtrl" }) },
		["UI"] = new[] { ("SceneCtrl", new[] { "SceneCtrl" }) },
	};
	static readonly (string root, string[] types)[] levelScene = { ("SceneCtrl", new[] { "SceneCtrl" }) };

	public static void Register()
	{
		EngineLoop.SceneLoader = Load;
	}

	static bool Load(string scene)
	{
		if (!table.TryGetValue(scene, out var roots)) roots = levelScene;
		Program.Say("scene " + scene);
		foreach (var (root, typeNames) in roots)
		{
			var types = new List<Type>();
			foreach (var n in typeNames)
			{
				var t = EngineLoop.FindType(n, typeof(MonoBehaviour));
				if (t == null) Program.Say("scene " + scene + ": type " + n + " is missing from the build; root '" + root + "' goes without it");
				else types.Add(t);
			}
			if (types.Count > 0) EngineLoop.SpawnRoot(root, types.ToArray());
		}
		return true;
	}
}
