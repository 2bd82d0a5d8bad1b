using com.simple.proto;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using Xunit;

public class OnlineTests
{
    /// <summary>
    /// The host's rule, as in the Unity player and the player stand-in: an exception that escapes one of the game's own
    /// threads (a send cut short by a close) is logged and ends that thread only, not the test host.
    /// </summary>
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void GameThreadsAsInThePlayer()
    {
        System.Runtime.ExceptionServices.ExceptionHandling.SetUnhandledExceptionHandler(e => { Debug.LogException(e); return true; });
    }

    /// <summary>
    /// Login through the game's NetMgr against the server stand-in on a free loopback port: the
    /// connect callback sends the login, Update hands the answer to RecMsgHandler_Global, which
    /// stores it, fills the player's data and marks the login done.
    /// </summary>
    [Fact]
    public void LoginRoundTripThroughNetMgr()
    {
        GameServerStandIn.GameServer server = NewServer();
        server.Start(0, 0, Path.Combine(AppContext.BaseDirectory, "assets"));
        try
        {
            NetMgr net = new NetMgr();
            NetMgr.Instance = net;
            net.Init();
            OnlineData.ccLoginResponse = null;
            net.SetGameOnlineState(GameOnlineState.Connnecting);
            Assert.True(net.Connect("127.0.0.1", server.Port, ProtocolType.Tcp));
            DateTime end = DateTime.UtcNow.AddSeconds(10);
            while (OnlineData.ccLoginResponse == null && DateTime.UtcNow < end)
            {
                net.Update();
                Thread.Sleep(10);
            }
            Assert.NotNull(OnlineData.ccLoginResponse);
            Assert.Equal(LoginState.SUCCESS, net.M_LoginMgr.GetLoginState());
            PlayerData player = PlayerDataLoader.GetPlayerData();
            Assert.Equal(OnlineData.ccLoginResponse.Player.Id, player.id);
            Assert.Equal(GameServerStandIn.PlayerStore.StartGold, player.gold);
            Assert.Equal(GameServerStandIn.PlayerStore.StartGem, player.gem);
            Assert.Equal(server.Assets.IndexUrl, OnlineData.ccLoginResponse.RsInfoCfgItem.Url);
            net.SetGameOnlineState(GameOnlineState.Offline);
        }
        finally
        {
            StopServer(server);
        }
    }

    /// <summary>
    /// A frame whose length is shorter than its 12-byte header (id and code): the receive thread
    /// drops just its length field and goes on, so the frame after it still arrives whole.
    /// </summary>
    [Fact]
    public void FrameShorterThanHeaderIsSkipped()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        RenvoRa.BaseNetMgr client = new RenvoRa.BaseNetMgr();
        try
        {
            Assert.True(client.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, ProtocolType.Tcp));
            using (TcpClient peer = listener.AcceptTcpClient())
            {
                NetworkStream s = peer.GetStream();
                byte[] shortFrame = NetUtils.intToByteArray(0);
                byte[] body = new byte[] { 1, 2, 3 };
                MemoryStream good = new MemoryStream();
                good.Write(NetUtils.intToByteArray(8 + 4 + body.Length), 0, 4);
                good.Write(NetUtils.longToByteArray(42L), 0, 8);
                good.Write(NetUtils.intToByteArray(2001), 0, 4);
                good.Write(body, 0, body.Length);
                s.Write(shortFrame, 0, shortFrame.Length);
                s.Write(good.ToArray(), 0, (int)good.Length);
                s.Flush();
                RenvoRa.NetMessage msg = null;
                DateTime end = DateTime.UtcNow.AddSeconds(5);
                while (msg == null && DateTime.UtcNow < end)
                {
                    msg = client.m_NetSocketMgr.OnMessage();
                    Thread.Sleep(10);
                }
                Assert.NotNull(msg);
                Assert.Equal(42L, msg.transactionId);
                Assert.Equal(2001, msg.msgCode);
                Assert.Equal(body, msg.content);
                Thread.Sleep(50);
                Assert.Null(client.m_NetSocketMgr.OnMessage());
            }
        }
        finally
        {
            client.Close();
            listener.Stop();
        }
    }

    /// <summary>
    /// The server closes the connection while nothing is being received: the client's socket no longer counts as
    /// connected, so the connection manager's check finds the link lost.
    /// </summary>
    [Fact]
    public void RemoteCloseWhileIdleIsNoticed()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        RenvoRa.BaseNetMgr client = new RenvoRa.BaseNetMgr();
        try
        {
            Assert.True(client.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, ProtocolType.Tcp));
            using (TcpClient peer = listener.AcceptTcpClient())
            {
                DateTime end = DateTime.UtcNow.AddSeconds(5);
                while (!client.m_NetSocketMgr.Connected && DateTime.UtcNow < end) Thread.Sleep(10);
                Assert.True(client.m_NetSocketMgr.Connected);
                Thread.Sleep(50);
                peer.Close();
                end = DateTime.UtcNow.AddSeconds(5);
                while (client.m_NetSocketMgr.Connected && DateTime.UtcNow < end) Thread.Sleep(10);
                Assert.False(client.m_NetSocketMgr.Connected);
            }
        }
        finally
        {
            client.Close();
            listener.Stop();
        }
    }

    // ---- jobs from the main menu, each through SendMsgHandle -> server stand-in ->
    // RecMsgHandler_Global -> OnlineData, after a login through NetMgr as above.

    /// <summary>A server stand-in with a store folder of its own, under the temp folder.</summary>
    internal static GameServerStandIn.GameServer NewServer()
    {
        return new GameServerStandIn.GameServer(Path.Combine(Path.GetTempPath(), "server-tests-" + Guid.NewGuid().ToString("N")));
    }

    /// <summary>Stops the server stand-in and removes its store folder.</summary>
    internal static void StopServer(GameServerStandIn.GameServer server)
    {
        server.Stop();
        if (Directory.Exists(server.DataDir)) Directory.Delete(server.DataDir, true);
    }

    static string Repository([System.Runtime.CompilerServices.CallerFilePath] string thisFile = "")
    {
        return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(thisFile), "..", ".."));
    }

    static string dataFolder, oldDataFolder;

    /// <summary>
    /// What the game has up when a job's answer arrives, whatever an earlier test left: the saved data in a folder of
    /// the test's own, the player data GameInit.Awake reads from it, the tables GameInit.LoadData reads, and the UI
    /// scene's control prefab with UI_Manage and its creators (a quest's progress notice goes to one of them), filled
    /// with the player's prefab table, and what the first scene holds beside GameInit (its clock, the sounds, the
    /// resend queue of the screens' requests), as the player's scene table builds it.
    /// </summary>
    internal static void BringUp()
    {
        oldDataFolder = EngineLoop.DataFolder;
        dataFolder = Path.Combine(Path.GetTempPath(), "online-tests-" + Guid.NewGuid().ToString("N"));
        EngineLoop.Reset();
        EngineLoop.ResourcesRoot = Path.Combine(Repository(), "src", "Resources");
        EngineLoop.DataFolder = dataFolder;
        PlayerDataLoader.LoadData();
        GameInit.LoadData(true);
        UnityPlayer.ServerSetting.Apply("127.0.0.1");
        UnityPlayer.Scenes.Register();
        UnityEngine.Object.Instantiate(Resources.Load(ResourceString.strUICtrlPrefab));
        // the test logs in through NetMgr itself: the start's loading screen, which UI_Manage shows and which would go on
        // into the tutorial once its downloads end, whenever that is, is put away (StartTests runs it to its end)
        UI_Manage.Instance.uiLoadingCreator.HideEnforce();
        EngineLoop.SpawnRoot("GameInit", typeof(TimeManager), typeof(MusicCtrl), typeof(SendReQuestHandleCtrl));
    }

    internal static GameServerStandIn.GameServer StartAndLogin(out NetMgr net)
    {
        BringUp();
        GameServerStandIn.GameServer server = NewServer();
        server.Start(0, 0, Path.Combine(AppContext.BaseDirectory, "assets"));
        net = Login(server);
        return server;
    }

    /// <summary>A client connected to the server and logged in with the saved token (a new player without one).</summary>
    internal static NetMgr Login(GameServerStandIn.GameServer server)
    {
        NetMgr net = new NetMgr();
        NetMgr.Instance = net;
        net.Init();
        OnlineData.ccLoginResponse = null;
        net.SetGameOnlineState(GameOnlineState.Connnecting);
        Assert.True(net.Connect("127.0.0.1", server.Port, ProtocolType.Tcp));
        Pump(net, () => OnlineData.ccLoginResponse != null);
        return net;
    }

    internal static void Stop(NetMgr net, GameServerStandIn.GameServer server)
    {
        net.SetGameOnlineState(GameOnlineState.Offline);
        net.Close();
        NetMgr.Instance = null;
        StopServer(server);
        EngineLoop.Reset();
        // a test that logged in through Login (FriendsTests) brought up its own folders
        if (dataFolder == null) return;
        EngineLoop.DataFolder = oldDataFolder;
        try { Directory.Delete(dataFolder, true); } catch (IOException) { }
        dataFolder = null;
    }

    /// <summary>Brings up what a job's path reaches and logs in to a new server stand-in; runs the job, then takes it all down.</summary>
    internal static void LoggedIn(Action<NetMgr, GameServerStandIn.GameServer> job)
    {
        NetMgr net = null;
        GameServerStandIn.GameServer server = null;
        try
        {
            server = StartAndLogin(out net);
            job(net, server);
        }
        finally
        {
            if (net != null) Stop(net, server);
        }
    }

    internal static void Pump(NetMgr net, Func<bool> done)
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
    /// The shop's gold section, as the home button opens it, sells gold for gems at the ShopGold table's price; a pack that costs
    /// more gems than the player has shows "Low on gems" and spends nothing; the gem section's packs, bought with real money,
    /// stay unpaid (the store answers unpaid and nothing goes to the server).
    /// </summary>
    [Fact]
    public void ShopBuysGoldWithGemsAndLeavesMoneyItemUnpaid()
    {
        LoggedIn((net, server) =>
        {
            UI_DownHomeButtons.CommonButtonResponse(ButtonType.BtDownStore);
            UI_Shop shop = MonoInstance<UI_Shop>.instance;
            UI_Shop_List_Others gems = shop.uiShopList.uiOtherList[1], gold = shop.uiShopList.uiOtherList[2];
            Func<UI_Shop_List_Others, string, GameObject> item = (section, name) =>
                section.transform.Find(name).GetComponent<UI_Shop_List_Others_Item>().btSelect.gameObject;
            EngineLoop.RunFrame();
            item(gold, "ShopItem1").SendMessage("OnClick");
            EngineLoop.RunFrame();
            shop.uiMoneyDetail.btBuy.gameObject.SendMessage("OnClick");
            ScreensTests.Run(net, () => PlayerDataLoader.GetPlayerData().gold == GameServerStandIn.PlayerStore.StartGold + 1000);
            Assert.Equal(GameServerStandIn.PlayerStore.StartGem - 10, PlayerDataLoader.GetPlayerData().gem);

            item(gold, "ShopItem3").SendMessage("OnClick");
            EngineLoop.RunFrame();
            shop.uiMoneyDetail.btBuy.gameObject.SendMessage("OnClick");
            Assert.Equal(CommonTips.TitleGemInadequate, MonoInstance<UI_Tips>.instance.uiTipsNormal.lTitle1.text);

            int outcomes = Purchasing.Store.Outcomes.Count;
            item(gems, "ShopItem1").SendMessage("OnClick");
            EngineLoop.RunFrame();
            shop.uiMoneyDetail.btBuy.gameObject.SendMessage("OnClick");
            EngineLoop.RunFrames(5);
            Assert.Equal(outcomes + 1, Purchasing.Store.Outcomes.Count);
            Assert.Equal(Purchasing.PurchaseOutcome.Unpaid, Purchasing.Store.Outcomes[outcomes]);
            Assert.False(SendReQuestHandleCtrl.Instance.AllReSendEvent.ContainsKey(ReSendRequestType.BUY_SHOP_RESPONSE));
            Assert.Equal(GameServerStandIn.PlayerStore.StartGem - 10, server.Store.Get(PlayerDataLoader.GetPlayerData().id).Gem);
        });
    }

    /// <summary>A name holding a word of DirtyWords is refused with the client's IllegalChar reason; a clean one is taken.</summary>
    [Fact]
    public void RenameRefusesDirtyWord()
    {
        NetMgr net;
        GameServerStandIn.GameServer server = StartAndLogin(out net);
        try
        {
            OnlineData.ccUpdatePlayerNameResponse = null;
            net.UpdatePlayerNameRequest("a badword here");
            Pump(net, () => OnlineData.ccUpdatePlayerNameResponse != null);
            Assert.False(OnlineData.ccUpdatePlayerNameResponse.IsSuccess);
            Assert.Equal((int)ChangeNameError.ResponseType.IllegalChar, OnlineData.ccUpdatePlayerNameResponse.Reason);
            OnlineData.ccUpdatePlayerNameResponse = null;
            net.UpdatePlayerNameRequest("Hood");
            Pump(net, () => OnlineData.ccUpdatePlayerNameResponse != null);
            Assert.True(OnlineData.ccUpdatePlayerNameResponse.IsSuccess);
            Assert.Equal("Hood", OnlineData.ccUpdatePlayerNameResponse.Player.Name);
        }
        finally { Stop(net, server); }
    }

    /// <summary>
    /// The welcome mail is listed; taking its attachment adds its gold once. Its answer takes the collect's resend (as the mail
    /// detail's collect registers it) off the queue while the main menu's bottom bar shows, so it is not sent again.
    /// </summary>
    [Fact]
    public void MailAttachmentTakenOnce()
    {
        NetMgr net;
        GameServerStandIn.GameServer server = StartAndLogin(out net);
        try
        {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Show, new UIMainMenuParam(false, GameType.Classic));
            OnlineData.ccGetMailsResponse = null;
            net.GetMailRequest();
            Pump(net, () => OnlineData.ccGetMailsResponse != null);
            Assert.Equal(1, OnlineData.ccGetMailsResponse.MailsCount);
            CCMailItem mail = OnlineData.ccGetMailsResponse.GetMails(0);
            OnlineData.ccHandleMailsResponse = null;
            SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.MAILS_HANDLE_RESPONSE, 3f, 2, null));
            net.GetHandleMailsRequest(HandleType_Mail.RewardOne, new System.Collections.Generic.List<long> { mail.MailId });
            Pump(net, () => OnlineData.ccHandleMailsResponse != null);
            Assert.Equal(0, OnlineData.ccHandleMailsResponse.Result);
            Assert.Equal(GameServerStandIn.PlayerStore.StartGold + mail.RewardCount, PlayerDataLoader.GetPlayerData().gold);
            Assert.False(SendReQuestHandleCtrl.Instance.AllReSendEvent.ContainsKey(ReSendRequestType.MAILS_HANDLE_RESPONSE));
            OnlineData.ccHandleMailsResponse = null;
            net.GetHandleMailsRequest(HandleType_Mail.RewardOne, new System.Collections.Generic.List<long> { mail.MailId });
            Pump(net, () => OnlineData.ccHandleMailsResponse != null);
            Assert.NotEqual(0, OnlineData.ccHandleMailsResponse.Result);
            Assert.Equal(GameServerStandIn.PlayerStore.StartGold + mail.RewardCount, PlayerDataLoader.GetPlayerData().gold);
        }
        finally { Stop(net, server); }
    }

    /// <summary>The global rank lists the store's players by trophies, the logged-in one among them.</summary>
    [Fact]
    public void GlobalRankListsStorePlayers()
    {
        NetMgr net;
        GameServerStandIn.GameServer server = StartAndLogin(out net);
        try
        {
            server.Store.Login("");
            OnlineData.ccGlobalRankResponse = null;
            net.GlobalRankRequest();
            Pump(net, () => OnlineData.ccGlobalRankResponse != null);
            Assert.Equal(2, OnlineData.ccGlobalRankResponse.Top50ItemsCount);
            Assert.Contains(OnlineData.ccGlobalRankResponse.Top50ItemsList, i => i.Uid == PlayerDataLoader.GetPlayerData().id);
        }
        finally { Stop(net, server); }
    }

    /// <summary>
    /// The chest of slot 0 (the Starter Chest that the guided match gives): unlocked and sped up with gems while the main menu
    /// shows, which opens it on the chest-open screen: it shows each card and arrow of its GuideChest row (and its 100 gold
    /// and 5 gems) and adds them to the equipment. The shop's daily offer "Oak Bow X 10" (ShopCardFree 2), bought for 50 gold,
    /// gives its CardGroup's ten cards: its tip's collect shows them on the chest-open screen, and the offer is then taken
    /// for the day. The bow is upgraded with the cards and gold of its level's row; a second upgrade lacks cards.
    /// </summary>
    [Fact]
    public void ChestOpenedThenBowUpgradedWithCardsAndGold()
    {
        NetMgr net;
        GameServerStandIn.GameServer server = StartAndLogin(out net);
        try
        {
            RewardsTests.ScreensReady();
            server.Store.Get(PlayerDataLoader.GetPlayerData().id).Chests[0] = new GameServerStandIn.ChestSlot { Kind = 1, Id = 1, DurationMil = 15 * 60 * 1000L };
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Show, new UIMainMenuParam(false, GameType.Classic));
            OnlineData.ccChestUnlockResponse = null;
            net.UnlockChestRequest(1, 1, 1);
            Pump(net, () => OnlineData.ccChestUnlockResponse != null);
            Assert.True(OnlineData.ccChestUnlockResponse.IsSuccess);
            OnlineData.ccChestBuyTimeResponse = null;
            net.BuyTimeChestRequest(1, 1, 1);
            Pump(net, () => OnlineData.ccChestBuyTimeResponse != null);
            Assert.True(OnlineData.ccChestBuyTimeResponse.IsSuccess);
            Assert.Equal(new[] { "Iron Sight x 1", "Leather Guard x 2", "Oak Bow x 3", "Steel Arrow x 10" }, ShopChestEquipTests.ChestOpenScreen(net));
            EquipData equip = PlayerDataLoader.GetPlayerData().equip_data;
            Assert.Equal(3, equip.GetEquipOthersItem(EquipType.bow, 1002).owned_card);
            Assert.Equal(2, equip.GetEquipOthersItem(EquipType.arm, 1001).owned_card);
            Assert.Equal(1, equip.GetEquipOthersItem(EquipType.sight, 1003).owned_card);
            Assert.Equal(10, equip.GetEquipArrowItemByType(2001).number);
            Assert.Equal(GameServerStandIn.PlayerStore.StartGold + 100, PlayerDataLoader.GetPlayerData().gold);
            // the quarter of an hour bought at the client's price, then the chest's 5 gems
            Assert.Equal(GameServerStandIn.PlayerStore.StartGem - UI_MainMenu_ChestItem_TimeLeft.GetChestBuyTimeCost(15 * 60) + 5, PlayerDataLoader.GetPlayerData().gem);

            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Show, new UIShopParam(ShopBuyType.Card));
            UI_Shop shop = MonoInstance<UI_Shop>.instance;
            UI_Shop_List_Card_Item_DailyFree offer = shop.uiShopList.uiCardList.uiDailyFreeList[1];
            ScreensTests.Run(net, () => offer.lName.text == "Oak Bow" && offer.btSelect.isEnabled);
            EngineLoop.RunFrames(2);
            offer.btSelect.gameObject.SendMessage("OnClick");
            EngineLoop.RunFrames(2);
            shop.uiMoneyDetail.btBuy.gameObject.SendMessage("OnClick");
            ScreensTests.Run(net, () => MonoInstance<UI_Tips>.instance != null && MonoInstance<UI_Tips>.instance.uiTipsGetBuyReward.gameObject.activeInHierarchy);
            EngineLoop.RunFrames(2);
            MonoInstance<UI_Tips>.instance.uiTipsGetBuyReward.btCollect.gameObject.SendMessage("OnClick");
            Assert.Equal(new[] { "Oak Bow x 10" }, ShopChestEquipTests.ChestOpenScreen(net));
            Assert.Equal(13, PlayerDataLoader.GetPlayerData().equip_data.GetEquipOthersItem(EquipType.bow, 1002).owned_card);
            offer.btSelect.gameObject.SendMessage("OnClick");
            Assert.False(shop.uiMoneyDetail.gameObject.activeInHierarchy);
            long gold = PlayerDataLoader.GetPlayerData().gold;
            Assert.Equal(GameServerStandIn.PlayerStore.StartGold + 100 - 50, gold);
            OnlineData.ccEquipOperateResponse = null;
            net.EquipOperateRequest(EquipType.bow, 1002, 0);
            Pump(net, () => OnlineData.ccEquipOperateResponse != null);
            Assert.True(OnlineData.ccEquipOperateResponse.IsResultSuccess);
            EquipOthers bow = PlayerDataLoader.GetPlayerData().equip_data.GetEquipOthersItem(EquipType.bow, 1002);
            Assert.Equal(2, bow.level);
            Assert.Equal(3, bow.owned_card);
            Assert.Equal(gold - 100, PlayerDataLoader.GetPlayerData().gold);
            OnlineData.ccEquipOperateResponse = null;
            net.EquipOperateRequest(EquipType.bow, 1002, 0);
            Pump(net, () => OnlineData.ccEquipOperateResponse != null);
            Assert.False(OnlineData.ccEquipOperateResponse.IsResultSuccess);
        }
        finally { Stop(net, server); }
    }

    /// <summary>
    /// The arrow screen's select of steel arrows (type 2001) is refused while none are owned; its
    /// first buy button takes the EquipArrows row's gems for its pack, and the select then equips them.
    /// </summary>
    [Fact]
    public void ArrowsBoughtWithGemsThenEquipped()
    {
        NetMgr net;
        GameServerStandIn.GameServer server = StartAndLogin(out net);
        try
        {
            OnlineData.ccEquipOperateResponse = null;
            net.EquipOperateRequest(EquipType.arrow, 2001, 1, 0);
            Pump(net, () => OnlineData.ccEquipOperateResponse != null);
            Assert.False(OnlineData.ccEquipOperateResponse.IsResultSuccess);

            OnlineData.ccEquipOperateResponse = null;
            net.EquipOperateRequest(EquipType.arrow, 2001, 2, 1);
            Pump(net, () => OnlineData.ccEquipOperateResponse != null);
            Assert.True(OnlineData.ccEquipOperateResponse.IsResultSuccess);
            Assert.Equal(GameServerStandIn.PlayerStore.StartGem - 20, PlayerDataLoader.GetPlayerData().gem);
            Assert.Equal(10, PlayerDataLoader.GetPlayerData().equip_data.GetEquipArrowItemByType(2001).number);

            OnlineData.ccEquipOperateResponse = null;
            net.EquipOperateRequest(EquipType.arrow, 2001, 1, 0);
            Pump(net, () => OnlineData.ccEquipOperateResponse != null);
            Assert.True(OnlineData.ccEquipOperateResponse.IsResultSuccess);
            // row ID 1 of EquipArrows is the steel arrow
            Assert.Equal(1, PlayerDataLoader.GetPlayerData().equip_data.arrow_id);
        }
        finally { Stop(net, server); }
    }

    /// <summary>
    /// Five wins today make the first ten-wins chest claimable: the refreshed player names it, the
    /// chest screen's open pays its ChallengeChest row; the next one needs eight wins and is refused.
    /// </summary>
    [Fact]
    public void TenWinsChestClaimedAtFiveWins()
    {
        NetMgr net;
        GameServerStandIn.GameServer server = StartAndLogin(out net);
        try
        {
            // test data: five wins today
            GameServerStandIn.StoredPlayer me = server.Store.Get(PlayerDataLoader.GetPlayerData().id);
            me.ConWinOf(GameServerStandIn.PlayerStore.DayStartMil(GameServerStandIn.PlayerStore.NowMil()));
            me.ConWinCount = 5;
            OnlineData.ccConWinRefreshReponse = null;
            net.ConWinRefreshRequest();
            Pump(net, () => OnlineData.ccConWinRefreshReponse != null);
            ConWin10Chest conWin = PlayerDataLoader.GetPlayerData().con_win_10_chest;
            Assert.Equal(5, conWin.today_con_win_new);
            Assert.Equal(0, conWin.reward_round_new);

            OnlineData.ccChestOpenResponse = null;
            net.OpenChestRequest(ChestOpenType.con_win_10_chest, 4, conWin.next_chest_id_new, 0);
            Pump(net, () => OnlineData.ccChestOpenResponse != null);
            Assert.True(OnlineData.ccChestOpenResponse.IsSuccess);
            // ChallengeChest 2 (WinTenGames chest_id_1): 200 gold, 2 gems, 10 steel arrows
            Assert.Equal(GameServerStandIn.PlayerStore.StartGold + 200, PlayerDataLoader.GetPlayerData().gold);
            Assert.Equal(10, PlayerDataLoader.GetPlayerData().equip_data.GetEquipArrowItemByType(2001).number);
            Assert.Equal(1, PlayerDataLoader.GetPlayerData().con_win_10_chest.reward_round_new);

            OnlineData.ccChestOpenResponse = null;
            net.OpenChestRequest(ChestOpenType.con_win_10_chest, 4, PlayerDataLoader.GetPlayerData().con_win_10_chest.next_chest_id_new, 0);
            Pump(net, () => OnlineData.ccChestOpenResponse != null);
            Assert.False(OnlineData.ccChestOpenResponse.IsSuccess);
        }
        finally { Stop(net, server); }
    }

    /// <summary>
    /// The league list of the player's own league id holds the players of its segment only; the
    /// challenge list of a group holds its finished players, and the player's own state goes from
    /// not joined to playing once joined.
    /// </summary>
    [Fact]
    public void LeagueAndChallengeRankListsOfTheirPlayers()
    {
        NetMgr net;
        GameServerStandIn.GameServer server = StartAndLogin(out net);
        try
        {
            string myId = PlayerDataLoader.GetPlayerData().id;
            GameServerStandIn.StoredPlayer higher = server.Store.Login("");
            higher.Trophy = 800;
            higher.ChallengeJoins = 1;
            higher.ChallengeGroup = (int)ChallengeGroup.Amateur;
            higher.ChallengeScore = 25;
            higher.ChallengeTime = 60;

            OnlineData.ccLeagueRankResponse = null;
            net.LeagueRankeRequest(PlayerDataLoader.GetPlayerData().league_data.league_id);
            Pump(net, () => OnlineData.ccLeagueRankResponse != null);
            Assert.Equal(PlayerDataLoader.GetPlayerData().league_data.segment, OnlineData.ccLeagueRankResponse.CurSegment);
            Assert.Contains(OnlineData.ccLeagueRankResponse.ItemsList, i => i.Uid == myId);
            Assert.DoesNotContain(OnlineData.ccLeagueRankResponse.ItemsList, i => i.Uid == higher.Id);

            OnlineData.ccChallengeRankResponse = null;
            net.ChallengeRankRequest(0, ChallengeGroup.Amateur);
            Pump(net, () => OnlineData.ccChallengeRankResponse != null);
            Assert.Equal((int)SelfChallengeState.NotJoin, OnlineData.ccChallengeRankResponse.ChallengeState);
            Assert.Equal(higher.Id, OnlineData.ccChallengeRankResponse.GetFinishedTop50Items(0).Uid);

            OnlineData.ccChallengeJoinResponse = null;
            net.ChallengeJoinRequest(ChallengeGroup.Amateur);
            Pump(net, () => OnlineData.ccChallengeJoinResponse != null);
            OnlineData.ccChallengeRankResponse = null;
            net.ChallengeRankRequest(0, ChallengeGroup.Amateur);
            Pump(net, () => OnlineData.ccChallengeRankResponse != null);
            Assert.Equal((int)SelfChallengeState.Playing, OnlineData.ccChallengeRankResponse.ChallengeState);
            Assert.Equal(myId, OnlineData.ccChallengeRankResponse.MyItem.Uid);
            Assert.Equal(2, OnlineData.ccChallengeRankResponse.JoinCount);
        }
        finally { Stop(net, server); }
    }

    /// <summary>The player-info screen's request for another player gets that player from the store, read into a PlayerData as the screen reads it.</summary>
    [Fact]
    public void PlayerInfoOfAnotherPlayer()
    {
        NetMgr net;
        GameServerStandIn.GameServer server = StartAndLogin(out net);
        try
        {
            GameServerStandIn.StoredPlayer other = server.Store.Login("");
            other.Trophy = 42;
            OnlineData.ccGetPlayerInfoResponse = null;
            net.GetUserInfoRequest(other.Id);
            Pump(net, () => OnlineData.ccGetPlayerInfoResponse != null);
            PlayerData shown = new PlayerData();
            shown.Update(OnlineData.ccGetPlayerInfoResponse.Player);
            Assert.Equal(other.Id, OnlineData.ccGetPlayerInfoResponse.Player.Id);
            Assert.Equal(other.Name, shown.name);
            Assert.Equal(42, shown.get_trophy);
        }
        finally { Stop(net, server); }
    }

    internal static ShootingTarget Shot(bool robot, float off)
    {
        ShootingTarget t = new ShootingTarget();
        t.IsRobot = robot;
        t.hasShoot = true;
        t.target_serve_ids.Add(1);
        t.hit_targets_pos.Add(new UnityEngine.Vector3(off, 0f, 0f));
        t.targets_center_pos.Add(UnityEngine.Vector3.zero);
        t.hit_targets_forward.Add(UnityEngine.Vector3.forward);
        t.hit_targets_top.Add(UnityEngine.Vector3.up);
        return t;
    }

    /// <summary>
    /// A 1v1 classic match entered from the first classic level's card against the server's robot: matched for the level's
    /// bet, confirmed, the HuiHe turns exchanged (the server naming the robot's next score), then the game over with the win,
    /// the pot less commission, the row's trophies and a ClassicChest row in the first free slot; the game-over screen shows
    /// each side's rounds summed.
    /// </summary>
    [Fact]
    public void OneVsOneMatchPlayedToGameOver()
    {
        NetMgr net;
        GameServerStandIn.GameServer server = StartAndLogin(out net);
        try
        {
            GameServerStandIn.StoredPlayer stored = server.Store.Get(PlayerDataLoader.GetPlayerData().id);
            MatchModesTests.EnterFromCard(net, UI_Manage_Message.UMM_LevelClassic_Show, new LevelClassicParam(), () => MonoInstance<UI_LevelClassic>.instance);
            Assert.True(OnlineData.isRobot);
            // the round's targets (LevelClassicTargets 1001: Target 3 for the left side, where the player stands, and 4)
            // by their serve ids: the client keeps only the targets listed
            Assert.Equal(new[] { 1 }, OnlineData.MyTargetIds);
            Assert.Equal(new[] { 101 }, OnlineData.OppTargetIds);
            Assert.Equal(GameServerStandIn.PlayerStore.StartGold - 100, stored.Gold);
            // level 1's first round is HuiHe (LevelClassicTargets): five arrows a side, then shoot-offs while the robot's
            // named scores (5..10) keep level with the player's tens
            CCGameOverResponse over = MatchModesTests.PlayTurns(net);
            Assert.Equal((int)GameResultType.MyWin, over.GameResult);
            Assert.True(over.ScoreMyList.Count >= OnlineData.HuiHeRegularArrows);
            Assert.All(over.ScoreMyList, score => Assert.Equal(10, score));
            Assert.Equal(180, over.CoinRewardMy);
            Assert.Equal(30, over.TrophyRewardMy);
            Assert.True(over.HasChest);
            Assert.Equal(over.ChestId, ClassicChestLoader.GetClassicChestOriData(over.ChestId).chest_id);
            Assert.Equal(GameServerStandIn.PlayerStore.StartGold - 100 + 180, stored.Gold);

            new GameCtrlEntity(null).UiShowGameOver(over);
            UI_GO_HuiHe_Score shown = MonoInstance<UI_GO_HuiHe>.instance.uiScore;
            ScreensTests.Run(net, () => shown.gameObject.activeInHierarchy);
            int my = 0, opp = 0;
            for (int i = 0; i < OnlineData.HuiHeRegularArrows; i++) { my += over.ScoreMyList[i]; opp += over.ScoreOppList[i]; }
            Assert.Equal(UISpriteName.ScoreNumber[my / 10], shown.sLTwo10.spriteName);
            Assert.Equal(UISpriteName.ScoreNumber[opp % 10], shown.sRTwo1.spriteName);

            // the win reaches the first "win a match" achievement; the next level needs ten wins
            OnlineData.ccAchievementRewardResponse = null;
            net.GetAchRewardRequest(1, 1);
            Pump(net, () => OnlineData.ccAchievementRewardResponse != null);
            Assert.Equal(0, OnlineData.ccAchievementRewardResponse.Result);
            OnlineData.ccAchievementRewardResponse = null;
            net.GetAchRewardRequest(1, 1);
            Pump(net, () => OnlineData.ccAchievementRewardResponse != null);
            Assert.Equal(3, OnlineData.ccAchievementRewardResponse.Result);
        }
        finally { Stop(net, server); }
    }

    /// <summary>The free spin once a day adds its prize; a paid spin without a bought spin is refused.</summary>
    [Fact]
    public void RouletteFreeSpinOnceThenPaidSpinRefused()
    {
        NetMgr net;
        GameServerStandIn.GameServer server = StartAndLogin(out net);
        try
        {
            OnlineData.ccGamblingRouletteResponse = null;
            net.gamblingRouletteRequest(GamblingRouletteCtrl.RouletteType.FreeRoulette);
            Pump(net, () => OnlineData.ccGamblingRouletteResponse != null);
            CCGamblingRouletteResponse spin = OnlineData.ccGamblingRouletteResponse;
            Assert.True(spin.IsSuccess);
            Assert.Equal(GameServerStandIn.PlayerStore.StartGold + spin.ChestReward.Gold, PlayerDataLoader.GetPlayerData().gold);
            Assert.Equal(GameServerStandIn.PlayerStore.StartGem + spin.ChestReward.Gem, PlayerDataLoader.GetPlayerData().gem);
            OnlineData.ccGamblingRouletteResponse = null;
            net.gamblingRouletteRequest(GamblingRouletteCtrl.RouletteType.FreeRoulette);
            Pump(net, () => OnlineData.ccGamblingRouletteResponse != null);
            Assert.False(OnlineData.ccGamblingRouletteResponse.IsSuccess);
            OnlineData.ccGamblingRouletteResponse = null;
            net.gamblingRouletteRequest(GamblingRouletteCtrl.RouletteType.PayRoulette);
            Pump(net, () => OnlineData.ccGamblingRouletteResponse != null);
            Assert.False(OnlineData.ccGamblingRouletteResponse.IsSuccess);
        }
        finally { Stop(net, server); }
    }

    /// <summary>The seven-day bonus pays day one once; a second claim the same day is refused.</summary>
    [Fact]
    public void SevenDayBonusClaimedOncePerDay()
    {
        NetMgr net;
        GameServerStandIn.GameServer server = StartAndLogin(out net);
        try
        {
            // the seven-day screen numbers the DailyBonus rows from "Day 1"; the first day's row is 100 gold
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_DailyBonus_Show, new DailyAndFreeGiftData(ShowDailyOrFreeGift.Daily, PlayerDataLoader.GetPlayerData().id));
            Assert.Equal("Day 1", MonoInstance<UI_DailyBonus>.instance.uiDailyBonusDaily.uiDailyBonusDayItems[0].lDailyRewardDayTitle.text);
            OnlineData.ccSevenDailyBonusResponse = null;
            net.sevenDailyBonusRequest();
            Pump(net, () => OnlineData.ccSevenDailyBonusResponse != null);
            Assert.Equal(0, OnlineData.ccSevenDailyBonusResponse.Result);
            Assert.Equal(GameServerStandIn.PlayerStore.StartGold + 100, PlayerDataLoader.GetPlayerData().gold);
            OnlineData.ccSevenDailyBonusResponse = null;
            net.sevenDailyBonusRequest();
            Pump(net, () => OnlineData.ccSevenDailyBonusResponse != null);
            Assert.NotEqual(0, OnlineData.ccSevenDailyBonusResponse.Result);
            Assert.Equal(GameServerStandIn.PlayerStore.StartGold + 100, PlayerDataLoader.GetPlayerData().gold);
        }
        finally { Stop(net, server); }
    }

    /// <summary>
    /// The signed-in account is linked; a friend whose linked id is among the sign-in account's
    /// friends is listed, and an invite to play reaches that friend's record.
    /// </summary>
    [Fact]
    public void FriendsLinkedListedAndInvited()
    {
        NetMgr net;
        GameServerStandIn.GameServer server = StartAndLogin(out net);
        try
        {
            OnlineData.ccLinkThirdAccountResponse = null;
            net.LinkThirdAccountRequest(0, "fb-me", "token", true, "Me");
            Pump(net, () => OnlineData.ccLinkThirdAccountResponse != null);
            Assert.Equal(0, OnlineData.ccLinkThirdAccountResponse.Result);
            Assert.Equal("fb-me", OnlineData.ccLinkThirdAccountResponse.Account.SocialFacebookId);

            GameServerStandIn.StoredPlayer friend = server.Store.Login("");
            friend.ThirdType = 0;
            friend.ThirdId = "fb-friend";
            System.Collections.Generic.List<CCFriendAskInfo> friends = new System.Collections.Generic.List<CCFriendAskInfo>
            {
                CCFriendAskInfo.CreateBuilder().SetFriendFacebookId("fb-friend").SetFriendName("Friend").SetFriendUid("").Build(),
                CCFriendAskInfo.CreateBuilder().SetFriendFacebookId("fb-nobody").SetFriendName("Nobody").SetFriendUid("").Build(),
            };
            OnlineData.ccAskFriendsResponse = null;
            net.AskFriendsRequest("Me", FriendsCtrl.FriendsHandleTypes.RequestFriendsInfo, friends);
            Pump(net, () => OnlineData.ccAskFriendsResponse != null);
            Assert.Equal(1, OnlineData.ccAskFriendsResponse.FriendsItemCount);
            Assert.Equal(friend.Id, OnlineData.ccAskFriendsResponse.GetFriendsItem(0).FriendUid);

            OnlineData.ccAskFriendsResponse = null;
            net.AskFriendsRequest("Me", FriendsCtrl.FriendsHandleTypes.InvitePlaying, friends.GetRange(0, 1));
            Pump(net, () => OnlineData.ccAskFriendsResponse != null);
            Assert.Equal(0, OnlineData.ccAskFriendsResponse.Result);
            Assert.Equal(PlayerDataLoader.GetPlayerData().id, friend.InvitedBy);
        }
        finally { Stop(net, server); }
    }

    /// <summary>A limited-time package priced in gems is bought once for its discount price and pays its gold and opens its chest; a second buy is refused.</summary>
    [Fact]
    public void LimitedTimePackageBoughtOnceWithGems()
    {
        NetMgr net;
        GameServerStandIn.GameServer server = StartAndLogin(out net);
        try
        {
            OnlineData.ccLimitedTimeBuyResponse = null;
            net.limitedTimeBuyRequest(LimitedTimeBuyCtrl.HandleType.BuyPackage, LimitedTimeBuyCtrl.PackageType.NewPlayer, 24);
            Pump(net, () => OnlineData.ccLimitedTimeBuyResponse != null);
            Assert.True(OnlineData.ccLimitedTimeBuyResponse.IsSuccess);
            // LimitedTimeBuy 24: 50 gems for 1000 gold and ChallengeChest 1 (100 gold, 1 gem, 10 steel arrows)
            Assert.Equal(GameServerStandIn.PlayerStore.StartGem - 50 + 1, PlayerDataLoader.GetPlayerData().gem);
            Assert.Equal(GameServerStandIn.PlayerStore.StartGold + 1000 + 100, PlayerDataLoader.GetPlayerData().gold);
            Assert.Equal(10, PlayerDataLoader.GetPlayerData().equip_data.GetEquipArrowItemByType(2001).number);
            Assert.Equal(1100, OnlineData.ccLimitedTimeBuyResponse.ChestReward.Gold);
            OnlineData.ccLimitedTimeBuyResponse = null;
            net.limitedTimeBuyRequest(LimitedTimeBuyCtrl.HandleType.BuyPackage, LimitedTimeBuyCtrl.PackageType.NewPlayer, 24);
            Pump(net, () => OnlineData.ccLimitedTimeBuyResponse != null);
            Assert.False(OnlineData.ccLimitedTimeBuyResponse.IsSuccess);
        }
        finally { Stop(net, server); }
    }
}
