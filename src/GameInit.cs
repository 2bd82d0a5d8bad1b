/*
 * Boots the game once per launch and keeps this object across scene loads. Awake tunes
 * performance, loads local tables and resets per-session flags. On the first run only, it also
 * reads saved settings and player data. It then attaches a time manager and a network object as
 * children, and Start hands off to the transition scene. LoadData is a separate static pass that
 * loads the config tables from a chosen source. The pause, quit and focus callbacks save data,
 * reschedule notifications and reconnect after the app regains focus.
 */
using UnityEngine;

public class GameInit : MonoBehaviour
{
    /// <summary>
    /// Instance toggles editable on the component; their static copies are declared further down
    /// and refreshed from these in Update.
    /// </summary>
    public bool SendRobotPvpShoot = true;
    public bool SendPlayerPvpShoot = true;
    /// <summary>
    /// Static, so it outlives this component and scene reloads: the first-run block in Awake
    /// executes only once per process, even if another GameInit wakes later.
    /// </summary>
    static bool isFirstTimeStartGame = true;

    static public int SendVersCount = 0;
    /// <summary>
    /// Set by OnApplicationFocus on every call that does not reconnect and cleared after a
    /// reconnect attempt; static so it is shared across instances.
    /// </summary>
    public static bool NeedReconnectServe = false;

    void Awake()
    {
        // Seeds Unity's random generator from the clock; the cast keeps only the low 32 bits of
        // the tick count.
        UnityEngine.Random.seed = (int)System.DateTime.Now.Ticks;
        //1.图像、设备性能优化
        GamePerformanceCtrl.GamePerformanceSetting();

        //2.加载不走Game Server的表格数据
        IgnoreAssetLoader.LoadData();

        //3.监听移动设备暂停游戏事件
        DontDestroyOnLoad(this);   

        //4.SettingDataLoader 需要优先于 PlayerDataLoader
        if (isFirstTimeStartGame)
        {
            isFirstTimeStartGame = false;
            // These session flags start false on every launch; only the same-day check below can
            // turn the daily one back on.
            GameDataSave.isFirstOpenDailyBonus = false;
            GameDataSave.isOneDayFirstTimeStartGame = false;
            GameDataSave.isFirstStartShowLeague = false;
            if (!string.IsNullOrEmpty(GameDataSave.ReadFacebookLinkTips()))
            {
                // The saved tips record is JSON holding a loginTime that is compared with now. For
                // example, a record from yesterday gives issameday false, which sets the daily
                // first-start flag and stores false for the challenge tips.
                FacebookLinkTipsTime ftlink = LitJson.JsonMapper.ToObject<FacebookLinkTipsTime>(GameDataSave.ReadFacebookLinkTips());
                long lgTime = MyTimeUtil.CurrentTimeMillis();
                bool issameday = MyTimeUtil.CheckIsSameDay(ftlink.loginTime, lgTime);
                if (!issameday)
                {
                    GameDataSave.isOneDayFirstTimeStartGame = true;
                    GameDataSave.SaveShowChallengeTips (false);
                }
            }
            else
            {
                // With no saved record the challenge tips flag is also stored false, but the daily
                // first-start flag stays false.
                GameDataSave.SaveShowChallengeTips (false);
            }

            Debug.Log("SettingDataLoader");
            //删除所有存档数据
            if (UI_Loading_Connect.start_clear_all_data)
            {
                // The wipe runs before AwakeLoad, so the loads below read empty storage instead of
                // the old save.
                PlayerPrefs.DeleteAll();
            }
            GameDataSave.AwakeLoad();
            //读取本地游戏设置数据
            GetSettingData.LoadData();

            //6.Player表格数据
            Debug.Log("PlayerDataLoader!");
            PlayerDataLoader.LoadData();

            // Cleared only after the loads above, so everything they run still sees the flag's
            // earlier value.
            GameDataSave.FirstInstallGame = false;
        }

        //7.时间管理类
        GameObject timeCtrl = new GameObject("TimeCtrl");
        timeCtrl.AddComponent<TimeManager>();
        timeCtrl.transform.parent = transform;

        //8.网络连接管理类
        GameObject netCtrl = new GameObject("NetCtrl");
        netCtrl.AddComponent<TestNet>();
        netCtrl.transform.parent = transform;
    }

    // Use this for initialization
    void Start()
    {
        // The next scene is queued before the transition scene loads, so the target is already in
        // place when that scene starts.
        UICtrl.EnterState = EnterUIState.from_first_Load;
        LoadSceneCtrl.SetNextLoadingScene(SceneType.UI, SceneState.ForUI);

        LoadSceneCtrl.LoadScene(SceneType.SceneTransition);
    }

    static public bool SendRobotPvpShootStatic = true;
    static public bool SendPlayerPvpShootStatic = true;
    /// <summary>
    /// Copying every frame means a change to the inspector toggles at runtime reaches the static
    /// copies by the next frame.
    /// </summary>
    void Update()
    {
        SendRobotPvpShootStatic = SendRobotPvpShoot;
        SendPlayerPvpShootStatic = SendPlayerPvpShoot;
    }

    /// <summary>
    /// Loads every config table in a fixed order, and each loader gets the same flag that picks
    /// whether it reads from the resource directory. A log line precedes each loader, so the last
    /// logged name shows how far the pass got. DealMgr.init runs last, after all tables.
    /// </summary>
    static public void LoadData(bool IsFromResourceDir)
    {
        //开始时间
        Debug.Log("**********Load Data Begin************");
        //读取模式
        Debug.Log("IsFromResourceDir:" + IsFromResourceDir);

        //Level表格数据:
        Debug.Log("ParamFloatLoader!");
        ParamFloatLoader.LoadData(IsFromResourceDir);
        Debug.Log("LevelSingleLoader!");
        LevelSingleLoader.LoadData(IsFromResourceDir);
        Debug.Log("ChallengeLevelLoader!");
        ChallengeLevelLoader.LoadData(IsFromResourceDir);
        Debug.Log("LevelClassicTargetsLoader!");
        LevelClassicTargetsLoader.LoadData(IsFromResourceDir);
        Debug.Log("LevelClassicLoader!");
        LevelClassicLoader.LoadData(IsFromResourceDir);
        Debug.Log("LevelChongCiTargetsLoader!");
        LevelChongCiTargetsLoader.LoadData(IsFromResourceDir);
        Debug.Log("LevelChongCiLoader!");
        LevelChongCiLoader.LoadData(IsFromResourceDir);
        Debug.Log("LevelBingoTargetsLoader!");
        LevelBingoTargetsLoader.LoadData(IsFromResourceDir);
        Debug.Log("LevelBingoLoader!");
        LevelBingoLoader.LoadData(IsFromResourceDir);
        Debug.Log("LevelArenaTargetsLoader!");
        LevelArenaTargetsLoader.LoadData(IsFromResourceDir);
        Debug.Log("LevelArenaLoader!");
        LevelArenaLoader.LoadData(IsFromResourceDir);
        Debug.Log("AiEmojiLoader!");
        AiEmojiLoader.LoadData(IsFromResourceDir);
        Debug.Log("AiEmojiProLoader!");
        AiEmojiProLoader.LoadData(IsFromResourceDir);

        //Target 表格数据:
        Debug.Log("EquipLoader!");
        EquipLoader.LoadData(IsFromResourceDir);
        Debug.Log("TargetLoader!");
        TargetLoader.LoadData(IsFromResourceDir);
        Debug.Log("TargetInfoLoader!");
        TargetInfoLoader.LoadData(IsFromResourceDir);
        Debug.Log("TargetCarrierLoader!");
        TargetCarrierLoader.LoadData(IsFromResourceDir);
        Debug.Log("TargetCarrierInfoLoader!");
        TargetCarrierInfoLoader.LoadData(IsFromResourceDir);
        Debug.Log("TargetScenePosLoader!");
        TargetScenePosLoader.LoadData(IsFromResourceDir);
        Debug.Log("TargetFormuPosLoader!");
        TargetFormuPosLoader.LoadData(IsFromResourceDir);
        Debug.Log("TargetFormuRotLoader!");
        TargetFormuRotLoader.LoadData(IsFromResourceDir);
        Debug.Log("TargetScoreArenaLoader!");
        TargetScoreArenaLoader.LoadData(IsFromResourceDir);

        //Segment 表格数据:
        Debug.Log("SegmentInfoLoader!");
        SegmentInfoLoader.LoadData(IsFromResourceDir);
        Debug.Log("SegmentChestLoader!");
        SegmentChestLoader.LoadData(IsFromResourceDir);
        Debug.Log("ChallengeGroupChestLoader!");
        ChallengeGroupChestLoader.LoadData(IsFromResourceDir);
        Debug.Log("ChallengeChestLoader!");
        ChallengeChestLoader.LoadData(IsFromResourceDir);
        Debug.Log("LeagueChestLoader!");
        LeagueChestLoader.LoadData(IsFromResourceDir);
        Debug.Log("ClassicChestLoader!");
        ClassicChestLoader.LoadData(IsFromResourceDir);
        Debug.Log("ArenaVictoryChestLoader!");
        ArenaVictoryChestLoader.LoadData(IsFromResourceDir);
        Debug.Log("GuideChestLoader!");
        GuideChestLoader.LoadData(IsFromResourceDir);

        //商店表格数据:
        Debug.Log("ShopArrowLoader!");
        ShopArrowLoader.LoadData(IsFromResourceDir);
        Debug.Log("ShopCardLoader!");
        ShopCardLoader.LoadData(IsFromResourceDir);
        Debug.Log("ShopGoldLoader!");
        ShopGoldLoader.LoadData(IsFromResourceDir);
        Debug.Log("ShopGemLoader!");
        ShopGemLoader.LoadData(IsFromResourceDir);
        Debug.Log("LevelSingleHeartStoreDataLoader!");
        LevelSingleHeartStoreDataLoader.LoadData(IsFromResourceDir);
        Debug.Log("CardGroupLoader!");
        CardGroupLoader.LoadData(IsFromResourceDir);


        //成就系统
        Debug.Log("AchievementLevelLoader!");
        AchievementLevelLoader.LoadData(IsFromResourceDir);
        Debug.Log("AchievementListLoader!");
        AchievementListLoader.LoadData(IsFromResourceDir);
        Debug.Log("AchievementPointRewardLoader!");
        AchievementPointRewardLoader.LoadData(IsFromResourceDir);

        //IDDCfgData
        Debug.Log("IDDCfgData!");
        IDDCfgData.LoadData(IsFromResourceDir);

        //新任务系统
        Debug.Log("QuestScoreRewardLoader!");
        QuestScoreRewardLoader.LoadData(IsFromResourceDir);
        Debug.Log("QuestDailyGiftsLoader!");
        QuestDailyGiftsLoader.LoadData(IsFromResourceDir);
        Debug.Log("QuestListLoader!");
        QuestListLoader.LoadData(IsFromResourceDir);

        //Daily Bonus Prize Loader:
        Debug.Log("DailyBonusLoader");
        DailyBonusLoader.LoadData(IsFromResourceDir);

        Debug.Log("RouletteShopLoade");
        RouletteShopLoader.LoadData(IsFromResourceDir);

        Debug.Log("RouletteGiftsLoader");
        RouletteGiftsLoader.LoadData(IsFromResourceDir);

        Debug.Log("LimitedTimeBuyLoader");
        LimitedTimeBuyLoader.LoadData(IsFromResourceDir);

        Debug.Log("PaymentLoader");
        PaymentLoader.LoadData(IsFromResourceDir);

        Debug.Log("NotificationLoader");
        NotificationLoader.LoadData(IsFromResourceDir);

        Debug.Log("DirtyWordsLoader");
        DirtyWordsLoader.LoadData(IsFromResourceDir);

        Debug.Log("WinTenGamesLoader");
        WinTenGamesLoader.LoadData(IsFromResourceDir);

        Debug.Log("ShopCardFreeLoader");
        ShopCardFreeLoader.LoadData(IsFromResourceDir);

        Debug.Log("DailyGiftsLoader");
        DailyGiftsLoader.LoadData(IsFromResourceDir);

        Debug.Log("SceneInfoLoader");
        SceneInfoLoader.LoadData(IsFromResourceDir);

        Debug.Log("SceneLoadingTipsLoader");
        SceneLoadingTipsLoader.LoadData(IsFromResourceDir);

        Debug.Log("ChestSpeedupAdLoader");
        ChestSpeedupAdLoader.LoadData(IsFromResourceDir);

        DealMgr.init();
    }

    void OnApplicationPause(bool pause)
    {
        // Only the pause transition acts. Existing notifications are cancelled before new ones are
        // scheduled, then data is saved, because a paused mobile app may be killed without a quit
        // callback.
        if (pause)
        {
            Platform.CancelAllNotifyMsg();
            Platform.SetNotification();
            GameDataSave.SaveDatas();
        }
    }


    void OnApplicationQuit()
    {
        // Follows the same path as pause, then disposes the network socket after the save has run.
        Platform.CancelAllNotifyMsg();
        Platform.SetNotification();

        GameDataSave.SaveDatas();
        NetMgr.Instance.m_NetSocketMgr.Dispose();
    }

    public static void Reconnect()
    {
        // Reconnects only when the game is online, the network manager exists and login has
        // succeeded; the reconnect loading UI is shown before the connection starts.
        if (NetMgr.IsOfflineState() == false &&
            NetMgr.Instance != null &&
            NetMgr.Instance.M_LoginMgr.IsLoginSuccess == true)
        {
            Debug.Log("OnApplicationFocus reconnect!");
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Loading_Reconnect_Show, new UIReconnectParam(true, 10));

            NetMgr.Instance.M_NetConnectMgr.Connect();
        }
    }

    void OnApplicationFocus(bool focus)
    {
        // Gaining focus with the flag set triggers a reconnect and clears the flag; every other
        // call sets it. For example, the first focus gain after launch only sets the flag, and the
        // next gain reconnects.
        if (focus && NeedReconnectServe)
        {
            //自动重连
            Platform.CancelAllNotifyMsg();
            Reconnect();
            NeedReconnectServe = false;
        }
        else
        {
            NeedReconnectServe = true;
        }
    }
}
