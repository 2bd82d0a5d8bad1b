/*
 * Drives the in-match screen for challenge play. Show activates it, registers the Escape handler
 * and a full-screen touch window whose press and position callbacks feed InputPool, then asks the
 * shared fighting overlay to show the wind display, the equip and exit buttons and the star panel.
 * Most other methods forward to uiScoreCtrl, uiGameTimeCtrl or
 * UI_Manage.Instance.uiCommon.uiFightingCommon, so the class keeps little state beyond the
 * buttonEnable flag that the Escape path checks. Hide reverses Show, popping the same escape
 * delegate that Show pushed, so the two calls must be paired.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Challenge : MonoInstance<UI_Challenge>, UIBase {
    public UI_Challenge_ScoreCtrl uiScoreCtrl;
    public UI_Challenge_GameTimeCtrl uiGameTimeCtrl;
    /// <summary>
    /// Guards the reset of localScale to one, which happens only on the first Show.
    /// </summary>
    private bool hasSetScale = false;
    /// <summary>
    /// Tracks the state set by EnableButtons and DisableButtons; KeyEscapeClicked ignores Escape
    /// while this is false.
    /// </summary>
    private bool buttonEnable = true;

    void Start() {
    }

    public void Show(object param) {
        if (!hasSetScale) {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(this.gameObject, true);
        uiScoreCtrl.Show(GameCtrlData.levelID);
        EnableButtons();
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        // The screen-touch window is given no drag callback; press changes go to OnPressScreen and
        // touch positions go to OnTouchScreen.
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.ScreenTouch, new UIScreenTouchCtrlParam((UI_ScreenTouch.OnDragDelegate)null, OnPressScreen, OnTouchScreen));
        // fightingWindows and uiParams are parallel lists, where entry i of uiParams is the
        // parameter for window i, so both must grow together; the two buttons get
        // CommonButtonClicked, while the wind and star panels get null.
        List<FightingCommonWindow> fightingWindows = new List<FightingCommonWindow>();
        List<object> uiParams = new List<object>();
        {
            fightingWindows.Add(FightingCommonWindow.UiWindCtrl);
            uiParams.Add(null);

            fightingWindows.Add(FightingCommonWindow.BtEquip);
            uiParams.Add(new UI_FightingCommon.CommonButtonOnClicked(CommonButtonClicked));

            fightingWindows.Add(FightingCommonWindow.BtExit);
            uiParams.Add(new UI_FightingCommon.CommonButtonOnClicked(CommonButtonClicked));

            fightingWindows.Add(FightingCommonWindow.uiStar);
            uiParams.Add(null);
        }
        UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonPosType.ForNormal, fightingWindows, uiParams);
        // Called with no argument, so the distance is set from an empty string.
        UpdateDistance();
    }

    public void Hide(object param) {
        // Teardown runs in roughly the reverse order of Show: buttons off, touch window and
        // overlay hidden, Escape listener popped, then the object deactivated.
        DisableButtons();
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.ScreenTouch, null);
        UI_Manage.Instance.uiCommon.uiFightingCommon.HideAll();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(this.gameObject, false);
    }

    public void EnableButtons() {
        buttonEnable = true;
        UI_Manage.Instance.uiCommon.uiFightingCommon.EnableButtons();
    }

    public void DisableButtons() {
        buttonEnable = false;
        UI_Manage.Instance.uiCommon.uiFightingCommon.DisableButtons();
    }

    /// <summary>
    /// Escape behaves like the exit button, but only while this screen is active in the hierarchy
    /// and its buttons are enabled.
    /// </summary>
    public void KeyEscapeClicked() {
        if (this.gameObject.activeInHierarchy && buttonEnable) {
            CommonButtonClicked(ButtonType.BtExit);
        }
    }

    private void ButtonOnClicked(GameObject button) {
    }

    /// <summary>
    /// Passes the button type straight to the shared overlay, which handles the equip and exit
    /// buttons.
    /// </summary>
    public void CommonButtonClicked(ButtonType buttonType) {
        UI_Manage.Instance.uiCommon.uiFightingCommon.CommonButtonClicked(buttonType);
    }

    /// <summary>
    /// A press starts a fresh touch by clearing InputPool and setting the begin and touching flags.
    /// A release sets the end flag, clears touching, and stores in IsFocusCancel whether the
    /// overlay's cancel button was hovered at that moment.
    /// </summary>
    public void OnPressScreen(bool press) {
        if (press) {
            InputPool.ClearTouch();
            InputPool.IsTouchBegin = true;
            InputPool.IsToucing = true;
        }
        else {
            InputPool.IsTouchEnd = true;
            InputPool.IsToucing = false;
            InputPool.IsFocusCancel =
                UI_Manage.Instance.uiCommon.uiFightingCommon.uiCancelButton.IsHover();
        }
    }

    /// <summary>
    /// A negative TouchStartPos.x means no start point is recorded, so the first position seeds
    /// start, last and current alike; later calls shift current into last, so LastTouchPos and
    /// CurTouchPos hold the two most recent positions.
    /// </summary>
    public void OnTouchScreen(Vector2 pos) {
        if (InputPool.TouchStartPos.x < 0) {
            InputPool.TouchStartPos = pos;
            InputPool.LastTouchPos = pos;
            InputPool.CurTouchPos = pos;
        }
        else {
            InputPool.LastTouchPos = InputPool.CurTouchPos;
            InputPool.CurTouchPos = pos;
        }
    }

    /// <summary>
    /// Scores outside 1..999999 are shown as a Miss with value 0; for example 0 or 1000000 shows
    /// Miss, while 250 shows 250 as an integer score. Either hint is set to move toward the score
    /// counter's position.
    /// </summary>
    public void ShowCurScore(int score) {
        UIScoreParam uiScore = null;
        if (score <= 0 || score >= 1000000) {
            uiScore = new UIScoreParam(UIScoreStates.Miss, 0, string.Empty, PlayerType.Myself);
        }
        else {
            uiScore = new UIScoreParam(
                          UIScoreStates.IntScore, score, string.Empty,
                          PlayerType.Myself);
        }
        Vector3 scorePos = uiScoreCtrl.GetScorePos();
        uiScore.SetMovePosition(scorePos);
        UI_Manage.Instance.uiCommon.uiFightingCommon.Show(
            FightingCommonWindow.UiScoreHints, uiScore);
    }

    public void UpdateScore(int levelID, bool isNextRound, bool isShowAnim = false) {
        uiScoreCtrl.UpdateScore(levelID, isNextRound, isShowAnim);
    }

    /// <summary>
    /// Reads the local player's wind resistance from their equipment when GamePlayingCtrl exists,
    /// and uses 0 otherwise. It then passes that value, together with the current wind flag, angle
    /// and speed from CommonData, to the overlay's wind control.
    /// </summary>
    public void UpdateWind() {
        bool isMe = true;
        int resistValue = 0;
        if (GamePlayingCtrl.Instance != null) {
            if (isMe) {
                resistValue = GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.equipProperties.GetResistWindInt();
            }
            else {
                resistValue = GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.equipProperties.GetResistWindInt();
            }
        }
        UI_Manage.Instance.uiCommon.uiFightingCommon.uiWindCtrl.UpdateWind(
            CommonData.HasWind, CommonData.WindAngle,
            CommonData.WindSpeed, isMe, resistValue);
    }

    public void SetTimeEnable(bool enable) {
        uiScoreCtrl.SetTimeEnable(enable);
    }

    /// <summary>
    /// Does nothing while the screen is inactive; otherwise shows the challenge mode hint with a
    /// time value of 100.
    /// </summary>
    public void ShowGameMode() {
        if (!gameObject.activeInHierarchy) {
            return;
        }
        UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.
            Show(new UIHintsTipParam(FightingHintType.Challenge, 100f));
    }

    /// <summary>
    /// For every hint type, forwards the hint type and showing time to the overlay's hints panel.
    /// </summary>
    public void ShowMiddleHints(FightingHintType fightingHints, float ShowingTime) {
        switch (fightingHints) {
            case FightingHintType.Ready:
            case FightingHintType.GO:
                UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.
                    Show(new UIHintsTipParam(
                    fightingHints, ShowingTime));
                break;
            default:
                UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.
                    Show(new UIHintsTipParam(fightingHints, ShowingTime));
                break;
        }
    }

    /// <summary>
    /// The game time methods below go straight to uiGameTimeCtrl.
    /// </summary>
    public void ResetGameTime(float _sumTime, float _timeLeft) {
        uiGameTimeCtrl.ResetGameTime(_sumTime, _timeLeft);
    }

    public void CloseGameTime() {
        uiGameTimeCtrl.CloseGameTime();
    }

    public void ClearGameTime() {
        uiGameTimeCtrl.ClearGameTime();
    }

    /// <summary>
    /// With active true, the equip button is replaced by the cancel button. With false, cancel is
    /// hidden and exit is shown, and equip returns only when NetMgr is not in offline state. The
    /// whole call is ignored while the screen is not showing.
    /// </summary>
    public void SetCancelButton(bool active) {
        if (IsShowing()) {
            if (active) {
                UI_Manage.Instance.uiCommon.uiFightingCommon.Hide(FightingCommonWindow.BtEquip);
                UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.BtCancel, null);
            }
            else {
                UI_Manage.Instance.uiCommon.uiFightingCommon.Hide(FightingCommonWindow.BtCancel);
                UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.BtExit, null);
                if (!NetMgr.IsOfflineState()) {
                    UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.BtEquip, new UI_FightingCommon.CommonButtonOnClicked(CommonButtonClicked));
                }
            }
        }
    }

    /// <summary>
    /// Shows the overlay's aim circle with the given parameter, or hides it; ignored while this
    /// screen is inactive.
    /// </summary>
    public void SetAimingCircleActive(bool active, object uiParam) {
        if (IsShowing()) {
            if (active) {
                UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.UiAimCircleCtrl, uiParam);
            }
            else {
                UI_Manage.Instance.uiCommon.uiFightingCommon.Hide(FightingCommonWindow.UiAimCircleCtrl);
            }
        }
    }

    public bool IsShowing() {
        return this.gameObject.activeInHierarchy;
    }

    /// <summary>
    /// The empty-string default is what Show passes.
    /// </summary>
    public void UpdateDistance(string targetDis = "") {
        uiScoreCtrl.UpdateDistance(targetDis);
    }
}
