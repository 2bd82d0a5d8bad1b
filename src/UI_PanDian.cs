/*
 * In-match HUD for a set-based mode, built from the shared fighting-common widgets under
 * UI_Manage.Instance.uiCommon.uiFightingCommon rather than its own buttons. Show chooses the
 * common windows to display, with a parallel list of parameters, and opens the ScreenTouch window
 * wired to this class's touch callbacks. It also resets the distance label, shooting timer and
 * stars, and pushes an Escape listener that Hide pops. Turn, set and score displays read
 * OnlineData, and most of them return early while the panel is inactive. The touch callbacks write
 * static InputPool fields; the first position of each touch also triggers GameCtrl's shoot-press
 * handling.
 */
using UnityEngine;

public class UI_PanDian : MonoInstance<UI_PanDian>, UIBase
{
    public UI_PanDian_Score uiPanDianScore;

    public Transform tTargetDis;
    public UILabel lTargetDis;

    public UISprite sRedDist;

    private bool hasSetScale = false;
    /// <summary>
    /// Escape handling is gated by this flag, which EnableButtons and DisableButtons set.
    /// </summary>
    private bool buttonEnable = true;


    private void Start()
    {
    }

    private void Update()
    {
    }

    public void Show(object param)
    {
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        NGUITools.SetActive(gameObject, true);
        // The red distance sprite is hidden on every Show.
        NGUITools.SetActive(sRedDist.gameObject, false);
        EnableButtons();

        UI_Manage.Instance.uiCommon.uiFightingCommon.uiFightingPlayerinfo.Show(null);
        //根据操作方式，点击屏幕区域 设置相应的界面
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.ScreenTouch, new UIScreenTouchCtrlParam(null, OnPressScreen, OnTouchScreen));

        // The two lists are parallel: the parameter at index i belongs to the window at index i,
        // so a window added or removed needs its parameter at the same position.
        System.Collections.Generic.List<FightingCommonWindow> needShowCommons = new System.Collections.Generic.List<FightingCommonWindow>();
        System.Collections.Generic.List<object> commonsParam = new System.Collections.Generic.List<object>();

        needShowCommons.Add(FightingCommonWindow.UiWindCtrl);
        commonsParam.Add(null);
        needShowCommons.Add(FightingCommonWindow.UiChat);
        commonsParam.Add(null);

        //离线状态下不显示道具界面
        if (NetMgr.gameOnlineState != GameOnlineState.Offline)
        {
            // The equip button is listed only when the online state is not Offline; the lists stay
            // aligned because its null parameter is added with it.
            needShowCommons.Add(FightingCommonWindow.BtEquip);
            commonsParam.Add(null);
        }

        needShowCommons.Add(FightingCommonWindow.UiTargetPoint);
        commonsParam.Add(null);
        needShowCommons.Add(FightingCommonWindow.BtExit);
        // Only the exit button gets a callback, which routes back through CommonButtonClicked.
        commonsParam.Add(new UI_FightingCommon.CommonButtonOnClicked(CommonButtonClicked));
        needShowCommons.Add(FightingCommonWindow.uiPlayeInfo);
        commonsParam.Add(null);
        needShowCommons.Add(FightingCommonWindow.uiTurn);
        commonsParam.Add(null);
        needShowCommons.Add(FightingCommonWindow.uiStar);
        commonsParam.Add(null);

        UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonPosType.ForNormal, needShowCommons, commonsParam);

        // An empty string makes UpdateDistance read TargetManage.TargetDistance and color
        // tTargetDis.
        UpdateDistance(string.Empty);

        // The shooting timer is closed with its progress cleared and the player state set to Null.
        CloseShootingTime(true, OnlineNormalState.Null);

        uiPanDianScore.ShowStarEmpty();

        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }

    public void Hide(object param)
    {
        DisableButtons();
        // Hide undoes Show: it pops the Escape listener, closes ScreenTouch and hides every
        // fighting-common window.
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.ScreenTouch);
        UI_Manage.Instance.uiCommon.uiFightingCommon.HideAll();
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        // These calls toggle every fighting-common button, not only the ones this panel opened.
        buttonEnable = true;
        UI_Manage.Instance.uiCommon.uiFightingCommon.EnableButtons();
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        UI_Manage.Instance.uiCommon.uiFightingCommon.DisableButtons();
    }

    public void KeyEscapeClicked()
    {
        if (gameObject.activeInHierarchy && buttonEnable)
        {
            // Escape acts only while the panel is active and enabled, and behaves like the exit
            // button.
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

    //触摸屏幕回调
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
            // On release, IsFocusCancel records whether the touch ended over the cancel button.
            InputPool.IsFocusCancel = UI_Manage.Instance.uiCommon.uiFightingCommon.uiCancelButton.IsHover();
        }
    }

    //触摸屏幕回调
    public void OnTouchScreen(Vector2 pos)
    {
        // A negative start x counts as no start stored yet. The first position seeds start, last
        // and current, and GameCtrl.Instance.OnPressShootScreen is called only on that first
        // position of each touch.
        if (InputPool.TouchStartPos.x < 0)
        {
            InputPool.TouchStartPos = pos;
            InputPool.LastTouchPos = pos;
            InputPool.CurTouchPos = pos;

            //在瞄准的时候自动开起技能,在此处执行二次校验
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
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        // The popup's values come from OnlineData; it floats toward the score slot that
        // uiPanDianScore picks by whether the last turn was this player's.
        UIScoreParam uiParam = OnlineData.GetPanDianCurScoreParam();
        //-----------得到带动画的上浮位置
        Vector3 pos = uiPanDianScore.GetScorePos(OnlineData.LastTurnIsMePanDian());
        uiParam.SetMovePosition(pos);

        UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.UiScoreHints, uiParam);
    }

    public void ShowTargetHit( bool isNextRound)
    {
        UITargetPointParam param = OnlineData.GetPanDianTargetHitPos(isNextRound);
        UI_Manage.Instance.uiCommon.uiFightingCommon.uiTargetPoint.UpdateTarget(param);
    }

    //显示提示回合是谁的界面
    public void ShowTurnHints()
    {
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        // The labels embed this set number; for example, set 2 in YourTurn_Second gives "Set 2
        // (2/2)", with two spaces before the bracket.
        int tSet = OnlineData.GetPanDianSets(true);
        OnlineData.PanDianTurnStates state = OnlineData.GetPanDianTurnState();
        switch (state)
        {
            // The Null state, and any state not listed, leaves the turn tip unchanged.
            case OnlineData.PanDianTurnStates.Null:
                break;
            case OnlineData.PanDianTurnStates.YourTurn_First:
                UI_Manage.Instance.uiCommon.uiFightingCommon.uiTurnTips.UpdateDate(new UITurnParam( TurnType.YourTurn, "Set "+ tSet.ToString() + "  (1/2)"));
                break;
            case OnlineData.PanDianTurnStates.YourTurn_Second:
                UI_Manage.Instance.uiCommon.uiFightingCommon.uiTurnTips.UpdateDate(new UITurnParam(TurnType.YourTurn, "Set " + tSet.ToString() + "  (2/2)"));
                break;
            case OnlineData.PanDianTurnStates.YourTurn_ShootOff:
                UI_Manage.Instance.uiCommon.uiFightingCommon.uiTurnTips.UpdateDate(new UITurnParam(TurnType.YourTurn, "Shoot-Off"));
                break;
            case OnlineData.PanDianTurnStates.RivalTurn_First:
                UI_Manage.Instance.uiCommon.uiFightingCommon.uiTurnTips.UpdateDate(new UITurnParam(TurnType.Rivals, "Set " + tSet.ToString() + "  (1/2)"));
                break;
            case OnlineData.PanDianTurnStates.RivalTurn_Second:
                UI_Manage.Instance.uiCommon.uiFightingCommon.uiTurnTips.UpdateDate(new UITurnParam(TurnType.Rivals, "Set " + tSet.ToString() + "  (2/2)"));
                break;
            case OnlineData.PanDianTurnStates.RivalTurn_ShootOff:
                UI_Manage.Instance.uiCommon.uiFightingCommon.uiTurnTips.UpdateDate(new UITurnParam(TurnType.Rivals, "Shoot-Off"));
                break;
            default:
                break;
        }
    }

    //显示比赛模式的界面
    public void ShowGameMode()
    {
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        //是否在决胜局下
        bool tIsOutGame = false;
        // In finals the one-arrow shoot-off hint is shown. Otherwise Arena and Classic get their
        // best-of-3 hints, and any other game type shows nothing.
        if (OnlineData.IsPanDianFinals())
        {
            tIsOutGame = true;
        }

        if (!tIsOutGame)
        {
            switch (GameCtrlData.gameType)
            {
                case GameType.Arena:
                    {
                        UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.Show(new UIHintsTipParam(FightingHintType.ArenaBestof3));
                    }
                    break;
                case GameType.Classic:
                    {
                        UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.Show(new UIHintsTipParam(FightingHintType.ClassicBestof3));
                    }
                    break;
            }
        }
        else
        {
            UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.Show(new UIHintsTipParam(FightingHintType.ShootOff_OneArrow));
        }
    }

    //显示本局结果
    public void ShowSetsResult()
    {
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        int tP1 = 0, tP2 = 0;
        // Both set scores are filled through ref, and tType is chosen by comparing them.
        OnlineData.GetPandDianLastSetScore(ref tP1, ref tP2);
        TurnType tType = TurnType.Win;
        // For example, 28 against 27 gives Win, 27 against 28 gives Lose, and 27 against 27 gives
        // Draw.
        if (tP1 > tP2)
        {
            tType = TurnType.Win;
        }
        else if (tP1 < tP2)
        {
            tType = TurnType.Lose;
        }
        else
        {
            tType = TurnType.Draw;
        }
        // The set number is read with false here, while ShowTurnHints reads it with true.
        int tSet = OnlineData.GetPanDianSets(false);
        UI_Manage.Instance.uiCommon.uiFightingCommon.uiTurnTips.UpdateDate(new UITurnParam(tType, "Set " + tSet.ToString(), tP1.ToString(), tP2.ToString()));
    }

    //设置风向风速
    public void UpdateWind(bool isShowMyWind)
    {
        // Wind resistance stays 0 when GamePlayingCtrl.Instance is null; otherwise it comes from
        // this player's or the opponent's equipment, chosen by isShowMyWind.
        int resistWind = 0;
        if (null != GamePlayingCtrl.Instance)
        {
            if (isShowMyWind)
            {
                resistWind = GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.equipProperties.GetResistWindInt();
            }
            else
            {
                resistWind = GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.equipProperties.GetResistWindInt();
            }
        }
        UI_Manage.Instance.uiCommon.uiFightingCommon.uiWindCtrl.UpdateWind(CommonData.HasWind, CommonData.WindAngle, CommonData.WindSpeed,isShowMyWind,resistWind);
    }

    public void UpdateDistance(string targetDis = "")
    {
        // A null or empty value falls back to TargetManage.TargetDistance and colors tTargetDis. A
        // supplied value such as "70" skips that coloring and shows "Dist: 70", while the label
        // color is applied in both cases.
        if (string.IsNullOrEmpty(targetDis))
        {
            targetDis = TargetManage.TargetDistance.ToString();
            UISpriteName.SetDistanceColor(tTargetDis);
        }
        UISpriteName.setDistanceLableColor(lTargetDis);
        lTargetDis.text = "Dist: " + targetDis;
    }

    public void UpdateScore(bool isNextRound, UpdatePlayerScore scoreType, bool isShowStarAnim = false)
    {
        // GameCtrlData.playerStandPart is passed along with the caller's arguments.
        uiPanDianScore.UpdateScore(isNextRound, GameCtrlData.playerStandPart, scoreType, isShowStarAnim);
    }

    public void ResetShootingTime(float duration, float timeLeft, OnlineNormalState PlayerState)
    {
        UI_Manage.Instance.uiCommon.uiFightingCommon.ResetShootingTime(duration, timeLeft, PlayerState);
    }

    public void CloseShootingTime(bool isClearProgress, OnlineNormalState PlayerState)
    {
        UI_Manage.Instance.uiCommon.uiFightingCommon.CloseShootingTime(isClearProgress, PlayerState);
    }

    public void SetCancelButton(bool active)
    {
        // SetCancelButton acts only while the panel is active. Showing cancel hides the equip
        // button. Hiding cancel restores chat and exit, and restores equip unless the game is
        // offline or in GuideSingle; unlike in Show, equip then gets the CommonButtonClicked
        // callback.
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
                //离线状态下不显示道具界面
                if (!NetMgr.IsOfflineState() && GameCtrlData.gameType != GameType.GuideSingle)
                {
                    UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.BtEquip, new UI_FightingCommon.CommonButtonOnClicked(CommonButtonClicked));
                }
            }
        }
    }

    public void SetAimingCircleActive(bool active,object uiParam)
    {
        // The aim circle is shown or hidden only while the panel is active; uiParam is passed to
        // the window unchanged.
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
        return gameObject.activeInHierarchy;
    }
}
