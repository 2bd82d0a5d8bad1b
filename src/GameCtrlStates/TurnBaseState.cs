/*
 * Runs one turn-based online match as a sub-state machine over `entity.m_sTurnBaseState`, driven
 * by `Execute` once per update and by `OnMessage` for shot, server-response and reconnect events.
 * `Execute` mostly polls timers on the entity (`m_tTimeRegulator`, `m_tTimeRegulator2`,
 * `m_tTimeRegulatorScoreAnim`, `m_tShootWaitRealtime`) and the online turn state, then moves to
 * the next sub-state. `OnMessage` starts and ends shots: it sends the PvP request, stores the
 * transaction id on the shooting player, and moves the machine into the waiting-for-score states
 * that `Execute` then polls. Both paths share the same timers and `OnlineData`, so a message can
 * restart a timer that a later `Execute` branch reads. Most paths come back to `JudgeTurn`, which
 * starts the next turn or the game-over sequence.
 */
using UnityEngine;
using System.Collections.Generic;

namespace GameCtrlStates
{
    /// <summary>
    /// Singleton state. All per-match data lives on the `GameCtrlEntity` passed in, so one instance
    /// can serve any entity. The fields below are only fixed durations in seconds.
    /// </summary>
    class TurnBaseState : State<GameCtrlEntity>
    {

        /// <summary>
        /// Created lazily by `Instance` on first access.
        /// </summary>
        private static TurnBaseState instance = null;
        /// <summary>
        /// Seconds the turn hint stays up in `ShowingTurnBase` before aiming starts. `JudgeTurn`
        /// loads it into `m_tTimeRegulator`.
        /// </summary>
        private float showTurnTime = 1.72f;
        /// <summary>
        /// Duration passed to `GetCamMoveAniParm` when `JudgeTurn` moves the camera and no
        /// game-mode screen is due.
        /// </summary>
        private float camMoveTime = 0.8f;
        /// <summary>
        /// Longer entrance delay used by `ShowGameMode` when a PanDian or HuiHe match is in its
        /// finals. Other cases use 1.6 seconds.
        /// </summary>
        private float loadShootOffTime = 3.6f;
        /// <summary>
        /// Private so the only instance comes from `Instance`.
        /// </summary>
        private TurnBaseState()
        {
        }

        #region 接口
        /// <summary>
        /// Lazy singleton accessor. The null check and the assignment are not locked, so it assumes
        /// single-threaded access from the game loop.
        /// </summary>
        public static TurnBaseState Instance
        {
            get
            {
                if (null == instance)
                {
                    instance = new TurnBaseState();
                }
                return instance;
            }
        }
        #endregion
        /// <summary>
        /// Resets the sub-state machine each time the controller enters this state. `Execute` then
        /// starts from `Init` on its next call.
        /// </summary>
        public override void Enter(GameCtrlEntity entity)
        {
            // `Init` makes the one-time scene setup. It must run before any turn logic because
            // later states assume the targets and UI it builds.
            entity.m_sTurnBaseState = TurnBaseStates.Init;

            // Starts the periodic timer that `Execute` checks first on every call to request
            // target movement timing from the server.
            entity.m_tTimeForUpdateTarget.ResetPeriodTime(entity.TargetUpdateTime);

            // Drops any PvP response left from earlier, so the score-wait states don't read a
            // stale answer for a new transaction id.
            entity.ClearPvpResponse();
            //清空AI表情
            if (GamePlayingCtrl.Instance != null)
            {
                // Guarded by the null check because the gameplay controller may not exist yet when
                // this state is entered.
                GamePlayingCtrl.Instance.aiEmojiCtrl.ClearAiAnswerEmoji();
            }
        }
        /// <summary>
        /// Per-frame driver. The target-update poll runs first on every call, whatever the
        /// sub-state. Then exactly one sub-state branch runs, and most branches only change
        /// `m_sTurnBaseState` for the next frame rather than chaining immediately.
        /// </summary>
        public override void Execute(GameCtrlEntity entity)
        {
            #region 更新目标的位置
            if (entity.m_tTimeForUpdateTarget.IsTimeEnd())
            {
                // Re-arming before the request keeps the poll periodic. Without it, the timer
                // would stay ended and a request would go out every frame.
                entity.m_tTimeForUpdateTarget.ReEnableRegulator();
                NetMgr.Instance.TargetMoveTimeRequest();
            }
            #endregion

            switch (entity.m_sTurnBaseState)
            {
                #region 初始化
                case TurnBaseStates.Init:
                    // Brings local targets in line with the server lists before the carriers below
                    // are shown, so the forced appear and disappear uses current data.
                    GamePlayingCtrl.Instance.targetManage.SynchroServeTarget(OnlineData.GetMyTargetsList(),OnlineData.GetOppTargetsList());
                    // Forced (non-animated) carrier update for my side, then the opponent's side.
                    // The last argument selects the side.
                    GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearEnfore_DisappearEnforce, OnlineData.MyScores, OnlineData.MyServeIdScores, true);
                    GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearEnfore_DisappearEnforce, OnlineData.OppScores, OnlineData.OppServeIdScores, false);
                    GamePlayingCtrl.Instance.targetManage.UpdateTargetDistance();
                    // Shows the score UI for the current PvP mode. Any other mode value gets no
                    // mode UI here.
                    switch (GameCtrlData.pvpType)
                    {
                        case PvpType.HuiHe:
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_HuiHe_Show, null);
                            UI_Manage.Instance.uiHuiHeCreator.UpdateScore(true, UpdatePlayerScore.All);
                            break;
                        case PvpType.Bingo:
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Bingo_Show, null);
                            UI_Manage.Instance.uiBingoCreator.UpdateScore(true, UpdatePlayerScore.All);
                            break;
                        case PvpType.PanDian:
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_PanDian_Show, null);
                            UI_Manage.Instance.uiPanDianCreator.UpdateScore(true, UpdatePlayerScore.All);
                            break;
                    }


                    // Both players start idle. The active shooter is chosen later by `JudgeTurn`
                    // and `ShowingTurnBase`.
                    GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.WaitingOpp);
                    GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.WaitingOpp);

                    // Tells the server this client has finished loading. `Init` runs only once per
                    // entry because the state moves on below.
                    NetMgr.Instance.LoadAssetSuccessRequest();
                    entity.UiCloseShootingTime(true, OnlineNormalState.Null);
                    // `Init` goes to `JudgeTurn`, not `ShowGameMode`. If the server still reports
                    // `WaitingBegin`, `JudgeTurn` sends it on to `ShowGameMode` on the next frame.
                    entity.m_sTurnBaseState = TurnBaseStates.JudgeTurn;

                    // Fires the game-start emoji only when neither side has any recorded scores,
                    // so a reconnect into a match in progress doesn't repeat it.
                    if (GamePlayingCtrl.Instance != null && OnlineData.MyScores.Count <= 0 && OnlineData.OppScores.Count <= 0)
                    {
                        GamePlayingCtrl.Instance.aiEmojiCtrl.AiSenderChatInitiative(AiEmojiStage.GameStart);
                    }
                    break;
                #endregion
                #region 摄像机转移
                // Entrance or mode-intro sequence. It runs once, then waits in
                // `PlayingEntranceAni` for the timer set here.
                case TurnBaseStates.ShowGameMode:
                    entity.ShowGameMode();
                    // Clears arrows left in the scene before the intro camera move.
                    GamePlayingCtrl.Instance.arrowCtrl.CollectAllArrows();
                    MessageDispatcher.Instance.DispatchMsg(entity.ID(), GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.ID(), FSMMessageType.P_BeforeShoot);
                    GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.WaitingOpp);
                    // Picks the camera fly-in side. Before the match starts it follows
                    // `OnlineData.isMyFirst` with a 1.6-second move. During play it follows whose
                    // turn it is with a 1-second move. Any other online state leaves the camera
                    // unchanged.
                    switch (entity.GetOnlineNormalState())
                    {
                        case OnlineNormalState.WaitingBegin:
                            GamePlayingCtrl.Instance.camCtrl.SetCamState(CamCtrl.CamCtrlStates.CamMoveAni, entity.GetCamMoveAniParm(OnlineData.isMyFirst, 1.6f));
                            break;
                        case OnlineNormalState.MyTurn:
                            GamePlayingCtrl.Instance.camCtrl.SetCamState(CamCtrl.CamCtrlStates.CamMoveAni, entity.GetCamMoveAniParm(true, 1));
                            break;
                        case OnlineNormalState.OppTurn:
                            GamePlayingCtrl.Instance.camCtrl.SetCamState(CamCtrl.CamCtrlStates.CamMoveAni, entity.GetCamMoveAniParm(false, 1));
                            break;
                    }
                    // Sets how long the entrance lasts. Only PanDian and HuiHe finals use
                    // `loadShootOffTime` (3.6 seconds). Every other mode and phase uses 1.6
                    // seconds.
                    switch (GameCtrlData.pvpType)
                    {
                        case PvpType.PanDian:
                            if (OnlineData.IsPanDianFinals())
                            {
                                entity.m_tTimeRegulator.ResetPeriodTime(loadShootOffTime);
                            }
                            else
                            {
                                entity.m_tTimeRegulator.ResetPeriodTime(1.6f);
                            }
                            break;
                        case PvpType.HuiHe:
                            if (OnlineData.IsHuiHeFinals())
                            {
                                entity.m_tTimeRegulator.ResetPeriodTime(loadShootOffTime);
                            }
                            else
                            {
                                entity.m_tTimeRegulator.ResetPeriodTime(1.6f);
                            }
                            break;
                        case PvpType.Bingo:
                            entity.m_tTimeRegulator.ResetPeriodTime(1.6f);
                            break;
                        default:
                            entity.m_tTimeRegulator.ResetPeriodTime(1.6f);
                            break;

                    }

                    entity.m_sTurnBaseState = TurnBaseStates.PlayingEntranceAni;

                    // Scores on both sides mean the intro is for a later phase rather than the
                    // first turn, so the shoot-off emoji is sent instead of the game-start one.
                    if (GamePlayingCtrl.Instance != null && OnlineData.MyScores.Count > 0 && OnlineData.OppScores.Count > 0)
                    {
                        GamePlayingCtrl.Instance.aiEmojiCtrl.AiSenderChatInitiative(AiEmojiStage.ShootOffBegin);
                    }

                    break;
                #endregion
                #region 队伍介绍
                // Waits out the entrance timer. If the match has not begun it parks in
                // `WaitingBegin_WaitingOpp`. Otherwise it hands over to `JudgeTurn`.
                case TurnBaseStates.PlayingEntranceAni:
                    if (entity.m_tTimeRegulator.IsTimeEnd())
                    {
                        OnlineNormalState curOnlineNormalState = entity.GetOnlineNormalState();
                        if (curOnlineNormalState == OnlineNormalState.WaitingBegin)
                        {
                            UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.ShowWaitingOpp();
                            entity.m_sTurnBaseState = TurnBaseStates.WaitingBegin_WaitingOpp;
                        }
                        else
                        {
                            UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.Hide();
                            entity.m_sTurnBaseState = TurnBaseStates.JudgeTurn;
                        }
                    }
                    else
                    {
                    }
                    break;
                #endregion
                #region 等待开始，等待对方
                // Polls the online state each frame until the server leaves `WaitingBegin`, then
                // clears the waiting hint and lets `JudgeTurn` start the first turn.
                case TurnBaseStates.WaitingBegin_WaitingOpp:
                    if (entity.GetOnlineNormalState() != OnlineNormalState.WaitingBegin)
                    {
                        UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.Hide();
                        entity.m_sTurnBaseState = TurnBaseStates.JudgeTurn;
                        if (GamePlayingCtrl.Instance != null)
                        {
                            GamePlayingCtrl.Instance.aiEmojiCtrl.AcitivePlayerEmoji();
                        }
                    }
                    break;
                #endregion
                #region 判断轮到谁射击
                // Central dispatcher between turns. It reads the server's turn state and sets up
                // my turn, the opponent's turn or game over. Any other online state leaves the
                // sub-state here, so it is re-checked next frame.
                case TurnBaseStates.JudgeTurn:
                    switch (entity.GetOnlineNormalState())
                    {
                        // The match has not begun. Going back to `ShowGameMode` replays the intro
                        // and then parks in `WaitingBegin_WaitingOpp`.
                        case OnlineNormalState.WaitingBegin:
                            entity.m_sTurnBaseState = TurnBaseStates.ShowGameMode;
                            break;
                        case OnlineNormalState.MyTurn:
                            // My turn: targets resume moving, the HUD is refreshed, and my player
                            // is told to prepare for the shot.
                            GamePlayingCtrl.Instance.targetManage.ResumeMove();
                            entity.UiUpdataTargetHit(true);
                            entity.UiCloseShootingTime(true, entity.GetOnlineNormalState());
                            entity.UiUpdateScore(true, UpdatePlayerScore.All);//更新比分
                            MessageDispatcher.Instance.DispatchMsg(entity.ID(), GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.ID(), FSMMessageType.P_BeforeShoot);
                            // When a game-mode intro is due, the camera is left to that intro.
                            // Otherwise it makes the short move to my side.
                            if (!entity.ShouldShowGameMode())
                            {
                                GamePlayingCtrl.Instance.camCtrl.SetCamState(CamCtrl.CamCtrlStates.CamMoveAni, entity.GetCamMoveAniParm(true, camMoveTime));
                            }
                            entity.UiShowTurnHints(true);
                            // Marks whose shot is coming; `true` here is my turn and `false` is
                            // the opponent's.
                            entity.setNotShootTarget(true);

                            // The turn hint shows for `showTurnTime` seconds. `ShowingTurnBase`
                            // then starts aiming.
                            entity.m_tTimeRegulator.ResetPeriodTime(showTurnTime);
                            entity.m_sTurnBaseState = TurnBaseStates.ShowingTurnBase;

                            // Equal, non-zero score counts mean both sides have finished the same
                            // number of shots. Only then do the carriers replay their appear
                            // animation. Example: 3 and 3 plays it, 3 and 2 does not, 0 and 0 does
                            // not.
                            if (OnlineData.MyScores.Count == OnlineData.OppScores.Count && OnlineData.MyScores.Count > 0 && OnlineData.OppScores.Count > 0)
                            {
                                GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearAni_DisappearEnforce, OnlineData.MyScores, OnlineData.MyServeIdScores, true);
                                GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearAni_DisappearEnforce, OnlineData.OppScores, OnlineData.OppServeIdScores, false);
                            }

                            GamePlayingCtrl.Instance.targetManage.UpdateTargetDistance();

                            if (GamePlayingCtrl.Instance != null)
                            {
                                GamePlayingCtrl.Instance.aiEmojiCtrl.AcitivePlayerEmoji();
                            }
                            break;
                        // Opponent's turn: the same HUD refresh, but the opponent's player is
                        // switched to shooting and my camera goes to the opponent-aiming view.
                        case OnlineNormalState.OppTurn:
                            GamePlayingCtrl.Instance.targetManage.ResumeMove();
                            entity.UiUpdataTargetHit(true);
                            entity.UiCloseShootingTime(true, entity.GetOnlineNormalState());
                            entity.UiUpdateScore(true, UpdatePlayerScore.All);//更新比分
                            // This camera state can be overridden straight away by the
                            // `CamMoveAni` call below when no game-mode intro is due.
                            GamePlayingCtrl.Instance.camCtrl.SetCamState(CamCtrl.CamCtrlStates.OppAiming, GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.playerPosType);
                            GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.OppShooting);
                            if (!entity.ShouldShowGameMode())
                            {
                                GamePlayingCtrl.Instance.camCtrl.SetCamState(CamCtrl.CamCtrlStates.CamMoveAni, entity.GetCamMoveAniParm(false, camMoveTime));
                            }
                            entity.UiShowTurnHints(false);
                            entity.setNotShootTarget(false);

                            entity.m_tTimeRegulator.ResetPeriodTime(showTurnTime);
                            entity.m_sTurnBaseState = TurnBaseStates.ShowingTurnBase;

                            if (OnlineData.MyScores.Count == OnlineData.OppScores.Count && OnlineData.MyScores.Count > 0 && OnlineData.OppScores.Count > 0)
                            {
                                GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearAni_DisappearEnforce, OnlineData.MyScores, OnlineData.MyServeIdScores, true);
                                GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearAni_DisappearEnforce, OnlineData.OppScores, OnlineData.OppServeIdScores, false);
                            }
                            GamePlayingCtrl.Instance.targetManage.UpdateTargetDistance();
                            break;
                        // Game over: the HUD is frozen and both players get the `GameOver`
                        // message. `WaitingGameOver` then waits for the result with a 0.5-second
                        // minimum and a 5-second limit.
                        case OnlineNormalState.GameOver:
                            entity.UiUpdataTargetHit(false);
                            entity.UiUpdateScore(false, UpdatePlayerScore.All);//更新比分

                            entity.m_tTimeRegulator.ResetPeriodTime(5);
                            entity.m_tTimeRegulator2.ResetPeriodTime(0.5f);
                            entity.m_sTurnBaseState = TurnBaseStates.WaitingGameOver;
                            MessageDispatcher.Instance.DispatchMsg(entity.ID(), GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.ID(), FSMMessageType.GameOver);
                            MessageDispatcher.Instance.DispatchMsg(entity.ID(), GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.ID(), FSMMessageType.GameOver);
                            break;
                    }
                    break;
                #endregion
                #region 显示提示
                // Holds until the turn hint has shown for `showTurnTime`, then starts aiming for
                // whoever's turn it is. If the turn is no longer mine or the opponent's, it
                // returns to `JudgeTurn`.
                case TurnBaseStates.ShowingTurnBase:
                    if (entity.m_tTimeRegulator.IsTimeEnd())
                    {
                        switch (entity.GetOnlineNormalState())
                        {
                            case OnlineNormalState.MyTurn:
                                entity.m_sTurnBaseState = TurnBaseStates.MyAiming;
                                GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.Shooting);
                                GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.WaitingOpp);
                                switch (GameCtrlData.pvpType)
                                {
                                    case PvpType.Bingo:
                                        List<int> shouldShootList = new List<int>();
                                        OnlineData.GetBingoLineShouldShootNum(ref shouldShootList);
                                        UI_Manage.Instance.uiBingoCreator.GetBingoShouldShoot(shouldShootList);
                                        GamePlayingCtrl.Instance.targetManage.ShowShouldShootTarget(shouldShootList, true);
                                        // The emoji is sent only when the stage shows a finished
                                        // set or line (my win, opponent win or draw).
                                        AiEmojiStage curAiEmojiStage = OnlineData.GetAiEmojiStageState();
                                        if (curAiEmojiStage == AiEmojiStage.SetOrLine_MyWin || curAiEmojiStage == AiEmojiStage.SetOrLine_OppWin || curAiEmojiStage == AiEmojiStage.SetOrLine_Draw)
                                        {
                                            if (GamePlayingCtrl.Instance != null)
                                            {
                                                GamePlayingCtrl.Instance.aiEmojiCtrl.AiSenderChatInitiative(curAiEmojiStage);
                                            }
                                        }
                                        break;

                                }
                                // The shot clock is the full per-shot limit cut down to the time
                                // the server still allows. Example: a limit of 20 with 12.5
                                // seconds left gives 12.5. With 30 seconds left it gives 20.
                                float haveTimeLeftMy = entity.GetTurnBasePvpTimeLeft();
                                float shouldTakeTimeMy = Mathf.Min(GameParam.PvpTimeOut, haveTimeLeftMy);
                                // `MyAiming` reads this real-time timer to force a time-out shot
                                // when it runs out.
                                entity.m_tShootWaitRealtime.ResetPeriodTime(shouldTakeTimeMy);
                                entity.UiUpdateWind(true);
                                entity.UiResetShootingTime(GameParam.PvpTimeOut, shouldTakeTimeMy, entity.GetOnlineNormalState());

                                if (GamePlayingCtrl.Instance != null)
                                {
                                    GamePlayingCtrl.Instance.aiEmojiCtrl.AiSenderChatInitiative(AiEmojiStage.PlayerShoot);
                                }

                                break;
                            // For the opponent only the displayed clock is reset, not
                            // `m_tShootWaitRealtime`. The opponent's shot arrives as a
                            // `GC_OppShooting_*` message while in `OppAiming`.
                            case OnlineNormalState.OppTurn:
                                GamePlayingCtrl.Instance.camCtrl.SetCamState(CamCtrl.CamCtrlStates.OppAiming, GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.playerPosType);
                                // Starts the opponent player's bow-draw sequence.
                                MessageDispatcher.Instance.DispatchMsg(entity.ID(), GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.ID(), FSMMessageType.P_ReadyPullBow);
                                entity.m_sTurnBaseState = TurnBaseStates.OppAiming;
                                GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.WaitingOpp);
                                entity.UiUpdateWind(false);
                                float haveTimeLeftOpp = entity.GetTurnBasePvpTimeLeft();
                                float shouldTakeTimeOpp = Mathf.Min(GameParam.PvpTimeOut, haveTimeLeftOpp);
                                entity.UiResetShootingTime(GameParam.PvpTimeOut, shouldTakeTimeOpp, entity.GetOnlineNormalState());
                                switch (GameCtrlData.pvpType)
                                {
                                    case PvpType.Bingo:
                                        AiEmojiStage curAiEmojiStage = OnlineData.GetAiEmojiStageState();
                                        if (curAiEmojiStage == AiEmojiStage.SetOrLine_MyWin || curAiEmojiStage == AiEmojiStage.SetOrLine_OppWin || curAiEmojiStage == AiEmojiStage.SetOrLine_Draw)
                                        {
                                            if (GamePlayingCtrl.Instance != null)
                                            {
                                                GamePlayingCtrl.Instance.aiEmojiCtrl.AiSenderChatInitiative(curAiEmojiStage);
                                            }
                                        }
                                        break;

                                }
                                break;
                            default:
                                entity.m_sTurnBaseState = TurnBaseStates.JudgeTurn;
                                break;
                        }

                    }
                    break;
                #endregion
                #region 自己对瞄
                // Waiting for my shot. The exit comes from the `GC_MyShooting` message, not from
                // this branch. If the shot clock expires first, my player gets `P_ShootTimeOver`.
                case TurnBaseStates.MyAiming:
                    if (entity.m_tShootWaitRealtime.IsTimeEnd())
                    {
                        // Disabled once it fires, so the time-out message is dispatched a single
                        // time.
                        entity.m_tShootWaitRealtime.DisableRegulator();
                        MessageDispatcher.Instance.DispatchMsg(entity.ID(), GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.ID(), FSMMessageType.P_ShootTimeOver);
                    }

                    break;
                #endregion
                #region 自己射击
                /***************************************************************************
                ****************************************************************************
                * 
                * 
                *                          自己射击
                * 
                * 
                ****************************************************************************
                ***************************************************************************/
                case TurnBaseStates.MyShooting:
                    // Idle while my arrow is in flight. `GC_MyShootingFinsh` moves on to
                    // `MyWaitingShowScore`.
                    break;
                #endregion
                #region 等待显示得分
                case TurnBaseStates.MyWaitingShowScore:
                    // Polls the server answer for the transaction id that `GC_MyShooting` stored
                    // on my player.
                    switch (entity.GetPvpResponseState(GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.transIdForPvp))
                    {
                        case GameCtrlEntity.PvpResState.AnswerOk:
                            // The server accepted the request. If a shot was recorded, the score
                            // is shown. Bingo updates its board right away, while PanDian and
                            // HuiHe wait for the score-animation timer in `MyAfterShoot`.
                            if (entity.GetPvpResponseHasShoot(GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.transIdForPvp))
                            {
                                entity.UiShowCurScore(PlayerType.Myself);
                                entity.m_tTimeRegulator.ResetPeriodTime(GameParam.SCORE_NEXT_TURN_TIME);
                                entity.m_tTimeRegulatorScoreAnim.ResetPeriodTime(GameParam.SCORE_ANIM_TIME);
                                switch (GameCtrlData.pvpType)
                                {
                                    case PvpType.Bingo:
                                        entity.UiUpdateScore(false, UpdatePlayerScore.My, true);
                                        break;
                                }

                            }
                            else
                            {
                                // No shot was recorded, so a time-out notice is shown for the same
                                // delay as the next-turn timer.
                                entity.UiShowTimeOut(GameParam.SCORE_NEXT_TURN_TIME);
                                entity.m_tTimeRegulator.ResetPeriodTime(GameParam.SCORE_NEXT_TURN_TIME);
                            }
                            entity.m_sTurnBaseState = TurnBaseStates.MyAfterShoot;
                            break;
                        // A rejected request skips the after-shoot delay and goes straight back to
                        // `JudgeTurn` with the score rebuilt from current data.
                        case GameCtrlEntity.PvpResState.AnswerError:
                            entity.m_sTurnBaseState = TurnBaseStates.JudgeTurn;
                            entity.UiUpdateScore(false, UpdatePlayerScore.My);
                            UI_Manage.Instance.uiCommon.uiWordsHints.Show(WordsHints.HintsType.pvp_shoot_error, 3f);
                            break;
                        // No answer yet. The 3-second timer started by `GC_MyShootingFinsh` limits
                        // the wait; when it ends the score is refreshed and a time-out hint shown.
                        // The sub-state stays here, so a later answer can still be handled.
                        case GameCtrlEntity.PvpResState.NoAnswer:
                            if (entity.m_tTimeRegulator.IsTimeEnd())
                            {
                                entity.m_tTimeRegulator.DisableRegulator();
                                entity.UiUpdateScore(false, UpdatePlayerScore.My);
                                UI_Manage.Instance.uiCommon.uiWordsHints.Show(WordsHints.HintsType.pvp_time_out, 3f);
                            }
                            break;
                    }
                    break;
                #endregion
                #region 射击之后
                /***************************************************************************
                ****************************************************************************
                * 
                * 
                *                          射击之后
                * 
                * 
                ****************************************************************************
                ***************************************************************************/
                case TurnBaseStates.MyAfterShoot:
                    // Two timers run at once. The score-animation timer updates the PanDian and
                    // HuiHe totals with animation (Bingo was updated earlier). The next-turn timer
                    // decides when to leave this state.
                    if (entity.m_tTimeRegulatorScoreAnim.IsTimeEnd())
                    {
                        entity.m_tTimeRegulatorScoreAnim.DisableRegulator();
                        switch (GameCtrlData.pvpType)
                        {
                            case PvpType.PanDian:
                            case PvpType.HuiHe:
                                entity.UiUpdateScore(false, UpdatePlayerScore.My, true);/***************动画跳转到了PVP中*************/
                                break;
                        }
                    }
                    if (entity.m_tTimeRegulator.IsTimeEnd())
                    {
                        // In PanDian, a finished set first shows the set result for
                        // `RESULT_SHOW_TIME`. The early `return` skips the game-mode check below,
                        // and `ShowSetsResult` makes that choice later.
                        if (GameCtrlData.pvpType == PvpType.PanDian)
                        {
                            if (OnlineData.ShouldShowSetsResult())
                            {
                                entity.m_tTimeRegulator.ResetPeriodTime(GameParam.RESULT_SHOW_TIME);
                                UI_Manage.Instance.uiPanDianCreator.ShowSetsResult();
                                entity.m_sTurnBaseState = TurnBaseStates.ShowSetsResult;
                                return;
                            }
                        }
                        // The next turn either replays the mode intro or goes straight to
                        // `JudgeTurn`, as `ShouldShowGameMode` decides.
                        if (entity.ShouldShowGameMode())
                        {
                            entity.m_sTurnBaseState = TurnBaseStates.ShowGameMode;
                        }
                        else
                        {
                            entity.m_sTurnBaseState = TurnBaseStates.JudgeTurn;
                        }
                    }
                    break;
                #endregion
                #region 对方射击之前瞄准
                case TurnBaseStates.OppAiming:
                    // Idle while the opponent aims. Input from my screen in this state is answered
                    // by `GC_OnPressShootScreen` with a forbid-shoot notice.
                    break;
                #endregion
                #region 等待显对方的对方得分
                /***************************************************************************
                ****************************************************************************
                * 
                * 
                *                          等待显对方的对方得分
                * 
                * 
                ****************************************************************************
                ***************************************************************************/
                case TurnBaseStates.OppShooting:
                    // Idle while the opponent's arrow flies. `GC_OppShootingFinsh` moves on to
                    // `OppWaitingShowScore`.
                    break;
                #endregion
                #region 等待对方射击并显示得分
                /***************************************************************************
                ****************************************************************************
                * 
                * 
                *                          等待对方射击并显示得分
                * 
                * 
                ****************************************************************************
                ***************************************************************************/
                case TurnBaseStates.OppWaitingShowScore:
                    // Against a robot, this client submitted the opponent's shot itself
                    // (`GC_OppShooting_SendMessage`), so the answer is polled by transaction id
                    // just as for my own shot.
                    if (OnlineData.isRobot)
                    {
                        switch (entity.GetPvpResponseState(GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.transIdForPvp))
                        {
                            case GameCtrlEntity.PvpResState.AnswerOk:
                                if (entity.GetPvpResponseHasShoot(GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.transIdForPvp))
                                {
                                    entity.UiShowCurScore(PlayerType.Opponent);
                                    entity.m_tTimeRegulator.ResetPeriodTime(GameParam.SCORE_NEXT_TURN_TIME);
                                    entity.m_tTimeRegulatorScoreAnim.ResetPeriodTime(GameParam.SCORE_ANIM_TIME);
                                    switch (GameCtrlData.pvpType)
                                    {
                                        case PvpType.Bingo:
                                            entity.UiUpdateScore(false, UpdatePlayerScore.Opp, true);
                                            break;
                                    }


                                }
                                else
                                {
                                    // With no shot recorded, the timer is given a period of -1
                                    // rather than the next-turn delay, and no time-out notice is
                                    // shown.
                                    entity.m_tTimeRegulator.ResetPeriodTime(-1);
                                }
                                entity.m_sTurnBaseState = TurnBaseStates.OppAfterShoot;
                                break;
                            case GameCtrlEntity.PvpResState.AnswerError:
                                entity.m_sTurnBaseState = TurnBaseStates.JudgeTurn;
                                entity.UiUpdateScore(false, UpdatePlayerScore.Opp);
                                // A rejected robot request also returns to `JudgeTurn`, showing
                                // the time-out hint rather than the shoot-error hint used for my
                                // own shot.
                                UI_Manage.Instance.uiCommon.uiWordsHints.Show(WordsHints.HintsType.pvp_time_out, 3f);
                                break;
                            case GameCtrlEntity.PvpResState.NoAnswer:
                                if (entity.m_tTimeRegulator.IsTimeEnd())
                                {
                                    entity.m_tTimeRegulator.DisableRegulator();
                                    entity.UiUpdateScore(false, UpdatePlayerScore.Opp);
                                    UI_Manage.Instance.uiCommon.uiWordsHints.Show(WordsHints.HintsType.pvp_time_out, 3f);
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Against a human, the result comes from `ccPvpResponse` without polling,
                        // and this branch moves to `OppAfterShoot` in a single frame. Only a
                        // present response with `HasShoot` false counts as a time-out; a null
                        // response takes the score-display branch.
                        if (OnlineData.ccPvpResponse != null && !OnlineData.ccPvpResponse.HasShoot)
                        {
                            entity.UiShowTimeOut(GameParam.SCORE_NEXT_TURN_TIME);
                            entity.m_tTimeRegulator.ResetPeriodTime(GameParam.SCORE_NEXT_TURN_TIME);
                            entity.m_tTimeRegulatorScoreAnim.ResetPeriodTime(GameParam.SCORE_ANIM_TIME);
                        }
                        else
                        {
                            entity.UiShowCurScore(PlayerType.Opponent);
                            entity.m_tTimeRegulator.ResetPeriodTime(GameParam.SCORE_NEXT_TURN_TIME);
                            entity.m_tTimeRegulatorScoreAnim.ResetPeriodTime(GameParam.SCORE_ANIM_TIME);
                            switch (GameCtrlData.pvpType)
                            {
                                case PvpType.Bingo:
                                    // Unlike the robot branch, the Bingo update here passes
                                    // `false` as the last argument.
                                    entity.UiUpdateScore(false, UpdatePlayerScore.Opp, false);
                                    break;
                            }
                            
                            
                        }
                        entity.m_sTurnBaseState = TurnBaseStates.OppAfterShoot;
                    }
                    break;
                #endregion
                #region 对方射击之后
                /***************************************************************************
                ****************************************************************************
                * 
                * 
                *                          对方射击之后
                * 
                * 
                ****************************************************************************
                ***************************************************************************/
                case TurnBaseStates.OppAfterShoot:
                    // Mirror of `MyAfterShoot` for the opponent: animated score update for PanDian
                    // and HuiHe, then the set-result check or the next turn.
                    if (entity.m_tTimeRegulatorScoreAnim.IsTimeEnd())
                    {
                        entity.m_tTimeRegulatorScoreAnim.DisableRegulator();
                        switch (GameCtrlData.pvpType)
                        {
                            case PvpType.PanDian:
                            case PvpType.HuiHe:
                                entity.UiUpdateScore(false, UpdatePlayerScore.Opp, true);/**************动画跳转到了PVP中*************/
                                break;
                        }
                    }
                    if (entity.m_tTimeRegulator.IsTimeEnd())
                    {
                        if (GameCtrlData.pvpType == PvpType.PanDian)
                        {
                            // The early `return` skips the game-mode check below; `ShowSetsResult`
                            // makes that choice once the result has been shown.
                            if (OnlineData.ShouldShowSetsResult())
                            {
                                entity.m_tTimeRegulator.ResetPeriodTime(GameParam.RESULT_SHOW_TIME);
                                UI_Manage.Instance.uiPanDianCreator.ShowSetsResult();
                                entity.m_sTurnBaseState = TurnBaseStates.ShowSetsResult;
                                return;
                            }
                        }
                        if (entity.ShouldShowGameMode())
                        {
                            entity.m_sTurnBaseState = TurnBaseStates.ShowGameMode;
                        }
                        else
                        {
                            entity.m_sTurnBaseState = TurnBaseStates.JudgeTurn;
                        }
                    }
                    break;
                #endregion
                #region 显示本局结果
                /***************************************************************************
                ****************************************************************************
                * 
                * 
                *                          显示本局结果
                * 
                * 
                ****************************************************************************
                ***************************************************************************/
                case TurnBaseStates.ShowSetsResult:
                    // After `RESULT_SHOW_TIME`, arrows are collected and the mode intro runs only
                    // if the match goes on. At game over it goes to `JudgeTurn`, whose `GameOver`
                    // branch starts the end sequence.
                    if (entity.m_tTimeRegulator.IsTimeEnd())
                    {
                        if (entity.GetOnlineNormalState() != OnlineNormalState.GameOver)
                        {
                            GamePlayingCtrl.Instance.arrowCtrl.CollectAllArrows();
                        }
                        if (entity.ShouldShowGameMode() && entity.GetOnlineNormalState() != OnlineNormalState.GameOver)
                        {
                            entity.m_sTurnBaseState = TurnBaseStates.ShowGameMode;
                        }
                        else
                        {
                            entity.m_sTurnBaseState = TurnBaseStates.JudgeTurn;
                        }

                        // The stage emoji is only for continuing matches. At game over, the result
                        // screen follows instead.
                        if (entity.GetOnlineNormalState() != OnlineNormalState.GameOver && GamePlayingCtrl.Instance != null)
                        {
                            GamePlayingCtrl.Instance.aiEmojiCtrl.AiSenderChatInitiative(OnlineData.GetAiEmojiStageState());
                        }
                    }
                    break;
                #endregion
                #region 等待游戏结束
                /***************************************************************************
                ****************************************************************************
                * 
                * 
                *                          等待游戏结束
                * 
                * 
                ****************************************************************************
                ***************************************************************************/
                case TurnBaseStates.WaitingGameOver:
                    // `m_tTimeRegulator2` gives a minimum wait (0.5 seconds) before the result can
                    // show. After that the result screen opens as soon as `ccGameOverResponse`
                    // exists. If it is still missing when `m_tTimeRegulator` ends (5 seconds from
                    // `JudgeTurn`, 1 second from `GC_UpdateGameState`), the client leaves without
                    // it.
                    if (entity.m_tTimeRegulator2.IsTimeEnd())
                    {
                        if (OnlineData.ccGameOverResponse!=null)
                        {
                            entity.UiShowGameOver(OnlineData.ccGameOverResponse);
                            entity.m_sTurnBaseState = TurnBaseStates.GameOver;
                        }
                        else if (entity.m_tTimeRegulator.IsTimeEnd())
                        {
                            entity.m_tTimeRegulator.DisableRegulator();
                            // Falls back to leaving the scene, handled on the next frame.
                            entity.m_sTurnBaseState = TurnBaseStates.GameOverImmediately;
                        }
                    }
                    break;
                #endregion
                #region 游戏结束立即
                /***************************************************************************
                ****************************************************************************
                * 
                * 
                *                          游戏结束立即
                * 
                * 
                ****************************************************************************
                ***************************************************************************/
                case TurnBaseStates.GameOverImmediately:
                    // Loads the UI scene, then sets `GameOver` so the load is requested a single
                    // time.
                    GameCtrl.LoadUIScene(EnterUIState.from_game_over_normal);
                    entity.m_sTurnBaseState = TurnBaseStates.GameOver;
                    break;
                #endregion
                #region 游戏结束
                case TurnBaseStates.GameOver:
                    // End state: `Execute` does nothing more here apart from the target-update
                    // poll at the top.
                    break;
	            #endregion
            }
        }

        /// <summary>
        /// No cleanup on exit. The sub-state and timers are reset by `Enter` the next time this
        /// state is used.
        /// </summary>
        public override void Exit(GameCtrlEntity entity)
        {

        }
        /// <summary>
        /// Returns `true` for each message it consumes. `GC_OnPressShootScreen` and any message not
        /// listed return `false`, even when the forbid-shoot notice was shown.
        /// </summary>
        public override bool OnMessage(GameCtrlEntity entity, Telegram telegram)
        {
            switch (telegram.msg)
            {
                #region 处理射击消息
                /***************************************************************************
                ****************************************************************************
                * 
                * 
                *                          处理射击消息
                * 
                * 
                ****************************************************************************
                ***************************************************************************/
                #region  自己射击
                case FSMMessageType.GC_MyAimming:
                    // Accepted but needs no action.
                    return true;
                // My release: submits the shot to the server and keeps the returned transaction id
                // on my player. `MyWaitingShowScore` and `GC_GameOverResponse` later look up the
                // answer by that id.
                case FSMMessageType.GC_MyShooting:
                    entity.m_sTurnBaseState = TurnBaseStates.MyShooting;
                    // The sender must attach a `ShootingTarget` as extra info. Any other type
                    // makes this cast throw.
                    ShootingTarget my_target = (ShootingTarget)telegram.extraInfo;
                    long my_trans_idpvp = NetMgr.Instance.PvpRequest(my_target);
                    GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.transIdForPvp = my_trans_idpvp;

                    entity.UiCloseShootingTime(false, OnlineNormalState.MyTurn);

                    return true;
                case FSMMessageType.GC_MyShootingFinsh:
                    // Arrow flight has ended. The 3-second timer limits how long
                    // `MyWaitingShowScore` waits for a server answer.
                    entity.UiUpdataTargetHit(false);
                    entity.m_tTimeRegulator.ResetPeriodTime(3);
                    entity.m_sTurnBaseState = TurnBaseStates.MyWaitingShowScore;
                    return true;
                #endregion
                #region  对方射击
                case FSMMessageType.GC_OnPressShootScreen:
                    // Screen presses only trigger the notice while the opponent is aiming. In
                    // other states they are ignored.
                    if (entity.m_sTurnBaseState == TurnBaseStates.OppAiming)
                    {
                        entity.UiShowForbidShoot();
                    }
                    break;
                case FSMMessageType.GC_OppAimming:
                    return true;
                // The opponent's shot is submitted from this client. The returned id lets
                // `OppWaitingShowScore` poll the robot answer.
                case FSMMessageType.GC_OppShooting_SendMessage:
                    entity.m_sTurnBaseState = TurnBaseStates.OppShooting;
                    entity.UiCloseShootingTime(false, OnlineNormalState.OppTurn);
                    ShootingTarget opp_target = (ShootingTarget)telegram.extraInfo;
                    long oop_trans_idpvp = NetMgr.Instance.PvpRequest(opp_target);
                    GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.transIdForPvp = oop_trans_idpvp;
                    return true;
                // The opponent's shot arrives without a request from this client, so the
                // opponent's stored transaction id is not updated.
                case FSMMessageType.GC_OppShooting_NoMessage:
                    entity.m_sTurnBaseState = TurnBaseStates.OppShooting;
                    entity.UiCloseShootingTime(false, OnlineNormalState.OppTurn);
                    return true;
                // Same 3-second answer limit as for my shot, used by the robot branch of
                // `OppWaitingShowScore`.
                case FSMMessageType.GC_OppShootingFinsh:
                    entity.UiUpdataTargetHit(false);
                    entity.m_tTimeRegulator.ResetPeriodTime(3);
                    entity.m_sTurnBaseState = TurnBaseStates.OppWaitingShowScore;
                    return true;
                #endregion
                #endregion
                #region 处理pvp响应
                /***************************************************************************
                ****************************************************************************
                * 
                * 
                *                          处理pvp响应
                * 
                * 
                ****************************************************************************
                ***************************************************************************/
                case FSMMessageType.GC_PvpResponse:
                    //当刚响应过PVP，但上次交换失败，则更新自己的比分
                    if (entity.LastTurnIsMe())
                    {
                        // `ShootBeforeResponse` means the local result was already drawn ahead of
                        // the answer (see `GC_ArrowArriveTarget`). In any other state the score
                        // and target carriers are rebuilt here from the server data.
                        if (GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.GetMyShootOnlineState() != MyShootOnlineStates.ShootBeforeResponse)
                        {
                            entity.UiShowCurScore(PlayerType.Myself);
                            entity.UiUpdateScore(true, UpdatePlayerScore.All);
                            GamePlayingCtrl.Instance.targetManage.SynchroServeTarget(OnlineData.GetMyTargetsList(), OnlineData.GetOppTargetsList());
                            GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearEnfore_DisappearEnforce, OnlineData.MyScores, OnlineData.MyServeIdScores, true);
                            GamePlayingCtrl.Instance.targetManage.UpdateTargetDistance();
                        }

                    }

                    // The response is forwarded to whichever player took the last turn.
                    if (entity.LastTurnIsMe())
                    {
                        MessageDispatcher.Instance.DispatchMsg(entity.ID(), GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.ID(), FSMMessageType.P_PvpResponse);
                    }
                    else
                    {
                        MessageDispatcher.Instance.DispatchMsg(entity.ID(), GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.ID(), FSMMessageType.P_PvpResponse);
                    }
                    return true;
                // The server has passed the turn. Both branches show a 1.2-second time-out notice
                // and enter the after-shoot state for the side that just played, which then goes
                // on to the next turn as usual. The score-animation timer is not reset here.
                case FSMMessageType.GC_ExchangeTurn:
                    UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.Hide();
                    if (entity.LastTurnIsMe())
                    {
                        entity.UiShowTimeOut(1.2f);
                        entity.m_tTimeRegulator.ResetPeriodTime(1.2f);
                        entity.m_sTurnBaseState = TurnBaseStates.MyAfterShoot;
                    }
                    else
                    {
                        entity.UiShowTimeOut(1.2f);
                        entity.m_tTimeRegulator.ResetPeriodTime(1.2f);
                        entity.m_sTurnBaseState = TurnBaseStates.OppAfterShoot;
                    }
                    return true;
                case FSMMessageType.GC_GameOverResponse:
                    // An end sequence already running is left alone.
                    if (entity.m_sTurnBaseState == TurnBaseStates.GameOver)
                    {
                        return true;
                    }


                    // A shot whose answer is already OK is left to finish its score display. The
                    // after-shoot and set-result states below also return to `JudgeTurn`
                    // themselves, so they are not interrupted either.
                    if (entity.m_sTurnBaseState == TurnBaseStates.MyShooting && entity.GetPvpResponseState(GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.transIdForPvp) == GameCtrlEntity.PvpResState.AnswerOk)
                    {
                        return true;
                    }
                    if (entity.m_sTurnBaseState == TurnBaseStates.OppShooting && entity.GetPvpResponseState(GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.transIdForPvp) == GameCtrlEntity.PvpResState.AnswerOk)
                    {
                        return true;
                    }
                    if (entity.m_sTurnBaseState == TurnBaseStates.MyAfterShoot || entity.m_sTurnBaseState == TurnBaseStates.OppAfterShoot || entity.m_sTurnBaseState == TurnBaseStates.ShowSetsResult)
                    {
                        return true;
                    }
                    // In any other sub-state, `JudgeTurn` is forced so its `GameOver` branch can
                    // start the end sequence.
                    entity.m_sTurnBaseState = TurnBaseStates.JudgeTurn;
                    return true;
                #endregion
                #region 处理游戏状态响应
                /***************************************************************************
                ****************************************************************************
                * 
                * 
                *                          处理游戏状态响应
                * 
                * 
                ****************************************************************************
                ***************************************************************************/
                case FSMMessageType.GC_UpdateGameState:
                    // Server state sync. The match state is rebuilt from `ccGameStatesResponse`,
                    // which must be set before this message is sent because it is read without a
                    // null check.
                    UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.Hide();
                    if (OnlineData.ccGameStatesResponse.IsPlaying)
                    {
                        switch (entity.GetOnlineNormalState())
                        {
                            case OnlineNormalState.MyTurn:
                                if (entity.m_sTurnBaseState != TurnBaseStates.MyAiming)
                                {
                                    entity.m_sTurnBaseState = TurnBaseStates.JudgeTurn;
                                    entity.UiUpdateScore(true, UpdatePlayerScore.My);
                                }
                                else
                                {
                                    entity.m_tShootWaitRealtime.ResetPeriodTime(OnlineData.ccGameStatesResponse.TimeLeftSeconds);
                                    entity.UiResetShootingTime(GameParam.PvpTimeOut, OnlineData.ccGameStatesResponse.TimeLeftSeconds, entity.GetOnlineNormalState());
                                    //如果是设置箭头的过程中，适当恢复箭头的位置
                                    GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.DealMyShootOnlineReconnect();
                                }
                                break;
                            // The same resync for the opponent, keyed on `OppAiming`. It also
                            // resets `m_tShootWaitRealtime`, although `MyAiming` is the only state
                            // that reads it.
                            case OnlineNormalState.OppTurn:
                                if (entity.m_sTurnBaseState != TurnBaseStates.OppAiming)
                                {
                                    entity.m_sTurnBaseState = TurnBaseStates.JudgeTurn;
                                    entity.UiUpdateScore(true, UpdatePlayerScore.Opp);
                                }
                                else
                                {
                                    entity.m_tShootWaitRealtime.ResetPeriodTime(OnlineData.ccGameStatesResponse.TimeLeftSeconds);
                                    entity.UiResetShootingTime(GameParam.PvpTimeOut, OnlineData.ccGameStatesResponse.TimeLeftSeconds, entity.GetOnlineNormalState());
                                    GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.DealOppShootReconnect();
                                }
                                break;
                            case OnlineNormalState.GameOver:
                                // States already in the end sequence are not restarted. Other
                                // states go to `JudgeTurn`, whose `GameOver` branch starts it.
                                if (entity.m_sTurnBaseState == TurnBaseStates.WaitingGameOver || entity.m_sTurnBaseState == TurnBaseStates.GameOverImmediately || entity.m_sTurnBaseState == TurnBaseStates.GameOver)
                                {

                                }
                                else
                                {
                                    entity.m_sTurnBaseState = TurnBaseStates.JudgeTurn;
                                    entity.UiUpdateScore(true, UpdatePlayerScore.All);
                                }

                                break;
                        }
                    }
                    else
                    {

                        // The server reports the match is no longer playing. With no game-over
                        // result held, the client leaves at once via `GameOverImmediately`.
                        if (OnlineData.ccGameOverResponse == null)
                        {
                            entity.m_sTurnBaseState = TurnBaseStates.GameOverImmediately;
                        }
                        else
                        {
                            if (entity.m_sTurnBaseState == TurnBaseStates.WaitingGameOver || entity.m_sTurnBaseState == TurnBaseStates.GameOverImmediately || entity.m_sTurnBaseState == TurnBaseStates.GameOver)
                            {

                            }
                            else
                            {
                                entity.UiUpdataTargetHit(false);
                                entity.UiUpdateScore(false, UpdatePlayerScore.All);
                                // The result is already held, so a 1-second limit is enough. After
                                // the 0.5-second gate, `WaitingGameOver` shows the result on the
                                // first frame.
                                entity.m_tTimeRegulator.ResetPeriodTime(1f);
                                entity.m_tTimeRegulator2.ResetPeriodTime(0.5f);
                                entity.m_sTurnBaseState = TurnBaseStates.WaitingGameOver;
                                MessageDispatcher.Instance.DispatchMsg(entity.ID(), GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.ID(), FSMMessageType.GameOver);
                                MessageDispatcher.Instance.DispatchMsg(entity.ID(), GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.ID(), FSMMessageType.GameOver);
                            }
                        }
                    }
                    return true;
                #endregion
                #region 箭矢到达目标消息
                case FSMMessageType.GC_ArrowArriveTarget:
                    // `extraInfo` must be a boxed `bool`: `true` for my arrow, `false` for the
                    // opponent's.
                    bool isMe = (bool)telegram.extraInfo;
                    if (isMe)
                    {
                        MyShootOnlineStates myShootOnlineState = GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.GetMyShootOnlineState();
                        // My arrow landed before the server answered. The new score is computed
                        // locally on copies of the score list and the serve-id map, so
                        // `OnlineData` itself is untouched, and the carriers play their disappear
                        // animation from that predicted state.
                        if (myShootOnlineState == MyShootOnlineStates.ShootBeforeResponse)
                        {
                            List<int> myNormalScoreList = new List<int>(OnlineData.MyScores);
                            Dictionary<int, int> myNormalServeID_Score = new Dictionary<int, int>(OnlineData.MyServeIdScores);
                            int myNewScore;
                            myNewScore = GameCtrl.Instance.CalculateScore(GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitTargetServeIDList, GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitPointList, GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitForwardList, GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hit_targets_top, true, myNormalServeID_Score);
                            myNormalScoreList.Add(myNewScore);
                            // A second `CalculateScore` call with a null map. Its return value is
                            // not used.
                            GameCtrl.Instance.CalculateScore(GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitTargetServeIDList, GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitPointList, GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitForwardList, GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hit_targets_top, true, null);
                            GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearNone_DisappearAni, myNormalScoreList, myNormalServeID_Score, true);
                        }
                        else
                        {
                            // Once the answer is in, the server's own lists drive the disappear
                            // animation.
                            GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearNone_DisappearAni, OnlineData.MyScores, OnlineData.MyServeIdScores, true);
                        }

                    }
                    else
                    {
                        OppShootStates oppShootState = GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.GetOppShootState();
                        // The local prediction is used for the opponent only against a robot whose
                        // shoot state is still `Null`. In every other case the server data drives
                        // the carriers.
                        if (OnlineData.isRobot && oppShootState == OppShootStates.Null)
                        {
                            List<int> oppNormalScoreList = new List<int>(OnlineData.OppScores);
                            Dictionary<int, int> oppNormalServeID_Score = new Dictionary<int, int>(OnlineData.OppServeIdScores);
                            int oppNewScore;
                            oppNewScore = GameCtrl.Instance.CalculateScore(GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.hitTargetServeIDList, GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.hitPointList, GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.hitForwardList, GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.hit_targets_top, true, oppNormalServeID_Score);
                            oppNormalScoreList.Add(oppNewScore);
                            GameCtrl.Instance.CalculateScore(GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.hitTargetServeIDList, GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.hitPointList, GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.hitForwardList, GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.hit_targets_top, true, null);
                            GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearNone_DisappearAni, oppNormalScoreList, oppNormalServeID_Score, false);
                        }
                        else
                        {
                            GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearNone_DisappearAni, OnlineData.OppScores, OnlineData.OppServeIdScores, false);
                        }

                    }
                    return true;
	                #endregion
            }
            // Message not consumed by this state.
            return false;
        }
    }
}
