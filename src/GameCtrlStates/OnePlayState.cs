/*
 * Runs a single-player round as one state of a GameCtrlEntity state machine, with its own
 * sub-state held in entity.m_sOnePlayerState. Execute is called repeatedly and moves that
 * sub-state through a countdown, a loop of shots and scores, and a finish with an optional offer
 * to buy more arrows or time. Each step waits on entity.m_tTimeRegulator before moving on.
 * OnMessage takes telegrams from the player and the game clock: a finished shot hands control to
 * the score steps, and the end of game time can jump straight to the finish. Enter must run first
 * so the sub-state starts at Init, and OfflineData holds the scores, rounds and game-over checks.
 */
using UnityEngine;

namespace GameCtrlStates
{
    /// <summary>
    /// Holds no per-entity data, so one shared instance can serve any GameCtrlEntity; all progress
    /// lives on the entity itself.
    /// </summary>
    class OnePlayState : State<GameCtrlEntity>
    {
        /// <summary>
        /// Created on first read of Instance; the private constructor keeps other code from making
        /// more instances.
        /// </summary>
        private static OnePlayState instance;

        private OnePlayState() { }

        public static OnePlayState Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new OnePlayState();
                }
                return instance;
            }
        }

        /// <summary>
        /// Resetting to Init makes every entry replay the full intro, and ClearPvpResponse is
        /// called before any new shot is sent.
        /// </summary>
        public override void Enter(GameCtrlEntity entity)
        {
            entity.m_sOnePlayerState = OnePlayStates.Init;
            entity.ClearPvpResponse();
        }

        public override void Execute(GameCtrlEntity entity)
        {
            switch (entity.m_sOnePlayerState)
            {
                // Init runs for a single tick. It clears offline data and touch input, starts the
                // camera move, shows the single-player UI, puts the player in BeforeShoot and
                // places the targets at once.
                case OnePlayStates.Init:
                    OfflineData.ClearData();
                    GamePlayingCtrl.Instance.camCtrl.SetCamState(CamCtrl.CamCtrlStates.CamMoveAni, entity.GetCamMoveAniParm(true, 1.6f));
                    InputPool.ClearTouch();
                    UI_ScreenTouch.ClearTouch();
                    entity.m_tTimeRegulator.ResetPeriodTime(-1);
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Single_Show, null);
                    entity.m_sOnePlayerState = OnePlayStates.ReadyToShowReady;
                    GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.BeforeShoot);
                    // This 1-second period is the delay before Ready appears.
                    entity.m_tTimeRegulator.ResetPeriodTime(1f);
                    GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearEnfore_DisappearEnforce, OfflineData.ScoresList, OfflineData.ServeIdScores, true);
                    GamePlayingCtrl.Instance.targetManage.UpdateTargetDistance();
                    break;
                // Intro timeline: Ready appears after 1 s, GO appears 1.5 s later, and targets
                // start moving 1 s after that.
                case OnePlayStates.ReadyToShowReady:
                    if (entity.m_tTimeRegulator.IsTimeEnd())
                    {
                        UI_Manage.Instance.uiSingleCreator.ShowReady();
                        entity.m_tTimeRegulator.ResetPeriodTime(1.5f);
                        entity.m_sOnePlayerState = OnePlayStates.ShowingReady;
                    }
                    break;
                case OnePlayStates.ShowingReady:
                    if (entity.m_tTimeRegulator.IsTimeEnd())
                    {
                        UI_Manage.Instance.uiSingleCreator.ShowGO();
                        entity.m_tTimeRegulator.ResetPeriodTime(1f);
                        entity.m_sOnePlayerState = OnePlayStates.ShowingGo;
                    }
                    break;
                // The timer is not reset here, so ShowingGoing tests the same period that has just
                // ended.
                case OnePlayStates.ShowingGo:
                    if (entity.m_tTimeRegulator.IsTimeEnd())
                    {
                        entity.m_sOnePlayerState = OnePlayStates.ShowingGoing;
                        GamePlayingCtrl.Instance.targetManage.ResetMove();
                    }
                    break;
                case OnePlayStates.ShowingGoing:
                    if (entity.m_tTimeRegulator.IsTimeEnd())
                    {
                        entity.m_sOnePlayerState = OnePlayStates.ReadyToShoot;
                        // A zero period is set before ReadyToShoot tests the timer, so the first
                        // shot is not held back by an extra wait.
                        entity.m_tTimeRegulator.ResetPeriodTime(0f);
                        UI_Manage.Instance.uiSingleCreator.SetTimeEnable(true);
                    }
                    break;
                // Each shot starts here. If the game is already over, the player gets P_Init and
                // the finish begins. Otherwise targets appear with animation, start moving again,
                // the wind is updated, and the player is set to Shooting.
                case OnePlayStates.ReadyToShoot:
                    if (entity.m_tTimeRegulator.IsTimeEnd())
                    {
                        if (OfflineData.IsGameOver(GameCtrlData.levelID))
                        {
                            MessageDispatcher.Instance.DispatchMsg(entity.ID(), GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.ID(), FSMMessageType.P_Init);
                            entity.m_sOnePlayerState = OnePlayStates.ReadyToShowFinish;
                            return;
                        }
                        GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearAni_DisappearEnforce, OfflineData.ScoresList, OfflineData.ServeIdScores, true);
                        GamePlayingCtrl.Instance.targetManage.UpdateTargetDistance();
                        GamePlayingCtrl.Instance.targetManage.ResumeMove();
                        OfflineData.UpdateWind(GameCtrlData.levelID);
                        UI_Manage.Instance.uiSingleCreator.UpdateWind();
                        GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.Shooting);
                        entity.m_sOnePlayerState = OnePlayStates.PlayerShooting;
                    }
                    break;
                // These states do nothing here. PlayerShooting is left only when OnMessage
                // receives GC_MyShootingFinsh.
                case OnePlayStates.PlayerShooting:
                    break;
                case OnePlayStates.AfterShoot:
                    break;
                // Runs once per shot and starts two timers: m_tTimeRegulator for the next turn and
                // m_tTimeRegulatorScoreAnim for refreshing the score total.
                case OnePlayStates.ReadyToShowScore:
                    int cur_score = OfflineData.GetLastScore();
                    UI_Manage.Instance.uiSingleCreator.ShowCurScore(cur_score);
                    entity.m_tTimeRegulator.ResetPeriodTime(GameParam.SCORE_NEXT_TURN_TIME);
                    entity.m_tTimeRegulatorScoreAnim.ResetPeriodTime(GameParam.SCORE_ANIM_TIME);
                    entity.m_sOnePlayerState = OnePlayStates.ShowScoreing;
                    break;
                case OnePlayStates.ShowScoreing:
                    // The score timer is disabled right after it fires, before the total is
                    // refreshed.
                    if (entity.m_tTimeRegulatorScoreAnim.IsTimeEnd())
                    {
                        entity.m_tTimeRegulatorScoreAnim.DisableRegulator();
                        UI_Manage.Instance.uiSingleCreator.UpdateScore(GameCtrlData.levelID);
                    }
                    if (entity.m_tTimeRegulator.IsTimeEnd())
                    {
                        // The round is advanced before the game-over check, so the check judges
                        // the round count after this shot.
                        OfflineData.SetNextRound();
                        if (OfflineData.IsGameOver(GameCtrlData.levelID))
                        {
                            MessageDispatcher.Instance.DispatchMsg(entity.ID(), GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.ID(), FSMMessageType.P_Init);
                            entity.m_sOnePlayerState = OnePlayStates.ReadyToShowFinish;
                        }
                        else
                        {
                            // Leaves a 0.5 s pause before the next shot.
                            entity.m_tTimeRegulator.ResetPeriodTime(0.5f);
                            entity.m_sOnePlayerState = OnePlayStates.ReadyToShoot;
                        }
                    }
                    break;

                // Does nothing until IsGameOver is true. The buy offer is made only if the target
                // score is positive, the sum is below it, and the connection succeeded. For
                // example, target 300 with sum 250 while connected shows the offer, but sum 300
                // goes to the finish.
                case OnePlayStates.ReadyToShowFinish:
                    if (OfflineData.IsGameOver(GameCtrlData.levelID))
                    {
                        int l_target_num = UI_Manage.Instance.uiSingleCreator.GetlTargetScore();
                        if (l_target_num > 0 && OfflineData.GetSumScore() < l_target_num && NetConnectMgr.GetConnectState() == ConnectState.SUCCESS)
                        {
                            entity.m_tTimeRegulator.ResetPeriodTime(0.5f);
                            entity.m_sOnePlayerState = OnePlayStates.ReadyToShowBuyObject;
                        }
                        else
                        {
                            entity.m_tTimeRegulator.ResetPeriodTime(0.5f);
                            entity.m_sOnePlayerState = OnePlayStates.ShowFinishing;
                        }
                    }
                    break;
				// Runs once: the Finish hint and the timer share the same 1.6 s.
				case OnePlayStates.ShowFinishing:
					UI_Manage.Instance.uiChongCiCreator.ShowMiddleHints(FightingHintType.Finish, 1.6f);
					entity.m_tTimeRegulator.ResetPeriodTime(1.6f);
					entity.m_sOnePlayerState = OnePlayStates.ReadyShowGameOver;
					break;
                // After the hint, the game-over panel is shown and the player goes back to Init.
                // GameFinished then stays idle.
                case OnePlayStates.ReadyShowGameOver:
                    if (entity.m_tTimeRegulator.IsTimeEnd())
                    {
                        entity.m_sOnePlayerState = OnePlayStates.GameFinished;
                        UI_Manage.Instance.uiSingleCreator.ShowGameOver();
                        GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.Init);
                    }
                    break;
                case OnePlayStates.GameFinished:
                    break;
                // After 0.5 s, the level type picks the offer: ArrowLimit shows buy-arrows and
                // TimeLimit shows buy-times. Any other type still moves to WaitingToBuyObject, but
                // with no panel shown.
                case OnePlayStates.ReadyToShowBuyObject:
                    if (entity.m_tTimeRegulator.IsTimeEnd())
                    {
                        LevelSingleOriData dd = LevelSingleLoader.GetLevelSingleOriData(GameCtrlData.levelID);

                        entity.m_sOnePlayerState = OnePlayStates.WaitingToBuyObject;
                        switch ((LevelSingleType)dd.level_type_id)
                        {
                            case LevelSingleType.ArrowLimit:
                                UI_Manage.Instance.uiSingleCreator.ShowBuyArrows();
                                break;
                            case LevelSingleType.TimeLimit:
                                UI_Manage.Instance.uiSingleCreator.ShowBuyTimes();
                                break;
                        }

                    }
                    break;
                case OnePlayStates.ShowBuyObjecting:
                    break;
                // Polled every tick. Closing goes to the finish, buying returns to ReadyToShoot
                // for more shots, and any other result keeps waiting.
                case OnePlayStates.WaitingToBuyObject:
                    SelectGameOverState l_state = UI_Manage.Instance.uiSingleCreator.isSelectGameOver(GameCtrlData.levelID);
                    switch (l_state)
                    {
                        case SelectGameOverState.SelectClose:
                            entity.m_sOnePlayerState = OnePlayStates.ShowFinishing;
                            break;
                        case SelectGameOverState.SelectBuy:
                            entity.m_sOnePlayerState = OnePlayStates.ReadyToShoot;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Nothing is undone on exit; the sub-state stays as it was left.
        /// </summary>
        public override void Exit(GameCtrlEntity entity)
        {
        }

        /// <summary>
        /// Returns true when a message is handled and false otherwise. GC_ArrowArriveTarget does
        /// its work but breaks out to the false return.
        /// </summary>
        public override bool OnMessage(GameCtrlEntity entity, Telegram telegram)
        {
            switch (telegram.msg)
            {
                // Aiming is acknowledged without any action.
                case FSMMessageType.GC_MyAimming:
                    {
                        return true;//处理
                    }
                case FSMMessageType.GC_MyShooting:
                    {
                        // 射击前计算分数
                        OfflineData.SetScore(GameCtrl.Instance.CalculateScore(GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitTargetServeIDList, GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitPointList, GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitForwardList, GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hit_targets_top, true, OfflineData.ServeIdScores));
                        // The score is stored from the player's hit lists before the shot is sent.
                        // PvpRequest is then given the ShootingTarget from extraInfo and -1L, and
                        // its result is kept on the player as transIdForPvp.
                        ShootingTarget l_tShootingTarget = (ShootingTarget)telegram.extraInfo;
                        GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.transIdForPvp = NetMgr.Instance.PvpRequest(l_tShootingTarget, -1L);
                        return true;//处理
                    }
                case FSMMessageType.GC_MyShootingFinsh:
                    {
                        // Ends the PlayerShooting wait, so the next Execute shows this shot's
                        // score.
                        entity.m_sOnePlayerState = OnePlayStates.ReadyToShowScore;
                        return true;//处理
                    }
                case FSMMessageType.GC_GameTimeEnd:
                    {
                        UI_Manage.Instance.uiSingleCreator.SetTimeEnable(false);
                        // If the current shot cannot be finished, only the time-over flag is set
                        // and the shot goes on through the normal score steps. Otherwise the
                        // player is reset to BeforeShoot and the finish starts at once.
                        if (!GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.CanFinisheMyShoot())
                        {
                            OfflineData.SetIsTimeOver(true);
                        }
                        else
                        {
                            MessageDispatcher.Instance.DispatchMsg(entity.ID(), GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.ID(), FSMMessageType.P_Init);
                            GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.BeforeShoot);
                            OfflineData.SetIsTimeOver(true);
                            entity.m_sOnePlayerState = OnePlayStates.ReadyToShowFinish;
                        }
                        return true;//处理
                    }
                case FSMMessageType.GC_ArrowArriveTarget:
                    {
                        bool l_bhit = (bool)telegram.extraInfo;
                        // Only the disappear animation is asked for here, with no target
                        // appearing; new targets appear at the next ReadyToShoot.
                        GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearNone_DisappearAni, OfflineData.ScoresList, OfflineData.ServeIdScores, true);
                        break;
                    }

            }
            return false;//没有处理
        }
    }
}
