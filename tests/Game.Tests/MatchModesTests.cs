using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using UnityEngine;
using Xunit;

/// <summary>Matches of the game-mode screen's modes against the server stand-in, through NetMgr and RecMsgHandler_Global.</summary>
public class MatchModesTests
{
    static string Repository([CallerFilePath] string thisFile = "")
    {
        return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(thisFile), "..", ".."));
    }

    /// <summary>
    /// A time (rush) match takes the join bet of its LevelChongCi row, as the matching screen shows it; with
    /// less gold than that bet the server refuses the match and takes nothing.
    /// </summary>
    [Fact]
    public void TimeMatchTakesItsLevelsBetAndIsRefusedWithoutTheGold()
    {
        string root = EngineLoop.ResourcesRoot;
        EngineLoop.ResourcesRoot = Path.Combine(Repository(), "src", "Resources");
        LevelChongCiLoader.LoadData(true);
        NetMgr net;
        GameServerStandIn.GameServer server = OnlineTests.StartAndLogin(out net);
        try
        {
            int bet = LevelChongCiLoader.GetLevelChongCiOriData(2).join_bet;
            GameServerStandIn.StoredPlayer stored = server.Store.Get(PlayerDataLoader.GetPlayerData().id);
            OnlineData.ccMatchRoom = null;
            net.MatchingRequest(MatchType.match_normal, GameType.ChongCi, 2);
            OnlineTests.Pump(net, () => OnlineData.ccMatchRoom != null);
            Assert.True(OnlineData.ccMatchRoom.IsSuccess);
            Assert.Equal(PvpType.ChongCi, GameCtrlData.pvpType);
            Assert.Equal(GameServerStandIn.PlayerStore.StartGold - bet, stored.Gold);

            net.MatchingQuitRequest();
            stored.Gold = bet - 1;
            OnlineData.ccMatchRoom = null;
            net.MatchingRequest(MatchType.match_normal, GameType.ChongCi, 2);
            OnlineTests.Pump(net, () => OnlineData.ccMatchRoom != null);
            Assert.False(OnlineData.ccMatchRoom.IsSuccess);
            Assert.Equal(bet - 1, stored.Gold);
        }
        finally
        {
            OnlineTests.Stop(net, server);
            EngineLoop.ResourcesRoot = root;
        }
    }

    /// <summary>
    /// A classic match left after one shot a side: the game-state answer that the game asks for on its next start says
    /// it is still being played, as the round's HuiHe, and gives the shots back to OnlineData.
    /// </summary>
    [Fact]
    public void MatchLeftPartWayIsGivenBackWithItsShots()
    {
        NetMgr net;
        GameServerStandIn.GameServer server = OnlineTests.StartAndLogin(out net);
        try
        {
            OnlineData.ccMatchRoom = null;
            net.MatchingRequest(MatchType.match_normal, GameType.Classic, 1);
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
            Assert.Equal((int)PvpType.HuiHe, OnlineData.ccGameStatesResponse.PvpType);
            Assert.Equal(new[] { 10 }, OnlineData.MyScores);
            Assert.Equal(new[] { robot }, OnlineData.OppScores);
        }
        finally { OnlineTests.Stop(net, server); }
    }
}
