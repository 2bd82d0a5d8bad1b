using com.simple.proto;
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// Matches of the game-mode screen's modes against the server stand-in, each entered from its level's own screen (a level
/// card, the arena's start, a challenge level's play button) and ended on its own game-over screen. The match itself is
/// played at the message level: the level scene that the screens would load is not part of these tests, so the screen
/// that would load it is closed once the server has matched.
/// </summary>
public class MatchModesTests
{
    /// <summary>Frames run until the screen's buttons listen, then the button clicked as NGUI's UICamera would.</summary>
    internal static void Click(NetMgr net, Component button)
    {
        EngineLoop.RunFrame();
        button.gameObject.SendMessage("OnClick");
        EngineLoop.RunFrame();
    }

    /// <summary>
    /// The level list that the message shows, and a click on its first card (GRADE 1): the matching screen asks the server,
    /// which matches against its robot for the level's fee. The matching screen is closed once matched.
    /// </summary>
    internal static UI_Level1v1_CommonItem EnterFromCard(NetMgr net, UI_Manage_Message show, object param, Func<Component> screen)
    {
        UI_Manage.Instance.HandleMessage(show, param);
        UI_Level1v1_CommonItem card = screen().GetComponentsInChildren<UI_Level1v1_CommonItem>()[0];
        OnlineData.ccMatchRoom = null;
        Click(net, card.btBackground);
        ScreensTests.Run(net, () => OnlineData.ccMatchRoom != null);
        Assert.True(OnlineData.ccMatchRoom.IsSuccess);
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Hide, null);
        return card;
    }

    /// <summary>The turns of a match against the robot: my shot near the centre (10), then the robot's, which scores what the
    /// server named, until the server ends it.</summary>
    internal static CCGameOverResponse PlayTurns(NetMgr net)
    {
        OnlineData.ccGameOverResponse = null;
        net.MatchConfirmRequest(true);
        for (int i = 0; OnlineData.ccGameOverResponse == null; i++)
        {
            OnlineData.ccPvpResponse = null;
            OnlineData.AiNextScore = 0;
            net.PvpRequest(OnlineTests.Shot(false, 0.05f));
            OnlineTests.Pump(net, () => OnlineData.ccPvpResponse != null);
            OnlineTests.Pump(net, () => OnlineData.AiNextScore >= 5 || OnlineData.ccGameOverResponse != null);
            if (OnlineData.ccGameOverResponse != null) break;
            OnlineData.ccPvpResponse = null;
            net.PvpRequest(OnlineTests.Shot(true, 0.35f));
            OnlineTests.Pump(net, () => OnlineData.ccGameOverResponse != null || OnlineData.OppScores.Count > i);
        }
        return OnlineData.ccGameOverResponse;
    }

    /// <summary>The game-over screen shown as the timed modes' states show it, with the game over's own parameter.</summary>
    static void ShowGameOver(CCGameOverResponse over)
    {
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameOver_Show, new GameCtrlEntity(null).GetUIGameOverParam(over));
    }

    static void AssertDigits(UISprite tens, UISprite ones, int value)
    {
        Assert.Equal(UISpriteName.ScoreNumber[value / 10], tens.spriteName);
        Assert.Equal(UISpriteName.ScoreNumber[value % 10], ones.spriteName);
    }

    /// <summary>
    /// A time match entered from the first time level's card takes its LevelChongCi row's fee. Once the level has loaded the
    /// server starts the rush's clock; at its end come the time's end and the game over, won by the higher sum, which the
    /// time mode's game-over screen shows for each side.
    /// </summary>
    [Fact]
    public void TimeLevelCard_RushOnTheClockToItsGameOverScreen()
    {
        int seconds = GameServerStandIn.RequestHandlers.RushSeconds;
        GameServerStandIn.RequestHandlers.RushSeconds = 3;
        try
        {
            OnlineTests.LoggedIn((net, server) =>
            {
                GameServerStandIn.StoredPlayer stored = server.Store.Get(PlayerDataLoader.GetPlayerData().id);
                EnterFromCard(net, UI_Manage_Message.UMM_LevelTimeMode_Show, new LevelRushParam(), () => MonoInstance<UI_LevelTimeMode>.instance);
                Assert.Equal(PvpType.ChongCi, GameCtrlData.pvpType);
                Assert.Equal(GameServerStandIn.PlayerStore.StartGold - LevelChongCiLoader.GetLevelChongCiOriData(GameCtrlData.levelID).join_bet, stored.Gold);

                OnlineData.ccGameTimeBegin = null;
                OnlineData.ccGameOverResponse = null;
                net.LoadAssetSuccessRequest();
                OnlineTests.Pump(net, () => OnlineData.ccGameTimeBegin != null);
                for (int i = 0; i < 3; i++)
                {
                    OnlineData.ccPvpResponse = null;
                    net.PvpRequest(OnlineTests.Shot(false, 0.05f));
                    OnlineTests.Pump(net, () => OnlineData.ccPvpResponse != null);
                }
                OnlineData.ccPvpResponse = null;
                net.PvpRequest(OnlineTests.Shot(true, 0f));
                OnlineTests.Pump(net, () => OnlineData.ccGameOverResponse != null);
                Assert.True(OnlineData.gameTimeEnd);
                CCGameOverResponse over = OnlineData.ccGameOverResponse;
                Assert.Equal((int)GameResultType.MyWin, over.GameResult);
                Assert.Equal(new[] { 10, 10, 10 }, over.ScoreMyList);

                ShowGameOver(over);
                UI_GO_ChongCi_Score score = MonoInstance<UI_GameOver>.instance.uiChongCi.uiScore;
                ScreensTests.Run(net, () => score.gameObject.activeInHierarchy);
                AssertDigits(score.sLTwo10, score.sLTwo1, 30);
                AssertDigits(score.sRTwo10, score.sRTwo1, over.ScoreOppList[0]);
            });
        }
        finally { GameServerStandIn.RequestHandlers.RushSeconds = seconds; }
    }

    /// <summary>
    /// A classic match entered from its level card: its turn screen (HuiHe) shows the target point of the shots beside the
    /// wind and the chat.
    /// </summary>
    [Fact]
    public void ClassicMatchScreen_ShowsTheTargetPoint()
    {
        OnlineTests.LoggedIn((net, server) =>
        {
            EnterFromCard(net, UI_Manage_Message.UMM_LevelClassic_Show, new LevelClassicParam(), () => MonoInstance<UI_LevelClassic>.instance);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_HuiHe_Show, null);
            UI_FightingCommon common = UI_Manage.Instance.uiCommon.uiFightingCommon;
            Assert.True(common.uiChat.gameObject.activeInHierarchy);
            Assert.True(common.uiTargetPoint.gameObject.activeInHierarchy);
        });
    }

    /// <summary>
    /// With less gold than the level's fee, the level card shows the "Low on coins" tip: no match is asked for and nothing
    /// is spent.
    /// </summary>
    [Fact]
    public void LevelCard_WithLessGoldThanTheFee_ShowsLowOnCoinsAndAsksNothing()
    {
        OnlineTests.LoggedIn((net, server) =>
        {
            GameServerStandIn.StoredPlayer stored = server.Store.Get(PlayerDataLoader.GetPlayerData().id);
            stored.Gold = LevelClassicLoader.GetLevelClassicOriData(1).join_bet - 1;
            net.ConWinRefreshRequest();
            ScreensTests.Run(net, () => PlayerDataLoader.GetPlayerData().gold == stored.Gold);

            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelClassic_Show, new LevelClassicParam());
            UI_Level1v1_CommonItem card = MonoInstance<UI_LevelClassic>.instance.GetComponentsInChildren<UI_Level1v1_CommonItem>()[0];
            OnlineData.ccMatchRoom = null;
            Click(net, card.btBackground);
            UI_Tips_Normal tips = MonoInstance<UI_Tips>.instance.uiTipsNormal;
            ScreensTests.Run(net, () => tips.gameObject.activeInHierarchy);
            Assert.Equal("Low on coins", tips.lTitle1.text);
            for (int i = 0; i < 30; i++) { net.Update(); EngineLoop.RunFrame(); }
            Assert.Null(OnlineData.ccMatchRoom);
            Assert.Equal(LevelClassicLoader.GetLevelClassicOriData(1).join_bet - 1, stored.Gold);
        });
    }

    /// <summary>
    /// A bingo match entered from the first bingo level's card gives each side its grid. Shooting the scores of the grid's
    /// first row completes that line first (the robot has shot one arrow less), which wins; the bingo game-over screen shows
    /// the line on the player's grid.
    /// </summary>
    [Fact]
    public void BingoLevelCard_FirstFullLineWins_GameOverScreenShowsTheLine()
    {
        OnlineTests.LoggedIn((net, server) =>
        {
            EnterFromCard(net, UI_Manage_Message.UMM_BingoLevel_Show, new LevelBingoParam(), () => MonoInstance<UI_BingoLevel>.instance);
            Assert.Equal(PvpType.Bingo, GameCtrlData.pvpType);
            Assert.Equal(25, OnlineData.bingo_my_5x5.Count);
            List<int> row = OnlineData.bingo_my_5x5.GetRange(0, 5);
            OnlineData.ccGameOverResponse = null;
            net.MatchConfirmRequest(true);
            for (int i = 0; OnlineData.ccGameOverResponse == null; i++)
            {
                // a ring's score s lies (10.5 - s) ring widths (0.05) from the centre
                OnlineData.ccPvpResponse = null;
                net.PvpRequest(OnlineTests.Shot(false, (10.5f - row[i]) * 0.05f));
                OnlineTests.Pump(net, () => OnlineData.ccPvpResponse != null);
                OnlineTests.Pump(net, () => OnlineData.ccGameOverResponse != null || OnlineData.AiNextScore >= 5);
                if (OnlineData.ccGameOverResponse != null) break;
                OnlineData.AiNextScore = 0;
                net.PvpRequest(OnlineTests.Shot(true, 0f));
                OnlineTests.Pump(net, () => OnlineData.OppScores.Count > i);
            }
            CCGameOverResponse over = OnlineData.ccGameOverResponse;
            Assert.Equal((int)GameResultType.MyWin, over.GameResult);
            Assert.Equal(row, over.ScoreMyList);

            new GameCtrlEntity(null).UiShowGameOver(over);
            UI_GO_Bingo_Score score = MonoInstance<UI_GameOver>.instance.uiBingo.uiScore;
            ScreensTests.Run(net, () => score.gameObject.activeInHierarchy);
            Assert.True(score.uiLeftLineScore.oLines[(int)LineDir.Hor_Line_1].gameObject.activeSelf);
            Assert.Equal(row[0].ToString(), score.uiLeftLineScore.lScores[0].text);
        });
    }

    /// <summary>
    /// The arena from its own screens: the select screen's join takes the classic arena's gems, the arena's start matches
    /// its first LevelArena row for the row's fee, and the match's game over counts on the run (a win); giving up ends the
    /// run and pays the ArenaVictoryChest row of its wins.
    /// </summary>
    [Fact]
    public void Arena_JoinedForGems_MatchCountsOnTheRun_GivingUpPaysItsChest()
    {
        OnlineTests.LoggedIn((net, server) =>
        {
            GameServerStandIn.StoredPlayer stored = server.Store.Get(PlayerDataLoader.GetPlayerData().id);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ArenaLevel_Show, null);
            UI_ArenaLevel arena = MonoInstance<UI_ArenaLevel>.instance;
            Click(net, arena.uiSelect.btSelect);
            OnlineData.ccArenaJoinResponse = null;
            Click(net, arena.uiJoin.btJoin);
            ScreensTests.Run(net, () => OnlineData.ccArenaJoinResponse != null);
            Assert.True(OnlineData.ccArenaJoinResponse.IsSuccess);
            Assert.Equal(GameServerStandIn.PlayerStore.StartGem - GameParam.ARENA_CLASSIC_NEED_GEM, stored.Gem);
            // logged as a gem signup, not a ticket one
            FlurryAnalytics.FlurryEvent signup = FlurryAnalytics.FlurryAgent.Events[FlurryAnalytics.FlurryAgent.Events.Count - 1];
            Assert.Equal(Flurry.ArenaEventName, signup.Name);
            Assert.Equal(Flurry.ArenaValue_Standard, signup.Parameters[Flurry.ArenaType_Signup]);

            Click(net, arena.uiSuccess.btOK);
            UI_ArenaStart start = MonoInstance<UI_ArenaStart>.instance;
            OnlineData.ccMatchRoom = null;
            Click(net, start.btStart);
            ScreensTests.Run(net, () => OnlineData.ccMatchRoom != null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Hide, null);
            Assert.Equal(GameType.Arena, GameCtrlData.gameType);
            Assert.Equal(GameServerStandIn.PlayerStore.StartGold - LevelArenaLoader.GetLevelArenaOriData(0).join_bet, stored.Gold);
            Assert.Equal((int)GameResultType.MyWin, PlayTurns(net).GameResult);
            ScreensTests.Run(net, () => PlayerDataLoader.GetPlayerData().arena_data.win_games == 1);

            // giving up, as the arena start's give-up tip asks (its chest then opens on the chest screen, not part of this test)
            long gold = stored.Gold;
            OnlineData.ccArenaGiveUpResponse = null;
            net.ArenaGiveUpRequest(ArenaType.Classic);
            OnlineTests.Pump(net, () => OnlineData.ccArenaGiveUpResponse != null);
            int chest = ArenaVictoryChestLoader.GetArenaVictoryChestOriData(1).chest_id_1;
            Assert.Equal(gold + ChallengeChestLoader.GetChallengeChestOriData(chest).gold, stored.Gold);
            Assert.False(PlayerDataLoader.GetPlayerData().arena_data.has_join);
        });
    }

    /// <summary>
    /// A challenge from its own screens: the join pop-up takes the group's gold, the first level's play button matches it;
    /// once the level has loaded its clock starts, and its last arrow ends it. The full score passes the level, the game-over
    /// screen shows it, and it is the player's score on the challenge rank.
    /// </summary>
    [Fact]
    public void Challenge_JoinedForItsFee_LevelPlayedToItsGameOver_ScoreOnTheRank()
    {
        OnlineTests.LoggedIn((net, server) =>
        {
            GameServerStandIn.StoredPlayer stored = server.Store.Get(PlayerDataLoader.GetPlayerData().id);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Show, new UIChallengeLevelRootParam(false, 0, ChallengeGroup.Amateur));
            UI_ChallengeLevel challenge = MonoInstance<UI_ChallengeLevel>.instance;
            Click(net, challenge.uiJoin.btSelect);
            OnlineData.ccChallengeJoinResponse = null;
            Click(net, challenge.uiJoinPopup.btSelect);
            ScreensTests.Run(net, () => OnlineData.ccChallengeJoinResponse != null && challenge.uiLevelList.uiLists.Count > 0);
            Assert.True(OnlineData.ccChallengeJoinResponse.IsSuccess);
            Assert.Equal(GameServerStandIn.PlayerStore.StartGold - GameParam.CHALLENGE_JOIN_Amateur, stored.Gold);

            Click(net, challenge.uiLevelList.uiLists[0].objUnlockNotPlayed.transform);
            OnlineData.ccMatchRoom = null;
            Click(net, challenge.uiLevelInfo.btPlay);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Hide, null);
            OnlineTests.Pump(net, () => OnlineData.ccMatchRoom != null);
            Assert.Equal(GameType.Challenge, GameCtrlData.gameType);
            ChallengeLevelOriData level = ChallengeLevelLoader.GetChallengeLevelOriData(GameCtrlData.levelID);

            OnlineData.ccGameTimeBegin = null;
            OnlineData.ccGameOverResponse = null;
            net.LoadAssetSuccessRequest();
            OnlineTests.Pump(net, () => OnlineData.ccGameTimeBegin != null);
            for (int i = 0; i < level.set_arrow; i++)
            {
                OnlineData.ccPvpResponse = null;
                net.PvpRequest(OnlineTests.Shot(false, 0.05f));
                OnlineTests.Pump(net, () => OnlineData.ccPvpResponse != null);
            }
            OnlineTests.Pump(net, () => OnlineData.ccGameOverResponse != null);
            CCGameOverResponse over = OnlineData.ccGameOverResponse;
            Assert.Equal((int)GameResultType.MyWin, over.GameResult);

            GameCtrlData.pvpType = PvpType.Challenge;
            ShowGameOver(over);
            UI_GO_Single_Success success = MonoInstance<UI_GameOver>.instance.uiSingle.uiSuccess;
            ScreensTests.Run(net, () => success.gameObject.activeInHierarchy);
            Assert.Equal((10 * level.set_arrow).ToString(), success.lMyScore.text);

            OnlineData.ccChallengeRankResponse = null;
            net.ChallengeRankRequest(0, ChallengeGroup.Amateur);
            OnlineTests.Pump(net, () => OnlineData.ccChallengeRankResponse != null);
            Assert.Equal(PlayerDataLoader.GetPlayerData().id, OnlineData.ccChallengeRankResponse.GetFinishedTop50Items(0).Uid);
            Assert.Equal(10 * level.set_arrow, PlayerDataLoader.GetPlayerData().challenge_data.sum_score);
        });
    }

    /// <summary>
    /// A classic or a time match left after one shot a side: the game-state answer that the game asks for on its next start
    /// says it is still being played, as its pvp type (the classic round's HuiHe, the rush's ChongCi, whose clock has not
    /// started), and gives the shots back to OnlineData from that type's block.
    /// </summary>
    [Theory]
    [InlineData(GameType.Classic, PvpType.HuiHe)]
    [InlineData(GameType.ChongCi, PvpType.ChongCi)]
    public void MatchLeftPartWayIsGivenBackWithItsShots(GameType gameType, PvpType pvpType)
    {
        NetMgr net;
        GameServerStandIn.GameServer server = OnlineTests.StartAndLogin(out net);
        try
        {
            OnlineData.ccMatchRoom = null;
            net.MatchingRequest(MatchType.match_normal, gameType, 1);
            OnlineTests.Pump(net, () => OnlineData.ccMatchRoom != null);
            net.MatchConfirmRequest(true);
            ShootingTarget shot = new ShootingTarget();
            shot.hasShoot = true;
            shot.target_serve_ids.Add(1);
            shot.hit_targets_pos.Add(Vector3.zero);
            shot.targets_center_pos.Add(Vector3.zero);
            shot.hit_targets_forward.Add(Vector3.forward);
            shot.hit_targets_top.Add(Vector3.up);
            OnlineData.AiNextScore = 0;
            net.PvpRequest(shot);
            OnlineTests.Pump(net, () => OnlineData.AiNextScore >= 5);
            int robot = OnlineData.AiNextScore;
            shot.IsRobot = true;
            net.PvpRequest(shot);
            OnlineTests.Pump(net, () => OnlineData.OppScores.Count == 1);

            OnlineData.MyScores.Clear();
            OnlineData.OppScores.Clear();
            OnlineData.ccGameStatesResponse = null;
            net.GamePlayingStateRequest();
            OnlineTests.Pump(net, () => OnlineData.ccGameStatesResponse != null);
            Assert.True(OnlineData.ccGameStatesResponse.IsPlaying);
            Assert.Equal((int)pvpType, OnlineData.ccGameStatesResponse.PvpType);
            Assert.Equal(gameType == GameType.ChongCi ? GameServerStandIn.RequestHandlers.RushSeconds : GameParam.PvpTimeOut,
                OnlineData.ccGameStatesResponse.TimeLeftSeconds);
            Assert.Equal(new[] { 10 }, OnlineData.MyScores);
            Assert.Equal(new[] { robot }, OnlineData.OppScores);
        }
        finally { OnlineTests.Stop(net, server); }
    }
}
