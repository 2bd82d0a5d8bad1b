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
			// UI_OfflineLevel_List.uiLists: the offline map's level nodes, one per LevelSingle row (OfflineLevelCtrl.Show and
			// UpdateState read its count)
			("UI_OfflineLevel_List", "uiLists", 3),
			// UI_OfflineLevel_RewardInfo.sRewards: the reward label over a map node shows sRewards[0] (the level's reward, online)
			// or sRewards[1] (the newest passed or the last level)
			("UI_OfflineLevel_RewardInfo", "sRewards", 2),
			// UI_Offline_GameOver's three stars (bronze, silver, gold): UpdateState and SetLevelMaterial read sStart, lScores[2],
			// uiAnimationCtrl and AnimaParticleSystem up to the star count
			("UI_Offline_GameOver", "sStart", 3),
			("UI_Offline_GameOver", "lScores", 3),
			("UI_Offline_GameOver", "uiAnimationCtrl", 3),
			("UI_Offline_GameOver", "AnimaParticleSystem", 3),
		};

		static readonly (string owner, string field, string component)[] components =
		{
			// UI_Manage.uiCamera is NGUI's event camera (UICamera.currentCamera)
			("UI_Manage", "uiCamera", "UICamera"),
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
