using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

/// <summary>
/// One offline level played through the game's own state machines: GamePlayingCtrl loads the
/// level's targets from the tables, OnePlayState runs the round and the player's Shooting state
/// takes a press, a drag and a release; the shot is scored by GameCtrl.CalculateScore.
/// </summary>
public class GameplayTests
{
    static string Repository([CallerFilePath] string thisFile = "")
    {
        return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(thisFile), "..", ".."));
    }

    // The first level of LevelSingle (id 0, "Stage 1"): no wind, one round target 30 m ahead of the player.
    const int LevelId = 0;

    [Fact]
    public void OfflineShot_ReleasedOnTheCentre_ScoresTen_AndTwelvePixelsRight_ScoresEight()
    {
        string root = EngineLoop.ResourcesRoot;
        try
        {
            PlayerEntity player = StartOfflineLevel();

            Shoot(player, 0f);
            Assert.Equal(10, OfflineData.GetLastScore());

            // 12 px at 0.02 degrees a pixel, 30 m away: 0.126 m from the centre, the third ring
            // (ring width = half the 1 m face / 10).
            RunUntil(() => player.m_sShootingState == PlayerStates.ShootingStates.WaitingTouch, 600);
            Shoot(player, 12f);
            Assert.Equal(8, OfflineData.GetLastScore());
            Assert.Equal(18, OfflineData.GetSumScore());
        }
        finally
        {
            EngineLoop.Reset();
            EngineLoop.ResourcesRoot = root;
        }
    }

    /// <summary>
    /// The third level (id 2) blows a wind on each arrow; with no wind resistance the wind panel's
    /// speed label shows that wind's speed with one decimal.
    /// </summary>
    [Fact]
    public void OfflineLevelThree_WindyRound_TheWindPanelShowsItsSpeed()
    {
        string root = EngineLoop.ResourcesRoot;
        try
        {
            StartOfflineLevel(2);

            UI_WindCtrl wind = UI_Manage.Instance.uiCommon.uiFightingCommon.uiWindCtrl;
            Assert.True(CommonData.HasWind);
            Assert.True(wind.oWithoutResist.activeSelf);
            int tenths = (int)(CommonData.WindSpeed * 10f);
            Assert.Equal((tenths / 10) + "." + (tenths % 10), wind.lWithoutResistSpeed.text);
        }
        finally
        {
            EngineLoop.Reset();
            EngineLoop.ResourcesRoot = root;
        }
    }

    [Fact]
    public void OfflineShot_DraggedOffTheTarget_IsAMissScoringZero()
    {
        string root = EngineLoop.ResourcesRoot;
        try
        {
            PlayerEntity player = StartOfflineLevel();

            // 100 px up: 1 m above the face, nothing on the arrow's path.
            Shoot(player, 0f, 100f);
            Assert.Empty(player.hitTargetServeIDList);
            Assert.Equal(0, OfflineData.GetLastScore());
        }
        finally
        {
            EngineLoop.Reset();
            EngineLoop.ResourcesRoot = root;
        }
    }

    /// <summary>
    /// An arrow that a target keeps (ArrowFly collects it singly on a non-fragile target), then the
    /// round's CollectAllArrows: the pool holds it once, so the next two shots fly two arrows.
    /// </summary>
    [Fact]
    public void ArrowCollectedSinglyThenWithAll_IsHandedToOneShotOnly()
    {
        string root = EngineLoop.ResourcesRoot;
        try
        {
            PlayerEntity player = StartOfflineLevel();
            ArrowCtrl arrows = GamePlayingCtrl.Instance.arrowCtrl;

            player.m_Player.ArrowReadyFly(player.m_Player.GetArrowFlyParamFromNative());
            arrows.CollectArrow(player.m_Player.curFlyingArrow);
            arrows.CollectAllArrows();

            player.m_Player.ArrowReadyFly(player.m_Player.GetArrowFlyParamFromNative());
            ArrowFly second = player.m_Player.curFlyingArrow;
            player.m_Player.ArrowReadyFly(player.m_Player.GetArrowFlyParamFromNative());
            Assert.NotSame(second, player.m_Player.curFlyingArrow);
            Assert.Empty(EngineLoop.CallbackExceptions);
        }
        finally
        {
            EngineLoop.Reset();
            EngineLoop.ResourcesRoot = root;
        }
    }

    /// <summary>
    /// The first level entered from its node on the offline map (as UI_OfflineLevel_List.CreateItems shows
    /// a node and OfflineLevelCtrl hands it a tap), through the enter popup, the transition scene
    /// and the level scene; ten arrows in the centre, then the offline game-over screen.
    /// </summary>
    [Fact]
    public void OfflineLevelOne_FromItsMapNode_TenCentreArrows_PassWithThreeStars()
    {
        WithSavedData(() =>
        {
            UI_Offline_GameOver gameOver = EnterLevelOneFromTheMap();

            // The first level gives ten arrows; each goes in the centre once the round waits for it.
            PlayLevelOne(0f);
            GameCtrlEntity round = GameCtrl.Instance.gameCtrlEntity;

            // 10 x 10 = 100, past the gold line (80): the round is over, three stars and no
            // reward request offline, so Back and Next show at once.
            Assert.Equal(GameCtrlStates.OnePlayStates.GameFinished, round.m_sOnePlayerState);
            Assert.Equal("100", gameOver.lGetScore.text);
            Assert.True(gameOver.Success.activeSelf);
            Assert.False(gameOver.Failed.activeSelf);
            Assert.True(gameOver.btNext.gameObject.activeSelf);
            Assert.Equal("80 score", gameOver.lScores[2].text);
            // The pass is kept: best score, first pass, the hearts back, the level's record.
            LevelSingleRealtimeData level = LevelSingleLoader.GetLevelSingleRealtimeData(LevelId);
            Assert.Equal(100, level.maxScore);
            Assert.True(level.isPassed && level.isFirstPass);
            Assert.Equal(LevelPassStart.ThreeStarts, LevelSingleLoader.CompareRealTimeDataAndOriData(LevelId));
            Assert.Equal(30, LevelSingleHeartStoreDataLoader.GetLevelSingleHeartRealtimeData().heart_count);
            SingleLevel record = Assert.Single(PlayerDataLoader.GetPlayerData().single_data.level_infos);
            Assert.Equal(LevelId, record.id);
            Assert.Equal(100, record.sum_scores);
            Assert.True(LevelSingleLoader.IsLevelUnlock(LevelId + 1));

            // Back on the map: the first node shows its three stars and its line to the second, now open, is lit once
            // its first-pass sweep has run; then the second level's popup opens.
            UI_OfflineLevel_List list = BackToTheMap(gameOver);
            UI_OfflineLevel_IsEnterLevel popup = MonoInstance<UI_OfflineLevel>.instance.uiOfflineIsEnterLevel;
            RunUntil(() => popup.gameObject.activeInHierarchy, 600);
            Assert.Equal(LevelId + 1, popup.LevelID);
            Assert.All(list.uiLists[LevelId].mLevelStarts, star => Assert.Same(list.StarLightMat, star.sharedMaterial));
            Assert.Same(list.LineLightMat, list.uiLists[LevelId].mLevelLine.sharedMaterial);
            // (the sweep's mesh stands over the line at its end)
            Assert.True(list.LineTransition.gameObject.activeSelf);
            Assert.False(list.uiLists[LevelId + 1].objLock.activeSelf);
            Assert.Empty(EngineLoop.CallbackExceptions);
        });
    }

    /// <summary>
    /// The first level played from its map node with every arrow over the target: the game-over
    /// screen shows failure with three empty stars, and the level stays unpassed, so the second
    /// stays locked and the hearts taken at the entry stay taken.
    /// </summary>
    [Fact]
    public void OfflineLevelOne_EveryArrowMissed_FailsWithNoStars_AndLevelTwoStaysLocked()
    {
        WithSavedData(() =>
        {
            UI_Offline_GameOver gameOver = EnterLevelOneFromTheMap();

            // 100 px up: each arrow flies 1 m over the face.
            PlayLevelOne(100f);

            Assert.Equal("0", gameOver.lGetScore.text);
            Assert.True(gameOver.Failed.activeSelf);
            Assert.False(gameOver.Success.activeSelf);
            Assert.True(gameOver.btRetry.gameObject.activeSelf);
            Assert.False(gameOver.btNext.gameObject.activeSelf);
            Assert.All(gameOver.sStart, star => Assert.Equal(UISpriteName.GameOver_NotPassStar, star.spriteName));
            Assert.False(LevelSingleLoader.GetLevelSingleRealtimeData(LevelId).isPassed);
            Assert.Equal(LevelPassStart.NotPass, LevelSingleLoader.CompareRealTimeDataAndOriData(LevelId));
            Assert.False(LevelSingleLoader.IsLevelUnlock(LevelId + 1));
            Assert.Empty(PlayerDataLoader.GetPlayerData().single_data.level_infos);
            Assert.Equal(25, LevelSingleHeartStoreDataLoader.GetLevelSingleHeartRealtimeData().heart_count);

            // Back on the map the first node's stars stay dark and the second node stays under its lock.
            UI_OfflineLevel_List list = BackToTheMap(gameOver);
            Assert.All(list.uiLists[LevelId].mLevelStarts, star => Assert.Same(list.StarDarkMat, star.sharedMaterial));
            Assert.True(list.uiLists[LevelId + 1].objLock.activeSelf);
            Assert.Empty(EngineLoop.CallbackExceptions);
        });
    }

    /// <summary>
    /// A new player's level map opens at its start: the first open level is within two of the
    /// start, so the map camera stands at zMin.
    /// </summary>
    [Fact]
    public void OfflineLevelMap_ForANewPlayer_OpensAtItsStart()
    {
        WithSavedData(() =>
        {
            OpenLevelOneFromTheMap();
            OfflineLevelCtrl map = MonoInstance<UI_OfflineLevel>.instance.offlineLevelCtrl;
            Assert.Equal(map.zMin, map.cameraTrans.position.z);
            Assert.Empty(EngineLoop.CallbackExceptions);
        });
    }

    /// <summary>
    /// With every heart spent, Enter on the first level's popup opens the heart store instead of the
    /// level and takes nothing; the store counts a heart back once one heart's time has passed.
    /// </summary>
    [Fact]
    public void OfflineLevelOne_WithNoHeartsLeft_OffersTheHeartStore_AndAHeartComesBackAfterItsTime()
    {
        WithSavedData(() =>
        {
            UI_OfflineLevel_IsEnterLevel popup = OpenLevelOneFromTheMap();
            // The thirty hearts spent on earlier games.
            LevelSingleHeartStoreDataLoader.SetLevelSingleHeartRealtimeData(-LevelSingleHeartStoreDataLoader.MaxHeart);

            popup.btEnterLevel.gameObject.SendMessage("OnClick");
            EngineLoop.RunFrames(10);
            UI_OfflineLevel_HeartStore store = MonoInstance<UI_OfflineLevel>.instance.uiOfflineHeartStore;
            Assert.True(store.gameObject.activeInHierarchy);
            Assert.False(popup.gameObject.activeInHierarchy);
            Assert.Equal("", EngineLoop.CurrentScene);
            Assert.Equal("0/30", store.lHeartNum.text);
            Assert.True(LevelSingleHeartStoreDataLoader.isRecoverHeart());

            // One heart's time (five minutes) passes: the time at which all hearts are back comes one
            // heart's time nearer.
            LevelSingleHeartRealtimeData hearts = LevelSingleHeartStoreDataLoader.GetLevelSingleHeartRealtimeData();
            hearts.add_allheart_time -= hearts.add_heart_time;
            EngineLoop.RunFrames(2);
            Assert.Equal("1/30", store.lHeartNum.text);
            Assert.Empty(EngineLoop.CallbackExceptions);
        });
    }

    /// <summary>
    /// Online, the first level's buy-arrows screen (the level out of arrows short of its bronze line): each gem buy
    /// is priced by the level's row (10, then 20 gems) and gives its arrows (3 each) to continue, and its reply leaves
    /// no resend queued; once the next
    /// price (40) is more than the gems left, the buy opens the gem store instead and nothing is taken.
    /// </summary>
    [Fact]
    public void OfflineLevelOne_OutOfArrows_GemBuysContinueAtTheRowsPrices_AndTooFewGemsOpenTheGemStore()
    {
        OnlineTests.LoggedIn((net, server) =>
        {
            GameCtrlData.levelID = LevelId;
            LevelSingleLoader.GetLevelSingleRealtimeData(LevelId).buyCount = 0;
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Single_Show, null);
            UI_Offline offline = MonoInstance<UI_Offline>.instance;
            UI_Offline_BuyArrows buy = offline.uiBuyArrows;
            Assert.Equal(50, PlayerDataLoader.GetPlayerData().gem);
            int[] gemsLeft = { 40, 20 };
            for (int i = 0; i < gemsLeft.Length; i++)
            {
                UI_Manage.Instance.uiSingleCreator.ShowBuyArrows();
                EngineLoop.RunFrames(2);
                buy.btPayDiamond.gameObject.SendMessage("OnClick");
                OnlineTests.Pump(net, () => buy.selectGameOverState == SelectGameOverState.SelectBuy);
                // the buy's reply takes its resend off the queue, so nothing is asked again
                Assert.Empty(SendReQuestHandleCtrl.Instance.AllReSendEvent);
                Assert.Equal(gemsLeft[i], PlayerDataLoader.GetPlayerData().gem);
                Assert.Equal(10 + 3 * (i + 1), OfflineData.AllRound);
            }

            UI_Manage.Instance.uiSingleCreator.ShowBuyArrows();
            Assert.Equal("40", buy.labPayDiamondNum.text);
            EngineLoop.RunFrames(2);
            buy.btPayDiamond.gameObject.SendMessage("OnClick");
            Assert.True(MonoInstance<UI_Offlinelevel_DiamondStore>.instance.IsShowing());
            Assert.Equal(SelectGameOverState.waitSelecting, buy.selectGameOverState);
            Assert.Equal(20, PlayerDataLoader.GetPlayerData().gem);
        });
    }

    /// <summary>
    /// Online, the second level's buy-seconds screen (a 60-second level out of time): a gem buy gives its seconds, and
    /// its reply takes the buy's resend off the queue, so nothing is asked again.
    /// </summary>
    [Fact]
    public void OfflineLevelTwo_OutOfTime_GemBuyLeavesNoResendQueued()
    {
        OnlineTests.LoggedIn((net, server) =>
        {
            GameCtrlData.levelID = 1;
            LevelSingleLoader.GetLevelSingleRealtimeData(1).buyCount = 0;
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Single_Show, null);
            UI_Offline_BuyTimes buy = MonoInstance<UI_Offline>.instance.uiBuyTimes;
            UI_Manage.Instance.uiSingleCreator.ShowBuyTimes();
            EngineLoop.RunFrames(2);
            buy.btPayDiamond.gameObject.SendMessage("OnClick");
            OnlineTests.Pump(net, () => buy.selectGameOverState == SelectGameOverState.SelectBuy);
            Assert.Empty(SendReQuestHandleCtrl.Instance.AllReSendEvent);
        });
    }

    /// <summary>
    /// Online, the first level passed with 100 (as its game-over screen sends the single data): the server keeps it,
    /// and after a restart the login brings it back, so the map shows the three stars and the second level open.
    /// </summary>
    [Fact]
    public void OfflineLevelOne_PassedOnline_IsBackAfterARestart()
    {
        OnlineTests.LoggedIn((net, server) =>
        {
            SingleData single = PlayerDataLoader.GetPlayerData().single_data;
            single.level_infos.Clear();
            single.level_infos.Add(new SingleLevel { id = LevelId, sum_scores = 100 });
            OnlineData.ccSingleLevelUpdateResponse = null;
            net.SingleLevelUpdateRequest(single);
            OnlineTests.Pump(net, () => OnlineData.ccSingleLevelUpdateResponse != null);

            // The restart: the saved token and nothing else, a level the session has not seen, a new login.
            net.SetGameOnlineState(GameOnlineState.Offline);
            net.Close();
            PlayerDataLoader.LoadData();
            LevelSingleRealtimeData level = LevelSingleLoader.GetLevelSingleRealtimeData(LevelId);
            level.maxScore = 0;
            level.isPassed = false;
            NetMgr again = OnlineTests.Login(server);
            try
            {
                Assert.Equal(LevelPassStart.ThreeStarts, LevelSingleLoader.CompareRealTimeDataAndOriData(LevelId));
                Assert.True(LevelSingleLoader.IsLevelUnlock(LevelId + 1));
            }
            finally
            {
                again.SetGameOnlineState(GameOnlineState.Offline);
                again.Close();
            }
        });
    }

    /// <summary>
    /// Offline, the level map opened (its nodes shown as UI_OfflineLevel_List.CreateItems shows them, each with its
    /// model's parts from the prefab table); a click on the first level's node opens its enter popup.
    /// </summary>
    static UI_OfflineLevel_IsEnterLevel OpenLevelOneFromTheMap()
    {
        StartGame();
        // The player's scene table: the transition scene and the level scene with its standing places.
        UnityPlayer.Scenes.Register();
        EngineLoop.RunFrames(2);
        // A new player's level, whatever an earlier game in this process left in the loader's session data.
        PlayerDataLoader.GetPlayerData().single_data.level_infos.Clear();
        LevelSingleRealtimeData level = LevelSingleLoader.GetLevelSingleRealtimeData(LevelId);
        level.maxScore = 0;
        level.isPassed = level.isFirstPass = level.isGetRewards = false;
        // Offline, as the loading screen's offline button leaves the net; then the level map.
        NetMgr.Instance.SetGameOnlineState(GameOnlineState.Offline);
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OfflineLevel_Show, null);
        EngineLoop.RunFrames(40);

        // The map's node for the level, one per LevelSingle row; its base (the child of its own name) is the click target.
        UI_OfflineLevel_List list = MonoInstance<UI_OfflineLevel>.instance.offlineLevelCtrl.offlineLevel_List;
        Assert.Equal(LevelSingleLoader.GetLevelKindIDs().Count, list.uiLists.Count);
        UI_OfflineLevel_Item item = list.uiLists[LevelId];
        Assert.Equal(3, item.mLevelStarts.Count);
        Assert.All(item.mLevelStarts, star => Assert.Same(list.StarDarkMat, star.sharedMaterial));
        item.gameObject.SendMessage("OnClick");
        UI_OfflineLevel_IsEnterLevel popup = MonoInstance<UI_OfflineLevel>.instance.uiOfflineIsEnterLevel;
        Assert.True(popup.gameObject.activeInHierarchy);
        Assert.Equal(LevelId, popup.LevelID);
        Assert.Equal("Stage 1", popup.lLevelNum.text);
        // The three star lines of LevelSingle's first row under the popup's stars.
        Assert.Equal("80 score", popup.sStart[2].transform.GetChild(0).GetComponent<UILabel>().text);
        EngineLoop.RunFrames(2);
        return popup;
    }

    /// <summary>
    /// The first level entered from its map node: Enter on its popup, the transition scene and the
    /// level scene, up to the first arrow.
    /// </summary>
    static UI_Offline_GameOver EnterLevelOneFromTheMap()
    {
        OpenLevelOneFromTheMap().btEnterLevel.gameObject.SendMessage("OnClick");

        RunUntil(() => GamePlayingCtrl.Instance != null, 600);
        Assert.Equal("S_City", EngineLoop.CurrentScene);
        Assert.Equal(LevelId, GameCtrlData.levelID);
        Assert.Equal(25, LevelSingleHeartStoreDataLoader.GetLevelSingleHeartRealtimeData().heart_count);
        GameCtrlEntity round = GameCtrl.Instance.gameCtrlEntity;
        RunUntil(() => round.m_sOnePlayerState == GameCtrlStates.OnePlayStates.PlayerShooting, 900);
        return MonoInstance<UI_Offline>.instance.uiGameOver;
    }

    /// <summary>Back from the game-over screen to the level map, through the transition scene and the UI scene.</summary>
    static UI_OfflineLevel_List BackToTheMap(UI_Offline_GameOver gameOver)
    {
        // A user sees the screen before the click (its Start hooks up the buttons).
        EngineLoop.RunFrames(2);
        gameOver.btBack.gameObject.SendMessage("OnClick");
        RunUntil(() => EngineLoop.CurrentScene == "UI" && MonoInstance<UI_OfflineLevel>.instance.IsShowing(), 900);
        Assert.True(MonoInstance<UI_OfflineLevel>.instance.IsShowing());
        return MonoInstance<UI_OfflineLevel>.instance.offlineLevelCtrl.offlineLevel_List;
    }

    /// <summary>The ten arrows of the first level, each dragged by dy pixels once the round waits for it.</summary>
    static void PlayLevelOne(float dy)
    {
        PlayerEntity player = GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity;
        GameCtrlEntity round = GameCtrl.Instance.gameCtrlEntity;
        for (int i = 1; i <= 10; i++)
        {
            RunUntil(() => OfflineData.CurRound == i && round.m_sOnePlayerState == GameCtrlStates.OnePlayStates.PlayerShooting
                && player.m_sShootingState == PlayerStates.ShootingStates.WaitingTouch, 900);
            Shoot(player, 0f, dy);
            Assert.Equal(i, OfflineData.ScoresList.Count);
        }
        RunUntil(() => MonoInstance<UI_Offline>.instance.uiGameOver.gameObject.activeInHierarchy, 900);
        Assert.Empty(EngineLoop.CallbackExceptions);
    }

    /// <summary>
    /// What FirstLoading leaves for every scene: the tables, the player's equipment, the UI, the
    /// music, the net and the game.
    /// </summary>
    static void StartGame()
    {
        EngineLoop.Reset();
        EngineLoop.ResourcesRoot = Path.Combine(Repository(), "src", "Resources");
        GameInit.LoadData(true);

        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        playerData.equip_data.bow_id = 1;
        playerData.equip_data.arrow_id = 0;
        playerData.equip_data.arm_id = 101;
        playerData.equip_data.sight_id = 201;
        playerData.equip_data.stabilizer_id = 301;

        // What FirstLoading holds for the whole session: the UI, the music, the net and the game.
        EngineLoop.SpawnRoot("UI_Manage", typeof(UI_Manage));
        Object.DontDestroyOnLoad(EngineLoop.SpawnRoot("UICamera", typeof(Camera), typeof(UICamera)));
        EngineLoop.SpawnRoot("TimeCtrl", typeof(TimeManager));
        // The connection goes to this machine, never to an address that the code names.
        UnityPlayer.ServerSetting.Apply("127.0.0.1");
        Object.DontDestroyOnLoad(EngineLoop.SpawnRoot("NetCtrl", typeof(TestNet)));
        GameObject music = EngineLoop.SpawnRoot("MusicCtrl", typeof(MusicCtrl));
        GameObject effects = new GameObject("EffectSoundContral");
        effects.transform.SetParent(music.transform, false);
        music.GetComponent<MusicCtrl>().EffectSoundContral.Add(effects.AddComponent<AudioSource>());
        Object.DontDestroyOnLoad(music);
        Object.DontDestroyOnLoad(EngineLoop.SpawnRoot("GameCtrl", typeof(GameCtrl)));
    }

    /// <summary>
    /// The shooting scene as the level scene and the GamePlayingCtrl prefab make it, up to the
    /// player waiting for a touch.
    /// </summary>
    static PlayerEntity StartOfflineLevel(int levelId = LevelId)
    {
        StartGame();
        GameObject posGo = EngineLoop.SpawnRoot("PlayerPosCtrl", typeof(PlayerPosCtrl));
        PlayerPos pos = EngineLoop.SpawnRoot("Player_Middle1", typeof(PlayerPos)).GetComponent<PlayerPos>();
        pos.posType = ScenePosType.Player_Middle1;
        pos.CamAimAfterTrans.position = new Vector3(0f, 1.5f, 0f);
        posGo.GetComponent<PlayerPosCtrl>().playerPoss.Add(pos);
        // As GameCtrl.GoToFighting leaves the UI once the level is loading.
        GameCtrl.AfterFightingLoading();
        EngineLoop.RunFrames(2);

        GameCtrlData.gameType = GameType.OfflineMode;
        GameCtrlData.pvpType = PvpType.Offline;
        GameCtrlData.levelID = levelId;
        GameCtrlData.playerStandPart = PlayerStandPart.Middle;
        Object.Instantiate(Resources.Load(ResourceString.strGamePlayingCtrlPrefab));

        PlayerEntity player = GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity;
        RunUntil(() => player.m_sShootingState == PlayerStates.ShootingStates.WaitingTouch, 600);
        Assert.Empty(EngineLoop.CallbackExceptions);
        Assert.Equal(PlayerStates.ShootingStates.WaitingTouch, player.m_sShootingState);
        return player;
    }

    /// <summary>Press, full draw, drag by (dx, dy) pixels, release; then the score is shown.</summary>
    static void Shoot(PlayerEntity player, float dx, float dy = 0f)
    {
        Vector2 start = new Vector2(400f, 300f);
        InputPool.TouchStartPos = start;
        InputPool.CurTouchPos = start;
        InputPool.IsToucing = true;
        RunUntil(() => player.m_sShootingState == PlayerStates.ShootingStates.Aiming, 600);

        InputPool.CurTouchPos = start + new Vector2(dx, dy);
        EngineLoop.RunFrames(2);
        InputPool.IsToucing = false;
        InputPool.IsTouchEnd = true;
        RunUntil(() => player.m_sShootingState == PlayerStates.ShootingStates.ShootFinished
            || player.m_sShootingState == PlayerStates.ShootingStates.WaitingTouch && OfflineData.ScoresList.Count > 0, 900);
        InputPool.IsTouchEnd = false;
        Assert.Empty(EngineLoop.CallbackExceptions);
    }

    /// <summary>Runs a test with its saved data in a fresh folder; the engine's folders and scene loader are set back after.</summary>
    static void WithSavedData(System.Action test)
    {
        string root = EngineLoop.ResourcesRoot;
        string folder = EngineLoop.DataFolder;
        System.Func<string, bool> loader = EngineLoop.SceneLoader;
        string saved = Path.Combine(Path.GetTempPath(), "gameplay-" + System.Guid.NewGuid().ToString("N"));
        try
        {
            EngineLoop.DataFolder = saved;
            test();
        }
        finally
        {
            EngineLoop.Reset();
            EngineLoop.SceneLoader = loader;
            EngineLoop.ResourcesRoot = root;
            EngineLoop.DataFolder = folder;
            if (Directory.Exists(saved))
                Directory.Delete(saved, true);
        }
    }

    static void RunUntil(System.Func<bool> done, int maxFrames)
    {
        for (int i = 0; i < maxFrames && !done(); i++)
        {
            EngineLoop.RunFrame();
        }
    }
}
