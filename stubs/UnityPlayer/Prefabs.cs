// The player stand-in's prefab table, beside the scene table: what a prefab's (or a scene object's) inspector and hierarchy
// would hold that the code reads and that no code creates. Data only, handed to the engine stand-in's placeholder fill
// through one hook (EngineLoop.PrefabRow, and EngineLoop.PrefabResource for the resources rows), as Scenes.Register hands
// it scene loading. Five kinds of row, each with a comment saying where the code reads it:
// - lists (behaviour, list or array field, count): the field gets that many blank entries, children named after the
//   field and their index, each carrying the element type and filled by the same rule (an Animation field: that many
//   blank clips);
// - components (behaviour, field, component): the object that the field points at also carries that component (the
//   field "gameObject": the behaviour's own object, a prefab's root);
// - children (behaviour, field, child names, component): the object that the field points at gets children of those
//   names, in that order, each carrying that component and filled by the same rule ("a/b": a grandchild b under a;
//   "*": a child named like its parent);
// - values (behaviour, field, value): a plain inspector value, through an entry where one is meant ("list[2].x",
//   "field.x"), "active false" (the object starts inactive), "=otherField" (the same object as another field) or
//   "=otherField/child" (a child that a children row gives that field's object);
// - resources (resource path, behaviour or asset type): the placeholder that Resources.Load gives for that path also
//   carries that behaviour (or component), or is a blank asset of that type (Material) where the code loads it untyped
//   and casts it.
// A field hidden in the inspector ([HideInInspector]) that a row names is filled too: the prefab holds it.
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
			// UI_Quest.FirstUpdateItems/UpdateState show the player's three daily quests (quest_item_1..3), row i in
			// DailyQuestLists[i], placed by DailyQuestItems[i] (RestPosition)
			("UI_Quest", "DailyQuestLists", 3),
			("UI_Quest", "DailyQuestItems", 3),
			// UI_Quest_DailyGifts.UpdateState shows one gift per QuestDailyGifts row of a round (gitfs_index 1..3)
			("UI_Quest_DailyGifts", "DailyQuestLists", 3),
			// UI_DailyBonus_Daily.UpdateDailyState shows one day per DailyBonus row (7)
			("UI_DailyBonus_Daily", "uiDailyBonusDayItems", 7),
			// UI_MiniGamesSpin_Store.UpdateItems shows one pack per RouletteShop row (2)
			("UI_MiniGamesSpin_Store", "uiLists", 2),
			// UI_DailyBonus_FreeGift.UpdateFreeGiftState numbers its gifts 0..4 (loop, three order gifts, video count)
			("UI_DailyBonus_FreeGift", "uiDailyBonusDayItems", 5),
			// UI_Tips_GetBuyReward.ShowData shows a reward's items in AllRewardItems[0..3] (the seven-day bonus's, a spin's, a
			// bought item in [0], a package's four rewards)
			("UI_Tips_GetBuyReward", "AllRewardItems", 4),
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
			// UI_Setting_Normal.ButtonOnClicked reads settingToggle[0..3] (music, effects, vibration, notify)
			("UI_Setting_Normal", "settingToggle", 4),
			// UI_Rank_League_Segment.CreateItems and UI_RankLeaguePopup_Segment.CreateItems copy uiList[0] and tDivisionList[0]
			// into one row per segment and one divider between two
			("UI_Rank_League_Segment", "uiList", 1),
			("UI_Rank_League_Segment", "tDivisionList", 1),
			("UI_RankLeaguePopup_Segment", "uiList", 1),
			("UI_RankLeaguePopup_Segment", "tDivisionList", 1),
			// UI_Level1V1_Rule.Update pages AdPictures[NowCount +- 1]; Show turns allDots on: one page each for the two rules it numbers (SetPvpInfo 1, 2)
			("UI_Level1V1_Rule", "AdPictures", 2),
			("UI_Level1V1_Rule", "allDots", 2),
			// UI_Shop_List_Card.UpdateState reads uiCardList[0..2] (blue, purple, orange card) and uiDailyFreeList[0..2]
			("UI_Shop_List_Card", "uiCardList", 3),
			("UI_Shop_List_Card", "uiDailyFreeList", 3),
			// UI_Equip_List_Case.Show reads uiEquipOthersItems[0..3] (arm, bow, sight, stabilizer)
			("UI_Equip_List_Case", "uiEquipOthersItems", 4),
			// UI_Equip_Model_AnimCtrl.Show plays the animation's clips by EquipAnimType (LeftHold, CenterMove)
			("UI_Equip_Model_AnimCtrl", "animation", 2),
			// UI_Equip_List.Show shows uiEquipList[0..4], one per kind (bow, sight, stabilizer, arm, arrow)
			("UI_Equip_List", "uiEquipList", 5),
			// UI_MainMenu_ChestList.Show numbers its entries as the four chest slots (1..4) of the player's chest data
			// (chest_classic_data's has_chest_1..4, Show(i + 1)); UI_MainMenu.SetTutorialPanel (:111) reads slot 0
			("UI_MainMenu_ChestList", "uiChestLists", 4),
			// UI_DownHomeButtons.ShowEquipTutorial (:479) points the equip tutorial's tip at oDividingLine[1]; the layout loops
			// (:737-834) move the dividing lines between the five home buttons: four, as its initializer makes them
			("UI_DownHomeButtons", "oDividingLine", 4),
			// UI_Shop_List_Chest.UpdateState reads uiChestList[0..2] (the shop's gold, platinum and diamond chests)
			("UI_Shop_List_Chest", "uiChestList", 3),
			// UI_Equip_Detail_Normal.UpdateState_Common shows one property row per entry of the item's property list, which the
			// equipment tables' columns make at most three long (EquipPropertiesCtrl.GetEquipPropertiesForUI)
			("UI_Equip_Detail_Normal", "oEquipProperties", 3),
			("UI_Equip_Detail_Normal", "oEquipPropertiesAddNum", 3),
			("UI_Equip_Detail_Normal", "lPropName", 3),
			("UI_Equip_Detail_Normal", "lPropCurNum", 3),
			("UI_Equip_Detail_Normal", "lPropAddNum", 3),
			("UI_Equip_Detail_Normal", "sPropCurProgress", 3),
			("UI_Equip_Detail_Normal", "sPropNextProgress", 3),
			("UI_Equip_Detail_Normal", "sPropFullProgress", 3),
			// UI_Equip_Upgrade.UpdateState: the same property rows on the upgrade screen
			("UI_Equip_Upgrade", "oEquipProperties", 3),
			("UI_Equip_Upgrade", "oEquipPropertiesAddNum", 3),
			("UI_Equip_Upgrade", "lPropName", 3),
			("UI_Equip_Upgrade", "lPropCurNum", 3),
			("UI_Equip_Upgrade", "lPropAddNum", 3),
			("UI_Equip_Upgrade", "sPropCurProgress", 3),
			("UI_Equip_Upgrade", "sPropNextProgress", 3),
			("UI_Equip_Upgrade", "sPropFullProgress", 3),
			// UI_Equip_Upgrade.PlayPropertiesAdd plays one CommonValueAnimationCtrl per property row
			("UI_Equip_Upgrade", "CommonValueAnimationCtrl", 3),
			// SpringContenSc (the matching screen's scrolling opponent photos) moves its slots 136 apart and wraps one at +136
			// (topLocalY): three keep the centre covered; SetFindOpp (:184) and SlowDownMoveSpeed (:82) read the lowest one
			("SpringContenSc", "oppPhotoUITex", 3),
			// SpringContenSc.GenerateOppPhotos: without social photos the scroll's pictures come from DefaultTexList only, and
			// SetUITexture reads entry 0 of what it built
			("SpringContenSc", "DefaultTexList", 1),
			// ChestAnim.Show (:20) takes the chest model's animation states into chestAnimState, and setCurrChestState plays
			// chestAnimState[0..3] (fall, hold, open, open again)
			("ChestAnim", "chestAnimation", 4),
			// UI_OfflineLevel_IsEnterLevel.UpdateState (:94-101) writes the bronze, silver and gold scores under sStart[0..2]
			("UI_OfflineLevel_IsEnterLevel", "sStart", 3),
			// UI_ChallengeLevel_Rank_Prize_Item.Show reads lCards[0..2] (all, purple, orange cards) and the two arrow slots
			// sArrows[0..1], lArrows[0..1] ("With 2 slots")
			("UI_ChallengeLevel_Rank_Prize_Item", "lCards", 3),
			("UI_ChallengeLevel_Rank_Prize_Item", "sArrows", 2),
			("UI_ChallengeLevel_Rank_Prize_Item", "lArrows", 2),
			// UI_Friends_LogIn_Item.SetTips shows LTips[0..2], one per PlayerOnlineState (offline, in the menu, in a match)
			("UI_Friends_LogIn_Item", "LTips", 3),
			// the achievement kinds (AchievementType MATCH..CHALLENGE): UI_AchieveClassify.UpdateAchieveInfo shows one entry of
			// achievement per kind and SetSelectBtnBig (:88) numbers their buttons SelectShowachieve[i] / SelectShowachieveBig[i]
			// by the kind's value - 1; UI_PlayerInfo_AchievePoint.Show (:65) and ShowAchieve read each kind's progress through its own
			("UI_AchieveClassify", "achievement", 4),
			("UI_AchieveClassify", "SelectShowachieve", 4),
			("UI_AchieveClassify", "SelectShowachieveBig", 4),
			("UI_PlayerInfo_AchievePoint", "achievement", 4),
			// UI_Shop_List.Show shows each of uiOtherList; GetMoveToTarget scrolls through the arrow, gem and gold sections in that order
			("UI_Shop_List", "uiOtherList", 3),
			// UI_Pause_Setting.ButtonOnClicked reads settingToggle[0..2] (music, effects, vibration)
			("UI_Pause_Setting", "settingToggle", 3),
			// UI_RankLeaguePopup_Promotion.UpdateState (:150-222) shows the rank-up popup's window of league rows around the player, one
			// to an entry: ChooseRelativeItems makes it up to six rows
			("UI_RankLeaguePopup_Promotion", "uiLists", 6),
			// UI_ArenaLevel_Select_RewardList.CreateItems copies items[0] into its 13 rows (one per win count, UpdateState :82)
			("UI_ArenaLevel_Select_RewardList", "items", 1),
			// UI_ArenaLevel_Select_RewardItem.UpdateState (:52) writes a chest's cards into lCards[0..2] (all, purple, orange)
			("UI_ArenaLevel_Select_RewardItem", "lCards", 3),
			// UI_ChallengeLevel_Join_CommonButton.UpdateState (:124) places one tab per challenge group (Amateur..Master),
			// BtnGroup[0] first
			("UI_ChallengeLevel_Join_CommonButton", "BtnGroup", 4),
			// UI_Bingo_LineScore.UpdateLineScore (:39) and ShowLightScore (:97) fill a bingo grid's 25 cells (lScores[i],
			// sScoreBack[i], sSRedcoreBack[i]) and show its full lines by LineDir (oLines[0..11]: five rows, five columns, two
			// diagonals)
			("UI_Bingo_LineScore", "lScores", 25),
			("UI_Bingo_LineScore", "sScoreBack", 25),
			("UI_Bingo_LineScore", "sSRedcoreBack", 25),
			("UI_Bingo_LineScore", "oLines", 12),
		};

		static readonly (string owner, string field, string component)[] components =
		{
			// UI_Manage.uiCamera is NGUI's event camera (UICamera.currentCamera)
			("UI_Manage", "uiCamera", "UICamera"),
			// UI_DailyBonus_DayItem.UpdateState colours the day's button sprite (btnCollect.GetComponent<UISprite>())
			("UI_DailyBonus_DayItem", "btnCollect", "UISprite"),
			// the tutorial's cancel button is hit by NGUI's raycast: UICancelButton.Update compares UICamera.lastHit.collider's object
			// with its own (a shot released while the finger is over it is cancelled, UI_Guide.OnPressScreen)
			("UI_Guide", "uiCancelButton", "BoxCollider"),
			// the roulette's spin buttons are hit by NGUI's raycast: UI_MiniGames_Spin.ButtonOnPress spins only when the finger is
			// lifted with UICamera.Raycast's hit.collider on the pressed button
			("UI_MiniGames_Spin", "btSpinFree", "BoxCollider"),
			("UI_MiniGames_Spin", "btSpin", "BoxCollider"),
			// UI_Rank_MyItem_Panel.UpdateState copies the clip of the panel that uiWrapContentEx.GetMyPanel finds above the list
			("UI_Rank_MyItem_Panel", "uiWrapContentEx", "UIPanel"),
			// UI_LevelClassic_List.CreateItems: the level item's root is a widget (go.GetComponent<UIWidget>().ParentHasChanged())
			("UI_Level1v1_CommonItem", "gameObject", "UIWidget"),
			// UI_LevelClassic_List.ScrollToFirstItem: uiScrollView.GetComponent<UIPanel>().clipOffset
			("UI_LevelClassic_List", "uiScrollView", "UIPanel"),
			// UI_LevelTimeMode_List.ScrollToFirstItem (:136): uiScrollView.GetComponent<UIPanel>().clipOffset, as the classic list
			("UI_LevelTimeMode_List", "uiScrollView", "UIPanel"),
			// UI_BingoLevel_List.ScrollToFirstItem (:128): the same for the bingo list
			("UI_BingoLevel_List", "uiScrollView", "UIPanel"),
			// UI_FriendMatch_List.ScrollToFirstItem (:168): the same for the friend match's level list
			("UI_FriendMatch_List", "uiScrollView", "UIPanel"),
			// UI_Friends_GradeChoose.ClickChange (:178) turns the chosen mode button's collider off and the others' on
			("UI_Friends_GradeChoose", "btnClassic", "BoxCollider"),
			("UI_Friends_GradeChoose", "btnRush", "BoxCollider"),
			("UI_Friends_GradeChoose", "btnBingo", "BoxCollider"),
			// UI_ChallengeLevel_Join_List.UpdateState (:47): uiScrollView.panel.SetDirty(), the panel on the scroll view's object
			("UI_ChallengeLevel_Join_List", "uiScrollView", "UIPanel"),
			// UI_ChallengeLevel_List.CreateItems (:64): a level item's root is a widget (clone.GetComponent<UIWidget>().ParentHasChanged())
			("UI_ChallengeLevel_Item", "gameObject", "UIWidget"),
			// UI_ChallengeLevel_Item: objUnlockNotPlayed is the not-played level's button (btUnlockedNotPlayed, a values row)
			("UI_ChallengeLevel_Item", "objUnlockNotPlayed", "UIButton"),
			// ChestOpenAnimCtrl.Show/Hide switch equipAllParent on and off; no code sets it (hidden in the inspector, held by the prefab)
			("ChestOpenAnimCtrl", "equipAllParent", "Transform"),
			// UI_Matching.SetHasFoundAdversaryUI (:909) plays the opponent's trophy in with its UI_AnimationCtrl
			("UI_Matching", "oOtherTrophy", "UI_AnimationCtrl"),
			// UI_GO_HuiHe_Score.SetSetsScore (:219) plays the winner's (a draw: both) score digits in with their UI_AnimationCtrl
			("UI_GO_HuiHe_Score", "oTwoDigitsMy", "UI_AnimationCtrl"),
			("UI_GO_HuiHe_Score", "oTwoDigitsOpp", "UI_AnimationCtrl"),
			("UI_GO_HuiHe_Score", "oThreeDigitsMy", "UI_AnimationCtrl"),
			("UI_GO_HuiHe_Score", "oThreeDigitsOpp", "UI_AnimationCtrl"),
			// UI_GO_ChongCi_Score.SetSetsScore (:220) plays the winner's (a draw: both) rush score in the same way
			("UI_GO_ChongCi_Score", "oTwoDigitsMy", "UI_AnimationCtrl"),
			("UI_GO_ChongCi_Score", "oTwoDigitsOpp", "UI_AnimationCtrl"),
			("UI_GO_ChongCi_Score", "oThreeDigitsMy", "UI_AnimationCtrl"),
			("UI_GO_ChongCi_Score", "oThreeDigitsOpp", "UI_AnimationCtrl"),
			// UI_GO_Common_Player.ShowWinAnimEffect (:165) plays the winner's title in with its UI_AnimationCtrl (a win)
			("UI_GO_Common_Player", "objLeftWinTitle", "UI_AnimationCtrl"),
			// and the opponent's (:179, a loss)
			("UI_GO_Common_Player", "objRightWinTitle", "UI_AnimationCtrl"),
			// UI_Rank_League_Rank.cs:196, UI_Rank_Global.cs:99 and UI_Rank_Challenge_Ranking.cs:276 lay their rows out with
			// uiWrapContentEx.Init, which finds the scroll view's UIPanel above the wrap content (UIWrapContentEx.CacheScrollView):
			// the wrap content lies on the scroll view's object (values: uiWrapContentEx =uiScrollView)
			("UI_Rank_League_Rank", "uiScrollView", "UIPanel"),
			("UI_Rank_League_Rank", "uiScrollView", "UIWrapContentEx"),
			("UI_Rank_Global", "uiScrollView", "UIPanel"),
			("UI_Rank_Global", "uiScrollView", "UIWrapContentEx"),
			("UI_Rank_Challenge_Ranking", "uiScrollView", "UIPanel"),
			("UI_Rank_Challenge_Ranking", "uiScrollView", "UIWrapContentEx"),
			// UI_MiniGamesSpin_VideoTips.Show (:32) plays its ui_AnimationCtrl when the free spin's reward has flown
			// (UI_MiniGames_Spin.AfterGetRewardChangeBtn :1481); no code sets it (hidden in the inspector, held by the prefab)
			("UI_MiniGamesSpin_VideoTips", "ui_AnimationCtrl", "UI_AnimationCtrl"),
			// UI_Offline_GameOver.SetLevelMaterial (:215) and AnimationInListener (:244) aim each won star's fly-in at its place
			// (uiAnimationCtrl[i].GetComponent<TweenPosition>())
			("UI_Offline_GameOver", "uiAnimationCtrl[0]", "TweenPosition"),
			("UI_Offline_GameOver", "uiAnimationCtrl[1]", "TweenPosition"),
			("UI_Offline_GameOver", "uiAnimationCtrl[2]", "TweenPosition"),
			// the same for the challenge tab's prizes (UI_Rank_Challenge_Prize.cs:60)
			("UI_Rank_Challenge_Prize", "uiScrollView", "UIPanel"),
			("UI_Rank_Challenge_Prize", "uiScrollView", "UIWrapContentEx"),
			// the friends screen's list has no scroll view field: UI_Friends_LogIn.cs:109's Init finds the panel and its scroll
			// view on the wrap content's own object
			("UI_Friends_LogIn", "uiWrapContentEx", "UIPanel"),
			("UI_Friends_LogIn", "uiWrapContentEx", "UIScrollView"),
			// UI_Friends_LogIn_Item.SetTips (UI_Friends_LogIn.cs:558) writes an offline friend's time into LTips[0].GetComponent<UILabel>()
			("UI_Friends_LogIn_Item", "LTips[0]", "UILabel"),
			// the achievement screen's list has no scroll view field either (UI_AchieveClassify.cs:143)
			("UI_AchieveClassify", "uiWrapContentEx", "UIPanel"),
			("UI_AchieveClassify", "uiWrapContentEx", "UIScrollView"),
			// the challenge screen's rank and prize lists (UI_ChallengeLevel_Rank_Ranking.cs:300, UI_ChallengeLevel_Rank_Prize.cs:79)
			// lay their rows out as the rank screen's challenge tab: the panel and the wrap content on the scroll view's object
			("UI_ChallengeLevel_Rank_Ranking", "uiScrollView", "UIPanel"),
			("UI_ChallengeLevel_Rank_Ranking", "uiScrollView", "UIWrapContentEx"),
			("UI_ChallengeLevel_Rank_Prize", "uiScrollView", "UIPanel"),
			("UI_ChallengeLevel_Rank_Prize", "uiScrollView", "UIWrapContentEx"),
			// the secure-account page switches its bind buttons' colliders (UI_Setting_SecuredAccount.SetBindTypeEnable, :98)
			("UI_Setting_SecuredAccount", "btSecuredFaceBook", "BoxCollider"),
			("UI_Setting_SecuredAccount", "btSecuredEmail", "BoxCollider"),
			("UI_Setting_SecuredAccount", "btSecuredPhone", "BoxCollider"),
			// the e-mail, phone, code and report pages read their inputs' labels (UIInput.label: the label on the input, e.g.
			// UISettingExitHint.cs:414, UI_Setting_AddPhone.cs:523, UI_Setting_Email_code.cs:197, UI_Setting_ReportAnIssue.cs:67),
			// switch the inputs' colliders while sending (UISettingExitHint.cs:333, UI_Setting_AddPhone.cs, UI_Setting_Email_code.cs,
			// UI_Setting_ReportAnIssue.cs) and tint their send buttons' sprites
			("UI_Setting_AddEmail", "InEmailCode", "UILabel"),
			("UI_Setting_AddEmail", "InEmailCode", "BoxCollider"),
			("UI_Setting_AddEmail", "btSendEmail", "UISprite"),
			("UI_Setting_AddPhone", "InPhoneCode", "UILabel"),
			("UI_Setting_AddPhone", "InPhoneCode", "BoxCollider"),
			("UI_Setting_AddPhone", "btSendPhone", "UISprite"),
			("UI_Setting_AddPhone", "popIcon", "UISprite"),
			("UI_Setting_Email_code", "InCode", "UILabel"),
			("UI_Setting_Email_code", "InCode", "BoxCollider"),
			("UI_Setting_Email_code", "btSendCode", "UISprite"),
			("UI_Setting_Email_code", "btGetCodeAgain", "UISprite"),
			("UI_Setting_ReportAnIssue", "InEmailCode", "UILabel"),
			("UI_Setting_ReportAnIssue", "InEmailCode", "BoxCollider"),
			("UI_Setting_ReportAnIssue", "InTitle", "UILabel"),
			("UI_Setting_ReportAnIssue", "InContent", "UILabel"),
			("UI_Setting_ReportAnIssue", "btSendEmail", "UISprite"),
			// UI_Transaction_Details.GetTradeResponse (:187) lays out its list: UIWrapContentExNew.CacheScrollView and ResetScroll find the
			// UIPanel above it and that panel's UIScrollView
			("UI_Transaction_Details", "uiWrapContentExNew", "UIPanel"),
			("UI_Transaction_Details", "uiWrapContentExNew", "UIScrollView"),
			// the sale's arrows: UI_Sale_List.Update (:125-132) centres an offer with uiCenterOnChild.CenterOn, which finds the
			// UIScrollView above it and its panel (UICenterOnChild.FindScrollView): the scroll view lies on pScrollPanel
			("UI_Sale_List", "pScrollPanel", "UIScrollView"),
		};

		static readonly (string owner, string field, string[] names, string component)[] children =
		{
			// the wrap contents' recycled rows (UIWrapContentEx.Init walks mTrans.GetChild(i)), each read with GetComponent in
			// OnInitializeItem: UI_Rank_League_Rank.cs:235, UI_Rank_Global.cs:315, UI_Rank_Challenge_Ranking.cs:324; only the
			// layout fixes how many: 8
			("UI_Rank_League_Rank", "uiScrollView", new[] { "uiWrapContentEx0", "uiWrapContentEx1", "uiWrapContentEx2", "uiWrapContentEx3", "uiWrapContentEx4", "uiWrapContentEx5", "uiWrapContentEx6", "uiWrapContentEx7" }, "UI_Rank_League_Item"),
			("UI_Rank_Global", "uiScrollView", new[] { "uiWrapContentEx0", "uiWrapContentEx1", "uiWrapContentEx2", "uiWrapContentEx3", "uiWrapContentEx4", "uiWrapContentEx5", "uiWrapContentEx6", "uiWrapContentEx7" }, "UI_Rank_Global_Item"),
			("UI_Rank_Challenge_Ranking", "uiScrollView", new[] { "uiWrapContentEx0", "uiWrapContentEx1", "uiWrapContentEx2", "uiWrapContentEx3", "uiWrapContentEx4", "uiWrapContentEx5", "uiWrapContentEx6", "uiWrapContentEx7" }, "UI_ChallengeLevel_Rank_Ranking_Item"),
			// UI_OfflineLevel_List.CreateItems (:54-75) makes its first children (GetChild(i), one per LevelSingle row) the map's level nodes
			("UI_OfflineLevel_List", "gameObject", new[] { "uiLists0", "uiLists1", "uiLists2" }, "UI_OfflineLevel_Item"),
			// UI_OfflineLevel_Item.GetMeshRenderer (:236-258) finds a node's parts by name: its number (Contains("_shuZi")), its
			// star group (Contains("_guanQiaXing_"), whose first three children are the stars), the line to the next node
			// (Contains("_lianJie_")) and its base, the child named like the node
			("UI_OfflineLevel_Item", "gameObject", new[] { "n_shuZi", "n_guanQiaXing_/mLevelStarts0", "n_guanQiaXing_/mLevelStarts1",
				"n_guanQiaXing_/mLevelStarts2", "n_lianJie_", "*" }, "MeshRenderer"),
			// the base is the click target (GetMeshRenderer :260-271): EnableButtons (:338) turns its collider on, and the map's
			// touch (OfflineLevelCtrl.cs:239-249) hits it
			("UI_OfflineLevel_Item", "gameObject", new[] { "*" }, "BoxCollider"),
			// UI_OfflineLevel_IsEnterLevel.UpdateState (:96-100) writes each star's score into its first child's UILabel
			("UI_OfflineLevel_IsEnterLevel", "sStart[0]", new[] { "sStart0" }, "UILabel"),
			("UI_OfflineLevel_IsEnterLevel", "sStart[1]", new[] { "sStart0" }, "UILabel"),
			("UI_OfflineLevel_IsEnterLevel", "sStart[2]", new[] { "sStart0" }, "UILabel"),
			// UI_Rank_Challenge_Prize.cs:71
			("UI_Rank_Challenge_Prize", "uiScrollView", new[] { "uiWrapContentEx0", "uiWrapContentEx1", "uiWrapContentEx2", "uiWrapContentEx3", "uiWrapContentEx4", "uiWrapContentEx5", "uiWrapContentEx6", "uiWrapContentEx7" }, "UI_ChallengeLevel_Rank_Prize_Item"),
			// UI_Friends_LogIn.cs:170 and :181
			("UI_Friends_LogIn", "uiWrapContentEx", new[] { "uiWrapContentEx0", "uiWrapContentEx1", "uiWrapContentEx2", "uiWrapContentEx3", "uiWrapContentEx4", "uiWrapContentEx5", "uiWrapContentEx6", "uiWrapContentEx7" }, "UI_Friends_LogIn_Item"),
			// UI_AchieveClassify.cs:118
			("UI_AchieveClassify", "uiWrapContentEx", new[] { "uiWrapContentEx0", "uiWrapContentEx1", "uiWrapContentEx2", "uiWrapContentEx3", "uiWrapContentEx4", "uiWrapContentEx5", "uiWrapContentEx6", "uiWrapContentEx7" }, "UI_AchievementItem"),
			// the challenge screen's recycled rows, read in OnInitializeItem: UI_ChallengeLevel_Rank_Ranking.cs:343,
			// UI_ChallengeLevel_Rank_Prize.cs:90; only the layout fixes how many: 8
			("UI_ChallengeLevel_Rank_Ranking", "uiScrollView", new[] { "uiWrapContentEx0", "uiWrapContentEx1", "uiWrapContentEx2", "uiWrapContentEx3", "uiWrapContentEx4", "uiWrapContentEx5", "uiWrapContentEx6", "uiWrapContentEx7" }, "UI_ChallengeLevel_Rank_Ranking_Item"),
			("UI_ChallengeLevel_Rank_Prize", "uiScrollView", new[] { "uiWrapContentEx0", "uiWrapContentEx1", "uiWrapContentEx2", "uiWrapContentEx3", "uiWrapContentEx4", "uiWrapContentEx5", "uiWrapContentEx6", "uiWrapContentEx7" }, "UI_ChallengeLevel_Rank_Prize_Item"),
			// the sale's content under its scroll panel, carrying the centring that UI_Sale_List.Update and WaitingRecenter use
			// (values: ItemParent and uiCenterOnChild =pScrollPanel/ItemParent)
			("UI_Sale_List", "pScrollPanel", new[] { "ItemParent" }, "UICenterOnChild"),
		};

		static readonly (string owner, string field, string value)[] values =
		{
			// the wrap content lies on its scroll view's object (UIWrapContentEx.CacheScrollView takes the panel's UIScrollView)
			("UI_Rank_League_Rank", "uiWrapContentEx", "=uiScrollView"),
			("UI_Rank_Global", "uiWrapContentEx", "=uiScrollView"),
			("UI_Rank_Challenge_Ranking", "uiWrapContentEx", "=uiScrollView"),
			("UI_Rank_Challenge_Prize", "uiWrapContentEx", "=uiScrollView"),
			// the lists scroll vertically: each Init gives the range -(count - 1)..0, which a vertical wrap content counts
			// downward from the first row (UIWrapContentEx.RealIndexOf)
			("UI_Rank_League_Rank", "uiScrollView.movement", "Vertical"),
			("UI_Rank_Global", "uiScrollView.movement", "Vertical"),
			("UI_Rank_Challenge_Ranking", "uiScrollView.movement", "Vertical"),
			// UI_Common's panels that their code only ever shows with SetActive(true) (UI_Common.ShowWindow: UI_Common_UnfinishedGame.cs:26,
			// UI_FightingCommon.cs:64/101, UI_Friends.cs:505, UI_Dist_tips.cs:52, UI_LittleTips.cs:74, UI_GameOver_ShowTip.cs:26,
			// UI_ChallengeStartTips.cs:58, UI_Common_LinkFacebook_tips.cs:64) and hides at UI_Common.HideWindow(All): they start hidden
			("UI_Common", "uiUnfinishedGame", "active false"),
			("UI_Common", "uiFightingCommon", "active false"),
			("UI_Common", "uiFriendsInviteTips", "active false"),
			("UI_Common", "uiDistTips", "active false"),
			("UI_Common", "uiLittleTips", "active false"),
			("UI_Common", "uiGameOverShowTip", "active false"),
			("UI_Common", "uiChallengeStartTips", "active false"),
			("UI_Common", "uiCommonLinkFacebookTips", "active false"),
			// the roulette's video offer starts hidden: the code only shows it (UI_MiniGames_Spin.cs:1112, :1481, once the
			// free spin's reward has flown) and it hides itself (UI_MiniGamesSpin_VideoTips.Hide)
			("UI_MiniGames_Spin", "uiMiniGamesSpinVideoTips", "active false"),
			// UI_OfflineLevel_IsEnterLevel.ButtonOnClicked (:317) starts the flying heart at its tween's from (animTran.from): the
			// tween's own place
			("UI_OfflineLevel_IsEnterLevel", "animTran.from", "=animTran"),
			("UI_Rank_Challenge_Prize", "uiScrollView.movement", "Vertical"),
			("UI_Friends_LogIn", "uiWrapContentEx.movement", "Vertical"),
			("UI_AchieveClassify", "uiWrapContentEx.movement", "Vertical"),
			// each kind's entry holds its AchievementType, tied by its index (SetSelectBtnBig((int)type - 1), UI_AchieveClassify.cs:88)
			("UI_AchieveClassify", "achievement[0].AchieveType", "MATCH"),
			("UI_AchieveClassify", "achievement[1].AchieveType", "CUP"),
			("UI_AchieveClassify", "achievement[2].AchieveType", "RICH"),
			("UI_AchieveClassify", "achievement[3].AchieveType", "CHALLENGE"),
			("UI_PlayerInfo_AchievePoint", "achievement[0].AchieveType", "MATCH"),
			("UI_PlayerInfo_AchievePoint", "achievement[1].AchieveType", "CUP"),
			("UI_PlayerInfo_AchievePoint", "achievement[2].AchieveType", "RICH"),
			("UI_PlayerInfo_AchievePoint", "achievement[3].AchieveType", "CHALLENGE"),
			// UI_Setting_Normal.ButtonOnClicked (:152-158) toggles settingToggle[0..3] as BgMusic, EffectMusic, Vibra and Notify;
			// UI_Setting_Toggle.UpdateState shows the setting of its settingType
			("UI_Setting_Normal", "settingToggle[0].settingType", "BgMusic"),
			("UI_Setting_Normal", "settingToggle[1].settingType", "EffectMusic"),
			("UI_Setting_Normal", "settingToggle[2].settingType", "Vibra"),
			("UI_Setting_Normal", "settingToggle[3].settingType", "Notify"),
			// UI_Pause_Setting.ButtonOnClicked toggles settingToggle[0..2] as BgMusic, EffectMusic and Vibra
			("UI_Pause_Setting", "settingToggle[0].settingType", "BgMusic"),
			("UI_Pause_Setting", "settingToggle[1].settingType", "EffectMusic"),
			("UI_Pause_Setting", "settingToggle[2].settingType", "Vibra"),
			// UI_Pause_Setting.ButtonOnClicked shows its uiPauseExit, the exit panel that UI_Pause.Show/Hide hide (UI_Pause.cs:39, :53)
			("UI_Pause", "uiPausSetting.uiPauseExit", "=uiPauseExit"),
			// the settings' account, report and code panels are UI_Setting's uiSettingOthers, whose panels UI_Setting.Show hides
			// (UISettingExitHint.cs:81) and the normal page opens (UI_Setting_Normal.cs:164-213, UI_Setting_Email_code.cs:131)
			("UI_Setting", "uiSettingNormal.uiSettingOthers", "=uiSettingOthers"),
			// the secure-account and recovery pages hide themselves and open the others panel's e-mail or phone page
			// (UI_Setting_SecuredAccount.cs:161, UI_Setting_RecoveryMethod.cs:91), which opens its code page (UISettingExitHint.cs:310,
			// UI_Setting_AddPhone.cs:394), the one that UI_Setting_Email_code's callers reach through UI_Setting_Others
			("UI_Setting_Others", "uiSettingSecuredAccount.uiSecuredEmail", "=uiSettingAddEmail"),
			("UI_Setting_Others", "uiSettingSecuredAccount.uiSecuredPhone", "=uiSettingAddPhone"),
			("UI_Setting_Others", "uiSettingRecoveryMethod.uiRecoveEmail", "=uiSettingAddEmail"),
			("UI_Setting_Others", "uiSettingRecoveryMethod.uiRecovePhone", "=uiSettingAddPhone"),
			("UI_Setting_Others", "uiSettingAddEmail.uiSettingAddEmailCode", "=uiSettingAddEmailCode"),
			("UI_Setting_Others", "uiSettingAddPhone.uiSettingAddEmailCode", "=uiSettingAddEmailCode"),
			// UI_Shop_List_Others.Show lists the section of its shopBuyType: uiOtherList[0..2] are the arrow, gem and gold sections, the
			// order that UI_Shop_List.GetMoveToTarget sums their heights in
			("UI_Shop_List", "uiOtherList[0].shopBuyType", "Arrow"),
			("UI_Shop_List", "uiOtherList[1].shopBuyType", "MoneyBuyGem"),
			("UI_Shop_List", "uiOtherList[2].shopBuyType", "Gold"),
			// UI_GameMode_Lock.Show reads its gameType for the trophies that the mode needs; UI_GameMode's four locks are the rush (ChongCi),
			// bingo, arena and challenge modes' (UI_GameMode.cs:224-398)
			("UI_GameMode", "uiRushGameModeLock.gameType", "ChongCi"),
			("UI_GameMode", "uiBingoGameModeLock.gameType", "Bingo"),
			("UI_GameMode", "uiArenaGameModeLock.gameType", "Arena"),
			("UI_GameMode", "uiChallengeGameModeLock.gameType", "Challenge"),
			// UI_Level1v1_CommonItem.GetUIState (:1131) asks uiInfo.IsShowing() before a level card's click enters (:785): the
			// card's info view starts hidden, as the prefab holds it
			("UI_Level1v1_CommonItem", "uiInfo", "active false"),
			// UI_ChallengeLevel_Item.ButtonOnClicked (:112) opens a level not yet played when the click comes from
			// objUnlockNotPlayed, and Start listens on btUnlockedNotPlayed: the button is that object
			("UI_ChallengeLevel_Item", "btUnlockedNotPlayed", "=objUnlockNotPlayed"),
			// the challenge screen's lists: the wrap content on its scroll view's object, scrolling vertically (each Init gives
			// -(count - 1)..0: UI_ChallengeLevel_Rank_Ranking.cs:300, UI_ChallengeLevel_Rank_Prize.cs:79)
			("UI_ChallengeLevel_Rank_Ranking", "uiWrapContentEx", "=uiScrollView"),
			("UI_ChallengeLevel_Rank_Ranking", "uiScrollView.movement", "Vertical"),
			("UI_ChallengeLevel_Rank_Prize", "uiWrapContentEx", "=uiScrollView"),
			("UI_ChallengeLevel_Rank_Prize", "uiScrollView.movement", "Vertical"),
			// UI_Sale_List.Update (:125-148) and WaitingRecenter (:94) read uiCenterOnChild: the centring on the list's content
			// ItemParent (which no code reads), the child under pScrollPanel
			("UI_Sale_List", "ItemParent", "=pScrollPanel/ItemParent"),
			("UI_Sale_List", "uiCenterOnChild", "=pScrollPanel/ItemParent"),
		};

		static readonly (string path, string behaviour)[] resources =
		{
			// UI_CoinGemAnim_Creator.Init (:34) takes the coin flight's CoinGemAnimCtr from the prefab UIPrefab/UI_CoinGemAnimCtr
			("UIPrefab/UI_CoinGemAnimCtr", "CoinGemAnimCtr"),
			// UI_OnSale_Creator.Init (:44) takes the sale screen's UI_OnSale from the prefab UIPrefab/UI_Sale
			("UIPrefab/UI_Sale", "UI_OnSale"),
			// ChestOpenAnimCtrl.LoadResource (ChestOpenCtrl.cs:100) takes the chest model's ChestAnim from the model that
			// LoadChestCtrl.InstantiateChests loads, Chests/baoXiang_NN by the chest's ChestType (the chest_kind of its table row):
			// the Starter, Bronze and Amateur chests (1), the Silver and Professional (2), the Gold and Expert (3), the Platinum and
			// Master (4), the Diamond (5)
			("Chests/baoXiang_01", "ChestAnim"),
			("Chests/baoXiang_02", "ChestAnim"),
			("Chests/baoXiang_03", "ChestAnim"),
			("Chests/baoXiang_04", "ChestAnim"),
			("Chests/baoXiang_05", "ChestAnim"),
			// TargetNormalPoolCtrl.GenerateTargetNormalEffect (:23) takes the hit effect's TargetNormalEffectCtrl from the prefab
			// Targets/Target_Normal_Effect (LoadTargetCtrl.InstantiateNormalEffect)
			("Targets/Target_Normal_Effect", "TargetNormalEffectCtrl"),
			// AssetLoadManager.GetMaterial (:268) casts what Resources.Load gives for Players/Materials/NAME to a Material: the arm's
			// EquipArmSources.arm_mat_name (LoadEquipCtrl.GetArmMaterialModelPrefab :405) and the ring's EquipRingSources.mat_name
			// (LoadEquipCtrl.GetRingMaterialPrefab :601)
			("Players/Materials/arm_mat_01", "Material"),
			("Players/Materials/arm_ring_mat_01", "Material"),
			// LoadEquipCtrl.GetPlayerPrefab (:120) takes the arm and ring preview's PlayerMount, which AssembleArm (:242) and
			// AssembleRing (:536) hang the parts under, from the root model EquipArmSources.root_name (Players/NAME)
			("Players/arm_root_01", "PlayerMount"),
			// LoadEquipCtrl.AssembleArm (:217, :251) and AssembleRing (:516) bind the arm's, its decoration's and the ring's models
			// (EquipArmSources.arm_name, decoration_name, EquipRingSources.model_name, loaded from Players/NAME) through their
			// SkinnedMeshRenderer and BonesHolder
			("Players/arm_mod_01", "SkinnedMeshRenderer"),
			("Players/arm_mod_01", "BonesHolder"),
			("Players/arm_deco_01", "SkinnedMeshRenderer"),
			("Players/arm_deco_01", "BonesHolder"),
			("Players/arm_ring_mod_01", "SkinnedMeshRenderer"),
			("Players/arm_ring_mod_01", "BonesHolder"),
		};

		static readonly Dictionary<(string, string), List<object>> rows = new Dictionary<(string, string), List<object>>();
		static readonly Dictionary<string, List<string>> resourceRows = new Dictionary<string, List<string>>();

		public static void Register()
		{
			rows.Clear();
			resourceRows.Clear();
			foreach (var (owner, field, count) in lists) Add(owner, field, count);
			foreach (var (owner, field, component) in components) Add(owner, field, component);
			foreach (var (owner, field, names, component) in children) Add(owner, field, (names, component));
			foreach (var (owner, field, value) in values) Add(owner, field, new PrefabValue(value));
			foreach (var (path, behaviour) in resources)
			{
				if (!resourceRows.TryGetValue(path, out var list)) resourceRows[path] = list = new List<string>();
				list.Add(behaviour);
			}
			EngineLoop.PrefabRow = (owner, field) => rows.TryGetValue((owner, field), out var row) ? row.ToArray() : null;
			EngineLoop.PrefabResource = path => resourceRows.TryGetValue(path, out var list) ? list.ToArray() : null;
		}

		static void Add(string owner, string field, object row)
		{
			if (!rows.TryGetValue((owner, field), out var list)) rows[(owner, field)] = list = new List<object>();
			list.Add(row);
		}
	}
}
