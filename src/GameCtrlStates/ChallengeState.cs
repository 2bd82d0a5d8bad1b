/*
 * Drives the client side of an online challenge round as a singleton state of the game-controller
 * state machine. Enter resets the entity's sub-state, and Execute, run each tick, walks
 * entity.m_sChallengeState through intro banners, a Ready/Go countdown, shooting, score display
 * and game over. OnMessage handles telegrams from the player entity and the network, mostly by
 * rewriting that same sub-state so that Execute continues from there on a later tick. All progress
 * is shared through the entity's fields (the sub-state and the timers m_tTimeRegulator,
 * m_tTimeRegulator2, m_tTimeRegulatorScoreAnim and m_tTimeForUpdateTarget) and through OnlineData.
 * JudgeState is the hub that reads the server's challenge state and routes the flow.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using GameCtrlStates;

namespace GameCtrlStates
{
	class ChallengeState : State<GameCtrlEntity>
	{
		/// <summary>
		/// Created on first read of Instance; the class has no other fields, so all round progress
		/// lives on the GameCtrlEntity passed to each method.
		/// </summary>
		private static ChallengeState instance = null;
		private ChallengeState() { }
		public static ChallengeState	Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new ChallengeState();
				}
				return instance;
			}
		}
		#region implement
		public override void Enter(GameCtrlEntity entity)
		{
			// Starting at Init makes Execute rerun the whole setup each time the state is entered,
			// and the move-request timer counts its first period from this moment.
			entity.m_sChallengeState = ChallengeStates.Init;
			entity.m_tTimeForUpdateTarget.ResetPeriodTime(entity.TargetUpdateTime);
			entity.ClearPvpResponse();

			// If the server already reports GamePlaying, as on a reconnect, the targets stay
			// visible and moving; otherwise they are moved to 0 and frozen until JudgeState calls
			// ResumeMove.
			if (OnlineData.GetChallengeState() != OnlineData.ChallengeStates.GamePlaying)
			{
				// 隐藏画面内的所有target
				GamePlayingCtrl.Instance.SetAllTargetsPos(0.0f);
				GamePlayingCtrl.Instance.targetManage.PauseMove();
			}
		}
		/// <summary>
		/// The move-request check runs before the sub-state switch, so the request keeps going out
		/// in every sub-state, GameOver included.
		/// </summary>
		public override void Execute(GameCtrlEntity entity)
		{
			// 周期性向服务端发送移动请求
			if (entity.m_tTimeForUpdateTarget.IsTimeEnd())
			{
				entity.m_tTimeForUpdateTarget.ReEnableRegulator ();// 这里不能DisableRegulator，这样才会周期发送请求
				NetMgr.Instance.TargetMoveTimeRequest();
			}

			// Most steps come in pairs: a Show* case does its one-off work, arms a timer and moves
			// on in the same tick, and its Showing* case only waits for that timer.
			switch (entity.m_sChallengeState)
			{
			case ChallengeStates.Init:
				{
					// 初始化准星
					GamePlayingCtrl.Instance.targetManage.SynchroServeTarget(OnlineData.GetMyTargetsList(), OnlineData.GetOppTargetsList());
					// Targets are synced with the server lists before the camera move starts, so
					// the scene is already correct when it comes into view.
					GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearEnfore_DisappearEnforce, OnlineData.MyScores, OnlineData.MyServeIdScores);
					GamePlayingCtrl.Instance.targetManage.UpdateTargetDistance();

					// 相机切换视角
					GamePlayingCtrl.Instance.camCtrl.SetCamState(CamCtrl.CamCtrlStates.CamMoveAni, entity.GetCamMoveAniParm(true, 1.6f));
					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Challenge_Show, null);
					UI_Manage.Instance.uiChallengeCreator.UpdateScore(GameCtrlData.levelID, false, false);
					UI_Manage.Instance.uiChallengeCreator.ClearGameTime();

					// 通知服务器，我开始游戏了
					NetMgr.Instance.LoadAssetSuccessRequest();

					// Init runs for a single tick; the mode banner follows on the next.
					entity.m_sChallengeState = ChallengeStates.ShowGameMode;
				}
				break;
			case ChallengeStates.ShowGameMode:
				UI_Manage.Instance.uiChallengeCreator.ShowGameMode();
				UI_Manage.Instance.uiChallengeCreator.UpdateScore(GameCtrlData.levelID, true, false);
				// Arrows are collected and the player entity gets P_BeforeShoot, so it leaves any
				// shooting state during the intro.
				GamePlayingCtrl.Instance.arrowCtrl.CollectAllArrows();
				MessageDispatcher.Instance.DispatchMsg(entity.ID(), GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.ID(), FSMMessageType.P_BeforeShoot);
				// Same 1.6 s as the camera move started in Init.
				entity.m_tTimeRegulator.ResetPeriodTime(1.6f);
				entity.m_sChallengeState = ChallengeStates.ShowingGameMode;
				break;
			case ChallengeStates.ShowingGameMode:
				if (entity.m_tTimeRegulator.IsTimeEnd())
				{
					// After the banner, a server still in WaitingBegin gets the Ready/Go
					// countdown; any other server state skips it, hides the tips and goes straight
					// to JudgeState.
					OnlineData.ChallengeStates gameState = OnlineData.GetChallengeState();
					switch (gameState)
					{
					case OnlineData.ChallengeStates.WaitingBegin:
						entity.m_sChallengeState = ChallengeStates.ShowReady;
						break;
					default:
						UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.Hide();
						entity.m_sChallengeState = ChallengeStates.JudgeState;
						break;
					}
				}
				break;
			case ChallengeStates.ShowReady:
				// The Ready hint is given 100 s, but the state moves on after 1 s; Ready plus Go
				// adds about 2 s before WaitingBegin.
				UI_Manage.Instance.uiChallengeCreator.ShowMiddleHints(FightingHintType.Ready, 100f);

				entity.m_tTimeRegulator.ResetPeriodTime(1);
				entity.m_sChallengeState = ChallengeStates.ShowingReady;
				break;
			case ChallengeStates.ShowingReady:
				if (entity.m_tTimeRegulator.IsTimeEnd())
				{
					entity.m_sChallengeState = ChallengeStates.ShowGo;
				}
				break;
			case ChallengeStates.ShowGo:
				UI_Manage.Instance.uiChallengeCreator.ShowMiddleHints(FightingHintType.GO, 1f);

				entity.m_tTimeRegulator.ResetPeriodTime(1);
				entity.m_sChallengeState = ChallengeStates.ShowingGo;
				break;
			case ChallengeStates.ShowingGo:
				if (entity.m_tTimeRegulator.IsTimeEnd())
				{
					entity.m_sChallengeState = ChallengeStates.WaitingBegin;
				}
				break;
			// No timeout: the client stays here until the server leaves WaitingBegin.
			case ChallengeStates.WaitingBegin:
				if (OnlineData.GetChallengeState() != OnlineData.ChallengeStates.WaitingBegin)
				{
					entity.m_sChallengeState = ChallengeStates.JudgeState;
				}
				break;
			// Server states with no case here leave the sub-state unchanged, so JudgeState
			// re-checks on the next tick.
			case ChallengeStates.JudgeState:
				switch (OnlineData.GetChallengeState())
				{
				// A server back in WaitingBegin replays the mode banner with targets paused.
				case OnlineData.ChallengeStates.WaitingBegin:
					entity.m_sChallengeState = ChallengeStates.ShowGameMode;
					GamePlayingCtrl.Instance.targetManage.PauseMove();
					break;
				case OnlineData.ChallengeStates.GamePlaying:
					{
						// 释放靶位移动
						GamePlayingCtrl.Instance.targetManage.ResumeMove();
						UI_Manage.Instance.uiChallengeCreator.UpdateWind ();
						// 玩家可射箭
						GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.SetCurBaseState (entity.ID (), PlayerBaseStates.Shooting);
						// 显示游戏倒计时
						float levTime = ChallengeLevelLoader.GetChallengeLevelOriData (GameCtrlData.levelID).set_time;
						// The countdown never exceeds the level length: with set_time 60 and
						// GetTimeLeft 45, the bar is reset to a total of 60 with 45 remaining;
						// with 70 left, it shows 60 remaining.
						float leftTime = Mathf.Min (levTime, GameCtrlEntity.GetTimeLeft ());
						UI_Manage.Instance.uiChallengeCreator.ResetGameTime (levTime, leftTime);
						// 进入射击回合
						entity.m_sChallengeState = ChallengeStates.MyShooting;
						// Now that play has begun, the carrier update uses the animated-appear
						// type.
						GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive(TargetCarrierActiveType.AppearAni_DisappearEnforce, OnlineData.MyScores, OnlineData.MyServeIdScores);
						GamePlayingCtrl.Instance.targetManage.UpdateTargetDistance();
					}
					break;
				case OnlineData.ChallengeStates.GameFinished:
					// Waits for the game-over response, checked once the 0.5 s timer ends and
					// given up on after 5 s.
					entity.m_tTimeRegulator.ResetPeriodTime(5);
					entity.m_tTimeRegulator2.ResetPeriodTime(0.5f);
					entity.m_sChallengeState = ChallengeStates.WaitingGameOver;
					break;
				default:
					break;
				}
				break;
			// Left only by the GC_MyShootingFinsh telegram.
			case ChallengeStates.MyShooting:
				break;
			case ChallengeStates.MyWaitingShowScore:
				// The reply is looked up by the transaction id stored on the player entity when
				// GC_MyShooting sent the shot; the 3 s timer armed by GC_MyShootingFinsh is the
				// timeout for NoAnswer.
				switch (entity.GetPvpResponseState(GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.transIdForPvp))
				{
				case GameCtrlEntity.PvpResState.AnswerOk:
					{
						UI_Manage.Instance.uiChallengeCreator.ShowCurScore(OnlineData.GetChallengeCurScore());
						// Two timers run together: the score-animation one triggers the final
						// score update, and the next-turn one ends MyAfterShoot.
						entity.m_tTimeRegulator.ResetPeriodTime(GameParam.SCORE_NEXT_TURN_TIME);
						entity.m_tTimeRegulatorScoreAnim.ResetPeriodTime(GameParam.SCORE_ANIM_TIME);
						entity.m_sChallengeState = ChallengeStates.MyAfterShoot;
					}
					break;
				case GameCtrlEntity.PvpResState.AnswerError:
					// An error reply and a timeout both return to JudgeState with the score
					// refreshed and a 3 s hint, so play continues with the next shot.
					entity.m_sChallengeState = ChallengeStates.JudgeState;
					UI_Manage.Instance.uiChallengeCreator.UpdateScore(GameCtrlData.levelID, true, false);
					UI_Manage.Instance.uiCommon.uiWordsHints.Show(WordsHints.HintsType.pvp_shoot_error, 3);
					break;
				case GameCtrlEntity.PvpResState.NoAnswer:
					// 超时，则基本上每次超出几帧
					if (entity.m_tTimeRegulator.IsTimeEnd())
					{
						entity.m_sChallengeState = ChallengeStates.JudgeState;
						UI_Manage.Instance.uiChallengeCreator.UpdateScore(GameCtrlData.levelID, true, false);
						UI_Manage.Instance.uiCommon.uiWordsHints.Show(WordsHints.HintsType.pvp_time_out, 3);
					}
					break;
				}
				break;
			case ChallengeStates.MyAfterShoot:
				if (entity.m_tTimeRegulatorScoreAnim.IsTimeEnd())
				{
					// Disabled once fired, so the score update with its last argument true runs
					// only once per shot.
					entity.m_tTimeRegulatorScoreAnim.DisableRegulator();
					UI_Manage.Instance.uiChallengeCreator.UpdateScore(GameCtrlData.levelID, true, true);
				}

				if (entity.m_tTimeRegulator.IsTimeEnd())
				{
					// Once the next-turn wait ends, a finished game plays the Finish banner;
					// otherwise JudgeState routes to the next shot.
					OnlineData.ChallengeStates gameState = OnlineData.GetChallengeState();
					switch (gameState)
					{
					case OnlineData.ChallengeStates.GameFinished:
						entity.m_sChallengeState = ChallengeStates.ShowGameTimeOver;
						break;
					default:
						entity.m_sChallengeState = ChallengeStates.JudgeState;
						break;
					}
				}
				break;
			case ChallengeStates.ShowGameTimeOver:
				{
					// Moves the player out of Shooting while the Finish banner plays for 1.6 s.
					GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.WaitingOpp);
					float tt = 1.6f;
					UI_Manage.Instance.uiChallengeCreator.ShowMiddleHints (FightingHintType.Finish, tt);
					entity.m_tTimeRegulator.ResetPeriodTime (tt);
					entity.m_sChallengeState = ChallengeStates.ShowingGameTimeOver;
				}
				break;
			case ChallengeStates.ShowingGameTimeOver:
				if (entity.m_tTimeRegulator.IsTimeEnd())
				{
					// JudgeState then sees GameFinished and starts WaitingGameOver.
					entity.m_sChallengeState = ChallengeStates.JudgeState;
				}
				break;
			case ChallengeStates.WaitingGameOver:
				// Nothing happens before the 0.5 s timer ends; after that a stored
				// ccGameOverResponse opens the result UI, and if none has arrived by the end of
				// the longer timer (5 s from JudgeState, 1 s from GC_UpdateGameState), the game
				// falls back to GameOverImmediately.
				if (entity.m_tTimeRegulator2.IsTimeEnd())
				{
					if (OnlineData.ccGameOverResponse != null)
					{
						entity.m_sChallengeState = ChallengeStates.GameOver;
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Challenge_Hide, null);
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameOver_Show, entity.GetUIGameOverParam(OnlineData.ccGameOverResponse));
					}
					else if (entity.m_tTimeRegulator.IsTimeEnd())
					{
						entity.m_tTimeRegulator.DisableRegulator();
						entity.m_sChallengeState = ChallengeStates.GameOverImmediately;
					}
				}
				break;
			case ChallengeStates.GameOverImmediately:
				// The UI scene load is requested once, because the state then parks in GameOver,
				// which does nothing.
				GameCtrl.LoadUIScene (EnterUIState.from_game_over_normal);
				entity.m_sChallengeState = ChallengeStates.GameOver;
				break;
			case ChallengeStates.GameOver:
				break;
			}
		}
		public override void Exit(GameCtrlEntity entity)
		{
		}
		/// <summary>
		/// Returns true for each message type listed and false for all others.
		/// </summary>
		public override bool OnMessage(GameCtrlEntity entity, Telegram telegram)
		{
			switch (telegram.msg)
			{
			case FSMMessageType.GC_MyShooting:
				{
					// 进入射击后，不再显示准星
					entity.m_sChallengeState = ChallengeStates.MyShooting;
					// 发送射击包
					ShootingTarget shootingTarget = (ShootingTarget)telegram.extraInfo;
					// The id returned by PvpRequest is kept on the player entity, where
					// MyWaitingShowScore and GC_GameOverResponse look up the reply to this shot.
					GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.transIdForPvp = NetMgr.Instance.PvpRequest(shootingTarget, -1);
				}
				return true;
			case FSMMessageType.GC_MyShootingFinsh:
				{
					// This 3 s period is the NoAnswer timeout checked in MyWaitingShowScore.
					entity.m_tTimeRegulator.ResetPeriodTime(3f);
					entity.m_sChallengeState = ChallengeStates.MyWaitingShowScore;
				}
				return true;
			case FSMMessageType.GC_PvpResponse:
				{
					// Scores and targets are refreshed from server data only when the player is no
					// longer in ShootBeforeResponse; in that state GC_ArrowArriveTarget hides
					// targets from a local estimate.
					if (GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.GetMyShootOnlineState () != MyShootOnlineStates.ShootBeforeResponse) {
						// 显示得分哦--注意为渲染后调用
						UI_Manage.Instance.uiChallengeCreator.ShowCurScore (OnlineData.GetChallengeCurScore ());
						UI_Manage.Instance.uiChallengeCreator.UpdateScore (GameCtrlData.levelID, true, false);
						
						// 更新靶位，注意必须放在射箭动画播完之后（animation event activeTarget）
						GamePlayingCtrl.Instance.targetManage.SynchroServeTarget (OnlineData.GetMyTargetsList (), OnlineData.GetOppTargetsList ());
						GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive (TargetCarrierActiveType.AppearEnfore_DisappearEnforce, OnlineData.MyScores, OnlineData.MyServeIdScores);
						GamePlayingCtrl.Instance.targetManage.UpdateTargetDistance ();
					}
				}
				// The reply is forwarded to the player entity in every case, whichever branch
				// above ran.
				MessageDispatcher.Instance.DispatchMsg (entity.ID (), GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.ID (), FSMMessageType.P_PvpResponse);
				return true;
			case FSMMessageType.GC_GameOverResponse:
				{
					Debug.Log ("ChallengeStates   FSMMessageType.GC_GameOverResponse:" + entity.m_sChallengeState);
					OnlineData.ccGameTimeBegin = null;
					// The sub-state is left alone while a shot with an OK answer is in flight or
					// while any score, finish or game-over step is running, so that flow finishes
					// first; from any other step, JudgeState routes to WaitingGameOver once the
					// server reports GameFinished.
					if (entity.m_sChallengeState == ChallengeStates.MyShooting && entity.GetPvpResponseState (GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.transIdForPvp) == GameCtrlEntity.PvpResState.AnswerOk) {
						// does nothing - 除了射击态
					} else if(
						entity.m_sChallengeState == ChallengeStates.MyAfterShoot || 
						entity.m_sChallengeState == ChallengeStates.MyWaitingShowScore ||
						entity.m_sChallengeState == ChallengeStates.ShowGameTimeOver ||
						entity.m_sChallengeState == ChallengeStates.ShowingGameTimeOver ||
						entity.m_sChallengeState == ChallengeStates.WaitingGameOver ||
						entity.m_sChallengeState == ChallengeStates.GameOverImmediately ||
						entity.m_sChallengeState == ChallengeStates.GameOver ) {
						// 正在播放动画，保留游戏对象，仅当动画播放完毕之后，才切换到游戏的主界面
					}else {
						entity.m_sChallengeState = ChallengeStates.JudgeState;
					}
				}
				return true;
			case FSMMessageType.GC_UpdateGameState:
				{
				UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.Hide();
					// Resync after a reconnect: if the server still reports play, the flow resumes
					// at JudgeState; with no play and no game-over result, the game leaves at
					// once; game-over steps already running are kept; otherwise it waits up to 1 s
					// for the result.
					if (OnlineData.ccGameStatesResponse.IsPlaying) {
						// 底层断线重连
						float levTime = ChallengeLevelLoader.GetChallengeLevelOriData (GameCtrlData.levelID).set_time;
						float leftTime = Mathf.Min (levTime, GameCtrlEntity.GetTimeLeft ());
						entity.m_sChallengeState = ChallengeStates.JudgeState;
						UI_Manage.Instance.uiChallengeCreator.UpdateScore (GameCtrlData.levelID, true, false);
					} else if (OnlineData.ccGameOverResponse == null) {
						entity.m_sChallengeState = ChallengeStates.GameOverImmediately;
					} else if (entity.m_sChallengeState == ChallengeStates.WaitingGameOver ||
					           entity.m_sChallengeState == ChallengeStates.GameOverImmediately ||
					           entity.m_sChallengeState == ChallengeStates.GameOver) {
					} else {
						entity.m_tTimeRegulator.ResetPeriodTime (1f);
						entity.m_tTimeRegulator2.ResetPeriodTime (0.5f);
						entity.m_sChallengeState = ChallengeStates.WaitingGameOver;
					}
				}
				return true;
			case FSMMessageType.GC_GameTimeBegin:
				// At the start of the timed period, targets are restored and moving again and old
				// arrows are cleared.
				GamePlayingCtrl.Instance.targetManage.RecoverAllTarget ();
				GamePlayingCtrl.Instance.arrowCtrl.CollectAllArrows ();
				GamePlayingCtrl.Instance.targetManage.ResumeMove ();
				return true;
			case FSMMessageType.GC_GameTimeEnd:
				OnlineData.ccGameTimeBegin = null;
				// If no answered shot is pending (BeforeShoot or ShootBeforeResponse), the Finish
				// banner starts at once; with ShootAfterResponse, MyAfterShoot reaches it after
				// the score display.
				switch (GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.GetMyShootOnlineState ()) {
				case MyShootOnlineStates.BeforeShoot:
				case MyShootOnlineStates.ShootBeforeResponse:
					entity.m_sChallengeState = ChallengeStates.ShowGameTimeOver;
					break;
				case MyShootOnlineStates.ShootAfterResponse:
					break;
				}
				return true;
			case FSMMessageType.GC_ArrowArriveTarget:
				{
					bool isFinalArrow = (bool)telegram.extraInfo;
					MyShootOnlineStates myOnlineState = GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.GetMyShootOnlineState();
					// Before the server replies, the score list and dictionary are copied so the
					// estimate leaves OnlineData untouched, and the new arrow's score is appended
					// to the copy; with MyScores [3, 5] and a new arrow worth 7, the carriers
					// update with [3, 5, 7] while OnlineData.MyScores stays [3, 5].
					if (myOnlineState == MyShootOnlineStates.ShootBeforeResponse) {
						List<int> curScores = new List<int>(OnlineData.MyScores);
						Dictionary<int, int> curServeIdScores = new Dictionary<int, int>(OnlineData.MyServeIdScores);
						
						int scoreForNewArrow = GameCtrl.Instance.CalculateScore (
							GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitTargetServeIDList,
							GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitPointList,
							GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitForwardList,
							GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hit_targets_top,
							true,
							curServeIdScores);
						
						curScores.Add (scoreForNewArrow);
						GameCtrl.Instance.CalculateScore (
							GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitTargetServeIDList,
							GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitPointList,
							GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitForwardList,
							GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hit_targets_top,
							true,
							null);
						
						GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive (TargetCarrierActiveType.AppearNone_DisappearAni, curScores, curServeIdScores);
					} else {
						// Once the reply has arrived, the server's own scores drive the disappear
						// animation.
						GamePlayingCtrl.Instance.targetManage.UpdateTargetCarrierActive (TargetCarrierActiveType.AppearNone_DisappearAni, OnlineData.MyScores, OnlineData.MyServeIdScores);
					}
				}
				return true;
			default:
				return false;
			}
		}
		#endregion
	}
}
