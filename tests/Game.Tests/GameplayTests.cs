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
    /// Offline, the level map opened; a click on the first level's node (shown as
    /// UI_OfflineLevel_List.CreateItems shows it) opens its enter popup.
    /// </summary>
    static UI_OfflineLevel_IsEnterLevel OpenLevelOneFromTheMap()
    {
        StartGame();
        // The player's scene table: the transition scene and the level scene with its standing places.
        UnityPlayer.Scenes.Register();
        EngineLoop.RunFrames(2);
        // Offline, as the loading screen's offline button leaves the net; then the level map.
        NetMgr.Instance.SetGameOnlineState(GameOnlineState.Offline);
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OfflineLevel_Show, null);
        EngineLoop.RunFrames(40);

        // The map's node for the level, one per LevelSingle row (the prefab table's list). Its model's base,
        // also the click target, is the child of the node's own name: a part that the node finds by name,
        // not an inspector field, so no prefab row gives it.
        UI_OfflineLevel_List list = MonoInstance<UI_OfflineLevel>.instance.offlineLevelCtrl.offlineLevel_List;
        Assert.Equal(LevelSingleLoader.GetLevelKindIDs().Count, list.uiLists.Count);
        UI_OfflineLevel_Item item = list.uiLists[LevelId];
        GameObject nodeBase = new GameObject(item.name);
        nodeBase.transform.SetParent(item.transform, false);
        nodeBase.AddComponent<MeshRenderer>();
        nodeBase.AddComponent<BoxCollider>();
        item.OfflineCamera = list.OfflineCamera;
        // A new player's level, whatever an earlier game in this process left in the loader's session data.
        PlayerDataLoader.GetPlayerData().single_data.level_infos.Clear();
        LevelSingleRealtimeData level = LevelSingleLoader.GetLevelSingleRealtimeData(LevelId);
        level.maxScore = 0;
        level.isPassed = level.isFirstPass = level.isGetRewards = false;
        // As UI_OfflineLevel_List.CreateItems shows a node; then a click on it.
        item.Show(list, LevelId);
        item.gameObject.SendMessage("OnClick");
        UI_OfflineLevel_IsEnterLevel popup = MonoInstance<UI_OfflineLevel>.instance.uiOfflineIsEnterLevel;
        Assert.True(popup.gameObject.activeInHierarchy);
        Assert.Equal(LevelId, popup.LevelID);
        Assert.Equal("Stage 1", popup.lLevelNum.text);
        // The flying heart's start, set on the popup's tween in the inspector.
        popup.animTran.from = new GameObject("heartFrom").transform;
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
        // The game-over screen's three stars (the prefab table's lists); each star's fly-in tween is
        // a component on its animation's object, which a list row does not give.
        UI_Offline_GameOver gameOver = MonoInstance<UI_Offline>.instance.uiGameOver;
        foreach (UI_AnimationCtrl star in gameOver.uiAnimationCtrl)
            star.gameObject.AddComponent<TweenPosition>();
        return gameOver;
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
    static PlayerEntity StartOfflineLevel()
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
        GameCtrlData.levelID = LevelId;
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
