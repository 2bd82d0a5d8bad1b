/*
 * Runs the offline tutorial as a singleton state. Execute advances entity.m_sGuideState, and
 * OnMessage reacts to UI and player telegrams that move it between steps. The press-and-release
 * lesson (Showing_HintPress_*) repeats until an arrow scores above zero; the target phase with
 * wind (HitTarget_*) then repeats until OfflineData.GetSumScore reaches UI_Guide_Score.GoldScore,
 * and GreatJob follows. A shot's score is written to OfflineData on GC_MyShooting and read back on
 * GC_MyShootingFinsh, so those telegrams must arrive in that order. Steps such as Showing_Welcome,
 * the waiting and shooting steps and GreatJob_Showing do nothing in Execute and wait for a
 * message.
 */
using DG.Tweening;
using UnityEngine;
using GameCtrlStates;

namespace GameCtrlStates
{
	class GuideState : State<GameCtrlEntity>
	{
		/// <summary>
		/// Counts target-phase shots that scored above zero; it is reset only when Init runs, and
		/// zero selects the fixed 1.5 wind.
		/// </summary>
		private int HasShootCount;
		/// <summary>
		/// Set on GC_MyShootingFinsh from OfflineData and read by the score-display steps.
		/// </summary>
		private int lastScore;

		private static GuideState instance = null;
		private GuideState() { }
		public static GuideState	Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new GuideState();
				}
				return instance;
			}
		}

		#region implement
		public override void Enter(GameCtrlEntity entity)
		{
			// Only the sub-state is reset here; the counter and offline data are cleared when Init
			// runs in Execute.
			entity.m_sGuideState = GuideStates.Init;
		}
		
		public override void Execute(GameCtrlEntity entity)
		{
			switch (entity.m_sGuideState)
			{
			case GuideStates.Init:
			{
				HasShootCount = 0;
				OfflineData.ClearData ();
				GamePlayingCtrl.Instance.camCtrl.SetCamState(CamCtrl.CamCtrlStates.CamMoveAni, entity.GetCamMoveAniParm(true, 1.6f));
				InputPool.ClearTouch();
				UI_ScreenTouch.ClearTouch();
				UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Guide_Show, new UIGuideParam(UIGuideWindows.Welcome));
				entity.m_sGuideState = GuideStates.Showing_Welcome;
				GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.BeforeShoot);
			}
				break;
			case GuideStates.Showing_Welcome:
				break;
			case GuideStates.Showing_HintPress_Init:
				GamePlayingCtrl.Instance.arrowCtrl.CollectAllArrows();
				// Wind is turned off for the press lesson.
				CommonData.SetRoundWind (false, 0f, 0f);
				UI_Manage.Instance.uiGuideCreator.ShowGuideWindow (UIGuideWindows.HintPress_LearnShoot);
				entity.m_sGuideState = GuideStates.Showing_HintPress_Waiting;
				InputPool.ClearTouch ();
				UI_ScreenTouch.ClearTouch ();
				GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.SetCurBaseState (entity.ID (), PlayerBaseStates.Shooting);
				break;
			case GuideStates.Showing_HintPress_Waiting:
				break;
			case GuideStates.Showing_HintPress_Aiming:
				// The 0.1 s timer armed in GC_MyAimming is re-enabled each time it ends, so the
				// Release hint is re-shown about every 0.1 s while the aiming bar is up.
				if (entity.m_tTimeRegulator.IsTimeEnd()) {
					entity.m_tTimeRegulator.ReEnableRegulator();
					if (GamePlayingCtrl.Instance.playerCtrl.myPlayer.IsAimingBar()) {
						UI_Manage.Instance.uiGuideCreator.ShowGuideWindow (UIGuideWindows.HintPress_Release);
					}
				}
				break;
			case GuideStates.Showing_HintPress_Shooting:
				break;
			case GuideStates.Showing_HintPress_ShowingScore:
				if (entity.m_tTimeRegulator.IsTimeEnd()) {
					// A scoring lesson arrow moves on to the wind hint, using wind 1.5 if no
					// target shot has scored yet and 3 otherwise, both at 180; a miss shows Retry
					// for 1.2 s and then restarts the lesson.
					if (lastScore > 0) {
						InputPool.ClearTouch();
						UI_ScreenTouch.ClearTouch();
						if (HasShootCount == 0) {
							CommonData.SetRoundWind (true, 1.5f, 180f);
						} else {
							CommonData.SetRoundWind (true, 3f, 180f);
						}
						UI_Manage.Instance.uiGuideCreator.ShowGuideWindow (UIGuideWindows.WindHints_WaitingTap);
						entity.m_sGuideState = GuideStates.HitTarget_ShowingWind;
						GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.SetCurBaseState (entity.ID (), PlayerBaseStates.BeforeShoot);
					} else {
						UI_Manage.Instance.uiGuideCreator.ShowGuideWindow (UIGuideWindows.Retry);
						entity.m_sGuideState = GuideStates.Showing_HintPress_Retry;
						entity.m_tTimeRegulator.ResetPeriodTime(1.2f);
					}
				}
				break;
			case GuideStates.Showing_HintPress_Retry:
				if (entity.m_tTimeRegulator.IsTimeEnd()) {
					entity.m_sGuideState = GuideStates.Showing_HintPress_Init;
				}
				break;
			case GuideStates.HitTarget_ShowingWind:
				break;
			case GuideStates.HitTarget_Init:
				GamePlayingCtrl.Instance.arrowCtrl.CollectAllArrows();
				// The first target shot uses the fixed 1.5 wind; later shots take the wind from
				// OfflineData.UpdateWind.
				if (HasShootCount == 0) {
					CommonData.SetRoundWind (true, 1.5f, 180f);
				} else {
					OfflineData.UpdateWind (10);
				}
				UI_Manage.Instance.uiGuideCreator.ShowCurWindAni ();
				entity.m_sGuideState = GuideStates.HitTarget_Shooting; 
				InputPool.ClearTouch();
				UI_ScreenTouch.ClearTouch();
				GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.SetCurBaseState(entity.ID(), PlayerBaseStates.Shooting);
				break;
			case GuideStates.HitTarget_Shooting:
				break;
			case GuideStates.HitTarget_ShowingScore:
				// The score-animation timer is disabled after firing, so ShowHasShootScore runs
				// once per scoring shot.
				if (entity.m_tTimeRegulatorScoreAnim.IsTimeEnd())
				{
					entity.m_tTimeRegulatorScoreAnim.DisableRegulator();
					if (lastScore > 0)
					{
						UI_Manage.Instance.uiGuideCreator.ShowHasShootScore();
					}
				}

				if (entity.m_tTimeRegulator.IsTimeEnd()) {
					// A zero score goes straight back to HitTarget_Init, skipping the
					// running-total check.
					if (lastScore <= 0) {
						entity.m_sGuideState = GuideStates.HitTarget_Init;
					} else {
						entity.m_sGuideState = GuideStates.HitTarget_Shooting_ShowingHasShootNum;
						entity.m_tTimeRegulator.ResetPeriodTime(0f);
					}
				}
				break;
			case GuideStates.HitTarget_Shooting_ShowingHasShootNum:
				if (entity.m_tTimeRegulator.IsTimeEnd()) {
					// Reaching the gold total ends the target phase, with the GreatJob window 1 s
					// later; below it, another target round starts.
					if (OfflineData.GetSumScore () >= UI_Guide_Score.GoldScore) {
						entity.m_tTimeRegulator.ResetPeriodTime(1f);
						entity.m_sGuideState = GuideStates.GreatJob_WaitingToShow;
					} else {
						entity.m_sGuideState = GuideStates.HitTarget_Init;
					}
				}
				break;
			case GuideStates.HitTarget_Retry:
				if (entity.m_tTimeRegulator.IsTimeEnd()) {
					entity.m_sGuideState = GuideStates.HitTarget_Init;
				}
				break;
			case GuideStates.GreatJob_WaitingToShow:
				if (entity.m_tTimeRegulator.IsTimeEnd()) {
					UI_Manage.Instance.uiGuideCreator.ShowGuideWindow(UIGuideWindows.GreatJob);
					entity.m_sGuideState = GuideStates.GreatJob_Showing;
					InputPool.ClearTouch();
					UI_ScreenTouch.ClearTouch();
				}
				break;
			case GuideStates.GreatJob_Showing:
				break;
			case GuideStates.GameOver:
				break;
			}
		}
		
		public override void Exit(GameCtrlEntity entity)
		{
		}
		
		public override bool OnMessage(GameCtrlEntity entity, Telegram telegram)
		{
			switch (telegram.msg)
			{
			// Sent from the welcome window; starts the press lesson.
			case FSMMessageType.Guide_ClickedStart:
				entity.m_sGuideState = GuideStates.Showing_HintPress_Init;
				break;
			case FSMMessageType.Guide_TargetStart:
				// Scores are cleared so the gold total counts target-phase shots only.
				OfflineData.ClearData ();
				entity.m_sGuideState = GuideStates.HitTarget_Init;
				break;
			case FSMMessageType.GC_MyAimming:
				//注意：这个地方修改了animation和游戏机制
				if(entity.m_sGuideState == GuideStates.Showing_HintPress_Waiting)
				{
					UI_Manage.Instance.uiGuideCreator.ShowGuideWindow(UIGuideWindows.HintPress_Release);
					entity.m_sGuideState = GuideStates.Showing_HintPress_Aiming;
					entity.m_tTimeRegulator.ResetPeriodTime(0.1f);
				}
				if (entity.m_sGuideState == GuideStates.HitTarget_Shooting) {
					UI_Manage.Instance.uiGuideCreator.SetCancelButtonActive (true);
				}
				return true;
			case FSMMessageType.GC_MyShooting:
				// Every shot's score is recorded at release, whatever the step, and
				// GC_MyShootingFinsh reads it back with GetLastScore.
				OfflineData.SetScore (
					GameCtrl.Instance.CalculateScore (
						GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitTargetServeIDList,
						GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitPointList,
						GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hitForwardList,
						GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.hit_targets_top,
						true,
						OfflineData.ServeIdScores)
				);
				if(entity.m_sGuideState == GuideStates.Showing_HintPress_Aiming)
				{
					UI_Manage.Instance.uiGuideCreator.ShowGuideWindow(UIGuideWindows.Null);
					entity.m_sGuideState = GuideStates.Showing_HintPress_Shooting;
				} else if (entity.m_sGuideState == GuideStates.HitTarget_Shooting) {
					UI_Manage.Instance.uiGuideCreator.SetCancelButtonActive (false);
				}
				break;
			case FSMMessageType.GC_MyShootingFinsh:
				lastScore = OfflineData.GetLastScore ();
				if(entity.m_sGuideState == GuideStates.Showing_HintPress_Shooting)
				{
					UI_Manage.Instance.uiGuideCreator.ShowCurScore (lastScore, false);
					UI_Manage.Instance.uiGuideCreator.ShowGuideWindow(UIGuideWindows.Null);
					entity.m_sGuideState = GuideStates.Showing_HintPress_ShowingScore;
					entity.m_tTimeRegulator.ResetPeriodTime(1.5f);
				} else if (entity.m_sGuideState == GuideStates.HitTarget_Shooting) {
					// Only scoring shots count toward HasShootCount.
					if (lastScore > 0) {
						HasShootCount++;	
					}
					UI_Manage.Instance.uiGuideCreator.ShowCurScore (lastScore, true);
					entity.m_sGuideState = GuideStates.HitTarget_ShowingScore;
					entity.m_tTimeRegulator.ResetPeriodTime(GameParam.SCORE_NEXT_TURN_TIME);
					entity.m_tTimeRegulatorScoreAnim.ResetPeriodTime(GameParam.SCORE_ANIM_TIME);
				}
				break;
			}
			// Only GC_MyAimming returns true; every other case breaks out to this false.
			return false;				
		}
		#endregion
	}
}
