// The player stand-in's scene table: what each scene file would put at its root. Game types are found by name, so the
// player builds even while those game files are still out of the build (a missing one is reported and skipped).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityPlayer
{
	public static class Scenes
	{
		public const string First = "FirstLoading";

		/// <summary>Scene name -> its root objects (object name, component type names). Any other name is a level scene.</summary>
		static readonly Dictionary<string, (string root, string[] types)[]> table = new Dictionary<string, (string, string[])[]>
		{
			// SceneType.FirstLoading: "First load this scene to load UI and Timer": GameInit (it adds the TimeCtrl and
			// NetCtrl children) with MusicCtrl and SendReQuestHandleCtrl (the resend queue of the screens' requests) beside
			// it (nothing creates those two; they live on for GameInit's DontDestroyOnLoad)
			// and UI_Manage (the UI; it keeps itself alive with DontDestroyOnLoad), whose uiCamera is the UI's event camera
			// (it gets the UICamera, below), with Coin_MoveTimeCtrl beside it (the coin flights' timings that its screens read
			// through MonoInstance; nothing creates it).
			["FirstLoading"] = new[] { ("GameInit", new[] { "GameInit", "MusicCtrl", "SendReQuestHandleCtrl" }), ("UI_Manage", new[] { "UI_Manage", "Coin_MoveTimeCtrl" }) },
			["SceneTransition"] = new[] { ("LoadSceneCtrl", new[] { "LoadSceneCtrl" }) },
			["UI"] = new[] { ("SceneCtrl", new[] { "SceneCtrl" }) },
		};
		// A level scene: PlayerPosCtrl with one PlayerPos child per standing place (its posType), which the shooting code
		// looks up by ScenePosType (PlayerPosCtrl.GetPlayerPosScript), and SceneCtrl, which starts the level at once.
		static readonly (string root, string[] types)[] levelScene = { ("PlayerPosCtrl", new[] { "PlayerPosCtrl" }), ("SceneCtrl", new[] { "SceneCtrl" }) };
		static readonly string[] levelPlaces = { "Player_Left1", "Player_Middle1", "Player_Right1" };
		public static void Register()
		{
			EngineLoop.SceneLoader = Load;
			Prefabs.Register();
		}

		public static bool Load(string scene)
		{
			if (!table.TryGetValue(scene, out var roots)) roots = levelScene;
			global::Program.Say("scene " + scene);
			foreach (var (root, typeNames) in roots)
			{
				var types = new List<Type>();
				foreach (var n in typeNames)
				{
					var t = EngineLoop.FindType(n, typeof(Component));
					if (t == null) global::Program.Say("scene " + scene + ": type " + n + " is missing from the build; root '" + root + "' goes without it");
					else types.Add(t);
				}
				if (types.Count == 0) continue;
				var go = EngineLoop.SpawnRoot(root, types.ToArray());
				if (roots == levelScene && root == "PlayerPosCtrl") AddPlaces(go);
			}
			return true;
		}

		/// <summary>The PlayerPos children of the level scene's PlayerPosCtrl, listed in its playerPoss.</summary>
		static void AddPlaces(GameObject ctrl)
		{
			var placeType = EngineLoop.FindType("PlayerPos", typeof(Component));
			var owner = ctrl.GetComponent("PlayerPosCtrl");
			var list = owner?.GetType().GetField("playerPoss")?.GetValue(owner) as System.Collections.IList;
			if (placeType == null || list == null) { global::Program.Say("level scene: PlayerPos is missing from the build"); return; }
			var posField = placeType.GetField("posType");
			foreach (var name in levelPlaces)
			{
				var place = EngineLoop.SpawnRoot(name, placeType);
				place.transform.SetParent(ctrl.transform, false);
				var pos = place.GetComponent(placeType);
				posField.SetValue(pos, Enum.Parse(posField.FieldType, name));
				list.Add(pos);
			}
		}
	}
}
