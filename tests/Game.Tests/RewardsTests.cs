using System;
using UnityEngine;
using Xunit;
using com.simple.proto;

/// <summary>
/// The reward screens opened after a login as the main menu opens them (a message to UI_Manage), each claim sent by the
/// screen's own button to the server stand-in and its answer handed back through RecMsgHandler_Global.
/// </summary>
public class RewardsTests
{
	/// <summary>
	/// What a reward screen needs beside the login's bring-up: the loading screen put away (its next step, the new player's
	/// tutorial, would take the screens down while the job runs), the game's clock (TimeManager keeps an earlier test's time
	/// until its first frame, and the screens' timers start from it) at the engine's new start, and the coin flights'
	/// timings beside UI_Manage, as the player's scene table puts them (Coin_MoveTimeCtrl).
	/// </summary>
	internal static void ScreensReady()
	{
		UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Loading_Hide, null);
		EngineLoop.RunFrame();
		UI_Manage.Instance.gameObject.AddComponent<Coin_MoveTimeCtrl>();
	}

	/// <summary>A claim's coins or gems fly (UI_CoinGemAnimCtr's pieces are out), then all have landed.</summary>
	internal static void CoinsFlyAndLand(NetMgr net)
	{
		Func<int> flying = () => MonoInstance<CoinGemAnimCtr>.instance.GetComponentsInChildren<ChestOpen_CoinGemMoveAnim>().Length;
		ScreensTests.Run(net, () => MonoInstance<CoinGemAnimCtr>.instance != null && flying() > 0);
		ScreensTests.Run(net, () => flying() == 0);
	}

	/// <summary>
	/// The quest screen lists the three daily quests with their QuestList goals and progress; the collect of a quest
	/// whose count is not reached sends no claim: the row and the gold stay as they were. Once its count is reached, the
	/// collect pays its gold, whose coins fly to the top bar and land, and the screen's total shows the quest's score.
	/// </summary>
	[Fact]
	public void QuestScreen_AnUnfinishedQuestCannotBeClaimed_AFinishedOneIsPaidWithItsCoinFlight()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			ScreensReady();
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Quest_Show, PlayerDataLoader.GetPlayerData().quest_data);
			UI_Quest screen = MonoInstance<UI_Quest>.instance;
			UI_Quest_DailyItem item = screen.DailyQuestLists[0];
			QuestItem quest = PlayerDataLoader.GetPlayerData().quest_data.quest_item_1;
			QuestListOriData row = QuestListLoader.GetQuestListOriData(quest.quest_id);
			Assert.Equal(row.describe, item.lDescribe.text);
			Assert.Equal(quest.quest_value + "/" + row.count, item.lQuestProgress.text);

			long gold = PlayerDataLoader.GetPlayerData().gold;
			OnlineData.ccQuestHandleResponse = null;
			while (Time.realtimeSinceStartup < 1.5f) EngineLoop.RunFrame();
			item.btCollect.gameObject.SendMessage("OnClick");
			for (int i = 0; i < 30; i++) { net.Update(); EngineLoop.RunFrame(); System.Threading.Thread.Sleep(5); }
			Assert.Null(OnlineData.ccQuestHandleResponse);
			Assert.Equal(gold, PlayerDataLoader.GetPlayerData().gold);
			Assert.False(PlayerDataLoader.GetPlayerData().quest_data.quest_item_1.has_reward);

			// test data: the quest's matches played, on the server and in the data the screen shows
			server.Store.Get(PlayerDataLoader.GetPlayerData().id).Quests[0].Value = row.count;
			quest.quest_value = row.count;
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Quest_Show, PlayerDataLoader.GetPlayerData().quest_data);
			// the collect takes one click a second
			for (float next = Time.realtimeSinceStartup + 1.1f; Time.realtimeSinceStartup < next; ) EngineLoop.RunFrame();
			item.btCollect.gameObject.SendMessage("OnClick");
			CoinsFlyAndLand(net);
			Assert.Equal(gold + row.reward_count, PlayerDataLoader.GetPlayerData().gold);
			Assert.True(PlayerDataLoader.GetPlayerData().quest_data.quest_item_1.has_reward);
			Assert.Equal(row.score + "/" + QuestScoreRewardLoader.GetQuestScoreRewardBigTypeDatas(1, 1).score, screen.uiQuestTotalPoint.lQuestProgress.text);
		});
	}

	/// <summary>
	/// The quest score chest (handle type 3, as UI_Quest_TotalPoint sends it) is refused below the first
	/// QuestScoreReward row's score; at that score it pays its ClassicChest row (gold and gems within its ranges, its
	/// cards into the equipment) and the next score is named.
	/// </summary>
	[Fact]
	public void QuestScoreChest_RefusedBelowItsScore_PaidAtIt()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			QuestScoreRewardOriData first = QuestScoreRewardLoader.GetQuestScoreRewardBigTypeDatas(1, 1);
			GameServerStandIn.StoredPlayer me = server.Store.Get(PlayerDataLoader.GetPlayerData().id);
			me.QuestScores = first.score - 1;
			OnlineData.ccQuestHandleResponse = null;
			NetMgr.Instance.HandleQuestRequest(QuestHandleType.GetScoreReward, 1);
			ScreensTests.Run(net, () => OnlineData.ccQuestHandleResponse != null);
			Assert.Equal(3, OnlineData.ccQuestHandleResponse.Result);

			me.QuestScores = first.score;
			long gold = PlayerDataLoader.GetPlayerData().gold, gems = PlayerDataLoader.GetPlayerData().gem;
			int bows = PlayerDataLoader.GetPlayerData().equip_data.GetEquipOthersItem(EquipType.bow, 1002).owned_card;
			OnlineData.ccQuestHandleResponse = null;
			NetMgr.Instance.HandleQuestRequest(QuestHandleType.GetScoreReward, 1);
			ScreensTests.Run(net, () => OnlineData.ccQuestHandleResponse != null);
			CCChestReward reward = OnlineData.ccQuestHandleResponse.ChestReward;
			ClassicChestOriData row = ClassicChestLoader.GetClassicChestOriData(ChestCtrl.getChestClassicIdByMaterialGrade(first.chest_kind, ChestCtrl.GetChestGradeFromTrophy(0)));
			Assert.InRange(reward.Gold, row.gold_min, row.gold_max);
			Assert.InRange(reward.Gem, row.gem_min, row.gem_max);
			Assert.Equal(gold + reward.Gold, PlayerDataLoader.GetPlayerData().gold);
			Assert.Equal(gems + reward.Gem, PlayerDataLoader.GetPlayerData().gem);
			Assert.Equal(row.sum_cards, System.Linq.Enumerable.Sum(reward.CardEquipCountList));
			int bowCards = reward.CardEquipKindList.IndexOf(1002) < 0 ? 0 : reward.CardEquipCountList[reward.CardEquipKindList.IndexOf(1002)];
			Assert.Equal(bows + bowCards, PlayerDataLoader.GetPlayerData().equip_data.GetEquipOthersItem(EquipType.bow, 1002).owned_card);
			Assert.Equal(1, PlayerDataLoader.GetPlayerData().quest_data.scores_reward_index);
		});
	}

	/// <summary>
	/// The main menu's video button opens the free gifts; the loop gift's collect offers the video, and the video
	/// watched (ad stand-in) takes the DailyGifts row's gold twice, and the reward tip shows the doubled amount.
	/// </summary>
	[Fact]
	public void VideoReward_LoopGiftWatchedTakesItsGoldTwice()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_DailyBonus_Show, new DailyAndFreeGiftData(ShowDailyOrFreeGift.FreeGift, PlayerDataLoader.GetPlayerData().id));
			UI_DailyBonus bonus = MonoInstance<UI_DailyBonus>.instance;
			UI_DailyBonus_GiftItem loop = bonus.uiDailyBonusFreeGift.uiDailyBonusDayItems[0];
			DailyGiftsData gift = DailyGiftsLoader.GetDailyGiftsOriData(1);
			ScreensTests.Run(net, () => true);

			long gold = PlayerDataLoader.GetPlayerData().gold;
			while (Time.realtimeSinceStartup < 1.5f) EngineLoop.RunFrame();
			loop.btnCollect.gameObject.SendMessage("OnClick");
			bonus.uiDailyBonusGetRewardTips.btCollect.gameObject.SendMessage("OnClick");
			ScreensTests.Run(net, () => PlayerDataLoader.GetPlayerData().gold > gold);
			Assert.Equal(gold + 2 * gift.reward_count, PlayerDataLoader.GetPlayerData().gold);
			UI_Tips tips = MonoInstance<UI_Tips>.instance;
			Assert.True(tips != null && tips.uiTipsGetBuyReward.gameObject.activeInHierarchy);
			Assert.Equal("X " + 2 * gift.reward_count, tips.uiTipsGetBuyReward.AllRewardItems[0].lRewardCount.text);
		});
	}

	/// <summary>
	/// With today's free spin taken, the roulette's free wheel offers the gem spin: its spin (the click effect's end, as the
	/// released button starts it) takes ParamFloat GAMBLING_COST_GEM gems and adds the prize the server chose; once the
	/// wheel stops, the result's collect closes it and the wheel's gold and gem labels come to the player's new values.
	/// </summary>
	[Fact]
	public void Roulette_GemSpinTakesItsGems_AndAddsTheServersPrize()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			ScreensReady();
			OnlineData.ccGamblingRouletteResponse = null;
			net.gamblingRouletteRequest(GamblingRouletteCtrl.RouletteType.FreeRoulette);
			ScreensTests.Run(net, () => OnlineData.ccGamblingRouletteResponse != null);
			MusicCtrl.Instance.rouletteBGSoundContral = new GameObject("RouletteSound").AddComponent<AudioSource>();
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MiniGames_Show, null);
			UI_MiniGames_Spin spin = MonoInstance<UI_MiniGames>.instance.uiMiniGamesSpin;
			EngineLoop.RunFrames(30);
			spin.btChangeSpinFreeType.gameObject.SendMessage("OnClick");
			Assert.Equal(GamblingRouletteCtrl.RouletteType.FreeGemRoulette, spin.RouletteType);

			long gem = PlayerDataLoader.GetPlayerData().gem;
			OnlineData.ccGamblingRouletteResponse = null;
			spin.FreeClickAnimEnd();
			ScreensTests.Run(net, () => OnlineData.ccGamblingRouletteResponse != null);
			CCGamblingRouletteResponse answer = OnlineData.ccGamblingRouletteResponse;
			Assert.True(answer.IsSuccess);
			Assert.Equal(gem - GameParam.GAMBLING_COST_GEM + answer.ChestReward.Gem, PlayerDataLoader.GetPlayerData().gem);
			Assert.Equal((int)GamblingRouletteCtrl.RouletteType.FreeGemRoulette, answer.RouletteType);

			UI_MiniGamesSpin_Result result = spin.uiMiniGamesSpinResult;
			ScreensTests.Run(net, () => result.IsShowing() && result.btGetReward.isEnabled);
			EngineLoop.RunFrames(2);
			result.btGetReward.gameObject.SendMessage("OnClick");
			Assert.False(result.IsShowing());
			PlayerData player = PlayerDataLoader.GetPlayerData();
			ScreensTests.Run(net, () => spin.lGoldCount.text == StringCtrl.NumberFormatToStringComma(player.gold)
				&& spin.lDiamondCount.text == StringCtrl.NumberFormatToStringComma(player.gem));
		});
	}

	/// <summary>
	/// The achievement screen's point reward (UI_Achievement_TotalPoint's collect) at its AchievementPointReward row's points
	/// pays that row's ChallengeChest: the chest-open screen shows each of its cards and arrows, and the screen opened again
	/// names the next row. The achievement screen opens from the player info, as the main menu's player button opens it.
	/// </summary>
	[Fact]
	public void AchievementPointReward_PaidAtItsPoints_ThenTheNextRowIsShown()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			ScreensReady();
			int first = AchievementPointRewardLoader.GetAchievementPointRewardOriData(0).achievement_point;
			server.Store.Get(PlayerDataLoader.GetPlayerData().id).AchievementPoints = first;
			PlayerDataLoader.GetPlayerData().achievement_data.points_count = first;
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_PlayerInfo_Show, new UserHeadData(PlayerDataLoader.GetPlayerData().id, null));
			EngineLoop.RunFrames(2);
			MonoInstance<UI_PlayerInfo>.instance.uiAchievePoint.btViewAchievement.gameObject.SendMessage("OnClick");
			UI_Achievement_TotalPoint points = MonoInstance<UI_Achievement>.instance.uiAchievementTotalPoint;
			Assert.Equal(first + "/" + first, points.lAchievementProgress.text);

			long gold = PlayerDataLoader.GetPlayerData().gold;
			OnlineData.ccAchievementRewardResponse = null;
			while (Time.realtimeSinceStartup < 1.5f) EngineLoop.RunFrame();
			points.btCollect.gameObject.SendMessage("OnClick");
			ScreensTests.Run(net, () => OnlineData.ccAchievementRewardResponse != null);
			Assert.Equal(0, OnlineData.ccAchievementRewardResponse.Result);
			com.simple.proto.CCChestReward reward = OnlineData.ccAchievementRewardResponse.ChestReward;
			Assert.Equal(ShopChestEquipTests.ShownCounts(reward), ShopChestEquipTests.ChestOpenScreen(net).ConvertAll(c => c.Substring(c.LastIndexOf("x "))));
			int chestId = AchievementPointRewardLoader.GetAchievementPointRewardOriData(0).chest_id;
			Assert.Equal(ChallengeChestLoader.GetChallengeChestOriData(chestId).sum_cards, System.Linq.Enumerable.Sum(reward.CardEquipCountList));
			Assert.Equal(gold + ChallengeChestLoader.GetChallengeChestOriData(chestId).gold, PlayerDataLoader.GetPlayerData().gold);
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Achievement_Show, new System.Collections.Generic.Dictionary<AchievementType, int>());
			Assert.Equal(first + "/" + AchievementPointRewardLoader.GetAchievementPointRewardOriData(first).achievement_point, points.lAchievementProgress.text);
		});
	}
}
