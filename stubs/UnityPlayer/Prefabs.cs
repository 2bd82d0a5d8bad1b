// The player stand-in's prefab table, beside the scene table: what a prefab's (or a scene object's) inspector would hold that
// the code reads and that no code creates. Data only, handed to the engine stand-in's placeholder fill through one hook
// (EngineLoop.PrefabRow), as Scenes.Register hands it scene loading. Two kinds of row, each with where the code reads it:
// - lists: (behaviour, list or array field, count): the field gets that many blank entries, children named after the field
//   and their index, each carrying the element type and filled by the same rule;
// - components: (behaviour, field, component): the object that the field points at also carries that component.
// No texts, sprites or positions: what the code writes into the entries comes from the code.
using System.Collections.Generic;
using UnityEngine;

namespace UnityPlayer
{
	public static class Prefabs
	{
		static readonly (string owner, string field, int count)[] lists =
		{
			// MusicCtrl.PlayEffectSound plays on the sources of EffectSoundContral and grows the pool by copying its first entry
			("MusicCtrl", "EffectSoundContral", 1),
		};

		static readonly (string owner, string field, string component)[] components =
		{
			// UI_Manage.uiCamera is NGUI's event camera (UICamera.currentCamera)
			("UI_Manage", "uiCamera", "UICamera"),
			// the tutorial's cancel button is hit by NGUI's raycast: UICancelButton.Update compares UICamera.lastHit.collider's object
			// with its own (a shot released while the finger is over it is cancelled, UI_Guide.OnPressScreen)
			("UI_Guide", "uiCancelButton", "BoxCollider"),
			// the roulette's spin buttons are hit by NGUI's raycast: UI_MiniGames_Spin.ButtonOnPress spins only when the finger is
			// lifted with UICamera.Raycast's hit.collider on the pressed button
			("UI_MiniGames_Spin", "btSpinFree", "BoxCollider"),
			("UI_MiniGames_Spin", "btSpin", "BoxCollider"),
		};

		static readonly Dictionary<(string, string), object> rows = new Dictionary<(string, string), object>();

		public static void Register()
		{
			foreach (var (owner, field, count) in lists) rows[(owner, field)] = count;
			foreach (var (owner, field, component) in components) rows[(owner, field)] = component;
			EngineLoop.PrefabRow = (owner, field) => rows.TryGetValue((owner, field), out var row) ? row : null;
		}
	}
}
