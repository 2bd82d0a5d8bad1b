/*
 * Drives the in-match bingo screen. Show activates the screen and registers an Escape listener. It
 * routes screen press and drag events into the static InputPool and asks the shared
 * fighting-common panel to display a chosen set of widgets. Hide undoes those registrations. Most
 * other methods forward to UI_Manage.Instance.uiCommon.uiFightingCommon or to uiBingoScore, and
 * several return early while the screen is inactive. The buttonEnable flag, set by EnableButtons
 * and DisableButtons, decides whether Escape is acted on.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

/// <summary>
/// 游戏中的bingo游戏系统UI界面
/// </summary>
public class UI_Bingo : MonoInstance<UI_Bingo>, UIBase
{        
    /// <summary>
    /// Score and star display; several methods below pass their work straight to it, so it must be
    /// assigned before Show is called.
    /// </summary>
    public UI_Bingo_Score uiBingoScore;

    /// <summary>
    /// 高尔夫小红旗距离标尺
    /// </summary>
    public Transform tTargetDis;
    public UILabel lTargetDis;
    public UISprite sRedDist;

    /// <summary>
    /// Gates KeyEscapeClicked; kept in step with the shared panel's buttons by EnableButtons and
    /// DisableButtons.
    /// </summary>
    private bool buttonEnable = true;      

    /// <summary>
    /// Makes the scale reset in Show run only on the first call.
    /// </summary>
    private bool hasSetScale = false;
    void Start()
    {
    }
        
    void Update()
    {
    }

    #region UIBase 实现

    /// <summary>
    /// 用于初始化显示等操作
    /// </summary>
    /// <param name="param">传送数据</param>
    public void Show(object param)
    {
        // Forces unit scale once, on first display; later Show calls leave whatever scale the
        // transform has.
        if (!hasSetScale)
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        NGUITools.SetActive(this.gameObject, true);
        // The red distance sprite starts hidden each time the screen is shown.
        NGUITools.SetActive(sRedDist.gameObject, false);        
        
        EnableButtons();

        // The same KeyEscapeClicked delegate is popped in Hide, so each Show must be paired with a
        // Hide to keep the listener stack balanced.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        // The screen-touch window feeds OnPressScreen and OnTouchScreen, which fill InputPool for
        // the shot input.
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.ScreenTouch, new UIScreenTouchCtrlParam(null, OnPressScreen, OnTouchScreen));

        // An empty string makes UpdateDistance read the current TargetManage.TargetDistance and
        // recolour the distance marker.
        UpdateDistance(string.Empty);

        UI_Manage.Instance.uiCommon.uiFightingCommon.uiFightingPlayerinfo.Show(null);

        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.ScreenTouch, new UIScreenTouchCtrlParam(null, OnPressScreen, OnTouchScreen));

        // lsWindow and lsObj are parallel lists: the object at each index is the parameter for the
        // window at the same index, so every Add must be made in pairs.
        List<FightingCommonWindow> lsWindow = new List<FightingCommonWindow>();
        List<object> lsObj = new List<object>();
        lsWindow.Add(FightingCommonWindow.UiWindCtrl); lsObj.Add(null);
        lsWindow.Add(FightingCommonWindow.UiChat); lsObj.Add(null);
        // This BtEquip entry is added only when not offline, carrying the click callback.
        if (!NetMgr.IsOfflineState())
        {
            lsWindow.Add(FightingCommonWindow.BtEquip); lsObj.Add(new UI_FightingCommon.CommonButtonOnClicked(CommonButtonClicked));
        }
        // Exit and equip get CommonButtonClicked as their parameter, which passes the click back
        // to the shared panel.
        lsWindow.Add(FightingCommonWindow.BtExit); lsObj.Add(new UI_FightingCommon.CommonButtonOnClicked(CommonButtonClicked));
        lsWindow.Add(FightingCommonWindow.uiPlayeInfo); lsObj.Add(null);
        lsWindow.Add(FightingCommonWindow.uiTurn); lsObj.Add(null);
        lsWindow.Add(FightingCommonWindow.uiStar); lsObj.Add(null);

        // Resets the star display to empty before the panel is shown.
        uiBingoScore.ShowStarEmpty();

        // Clears any running shot timer and its progress before the widgets are displayed.
        this.CloseShootingTime(true, OnlineNormalState.Null);


        UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonPosType.ForBingo, lsWindow, lsObj);
    }
    /// <summary>
    /// 隐藏UI接口
    /// </summary>
    /// <param name="param">传送数据</param>
    public void Hide(object param)
    {
        // Buttons are disabled first so nothing responds while the screen is being torn down.
        DisableButtons();

        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.ScreenTouch, null);
        UI_Manage.Instance.uiCommon.uiFightingCommon.HideAll();
        // Pops the listener pushed in Show.
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(this.gameObject, false);
    }

    /// <summary>
    /// 允许按钮点击
    /// </summary>
    public void EnableButtons()
    {
        this.buttonEnable = true;
        UI_Manage.Instance.uiCommon.uiFightingCommon.EnableButtons();
    }

    /// <summary>
    /// 禁止按钮点击
    /// </summary>
    public void DisableButtons()
    {
        this.buttonEnable = false;
        UI_Manage.Instance.uiCommon.uiFightingCommon.DisableButtons();
    }

    /// <summary>
    /// Forwards a button type to the shared fighting-common panel, which handles the click itself.
    /// </summary>
    public void CommonButtonClicked(ButtonType buttonType)
    {
        UI_Manage.Instance.uiCommon.uiFightingCommon.CommonButtonClicked(buttonType);
    }
    /// <summary>
    /// Esc按键的响应函数
    /// </summary>
    public void KeyEscapeClicked()
    {
        // Escape counts only while the screen is visible and buttons are enabled; it is then
        // treated as a click on the exit button.
        if (this.gameObject.activeInHierarchy && this.buttonEnable)
        {
            CommonButtonClicked(ButtonType.BtExit);
        }
    }

    /// <summary>
    /// 按钮响应事件
    /// </summary>
    /// <param name="button"></param>
    void ButtonOnClicked(GameObject button)
    {
    }

    /// <summary>
    /// 响应屏幕触控
    /// </summary>
    /// <param name="press">true,按下  false 松开</param>
    public void OnPressScreen(bool press)
    {
        if (press)
        {
            // A new press wipes the previous touch data before the begin and touching flags are
            // set.
            InputPool.ClearTouch();
            InputPool.IsTouchBegin = true;
            InputPool.IsToucing = true;
        }
        else
        {
            InputPool.IsTouchEnd = true;
            InputPool.IsToucing = false;
            // On release, records whether the pointer was over the shared cancel button, so the
            // release can be read as a cancel.
            InputPool.IsFocusCancel = UI_Manage.Instance.uiCommon.uiFightingCommon.uiCancelButton.IsHover();
        }
    }

    /// <summary>
    /// 响应屏幕拖动
    /// </summary>
    /// <param name="pos">触控坐标</param>
    public void OnTouchScreen(Vector2 pos)
    {        
        // A negative x is read as no start position yet. The first drag sample sets start, last
        // and current to the same point and tells GameCtrl a shot press has begun.
        if (InputPool.TouchStartPos.x < 0)
        {
            InputPool.TouchStartPos = pos;
            InputPool.LastTouchPos = pos;
            InputPool.CurTouchPos = pos;

            GameCtrl.Instance.OnPressShootScreen();
        }
        else
        {
            // Later samples shift current into last, so last and current always hold the two most
            // recent positions.
            InputPool.LastTouchPos = InputPool.CurTouchPos;
            InputPool.CurTouchPos = pos;
        }
    }

    public void ShowCurScore(PlayerType playerType)
    {
        // Does nothing while the screen is hidden.
        if (!this.gameObject.activeInHierarchy)
        {
            return;
        }
        int curScore = OnlineData.GetBingoCurScore();
        // Only scores from 1 to 999999 are shown as numbers, for the given player. For example,
        // 250 shows as 250, while 0, a negative value or 1000000 shows as a Miss for
        // PlayerType.Myself.
        if (curScore > 0 && curScore < 1000000)
        {            
            UIScoreParam param = new UIScoreParam(UIScoreStates.IntScore, curScore, string.Empty, playerType);
            UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.UiScoreHints, param);
        }
        else
        {
            UIScoreParam param = new UIScoreParam(UIScoreStates.Miss, 0, string.Empty, PlayerType.Myself);
            UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.UiScoreHints, param);           
        }
    }

    public void ShowGameMode()
    {
        if (!this.gameObject.activeInHierarchy)
        {
            return;
        }
        UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.Show(new UIHintsTipParam(FightingHintType.Bingo, 100f));
    }

    public void ShowTurnHints(bool isMyTurn)
    {
        if (!this.gameObject.activeInHierarchy)
        {
            return;
        }
        if (isMyTurn)
        {
            // The label is "Round " plus the score panel's round text, for example "Round 3"; only
            // the turn type differs between the two branches.
            string curRound = uiBingoScore.curRound;
            UI_Manage.Instance.uiCommon.uiFightingCommon.uiTurnTips.UpdateDate(new UITurnParam(TurnType.YourTurn, "Round " + curRound, string.Empty, string.Empty));
        }
        else
        {
            string curRound = uiBingoScore.curRound;
            UI_Manage.Instance.uiCommon.uiFightingCommon.uiTurnTips.UpdateDate(new UITurnParam(TurnType.Rivals, "Round " + curRound, string.Empty, string.Empty));
        }
    }

    public void UpdateDistance(string targetDis = "")
    {
        // With no value given, the text comes from TargetManage and the marker colour is
        // refreshed. A supplied value is shown as is, and the marker colour is left alone.
        if (string.IsNullOrEmpty(targetDis))
        {
            targetDis = TargetManage.TargetDistance.ToString();
            UISpriteName.SetDistanceColor(tTargetDis);
        }

        // The label colour is refreshed on both paths, and the text becomes "Dist: " plus the
        // value.
        UISpriteName.setDistanceLableColor(lTargetDis);
        lTargetDis.text = "Dist: " + targetDis;
    }

    public void UpdatePlayerPhoto()
    {

    }

    public void UpdateWind(bool isShowMyWind)
    {
        // Stays 0 when GamePlayingCtrl.Instance is null, so the wind widget still updates, with no
        // resistance value.
        int resistWindInt =0;

        if (GamePlayingCtrl.Instance != null)
        {
            if (isShowMyWind)
            {
                resistWindInt = GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.equipProperties.GetResistWindInt();
            }
            else
            {
                resistWindInt = GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.equipProperties.GetResistWindInt();
            }
        }

        UI_Manage.Instance.uiCommon.uiFightingCommon.uiWindCtrl.UpdateWind(CommonData.HasWind,
            CommonData.WindAngle, CommonData.WindSpeed, isShowMyWind, resistWindInt);
    }

    public void UpdateScore(bool isNextRound, UpdatePlayerScore scoreType,bool isShowStarAnim = false)
    {
        // Adds the player's stand position from GameCtrlData to the score update.
        uiBingoScore.UpdateScore(isNextRound, scoreType, GameCtrlData.playerStandPart, isShowStarAnim);
    }

    public void GetBingoShouldShoot(List<int> MyShouldShootPoint)
    {
        uiBingoScore.GetBingoShouldShoot(MyShouldShootPoint);
    }

    public void GetBingoHideScore()
    {
        uiBingoScore.GetBingoHideScore();
    }

    public void ResetShootingTime(float duration, float timeLeft, OnlineNormalState PlayerState)
    {
        UI_Manage.Instance.uiCommon.uiFightingCommon.ResetShootingTime(duration, timeLeft, PlayerState);
    }
    public void CloseShootingTime(bool isClearProgress, OnlineNormalState PlayerState)
    {
        UI_Manage.Instance.uiCommon.uiFightingCommon.CloseShootingTime(isClearProgress, PlayerState);
    }

    public void UpdateHitPos()
    {
    }
    public void SetCancelButton(bool active)
    {
        // Has an effect only while the screen is shown. Turning the cancel button on hides equip
        // and shows cancel. Turning it off restores chat and exit, and restores equip only when
        // online, matching the button set chosen in Show.
        if (this.IsShowing())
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
                    UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.BtEquip, new UI_FightingCommon.CommonButtonOnClicked(CommonButtonClicked));
                }
            }
        }        
    }

    public void SetAimingCircleActive(bool active, object uiParam)
    {
        // Shows or hides the aiming circle with the given parameter, and only while the screen is
        // visible.
        if (this.IsShowing())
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

    /// <summary>
    /// 是否已经在显示了
    /// </summary>
    /// <returns></returns>
    public bool IsShowing()
    {
        // Based only on whether the GameObject is active in the hierarchy.
        return this.gameObject.activeInHierarchy;
    }

    #endregion
}
