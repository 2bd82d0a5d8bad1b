/*
 * Runs the in-match screen for a turn-based mode. Show activates the panel and wires screen-touch
 * callbacks that write into InputPool. It then asks the shared fighting UI for a fixed list of
 * widgets, adding Equip only when not offline, refreshes the distance, closes the shooting timer
 * and pushes an Escape listener. Hide pops that listener first, then disables buttons and hides
 * the touch window, the shared widgets and the panel. Most other methods forward to
 * UI_Manage.Instance.uiCommon.uiFightingCommon or to uiHuiHeScore, reading match state from
 * OnlineData, GameCtrlData and CommonData. buttonEnable gates the Escape key.
 */
using System.Collections.Generic;
using UnityEngine;
using Google.ProtocolBuffers;
public class UI_HuiHe : MonoInstance<UI_HuiHe>, UIBase
{
    public UI_HuiHe_Score uiHuiHeScore;
    public Transform tTargetDis;
    public UILabel lTargetDis;
    public UISprite sRedDist;

    /// <summary>
    /// The scale is reset to one only on the first Show, so a scale set after that survives later
    /// Shows.
    /// </summary>
    private bool hasSetScale = false;

    /// <summary>
    /// Set by EnableButtons and DisableButtons; KeyEscapeClicked acts only while this is true.
    /// </summary>
    private bool buttonEnable = true;

    public void Show(object param)
    {
        if (!hasSetScale)
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(gameObject, true);
        // The red distance sprite starts hidden on every Show.
        NGUITools.SetActive(sRedDist.gameObject, false);
        EnableButtons();

        UI_Manage.Instance.uiCommon.uiFightingCommon.uiFightingPlayerinfo.Show(null);
        // touch screen
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.ScreenTouch,
          new UIScreenTouchCtrlParam((UI_ScreenTouch.OnDragDelegate)null,
            new UI_ScreenTouch.OnPressDelegate(OnPressScreen),
            new UI_ScreenTouch.OnTouchPosDelegate(OnTouchScreen)));

        // The two lists are parallel: winParamList[i] is the parameter for winTypeList[i], so each
        // Add to one must be paired with an Add to the other. BtExit is the only entry given a
        // parameter, the callback that routes clicks to CommonButtonClicked.
        List<FightingCommonWindow> winTypeList = new List<FightingCommonWindow>();
        List<object> winParamList = new List<object>();
        winTypeList.Add(FightingCommonWindow.UiWindCtrl);
        winParamList.Add(null);
        winTypeList.Add(FightingCommonWindow.UiChat);
        winParamList.Add(null);
        winTypeList.Add(FightingCommonWindow.UiTargetPoint);
        winParamList.Add(null);
        // Equip is listed only when the online state is anything other than Offline.
        if (NetMgr.gameOnlineState != GameOnlineState.Offline)
        {
            winTypeList.Add(FightingCommonWindow.BtEquip);
            winParamList.Add(null);
        }
        winTypeList.Add(FightingCommonWindow.BtExit);
        winParamList.Add(new UI_FightingCommon.CommonButtonOnClicked(CommonButtonClicked));
        winTypeList.Add(FightingCommonWindow.uiPlayeInfo);
        winParamList.Add(null);
        winTypeList.Add(FightingCommonWindow.uiTurn);
        winParamList.Add(null);
        winTypeList.Add(FightingCommonWindow.uiStar);
        winParamList.Add(null);

        UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonPosType.ForNormal, winTypeList, winParamList);
        // distance
        UpdateDistance();

        // Closes the timer with progress cleared and a Null player state, so the screen does not
        // open with an old countdown.
        CloseShootingTime(true, OnlineNormalState.Null);
        // Pushed last and popped first in Hide, so the listener stack stays balanced when each
        // Show is matched by one Hide.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }

    public void Hide(object param)
    {
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);

        DisableButtons();

        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.ScreenTouch, null);
        UI_Manage.Instance.uiCommon.uiFightingCommon.HideAll();
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        UI_Manage.Instance.uiCommon.uiFightingCommon.EnableButtons();
    }

    public void DisableButtons()
    {
        this.buttonEnable = false;
        UI_Manage.Instance.uiCommon.uiFightingCommon.DisableButtons();
    }

    public void KeyEscapeClicked()
    {
        // Escape acts like the Exit button, but only while the panel is active and buttons are
        // enabled.
        if (this.gameObject.activeInHierarchy && this.buttonEnable)
        {
            CommonButtonClicked(ButtonType.BtExit);
        }
    }

    public void CommonButtonClicked(ButtonType buttonType)
    {
        UI_Manage.Instance.uiCommon.uiFightingCommon.CommonButtonClicked(buttonType);
    }
    void ButtonOnClicked(GameObject button)
    {
    }

    /// <summary>
    /// On press, touch data is cleared and the begin and touching flags are raised. On release, the
    /// end flag is raised, touching is lowered, and IsFocusCancel records whether the cancel button
    /// was hovered at that moment.
    /// </summary>
    public void OnPressScreen(bool press)
    {
        if (press)
        {
            InputPool.ClearTouch();

            InputPool.IsTouchBegin = true;
            InputPool.IsToucing = true;
        }
        else
        {
            InputPool.IsTouchEnd = true;
            InputPool.IsToucing = false;
            InputPool.IsFocusCancel = UI_Manage.Instance.uiCommon.uiFightingCommon.uiCancelButton.IsHover();
        }
    }

    public void OnTouchScreen(Vector2 pos)
    {
        // A negative TouchStartPos.x means no start point is recorded for this touch yet. For
        // example, a first call at (100,200) sets start, last and current to (100,200) and
        // notifies GameCtrl once. A next call at (110,205) sets last to (100,200) and current to
        // (110,205).
        if (InputPool.TouchStartPos.x < 0)
        {
            InputPool.TouchStartPos = pos;
            InputPool.LastTouchPos = pos;
            InputPool.CurTouchPos = pos;
            GameCtrl.Instance.OnPressShootScreen();
        }
        else
        {
            InputPool.LastTouchPos = InputPool.CurTouchPos;
            InputPool.CurTouchPos = pos;
        }
    }

    public void ShowCurScore()
    {
        if (!this.gameObject.activeInHierarchy)
        {
            return;
        }
        UIScoreParam param = OnlineData.GetHuiHeCurScoreParam();
        // The score hint moves toward the label of the player who shot in the last turn.
        Vector3 targetScorePos = uiHuiHeScore.GetScorePos(OnlineData.LastTurnIsMeHuiHe());
        param.SetMovePosition(targetScorePos);
        UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.UiScoreHints, param);
    }

    public void ShowGameMode()
    {
        if (!this.gameObject.activeInHierarchy)
        {
            return;
        }
        bool hasHints = false;
        // The finals check wins over the game type. Game types other than Arena and Classic show
        // no hint.
        if (OnlineData.IsHuiHeFinals()) // shoot-off
        {
            hasHints = true;
        }
        if (!hasHints)
        {
            switch (GameCtrlData.gameType)
            {
                case GameType.Arena:
                    UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.Show(new UIHintsTipParam(FightingHintType.ArenaCountUp, 100f));
                    break;
                case GameType.Classic:
                    UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.Show(new UIHintsTipParam(FightingHintType.ClassicCountUp, 100f));
                    break;
                default:
                    break;
            }
        }
        else
        {
            UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.Show(new UIHintsTipParam(FightingHintType.ShootOff_OneArrow, 100f));
        }
    }

    // show targetpoint in screen
    public void ShowTargetHit(bool isNextRound)
    {
        UITargetPointParam param = OnlineData.GetHuiHeTargetHitPos(isNextRound);
        UI_Manage.Instance.uiCommon.uiFightingCommon.uiTargetPoint.UpdateTarget(param);
    }

    public void ShowTurnHints(bool isMyTurn)
    {
        if (!this.gameObject.activeInHierarchy)
        {
            return;
        }
        string roundLable = string.Empty;
        int myCount = OnlineData.MyScores.Count;
        int oppCount = OnlineData.OppScores.Count;
        // Fewer than ten arrows in total gives a round label, for example 4+5=9 gives "Round "
        // plus OnlineData's label. Ten or more, such as 5+5, gives "Shoot-Off". The label is
        // always requested with true for the next round.
        if (myCount + oppCount < 10)
        {
            OnlineData.GetHuiHeRound(ref roundLable, true);
            roundLable = "Round " + roundLable;   
        }
        else
        {
            roundLable = "Shoot-Off";
        }
        if (isMyTurn)
        {
            UI_Manage.Instance.uiCommon.uiFightingCommon.uiTurnTips.UpdateDate(
              new UITurnParam(TurnType.YourTurn, roundLable, string.Empty, string.Empty));
        }
        else
        {
            UI_Manage.Instance.uiCommon.uiFightingCommon.uiTurnTips.UpdateDate(
              new UITurnParam(TurnType.Rivals, roundLable, string.Empty, string.Empty));
        }
    }

    /// <summary>
    /// With a null or empty argument, the text comes from TargetManage.TargetDistance and
    /// tTargetDis is recoloured, so a distance of 70 shows "Dist: 70". A supplied string changes
    /// only the text. The label colour is set in both cases.
    /// </summary>
    public void UpdateDistance(string targetDis = "")
    {
        if (string.IsNullOrEmpty(targetDis))
        {
            targetDis = TargetManage.TargetDistance.ToString();
            UISpriteName.SetDistanceColor(tTargetDis);
        }
        UISpriteName.setDistanceLableColor(lTargetDis);
        lTargetDis.text = "Dist: " + targetDis;
    }

    public void UpdatePlayerPhoto()
    {
    }

    public void UpdateWind(bool isShowMyWind)
    {
        // Stays 0 when there is no GamePlayingCtrl instance. Otherwise it is the wind resistance
        // from the equipment of the chosen player.
        int playerResist = 0;
        if (GamePlayingCtrl.Instance != null)
        {
            if (isShowMyWind)
            {
                playerResist = GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.equipProperties.GetResistWindInt();
            }else
            {
                playerResist = GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.equipProperties.GetResistWindInt();
            }
        }
        UI_Manage.Instance.uiCommon.uiFightingCommon.uiWindCtrl.UpdateWind(CommonData.HasWind, CommonData.WindAngle, CommonData.WindSpeed, isShowMyWind, playerResist);
    }

    public void UpdateScore(bool isNextRound, UpdatePlayerScore scoreType)
    {
        // The stand side lets the score panel map "my" and "opponent" scores to the left and right
        // labels.
        uiHuiHeScore.UpdateScore(isNextRound, scoreType, GameCtrlData.playerStandPart);
    }

    public void ResetShootingTime(float duration, float timeLeft, OnlineNormalState PlayerState)
    {
        UI_Manage.Instance.uiCommon.uiFightingCommon.ResetShootingTime(duration, timeLeft, PlayerState);
    }

    public void CloseShootingTime(bool isClearProgress, OnlineNormalState PlayerState)
    {
        UI_Manage.Instance.uiCommon.uiFightingCommon.CloseShootingTime(isClearProgress, PlayerState);
    }

    /// <summary>
    /// Does nothing unless the panel is showing. While active, Cancel replaces Equip. Turning it
    /// off hides Cancel and restores chat and Exit, plus Equip when not offline; Equip then gets
    /// the click callback, which it did not get in Show.
    /// </summary>
    public void SetCancelButton(bool active)
    {
        if (IsShowing())
        {
            if (active)
            {
                UI_Manage.Instance.uiCommon.uiFightingCommon.Hide(FightingCommonWindow.BtEquip);
                UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.BtCancel, null);
            }
            else
            {
                UI_Manage.Instance.uiCommon.uiFightingCommon.Hide(FightingCommonWindow.BtCancel);
                UI_Manage.Instance.uiCommon.uiFightingCommon.SetChatButton(true);
                UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.BtExit, null);
                if (!NetMgr.IsOfflineState())
                {
                    UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.BtEquip, 
                        new UI_FightingCommon.CommonButtonOnClicked(CommonButtonClicked));
                }
            }
        }
    }

    /// <summary>
    /// Ignored when the panel is not showing; uiParam is passed through unchanged to the aim-circle
    /// window.
    /// </summary>
    public void SetAimingCircleActive(bool active, object uiParam)
    {
        if (IsShowing())
        {
            if (active)
            {
                UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.UiAimCircleCtrl, uiParam);
            }
            else
            {
                UI_Manage.Instance.uiCommon.uiFightingCommon.Hide(FightingCommonWindow.UiAimCircleCtrl);
            }
        }
    }

    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }
}
