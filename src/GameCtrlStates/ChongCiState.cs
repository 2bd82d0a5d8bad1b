/*
 * Runs a timed shooting match as a sub-state machine for the game controller entity. Execute reads
 * `entity.m_sChongCiState` once per tick and moves it through its steps: target sync and UI setup,
 * a mode banner, waiting for the opponent, a Ready/GO countdown, shooting, score display,
 * time-over and game-over. Many steps only advance when one of the entity's timers ends
 * (`m_tTimeRegulator`, `m_tTimeRegulator2`, `m_tGameTimeRegulator`, `m_tTimeRegulatorScoreAnim`),
 * or when the server phase from `OnlineData.GetChongCiState()` changes. OnMessage reacts to
 * shooting, server-response and timing telegrams: it records timestamps and flags in this
 * singleton's fields and often overwrites the sub-state directly, so Execute picks up the change
 * on the next tick.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DG.Tweening;

namespace GameCtrlStates
{
    /// <summary>
    /// One shared instance serves every entity that enters it. The load and time-over fields below
    /// therefore live on the state object, not on the entity, and they keep their values from one
    /// match to the next.
    /// </summary>
    class ChongCiState : State<GameCtrlEntity>
    {
        /// <summary>
        /// Time budget, in seconds, for the opponent-ready countdown. It is measured from the
        /// moment `GC_LoadAssetFinished` arrives, and ShowGameTimeOver subtracts it again.
        /// </summary>
        private float loadWaitingTime = 3.6f;
        /// <summary>
        /// Set from `TimeManager.realtimeSinceStartup` when `GC_LoadAssetFinished` arrives. Enter
        /// never clears it, so until that message comes it holds the value from the last match, or
        /// 0.
        /// </summary>
        private float loadReceiveTime = 0;
        /// <summary>
        /// Set true only by `GC_LoadAssetFinished`. It is reset to false in the Init step just
        /// before the load-success request goes out, so a late message from an earlier match cannot
        /// count.
        /// </summary>
        private bool loadAssetSuccess = false;

        /// <summary>
        /// Time budget, in seconds, for the time-over banner. It is counted from
        /// `gameTimeOverReceiveTime` and reduced by `loadWaitingTime` in ShowGameTimeOver.
        /// </summary>
        private float gameTimeOverWaitingTime = 7f;
        /// <summary>
        /// Stamped when `GC_GameTimeEnd` arrives. It is never reset, so if ShowGameTimeOver runs
        /// without that message, the elapsed time is measured from an older stamp.
        /// </summary>
        private float gameTimeOverReceiveTime = 0;
        /// <summary>
        /// Banner duration used in place of the 1.6 s default when `OnlineData.IsFinalsChongCi()`
        /// is true.
        /// </summary>
        private float loadShootOffTime = 3.6f;
        #region Singleton
        /// <summary>
        /// Created lazily on first access through Instance. The private constructor keeps any other
        /// code from making a second copy.
        /// </summary>
        private static ChongCiState instance;
        private ChongCiState() { }

        public static ChongCiState Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ChongCiState();
                }
                return instance;
            }
        }
        #endregion
        /// <summary>
        /// Starts every entry at the Init sub-state, restarts the periodic target-update timer and
        /// clears any stored PvP response, so the first tick of Execute performs a full target and
        /// UI setup.
        /// </summary>
        public override void Enter(GameCtrlEntity entity)
        {
            entity.m_sChongCiState = ChongCiStates.Init;

            // This timer drives the target-move-time polling at the top of Execute. It starts from
            // `entity.TargetUpdateTime` on each entry.
            entity.m_tTimeForUpdateTarget.ResetPeriodTime(entity.TargetUpdateTime);

            // Clears PvP replies from a previous state, so that WaitingShowScore does not read an
            // old answer for `transIdForPvp`.
            entity.ClearPvpResponse();
        }

        /// <summary>
        /// Called every tick. It first handles target polling, which runs in every sub-state, then
        /// runs exactly one case of the sub-state switch. Cases that only change the sub-state let
        /// the next step run on the following tick.
        /// </summary>
        public override void Execute(GameCtrlEntity entity)
        {
            // The request is sent whenever the period ends, whatever the sub-state, including
            // GameOver. ReEnableRegulator is called before the request so the next period starts
            // right away.
            if (entity.m_tTimeForUpdateTarget.IsTimeEnd())
            {
                entity.m_tTimeForUpdateTarget.ReEnableRegulator();
                NetMgr.Instance.TargetMoveTimeRequest();
            }

            // Most cases either do a one-shot action and move on, or wait on a timer or server
            // phase. The Show* / Showing* pairs follow this pattern: Show* starts the UI and the
            // timer, and Showing* waits for the timer to end.
            switch (entity.m_sChongCiState)
            {
                // One-shot setup. It syncs both players' targets with the server lists, forces
                // each side's carriers to match their current scores (the `true`/`false` argument
                // picks my side or the opponent's), recomputes distances, then shows the match UI.
                case ChongCiStates.Init:
                    {
                        GamePlayingCtrl.Instance.targetManage.SynchroServeTarget(OnlineData.GetMyTargetsList(), OnlineData.GetOppTargetsList());
                        GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearEnfore_DisappearEnforce,
                            OnlineData.MyScores, OnlineData.MyServeIdScores, true);
                        GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearEnfore_DisappearEnforce,
                            OnlineData.OppScores, OnlineData.OppServeIdScores, false);
                        GamePlayingCtrl.Instance.targetManage.UpdateTargetDistance();

                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChongCi_Show, null);
                        // Reset before the request is sent. That way only a `GC_LoadAssetFinished`
                        // that arrives after this point can set the flag.
                        loadAssetSuccess = false;
                        NetMgr.Instance.LoadAssetSuccessRequest();
                        entity.m_sChongCiState = ChongCiStates.ShowGameMode;
                    }
                    break;

                // Starts the mode banner and a countdown, collects every arrow, resumes target
                // movement, puts my player into its pre-shoot state and parks the opponent in
                // WaitingOpp. JudgeState sends the flow back here whenever the server is still in
                // WaitingBegin.
                case ChongCiStates.ShowGameMode:
                    {
                        UI_Manage.Instance.uiChongCiCreator.ShowGameMode();
                        // The countdown total is 15 s in finals and 45 s otherwise. The same pair
                        // of values is used again in JudgeState when play begins.
                        int cost_time = (OnlineData.IsFinalsChongCi() ? 15 : 45);
                        UI_Manage.Instance.uiChongCiCreator.CloseSumTimeLeft(true, cost_time, cost_time, OnlineNormalState.Null);
                        GamePlayingCtrl.Instance.arrowCtrl.CollectAllArrows();
                        GamePlayingCtrl.Instance.targetManage.ResumeMove();
                        MessageDispatcher.Instance.DispatchMsg(entity.ID(), GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.ID(),
                                            FSMMessageType.P_BeforeShoot);
                        GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.WaitingOpp);
                        // Sets how long the banner stays up before ShowingGameMode looks at the
                        // server phase: 3.6 s (`loadShootOffTime`) in finals, 1.6 s otherwise.
                        if (OnlineData.IsFinalsChongCi())
                            entity.m_tTimeRegulator.ResetPeriodTime(this.loadShootOffTime);
                        else
                            entity.m_tTimeRegulator.ResetPeriodTime(1.6f);
                        entity.m_sChongCiState = ChongCiStates.ShowingGameMode;

                        // The second argument to UpdateScore is true only while the server phase
                        // is something other than GamePlaying. In every other call in this state
                        // it is false.
                        OnlineData.ChongCiStates online_state = OnlineData.GetChongCiState();
                        if (online_state == OnlineData.ChongCiStates.GamePlaying)
                        {
                            UI_Manage.Instance.uiChongCiCreator.UpdateScore(GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.standPart, false,UpdatePlayerScore.All);
                        }
                        else
                        {
                            UI_Manage.Instance.uiChongCiCreator.UpdateScore(GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.standPart, true,UpdatePlayerScore.All);
                        }
                    }
                    break;

                case ChongCiStates.ShowingGameMode:
                    {
                        // Waits for the banner timer, then branches on the server phase. If play
                        // has already started or finished, the countdown is skipped and JudgeState
                        // takes over.
                        if (entity.m_tTimeRegulator.IsTimeEnd())
                        {
                            OnlineData.ChongCiStates online_state = OnlineData.GetChongCiState();
                            if (online_state == OnlineData.ChongCiStates.WaitingBegin)
                            {
                                // In non-finals, both branches go to WaitingBegin_WaitingOpp. The
                                // waiting-for-opponent hint is shown only if the load-finished
                                // message has not arrived yet.
                                if (!OnlineData.IsFinalsChongCi())
                                {
                                    if (!loadAssetSuccess)
                                    {
                                        UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.ShowWaitingOpp();
                                        entity.m_sChongCiState = ChongCiStates.WaitingBegin_WaitingOpp;
                                    }
                                    else
                                    {
                                        entity.m_sChongCiState = ChongCiStates.WaitingBegin_WaitingOpp;
                                    }
                                }
                                else
                                {
                                    // In finals, the opponent wait is skipped and the flow goes
                                    // straight to ShowReady with its timer reset to -1.
                                    entity.m_tTimeRegulator.ResetPeriodTime(-1f);
                                    entity.m_sChongCiState = ChongCiStates.ShowReady;
                                }
                            }
                            else
                            {
                                UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.Hide();
                                entity.m_sChongCiState = ChongCiStates.JudgeState;
                            }
                        }
                    }
                    break;

                // Polls each tick. Once the load-finished message has arrived, it starts the Ready
                // countdown. Until then, it abandons the wait and goes to JudgeState if the server
                // leaves WaitingBegin.
                case ChongCiStates.WaitingBegin_WaitingOpp:
                    {
                        if (loadAssetSuccess)
                        {
                            // Delay before Ready equals 3.6 s minus the time since the load
                            // message, minus 2 s. Example: if the message arrived 0.5 s ago, 3.6 −
                            // 0.5 − 2 = 1.1 s.
                            entity.m_tTimeRegulator.ResetPeriodTime(loadWaitingTime - (TimeManager.realtimeSinceStartup - loadReceiveTime) - 2f);
                            entity.m_sChongCiState = ChongCiStates.ShowReady;
                        }
                        else
                        {
                            OnlineData.ChongCiStates online_state = OnlineData.GetChongCiState();
                            if (online_state != OnlineData.ChongCiStates.WaitingBegin)
                            {
                                UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.Hide();
                                entity.m_sChongCiState = ChongCiStates.JudgeState;
                            }
                        }
                    }
                    break;

                // Once the delay ends, it shows the Ready hint and gives it 1 s before GO.
                case ChongCiStates.ShowReady:
                    {
                        if (entity.m_tTimeRegulator.IsTimeEnd())
                        {
                            UI_Manage.Instance.uiChongCiCreator.ShowMiddleHints(FightingHintType.Ready, 100f);
                            entity.m_tTimeRegulator.ResetPeriodTime(1f);
                            entity.m_sChongCiState = ChongCiStates.ShowingReady;
                        }
                    }
                    break;

                case ChongCiStates.ShowingReady:
                    {
                        if (entity.m_tTimeRegulator.IsTimeEnd())
                        {
                            entity.m_sChongCiState = ChongCiStates.ShowGo;
                        }
                    }
                    break;

                // GO is shown for 1 s. After that, WaitingBegin keeps polling until the server
                // reports a new phase.
                case ChongCiStates.ShowGo:
                    {
                        UI_Manage.Instance.uiChongCiCreator.ShowMiddleHints(FightingHintType.GO, 1f);
                        entity.m_tTimeRegulator.ResetPeriodTime(1f);
                        entity.m_sChongCiState = ChongCiStates.ShowingGo;
                    }
                    break;

                case ChongCiStates.ShowingGo:
                    {
                        if (entity.m_tTimeRegulator.IsTimeEnd())
                        {
                            entity.m_sChongCiState = ChongCiStates.WaitingBegin;
                        }
                    }
                    break;

                // Leaves the countdown only when the server phase changes. JudgeState then decides
                // what that change means.
                case ChongCiStates.WaitingBegin:
                    {
                        OnlineData.ChongCiStates online_state = OnlineData.GetChongCiState();
                        if (online_state != OnlineData.ChongCiStates.WaitingBegin)
                        {
                            entity.m_sChongCiState = ChongCiStates.JudgeState;
                        }
                    }
                    break;

                // Central dispatcher driven by the server phase. If the phase is still
                // WaitingBegin, it starts over from ShowGameMode. If play has begun, it starts
                // shooting. If play has finished, it starts waiting for the game-over reply. For
                // any other phase the sub-state stays the same, so the check repeats on the next
                // tick.
                case ChongCiStates.JudgeState:
                    {
                        switch (OnlineData.GetChongCiState())
                        {
                            case OnlineData.ChongCiStates.WaitingBegin:
                                {
                                    entity.m_sChongCiState = ChongCiStates.ShowGameMode;
                                }
                                break;

                            // Start of play. It resumes targets, enters GameShooting, syncs the
                            // match clock and the wind display, and sets my player to Shooting and
                            // the opponent to OppShooting.
                            case OnlineData.ChongCiStates.GamePlaying:
                                {
                                    GamePlayingCtrl.Instance.targetManage.ResumeMove();
                                    entity.m_sChongCiState = ChongCiStates.GameShooting;

                                    // 重置总的时间
                                    {
                                        int onlineTime = (OnlineData.IsFinalsChongCi() ? 15 : 45);
                                        // The clock is capped at the mode's total and otherwise
                                        // takes the value from `GameCtrlEntity.GetTimeLeft()`
                                        // minus 1 s. Example: in the 45 s mode with 30 s left,
                                        // curTime is min(45, 29) = 29.
                                        float curTime = Mathf.Min(onlineTime, GameCtrlEntity.GetTimeLeft() - 1f);
                                        UI_Manage.Instance.uiChongCiCreator.ResetSumTimeLeft(onlineTime, curTime, OnlineNormalState.Null);
                                        // 立即更新风向
                                        UI_Manage.Instance.uiChongCiCreator.UpdateWind();

                                        // The shooting clock is checked in GameShooting, using the
                                        // same value the UI counts down from.
                                        entity.m_tGameTimeRegulator.ResetPeriodTime(curTime);
                                    }
                                    GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.Shooting);
                                    GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.OppShooting);
                                }
                                break;

                            // The waiting timer here is 5 s. `GC_UpdateGameState` uses 1 s for the
                            // same step. Both start a 0.5 s minimum delay on `m_tTimeRegulator2`.
                            case OnlineData.ChongCiStates.GameFinished:
                                {
                                    UI_Manage.Instance.uiChongCiCreator.UpdateScore(GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.standPart, false,UpdatePlayerScore.All);
                                    entity.m_tTimeRegulator.ResetPeriodTime(5.0f);
                                    entity.m_tTimeRegulator2.ResetPeriodTime(0.5f);
                                    entity.m_sChongCiState = ChongCiStates.WaitingGameOver;
                                }
                                break;
                        }
                    }
                    break;

                // While shooting, only the match clock is checked here. Shots go through the
                // `GC_MyShooting` / `GC_MyShootingFinsh` messages, which move the sub-state to
                // WaitingShowScore.
                case ChongCiStates.GameShooting:
                    {
                        if (entity.m_tGameTimeRegulator.IsTimeEnd())
                        {
                            // Disabled as soon as it ends, so this block acts on a single expiry.
                            entity.m_tGameTimeRegulator.DisableRegulator();

                            // With a robot opponent, the opponent is stopped as soon as the clock
                            // ends.
                            if (OnlineData.isRobot)
                            {
                                GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.WaitingOpp);
                            }
                            // In this case the sub-state is GameShooting, so the second clause
                            // passes only when my shoot online state is Null. In other words, my
                            // player is parked in WaitingOpp only if no shot is in flight.
                            if (IsGameStateOvering(entity) == false &&
                                (entity.m_sChongCiState != ChongCiStates.GameShooting ||
                                GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.GetMyShootOnlineState() == MyShootOnlineStates.Null))
                            {
                                GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.WaitingOpp);
                            }
                        }
                    }
                    break;

                // Waits for the server reply to my shot, matched by my player's `transIdForPvp`.
                // An error sends the flow straight to JudgeState. With no answer, it waits for the
                // 1 s timer set by `GC_MyShootingFinsh` before giving up.
                case ChongCiStates.WaitingShowScore:
                    {
                        switch (entity.GetPvpResponseState(GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.transIdForPvp))
                        {
                            // On success, it starts two timers: the total time before the next
                            // turn, and a shorter delay for the score animation.
                            case GameCtrlEntity.PvpResState.AnswerOk:
                                {
                                    UI_Manage.Instance.uiChongCiCreator.ShowMyCurScore();
                                    entity.m_tTimeRegulator.ResetPeriodTime(GameParam.SCORE_NEXT_TURN_TIME);
                                    entity.m_tTimeRegulatorScoreAnim.ResetPeriodTime(GameParam.SCORE_ANIM_TIME);
                                    entity.m_sChongCiState = ChongCiStates.ShowingScore;
                                }
                                break;

                            // Both the error and timeout paths hand control to JudgeState, which
                            // picks the next step from the current server phase, and show a 3 s
                            // hint.
                            case GameCtrlEntity.PvpResState.AnswerError:
                                {
                                    entity.m_sChongCiState = ChongCiStates.JudgeState;
                                    UI_Manage.Instance.uiCommon.uiWordsHints.Show(WordsHints.HintsType.pvp_shoot_error, 3f);
                                }
                                break;

                            case GameCtrlEntity.PvpResState.NoAnswer:
                                {
                                    if (entity.m_tTimeRegulator.IsTimeEnd())
                                    {
                                        entity.m_sChongCiState = ChongCiStates.JudgeState;
                                        UI_Manage.Instance.uiCommon.uiWordsHints.Show(WordsHints.HintsType.pvp_time_out, 3f);
                                    }
                                }
                                break;
                        }
                    }
                    break;

                // Two independent timers. The score-animation timer refreshes my score once and is
                // disabled once it has fired. The next-turn timer then decides whether to shoot
                // again or to show time-over.
                case ChongCiStates.ShowingScore:
                    {
                        if (entity.m_tTimeRegulatorScoreAnim.IsTimeEnd())
                        {
                            entity.m_tTimeRegulatorScoreAnim.DisableRegulator();
                            UI_Manage.Instance.uiChongCiCreator.UpdateScore(GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.standPart, false,UpdatePlayerScore.My);
                        }
                        if (entity.m_tTimeRegulator.IsTimeEnd())
                        {
                            switch (OnlineData.GetChongCiState())
                            {
                                // If the server has gone back to WaitingBegin or has finished, the
                                // round is over and the time-over banner is shown.
                                case OnlineData.ChongCiStates.WaitingBegin:
                                    {
                                        entity.m_sChongCiState = ChongCiStates.ShowGameTimeOver;
                                    }
                                    break;

                                // Still playing: it returns to GameShooting, tells my player to
                                // reshoot, and refreshes my carriers with the appear animation.
                                case OnlineData.ChongCiStates.GamePlaying:
                                    {
                                        entity.m_sChongCiState = ChongCiStates.GameShooting;

                                        MessageDispatcher.Instance.DispatchMsg(entity.ID(),
                                                            GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.ID(), FSMMessageType.P_Reshoot);

                                        GamePlayingCtrl.Instance.targetManage.ResumeMove();
                                        GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearAni_DisappearEnforce,
                                                OnlineData.MyScores, OnlineData.MyServeIdScores, true);
                                        GamePlayingCtrl.Instance.targetManage.UpdateTargetDistance();
                                    }
                                    break;

                                case OnlineData.ChongCiStates.GameFinished:
                                    {
                                        entity.m_sChongCiState = ChongCiStates.ShowGameTimeOver;
                                    }
                                    break;
                            }
                        }
                    }
                    break;

                // One-shot banner. It parks my player, refreshes all scores and shows the Finish
                // hint for a duration computed below, then ShowingGameTimeOver sends the flow to
                // JudgeState.
                case ChongCiStates.ShowGameTimeOver:
                    {
                        GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.WaitingOpp);
                        UI_Manage.Instance.uiChongCiCreator.UpdateScore(GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.standPart, false,UpdatePlayerScore.All);

                        // Banner time is 7 s minus the time since `GC_GameTimeEnd`, minus 3.6 s.
                        // Example: if time-end arrived 1 s ago, 7 − 1 − 3.6 = 2.4 s.
                        float cost_time = this.gameTimeOverWaitingTime - (TimeManager.realtimeSinceStartup - this.gameTimeOverReceiveTime) - this.loadWaitingTime;
                        // Once the server phase is GameFinished, the computed duration is replaced
                        // with a fixed 1.6 s.
                        if (OnlineData.GetChongCiState() == OnlineData.ChongCiStates.GameFinished)
                            cost_time = 1.6f;
                        UI_Manage.Instance.uiChongCiCreator.ShowMiddleHints(FightingHintType.Finish, cost_time);
                        entity.m_tTimeRegulator.ResetPeriodTime(cost_time);
                        entity.m_sChongCiState = ChongCiStates.ShowingGameTimeOver;
                    }
                    break;

                case ChongCiStates.ShowingGameTimeOver:
                    {
                        if (entity.m_tTimeRegulator.IsTimeEnd())
                        {
                            entity.m_sChongCiState = ChongCiStates.JudgeState;
                        }
                    }
                    break;

                // Waits at least the 0.5 s on `m_tTimeRegulator2`. After that, if a game-over
                // reply exists it hides the match UI and shows the result. Otherwise it keeps
                // waiting until `m_tTimeRegulator` ends, then falls back to GameOverImmediately.
                case ChongCiStates.WaitingGameOver:
                    {
                        if (entity.m_tTimeRegulator2.IsTimeEnd())
                        {
                            // The result screen is built from `OnlineData.ccGameOverResponse`, so
                            // it only opens once that reply is set.
                            if (OnlineData.ccGameOverResponse != null)
                            {
                                entity.m_sChongCiState = ChongCiStates.GameOver;
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChongCi_Hide, null);
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameOver_Show, entity.GetUIGameOverParam(OnlineData.ccGameOverResponse));
                            }
                            else
                            {
                                if (entity.m_tTimeRegulator.IsTimeEnd())
                                {
                                    entity.m_tTimeRegulator.DisableRegulator();
                                    entity.m_sChongCiState = ChongCiStates.GameOverImmediately;
                                }
                            }
                        }
                    }
                    break;

                // Fallback when no result arrives: it loads the UI scene with
                // `from_game_over_normal` and then rests in GameOver.
                case ChongCiStates.GameOverImmediately:
                    {
                        GameCtrl.LoadUIScene(EnterUIState.from_game_over_normal);
                        entity.m_sChongCiState = ChongCiStates.GameOver;
                    }
                    break;

                // Terminal sub-state. Execute does nothing here apart from the target polling at
                // the top.
                case ChongCiStates.GameOver:
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// Nothing is torn down on exit. The singleton fields and the entity's timers keep their
        /// values.
        /// </summary>
        public override void Exit(GameCtrlEntity entity)
        {
        }

        /// <summary>
        /// Returns true for every telegram it handles, except `GC_LoadAssetFinished`, which breaks
        /// out of the switch and so returns false, like any telegram not listed. Several cases set
        /// `m_sChongCiState` directly, overriding whatever step Execute was in.
        /// </summary>
        public override bool OnMessage(GameCtrlEntity entity, Telegram telegram)
        {
            switch (telegram.msg)
            {
                case FSMMessageType.GC_MyAimming:
                    {
                        // DO NOTHING
                        return true;
                    }

                // Sends my shot to the server and stores the returned transaction id on my player.
                // WaitingShowScore later uses that id to find the reply.
                case FSMMessageType.GC_MyShooting:
                    {
                        ShootingTarget target = (ShootingTarget)telegram.extraInfo;
                        GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.transIdForPvp = NetMgr.Instance.PvpRequest(target, -1L);
                        return true;
                    }

                // When my shot finishes, it starts the 1 s reply timeout and switches to
                // WaitingShowScore.
                case FSMMessageType.GC_MyShootingFinsh:
                    {
                        entity.m_tTimeRegulator.ResetPeriodTime(1.0f);
                        entity.m_sChongCiState = ChongCiStates.WaitingShowScore;
                        return true;
                    }

                case FSMMessageType.GC_OppAimming:
                    {
                        return true;
                    }

                // When the opponent's shot finishes, it refreshes the opponent's score, tells the
                // opponent to reshoot and replays the opponent's carriers with the appear
                // animation.
                case FSMMessageType.GC_OppShootingFinsh:
                    {
                        UI_Manage.Instance.uiChongCiCreator.UpdateScore(GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.standPart, false ,UpdatePlayerScore.Opp);

                        MessageDispatcher.Instance.DispatchMsg(entity.ID(),
                                            GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.ID(), FSMMessageType.P_Reshoot);

                        GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearAni_DisappearEnforce,
                            OnlineData.OppScores, OnlineData.OppServeIdScores, false);
                        GamePlayingCtrl.Instance.targetManage.UpdateTargetDistance();
                        return true;
                    }

                // The opponent's shot is sent the same way as mine, and the transaction id is
                // stored on the opponent's entity.
                case FSMMessageType.GC_OppShooting_SendMessage:
                    {
                        ShootingTarget target = (ShootingTarget)telegram.extraInfo;
                        GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.transIdForPvp = NetMgr.Instance.PvpRequest(target, -1L);
                        return true;
                    }

                case FSMMessageType.GC_OppShooting_NoMessage:
                    {
                        return true;
                    }

                // Handles a PvP reply. The reply is forwarded to whichever player made the shot.
                case FSMMessageType.GC_PvpResponse:
                    {
                        Debug.Log(" ChongCiStates  FSMMessageType.GC_PvpResponse::     ");
                        // Scores and targets are refreshed here only for my shot, and only when my
                        // shoot state is not ShootBeforeResponse.
                        if (OnlineData.ccPvpResponse != null &&
                            OnlineData.ccPvpResponse.IsMyShoot &&
                            GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.GetMyShootOnlineState() != MyShootOnlineStates.ShootBeforeResponse)
                        {
                            UI_Manage.Instance.uiChongCiCreator.ShowMyCurScore();
                            UI_Manage.Instance.uiChongCiCreator.UpdateScore(GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.standPart, false,UpdatePlayerScore.All);
                            GamePlayingCtrl.Instance.targetManage.SynchroServeTarget(OnlineData.GetMyTargetsList(), OnlineData.GetOppTargetsList());
                            GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearEnfore_DisappearEnforce,
                                OnlineData.MyScores, OnlineData.MyServeIdScores, true);
                            GamePlayingCtrl.Instance.targetManage.UpdateTargetDistance();
                        }

                        // If the reply is null, nothing is forwarded, but the message still counts
                        // as handled.
                        if (OnlineData.ccPvpResponse != null)
                        {
                            if (OnlineData.ccPvpResponse.IsMyShoot)
                            {
                                MessageDispatcher.Instance.DispatchMsg(entity.ID(), GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.ID(),
                                                        FSMMessageType.P_PvpResponse);
                            }
                            else
                            {
                                MessageDispatcher.Instance.DispatchMsg(entity.ID(), GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.ID(),
                                                        FSMMessageType.P_PvpResponse);
                            }
                        }
                        return true;
                    }

                // The server phase has changed. It hides the hint, then either goes back to
                // JudgeState (still playing) or moves toward game over.
                case FSMMessageType.GC_UpdateGameState:
                    {
                        UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.Hide();
                        if (OnlineData.ccGameStatesResponse.IsPlaying)
                        {
                            // The timer is reset to -1 before JudgeState.
                            entity.m_tTimeRegulator.ResetPeriodTime(-1f);
                            entity.m_sChongCiState = ChongCiStates.JudgeState;
                        }
                        else
                        {
                            // If a result already exists and the flow is not yet in an end step,
                            // it waits 0.5 s to 1 s in WaitingGameOver. If the flow is already in
                            // WaitingGameOver, GameOverImmediately or GameOver, it is left alone
                            // so timers and the scene load are not restarted.
                            if (OnlineData.ccGameOverResponse != null)
                            {
                                if (entity.m_sChongCiState == ChongCiStates.WaitingGameOver
                                    || entity.m_sChongCiState == ChongCiStates.GameOverImmediately
                                    || entity.m_sChongCiState == ChongCiStates.GameOver
                                    )
                                {
                                }
                                else
                                {
                                    UI_Manage.Instance.uiChongCiCreator.UpdateScore(GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.standPart, false,UpdatePlayerScore.All);
                                    entity.m_tTimeRegulator.ResetPeriodTime(1f);
                                    entity.m_tTimeRegulator2.ResetPeriodTime(0.5f);
                                    entity.m_sChongCiState = ChongCiStates.WaitingGameOver;
                                }
                            }
                            else
                            {
                                // No result yet: it goes straight to the scene-load fallback.
                                entity.m_sChongCiState = ChongCiStates.GameOverImmediately;
                            }
                        }
                        return true;
                    }

                // Records when loading finished. WaitingBegin_WaitingOpp uses this time to size
                // the Ready delay.
                case FSMMessageType.GC_LoadAssetFinished:
                    {
                        loadReceiveTime = TimeManager.realtimeSinceStartup;
                        loadAssetSuccess = true;
                    }
                    break;

                // At the start of timed play, all targets are recovered and all arrows are
                // collected.
                case FSMMessageType.GC_GameTimeBegin:
                    {
                        GamePlayingCtrl.Instance.targetManage.RecoverAllTarget();
                        GamePlayingCtrl.Instance.arrowCtrl.CollectAllArrows();
                    }
                    return true;

                // Match clock ended on the server. It stamps the time, clears
                // `OnlineData.ccGameTimeBegin` and parks the opponent.
                case FSMMessageType.GC_GameTimeEnd:
                    {
                        Debug.Log("************************FSMMessageType.GC_GameTimeEnd.");

                        gameTimeOverReceiveTime = TimeManager.realtimeSinceStartup;
                        OnlineData.ccGameTimeBegin = null;
                        GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.WaitingOpp);

                        // Shows time-over unless the flow is already in an end or score step. It
                        // also skips the switch while my shot in GameShooting has reached
                        // ShootAfterResponse; that shot then finishes through the score steps, and
                        // ShowingScore routes onward from there.
                        if (IsGameStateOvering(entity) == false &&
                            (entity.m_sChongCiState != ChongCiStates.GameShooting ||
                            GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.GetMyShootOnlineState() != MyShootOnlineStates.ShootAfterResponse))
                        {
                            entity.m_sChongCiState = ChongCiStates.ShowGameTimeOver;
                        }
                    }
                    return true;

                // Same guard as `GC_GameTimeEnd`, but the flow goes to JudgeState, which chooses
                // WaitingGameOver once the server reports GameFinished.
                case FSMMessageType.GC_GameOverResponse:
                    {
                        Debug.Log("**************************FSMMessageType.GC_GameOverResponse.");
                        Debug.Log(TimeManager.realtimeSinceStartup.ToString());

                        GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.WaitingOpp);
                        OnlineData.ccGameTimeBegin = null;
                        if (IsGameStateOvering(entity) == false &&
                            (entity.m_sChongCiState != ChongCiStates.GameShooting ||
                            GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.GetMyShootOnlineState() != MyShootOnlineStates.ShootAfterResponse))
                        {
                            entity.m_sChongCiState = ChongCiStates.JudgeState;
                        }
                    }
                    return true;

                // An arrow landed. `extraInfo` is a bool that tells whether the arrow is mine.
                // Before the server replies, the carriers are updated from a score computed
                // locally; after that, from the stored server scores.
                case FSMMessageType.GC_ArrowArriveTarget:
                    {
                        bool is_my_arrow = (bool)telegram.extraInfo;
                        if (is_my_arrow)
                        {
                            MyShootOnlineStates state = GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.GetMyShootOnlineState();
                            // If the shot is still awaiting the server reply, the new score is
                            // computed locally from my player's hit lists and added to a copy of
                            // the score history.
                            if (state == MyShootOnlineStates.ShootBeforeResponse)
                            {
                                // 通过计算获取本地箭箭所有中靶的分数
                                List<int> my_scores = new List<int>(OnlineData.MyScores);
                                // Copies are passed in, so adding the local score and filling the
                                // dictionary never change `OnlineData.MyScores` or
                                // `OnlineData.MyServeIdScores`.
                                Dictionary<int, int> my_server_id_scores = new Dictionary<int, int>(OnlineData.MyServeIdScores);
                                int score = GameCtrl.Instance.CalculateScore(GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitTargetServeIDList,
                                                                GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitPointList,
                                                                GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitForwardList,
                                                                GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hit_targets_top,
                                                                true, my_server_id_scores);
                                my_scores.Add(score);
                                GameCtrl.Instance.CalculateScore(GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitTargetServeIDList,
                                                                GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitPointList,
                                                                GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitForwardList,
                                                                GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hit_targets_top,
                                                                 true, null);
                                // The carriers show only the disappear animation, using the list
                                // that already includes the predicted score.
                                GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearNone_DisappearAni,
                                                            my_scores, my_server_id_scores, true);
                            }
                            else
                            {
                                // 显示的是上一次的分数
                                GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearNone_DisappearAni,
                                                            OnlineData.MyScores, OnlineData.MyServeIdScores, true);
                            }
                        }
                        else
                        {
                            // Local prediction for the opponent happens only with a robot
                            // opponent. Otherwise the opponent's carriers use the server scores.
                            OppShootStates state = GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.GetOppShootState();
                            if (OnlineData.isRobot && state == OppShootStates.ShootBeforeResponse)
                            {
                                List<int> opp_scores = new List<int>(OnlineData.OppScores);
                                Dictionary<int, int> opp_server_id_scores = new Dictionary<int, int>(OnlineData.OppServeIdScores);
                                int score = GameCtrl.Instance.CalculateScore(GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.hitTargetServeIDList,
                                                                GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.hitPointList,
                                                                GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.hitForwardList,
                                                                GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.hit_targets_top,
                                                                true, opp_server_id_scores);
                                opp_scores.Add(score);
                                GameCtrl.Instance.CalculateScore(GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.hitTargetServeIDList,
                                                                GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.hitPointList,
                                                                GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.hitForwardList,
                                                                GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.hit_targets_top,
                                                                 true, null);
                                GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearNone_DisappearAni,
                                                            opp_scores, opp_server_id_scores, false);
                            }
                            else
                            {
                                GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearNone_DisappearAni,
                                                            OnlineData.OppScores, OnlineData.OppServeIdScores, false);
                            }
                        }
                    }
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True while the flow is showing a score, showing time-over or ending the game. The
        /// time-end and game-over messages check it so they do not interrupt these steps.
        /// </summary>
        public bool IsGameStateOvering(GameCtrlEntity entity)
        {
            if (entity.m_sChongCiState == ChongCiStates.WaitingShowScore
                || entity.m_sChongCiState == ChongCiStates.ShowingScore
                || entity.m_sChongCiState == ChongCiStates.ShowGameTimeOver
                || entity.m_sChongCiState == ChongCiStates.ShowingGameTimeOver
                || entity.m_sChongCiState == ChongCiStates.WaitingGameOver
                || entity.m_sChongCiState == ChongCiStates.GameOverImmediately
                || entity.m_sChongCiState == ChongCiStates.GameOver
                )
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
