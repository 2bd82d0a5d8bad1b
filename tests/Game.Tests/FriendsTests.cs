using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Friends between two players of one server: the friends screen lists the other account's player, a friend match's
/// invitation reaches the friend's screen, and the match is played between the two.
/// </summary>
public class FriendsTests
{
	/// <summary>A player of its own saved-data folder, logged in.</summary>
	static NetMgr LoginFrom(GameServerStandIn.GameServer server, string dataFolder)
	{
		EngineLoop.DataFolder = dataFolder;
		PlayerDataLoader.LoadData();
		return OnlineTests.Login(server);
	}

	static void StopBoth(GameServerStandIn.GameServer server, NetMgr inviter, NetMgr friend, string oldFolder, string folder)
	{
		foreach (NetMgr n in new[] { inviter, friend })
		{
			if (n != null) { n.SetGameOnlineState(GameOnlineState.Offline); n.Close(); }
		}
		NetMgr.Instance = null;
		server.Stop();
		EngineLoop.Reset();
		EngineLoop.DataFolder = oldFolder;
		try { Directory.Delete(folder, true); } catch (IOException) { }
	}

	/// <summary>A shot sent by one side arrives at the other as the opponent's shot, and the other's turn message then
	/// counts it (or the game over comes).</summary>
	static void Shoot(NetMgr shooter, NetMgr other, float off, int shots)
	{
		OnlineData.ccPvpResponse = null;
		ShootingTarget t = new ShootingTarget();
		t.hasShoot = true;
		t.target_serve_ids.Add(1);
		t.hit_targets_pos.Add(new Vector3(off, 0f, 0f));
		t.targets_center_pos.Add(Vector3.zero);
		t.hit_targets_forward.Add(Vector3.forward);
		t.hit_targets_top.Add(Vector3.up);
		shooter.PvpRequest(t);
		// Only the other side's messages are taken in (no frames run), so its view of the match is what is read.
		bool seen = false;
		DateTime end = DateTime.UtcNow.AddSeconds(10);
		while (!(seen && (OnlineData.ccGameOverResponse != null || OnlineData.OppScores.Count == shots)) && DateTime.UtcNow < end)
		{
			other.Update();
			seen |= OnlineData.ccPvpResponse != null && !OnlineData.ccPvpResponse.IsMyShoot;
			System.Threading.Thread.Sleep(5);
		}
		Assert.True(seen);
		Assert.True(OnlineData.ccGameOverResponse != null || OnlineData.OppScores.Count == shots);
	}

	/// <summary>The inviter's friend match request shows the invitation on the friend's pop-up; Not now tells the inviter
	/// that it was declined; accepted, both are matched with each other.</summary>
	[Fact]
	public void FriendMatchInvitation_ShownToTheFriend_DeclinedThenAccepted()
	{
		string oldFolder = EngineLoop.DataFolder;
		string folder = Path.Combine(Path.GetTempPath(), "friends-tests-" + Guid.NewGuid().ToString("N"));
		GameServerStandIn.GameServer server = OnlineTests.NewServer();
		server.Start(0, 0, Path.Combine(AppContext.BaseDirectory, "assets"));
		NetMgr inviter = null, friend = null;
		try
		{
			MenuScreensTests.BringUpUI(folder);
			EngineLoop.RunFrame();
			// Two players, each with its own saved-data folder: the inviter logs in first; the screens belong to the
			// friend, who logs in last.
			inviter = LoginFrom(server, Path.Combine(folder, "A"));
			string inviterId = OnlineData.ccLoginResponse.Player.Id, inviterName = OnlineData.ccLoginResponse.Player.Name;
			friend = LoginFrom(server, Path.Combine(folder, "B"));
			string friendId = OnlineData.ccLoginResponse.Player.Id;
			Action pump = () => inviter.Update();
			UI_FriendsInviteTips tips = UI_Manage.Instance.uiCommon.uiFriendsInviteTips;

			inviter.MatchingRequest(MatchType.match_friend, GameType.Classic, 1, 0, friendId);
			ScreensTests.Run(friend, () => { pump(); return tips.lFriendsName.text == inviterName; });
			Assert.Equal("Classic", tips.lGameMode.text);
			OnlineData.ccMatchRoom = null;
			tips.btNotNow.gameObject.SendMessage("OnClick");
			ScreensTests.Run(friend, () => { pump(); return OnlineData.ccMatchRoom != null; });
			Assert.False(OnlineData.ccMatchRoom.IsSuccess);
			Assert.Equal((int)MatchResult.ErrorType.MATCH_ERR_FRIEND_DECLINED, OnlineData.ccMatchRoom.Reason);

			// Invited again, the friend starts now (the answer that btStartNow sends): each is matched with the other.
			tips.lFriendsName.text = string.Empty;
			inviter.MatchingRequest(MatchType.match_friend, GameType.Classic, 1, 0, friendId);
			ScreensTests.Run(friend, () => { pump(); return tips.lFriendsName.text == inviterName; });
			OnlineData.ccMatchRoom = null;
			friend.AskFriendsRequest_AnswerInviting(FriendsCtrl.FriendsHandleTypes.AnswerInviting, true, inviterId, (int)GameType.Classic, 1);
			ScreensTests.Run(friend, () => OnlineData.ccMatchRoom != null);
			Assert.True(OnlineData.ccMatchRoom.IsSuccess);
			Assert.Equal(inviterId, OnlineData.oppPLayer.Id);
			Assert.False(OnlineData.isRobot);
			OnlineData.ccMatchRoom = null;
			ScreensTests.Run(friend, () => { pump(); return OnlineData.ccMatchRoom != null; });
			Assert.Equal(friendId, OnlineData.oppPLayer.Id);

		}
		finally { StopBoth(server, inviter, friend, oldFolder, folder); }
	}

	/// <summary>A friend match is played between the two: each shot reaches the other side as the opponent's, turn about,
	/// until the game over comes to both, the inviter's closer shots winning.</summary>
	[Fact]
	public void FriendMatch_ShotsReachTheOpponent_GameOverForBoth()
	{
		string oldFolder = EngineLoop.DataFolder;
		string folder = Path.Combine(Path.GetTempPath(), "friends-tests-" + Guid.NewGuid().ToString("N"));
		GameServerStandIn.GameServer server = OnlineTests.NewServer();
		server.Start(0, 0, Path.Combine(AppContext.BaseDirectory, "assets"));
		NetMgr inviter = null, friend = null;
		try
		{
			// the screens as the game has them: the winner's first win reaches its achievement notice (UI_Manage's creator)
			MenuScreensTests.BringUpUI(folder);
			EngineLoop.RunFrame();
			inviter = LoginFrom(server, Path.Combine(folder, "A"));
			string inviterId = OnlineData.ccLoginResponse.Player.Id;
			friend = LoginFrom(server, Path.Combine(folder, "B"));
			string friendId = OnlineData.ccLoginResponse.Player.Id;
			inviter.MatchingRequest(MatchType.match_friend, GameType.Classic, 1, 0, friendId);
			OnlineData.ccAskFriendsResponse = null;
			ScreensTests.Run(friend, () => OnlineData.ccAskFriendsResponse != null);
			OnlineData.ccMatchRoom = null;
			friend.AskFriendsRequest_AnswerInviting(FriendsCtrl.FriendsHandleTypes.AnswerInviting, true, inviterId, (int)GameType.Classic, 1);
			ScreensTests.Run(friend, () => OnlineData.ccMatchRoom != null);
			Assert.False(OnlineData.ccMatchRoom.IsFirst);

			OnlineData.ccGameOverResponse = null;
			for (int round = 0; round < 10 && OnlineData.ccGameOverResponse == null; round++)
			{
				Shoot(inviter, friend, 0.05f, round + 1);
				Shoot(friend, inviter, 0.35f, round + 1);
			}
			Assert.NotNull(OnlineData.ccGameOverResponse);
			Assert.Equal((int)GameResultType.MyWin, OnlineData.ccGameOverResponse.GameResult);
			Assert.Equal(OnlineData.ccGameOverResponse.ScoreMyCount, OnlineData.ccGameOverResponse.ScoreOppCount);
			OnlineData.ccGameOverResponse = null;
			ScreensTests.Run(friend, () => OnlineData.ccGameOverResponse != null);
			Assert.Equal((int)GameResultType.OppWin, OnlineData.ccGameOverResponse.GameResult);
		}
		finally { StopBoth(server, inviter, friend, oldFolder, folder); }
	}

	/// <summary>Accounts signed in from one folder's players are each other's friends: the friends screen of one lists
	/// the server's players linked to the others in rows, and a row's gift reaches that player's mail; reopened, the
	/// screen shows that friend as given today and the other still with its gift button.</summary>
	[Fact]
	public void FriendsScreen_ListsThePlayerOfTheOtherAccountSignedInBesideIt()
	{
		string oldFolder = EngineLoop.DataFolder;
		string folder = Path.Combine(Path.GetTempPath(), "friends-tests-" + Guid.NewGuid().ToString("N"));
		GameServerStandIn.GameServer server = OnlineTests.NewServer();
		server.Start(0, 0, Path.Combine(AppContext.BaseDirectory, "assets"));
		NetMgr net = null;
		try
		{
			MenuScreensTests.BringUpUI(Path.Combine(folder, "A"));
			// Test data: the players of two other folders linked their accounts before.
			Func<string, GameServerStandIn.StoredPlayer> linked = name =>
			{
				EngineLoop.DataFolder = Path.Combine(folder, name);
				string thirdId = null;
				Platform.Instance().FacebookLink((id, token, fbName) => thirdId = id);
				while (thirdId == null) EngineLoop.RunFrame();
				GameServerStandIn.StoredPlayer p = server.Store.Login(null);
				p.ThirdId = thirdId;
				return p;
			};
			GameServerStandIn.StoredPlayer a = linked("A"), c = linked("C");

			net = LoginFrom(server, Path.Combine(folder, "B"));
			// The guest links its player through the friends screen's button; Recover then leaves it no longer a guest.
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Friends_Show, null);
			EngineLoop.RunFrame();
			MonoInstance<UI_Friends>.instance.uiFriendsNoLogIn.btnConnectFB.gameObject.SendMessage("OnClick");
			ScreensTests.Run(net, () => PlayerDataLoader.GetAccountData().IsBindFB());
			GameDataSave.SavePlayerGuest(false);

			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Friends_Hide, null);
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Friends_Show, null);
			UI_Friends_LogIn list = MonoInstance<UI_Friends>.instance.uiFriendsLogIn;
			ScreensTests.Run(net, () => list.offlineFriends.Count + list.OnlineFriends.Count > 0);
			Assert.True(list.IsShowing());
			Assert.Equal(new[] { a.Id, c.Id }, list.offlineFriends.Keys);
			UI_Friends_LogIn_Item row = ListsTests.Shown<UI_Friends_LogIn_Item>(list.uiWrapContentEx).Find(r => r.uid == a.Id);
			Assert.Equal(a.Name, row.lFriendsName.text);

			EngineLoop.RunFrame();
			row.btnGiveGifts.gameObject.SendMessage("OnClick");
			// the answer hides the row's gift button; the gift is in the other player's mail, from this player
			ScreensTests.Run(net, () => !row.btnGiveGifts.gameObject.activeSelf);
			Assert.Equal(PlayerDataLoader.GetPlayerData().id, Assert.Single(a.Mails.FindAll(m => m.MailType == 2)).SenderId);

			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Friends_Hide, null);
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Friends_Show, null);
			ScreensTests.Run(net, () => !list.uiWaitLoading.gameObject.activeSelf);
			System.Collections.Generic.List<UI_Friends_LogIn_Item> rows = ListsTests.Shown<UI_Friends_LogIn_Item>(list.uiWrapContentEx);
			Assert.Equal(2, rows.Count);
			Assert.False(rows.Find(r => r.uid == a.Id).btnGiveGifts.gameObject.activeSelf);
			Assert.True(rows.Find(r => r.uid == c.Id).btnGiveGifts.gameObject.activeSelf);
		}
		finally
		{
			if (net != null) OnlineTests.Stop(net, server);
			else server.Stop();
			EngineLoop.Reset();
			EngineLoop.DataFolder = oldFolder;
			try { Directory.Delete(folder, true); } catch (IOException) { }
		}
	}
}
