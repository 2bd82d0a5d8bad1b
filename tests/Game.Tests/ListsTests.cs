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
}
