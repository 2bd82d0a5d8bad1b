/*
 * Central MonoBehaviour that switches the game between the main UI, scene loading and the fight
 * modes, and routes network responses to an FSM entity. Awake must run first: it sets the static
 * Instance and builds gameCtrlEntity, which nearly every method uses. State changes and server
 * responses turn into FSMMessageType messages sent through MessageDispatcher to that entity's ID.
 * Mode choices live in the shared static fields of GameCtrlData (gameType, pvpType, levelID,
 * playerStandPart): GoToFighting and the UI helpers read them, and the entry methods write them. A
 * static time-scale stack and a double-press back-button check are kept alongside.
 */
using System.Collections.Generic;
using UnityEngine;
using com.simple.proto;
using DG.Tweening;

public enum GameStates
{
    Null,
    LoadingScene,
    PreToMainUI,
    MainUI,
    Settings,
    OfflineSingle,
    PanDian,
    HuiHe,
    Bingo,
    ChongCi,
    Challenge,
    GuideSingle,
}

public class GameCtrl : MonoBehaviour
{
    /// <summary>
    /// Longest gap, in seconds of TimeManager.realtimeSinceStartup, between two back presses that
    /// still quits the app.
    /// </summary>
    private const float DoubleClickedMaxTime = 2f;
    private static GameCtrl instance;
    /// <summary>
    /// The getter logs an error on null but still returns null, so a caller that reaches it before
    /// Awake gets a null reference.
    /// </summary>
    public static GameCtrl Instance
    {
        get
        {
            if (instance == null)
            {
                Debug.LogError("GameCtrl.Instance == null!");
            }
            return instance;
        }
        set { instance = value; }
    }

    public GameCtrlEntity gameCtrlEntity;
    private GameCtrlData gameData;
    public static int ShootPlayerLayer;
    public static int MoneyrLayer;

    public static int UIModelLayer = 0;

    /// <summary>
    /// Layer numbers come from layer names, so LayerMask.NameToLayer yields -1 when a name is not
    /// defined in the project.
    /// </summary>
    void Awake()
    {
        UIModelLayer = LayerMask.NameToLayer("uimodel");
        ShootPlayerLayer = LayerMask.NameToLayer("ShootPlayer");
        MoneyrLayer = LayerMask.NameToLayer("Money");

        // Instance is set before the entity is built, so code that runs during construction can
        // already reach GameCtrl.Instance.
        Instance = this;

        //逻辑
        gameData = new GameCtrlData();
        gameCtrlEntity = new GameCtrlEntity(this);
    }

    private void Start()
    {
        // Runs after Awake, so Instance and gameCtrlEntity exist by the time SetGameStates
        // dispatches GC_MainUI to the entity.
        SetGameStates(GameStates.MainUI);
    }

    void Update()
    {
        // The shared delta is written before MyUpdate so the entity's logic for this frame reads
        // this frame's Time.deltaTime.
        GameCtrlData.logicDeltaTime = Time.deltaTime;
        gameCtrlEntity.MyUpdate();
    }

    #region game state
    /// <summary>
    /// Only SetGameStates writes this; the GameStates property and IsGameInfighting read it.
    /// </summary>
    private static GameStates gameState = GameStates.Null;
    #endregion

    #region 加载场景等 LoadUIScene
    /// <summary>
    /// 加载主场景
    /// </summary>
    /// <param name="enterState">从哪些面板进入主场景</param>
    public static void LoadUIScene(EnterUIState enterState)
    {
        // The order is: switch to LoadingScene, store where the UI was entered from, then show the
        // loading panel with AfterUILoading as its callback.
        Debug.Log("LoadUIScene()");
        SetGameStates(GameStates.LoadingScene);
        UICtrl.EnterState = enterState;
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Loading_Show, new UILoadingParam(LoadingType.LoadingSceneOnly, AfterUILoading));
    }

    public static void AfterUILoading()
    {
        SetGameStates(GameStates.LoadingScene);
        // Every UI except the loading panel is hidden, and the UI scene is loaded through the
        // transition scene only when it is not already current.
        UI_Manage.Instance.HideAllExceptLoading();

        //加载主界面场景
        if (!LoadSceneCtrl.IsInUIScene())
        {
            LoadSceneCtrl.SetNextLoadingScene(SceneType.UI, SceneState.ForUI);
            LoadSceneCtrl.LoadScene(SceneType.SceneTransition);
        }
    }
    #endregion

    #region 加载战斗
    /// <summary>
    /// 教程战斗
    /// </summary>
    public static void StartTutorialSingle()
    {
        GameCtrlData.gameType = GameType.GuideSingle;
        // Uses the first entry of the level kind list, so an empty list throws here before any
        // scene load starts.
        GameCtrlData.levelID = LevelSingleLoader.GetLevelKindIDs()[0];
        GameCtrlData.pvpType = PvpType.Offline;
        GameCtrlData.playerStandPart = PlayerStandPart.Middle;
        GoToFighting();
    }

    /// <summary>
    /// Picks the scene id from the loader that matches GameCtrlData.gameType and logs an enter
    /// event for most modes. A game type with no case leaves sceneId at 0, and that value is then
    /// cast to SceneType.
    /// </summary>
    public static void GoToFighting()
    {
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        int sceneId = 0;
        switch (GameCtrlData.gameType)
        {
            case GameType.OfflineMode:
            case GameType.GuideSingle:
                sceneId = LevelSingleLoader.GetLevelSingleOriData(GameCtrlData.levelID).scene_id;
                if (GameCtrlData.gameType == GameType.OfflineMode)
                {
                    Flurry.FlurryLog_Single(Flurry.SingleType_Enter, GameCtrlData.levelID);
                    // For offline play the level's scene id is passed through
                    // OfflineLoadDefaultScene, and its return value is the scene that gets loaded.
                    sceneId = LoadSceneAssetCtrl.OfflineLoadDefaultScene(sceneId);
                }
                break;
            case GameType.ChongCi:
                Flurry.FlurryLog_1V1Mode(Flurry.GameModeType_Enter, GameCtrlData.gameType, GameCtrlData.levelID);
                sceneId = LevelChongCiLoader.GetLevelChongCiOriData(GameCtrlData.levelID).scene_id;
                break;
            case GameType.Bingo:
                Flurry.FlurryLog_1V1Mode(Flurry.GameModeType_Enter, GameCtrlData.gameType, GameCtrlData.levelID);
                sceneId = LevelBingoLoader.GetBingoLevelOriData(GameCtrlData.levelID).scene_id;
                break;
            case GameType.Challenge:
                Flurry.FlurryLog_Challenge(Flurry.ChallengeType_Enter, (ChallengeGroup)playerData.challenge_data.challenge_group, GameCtrlData.levelID);
                sceneId = ChallengeLevelLoader.GetChallengeLevelOriData(GameCtrlData.levelID).scene_id;
                break;

            case GameType.Classic:
            case GameType.GuideVS:
                Flurry.FlurryLog_1V1Mode(Flurry.GameModeType_Enter, GameCtrlData.gameType, GameCtrlData.levelID);
                sceneId = LevelClassicLoader.GetLevelClassicOriData(GameCtrlData.levelID).scene_id;
                break;
            case GameType.Arena:
                Flurry.FlurryLog_Arena(Flurry.ArenaType_Enter, playerData.arena_data.arena_type, GameCtrlData.levelID);
                sceneId = LevelArenaLoader.GetLevelArenaOriData(GameCtrlData.levelID).scene_id;
                break;
        }

        // The fight scene is queued as the next scene, the transition scene is loaded, and then
        // the loading panel is shown with AfterFightingLoading to hide the other UI.
        LoadSceneCtrl.SetNextLoadingScene((SceneType)sceneId, SceneState.ForShot);
        LoadSceneCtrl.LoadScene(SceneType.SceneTransition);

        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Loading_Show, new UILoadingParam(LoadingType.LoadingSceneOnly, AfterFightingLoading));
    }

    /// <summary>
    /// 进入战斗界面后
    /// </summary>
    public static void AfterFightingLoading()
    {
        UI_Manage.Instance.HideAllExceptLoading();
    }

    public static GameStates GameStates
    {
        get { return gameState; }
    }

    /// <summary>
    /// Sends the matching GC_ message to the entity and then records the state. gameState is
    /// assigned only after the dispatch call returns, so GameStates still shows the old state
    /// during that call. Null, PreToMainUI and Settings dispatch nothing but are still stored. This
    /// needs Instance to be set.
    /// </summary>
    public static void SetGameStates(GameStates _gameState)
    {
        switch (_gameState)
        {
            case GameStates.MainUI:
                MessageDispatcher.Instance.DispatchMsg(-1, Instance.gameCtrlEntity.ID(), FSMMessageType.GC_MainUI);
                break;
            case GameStates.LoadingScene:
                MessageDispatcher.Instance.DispatchMsg(-1, Instance.gameCtrlEntity.ID(), FSMMessageType.GC_LoadingScene);
                break;
            case GameStates.OfflineSingle:
                MessageDispatcher.Instance.DispatchMsg(-1, Instance.gameCtrlEntity.ID(), FSMMessageType.GC_OnePlay);
                break;
            case GameStates.PanDian:
                MessageDispatcher.Instance.DispatchMsg(-1, Instance.gameCtrlEntity.ID(), FSMMessageType.GC_PanDian);
                break;
            case GameStates.HuiHe:
                MessageDispatcher.Instance.DispatchMsg(-1, Instance.gameCtrlEntity.ID(), FSMMessageType.GC_HuiHe);
                break;
            case GameStates.Bingo:
                MessageDispatcher.Instance.DispatchMsg(-1, Instance.gameCtrlEntity.ID(), FSMMessageType.GC_Bingo);
                break;
            case GameStates.ChongCi:
                MessageDispatcher.Instance.DispatchMsg(-1, Instance.gameCtrlEntity.ID(), FSMMessageType.GC_ChongCi);
                break;
            case GameStates.Challenge:
                MessageDispatcher.Instance.DispatchMsg(-1, Instance.gameCtrlEntity.ID(), FSMMessageType.GC_Challenge);
                break;
            case GameStates.GuideSingle:
                MessageDispatcher.Instance.DispatchMsg(-1, Instance.gameCtrlEntity.ID(), FSMMessageType.GC_GuideSingle);
                break;
        }

        gameState = _gameState;
    }

    /// <summary>
    /// 判断当前是否在游戏中 true:是 false:否
    /// </summary>
    public static bool IsGameInfighting()
    {
        // Decided by the current GameStates, not by game type. MainUI, LoadingScene, Settings,
        // PreToMainUI and Null count as not fighting.
        return
            GameStates == GameStates.Challenge ||
            GameStates == GameStates.ChongCi ||
            GameStates == GameStates.Bingo ||
            GameStates == GameStates.HuiHe ||
            GameStates == GameStates.OfflineSingle ||
            GameStates == GameStates.PanDian ||
            GameStates == GameStates.GuideSingle;
    }

    /// <summary>
    ///  判断是否为连网游戏 true:是 false:否
    /// </summary>
    public static bool IsGameOnline()
    {
        // Decided by GameCtrlData.gameType, so it can answer true while the state is still
        // LoadingScene. OfflineMode and GuideSingle are the offline types.
        return GameCtrlData.gameType == GameType.Classic ||
                GameCtrlData.gameType == GameType.GuideVS ||
                GameCtrlData.gameType == GameType.ChongCi ||
                GameCtrlData.gameType == GameType.Bingo||
                GameCtrlData.gameType == GameType.Challenge ||
                GameCtrlData.gameType == GameType.Arena;
    }
    #endregion

    #region command & response
    /// <summary>
    /// 接收到Pvp响应包
    /// </summary>
    public void ReceivePvpResponse(long transactionId, CCPVPResponse ccPvpResponse)
    {
        // The playing controller gets the response only when one exists, but the entity always
        // queues it and receives GC_PvpResponse.
        if (GamePlayingCtrl.Instance != null)
        {
            GamePlayingCtrl.Instance.HandlePvpResponse(transactionId, ccPvpResponse);
        }
        gameCtrlEntity.AddPvpResponse(transactionId, ccPvpResponse);
        MessageDispatcher.Instance.DispatchMsg(-1, gameCtrlEntity.ID(), FSMMessageType.GC_PvpResponse);
    }

    /// <summary>
    /// 接收到的瞄准点响应包
    /// </summary>
    public void ReceivePvpAimResponse(CCPvpAimOperateResponse pvpAimResponse)
    {
        if (GamePlayingCtrl.Instance != null)
        {
            GamePlayingCtrl.Instance.HandlePvpAimResponse(pvpAimResponse);
        }
    }

    /// <summary>
    /// 对手已经完成回合，交换回合
    /// </summary>
    public void ExchangTurnResponse()
    {
        MessageDispatcher.Instance.DispatchMsg(-1, gameCtrlEntity.ID(), FSMMessageType.GC_ExchangeTurn);
    }

    public void GameOverResponse()
    {
        MessageDispatcher.Instance.DispatchMsg(-1, gameCtrlEntity.ID(), FSMMessageType.GC_GameOverResponse);
    }

    /// <summary>
    /// 游戏状态响应包
    /// </summary>
    public void GamePlayingStateResponse(CCGamePlayingStatesResponse stateRes)
    {
        // When the server reports a game in progress and this client is fighting, a matching game
        // type and level id means the same match, so only the state is refreshed; any mismatch
        // leaves the server room. When not fighting, the match info is copied into GameCtrlData
        // and the unfinished-game window is offered.
        int gameType = stateRes.GameType;
        int pvpType = stateRes.PvpType;
        //对于在游戏中的用户，直接修改游戏状态
        if (stateRes.IsPlaying)
        {
            if (IsGameInfighting())
            {
                if ((int)GameCtrlData.gameType == stateRes.GameType && GameCtrlData.levelID == stateRes.LevelId)
                {
                    // 同一场游戏，更新游戏状态
                    MessageDispatcher.Instance.DispatchMsg(-1, gameCtrlEntity.ID(), FSMMessageType.GC_UpdateGameState);
                }
                else
                {
                    //离开服务器房间
                    NetMgr.Instance.PvpLeaveRoomRequest();
                }
            }
            else
            {
                //设置游戏信息
                GameCtrlData.gameType = (GameType)OnlineData.ccGameStatesResponse.GameType;
                // These values are copied from OnlineData.ccGameStatesResponse.
                GameCtrlData.pvpType = (PvpType)OnlineData.ccGameStatesResponse.PvpType;
                GameCtrlData.levelID = OnlineData.ccGameStatesResponse.LevelId;
                Debug.LogWarning("GameCtrlData.levelID::" + GameCtrlData.levelID);
                GameCtrlData.levelIndex = OnlineData.ccGameStatesResponse.LevelIndex;
                // A Challenge pvp type always stands in the middle; every other type stands left
                // or right according to IsStandLeft.
                switch (GameCtrlData.pvpType)
                {
                    case PvpType.Challenge:
                        GameCtrlData.playerStandPart = PlayerStandPart.Middle;
                        break;
                    default:
                        GameCtrlData.playerStandPart = (true == OnlineData.ccGameStatesResponse.IsStandLeft) ? PlayerStandPart.Left : PlayerStandPart.Right;
                        break;
                }
                //弹出对战恢复对话框
                UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.UnfinishedGame, null);
            }
        }
        else
        {
            //没有进行中的游戏
            MessageDispatcher.Instance.DispatchMsg(-1, gameCtrlEntity.ID(), FSMMessageType.GC_UpdateGameState);
        }
    }

    public void MatchResponse(CCMatchResponse matchResponse)
    {
        // A failed match ends here without changing any UI.
        if (matchResponse.IsSuccess == false)
        {
            return;
        }
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.UnfinishedGame, null);
    }

    public void LoadAssetSuccessResponse()
    {
        // 双方加载资源成功
        MessageDispatcher.Instance.DispatchMsg(-1, gameCtrlEntity.ID(), FSMMessageType.GC_LoadAssetFinished);
    }

    //游戏开始计时
    public void ReceiveGameTimeBegin()
    {
        MessageDispatcher.Instance.DispatchMsg(-1, gameCtrlEntity.ID(), FSMMessageType.GC_GameTimeBegin);
    }

    //收到服务器游戏结束时的响应
    public void ReceiveGameTimeEnd()
    {
        MessageDispatcher.Instance.DispatchMsg(-1, gameCtrlEntity.ID(), FSMMessageType.GC_GameTimeEnd);
    }

    public void UpdatePlayerInfo()
    {
        if (GamePlayingCtrl.Instance != null)
        {
            GamePlayingCtrl.Instance.UpdatePlayerInfo();
        }
    }

    /// <summary>
    /// hitPos, hitForward and hitTop are indexed in step with hitTargetServeIDs, so each must be at
    /// least as long. Server IDs with no live target are skipped. Every score counts toward the
    /// total, but only positive ones go into ServeIdScores. Example: IDs [5,5,7] scoring 3, 4 and
    /// -1 return 6 and leave ServeIdScores as {5:7}.
    /// </summary>
    public int CalculateScore(List<int> hitTargetServeIDs, List<Vector3> hitPos, List<Vector3> hitForward, List<Vector3> hitTop, bool AddTargetIdScores = false, Dictionary<int, int> ServeIdScores = null)
    {
        int score = 0;
        for (int i = 0; i < hitTargetServeIDs.Count; ++i)
        {
            // GamePlayingCtrl.Instance is not null-checked here, so this needs a fight scene to be
            // loaded.
            TargetCtrl targetCtrl = GamePlayingCtrl.Instance.targetManage.GetTargetCtrlByServeID(hitTargetServeIDs[i]);
            if (targetCtrl == null)
            {
                continue;
            }
            int s = targetCtrl.CalculateScore(hitPos[i], hitForward[i], hitTop[i]);
            // Per-target totals are kept only when the flag is set and a dictionary is supplied.
            // Repeated IDs add up rather than overwrite.
            if (s > 0 && AddTargetIdScores && ServeIdScores != null)
            {
                if (ServeIdScores.ContainsKey(hitTargetServeIDs[i]))
                {
                    ServeIdScores[hitTargetServeIDs[i]] += s;
                }
                else
                {
                    ServeIdScores.Add(hitTargetServeIDs[i], s);
                }
            }
            score += s;
        }
        return score;
    }

    /// <summary>
    /// 游戏结束时间到了, 发送TimeFinish
    /// </summary>
    public void GameTimeFinished()
    {
        MessageDispatcher.Instance.DispatchMsg(-1, gameCtrlEntity.ID(), FSMMessageType.GC_GameTimeEnd);
    }

    #endregion

    #region Time
    /// <summary>
    /// 更新TargetAction2 TargetMove的移动速度
    /// </summary>
    public static void UpdateTargetServeTime()
    {
        // OfflineMode and GuideSingle keep their move times; every other type pushes
        // TargetServeTimeCtrl's move time into TargetMoveCtrl.
        switch (GameCtrlData.gameType)
        {
            case GameType.OfflineMode:
            case GameType.GuideSingle:
                break;
            default:
                float dirTime = TargetServeTimeCtrl.GetTargetMoveTime();
                TargetMoveCtrl.UpdateTargetMoveTime(dirTime);
                break;
        }
    }

    /// <summary>
    /// 恢复上一次的时间倍率
    /// </summary>
    public static void RecoverTimeScale()
    {
        // Works as a stack with SetTimeScale. Example: from 1, SetTimeScale(0) then
        // SetTimeScale(0.5) leaves [1,0]; two recovers restore 0 and then 1. On an empty stack it
        // calls SetTimeScale(1), which pushes the current scale, so the stack gains an entry
        // instead of staying empty.
        if(listTimeScale.Count > 0)
        {
            Time.timeScale = listTimeScale[listTimeScale.Count - 1];
            listTimeScale.RemoveAt(listTimeScale.Count - 1); 
        }
        else
        {
            SetTimeScale(1);
        }
    }

    /// <summary>
    /// The previous scale is pushed before the new one is applied, so each call should be paired
    /// with one RecoverTimeScale.
    /// </summary>
    public static void SetTimeScale(float time)
    {
        listTimeScale.Add(Time.timeScale);
        Time.timeScale = time;
    }

    /// <summary>
    /// Holds the previous Time.timeScale values, with the newest at the end.
    /// </summary>
    private static List<float> listTimeScale = new List<float>();

    public static float GetTimeScale()
    {
        return Time.timeScale;
    }
    #endregion

    #region 公用逻辑

    /// <summary>
    /// 递归激活物体，若已有激活的子物体则不再向下处理
    /// </summary>
    /// <param name="t">Transform</param>
    /// <param name="state">active</param>
    public static void SetActiveRecursively(Transform t, bool state)
    {
        // Deactivating touches only t itself. Activating descends into children only when none of
        // them is already active.
        t.gameObject.SetActive(state);
        if (state)
        {
            // If any direct child is active, the method returns and leaves all children as they
            // are. Example: with children A inactive and B active, only t becomes active.
            for (int i = 0, length = t.childCount; i < length; i++)
            {
                Transform c = t.GetChild(i);
                if (c.gameObject.activeSelf)
                {
                    return;
                }
            }
            for (int i = 0, length = t.childCount; i < length; i++)
            {
                Transform c = t.GetChild(i);
                SetActiveRecursively(c, true);
            }
        }
    }

    /// <summary>
    /// 设置物体（包括其子物体）的层级
    /// </summary>
    public static void SetLayerRecursively(GameObject go, int layerNumber)
    {
        // Passing true includes inactive objects, and the result also contains go's own Transform,
        // so the root's layer changes too.
        foreach (Transform trans in go.GetComponentsInChildren<Transform>(true))
        {
            trans.gameObject.layer = layerNumber;
        }
    }
    #endregion

    /// <summary>
    /// 控制取消按钮显示
    /// </summary>
    public void SetCancelButton(bool active)
    {
        // The pvp type chooses which mode's UI creator gets the call. Types with no case, such as
        // Arena or Classic, change nothing here.
        switch (GameCtrlData.pvpType)
        {
            case PvpType.PanDian:
                UI_Manage.Instance.uiPanDianCreator.SetCancelButton(active);
                break;
            case PvpType.HuiHe:
                UI_Manage.Instance.uiHuiHeCreator.SetCancelButton(active);
                break;
            case PvpType.ChongCi:
                UI_Manage.Instance.uiChongCiCreator.SetCancelButton(active);
                break;
            case PvpType.Bingo:
                UI_Manage.Instance.uiBingoCreator.SetCancelButton(active);
                break;
            case PvpType.Challenge:
                UI_Manage.Instance.uiChallengeCreator.SetCancelButton(active);
                break;
            case PvpType.Offline:
                UI_Manage.Instance.uiSingleCreator.SetCancelButton(active);
                break;
        }
        // The guide UI is updated in addition to the pvp-type UI, so a GuideSingle game with an
        // Offline pvp type updates both.
        if (GameCtrlData.gameType == GameType.GuideSingle)
        {
            UI_Manage.Instance.uiGuideCreator.SetCancelButtonActive(active);
        }
    }

    /// <summary>
    /// 控制(进度回合提示，双方力量图标，准心)的显示与否
    /// </summary>
    public void SetAimingCircleActive(bool active, System.Object param = null)
    {
        // Same pvp-type routing as SetCancelButton, with the optional param passed through
        // unchanged to the chosen creator.
        switch (GameCtrlData.pvpType)
        {
            case PvpType.PanDian:
                UI_Manage.Instance.uiPanDianCreator.SetAimingCircleActive(active, param);
                break;
            case PvpType.HuiHe:
                UI_Manage.Instance.uiHuiHeCreator.SetAimingCircleActive(active, param);
                break;
            case PvpType.ChongCi:
                UI_Manage.Instance.uiChongCiCreator.SetAimingCircleActive(active, param);
                break;
            case PvpType.Bingo:
                UI_Manage.Instance.uiBingoCreator.SetAimingCircleActive(active, param);
                break;
            case PvpType.Challenge:
                UI_Manage.Instance.uiChallengeCreator.SetAimingCircleActive(active, param);
                break;
            case PvpType.Offline:
                UI_Manage.Instance.uiSingleCreator.SetAimingCircleActive(active, param);
                break;
        }
    }

    /// <summary>
    /// 修改UIPlayerArrow的显示方向
    /// </summary>
    public void UpdatePlayerArrowTexture()
    {
        if (GamePlayingCtrl.Instance != null)
        {
            GamePlayingCtrl.Instance.playerCtrl.myPlayer.UpdatePlayerArrowTexture();
        }
    }

    /// <summary>
    /// Each player model is re-enabled only when that player exists, so this works outside a fight
    /// and with one side missing.
    /// </summary>
    public static void RecoverPlayerActive()
    {
        if (GamePlayingCtrl.Instance != null)
        {
            if (GamePlayingCtrl.Instance.playerCtrl.myPlayer != null)
            {
                GamePlayingCtrl.Instance.playerCtrl.myPlayer.SetModelActive(true);
            }
            if (GamePlayingCtrl.Instance.playerCtrl.oppPlayer != null)
            {
                GamePlayingCtrl.Instance.playerCtrl.oppPlayer.SetModelActive(true);
            }
        }
    }

    public static void ShowRestart()
    {
        // Clears the sync and daily-bonus flags and saves them before any other reset.
        PlayerDataLoader.GetPlayerData().data_sync = false;
        GameDataSave.isFirstOpenDailyBonus = false;
        GameDataSave.SaveDatas();
        //清空Game模式锁定关卡列表数据
        if (!string.IsNullOrEmpty(GameDataSave.ReadGameModeUnLockLevel()))
        {
            GameDataSave.SaveGameModeUnLockLevel(string.Empty);
        }

        // The league rank string is written back empty only when it is present and non-empty.
        if (GameDataSave.ReadLeagueRankData() != null)
        {
            if (!string.IsNullOrEmpty(GameDataSave.ReadLeagueRankData()))
            {
                GameDataSave.SaveLeagueRankData(string.Empty);
            }
        }

        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GetAchievementTipsCreator_Hide, null);
        // Login data, login state and online state are cleared before the loading panel starts a
        // scene load with reconnect, and AfterUILoading then returns to the UI scene.
        OnlineData.ccLoginResponse = null;
        NetMgr.Instance.M_LoginMgr.SetLoginState(LoginState.NONE);
        NetMgr.Instance.SetGameOnlineState(GameOnlineState.Offline);
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Loading_Show,new UILoadingParam(LoadingType.LoadingSceneAndConnect,AfterUILoading));
    }

    /// <summary>
    /// Set to 1 after the first press and never set back to 0, so later presses are all timed
    /// against LastClickedBackTime.
    /// </summary>
    private static int ClickedBackTimes = 0;
    private static float LastClickedBackTime = 0f;
    /// <summary>
    /// 短时间内连按两次返回键退出游戏
    /// </summary>
    public static void ClickedButtonBack()
    {
        Debug.Log("Unity:ClickedButtonBack:" + LastClickedBackTime);
        // Example: a press at 10s shows the hint; a press at 11.5s (1.5 ≤ 2) quits; a press at 13s
        // instead (3 > 2) restarts the window from 13s and shows the hint again.
        if (ClickedBackTimes < 1)
        {
            LastClickedBackTime = TimeManager.realtimeSinceStartup;
            ClickedBackTimes = 1;
            Platform.ShowQuitHints();
        }
        else
        {
            if(TimeManager.realtimeSinceStartup - LastClickedBackTime <= DoubleClickedMaxTime)
            {
                // Notifications are scheduled and the mail flag is cleared before the application
                // quits.
                Platform.SetNotification();
                UI_TopMoneyWithPlayerInfo.isGetMail = false;
                Application.Quit();
            }
            else
            {
                LastClickedBackTime = TimeManager.realtimeSinceStartup;
                ClickedBackTimes = 1;
                Platform.ShowQuitHints();
            }
        }
    }

    /// <summary>
    /// 当按住屏幕的时候
    /// </summary>
    public void OnPressShootScreen()
    {
        // The press is sent only as a message; the entity's current state decides what it does.
        MessageDispatcher.Instance.DispatchMsg(-1, gameCtrlEntity.ID(), FSMMessageType.GC_OnPressShootScreen);
    }
}
