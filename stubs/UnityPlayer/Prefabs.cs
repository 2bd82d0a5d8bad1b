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
			// SpringContenSc (the matching screen's scrolling opponent photos) moves its slots 136 apart and wraps one at +136
			// (topLocalY): three keep the centre covered; SetFindOpp (:184) and SlowDownMoveSpeed (:82) read the lowest one
			("SpringContenSc", "oppPhotoUITex", 3),
			// SpringContenSc.GenerateOppPhotos: without social photos the scroll's pictures come from DefaultTexList only, and
			// SetUITexture reads entry 0 of what it built
			("SpringContenSc", "DefaultTexList", 1),
			// UI_MainMenu_ChestList.uiChestLists: the four chest slots that the game numbers (chest_classic_data's
			// has_chest_1..4, Show(i + 1)); UI_MainMenu.SetTutorialPanel (:111) reads slot 0
			("UI_MainMenu_ChestList", "uiChestLists", 4),
		};

		static readonly (string owner, string field, string component)[] components =
		{
			// UI_Manage.uiCamera is NGUI's event camera (UICamera.currentCamera)
			("UI_Manage", "uiCamera", "UICamera"),
			// UI_Matching.SetHasFoundAdversaryUI (:909) plays the opponent's trophy in with its UI_AnimationCtrl
			("UI_Matching", "oOtherTrophy", "UI_AnimationCtrl"),
			// UI_GO_HuiHe_Score.SetSetsScore (:219) plays the winner's (a draw: both) score digits in with their UI_AnimationCtrl
			("UI_GO_HuiHe_Score", "oTwoDigitsMy", "UI_AnimationCtrl"),
			("UI_GO_HuiHe_Score", "oTwoDigitsOpp", "UI_AnimationCtrl"),
			("UI_GO_HuiHe_Score", "oThreeDigitsMy", "UI_AnimationCtrl"),
			("UI_GO_HuiHe_Score", "oThreeDigitsOpp", "UI_AnimationCtrl"),
			// UI_GO_Common_Player.ShowWinAnimEffect (:165) plays the winner's title in with its UI_AnimationCtrl (a win)
			("UI_GO_Common_Player", "objLeftWinTitle", "UI_AnimationCtrl"),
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
