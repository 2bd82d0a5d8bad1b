/*
 * Runs the game-control flow as a state machine and gives its states helpers for timing, camera
 * moves, pvp responses and per-mode UI. The constructor builds the machine with GlobalPlayerState
 * as the global state and InitialState as the current state. MyUpdate ticks the machine, and
 * HandleMessage forwards telegrams to it. Most helpers read the current pvp type from GameCtrlData
 * and forward the call to the matching PanDian, HuiHe or Bingo UI creator. Match data and server
 * timing come from the static OnlineData, which this class reads and, when building game-over
 * parameters, also writes.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using com.simple.proto;

/// <summary>
/// Entity owned by GameCtrl, which passes itself in. Telegrams sent to this entity are answered by
/// its state machine.
/// </summary>
public class GameCtrlEntity : BaseEntity
{
    /// <summary>
    /// The constructor always fills this and its m_pStateMachine, so both are non-null once the
    /// object exists.
    /// </summary>
    public GameCtrlEntityData m_dGCEdata;

    /// <summary>
    /// Back-reference to the owning controller, taken from the constructor argument.
    /// </summary>
    public GameCtrl gameCtrl;

    /// <summary>
    /// 弹指速度--》 球离开球框的速度 到 准备射 （道具时这段时间会觉得延迟了一段时间）
    /// 影响球消失的GC时间 
    /// </summary>
    public FlexibleRealTimeRegulator m_tShootWaitRealtime;

    /// <summary>
    /// 更新对决信息的定时器
    /// </summary>
    public FlexibleTimeRegulatorFirstTime m_tTimeForUpdateTarget;

    /// <summary>
    /// 服务器协议时间
    /// </summary>
    public FlexibleRealTimeRegulator m_tGameTimeRegulator = new FlexibleRealTimeRegulator();

    /// <summary>
    /// 记录计分方式 的时间
    /// </summary>
    public FlexibleTimeRegulator m_tTimeRegulator = new FlexibleTimeRegulator();
    /// <summary>
    /// A second scoring-time timer, created at field initialisation like the one above it.
    /// </summary>
    public FlexibleTimeRegulator m_tTimeRegulator2 = new FlexibleTimeRegulator();

    /// <summary>
    /// 计分动画  暂放
    /// </summary>
    public FlexibleTimeRegulator m_tTimeRegulatorScoreAnim = new FlexibleTimeRegulator();    

    /// <summary>
    /// Slots for the per-mode sub state machines. The constructor does not assign them, so they
    /// stay null until something else sets them.
    /// </summary>
    public GameCtrlStates.OnePlayStates m_sOnePlayerState;
    public GameCtrlStates.TurnBaseStates m_sTurnBaseState;
    public GameCtrlStates.ChongCiStates m_sChongCiState;
    public GameCtrlStates.ChallengeStates m_sChallengeState;
    /// <summary>
    /// 单机指导状态机
    /// </summary>
    public GameCtrlStates.GuideStates m_sGuideState;

    /// <summary>
    /// AI对决的更新时间 时间到之前 更新 达到独立 且不需要服务器知道的目的
    /// </summary>
    public float TargetUpdateTime = 60;

    /// <summary>
    /// Keyed by transaction id and holds only the latest response for each id. ClearPvpResponse
    /// empties it.
    /// </summary>
    public Dictionary<long, CCPVPResponse> pvpResDic = new Dictionary<long, CCPVPResponse>();

    /// <summary>
    /// The order matters: the data object must exist before the state machine is stored in it, and
    /// the machine must exist before its global and current states are set.
    /// </summary>
    public GameCtrlEntity(GameCtrl _gameCtrl)
    {    
        m_dGCEdata = new GameCtrlEntityData();
        gameCtrl = _gameCtrl;

        m_tShootWaitRealtime = new FlexibleRealTimeRegulator();

        m_tTimeForUpdateTarget = new FlexibleTimeRegulatorFirstTime();

        // The machine receives this entity, so every state's Enter, Execute, Exit and OnMessage is
        // handed the same GameCtrlEntity.
        m_dGCEdata.m_pStateMachine = new StateMachine<GameCtrlEntity>(this);

        // GlobalPlayerState holds every shown mapping from mode messages to states. InitialState
        // returns false for every message and does nothing per frame.
        m_dGCEdata.m_pStateMachine.SetGlobalState( GameCtrlStates.GlobalPlayerState.Instance );
        m_dGCEdata.m_pStateMachine.SetCurrentState( GameCtrlStates.InitialState.Instance );   
    }

    //----------------------------------
    public void MyUpdate()
    {
        // Ticks the state machine once per call. The null check keeps a missing machine from
        // throwing during update.
        if (m_dGCEdata.m_pStateMachine != null) 
        { 
            m_dGCEdata.m_pStateMachine.Update();
        }
    }

    /// <summary>
    /// Returns whatever the state machine reports. The shown states return true only for messages
    /// they acted on and reported as handled.
    /// </summary>
    public override bool HandleMessage(Telegram msg)
    {
        return m_dGCEdata.m_pStateMachine.HandleMessage(msg);
    }
    
    
    public StateMachine<GameCtrlEntity> GetFSM()
    {
        return this.m_dGCEdata.m_pStateMachine;
    }

    /// <summary>
    /// Trusts the server's remaining time only when the cached game-state response matches this
    /// game's type and level and both players' score lists match OnlineData element by element. Any
    /// mismatch returns the full GameParam.PvpTimeOut.
    /// </summary>
    public float GetTurnBasePvpTimeLeft()
    {
        if (OnlineData.ccGameStatesResponse == null) { return GameParam.PvpTimeOut; }
        if (OnlineData.ccGameStatesResponse.GameType != (int)GameCtrlData.gameType) { return GameParam.PvpTimeOut; }
        if (OnlineData.ccGameStatesResponse.LevelId != GameCtrlData.levelID) { return GameParam.PvpTimeOut; }

        // These stay null when PvpType is none of the three modes below, and the null check
        // further down then returns the full timeout.
        IList<int> ccMyScores = null;
        IList<int> ccOppScores = null;

        
        // These three ifs are independent, but the response carries a single PvpType, so at most
        // one of them fills the lists.
        if ((PvpType)OnlineData.ccGameStatesResponse.PvpType == PvpType.PanDian)
        {
            CCGamePlayingStatesResponsePanDian ccResPD = OnlineData.ccGameStatesResponse.DataPanDian;
            ccMyScores = ccResPD.ScoreMyList;
            ccOppScores = ccResPD.ScoreOppList;
        }
        if ((PvpType)OnlineData.ccGameStatesResponse.PvpType == PvpType.HuiHe)
        {
            CCGamePlayingStatesResponseHuiHe ccResHH = OnlineData.ccGameStatesResponse.DataHuiHe;
            ccMyScores = ccResHH.ScoreMyList;
            ccOppScores = ccResHH.ScoreOppList;
        }

        if ((PvpType)OnlineData.ccGameStatesResponse.PvpType == PvpType.Bingo)
        {
            CCGamePlayingStatesResponseBingo ccResBd = OnlineData.ccGameStatesResponse.DataBingo;
            ccMyScores = ccResBd.ScoreMyList;
            ccOppScores = ccResBd.ScoreOppList;
        }

        if (ccMyScores == null || ccOppScores == null) { return GameParam.PvpTimeOut; }
        // Comparing counts first guarantees that the loops below never index past the end of
        // OnlineData's lists.
        if (ccMyScores.Count != OnlineData.MyScores.Count) { return GameParam.PvpTimeOut; }
        if (ccOppScores.Count != OnlineData.OppScores.Count) { return GameParam.PvpTimeOut; }

        // A single differing score means the cached response describes an older turn, so its
        // time-left value is ignored.
        for (int i = 0; i < ccMyScores.Count; i++)
        {
            if (ccMyScores[i] != OnlineData.MyScores[i]) { return GameParam.PvpTimeOut; }
        }
        for (int i = 0; i < ccOppScores.Count; i++)
        {
            if (ccOppScores[i] != OnlineData.OppScores[i]) { return GameParam.PvpTimeOut; }
        }

        // Subtracts the time elapsed since the server value arrived. For example, 20 s received at
        // realtime 100 and read at 103 gives 17. The result is not clamped, so it goes negative
        // once the elapsed time passes the server value.
        float retTime = OnlineData.TimeLeftFromServer - (TimeManager.realtimeSinceStartup - OnlineData.TimeLeftGetTime);
        return retTime;
    }

    /// <summary>
    /// Uses the same formula as GetTurnBasePvpTimeLeft without any of its consistency checks, so it
    /// always derives from whatever OnlineData holds.
    /// </summary>
    public static float GetTimeLeft()
    {
        return OnlineData.TimeLeftFromServer - (TimeManager.realtimeSinceStartup - OnlineData.TimeLeftGetTime);
    }

    /// <summary>
    /// The Look states pan from one side's opponent-shot camera to the other side's. The side Aim
    /// states go from a side's opponent-shot camera to its pre-aim camera. ToMiddleAim uses only
    /// the middle position.
    /// </summary>
    public enum CamMoveAniState
    {
        ToMiddleAim,

        ToLeftLook,
        ToLeftAim,

        ToRightLook,
        ToRightAim,
    }

    /// <summary>
    /// Fills a CamMoveAni with start and end pose and FOV from scene player positions. Scene FOV is
    /// copied from player FOV at both ends. A state outside the enum leaves the default pose and
    /// sets only moveTime.
    /// </summary>
    public CamMoveAni GetCamMoveAniParm(CamMoveAniState state, float moveTime)
    {
        CamMoveAni pCam = new CamMoveAni();

        switch (state)
        {
            // Both ends use the same pre-aim pose, so this animation holds the camera still for
            // moveTime.
            case CamMoveAniState.ToMiddleAim :
                PlayerPos _playerPos = PlayerPosCtrl.Instance.GetPlayerPosScript(ScenePosType.Player_Middle1);
                pCam.fromPos = _playerPos.GetCamAimBeforePos();
                pCam.fromRot = _playerPos.GetCamAimBeforeRot();
                pCam.fromPlayerFOV = _playerPos.GetCamAimBeforeField();
                pCam.fromSceneFOV = pCam.fromPlayerFOV;

                pCam.toPos = _playerPos.GetCamAimBeforePos();
                pCam.toRot = _playerPos.GetCamAimBeforeRot();
                pCam.toPlayerFOV = _playerPos.GetCamAimBeforeField();
                pCam.toSceneFOV = pCam.toPlayerFOV;

            break;

            case CamMoveAniState.ToLeftLook:

                // These locals are declared in this section but reused by later sections, because
                // switch sections share one scope. Each section assigns them before reading them.
                PlayerPos _playerPosL = PlayerPosCtrl.Instance.GetPlayerPosScript(ScenePosType.Player_Left1);
                PlayerPos _playerPosR = PlayerPosCtrl.Instance.GetPlayerPosScript(ScenePosType.Player_Right1);
                pCam.fromPos = _playerPosL.GetOppShootCamPos();
                pCam.fromRot = _playerPosL.GetOppShootCamRot();
                pCam.fromPlayerFOV = _playerPosL.GetOppShootCamField();
                pCam.fromSceneFOV = pCam.fromPlayerFOV;

                pCam.toPos = _playerPosR.GetOppShootCamPos();
                pCam.toRot = _playerPosR.GetOppShootCamRot();
                pCam.toPlayerFOV = _playerPosR.GetOppShootCamField();
                pCam.toSceneFOV = pCam.toPlayerFOV;

            break;

            // This is the mirror of ToLeftLook: it starts at the right position's opponent camera
            // and ends at the left one.
            case CamMoveAniState.ToRightLook :
                _playerPosL = PlayerPosCtrl.Instance.GetPlayerPosScript(ScenePosType.Player_Left1);
                _playerPosR = PlayerPosCtrl.Instance.GetPlayerPosScript(ScenePosType.Player_Right1);
                pCam.fromPos = _playerPosR.GetOppShootCamPos();
                pCam.fromRot = _playerPosR.GetOppShootCamRot();
                pCam.fromPlayerFOV = _playerPosR.GetOppShootCamField();
                pCam.fromSceneFOV = pCam.fromPlayerFOV;

                pCam.toPos = _playerPosL.GetOppShootCamPos();
                pCam.toRot = _playerPosL.GetOppShootCamRot();
                pCam.toPlayerFOV = _playerPosL.GetOppShootCamField();
                pCam.toSceneFOV = pCam.toPlayerFOV;

            break;

            case CamMoveAniState.ToLeftAim :

                _playerPosL = PlayerPosCtrl.Instance.GetPlayerPosScript(ScenePosType.Player_Left1);

                pCam.fromPos = _playerPosL.GetOppShootCamPos();
                pCam.fromRot = _playerPosL.GetOppShootCamRot();
                pCam.fromPlayerFOV = _playerPosL.GetOppShootCamField();
                pCam.fromSceneFOV = pCam.fromPlayerFOV;

                pCam.toPos = _playerPosL.GetCamAimBeforePos();
                pCam.toRot = _playerPosL.GetCamAimBeforeRot();
                pCam.toPlayerFOV = _playerPosL.GetCamAimBeforeField();
                pCam.toSceneFOV = pCam.toPlayerFOV;

            break;

            case CamMoveAniState.ToRightAim:
                _playerPosR = PlayerPosCtrl.Instance.GetPlayerPosScript(ScenePosType.Player_Right1);
                
                pCam.fromPos = _playerPosR.GetOppShootCamPos();
                pCam.fromRot = _playerPosR.GetOppShootCamRot();
                pCam.fromPlayerFOV = _playerPosR.GetOppShootCamField();
                pCam.fromSceneFOV = pCam.fromPlayerFOV;

                pCam.toPos = _playerPosR.GetCamAimBeforePos();
                pCam.toRot = _playerPosR.GetCamAimBeforeRot();
                pCam.toPlayerFOV = _playerPosR.GetCamAimBeforeField();
                pCam.toSceneFOV = pCam.toPlayerFOV;

            break;
        }
        
        pCam.moveTime = moveTime;
        return pCam;
    }
    
    /// <summary>
    /// Picks a camera state from where my player stands. In the middle, IsMyTurn is ignored. On the
    /// left, my turn gives ToLeftAim, otherwise ToRightLook, which ends on the left opponent
    /// camera. On the right, my turn gives ToRightAim, otherwise ToLeftLook. moveTime defaults to
    /// 1.6.
    /// </summary>
    public CamMoveAni GetCamMoveAniParm(bool IsMyTurn, float moveTime = 1.6f)
    {
        CamMoveAniState aniState = CamMoveAniState.ToMiddleAim;

        switch (GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.standPart)
        {
            case PlayerStandPart.Middle:
                aniState = CamMoveAniState.ToMiddleAim;
            break;

            case PlayerStandPart.Left:            
                if (IsMyTurn) { aniState = CamMoveAniState.ToLeftAim; }
                else { aniState = CamMoveAniState.ToRightLook; }     
            break;

            case PlayerStandPart.Right:
                if (IsMyTurn) { aniState = CamMoveAniState.ToRightAim; }
                else { aniState = CamMoveAniState.ToLeftLook; }
            break;
        }

        return GetCamMoveAniParm(aniState, moveTime);
    }

    /// <summary>
    /// This is the first of several dispatchers that forward to the UI creator for
    /// GameCtrlData.pvpType. Any other pvp type makes these calls do nothing.
    /// </summary>
    public void ShowGameMode()
    {
        switch( GameCtrlData.pvpType )
        {
            case PvpType.PanDian:
                UI_Manage.Instance.uiPanDianCreator.ShowGameMode();
            break;
            case PvpType.HuiHe:
                UI_Manage.Instance.uiHuiHeCreator.ShowGameMode();
            break;
            case PvpType.Bingo:
                UI_Manage.Instance.uiBingoCreator.ShowGameMode();
            break;
        }
    }

    /// <summary>
    /// Hides the wind widget for every mode before the hint is shown. PanDian's hint does not take
    /// the isMyTurn flag.
    /// </summary>
    public void UiShowTurnHints( bool isMyTurn = true )
    {
        UI_Manage.Instance.uiCommon.uiFightingCommon.uiWindCtrl.SetActive(false);
        switch( GameCtrlData.pvpType )
        {
            case PvpType.PanDian:
                UI_Manage.Instance.uiPanDianCreator.ShowTurnHints();
            break;
            case PvpType.HuiHe:
                UI_Manage.Instance.uiHuiHeCreator.ShowTurnHints( isMyTurn );
            break;
            case PvpType.Bingo:
                UI_Manage.Instance.uiBingoCreator.ShowTurnHints( isMyTurn );
            break;
        }
    }

    /// <summary>
    /// The Bingo case is empty, so target-hit updates reach only the PanDian and HuiHe UIs.
    /// </summary>
    public void UiUpdataTargetHit( bool isNextRound )
    {
        switch( GameCtrlData.pvpType )
        {
            case PvpType.PanDian:
                UI_Manage.Instance.uiPanDianCreator.ShowTargetHit( isNextRound );
            break;
            case PvpType.HuiHe:
                UI_Manage.Instance.uiHuiHeCreator.ShowTargetHit( isNextRound );
            break;
            case PvpType.Bingo:
            break;
        }
    }

    /// <summary>
    /// Shows the forbid-touch hint at the touch start position, but only while the current mode's
    /// UI is showing.
    /// </summary>
    public void UiShowForbidShoot()
    {
        switch( GameCtrlData.pvpType )
        {
            case PvpType.PanDian:
                if(UI_Manage.Instance.uiPanDianCreator.IsShowing())
                    UI_Manage.Instance.uiCommon.uiFightingCommon.Show( FightingCommonWindow.uiForbidTouch, InputPool.TouchStartPos );
            break;
            case PvpType.HuiHe:
                if(UI_Manage.Instance.uiHuiHeCreator.IsShowing())
                    UI_Manage.Instance.uiCommon.uiFightingCommon.Show( FightingCommonWindow.uiForbidTouch, InputPool.TouchStartPos  );
            break;
            case PvpType.Bingo:
                if(UI_Manage.Instance.uiBingoCreator.IsShowing())
                    UI_Manage.Instance.uiCommon.uiFightingCommon.Show( FightingCommonWindow.uiForbidTouch, InputPool.TouchStartPos );
            break;
        }
    }

    public void UiUpdateWind( bool isShowMyWind )
    {
        switch( GameCtrlData.pvpType )
        {
            case PvpType.PanDian:
                UI_Manage.Instance.uiPanDianCreator.UpdateWind(isShowMyWind);
            break;
            case PvpType.HuiHe:
                UI_Manage.Instance.uiHuiHeCreator.UpdateWind(isShowMyWind);
            break;
            case PvpType.Bingo:
                UI_Manage.Instance.uiBingoCreator.UpdateWind(isShowMyWind);
            break;
        }
    }

    /// <summary>
    /// HuiHe's UpdateScore does not receive isShowStarAnim, so the star animation flag affects only
    /// PanDian and Bingo.
    /// </summary>
    public void UiUpdateScore( bool isNextRound, UpdatePlayerScore scoreType, bool isShowStarAnim = false )
    {
        switch( GameCtrlData.pvpType )
        {
            case PvpType.PanDian:
                UI_Manage.Instance.uiPanDianCreator.UpdateScore(isNextRound, scoreType, isShowStarAnim);
            break;
            case PvpType.HuiHe:
                UI_Manage.Instance.uiHuiHeCreator.UpdateScore(isNextRound, scoreType);
            break;
            case PvpType.Bingo:
                UI_Manage.Instance.uiBingoCreator.UpdateScore(isNextRound, scoreType, isShowStarAnim);
            break;
        }
    }

    /// <summary>
    /// Forwards the turn timer's duration, remaining time and player state unchanged to the mode
    /// UI.
    /// </summary>
    public void UiResetShootingTime( float duration, float timeLeft, OnlineNormalState PlayerState )
    {
        switch( GameCtrlData.pvpType )
        {
            case PvpType.PanDian:
                UI_Manage.Instance.uiPanDianCreator.ResetShootingTime(duration, timeLeft, PlayerState);
            break;
            case PvpType.HuiHe:
                UI_Manage.Instance.uiHuiHeCreator.ResetShootingTime(duration, timeLeft, PlayerState);
            break;
            case PvpType.Bingo:
                UI_Manage.Instance.uiBingoCreator.ResetShootingTime(duration, timeLeft, PlayerState);
            break;
        }
    }

    public void ClearPvpResponse()
    {
        pvpResDic.Clear();
    }
    /// <summary>
    /// Works as an upsert: a repeated transaction id replaces the earlier response instead of
    /// throwing.
    /// </summary>
    public void AddPvpResponse(long TranscationId, CCPVPResponse ccres)
    {
        if (!pvpResDic.ContainsKey(TranscationId)) { pvpResDic.Add(TranscationId, ccres); }
        else { pvpResDic[TranscationId] = ccres; }
    }

    public enum PvpResState
    {
        NoAnswer = 0,
        AnswerOk = 1,
        AnswerError = 2,
    }

    /// <summary>
    /// A missing id gives NoAnswer. For a stored response, a status of 0 gives AnswerError and any
    /// other value gives AnswerOk.
    /// </summary>
    public PvpResState GetPvpResponseState(long TranscationId)
    {
        if (!pvpResDic.ContainsKey(TranscationId)) { return PvpResState.NoAnswer; }
        else
        {
            CCPVPResponse ccres = pvpResDic[TranscationId];
            if( ccres.Status.Status == 0 ){ return PvpResState.AnswerError; }
            else { return PvpResState.AnswerOk; }
        }
    }

    /// <summary>
    /// Returns false both when no response is stored and when the response reports no shot.
    /// GetPvpResponseState tells these two cases apart.
    /// </summary>
    public bool GetPvpResponseHasShoot(long TranscationId)
    {
        if (!pvpResDic.ContainsKey(TranscationId)) { return false; }
        else
        {
            CCPVPResponse ccres = pvpResDic[TranscationId];
            return ccres.HasShoot;
        }
    }
    /// <summary>
    /// Only Bingo receives playerType. The other modes show their current score without it.
    /// </summary>
    public void UiShowCurScore( PlayerType playerType )
    {
        switch( GameCtrlData.pvpType )
        {
            case PvpType.PanDian:
                UI_Manage.Instance.uiPanDianCreator.ShowCurScore();
            break;
            case PvpType.HuiHe:
                UI_Manage.Instance.uiHuiHeCreator.ShowCurScore();
            break;
            case PvpType.Bingo:
                UI_Manage.Instance.uiBingoCreator.ShowCurScore( playerType );
            break;

        }
    }

    /// <summary>
    /// Shows the time-out hint for showTime through the shared fighting hints, whatever the mode.
    /// </summary>
    public void UiShowTimeOut( float showTime )
    {
        UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.Show( new UIHintsTipParam( FightingHintType.TimeOut, showTime ) );
    }

    /// <summary>
    /// Gathers match identity from GameCtrlData and results from the game-over response into one UI
    /// parameter object.
    /// </summary>
    public UIGameOverParam GetUIGameOverParam( CCGameOverResponse goRes )
    {
        UIGameOverParam goParam = new UIGameOverParam();
        goParam.gameType = GameCtrlData.gameType;
        goParam.pvpType = GameCtrlData.pvpType;
        goParam.levelId = GameCtrlData.levelID;
        goParam.IsGiveUp = goRes.IsGiveup;
        goParam.oppPlayer = OnlineData.oppPLayer;
        

        // This writes the server's final score and round lists into OnlineData first. goParam then
        // copies from OnlineData, so calling this method also changes shared match state.
        OnlineData.SaveScore(true, goRes.ScoreMyList);
        OnlineData.SaveScore( false, goRes.ScoreOppList );

        OnlineData.SaveRounds( true, goRes.RoundCountMyList );
        OnlineData.SaveRounds( false, goRes.RoundCountOppList );

        goParam.MyScores.AddRange(OnlineData.MyScores);
        goParam.OppScores.AddRange(OnlineData.OppScores);

        goParam.MyRounds.AddRange(OnlineData.MyRounds);
        goParam.OppRounds.AddRange(OnlineData.OppRounds);

        // The Bingo grids come from OnlineData as they stand and not from goRes, so they reflect
        // whatever OnlineData already holds.
        goParam.MyBingo5x5.AddRange( OnlineData.bingo_my_5x5 );
        goParam.OppBingo5x5.AddRange( OnlineData.bingo_opp_5x5 );

        goParam.GameCostTime = goRes.GameTimeCost;
        goParam.GameResult = goRes.GameResult;
        goParam.CoinRewardSum = goRes.CoinRewardSum;
        goParam.CoinRewardMy = goRes.CoinRewardMy;
        goParam.CoinRewardOpp = goRes.CoinRewardOpp;

        goParam.TrophyBeforeMy = goRes.TrophyBeforeMy;
        goParam.TrophyBeforeOpp = goRes.TrophyBeforeOpp;
        goParam.TrophyRewardMy = goRes.TrophyRewardMy;
        goParam.TrophyRewardOpp = goRes.TrophyRewardOpp;

        goParam.HasRewardChest = goRes.HasChest;
        goParam.chest_kind = goRes.ChestKind;
        goParam.chest_id = goRes.ChestId;
        return goParam;
    }

    public void UiShowGameResult( GameResultType gameResult )
    {
    }

    /// <summary>
    /// Hides the current mode's UI before showing game over. GetUIGameOverParam, and its write into
    /// OnlineData, runs only for the three known pvp types.
    /// </summary>
    public void UiShowGameOver( CCGameOverResponse goRes )
    {
        switch (GameCtrlData.pvpType)
        {
            case PvpType.PanDian:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_PanDian_Hide, null);
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameOver_Show, GetUIGameOverParam(goRes));
                break;
            case PvpType.HuiHe:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_HuiHe_Hide, null);
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameOver_Show, GetUIGameOverParam(goRes));
                break;
            case PvpType.Bingo:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Bingo_Hide, null);
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameOver_Show, GetUIGameOverParam(goRes));
                break;
        }
    }

    /// <summary>
    /// isClearProgress and the player state pass straight through to the current mode's timer UI.
    /// </summary>
    public void UiCloseShootingTime( bool isClearProgress, OnlineNormalState PlayerState )
    {
        switch( GameCtrlData.pvpType )
        {
            case PvpType.PanDian:
            UI_Manage.Instance.uiPanDianCreator.CloseShootingTime(isClearProgress, PlayerState);
            break;
            case PvpType.HuiHe:
            UI_Manage.Instance.uiHuiHeCreator.CloseShootingTime(isClearProgress, PlayerState);
            break;
            case PvpType.Bingo:
            UI_Manage.Instance.uiBingoCreator.CloseShootingTime(isClearProgress, PlayerState);
            break;
        }
    }

    /// <summary>
    /// Asks OnlineData's per-mode check. Any other pvp type answers false.
    /// </summary>
    public bool LastTurnIsMe()
    {
        switch (GameCtrlData.pvpType)
        {
            case PvpType.PanDian:
                return OnlineData.LastTurnIsMePanDian();
            case PvpType.HuiHe:
                return OnlineData.LastTurnIsMeHuiHe();
            case PvpType.Bingo:
                return OnlineData.LastTurnIsMeBingo();
        }
        return false;
    }

    /// <summary>
    /// Starts from MyTurn, which is what an unrecognised pvp type returns.
    /// </summary>
    public OnlineNormalState GetOnlineNormalState()
    {
        OnlineNormalState state = OnlineNormalState.MyTurn;
        switch (GameCtrlData.pvpType)
        {
            case PvpType.PanDian:
                state = OnlineData.GetPanDianState();            
            break;

            case PvpType.HuiHe:
                state = OnlineData.GetHuiHeState();            
            break;

            case PvpType.Bingo:
                state = OnlineData.GetBingoState();
                break;
        }
        return state;
    }

    /// <summary>
    /// Decides from the total number of recorded shots by both players whether the mode banner
    /// should show. The game-over check comes first, so even a matching count returns false once
    /// the game is over.
    /// </summary>
    public bool ShouldShowGameMode()
    {
        int totalShootCount = OnlineData.MyScores.Count + OnlineData.OppScores.Count;
        switch (GameCtrlData.pvpType)
        {
            case PvpType.PanDian:

                if (OnlineData.IsPanDianGameOver()) { return false; }
                if (totalShootCount == 0) { return true; }
                if (totalShootCount == 12) { return true; }
                // Shows at the start, at exactly 12 shots, and at every even total above 12. For
                // example, 0, 12 and 14 give true, while 11 and 13 fall through to false.
                if (totalShootCount > 12 && totalShootCount % 2 == 0) { return true; }
            break;

            case PvpType.HuiHe:
                if (OnlineData.IsHuiHeGameOver()) { return false; }
                if (totalShootCount == 0) { return true; }
                if (totalShootCount == 10) { return true; }
                // This uses the same pattern with 10 as the threshold: 0, 10, 12 and so on.
                if (totalShootCount > 10 && totalShootCount % 2 == 0) { return true; }
            break;

            case PvpType.Bingo:
                // Bingo shows the banner only before any shot and has no game-over check here.
                if (totalShootCount == 0) { return true; }
            break;
        }

        return false;
    }

    /// <summary>
    /// Passes the flag to the target manager's GetNotShootTarget.
    /// </summary>
    public void setNotShootTarget(bool isMyself){

        GamePlayingCtrl.Instance.targetManage.GetNotShootTarget(isMyself);
    }
}

namespace GameCtrlStates
{
    /// <summary>
    /// State that GameCtrlEntity's machine holds as its global state. It does nothing per frame and
    /// turns mode messages into state changes.
    /// </summary>
    public class GlobalPlayerState : State<GameCtrlEntity>
    {
        /// <summary>
        /// Lazily created singleton. It holds no per-entity data, and the entity is passed into
        /// every callback.
        /// </summary>
        private static GlobalPlayerState instance;
        private GlobalPlayerState()
        {
        }
        public static GlobalPlayerState Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GlobalPlayerState();
                }
                return instance;
            }
        }
        public override void Enter(GameCtrlEntity entity)
        {
        }
        public override void Execute(GameCtrlEntity entity)
        {
        }
        public override void Exit(GameCtrlEntity entity)
        {
        }
        /// <summary>
        /// Both GC_MainUI and GC_LoadingScene lead to MainUIState. All three pvp modes enter
        /// TurnBaseState. OnePlay, PanDian, MainUI, LoadingScene, Challenge and GuideSingle return
        /// true. HuiHe, Bingo and ChongCi change state but break out and reach the final return
        /// false, as does any unlisted message.
        /// </summary>
        public override bool OnMessage(GameCtrlEntity entity, Telegram telegram)
        {
            switch (telegram.msg)
            {
                case FSMMessageType.GC_MainUI:
                    {
                        entity.GetFSM().ChangeState(MainUIState.Instance);
                    }
                    return true;
                // 加载中
                case FSMMessageType.GC_LoadingScene:
                    {
                        entity.GetFSM().ChangeState(MainUIState.Instance);
                    }
                    return true;
                // 单机
                case FSMMessageType.GC_OnePlay:
                    {
                        entity.GetFSM().ChangeState(OnePlayState.Instance);
                    }
                    return true;

                // 轮回制
                case FSMMessageType.GC_PanDian:
                    {
                        entity.GetFSM().ChangeState(TurnBaseState.Instance);
                    }
                    return true;
                // 两两轮回
                case FSMMessageType.GC_HuiHe:
                    {
                        entity.GetFSM().ChangeState(TurnBaseState.Instance);
                    }
                    break;
                // 点将
                case FSMMessageType.GC_Bingo:
                    {
                        entity.GetFSM().ChangeState(TurnBaseState.Instance);
                    }
                    break;

                // 冲次 闯关
                case FSMMessageType.GC_ChongCi:
                    {
                        // 闯关或者冲次 同一种模式
                        entity.GetFSM().ChangeState(ChongCiState.Instance);
                    }
                    break;
                // 关卡挑战
                case FSMMessageType.GC_Challenge:
                    {
                        entity.GetFSM().ChangeState(ChallengeState.Instance);
                    }
                    return true;

                // 单机指导。
                case FSMMessageType.GC_GuideSingle:
                    {
                        entity.GetFSM().ChangeState(GuideState.Instance);
                    }
                    return true;
            }

            return false;
        }
    }

    /// <summary>
    /// 初始状态
    /// </summary>
    class InitialState : State<GameCtrlEntity>
    {
        /// <summary>
        /// Lazy singleton for the state set as current in GameCtrlEntity's constructor. Its
        /// callbacks do nothing, and it returns false for every message.
        /// </summary>
        private static InitialState instance;
        private InitialState()
        {
        }
        public static InitialState Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new InitialState();
                }
                return instance;
            }
        }
        public override void Enter(GameCtrlEntity entity)
        {
        }
        public override void Execute(GameCtrlEntity entity)
        {
        }
        public override void Exit(GameCtrlEntity entity)
        {
        }
        public override bool OnMessage(GameCtrlEntity entity, Telegram telegram)
        {
            return false;
        }
    }

    /// <summary>
    /// Target of GC_MainUI and GC_LoadingScene in GlobalPlayerState. Its callbacks do nothing, and
    /// it answers false to every message.
    /// </summary>
    class MainUIState : State<GameCtrlEntity>
    {
        private static MainUIState instance;
        private MainUIState()
        {
        }
        public static MainUIState Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MainUIState();
                }
                return instance;
            }
        }
        public override void Enter(GameCtrlEntity entity)
        {
        }
        public override void Execute(GameCtrlEntity entity)
        {
        }
        public override void Exit(GameCtrlEntity entity)
        {
        }
        public override bool OnMessage(GameCtrlEntity entity, Telegram telegram)
        {
            return false;
        }
    }

    /// <summary>
    /// Another lazily created state with empty callbacks that returns false for every message. No
    /// shown message handler switches to it.
    /// </summary>
    class LoadingSceneState : State<GameCtrlEntity>
    {
        private static LoadingSceneState instance;
        private LoadingSceneState()
        {
        }
        public static LoadingSceneState Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LoadingSceneState();
                }
                return instance;
            }
        }
        public override void Enter(GameCtrlEntity entity)
        {
        }
        public override void Execute(GameCtrlEntity entity)
        {            
        }
        public override void Exit(GameCtrlEntity entity)
        {
        }
        public override bool OnMessage(GameCtrlEntity entity, Telegram telegram)
        {
            return false;
        }
    }
}
