/*
 * Runs the tutorial overlay. Show casts its parameter, copies one background texture onto every
 * backdrop and activates the root. It then opens the requested step through ShowGuideWindow and
 * registers an escape listener and a full-screen touch window whose callbacks write press and drag
 * state into InputPool. ShowGuideWindow is a state switch that hides or shows child panels and
 * starts their animations. A repeating finger hint is paced by FingerShowEnd and Update through a
 * real-time regulator. Button clicks either dispatch FSM messages to the game controller or load a
 * UI scene, and Hide undoes the registrations that Show made.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Guide : MonoInstance<UI_Guide>, UIBase
{
    public UI_AnimationCtrl WelcomeAniCtrl;
    public GameObject WelcomeGO;
    public UI_AnimationCtrl HintPressAniCtrl;
    public GameObject HintPressGO;
    public GameObject HintPress_Bottom;
    public GameObject HintPress_LAim;
    public GameObject HintPress_LLearnShoot;
    public UI_AnimationCtrl HitTargetTwiceAniCtrl;
    public GameObject HitTargetTwiceGO;
    public UILabel lHitTargetWindSpeed;
    public UILabel lHitTargetWindSpeedbg;
    public UISprite sHitTargetWindAngle;
    public UI_AnimationCtrl oHitTargetWindAni;
    public GameObject oHitTarget1Before;
    public GameObject oHitTarget1After;
    public UI_AnimationCtrl oHitTarget1AfterAni;
    public GameObject oHitTarget2Before;
    public GameObject oHitTarget2After;
    public UI_AnimationCtrl oHitTarget2AfterAni;
    public UI_AnimationCtrl FingerAniCtrl;
    public UI_AnimationCtrl GreatJobAniCtrl;
    public GameObject GreatJobGO;
    public UIButton btGreatJobGO;
    public UI_AnimationCtrl PrizeAniCtrl;
    public GameObject PrizeGO;
    public UI_Guide_Prize uiPrize;
    public UI_AnimationCtrl RetryAniCtrl;
    public GameObject RetryGO;
    public UI_AnimationCtrl WindHintsAniCtrl;
    public GameObject WindHintsGO;
    public UILabel lWindSpeed;
    public UILabel lWindSpeedbg;
    public UISprite sWindAngle;
    public UIButton btWindContinues;
    public UI_Guide_ScoreCtrl uiGuideScoreCtrl;
    public UIButton btStart;
    public UICancelButton uiCancelButton;
    public UITexture[] GuideAllBg;

    private PlayerData playerdata;
    /// <summary>
    /// Real-time countdown that paces the repeating finger animation. It stays disabled until a
    /// finger animation ends, FingerShowEnd then re-arms it for one period, and Update replays the
    /// animation when it expires.
    /// </summary>
    private FlexibleRealTimeRegulator FingerRegulatorIn = new FlexibleRealTimeRegulator();
    private UIGuideParam uiParam;
    /// <summary>
    /// Makes sure the root scale is forced to one only on the first Show, not on every later one.
    /// </summary>
    private bool hasSetScale = false;
    /// <summary>
    /// Mirrors whether btStart is enabled; KeyEscapeClicked checks it together with the object's
    /// active state.
    /// </summary>
    private bool buttonEnable = true;
    /// <summary>
    /// Last step passed to ShowGuideWindow, except that HitTargetTwice is stored as
    /// HitTargetTwiceing once its setup has run.
    /// </summary>
    private UIGuideWindows guideState = UIGuideWindows.Null;

    void Start()
    {
        // All three buttons share one click handler, which tells them apart by comparing the
        // sender's GameObject.
        UIEventListener.Get(btGreatJobGO.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btStart.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btWindContinues.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object param)
    {
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        playerdata = PlayerDataLoader.GetPlayerData();

        FingerRegulatorIn.DisableRegulator();

        // The parameter is cast to UIGuideParam, so callers must pass that type; its
        // uiGuideWindows picks the first step.
        uiParam = (UIGuideParam)param;

        // One texture is applied to every entry of GuideAllBg, and a null array is simply skipped.
        Texture2D texture = UI_Manage.Instance.isChangeBackGround();

        if (GuideAllBg != null)
        {
            for (int i = 0; i < GuideAllBg.Length; i++)
            {
                GuideAllBg[i].mainTexture = texture;
            }
        }

        NGUITools.SetActive(gameObject, true);
        ShowGuideWindow(uiParam.uiGuideWindows);

        EnableButtons();

        // The escape listener and the screen-touch window registered here are popped and hidden in
        // Hide, so Show and Hide must be called as a pair.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);

        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.ScreenTouch, new UIScreenTouchCtrlParam(null, OnPressScreen, OnTouchScreen));
    }

    /// <summary>
    /// Hides the five step panels but leaves RetryGO and WindHintsGO as they are. HideAllSub also
    /// hides those two.
    /// </summary>
    private void HideConstantSub()
    {
        NGUITools.SetActive(WelcomeGO, false);
        NGUITools.SetActive(HintPressGO, false);
        NGUITools.SetActive(HitTargetTwiceGO, false);
        NGUITools.SetActive(GreatJobGO, false);
        NGUITools.SetActive(PrizeGO, false);
    
    }

    private void HideAllSub()
    {
        HideConstantSub();
        NGUITools.SetActive(RetryGO, false);
        NGUITools.SetActive(WindHintsGO, false);
    }

    /// <summary>
    /// Steps that call neither hide helper (HintPress_Release, HintPress_Aim, Retry) lay their
    /// panel over whatever is already visible.
    /// </summary>
    public void ShowGuideWindow(UIGuideWindows _guideState)
    {
        guideState = _guideState;
        switch (guideState)
        {
	        case UIGuideWindows.Null:
	            HideAllSub();
	            break;
            case UIGuideWindows.Welcome:
                HideAllSub();
                NGUITools.SetActive(WelcomeGO, true);
                Flurry.FlurryLog_Guide("1", playerdata.guide_finished);
                WelcomeAniCtrl.Show(UIAnimationType.All, null, null);
                break;
            case UIGuideWindows.HintPress_LearnShoot:
                // Uses HideConstantSub, so an open retry or wind panel stays visible beneath the
                // press hint. The finger animation's end callback starts the repeat loop.
                HideConstantSub();
                NGUITools.SetActive(HintPressGO, true);
                NGUITools.SetActive(HintPress_Bottom, true);
                NGUITools.SetActive(HintPress_LAim, false);
                NGUITools.SetActive(HintPress_LLearnShoot, true);
                HintPressAniCtrl.Show(UIAnimationType.All, null, null);
                FingerAniCtrl.Show(UIAnimationType.All, FingerShowEnd, null);
                break;
            case UIGuideWindows.HintPress_Release:
                // Shows the aim label in place of the learn-shoot label and bottom bar, without
                // hiding other panels or starting any animation.
                NGUITools.SetActive(HintPressGO, true);
                NGUITools.SetActive(HintPress_Bottom, false);
                NGUITools.SetActive(HintPress_LAim, true);
                NGUITools.SetActive(HintPress_LLearnShoot, false);
                break;
            case UIGuideWindows.HintPress_Aim:
                NGUITools.SetActive(HintPressGO, true);
                NGUITools.SetActive(HintPress_Bottom, false);
                NGUITools.SetActive(HintPress_LAim, true);
                NGUITools.SetActive(HintPress_LLearnShoot, false);
                break;
            case UIGuideWindows.HitTargetTwice:
                HideAllSub();
                NGUITools.SetActive(HitTargetTwiceGO, true);
                uiGuideScoreCtrl.Show();
                // The cancel button is hidden during the target step; SetCancelButtonActive(true)
                // shows it again.
                SetCancelButtonActive(false);
                HitTargetTwiceAniCtrl.Show(UIAnimationType.All, null, null);
                NGUITools.SetActive(oHitTarget1Before, true);
                NGUITools.SetActive(oHitTarget1After, false);
                NGUITools.SetActive(oHitTarget2Before, true);
                NGUITools.SetActive(oHitTarget2After, false);
                // The stored state becomes HitTargetTwiceing, whose case does nothing, so passing
                // that value later leaves the target markers and score bar untouched.
                guideState = UIGuideWindows.HitTargetTwiceing;
                break;
            case UIGuideWindows.HitTargetTwiceing:
                break;
            case UIGuideWindows.GreatJob:
                HideAllSub();
                Flurry.FlurryLog_Guide("3", playerdata.guide_finished);
                NGUITools.SetActive(GreatJobGO, true);
                GreatJobAniCtrl.Show(UIAnimationType.All, null, null);
                break;
            case UIGuideWindows.Prize:
                HideAllSub();
                Flurry.FlurryLog_Guide("4", playerdata.guide_finished);
                uiPrize.Show();
                PrizeAniCtrl.Show(UIAnimationType.All, null, null);
                break;
            case UIGuideWindows.WindHints_WaitingTap:
                // The finger loop is stopped first so Update does not replay the finger animation
                // over the wind panel.
                FingerRegulatorIn.DisableRegulator();
                HideAllSub();
                NGUITools.SetActive(WindHintsGO, true);
                Flurry.FlurryLog_Guide("2", playerdata.guide_finished);
                //播放风向
                sWindAngle.transform.localEulerAngles = new Vector3(0, 0, CommonData.WindAngle);
                // Speed is shown with one truncated decimal: 3.47 becomes 34 and then "3.4"; a
                // negative speed of -2.5 becomes -25, then 25 and "2.5".
                int  tempWindStrength = Mathf.Abs((int)(CommonData.WindSpeed * 10));
                string result = (tempWindStrength/10).ToString() + "." + (tempWindStrength%10).ToString();
                lWindSpeed.text = result.ToString();
                lWindSpeedbg.text = result.ToString();

                WindHintsAniCtrl.Show(UIAnimationType.All, null, null);
                break;
            case UIGuideWindows.Retry:
                NGUITools.SetActive(RetryGO, true);
                RetryAniCtrl.Show(UIAnimationType.All, null, null);
                break;
        }
    }

    public void SetCancelButtonActive(bool active)
    {
        if (active)
        {
            uiCancelButton.Show();
        }
        else
        {
            uiCancelButton.Hide();
        }
    }

    /// <summary>
    /// Uses the same angle and speed formatting as the wind-hint step, but writes to the labels
    /// inside the hit-target panel.
    /// </summary>
    public void ShowCurWindAni()
    {
        sHitTargetWindAngle.transform.localEulerAngles = new Vector3(0, 0, CommonData.WindAngle);
        int tempWindStrength = Mathf.Abs((int)(CommonData.WindSpeed * 10));
        string result = (tempWindStrength / 10).ToString() + "." + (tempWindStrength % 10).ToString();
        lHitTargetWindSpeed.text = result.ToString();
        lHitTargetWindSpeedbg.text = result.ToString();
        oHitTargetWindAni.Show(UIAnimationType.All, null, null);
    }

    public void ShowHasShootScore()
    {
        uiGuideScoreCtrl.UpdateScore();
    }

    public void FingerShowEnd()
    {
        // Re-arms the regulator with a period of 1, so Update replays the finger animation once
        // that period has passed after the previous one ended.
        FingerRegulatorIn.ReEnableRegulator();
        FingerRegulatorIn.ResetPeriodTime(1);
    }

    void Update()
    {
        if (FingerRegulatorIn.IsTimeEnd())
        {
            // Disabling before replaying keeps the check from firing again every frame while the
            // animation runs; FingerShowEnd re-arms it when the animation ends.
            FingerRegulatorIn.DisableRegulator();
            FingerAniCtrl.Show(UIAnimationType.All, FingerShowEnd, null);
        }
    }

    public void Hide(object param)
    {
        DisableButtons();

        // The same KeyEscapeClicked delegate that Show pushed is popped here.
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);

        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.ScreenTouch);

        List<FightingCommonWindow> tWindow = new List<FightingCommonWindow>();
        tWindow.Add(FightingCommonWindow.UiWindCtrl);


        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btStart.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btStart.isEnabled = false;
    }

    public void KeyEscapeClicked()
    {
        // Escape is ignored while the overlay is hidden or its buttons are disabled.
        if (!gameObject.activeInHierarchy || !buttonEnable)
        {
            return;
        }
    }

    public void OnPressScreen(bool press)
    {
        if (press)//开始
        {
            // A press start clears earlier touch data before flagging the begin. A release flags
            // the end and records in IsFocusCancel whether the finger was over the cancel button.
            InputPool.ClearTouch();
            InputPool.IsTouchBegin = true;
            InputPool.IsToucing = true;
        }
        else
        {
            InputPool.IsTouchEnd = true;
            InputPool.IsToucing = false;
            InputPool.IsFocusCancel = uiCancelButton.IsHover();
        }
    }

    public void OnTouchScreen(Vector2 pos)
    {
        // A negative TouchStartPos.x counts as no recorded start. The first position then fills
        // start, last and current, and each later position shifts current into last.
        if (InputPool.TouchStartPos.x < 0)
        {
            InputPool.TouchStartPos = pos;
            InputPool.LastTouchPos = pos;
            InputPool.CurTouchPos = pos;
        }
        else
        {
            InputPool.LastTouchPos = InputPool.CurTouchPos;
            InputPool.CurTouchPos = pos;
        }
    }
   
    private void ButtonOnClicked(GameObject button)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1.0f, 1.0f, false);

        // Each branch is checked on its own, matched by comparing the clicked object with a
        // button's GameObject.
        if (button == btStart.gameObject)
        {
            MessageDispatcher.Instance.DispatchMsg(-1, GameCtrl.Instance.gameCtrlEntity.ID(), FSMMessageType.Guide_ClickedStart, null);
        }

        if (button == btWindContinues.gameObject)
        {
            // The target step is opened locally before the controller is told to start the
            // targets.
            ShowGuideWindow(UIGuideWindows.HitTargetTwice);
            MessageDispatcher.Instance.DispatchMsg(-1, GameCtrl.Instance.gameCtrlEntity.ID(), FSMMessageType.Guide_TargetStart, null);
        }

        if (button == btGreatJobGO.gameObject)
        {
            // A finished guide returns to the normal UI. Otherwise a guide match is set up on the
            // first level kind ID, so GetLevelKindIDs must return at least one entry.
            if (PlayerDataLoader.GetPlayerData().guide_finished)
            {
                GameCtrl.LoadUIScene(EnterUIState.from_game_over_normal);
            }
            else
            {
                GameCtrlData.gameType = GameType.GuideVS;
                GameCtrlData.levelID = LevelClassicLoader.GetLevelKindIDs()[0];
                GameCtrl.LoadUIScene(EnterUIState.from_game_over_continue_guide_match);
            }
        }
    }

    public void ShowCurScore(int score , bool isMove)
    {
        // Scores of zero or less, or of one million and above, show as a miss. A score of 7 shows
        // as an integer, and with isMove it moves to the score label's position.
        if(score <= 0 || score >= 1000000)
        {
            UIScoreParam UISPMiss = new UIScoreParam(UIScoreStates.Miss, 0, string.Empty, PlayerType.Myself);
            UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.UiScoreHints, UISPMiss);
        }
        else
        {
            UIScoreParam UISPIntegral = new UIScoreParam(UIScoreStates.IntScore, score, string.Empty, PlayerType.Myself);
            if(isMove == true)
            {
                UISPIntegral.SetMovePosition(uiGuideScoreCtrl.GetScorePos());
            }
            UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.UiScoreHints, UISPIntegral);
        }
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }

    public bool IsPrizeShowing()
    {
        return PrizeGO.activeInHierarchy;
    }
}
