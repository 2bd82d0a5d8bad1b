// The player stand-in's prefab table, beside the scene table: what a prefab's (or a scene object's) inspector would hold that
// the code reads and that no code creates. Data only, handed to the engine stand-in's placeholder fill through one hook
// (EngineLoop.PrefabRow), as Scenes.Register hands it scene loading. Two kinds of row, each with where the code reads it:
// - lists: (behaviour, list or array field, count): the field gets that many blank entries, children named after the field
//   and their index, each carrying the element type and filled by the same rule;
// - components: (behaviour, field, component): the object that the field points at also carries that component (the field
//   "gameObject": the behaviour's own object, a prefab's root).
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
			// UI_Level1V1_Rule.Update pages AdPictures[NowCount +- 1]; Show turns allDots on: one page each for the two rules it numbers (SetPvpInfo 1, 2)
			("UI_Level1V1_Rule", "AdPictures", 2),
			("UI_Level1V1_Rule", "allDots", 2),
		};

		static readonly (string owner, string field, string component)[] components =
		{
			// UI_Manage.uiCamera is NGUI's event camera (UICamera.currentCamera)
			("UI_Manage", "uiCamera", "UICamera"),
			// UI_LevelClassic_List.CreateItems: the level item's root is a widget (go.GetComponent<UIWidget>().ParentHasChanged())
			("UI_Level1v1_CommonItem", "gameObject", "UIWidget"),
			// UI_LevelClassic_List.ScrollToFirstItem: uiScrollView.GetComponent<UIPanel>().clipOffset
			("UI_LevelClassic_List", "uiScrollView", "UIPanel"),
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
