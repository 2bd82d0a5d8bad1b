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

    static void Pump(NetMgr net, Func<bool> done)
    {
        DateTime end = DateTime.UtcNow.AddSeconds(10);
        while (!done() && DateTime.UtcNow < end)
        {
            net.Update();
            Thread.Sleep(10);
        }
        Assert.True(done());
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
            Pump(net, () => OnlineData.ccMatchRoom != null);
            Assert.True(OnlineData.ccMatchRoom.IsSuccess);
            Assert.Equal(PvpType.ChongCi, GameCtrlData.pvpType);
            Assert.Equal(GameServerStandIn.PlayerStore.StartGold - bet, stored.Gold);

            net.MatchingQuitRequest();
            stored.Gold = bet - 1;
            OnlineData.ccMatchRoom = null;
            net.MatchingRequest(MatchType.match_normal, GameType.ChongCi, 2);
            Pump(net, () => OnlineData.ccMatchRoom != null);
            Assert.False(OnlineData.ccMatchRoom.IsSuccess);
            Assert.Equal(bet - 1, stored.Gold);
        }
        finally
        {
            OnlineTests.Stop(net, server);
            EngineLoop.ResourcesRoot = root;
        }
    }
}
