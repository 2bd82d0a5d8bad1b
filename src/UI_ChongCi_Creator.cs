/*
 * UI_ChongCi drives one match screen. Show sets the scale once, activates the object, registers an
 * escape-key listener and the screen-touch window, asks the shared fighting UI to show a list of
 * common windows, and then refreshes the distance label; Hide undoes those registrations and
 * deactivates the object last. Screen presses and moves are written into the static InputPool, and
 * the first position of a touch also notifies GameCtrl. UI_ChongCi_Creator creates the screen
 * lazily: Init either adopts an existing child named after the prefab or instantiates the prefab,
 * and stores the result in the MonoInstance slot. Every other creator method forwards to that
 * instance only when it exists, except Show, which calls Init first.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_ChongCi : MonoInstance<UI_ChongCi>, UIBase
{
    public UI_ChongCi_Score uiChongCiScore;
    public UI_ChongCi_SumTimeLeft uiSumTimeLeft;

    public Transform tTargetDis;
    public UILabel lTargetDis;
    public UISprite sRedDist;
    /// <summary>
    /// Makes Show reset localScale to one only on its first call; later calls keep whatever scale
    /// has been set since.
    /// </summary>
    bool hasSetScale = false;

    /// <summary>
    /// Mirrors the last EnableButtons or DisableButtons call, so KeyEscapeClicked can ignore Escape
    /// while buttons are disabled.
    /// </summary>
    bool buttonEnable = true;

    void Start()
    {
    }

    void Update()
    {
    }

    public void Show(object param)
    {
        if (!hasSetScale)
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        NGUITools.SetActive(this.gameObject, true);

        // The red distance sprite is hidden again on every Show, whatever state the previous round
        // left it in.
        NGUITools.SetActive(sRedDist.gameObject, false);

        // Hide leaves buttons disabled, so every Show has to enable them again.
        EnableButtons();

        //初始化按键监听处理

        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        UI_Manage.Instance.uiCommon.uiFightingCommon.uiFightingPlayerinfo.Show(null);
        // The touch window is given OnPressScreen and OnTouchScreen as its callbacks, which is how
        // screen touches reach InputPool.
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.ScreenTouch,
            new UIScreenTouchCtrlParam(null, OnPressScreen, OnTouchScreen));

        // list1 and list2 are parallel: the entry at each index of list2 is the parameter for the
        // window at the same index of list1, so every Add to one must be matched by an Add to the
        // other.
        List<FightingCommonWindow> list1 = new List<FightingCommonWindow>();
        List<object> list2 = new List<object>();
        list1.Add(FightingCommonWindow.UiWindCtrl);
        list2.Add(null);
        list1.Add(FightingCommonWindow.UiChat);
        list2.Add(null);
        // The equipment button is added only when not offline, so offline the lists hold five
        // entries instead of six.
        if (NetMgr.gameOnlineState != GameOnlineState.Offline)
        {
            list1.Add(FightingCommonWindow.BtEquip);
            list2.Add(null);
        }
        list1.Add(FightingCommonWindow.BtExit);
        // Only the exit button gets a callback, and that callback routes its click back through
        // CommonButtonClicked.
        list2.Add(new UI_FightingCommon.CommonButtonOnClicked(CommonButtonClicked));
        list1.Add(FightingCommonWindow.uiPlayeInfo);
        list2.Add(null);
        list1.Add(FightingCommonWindow.uiTurn);
        list2.Add(null);

        UI_Manage.Instance.uiCommon.uiFightingCommon.Show(
            FightingCommonPosType.ForNormal
            , list1
            , list2
            );

        // Called with no argument, so the label shows TargetManage.TargetDistance and tTargetDis
        // is recolored.
        UpdateDistance();
    }

    public void Hide(object param)
    {
        // Buttons are disabled first, so KeyEscapeClicked stops acting before the rest of the
        // teardown runs.
        DisableButtons();

        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.ScreenTouch, null);
        UI_Manage.Instance.uiCommon.uiFightingCommon.HideAll();

        //卸载按键监听处理
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);

        // Once this runs, IsShowing returns false, and so do the activeInHierarchy checks in
        // ShowMyCurScore and ShowGameMode.
        NGUITools.SetActive(this.gameObject, false);
    }

    public void EnableButtons()
    {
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
        // Escape acts like the exit button only while the screen is active and buttons are
        // enabled.
        if (this.gameObject.activeInHierarchy && buttonEnable)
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

    public void OnPressScreen(bool press)
    {

        // A press clears stale touch data and sets the begin and touching flags; a release sets
        // the end flag, and IsFocusCancel records whether the cancel button was hovered at that
        // moment.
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
        // A negative TouchStartPos.x is treated as "no start recorded": the first position fills
        // start, last and current and notifies GameCtrl once, while later positions move current
        // into last.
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

    public void ShowMyCurScore()
    {
        if (!this.gameObject.activeInHierarchy)
        {
            return;
        }

        UIScoreParam curScoreParam = OnlineData.GetChongCiCurScoreParam();
        Vector3 movePostion = Vector3.zero;
        // Left stand reads the left score label's position and Right reads the right one; any
        // other value leaves movePostion at Vector3.zero.
        switch (GameCtrlData.playerStandPart)
        {
            case PlayerStandPart.Left:
                movePostion = uiChongCiScore.GetScorePos(true);
                break;
            case PlayerStandPart.Right:
                movePostion = uiChongCiScore.GetScorePos(false);
                break;
        }
        curScoreParam.SetMovePosition(movePostion);
        UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.UiScoreHints
            , curScoreParam);
    }

    public void ShowGameMode()
    {
        if (!this.gameObject.activeInHierarchy)
        {
            return;
        }

        // The hint type depends on whether this is a finals round; both cases pass 100 as the
        // showing time.
        if (OnlineData.IsFinalsChongCi())
        {
            UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips
                .Show(new UIHintsTipParam(FightingHintType.ShootOff_15Second, 100));
        }
        else
        {
            UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips
                .Show(new UIHintsTipParam(FightingHintType.Rush, 100));
        }
    }

    public void ShowMiddleHints(FightingHintType fightingHints, float ShowingTime)
    {
        switch (fightingHints)
        {
            case FightingHintType.Ready:
            case FightingHintType.GO:
                UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips
                    .Show(new UIHintsTipParam(fightingHints, ShowingTime));
                break;
            default:
                UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips
                    .Show(new UIHintsTipParam(fightingHints, ShowingTime));
                break;
        }

    }

    public void UpdateDistance(string targetDis = "")
    {
        // A null or empty targetDis means the live TargetManage distance is used and tTargetDis is
        // recolored; a supplied string skips that recolor, but the label color is set in both
        // cases. Example: UpdateDistance("30") shows "Dist: 30".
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

    //更新风信息
    public void UpdateWind()
    {
        int resistWindInt = 0;
        // When there is no GamePlayingCtrl instance, the wind resistance passed on is 0.
        if (GamePlayingCtrl.Instance != null)
        {
            resistWindInt = GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.equipProperties.GetResistWindInt();
        }
        UI_Manage.Instance.uiCommon
            .uiFightingCommon.uiWindCtrl.UpdateWind(CommonData.HasWind, CommonData.WindAngle, CommonData.WindSpeed, true, resistWindInt);
    }

    public void UpdateScore(PlayerStandPart myStandPart, bool isNextRound, UpdatePlayerScore scoreType)
    {
        uiChongCiScore.UpdateScore(myStandPart, isNextRound, scoreType);
    }

    public void ResetSumTimeLeft(float duration, float timeLeft, OnlineNormalState playerstate)
    {
        // Keeps the local countdown label and the shared shooting timer in step by giving both the
        // same duration and remaining time.
        uiSumTimeLeft.ResetSumTimeLeft(duration, timeLeft);
        UI_Manage.Instance.uiCommon.uiFightingCommon.ResetShootingTime(duration, timeLeft, playerstate);
    }

    public void CloseSumTimeLeft(bool isClearProgress, float duration, float timeLeft, OnlineNormalState playerstate)
    {
        uiSumTimeLeft.CloseSumTimeLeft(isClearProgress, duration, timeLeft);
        UI_Manage.Instance.uiCommon.uiFightingCommon.CloseShootingTime(isClearProgress, duration, timeLeft, playerstate);
    }

    public void UpdateHitPos()
    {
    }

    public void SetCancelButton(bool active)
    {
        // Does nothing while the screen is inactive.
        if (IsShowing())
        {
            // Showing cancel swaps it in for the equip button; hiding it brings back chat and
            // exit, and brings back equip only when online, with the same callback Show wires up.
            if (active)
            {
                UI_Manage.Instance.uiCommon.uiFightingCommon.Hide(FightingCommonWindow.BtEquip);
                UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.BtCancel);
            }
            else
            {
                UI_Manage.Instance.uiCommon.uiFightingCommon.Hide(FightingCommonWindow.BtCancel);

                UI_Manage.Instance.uiCommon.uiFightingCommon.SetChatButton(true);
                UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.BtExit);
                if (!NetMgr.IsOfflineState())
                {
                    UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.BtEquip, new UI_FightingCommon.CommonButtonOnClicked(CommonButtonClicked));
                }
            }
        }
    }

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

public class UI_ChongCi_Creator : MonoBehaviour, UIBase
{
    public UICreator creator = new UICreator();
    private string prefabName = "UI_ChongCi";

    /// <summary>
    /// Static, so a single lock is shared by every UI_ChongCi_Creator; Init runs its
    /// check-then-create under it as one step.
    /// </summary>
    static object _lock = new object();
    public void Init()
    {
        lock (_lock)
        {
            // The creator's own object is activated before searching or creating, so the child
            // always ends up under an active parent.
            this.gameObject.SetActive(true);
            //如果还没有初始化
            if (MonoInstance<UI_ChongCi>.instance == null)
            {
                // Children are matched by exact name, and the first match is adopted, so a prefab
                // already placed under this transform is not created a second time.
                int childCount = this.transform.childCount;

                bool hasCreate = false;
                for (int i = 0; i < childCount; i++)
                {
                    if (this.transform.GetChild(i).name == prefabName)
                    {
                        hasCreate = true;
                        MonoInstance<UI_ChongCi>.instance = this.transform.GetChild(i).GetComponent<UI_ChongCi>();
                        break;
                    }
                }
                if (!hasCreate)
                {
                    // Loads the prefab from "UIPrefab/" plus prefabName and parents it under this
                    // transform.
                    GameObject ui = creator.createUI(this.transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_ChongCi>.instance = ui.GetComponent<UI_ChongCi>();
                }
            }
        }
    }

    public void Show(object param)
    {
        Init();
        // Show calls Init first instead of checking for null, unlike every other forwarding method
        // here.
        MonoInstance<UI_ChongCi>.instance.Show(param);
    }

    public void Hide(object param)
    {
        if (MonoInstance<UI_ChongCi>.instance != null)
        {
            MonoInstance<UI_ChongCi>.instance.Hide(param);
        }

        // The creator object stays active after hiding; only the child is deactivated, by
        // UI_ChongCi.Hide.
        this.gameObject.SetActive(true);
    }

    public void HideEnforce()
    {
        if (MonoInstance<UI_ChongCi>.instance != null)
        {
            // Deactivates the child directly without running UI_ChongCi.Hide, so the escape
            // listener, touch window and common windows stay registered and buttonEnable is left
            // unchanged.
            NGUITools.SetActive(MonoInstance<UI_ChongCi>.instance.gameObject,false);
        }
    }

    public void EnableButtons()
    {
        if (MonoInstance<UI_ChongCi>.instance != null)
        {
            MonoInstance<UI_ChongCi>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_ChongCi>.instance != null)
        {
            MonoInstance<UI_ChongCi>.instance.DisableButtons();
        }
    }

    public void ShowMyCurScore()
    {
        if (MonoInstance<UI_ChongCi>.instance != null)
        {
            MonoInstance<UI_ChongCi>.instance.ShowMyCurScore();
        }
    }

    public void ShowGameMode()
    {
        if (MonoInstance<UI_ChongCi>.instance != null)
        {
            MonoInstance<UI_ChongCi>.instance.ShowGameMode();
        }
    }

    public void ShowMiddleHints(FightingHintType hintType, float ShowingTime)
    {
        if (MonoInstance<UI_ChongCi>.instance != null)
        {
            MonoInstance<UI_ChongCi>.instance.ShowMiddleHints(hintType, ShowingTime);
        }
    }

    public void UpdateScore(PlayerStandPart standPart, bool isNextRound, UpdatePlayerScore scoreType)
    {
        if (MonoInstance<UI_ChongCi>.instance != null)
        {
            MonoInstance<UI_ChongCi>.instance.UpdateScore(standPart, isNextRound, scoreType);
        }
    }

    public void UpdateDistance(string targetDis = "")
    {
        if (MonoInstance<UI_ChongCi>.instance != null)
        {
            MonoInstance<UI_ChongCi>.instance.UpdateDistance(targetDis);
        }
    }

    public void UpdatePlayerPhoto()
    {
        if (MonoInstance<UI_ChongCi>.instance != null)
        {
            MonoInstance<UI_ChongCi>.instance.UpdatePlayerPhoto();
        }
    }

    public void UpdateWind()
    {
        if (MonoInstance<UI_ChongCi>.instance != null)
        {
            MonoInstance<UI_ChongCi>.instance.UpdateWind();
        }
    }

    public void ResetSumTimeLeft(float duration, float timeLeft, OnlineNormalState playerstate)
    {
        if (MonoInstance<UI_ChongCi>.instance != null)
        {
            MonoInstance<UI_ChongCi>.instance.ResetSumTimeLeft(duration, timeLeft, playerstate);
        }
    }

    public void CloseSumTimeLeft(bool isClearProgress, float duration, float timeLeft, OnlineNormalState playerstate)
    {
        if (MonoInstance<UI_ChongCi>.instance != null)
        {
            MonoInstance<UI_ChongCi>.instance.CloseSumTimeLeft(isClearProgress, duration, timeLeft, playerstate);
        }
    }

    public void UpdateHitPos()
    {
        if (MonoInstance<UI_ChongCi>.instance != null)
        {
            MonoInstance<UI_ChongCi>.instance.UpdateHitPos();
        }
    }

    public void SetCancelButton(bool active)
    {
        if (MonoInstance<UI_ChongCi>.instance != null)
        {
            MonoInstance<UI_ChongCi>.instance.SetCancelButton(active);
        }
    }

    public void SetAimingCircleActive(bool active, object uiParam)
    {
        if (MonoInstance<UI_ChongCi>.instance != null)
        {
            MonoInstance<UI_ChongCi>.instance.SetAimingCircleActive(active, uiParam);
        }
    }
}
