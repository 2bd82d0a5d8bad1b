using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

/// <summary>
/// Screens of the main menu opened the way the game opens them: the UI control prefab brings up UI_Manage and its
/// screen creators (with the player's prefab table), and a message to UI_Manage shows the screen.
/// </summary>
public class MenuScreensTests
{
	static string Repository([CallerFilePath] string thisFile = "")
	{
		return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(thisFile), "..", ".."));
	}

	/// <summary>The UI scene's control prefab and what the first scene holds beside GameInit (clock, sounds).</summary>
	internal static void BringUpUI(string folder)
	{
		EngineLoop.Reset();
		EngineLoop.ResourcesRoot = Path.Combine(Repository(), "src", "Resources");
		EngineLoop.DataFolder = folder;
		GameInit.LoadData(true);
		UnityPlayer.Scenes.Register();
		UnityPlayer.ServerSetting.Apply("127.0.0.1");
		GameObject first = new GameObject("GameInit");
		first.AddComponent<TimeManager>();
		MusicCtrl music = first.AddComponent<MusicCtrl>();
		music.EffectSoundContral = new System.Collections.Generic.List<AudioSource> { new GameObject("EffectSound").AddComponent<AudioSource>() };
		music.BGSoundContral = new GameObject("BGSound").AddComponent<AudioSource>();
		music.rouletteBGSoundContral = new GameObject("RouletteBGSound").AddComponent<AudioSource>();
		first.AddComponent<SendReQuestHandleCtrl>();
		UnityEngine.Object.Instantiate(Resources.Load(ResourceString.strUICtrlPrefab));
	}

	static UI_Setting_Normal OpenSettings()
	{
		UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Setting_Show, null);
		EngineLoop.RunFrame();
		UI_Setting_Normal normal = MonoInstance<UI_Setting>.instance.uiSettingNormal;
		Assert.True(normal.gameObject.activeInHierarchy);
		return normal;
	}

	/// <summary>
	/// Each of the four settings toggles keeps its own setting across a restart: music and vibration turned off on the settings
	/// screen are saved as the game saves on quit, read back by the game's settings loader on the next start, and shown again
	/// off by their toggles, while the effects and notify toggles show theirs on.
	/// </summary>
	[Fact]
	public void Settings_EachToggleKeepsItsOwnSettingAcrossARestart()
	{
		string oldFolder = EngineLoop.DataFolder;
		string folder = Path.Combine(Path.GetTempPath(), "menu-tests-" + Guid.NewGuid().ToString("N"));
		NetMgr net = null;
		GameServerStandIn.GameServer server = null;
		try
		{
			// Online, the screen shows its normal page (offline has its own).
			server = OnlineTests.StartAndLogin(out net);
			folder = EngineLoop.DataFolder;
			GetSettingData.LoadData();
			UI_Setting_Normal normal = OpenSettings();
			normal.btSound.gameObject.SendMessage("OnClick");
			normal.btVibra.gameObject.SendMessage("OnClick");
			normal.btClose.gameObject.SendMessage("OnClick");
			// What GameInit.OnApplicationQuit saves.
			GameDataSave.SaveDatas();

			// Started again: GameInit.Awake reads the settings from the saved data.
			EngineLoop.Reset();
			GetSettingData.settingData = new SettingData();
			EngineLoop.DataFolder = folder;
			GetSettingData.LoadData();
			SettingData saved = GetSettingData.settingData;
			Assert.Equal(new[] { false, true, false, true }, new[] { saved.musicOn, saved.effect_musicOn, saved.vibratingOn, saved.notifyOn });

			BringUpUI(folder);
			normal = OpenSettings();
			// Shown again, each toggle shows its own setting (music, effects, vibration, notify).
			Assert.Equal(new[] { false, true, false, true }, normal.settingToggle.ConvertAll(t => t.isOn).ToArray());
			Assert.Equal(UISpriteName.ShowBtnOff, normal.settingToggle[2].sBackGround.spriteName);
			Assert.Equal(UISpriteName.ShowBtnOn, normal.settingToggle[3].sBackGround.spriteName);
		}
		finally
		{
			if (net != null) OnlineTests.Stop(net, server);
			EngineLoop.Reset();
			EngineLoop.DataFolder = oldFolder;
			GetSettingData.settingData = new SettingData();
			try { Directory.Delete(folder, true); } catch (IOException) { }
		}
	}

	/// <summary>
	/// Contact us on the settings screen (shown to a player who has paid), then its tips' contact button, opens the report
	/// form; an address with a hyphen in its domain and a plus in its name is taken: the report is sent and the form closes
	/// without the address tip.
	/// </summary>
	[Fact]
	public void Settings_ReportAnIssue_AnAddressWithAHyphenAndAPlusIsSent()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			// what the login brings for a player who has paid
			PlayerDataLoader.GetPlayerData().player_action_stats.last_pay_time_mil = 1;
			UI_Setting_Normal normal = OpenSettings();
			Assert.True(normal.btContactus.gameObject.activeInHierarchy);
			MatchModesTests.Click(net, normal.btContactus);
			UI_Setting_Others others = MonoInstance<UI_Setting>.instance.uiSettingOthers;
			MatchModesTests.Click(net, others.uiSettingContactTips.btnContactUs);
			UI_Setting_ReportAnIssue report = others.uiSettingReportAnIssue;
			Assert.True(report.IsShowing());

			report.InEmailCode.value = "first+bow@mail-box.com";
			report.InTitle.value = "Bow";
			report.InContent.value = "The bow does not draw.";
			MatchModesTests.Click(net, report.btSendEmail);
			Assert.False(report.lEmailAddressTip.gameObject.activeSelf);
			Assert.False(report.IsShowing());
		});
	}

	/// <summary>
	/// The rank screen from the main menu's button: the league tab's rows list the league's players of the server's store in
	/// trophy order (name, rank, trophies, the own row marked) with its time left and the player's own row pinned; the
	/// global tab does the same over all players.
	/// </summary>
	[Fact]
	public void RankScreen_LeagueAndGlobalTabs_ListTheStorePlayersInOrder_OwnRowPinned()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			string me = PlayerDataLoader.GetPlayerData().name;
			// Two more players in the store, in the player's league (a segment is 400 trophies).
			GameServerStandIn.StoredPlayer first = server.Store.Login("");
			first.Name = "First";
			first.Trophy = 300;
			GameServerStandIn.StoredPlayer second = server.Store.Login("");
			second.Name = "Second";
			second.Trophy = 100;

			// What the main menu's rank button does.
			UI_DownHomeButtons.CommonButtonResponse(ButtonType.BtDownRank);
			UI_Rank rank = MonoInstance<UI_Rank>.instance;
			UI_Rank_League_Rank league = rank.uiLeague.uiLeagueRank;
			ScreensTests.Run(net, () => league.uiRankLeagueItemsParam.Count > 0);
			// the list's rows as the screen shows them (a promotion divider after the third): name, rank, trophies, own row marked
			var rows = ListsTests.Shown<UI_Rank_League_Item>(league.uiWrapContentEx).FindAll(r => r.oNormalItems.activeSelf);
			Assert.Equal(new[] { "First", "Second", me }, rows.ConvertAll(r => r.lPlayerName.text));
			Assert.Equal(new[] { "1", "2", "3" }, rows.ConvertAll(r => r.lRank.text));
			Assert.Equal(new[] { "300", "100", "0" }, rows.ConvertAll(r => r.lPlayerGold.text));
			Assert.Equal(new[] { "Rank_Board_White", "Rank_Board_White", "Rank_Board_Green" }, rows.ConvertAll(r => r.sBacground.spriteName));
			Assert.Equal(me, league.MyItem.lPlayerName.text);
			Assert.NotEqual("", league.lTimeLeft.text);

			rank.uiCommon.btGlobal.gameObject.SendMessage("OnClick");
			UI_Rank_Global global = rank.uiGlobal;
			ScreensTests.Run(net, () => global.uiRankGlobalItemsParam.Count > 0);
			var globalRows = ListsTests.Shown<UI_Rank_Global_Item>(global.uiWrapContentEx);
			Assert.Equal(new[] { "First", "Second", me }, globalRows.ConvertAll(r => r.lPlayerName.text));
			Assert.Equal(new[] { "1", "2", "3" }, globalRows.ConvertAll(r => r.lRank.text));
			Assert.Equal(new[] { "300", "100", "0" }, globalRows.ConvertAll(r => r.lPlayerTrophy.text));
			Assert.Equal("Rank_Board_Green", globalRows[2].sBacground.spriteName);
			Assert.Equal(me, global.uiRankGlobalItem.lPlayerName.text);
		});
	}

	/// <summary>
	/// The rank screen from the main menu's button, its league list and then its global list answered with a failure: the
	/// waiting indicator that each list's request turned on goes off.
	/// </summary>
	[Fact]
	public void RankScreen_LeagueOrGlobalListFails_TheWaitingIndicatorGoesOff()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			UI_DownHomeButtons.CommonButtonResponse(ButtonType.BtDownRank);
			UI_Rank rank = MonoInstance<UI_Rank>.instance;
			EngineLoop.RunFrame();
			Assert.True(rank.uiLeague.uiLeagueRank.IsShowing());
			Assert.True(rank.uiCommon.uiWaitLoading.gameObject.activeInHierarchy);

			OnlineData.ccLeagueRankResponse = com.simple.proto.CCLeagueRankResponse.CreateBuilder().SetIsGetSuccess(false).Build();
			UI_Manage.Instance.LeagueRankResponse();
			Assert.False(rank.uiCommon.uiWaitLoading.gameObject.activeInHierarchy);

			// the global list's tab, its list answered with a failure too
			rank.uiCommon.btGlobal.gameObject.SendMessage("OnClick");
			Assert.True(rank.uiCommon.uiWaitLoading.gameObject.activeInHierarchy);
			OnlineData.ccGlobalRankResponse = com.simple.proto.CCGlobalRankResponse.CreateBuilder().SetIsGetSuccess(false).Build();
			UI_Manage.Instance.GlobalRankResponse();
			Assert.False(rank.uiCommon.uiWaitLoading.gameObject.activeInHierarchy);
		});
	}

	/// <summary>The tutorial's guided match won at the message level (its robot misses), to its game over and the player's refresh.</summary>
	static void WinGuidedMatch(NetMgr net, int wins)
	{
		OnlineData.ccMatchRoom = null;
		OnlineData.ccGameOverResponse = null;
		OnlineData.MyScores.Clear();
		OnlineData.OppScores.Clear();
		net.MatchingRequest(MatchType.match_normal, GameType.GuideVS, LevelClassicLoader.GetLevelKindIDs()[0], 0);
		OnlineTests.Pump(net, () => OnlineData.ccMatchRoom != null);
		net.MatchConfirmRequest(true);
		for (int round = 0; round < 20 && OnlineData.ccGameOverResponse == null; round++)
		{
			net.PvpRequest(OnlineTests.Shot(false, 0.05f));
			OnlineTests.Pump(net, () => OnlineData.MyScores.Count > round);
			net.PvpRequest(OnlineTests.Shot(true, 0.35f));
			OnlineTests.Pump(net, () => OnlineData.OppScores.Count > round || OnlineData.ccGameOverResponse != null);
		}
		OnlineTests.Pump(net, () => PlayerDataLoader.GetPlayerData().classic_data.win_games == wins);
		Assert.Equal((int)GameResultType.MyWin, OnlineData.ccGameOverResponse.GameResult);
		// what the game-over screen keeps of a won match
		UI_GO_Common_Player.isLastGameWin = true;
	}

	/// <summary>
	/// The server counts each won match for its mode; the main menu offers the rate screen after a won match once the wins
	/// reach two, and only once: the server keeps it shown (a new login on a device without the saved flag does not offer it
	/// again). Each answer closes it: not really (then OK), yes then not now, yes then rate now (which is remembered).
	/// </summary>
	[Fact]
	public void RateScreen_OfferedOnceAfterTheSecondWin_TheServerKeepsItShown()
	{
		NetMgr net = null;
		GameServerStandIn.GameServer server = null;
		try
		{
			server = OnlineTests.StartAndLogin(out net);
			GameServerStandIn.StoredPlayer stored = server.Store.Get(PlayerDataLoader.GetPlayerData().id);
			UI_Manage.Instance.uiMainMenuCreator.Init();
			UI_MainMenu menu = MonoInstance<UI_MainMenu>.instance;
			WinGuidedMatch(net, 1);
			Assert.False(menu.CheckIsShowRate());
			WinGuidedMatch(net, 2);
			Assert.Equal(2, stored.ClassicWins);
			Assert.True(menu.CheckIsShowRate());
			OnlineTests.Pump(net, () => stored.HasShownRate);
			UI_Rate rate = MonoInstance<UI_Rate>.instance;
			EngineLoop.RunFrame();
			Assert.True(rate.uiRateEnJoy.IsShowing());
			rate.uiRateEnJoy.btnNotReally.gameObject.SendMessage("OnClick");
			EngineLoop.RunFrame();
			rate.uiRateendTips.btnOK.gameObject.SendMessage("OnClick");
			Assert.False(rate.IsShowing());
			foreach (bool rateNow in new[] { false, true })
			{
				UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Rate_Show, null);
				rate.uiRateEnJoy.btnYes.gameObject.SendMessage("OnClick");
				EngineLoop.RunFrame();
				Assert.True(rate.uiRateFiveStar.IsShowing());
				(rateNow ? rate.uiRateFiveStar.btnRateNow : rate.uiRateFiveStar.btnNotNow).gameObject.SendMessage("OnClick");
				Assert.False(rate.IsShowing());
			}
			Assert.True(GameDataSave.ReadPlayerRate());

			// Logged in again where the rate was not saved: the server's flag keeps it from being offered after another win.
			GameDataSave.SavePlayerRate(false);
			PlayerDataLoader.GetPlayerData().SetHasShowRate(false);
			net.SetGameOnlineState(GameOnlineState.Offline);
			net.Close();
			net = OnlineTests.Login(server);
			WinGuidedMatch(net, 3);
			Assert.False(menu.CheckIsShowRate());
		}
		finally
		{
			UI_GO_Common_Player.isLastGameWin = false;
			if (net != null) OnlineTests.Stop(net, server);
		}
	}

	/// <summary>
	/// Last season's results as the server keeps them (written into its store at a season's end): with the league's reward
	/// pending, the main menu opens the league popup, whose week result lists the league's players with the player's own row
	/// pinned; continue goes on to the league's segment page, whose collect opens the SegmentChest row's chest: the server pays
	/// it once and clears the flag. With the challenge's rank to show, the main menu opens the challenge popup.
	/// </summary>
	[Fact]
	public void LeagueWeekResult_FromTheServersLastSeason_RewardCollectedOnce()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			PlayerData player = PlayerDataLoader.GetPlayerData();
			GameServerStandIn.StoredPlayer stored = server.Store.Get(player.id);
			GameServerStandIn.StoredPlayer other = server.Store.Login("");
			other.Name = "Other";
			other.Trophy = 200;
			stored.LeagueLastSeasonHasReward = true;
			stored.LeagueLastSeasonSegment = 1;
			stored.LeagueLastSeasonRank = 2;
			stored.ChallengeShowRank = true;
			net.ConWinRefreshRequest();
			OnlineTests.Pump(net, () => player.league_data.last_season_has_reward && player.challenge_data.showld_show_chal_rank);
			// No league list of an earlier screen is at hand.
			OnlineData.ccLeagueRankResponse = null;
			UI_Manage.Instance.uiMainMenuCreator.Init();
			UI_MainMenu menu = MonoInstance<UI_MainMenu>.instance;

			Assert.True(menu.CheckLeagueSegment());
			UI_RankLeaguePopup league = MonoInstance<UI_RankLeaguePopup>.instance;
			ScreensTests.Run(net, () => league.uiWeekResult.uiRankLeagueItemsParam.Count > 0);
			var names = league.uiWeekResult.uiRankLeagueItemsParam.FindAll(p => p.rankItem != null).ConvertAll(p => p.rankItem.Name);
			Assert.Equal(new[] { "Other", player.name }, names);
			Assert.Equal(player.name, league.uiWeekResult.MyItem.lPlayerName.text);
			EngineLoop.RunFrame();
			league.uiWeekResult.btContinue.gameObject.SendMessage("OnClick");
			Assert.True(league.uiCurSegment.IsShowing());
			long gold = player.gold;
			EngineLoop.RunFrame();
			league.uiCurSegment.btCollected.gameObject.SendMessage("OnClick");
			ScreensTests.Run(net, () => !stored.LeagueLastSeasonHasReward && player.gold > gold);
			// the SegmentChest row of rank 2 in segment 1, a LeagueChest row, paid within its gold range
			LeagueChestOriData chest = LeagueChestLoader.GetLeagueChestOriData(UI_Rank_League_Item.GetLeagueChestID(1, 2));
			Assert.InRange(player.gold - gold, chest.gold_min, chest.gold_max);
			Assert.Equal(stored.Gold, player.gold);
			Assert.False(player.league_data.last_season_has_reward);

			Assert.True(menu.CheckChallengeReward());
			UI_RankChallengePopup challenge = MonoInstance<UI_RankChallengePopup>.instance;
			Assert.True(challenge.uiWeekResult.IsShowing());
		});
	}

	/// <summary>
	/// The challenge's week result for a player who has not finished the season's levels: the last finishers that the
	/// server sends are numbered up to its count of finishers, so with three finishers they are ranks 1 to 3.
	/// </summary>
	[Fact]
	public void ChallengeWeekResult_Unfinished_LastFinishersEndAtTheFinishCount()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			PlayerData player = PlayerDataLoader.GetPlayerData();
			server.Store.Get(player.id).ChallengeShowRank = true;
			net.ConWinRefreshRequest();
			OnlineTests.Pump(net, () => player.challenge_data.showld_show_chal_rank);
			UI_Manage.Instance.uiMainMenuCreator.Init();
			OnlineData.ccChallengeRankResponse = null;
			Assert.True(MonoInstance<UI_MainMenu>.instance.CheckChallengeReward());
			UI_RankChallengePopup challenge = MonoInstance<UI_RankChallengePopup>.instance;
			OnlineTests.Pump(net, () => OnlineData.ccChallengeRankResponse != null);

			// the rank answer for a player still playing, with three finishers, all sent as the last finishers
			com.simple.proto.CCChallengeRankResponse.Builder answer = com.simple.proto.CCChallengeRankResponse.CreateBuilder()
				.SetIsGetSuccess(true).SetChallengeState((int)SelfChallengeState.Playing).SetFinishCount(3)
				.SetMyItem(com.simple.proto.CCRankItem.CreateBuilder().SetUid(player.id).SetName(player.name).Build());
			foreach (string uid in new[] { "A", "B", "C" })
				answer.AddFinishedBack25Items(com.simple.proto.CCRankItem.CreateBuilder().SetUid(uid).SetName(uid).Build());
			OnlineData.ccChallengeRankResponse = answer.Build();
			UI_Manage.Instance.ChallengeRankResponse();

			var ranks = challenge.uiWeekResult.uiRankChallengeItemsParam
				.FindAll(p => p.rankItem != null && p.rankItem.Uid != player.id).ConvertAll(p => p.rank);
			ranks.Sort();
			Assert.Equal(new[] { 1, 2, 3 }, ranks);
		});
	}

	/// <summary>
	/// A won classic match that moves the player up its league (the server's last rank, from the league list it last sent, is
	/// third; the win's trophies put the player second): the game-over screen's exit shows the league's rank-up popup.
	/// </summary>
	[Fact]
	public void LeagueRankUp_AfterAWonMatch_ThePopupShows()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			PlayerData player = PlayerDataLoader.GetPlayerData();
			GameServerStandIn.StoredPlayer stored = server.Store.Get(player.id);
			server.Store.Login("").Trophy = 50;
			server.Store.Login("").Trophy = 20;
			// the league list as the rank screen asks for it: the player third
			OnlineData.ccLeagueRankResponse = null;
			net.LeagueRankeRequest(player.league_data.league_id);
			OnlineTests.Pump(net, () => OnlineData.ccLeagueRankResponse != null);
			Assert.Equal(3, stored.LeagueLastRank);

			// a classic match at the message level, the player's arrows all tens (the robot's named scores keep level until
			// it falls behind), to its game over
			GameCtrlData.gameType = GameType.Classic;
			GameCtrlData.levelID = 1;
			OnlineData.ccMatchRoom = null;
			OnlineData.ccGameOverResponse = null;
			net.MatchingRequest(MatchType.match_normal, GameType.Classic, 1);
			OnlineTests.Pump(net, () => OnlineData.ccMatchRoom != null);
			net.MatchConfirmRequest(true);
			for (int i = 0; OnlineData.ccGameOverResponse == null; i++)
			{
				OnlineData.AiNextScore = 0;
				net.PvpRequest(OnlineTests.Shot(false, 0.05f));
				OnlineTests.Pump(net, () => OnlineData.AiNextScore >= 5);
				net.PvpRequest(OnlineTests.Shot(true, 0.35f));
				OnlineTests.Pump(net, () => OnlineData.ccGameOverResponse != null || OnlineData.OppScores.Count > i);
			}
			Assert.Equal((int)GameResultType.MyWin, OnlineData.ccGameOverResponse.GameResult);
			OnlineTests.Pump(net, () => player.league_data.last_rank == 3 && player.get_trophy == stored.Trophy);

			// the game's own game-over screen asks for the league list; its exit compares the player's place with the last rank
			new GameCtrlEntity(null).UiShowGameOver(OnlineData.ccGameOverResponse);
			UI_GO_Reward reward = MonoInstance<UI_GameOver>.instance.uiReward;
			ScreensTests.Run(net, () => reward.gameObject.activeInHierarchy && OnlineData.ccLeagueRankResponse != null);
			Assert.True(reward.CheckLeagueRankResponseShow());
			Assert.True(MonoInstance<UI_RankLeaguePopup>.instance.uiRankPromotion.IsShowing());
		});
	}

	/// <summary>
	/// Play again after a won classic match that moves the player up its league, with the league record of an earlier game
	/// over saved (the player third): the record saved for the next comparison holds the new place, second.
	/// </summary>
	[Fact]
	public void PlayAgain_AfterAWonMatchThatMovesTheLeagueRank_SavesTheNewRank()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			RewardsTests.ScreensReady();
			PlayerData player = PlayerDataLoader.GetPlayerData();
			server.Store.Login("").Trophy = 50;
			server.Store.Login("").Trophy = 20;
			GameDataSave.SaveLeagueRankData(LitJson.JsonMapper.ToJson(new LeagueRankData { LeagueId = player.league_data.league_id, LastRank = 3 }));

			MatchModesTests.EnterFromCard(net, UI_Manage_Message.UMM_LevelClassic_Show, new LevelClassicParam(), () => MonoInstance<UI_LevelClassic>.instance);
			com.simple.proto.CCGameOverResponse over = MatchModesTests.PlayTurns(net);
			Assert.Equal((int)GameResultType.MyWin, over.GameResult);
			OnlineData.ccLeagueRankResponse = null;
			new GameCtrlEntity(null).UiShowGameOver(over);
			UI_GO_Reward reward = MonoInstance<UI_GameOver>.instance.uiReward;
			ScreensTests.Run(net, () => reward.gameObject.activeInHierarchy && OnlineData.ccLeagueRankResponse != null);
			// play again shows ten seconds after the rematch offer
			for (int i = 0; i < 900 && !reward.btPlayAgain.gameObject.activeInHierarchy; i++) EngineLoop.RunFrame();
			Assert.True(reward.btPlayAgain.gameObject.activeInHierarchy);
			EnterUIState entered = UICtrl.EnterState;
			MatchModesTests.Click(net, reward.btPlayAgain);
			// the UI scene that the click asks for is not loaded here: later jobs find the state as it was
			UICtrl.EnterState = entered;
			Assert.Equal(2, LitJson.JsonMapper.ToObject<LeagueRankData>(GameDataSave.ReadLeagueRankData()).LastRank);
		});
	}

	/// <summary>
	/// Exit after a won classic match that paid coins and trophies: the reward kept for the level cards' count-up is
	/// marked a win.
	/// </summary>
	[Fact]
	public void Exit_AfterAWonMatch_KeepsTheRewardAsAWin()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			RewardsTests.ScreensReady();
			MatchModesTests.EnterFromCard(net, UI_Manage_Message.UMM_LevelClassic_Show, new LevelClassicParam(), () => MonoInstance<UI_LevelClassic>.instance);
			com.simple.proto.CCGameOverResponse over = MatchModesTests.PlayTurns(net);
			Assert.Equal((int)GameResultType.MyWin, over.GameResult);
			new GameCtrlEntity(null).UiShowGameOver(over);
			UI_GO_Reward reward = MonoInstance<UI_GameOver>.instance.uiReward;
			ScreensTests.Run(net, () => reward.btExit.gameObject.activeInHierarchy);
			EnterUIState entered = UICtrl.EnterState;
			MatchModesTests.Click(net, reward.btExit);
			// the UI scene that the click asks for is not loaded here: later jobs find the state as it was
			UICtrl.EnterState = entered;
			Assert.Equal(over.TrophyRewardMy, UI_GameOverRewardData.GetgameOverRewardData.TrophtCount);
			Assert.True(UI_GameOverRewardData.GetgameOverRewardData.isWin);
			// the level cards of later jobs count up no reward of this match
			UI_GameOverRewardData.clearData();
		});
	}

	/// <summary>
	/// The challenge screen's own back button closes it and brings back the game modes.
	/// </summary>
	[Fact]
	public void ChallengeScreen_BackButton_ReturnsToTheGameModes()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Show, new UIChallengeLevelRootParam(false, 0, ChallengeGroup.Amateur));
			UI_ChallengeLevel challenge = MonoInstance<UI_ChallengeLevel>.instance;
			Assert.True(challenge.IsShowing());
			EngineLoop.RunFrame();
			challenge.btBack.gameObject.SendMessage("OnClick");
			Assert.False(challenge.IsShowing());
			Assert.True(MonoInstance<UI_GameMode>.instance.IsShowing());
		});
	}

	/// <summary>
	/// The main menu's sale banner tapped once its offer has run out: with no offer left the sale screen closes at once
	/// and the main menu is back, with no sale screen left open over it.
	/// </summary>
	[Fact]
	public void SaleScreen_ShownWithNoOfferLeft_StaysClosedOverTheMainMenu()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			Assert.Empty(PlayerDataLoader.GetPlayerData().limited_time_buy.GetLimitedTimeBuyItem());
			SaleTypeItem expired = new SaleTypeItem(1, 23, true, 0, 0, 0, 0, LimitedTimeBuyCtrl.PackageType.NewPlayer);
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OnSale_Show, new OnSaleShowData(expired, WhichCallFrom.MainMenu));
			Assert.False(MonoInstance<UI_OnSale>.instance.IsShowing());
			Assert.True(MonoInstance<UI_MainMenu>.instance.IsShowing());
		});
	}

	/// <summary>
	/// The league's rank-up popup for a player who has climbed from third to first: the moving row that stands for the
	/// player carries the player's own entry (name and trophies), not the entry of the player next in the list.
	/// </summary>
	[Fact]
	public void LeagueRankUp_ThePopupsMovingRowIsThePlayersOwn()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			PlayerData player = PlayerDataLoader.GetPlayerData();
			server.Store.Get(player.id).Trophy = 100;
			server.Store.Login("").Trophy = 50;
			server.Store.Login("").Trophy = 20;
			OnlineData.ccLeagueRankResponse = null;
			net.LeagueRankeRequest(player.league_data.league_id);
			OnlineTests.Pump(net, () => OnlineData.ccLeagueRankResponse != null);
			// the place that the player had before the climb
			player.league_data.last_rank = 3;

			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_RankLeaguePopup_Show, new UIRankLeaguePopupParam(RankLeaguePopupWindows.Rank_Promotion));
			UI_RankLeaguePopup_Promotion promotion = MonoInstance<UI_RankLeaguePopup>.instance.uiRankPromotion;
			Assert.True(promotion.IsShowing());
			Assert.Equal(player.name, promotion.MyItem.lPlayerName.text);
			Assert.Equal("100", promotion.MyItem.lPlayerGold.text);
		});
	}

	/// <summary>
	/// The game modes as the main menu's play button opens them: the single mode's stars out of three per LevelSingle row, and
	/// for a player with no trophies the time, bingo, arena and challenge modes locked; back closes it.
	/// </summary>
	[Fact]
	public void GameModes_FromThePlayButton_LockedWithoutTrophies_BackCloses()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			// What the main menu's play button does.
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Show, null);
			UI_GameMode modes = MonoInstance<UI_GameMode>.instance;
			Assert.True(modes.IsShowing());
			Assert.EndsWith("/" + LevelSingleLoader.GetLevelKindIDs().Count * 3, modes.lSingleModeStat.text);
			Assert.True(modes.uiRushGameModeLock.IsShowing() && modes.uiBingoGameModeLock.IsShowing());
			Assert.True(modes.uiArenaGameModeLock.IsShowing() && modes.uiChallengeGameModeLock.IsShowing());
			// each lock shows the trophies that its own mode needs
			Assert.Equal("0 / " + GameParam.RUSH_MODE_UNLOCK_NEED_TROPHY, modes.uiRushGameModeLock.lUnLockTrophy.text);
			Assert.Equal("0 / " + GameParam.BINGO_MODE_UNLOCK_NEED_TROPHY, modes.uiBingoGameModeLock.lUnLockTrophy.text);
			Assert.Equal("0 / " + GameParam.ARENA_MODE_UNLOCK_NEED_TROPHY, modes.uiArenaGameModeLock.lUnLockTrophy.text);
			Assert.Equal("0 / " + GameParam.CHALLENGE_MODE_UNLOCK_NEED_TROPHY, modes.uiChallengeGameModeLock.lUnLockTrophy.text);
			EngineLoop.RunFrame();
			modes.btBack.gameObject.SendMessage("OnClick");
			Assert.False(modes.IsShowing());
			Assert.True(MonoInstance<UI_MainMenu>.instance.IsShowing());
		});
	}
}
