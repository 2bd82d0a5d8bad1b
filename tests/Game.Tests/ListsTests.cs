using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// Lists of rows (a wrap content's recycled rows, which the prefab table gives each list): the rows as the screen shows them.
/// </summary>
public class ListsTests
{
	/// <summary>The rows that a wrap content shows (its active children), in order, each with its row component.</summary>
	internal static List<T> Shown<T>(UIWrapContentEx list) where T : Component
	{
		List<T> rows = new List<T>();
		for (int i = 0; i < list.transform.childCount; i++)
		{
			Transform row = list.transform.GetChild(i);
			if (row.gameObject.activeSelf) rows.Add(row.GetComponent<T>());
		}
		return rows;
	}

	/// <summary>
	/// The achievement screen, opened from the player info, lists the match kind's first achievement as finished (one win
	/// on the server); its row's collect pays the row's reward, and the row moves on to the next level.
	/// </summary>
	[Fact]
	public void AchievementCollect_PaysItsRow_ThenTheRowShowsTheNextLevel()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			// The coin flight's timings, which the first scene holds beside UI_Manage (Scenes.cs).
			UI_Manage.Instance.gameObject.AddComponent<Coin_MoveTimeCtrl>();
			PlayerData player = PlayerDataLoader.GetPlayerData();
			// Test data: a player past the tutorial (the loading does not go on into it) who has won a match, with the player
			// data that the server sends after a game over.
			GameServerStandIn.StoredPlayer stored = server.Store.Get(player.id);
			stored.TutorialFinished = true;
			stored.Wins = 1;
			player.Update(GameServerStandIn.PlayerStore.ToMessage(stored, false));
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_PlayerInfo_Show, new UserHeadData(player.id, player.account.social_facebook_id));
			UI_PlayerInfo_AchievePoint info = MonoInstance<UI_PlayerInfo>.instance.uiAchievePoint;
			Assert.Equal(1, info.AllAcievementItemNewCount[AchievementType.MATCH]);
			EngineLoop.RunFrame();
			info.btViewAchievement.gameObject.SendMessage("OnClick");

			AchievementListOriData first = AchievementListLoader.GetAchievementListOriData(1, 1);
			UI_AchievementItem row = Shown<UI_AchievementItem>(MonoInstance<UI_Achievement>.instance.uiAchieveClassify.uiWrapContentEx)[0];
			Assert.Equal(first.describe, row.lDescribe.text);
			Assert.Equal("1/" + first.count, row.lAchievementProgress.text);

			long gold = PlayerDataLoader.GetPlayerData().gold;
			// the collect takes a click only a second after the last (ButtonTimeManage's debounce, from the game's start)
			while (Time.realtimeSinceStartup < 1.5f) EngineLoop.RunFrame();
			row.btCollect.gameObject.SendMessage("OnClick");
			ScreensTests.Run(net, () => PlayerDataLoader.GetPlayerData().gold != gold);
			Assert.Equal((int)RewardType.Gold, first.reward_type);
			Assert.Equal(gold + first.reward_number, PlayerDataLoader.GetPlayerData().gold);
			Assert.Equal(AchievementListLoader.GetAchievementListOriData(1, 2).describe, row.lDescribe.text);
		});
	}

	/// <summary>
	/// On the challenge screen's rank list, another player's row opens the score board against that player; the prize tab
	/// clicked while the board shows closes the board and shows the prizes.
	/// </summary>
	[Fact]
	public void ChallengeScreenRank_ScoreBoardOpenFromARow_ClosedByThePrizeTab()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			PlayerData player = PlayerDataLoader.GetPlayerData();
			GameServerStandIn.StoredPlayer me = server.Store.Get(player.id);
			foreach (var (name, score) in new[] { ("", 50), ("Anna", 80) })
			{
				GameServerStandIn.StoredPlayer p = name == "" ? me : server.Store.Login("");
				if (name != "") p.Name = name;
				p.ChallengeJoins = 1;
				p.ChallengeGroup = (int)ChallengeGroup.Amateur;
				p.ChallengeScore = score;
				p.ChallengeTime = 60;
			}
			player.Update(GameServerStandIn.PlayerStore.ToMessage(me, false));
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Show, new UIChallengeLevelRootParam(false, 0, ChallengeGroup.Amateur));
			UI_ChallengeLevel challenge = MonoInstance<UI_ChallengeLevel>.instance;
			EngineLoop.RunFrame();
			challenge.uiLevelList.btRank.gameObject.SendMessage("OnClick");
			UI_ChallengeLevel_Rank_Ranking ranking = challenge.uiRank.uiRanking;
			ScreensTests.Run(net, () => ranking.uiRankChallengeItemsParam.Count > 0);

			var anna = Shown<UI_ChallengeLevel_Rank_Ranking_Item>(ranking.uiWrapContentEx).Find(r => r.oNormalRank.activeSelf && r.lPlayerName.text == "Anna");
			anna.btItem.gameObject.SendMessage("OnClick");
			Assert.True(challenge.uiRank.uiScoreBoard.IsShowing());
			challenge.uiRank.uiCommon.btPrizes.gameObject.SendMessage("OnClick");
			Assert.True(challenge.uiRank.uiPrize.IsShowing());
			Assert.False(challenge.uiRank.uiScoreBoard.IsShowing());
		});
	}

	/// <summary>
	/// The challenge screen's rank button (a joined player): its rank list shows the group's players from the server's store,
	/// the finished ones by score (name, rank, score, the own row marked), then those who have played no level unranked; its
	/// prize tab lists the group's chest per rank, the player's rank marked.
	/// </summary>
	[Fact]
	public void ChallengeScreenRank_ListsTheGroupsPlayersByScore_PrizesByRank()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			PlayerData player = PlayerDataLoader.GetPlayerData();
			GameServerStandIn.StoredPlayer me = server.Store.Get(player.id);
			// Test data: the player and three others in the amateur group, two of them ahead and behind, one with no level played.
			foreach (var (name, score) in new[] { ("", 50), ("Anna", 80), ("Bert", 0), ("Cleo", 30) })
			{
				GameServerStandIn.StoredPlayer p = name == "" ? me : server.Store.Login("");
				if (name != "") p.Name = name;
				p.ChallengeJoins = 1;
				p.ChallengeGroup = (int)ChallengeGroup.Amateur;
				p.ChallengeScore = score;
				p.ChallengeTime = score > 0 ? 60 : 0;
			}
			player.Update(GameServerStandIn.PlayerStore.ToMessage(me, false));
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Show, new UIChallengeLevelRootParam(false, 0, ChallengeGroup.Amateur));
			UI_ChallengeLevel challenge = MonoInstance<UI_ChallengeLevel>.instance;
			EngineLoop.RunFrame();
			challenge.uiLevelList.btRank.gameObject.SendMessage("OnClick");
			UI_ChallengeLevel_Rank_Ranking ranking = challenge.uiRank.uiRanking;
			ScreensTests.Run(net, () => ranking.uiRankChallengeItemsParam.Count > 0);

			var rows = Shown<UI_ChallengeLevel_Rank_Ranking_Item>(ranking.uiWrapContentEx).FindAll(r => r.oNormalRank.activeSelf);
			Assert.Equal(new[] { "Anna", player.name, "Cleo", "Bert" }, rows.ConvertAll(r => r.lPlayerName.text));
			Assert.Equal(new[] { "1", "2", "3", "No\nranking" }, rows.ConvertAll(r => r.lRank.text));
			Assert.Equal(new[] { "80", "50", "30", "0" }, rows.ConvertAll(r => r.lValue.text));
			Assert.Equal(new[] { "Rank_Board_White", "Rank_Board_Green", "Rank_Board_White", "Rank_Board_White" }, rows.ConvertAll(r => r.sBacground.spriteName));

			challenge.uiRank.uiCommon.btPrizes.gameObject.SendMessage("OnClick");
			var prizes = Shown<UI_ChallengeLevel_Rank_Prize_Item>(challenge.uiRank.uiPrize.uiWrapContentEx);
			Assert.Equal(ChallengeGroupChestLoader.GetChallengeGroupChestKindIDs().Count, prizes.Count);
			int chest = ChallengeGroupChestLoader.GetChallengeGroupChestOriData(1).GetChestId(ChallengeGroup.Amateur);
			Assert.Equal(StringCtrl.NumberFormatToStringComma(ChallengeChestLoader.GetChallengeChestOriData(chest).gold), prizes[0].lMoney.text);
			Assert.Equal(new[] { "Rank_Board_White", "Rank_Board_Green", "Rank_Board_White" }, prizes.ConvertAll(r => r.sBacground.spriteName));
		});
	}
}
