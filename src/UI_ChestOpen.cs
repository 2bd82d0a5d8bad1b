/*
 * Runs the chest-opening screen, which reveals a chest's rewards one at a time and then shows the
 * final reward list. Show resets the state, registers the response callbacks and either sends an
 * open-chest request or takes the reward from its parameter. Update then runs a state machine in
 * openChestAnimState, driven by the isOpen and isHold flags that ButtonOnPress sets from
 * background presses. Each step calls WaittingShowNext, which reveals categories in the
 * ShowingWindow order and lowers OpenCount until isShowVideoTips picks the mystery-video step or
 * the reward list. A second switch in Update resends the request while no answer has come, and
 * Hide undoes everything Show registered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.simple.proto;
using UnityEngine;


/// <summary>
/// Derives from MonoInstance&lt;UI_ChestOpen&gt; and implements UIBase through Show and Hide, which
/// take an untyped parameter that Show casts to UIChestOpenParam.
/// </summary>
public class UI_ChestOpen : MonoInstance<UI_ChestOpen> , UIBase
{
    //opening animation control window
    public UI_ChestOpen_TapContinue uiTapContinue;
    public UI_ChestOpen_CoinGem uiCoinGem;
    public UI_ChestOpen_Equip uiEquip;
    public UI_ChestOpen_Common uiCommon;
    public UI_ChestOpen_Video uiChestOpenVideo;
    public UI_ChestOpen_RewardList uiChestOpenRewardList;


    public ChestOpenAnimCtrl chestOpenAnimCtrl;
    public Transform ChestPosition;
    public GameObject sCard;

    /// <summary>
    /// Setting this to Null makes the next Update recompute OpenCount and show the first window, so
    /// Show and Hide both reset it.
    /// </summary>
    public OpenChestAnimState openChestAnimState = OpenChestAnimState.Null; //management overall open crate animation process
    private ChestAnim chestAnim;

    public UI_ChestOpen_ShowBg uiChestOpenShowBg;
    public Camera camChestOpenCamera;
    public UIButton btBackground;

    public UI_WaitLoading uiWaitLoading;
    bool hasSetScale = false;
    public UIChestOpenParam uiParam;
    /// <summary>
    /// Counts the reveals still to come, with -2 meaning no reward data yet. GetOpenCount also
    /// returns -2 while chestReward is null, and WaittingShowNext lowers it by one per step until
    /// it goes negative.
    /// </summary>
    public int OpenCount = -2;

    /// <summary>
    /// Gates the PlayerUIAnim call in the PlayingUIAniming state, since that call only happens once
    /// IsTimeEnd reports true. Show resets it with a period of 0.
    /// </summary>
    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
    /// <summary>
    /// Started with a period of 3 when a request is sent. While the request is Asking and this runs
    /// out, Update resends the request.
    /// </summary>
    public FlexibleTimeRegulator m_tMaxWaitingTimeRegulator = new FlexibleTimeRegulator();
    /// <summary>
    /// Tells WaittingShowNext which reward category is on screen, so it can move on to the next
    /// one.
    /// </summary>
    private ShowingWindow CurShowingWindow;
    private CCChestReward chestReward = null;
    /// <summary>
    /// Holds -1 until the first OpenChestRequest returns an id. Retries in Update send this id
    /// back, while the first call passes -1.
    /// </summary>
    private long TransactionId = -1;
    /// <summary>
    /// Goes from NoRequest to Asking in Show, to Responsed in ChestOpenResponse, and back to
    /// NoRequest on the next Update.
    /// </summary>
    private ChestRequestState chestRequestState = ChestRequestState.NoRequest;

    /// <summary>
    /// The members are listed in reveal order. WaittingShowNext only moves forward through this
    /// order, so a category is never shown twice.
    /// </summary>
    private enum ShowingWindow
    {
        TapContinue,
        Gold,
        Gem,
        Equip,
        ClassicTicket,
        GrandTicket,
        Arrow,
    }


    /// <summary>
    /// Tracks the open-chest request only, so that Update knows whether to resend it.
    /// </summary>
    private enum ChestRequestState
    {
        NoRequest,
        Asking,
        Responsed
    }

    /// <summary>
    /// Mirrors the enabled state set by EnableButtons and DisableButtons. KeyEscapeClicked checks
    /// it.
    /// </summary>
    public bool buttonEnable = true;
    #region Method
    public UI_ChestOpen()
    {

    }

    /// <summary>
    /// The press handler is hooked up once for the object's lifetime, not on each Show.
    /// </summary>
    void Start()
    {
        UIEventListener.Get(btBackground.gameObject).onPress = ButtonOnPress;
    }

    /// <summary>
    /// Called each time the window opens. It must reset every reveal field, because the same
    /// instance is reused between chests.
    /// </summary>
    public void Show(object param)
    {
        // -2 marks the reward as unknown until either the branch below or ChestOpenResponse
        // supplies one.
        OpenCount = -2;//initialization
        // Both callbacks are registered before the request is sent, so an answer cannot arrive
        // unhandled. Hide unregisters them.
        UI_Manage.Instance.RegisteredChestOpen(ChestOpenResponse);
        UI_Manage.Instance.RegisteredVideoExtra(ExterVideoResponse);
        // Clearing the reward makes GetOpenCount return -2 until a reward is known, which blocks
        // taps in WaitOpen.
        chestReward = null;
        uiParam = (UIChestOpenParam)param;
        {
            TransactionId = -1;
            chestRequestState = ChestRequestState.NoRequest;
            if (uiParam.NeedRequest)
            {
                m_tMaxWaitingTimeRegulator.ResetPeriodTime(3);
                // Drops any earlier response, so ChestOpenResponse only reads data for this
                // request.
                OnlineData.ccChestOpenResponse = null;
                TransactionId = NetMgr.Instance.OpenChestRequest(uiParam.openType, uiParam.chest_kind, uiParam.chest_id, uiParam.chest_classic_index, -1);
                chestRequestState = ChestRequestState.Asking;
                // Registers SetAction as the action for this resend entry; it hides the window and
                // shows a timeout error. ChestOpenResponse removes the entry.
                SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.OPEN_CHEST_RESPONSE, 5f, 3, SetAction));
                uiWaitLoading.Show(true);
            }
            else
            {
                uiWaitLoading.Hide();
                // The reward is already known, so the first Update computes a real OpenCount and
                // the reveal can start at once.
                chestReward = uiParam.ccChestReward;
            }
        }
        // The scale is forced to one only on the first Show of this instance.
        if(hasSetScale == false)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        // Only chest kind 1 with id 1 logs this guide step. Hide checks the same pair to decide
        // how CheckPopupWindow runs.
        if(uiParam.chest_kind==1&&uiParam.chest_id==1)
        {
            Flurry.FlurryLog_Guide("8", false);
            Flurry.FlurryLog_GuideAB(Flurry.GuideType_Step, "8", false);
        }
        // These resets let the next Update start the reveal from scratch and ignore presses left
        // over from an earlier opening.
        openChestAnimState = OpenChestAnimState.Null;
        isOpen = false;
        isHold = false;
        // The chest model is hidden first and is only shown again below when the chest itself is
        // being opened.
        chestOpenAnimCtrl.Hide();
        NGUITools.SetActive(gameObject, true);
        uiChestOpenShowBg.Show();
        uiCommon.InitNumber();
        if (uiParam.ChestShowType == ChestOpenShowType.OpenChest)
        {
            Show3DChestModel(uiParam);
        }
        // Every reward sub-window starts hidden; ShowCardOrShowChest turns on the first one in the
        // next Update.
        NGUITools.SetActive(uiTapContinue.gameObject, false);
        NGUITools.SetActive(uiCoinGem.gameObject, false);
        NGUITools.SetActive(uiEquip.gameObject, false);
        NGUITools.SetActive(uiCommon.gameObject, false);
        NGUITools.SetActive(uiChestOpenVideo.gameObject, false);
        NGUITools.SetActive(uiChestOpenRewardList.gameObject, false);

        NGUITools.SetActive(sCard, false);

        // The looping background sound runs until Hide stops it.
        MusicCtrl.Instance.PlayEffectSound(soundEffect.chest_bg, 1f, 1, true);
        m_tTimeRegulator.ResetPeriodTime(0);
        EnableButtons();
        // Pushed onto the escape listener stack; Hide pops it.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }

    /// <summary>
    /// Undoes Show in reverse. The reveal state goes back to Null and the buttons are disabled
    /// first, so no more presses are acted on.
    /// </summary>
    public void Hide(object param)
    {
        openChestAnimState = OpenChestAnimState.Null;
        DisableButtons();
        MusicCtrl.Instance.StopLoopEffectSound(soundEffect.chest_bg);
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        UI_Manage.Instance.UnregisteredChestOpen(ChestOpenResponse);
        UI_Manage.Instance.UnregisteredVideoExtra(ExterVideoResponse);
        uiChestOpenShowBg.Hide();
        NGUITools.SetActive(gameObject, false);

        // 要出新手引导窗口的
        if (uiParam.chest_kind == 1 && uiParam.chest_id == 1)
        {
            UI_Manage.Instance.uiMainMenuCreator.CheckPopupWindow(true);
        }
        else
        {
            UI_Manage.Instance.uiMainMenuCreator.CheckPopupWindow(false);
        }

        UI_Manage.Instance.uiCommon.ShowEquipNewCount();

        chestOpenAnimCtrl.Hide();
        // The caller's action runs last, after the window is already inactive.
        if (uiParam.HidePlayAction!=null)
        {
            uiParam.HidePlayAction();
        }
    }

    /// <summary>
    /// Turns on input for this window and the three sub-windows that have their own buttons, and
    /// records that in buttonEnable.
    /// </summary>
    public void EnableButtons()
    {
        buttonEnable = true;
        uiTapContinue.EnableButtons();
        uiCoinGem.EnableButtons();
        uiEquip.EnableButtons();
        btBackground.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        uiTapContinue.DisableButtons();
        uiCoinGem.DisableButtons();
        uiEquip.DisableButtons();
        btBackground.isEnabled = false;
    }

    /// <summary>
    /// Pushed onto UI_Manage's escape listener stack while the window is shown. It only reacts
    /// while the object is active and the buttons are enabled.
    /// </summary>
    public void KeyEscapeClicked()
    {
        if (gameObject.activeInHierarchy)
        {
            if (buttonEnable)
            {
            }
        }
    }

    /// <summary>
    /// Set by ButtonOnPress and cleared by Update when the press is acted on, so each press is
    /// handled at most once.
    /// </summary>
    public bool isOpen = false;
    public bool isHold = false;//长按按钮时，停止动画中的动画；动画由update控制，update调用鼠标、键盘按下
    /// <summary>
    /// Only the background button counts. A false press argument sets isOpen and a true one sets
    /// isHold. Update reads and clears both flags.
    /// </summary>
    private void ButtonOnPress(GameObject go, bool isUP)
    {
        if (go == btBackground.gameObject)
        {
            if (isUP == false)
            {
                isOpen = true;
            }
            else
            {
                isHold = true;
            }
        }
    }

    /// <summary>
    /// Index into CardEquipKindList or ArrowIdList, depending on CurShowingWindow. It is reset to 0
    /// whenever a new category starts.
    /// </summary>
    public int CurEquipIndex = 0;
    /// <summary>
    /// When true, Update calls PlayerUIAnim once, after m_tTimeRegulator ends, and then clears it.
    /// </summary>
    public bool isOpenUI = false;
    /// <summary>
    /// Moves to the next reveal if the equipment and coin/gem windows have both finished. Otherwise
    /// it forces their animations to finish, so the tap that interrupts an animation does not also
    /// move on.
    /// </summary>
    public void PlayerUIAnim()
    {
        if(uiEquip.isAnimEnd()&&uiCoinGem.isAnimEnd())
        {//如果当前动画都结束了，直接跳到下一个展示
            // The tap prompt is only on screen before the first reveal, so it is hidden only in
            // that case.
            if(CurShowingWindow == ShowingWindow.TapContinue)
            {
                uiTapContinue.Hide();
            }
            WaittingShowNext();
        }
        else
        {//有未结束的动画，强制结束当前显示动画。
            if (!uiEquip.isAnimEnd())
            {
                // Bounds check on both lists. A new equipment card returns early, so its animation
                // is not cut short.
                if (chestReward.CardEquipKindList!=null && chestReward.CardEquipCountList != null && chestReward.CardEquipKindList.Count > CurEquipIndex && chestReward.CardEquipCountList.Count > CurEquipIndex)
                {
                    if (isNewEquip(chestReward.CardEquipKindList[CurEquipIndex], chestReward.CardEquipCountList[CurEquipIndex]))
                    {
                        return;
                    }
                }
                uiEquip.SetAnimEnd();
            }
            if (!uiCoinGem.isAnimEnd())
            {
                uiCoinGem.SetAnimEnd();
            }
        }
    }

    /// <summary>
    /// Reveals the next reward. OpenCount drops even when chestReward is null. Example: Gold 100,
    /// Gem 0 and 2 card kinds give OpenCount 3, and taps then show Gold (2), card 0 (1) and card 1
    /// (0). One more tap makes it -1 with nothing left to show, which leads Update to
    /// isShowVideoTips.
    /// </summary>
    public void WaittingShowNext()
    {
        OpenCount--;
        uiCommon.Show(OpenCount);

        if(chestReward==null)
        {
            return;
        }

        switch(CurShowingWindow)
        {
            // The first reveal picks the first non-empty category in enum order. Later cases only
            // look at the categories after the current one.
            case ShowingWindow.TapContinue:
                if(chestReward.Gold>0)
                {
                    CurShowingWindow = ShowingWindow.Gold;
                    uiCoinGem.Show(new ChestOpenCoinGemParam(ChestRewardType.Gold, chestReward.Gold, uiParam.ListChestReward));
                }
                else if(chestReward.Gem>0)
                {
                    CurShowingWindow = ShowingWindow.Gem;
                    uiCoinGem.Show(new ChestOpenCoinGemParam(ChestRewardType.Gem, chestReward.Gem, uiParam.ListChestReward));
                }
                else if (chestReward.CardEquipKindCount>0)
                {
                    CurShowingWindow = ShowingWindow.Equip;
                    CurEquipIndex = 0;
                    uiEquip.Show(new ChestOpenEquipParam(chestReward.CardEquipKindList[CurEquipIndex],chestReward.CardEquipCountList[CurEquipIndex], uiParam.ListChestReward),uiParam.ChestShowType);
                }
                else if (chestReward.ArenaTicketClassic>0)
                {
                    CurShowingWindow = ShowingWindow.ClassicTicket;
                    CurEquipIndex = 0;
                    // Tickets are shown once, in the equipment window, with the ticket count
                    // passed as both numeric arguments.
                    uiEquip.Show(new ChestOpenEquipParam(ChestRewardType.ClassicTicket, chestReward.ArenaTicketClassic, chestReward.ArenaTicketClassic, uiParam.ListChestReward), uiParam.ChestShowType);
                }
                else if (chestReward.ArenaTicketGrand>0)
                {
                    CurShowingWindow = ShowingWindow.GrandTicket;
                    CurEquipIndex = 0;
                    uiEquip.Show(new ChestOpenEquipParam(ChestRewardType.GrandTicket, chestReward.ArenaTicketGrand, chestReward.ArenaTicketGrand, uiParam.ListChestReward), uiParam.ChestShowType);
                }
                else if (chestReward.ArrowIdCount>0)
                {
                    CurShowingWindow = ShowingWindow.Arrow;
                    CurEquipIndex = 0;
                    uiEquip.Show(new ChestOpenEquipParam(chestReward.ArrowIdList[CurEquipIndex],chestReward.ArrowNumList[CurEquipIndex], uiParam.ListChestReward), uiParam.ChestShowType);
                }
                else
                {
                }
                break;
            case ShowingWindow.Gold:
                uiCoinGem.Hide();
                if (chestReward.Gem > 0)
                {
                    CurShowingWindow = ShowingWindow.Gem;
                    uiCoinGem.Show(new ChestOpenCoinGemParam(ChestRewardType.Gem, chestReward.Gem, uiParam.ListChestReward));
                }
                else if (chestReward.CardEquipKindCount > 0)
                {
                    CurEquipIndex = 0;
                    CurShowingWindow = ShowingWindow.Equip;
                    uiEquip.Show(new ChestOpenEquipParam(chestReward.CardEquipKindList[CurEquipIndex], chestReward.CardEquipCountList[CurEquipIndex], uiParam.ListChestReward), uiParam.ChestShowType);
                }
                else if (chestReward.ArenaTicketClassic>0)
                {
                    CurShowingWindow = ShowingWindow.ClassicTicket;
                    CurEquipIndex = 0;
                    uiEquip.Show(new ChestOpenEquipParam(ChestRewardType.ClassicTicket, chestReward.ArenaTicketClassic, chestReward.ArenaTicketClassic, uiParam.ListChestReward), uiParam.ChestShowType);
                }
                else if(chestReward.ArenaTicketGrand>0)
                {
                    CurShowingWindow = ShowingWindow.GrandTicket;
                    CurEquipIndex = 0;
                    uiEquip.Show(new ChestOpenEquipParam(ChestRewardType.GrandTicket, chestReward.ArenaTicketGrand, chestReward.ArenaTicketGrand, uiParam.ListChestReward), uiParam.ChestShowType);
                }
                else if(chestReward.ArrowIdCount>0)
                {
                    CurEquipIndex = 0;
                    CurShowingWindow = ShowingWindow.Arrow;
                    uiEquip.Show(new ChestOpenEquipParam(chestReward.ArrowIdList[CurEquipIndex], chestReward.ArrowNumList[CurEquipIndex], uiParam.ListChestReward), uiParam.ChestShowType);
                }
                else
                {
                }
                break;
            case ShowingWindow.Gem:
                uiCoinGem.Hide();
                if (chestReward.CardEquipKindCount > 0)
                {
                    CurEquipIndex = 0;
                    CurShowingWindow = ShowingWindow.Equip;
                    uiEquip.Show(new ChestOpenEquipParam(chestReward.CardEquipKindList[CurEquipIndex], chestReward.CardEquipCountList[CurEquipIndex], uiParam.ListChestReward), uiParam.ChestShowType);
                }
                else if (chestReward.ArenaTicketClassic>0)
                {
                    CurShowingWindow = ShowingWindow.ClassicTicket;
                    CurEquipIndex = 0;
                    uiEquip.Show(new ChestOpenEquipParam(ChestRewardType.ClassicTicket, chestReward.ArenaTicketClassic, chestReward.ArenaTicketClassic, uiParam.ListChestReward), uiParam.ChestShowType);
                }
                else if(chestReward.ArenaTicketGrand>0)
                {
                    CurShowingWindow = ShowingWindow.GrandTicket;
                    CurEquipIndex = 0;
                    uiEquip.Show(new ChestOpenEquipParam(ChestRewardType.GrandTicket, chestReward.ArenaTicketGrand, chestReward.ArenaTicketGrand, uiParam.ListChestReward), uiParam.ChestShowType);
                }
                else if(chestReward.ArrowIdCount>0)
                {
                    CurEquipIndex = 0;
                    CurShowingWindow = ShowingWindow.Arrow;
                    uiEquip.Show(new ChestOpenEquipParam(chestReward.ArrowIdList[CurEquipIndex], chestReward.ArrowNumList[CurEquipIndex], uiParam.ListChestReward), uiParam.ChestShowType);
                }
                else
                {
                }
                break;
            case ShowingWindow.Equip:
                uiEquip.Hide();
                // Loops through the card kinds before moving on. With 3 kinds, indexes 0, 1 and 2
                // are shown, and reaching 3 moves on to tickets or arrows.
                CurEquipIndex ++;
                if (CurEquipIndex < chestReward.CardEquipKindCount)
                {
                    uiEquip.Show(new ChestOpenEquipParam(chestReward.CardEquipKindList[CurEquipIndex], chestReward.CardEquipCountList[CurEquipIndex], uiParam.ListChestReward), uiParam.ChestShowType);
                }
                else if (chestReward.ArenaTicketClassic>0)
                {
                    CurShowingWindow = ShowingWindow.ClassicTicket;
                    CurEquipIndex = 0;
                    uiEquip.Show(new ChestOpenEquipParam(ChestRewardType.ClassicTicket, chestReward.ArenaTicketClassic, chestReward.ArenaTicketClassic, uiParam.ListChestReward), uiParam.ChestShowType);
                }
                else if (chestReward.ArenaTicketGrand>0)
                {
                    CurShowingWindow = ShowingWindow.GrandTicket;
                    CurEquipIndex = 0;
                    uiEquip.Show(new ChestOpenEquipParam(ChestRewardType.GrandTicket, chestReward.ArenaTicketGrand, chestReward.ArenaTicketGrand, uiParam.ListChestReward), uiParam.ChestShowType);
                }
                else if (chestReward.ArrowIdCount>0)
                {
                    CurEquipIndex = 0;
                    CurShowingWindow = ShowingWindow.Arrow;
                    uiEquip.Show(new ChestOpenEquipParam(chestReward.ArrowIdList[CurEquipIndex], chestReward.ArrowNumList[CurEquipIndex], uiParam.ListChestReward), uiParam.ChestShowType);
                }
                else
                {
                }
                break;
            case ShowingWindow.ClassicTicket:
                uiEquip.Hide();
                CurEquipIndex++;
                if (chestReward.ArenaTicketGrand>0)
                {
                    CurShowingWindow = ShowingWindow.GrandTicket;
                    CurEquipIndex = 0;
                    uiEquip.Show(new ChestOpenEquipParam(ChestRewardType.GrandTicket, chestReward.ArenaTicketGrand, chestReward.ArenaTicketGrand, uiParam.ListChestReward), uiParam.ChestShowType);
                }
                else if(chestReward.ArrowIdCount>0)
                {
                    CurEquipIndex = 0;
                    CurShowingWindow = ShowingWindow.Arrow;
                    uiEquip.Show(new ChestOpenEquipParam(chestReward.ArrowIdList[CurEquipIndex], chestReward.ArrowNumList[CurEquipIndex], uiParam.ListChestReward), uiParam.ChestShowType);
                }
                else
                {
                }
                break;
            case ShowingWindow.GrandTicket:
                uiEquip.Hide();
                CurEquipIndex++;
                if(chestReward.ArrowIdCount>0)
                {
                    CurEquipIndex = 0;
                    CurShowingWindow = ShowingWindow.Arrow;
                    uiEquip.Show(new ChestOpenEquipParam(chestReward.ArrowIdList[CurEquipIndex],chestReward.ArrowNumList[CurEquipIndex], uiParam.ListChestReward), uiParam.ChestShowType);
                }
                else
                {
                }
                break;
            case ShowingWindow.Arrow:
                uiEquip.Hide();
                CurEquipIndex++;
                // Arrows are last. Once the index passes ArrowIdCount, no window is opened, and
                // OpenCount has gone negative by then.
                if(CurEquipIndex<chestReward.ArrowIdCount)
                {
                    uiEquip.Show(new ChestOpenEquipParam(chestReward.ArrowIdList[CurEquipIndex],chestReward.ArrowNumList[CurEquipIndex], uiParam.ListChestReward), uiParam.ChestShowType);
                }
                else
                {
                }
                break;
        }
    }

    /// <summary>
    /// Tells whether a revealed card would be the player's first copy of that equipment.
    /// PlayerUIAnim and Update use it to keep such a card's animation from being skipped.
    /// </summary>
    public bool isNewEquip(Int32 EquipKindId, int Number)
    {
        //list_equip_statistics	装备统计表
        EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics((Int32)(EquipKindId));
        // Entries with start_id 0 and arrows are excluded before the player's data is looked up.
        if (equipStatistics.start_id == 0 || equipStatistics.equipType == EquipType.arrow)
        {
            //not an equipment type
            return false;
        }
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        EquipOthers equipOthers = playerData.equip_data.GetEquipOthersItem(equipStatistics.equipType, EquipKindId);
        if (equipOthers == null)
        {
            //don't have the data of this equipment
            return false;
        }
        // Worked example: a chest giving 3 cards to an item at level 1 with 3 owned cards returns
        // true, because all the owned cards came from this chest. With 5 owned cards it returns
        // false.
        if (equipOthers.level == 1 && equipOthers.owned_card <= Number)
        {
            //level == 1, new card
            return true;
        }
        return false;
        
    }

    /// <summary>
    /// Active in hierarchy, so a disabled parent also counts as not showing. Both response
    /// callbacks use this to ignore answers after Hide.
    /// </summary>
    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }

    /// <summary>
    /// Runs two independent switches each frame: the reveal state machine, then the retry logic for
    /// the open-chest request.
    /// </summary>
    private void Update()
    {
        switch (openChestAnimState)
        {
            case OpenChestAnimState.Null:
                // Runs once per opening. Without a reward yet this yields -2, and
                // ChestOpenResponse later overwrites it.
                OpenCount = GetOpenCount();
                ShowCardOrShowChest();
                openChestAnimState = OpenChestAnimState.WaitOpen;
                break;
            case OpenChestAnimState.WaitOpen:
                if (isOpen == true)
                {
                    isOpen = false;
                    if (OpenCount == -2)//not get the chest data from server yet, return.
                    {
                        return;
                    }
                    // The chest animation step is used only when opening a chest model that exists
                    // and still has rewards left. Every other tap goes straight to the UI reveal.
                    if (uiParam.ChestShowType == ChestOpenShowType.OpenChest && null != chestAnim && OpenCount > 0)
                    {//chest animation.
                        // A tap while the chest is still falling is dropped, because the flag was
                        // already cleared above.
                        if (chestAnim.currentState == ChestState.Fall)
                        {
                            return;
                        }
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_CoinGemAnim_Creator_Hide);
                        openChestAnimState = OpenChestAnimState.PlayingChestAniming;
                    }
                    else
                    {
                        isOpenUI = true;
                        openChestAnimState = OpenChestAnimState.PlayingUIAniming;//play UI animation
                    }
                }
                else if (isHold == true)
                {
                    isHold = false;
                    if (OpenCount == -2)//not get the chest data from server yet, return.
                    {
                        return;
                    }
                    if (uiParam.ChestShowType == ChestOpenShowType.OpenChest && null != chestAnim)
                    {
                        if (chestAnim.currentState == ChestState.Fall)
                        {
                            chestAnim.setCurrChestState();
                        }
                    }
                }
                break;
            // Lasts one frame. It moves the chest animation on, then hands over to the UI reveal
            // with isOpenUI set so PlayerUIAnim runs.
            case OpenChestAnimState.PlayingChestAniming:
                chestAnim.setCurrChestState();
                openChestAnimState = OpenChestAnimState.PlayingUIAniming;
                isOpenUI = true;
                break;
            case OpenChestAnimState.PlayingUIAniming:
                // The flag is cleared before the call, so PlayerUIAnim runs once per entry into
                // this state.
                if (m_tTimeRegulator.IsTimeEnd() && isOpenUI == true)
                {
                    isOpenUI = false;
                    PlayerUIAnim();//open animation not completed. this function will terminate ui animation.
                }
                if (isOpenUI == false)
                {
                    if (uiEquip.isAnimEnd() && uiCoinGem.isAnimEnd())
                    {
                        // A negative count means the tap after the last reveal has been used.
                        // isShowVideoTips then picks ShowMystery or ShowRewadList, and returning
                        // skips the WaitOpen assignment.
                        if (OpenCount < 0)
                        {
                            isShowVideoTips();
                            return;
                        }
                        openChestAnimState = OpenChestAnimState.WaitOpen;
                    }

                    // A tap while a reveal is still animating forces it to finish and goes back to
                    // WaitOpen. For a new equipment card the tap is dropped and the state stays
                    // the same.
                    if (isOpen == true)
                    {
                        isOpen = false;

                        if (!uiEquip.isAnimEnd())
                        {
                            if (chestReward.CardEquipKindList != null && chestReward.CardEquipCountList != null && chestReward.CardEquipKindList.Count > CurEquipIndex && chestReward.CardEquipCountList.Count > CurEquipIndex)
                            {
                                if (isNewEquip(chestReward.CardEquipKindList[CurEquipIndex], chestReward.CardEquipCountList[CurEquipIndex]))
                                {
                                    return;
                                }
                            }
                            uiEquip.SetAnimEnd();
                        }
                        if (!uiCoinGem.isAnimEnd())
                        {
                            uiCoinGem.SetAnimEnd();
                        }
                        openChestAnimState = OpenChestAnimState.WaitOpen;
                    }
                }
                break;
            // Lasts one frame. It moves to WaitingMystery before opening the video window, so the
            // window opens only once.
            case OpenChestAnimState.ShowMystery:
                openChestAnimState = OpenChestAnimState.WaitingMystery;
                ChestRewardType rewardType = ChestCtrl.GetRewardTypeByVideo((ChestVideoRewardType)chestReward.ChestExtra.RewardType);
                MusicCtrl.Instance.PlayEffectSound(soundEffect.chest_card, 1f, 1, false);
                uiChestOpenVideo.Show(new ChestOpenRewardItemData
                    (rewardType, chestReward.ChestExtra.RewardId, chestReward.ChestExtra.RewardCount, ChestVideoType.Mystery, false),uiParam.ChestShowType);
                break;
            case OpenChestAnimState.WaitingMystery:
                // A tap moves on only if the video window's animation has ended. The end check
                // comes before the forced skip, so a skip tap does not also move on in the same
                // frame.
                if(isOpen)
                {
                    isOpen = false;
                    if(uiChestOpenVideo.isAnimEnd())
                    {
                        openChestAnimState = OpenChestAnimState.ShowRewadList;
                    }
                    if(uiChestOpenVideo.NeedSkip())
                    {
                        uiChestOpenVideo.SetAnimEnd();
                    }
                }
                break;
            // Lasts one frame. The reward list offers the double option only when no video has
            // been played.
            case OpenChestAnimState.ShowRewadList:
                openChestAnimState = OpenChestAnimState.WaitClick;
                chestOpenAnimCtrl.Hide();
                bool needShowDouble = !uiChestOpenVideo.HasPlayVideo;
                uiChestOpenRewardList.Show(chestReward, needShowDouble);
                uiChestOpenVideo.Hide();
                break;
            // End state; Update changes nothing more here.
            case OpenChestAnimState.WaitClick:
                break;

        }

        switch (chestRequestState)
        {
            case ChestRequestState.NoRequest:
                break;
            case ChestRequestState.Asking:
                // On timeout the regulator is re-enabled and the same request is sent again with
                // the stored TransactionId. This repeats each period until a response arrives.
                if(m_tMaxWaitingTimeRegulator.IsTimeEnd())
                {
                    m_tMaxWaitingTimeRegulator.ReEnableRegulator();
                    NetMgr.Instance.OpenChestRequest(uiParam.openType, uiParam.chest_kind, uiParam.chest_id, uiParam.chest_classic_index, TransactionId);
                }
                break;
            // Reached through ChestOpenResponse, which has already disabled the regulator. This
            // resets the state so retries stop.
            case ChestRequestState.Responsed:
                m_tMaxWaitingTimeRegulator.DisableRegulator();
                chestRequestState = ChestRequestState.NoRequest;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Runs when the resend handler gives up. It closes the window and shows a timeout error tip.
    /// </summary>
    public void SetAction()
    {
        Hide(null);
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Error, TipButtonType.Ok, OpenChestError.WaitingTimeOut));
    }

    /// <summary>
    /// The callback registered in Show. Retrying stops before the visibility check, so a late
    /// answer still stops the retries. It returns false when the window is hidden or the server
    /// reports failure.
    /// </summary>
    public bool ChestOpenResponse()
    {
        m_tMaxWaitingTimeRegulator.DisableRegulator();
        chestRequestState = ChestRequestState.Responsed;
        if (IsShowing() == false)
        {
            return false;
        }
        SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.OPEN_CHEST_RESPONSE);
        // A failed open closes the window and shows a request error, and no reward is stored.
        if (OnlineData.ccChestOpenResponse.IsSuccess == false)
        {
            Hide(null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Error, TipButtonType.Ok, OpenChestError.RequestError));
            return false;
        }
        uiWaitLoading.Hide();
        // Storing the reward and recomputing OpenCount replaces the -2 marker, so the next tap in
        // WaitOpen can start the reveal.
        chestReward = OnlineData.ccChestOpenResponse.ChestReward;
        OpenCount = GetOpenCount();
        uiCommon.Show(OpenCount);

        // For a rank settle chest whose id matches the request, the player's last-season reward
        // flag is cleared locally.
        if (uiParam.openType == ChestOpenType.challenge_rank_settle && OnlineData.ccChestOpenResponse.ChestId == uiParam.chest_id)
        {
            PlayerDataLoader.GetPlayerData().league_data.last_season_has_reward = false;
        }
        return true;
    }

    /// <summary>
    /// Sets up the first visible window. For a chest, it shows the tap prompt with the chest model.
    /// For a direct card show, it opens the equipment window on the first card kind.
    /// </summary>
    public void ShowCardOrShowChest()
    {
        if(uiParam.ChestShowType==ChestOpenShowType.OpenChest)
        {
            // With OpenCount at -2 or 0, the loading window stays up, because the reward is not
            // known yet or there is nothing to reveal.
            if (OpenCount > 0)
            {//just show the window and hide the loading window, if don't wait until the animation starts
                uiWaitLoading.Hide();
            }
            uiTapContinue.Show();
            CurShowingWindow = ShowingWindow.TapContinue;
            uiCommon.Show(OpenCount);
        }
        else
        {
            chestOpenAnimCtrl.Hide();//hide the chest windows after get the reward.
            CurShowingWindow = ShowingWindow.Equip;
            if (OpenCount >= 0)
            {
                // just show the card windows and hide the loading window, don't need waiting the animation
                uiWaitLoading.Hide();
                CurEquipIndex = 0;
                // Shows the first card at once. This is why GetOpenCount counts one card kind
                // fewer for this show type.
                uiEquip.Show(new ChestOpenEquipParam(chestReward.CardEquipKindList[CurEquipIndex], chestReward.CardEquipCountList[CurEquipIndex], uiParam.ListChestReward), uiParam.ChestShowType);
                NGUITools.SetActive(uiEquip.gameObject, true);
            }
            else
            {
                // With no reward yet, nothing is shown and the counter is not refreshed.
                return;
            }
            uiCommon.Show(OpenCount);
        }
    }

    /// <summary>
    /// Counts the reveals for the current reward, returning -2 if none is known. Example for a
    /// chest with Gold 50 (HasGold), 1 classic ticket and 2 card kinds: 1 + 1 + 2 = 4. For a direct
    /// card show of the same reward, gold and gems are not counted, giving 1 + (2 - 1) = 2.
    /// </summary>
    public int GetOpenCount()//Number of plays ui animation
    {
        // This local hides the field of the same name; the caller assigns the result.
        int OpenCount = -2;
        if (chestReward != null)
        {
            if(uiParam.ChestShowType==ChestOpenShowType.OpenChest)
            {
                OpenCount = 0;
                if (chestReward.HasGold && chestReward.Gold > 0)
                {
                    OpenCount++;
                }
                if (chestReward.HasGem && chestReward.Gem > 0)
                {
                    OpenCount++;
                }
                if (chestReward.ArenaTicketClassic > 0)
                {
                    OpenCount++;
                }
                if (chestReward.ArenaTicketGrand > 0)
                {
                    OpenCount++;
                }
                if (chestReward.CardEquipKindCount > 0)
                {
                    OpenCount += chestReward.CardEquipKindCount;
                }
                if (chestReward.ArrowIdCount > 0)
                {
                    OpenCount += chestReward.ArrowIdCount;
                }
            }
            else
            {
                OpenCount = 0;
                if(chestReward.ArenaTicketClassic>0)
                {
                    OpenCount ++;
                }
                if(chestReward.ArenaTicketGrand>0)
                {
                    OpenCount ++;
                }
                if (chestReward.ArrowIdCount > 0)
                {
                    OpenCount += chestReward.ArrowIdCount;
                }
                if (chestReward.CardEquipKindCount > 0)
                {
                    OpenCount += chestReward.CardEquipKindCount - 1;//因为第一张card直接显示在 ChestOpen_Equip 中了
                }
            }
        }
        return OpenCount;
    }

    /// <summary>
    /// Picks the step after the last reveal. The mystery video step is used only when both
    /// extra-reward flags are set, DoubleType is Mystery and the platform reports a video is
    /// available. Every other case goes straight to the reward list.
    /// </summary>
    public void isShowVideoTips()
    {
        if (chestReward == null)
        {
            return;
        }
        if (chestReward.HasExtraReward && chestReward.HasHasExtraReward)
        {
            CCChestExtra ChestExtra = chestReward.ChestExtra;
            if (ChestExtra.DoubleType == (int)ChestVideoType.Mystery)//simply show the reward anim
            {
                if (Platform.isVideoAvailable())
                {
                    openChestAnimState = OpenChestAnimState.ShowMystery;
                }
                else
                {
                    openChestAnimState = OpenChestAnimState.ShowRewadList;
                }
            }
            else
            {
                openChestAnimState = OpenChestAnimState.ShowRewadList;
            }
        }
        else
        {
            openChestAnimState = OpenChestAnimState.ShowRewadList;
        }
    }

    /// <summary>
    /// The callback for the extra video reward. On success, a mystery reward goes to the video
    /// window if it is showing and to the reward list otherwise, and a double reward always goes to
    /// the reward list. On failure, Update moves on to the reward list.
    /// </summary>
    public bool ExterVideoResponse()
    {
        if (IsShowing() == false)//ui is not show,don't need to handle the reward. 
        {
            return false;
        }
        if (OnlineData.ccVideoExtraResponse == null)
        {
            return false;
        }
        CCVideoExtraResponse ccVideoExtraResponse = OnlineData.ccVideoExtraResponse;
        if (ccVideoExtraResponse.IsSuccess)
        {
            ChestRewardType rewardType = ChestCtrl.GetRewardTypeByVideo((ChestVideoRewardType)ccVideoExtraResponse.RewardType);

            // The branch follows the chest's own DoubleType, not any field of the video response.
            switch ((ChestVideoType)chestReward.ChestExtra.DoubleType)
            {
                case ChestVideoType.Null:
                    break;
                case ChestVideoType.Mystery:

                    if (uiChestOpenVideo.IsShowing())
                    {
                        uiChestOpenVideo.GetSuccess(new ChestOpenRewardItemData(rewardType, ccVideoExtraResponse.RewardId, ccVideoExtraResponse.RewardCount, ChestVideoType.Mystery, true));
                    }
                    else
                    {
                        uiChestOpenRewardList.GetSuccess(new ChestOpenRewardItemData(rewardType, ccVideoExtraResponse.RewardId, ccVideoExtraResponse.RewardCount, ChestVideoType.Mystery, true));
                    }
                    break;
                case ChestVideoType.Double:
                    uiChestOpenRewardList.GetSuccess(new ChestOpenRewardItemData(rewardType, ccVideoExtraResponse.RewardId, ccVideoExtraResponse.RewardCount, ChestVideoType.Double, true));
                    break;
                default:
                    break;
            }

        }
        else//play video fail, just show the reward windows.
        {
            openChestAnimState = OpenChestAnimState.ShowRewadList;
            return false;
        }
        return true;
    }

    /// <summary>
    /// Shows the chest model and keeps its ChestAnim, which Update reads to check the Fall state.
    /// It also gives the animation a reference to this window.
    /// </summary>
    public void Show3DChestModel(UIChestOpenParam _uiParam)
    {
        chestOpenAnimCtrl.Show(new UIChestParam(_uiParam.ChestShowType, _uiParam.chest_kind, _uiParam.chest_id));
        chestAnim = chestOpenAnimCtrl.chestAnim;
        chestAnim.uiChestOpen = this;
    }

    /// <summary>
    /// Builds and starts a flight of coin, gem or equipment icons from the chest to _endPosition.
    /// Both points are converted with GetWorldPosByUI3DCamera. Position, scale and rotation each
    /// get three keyframes: start, a middle value and end.
    /// </summary>
    public void OpenCoinGemAnim(ChestRewardType rewardType, int ShowObjCount, Transform _endPosition, int quality = 0)
    {
        MonoInstance<Coin_MoveTimeCtrl>.instance.SetChestOpenTimeMultiplier();
        CoinGem coinGem = new CoinGem();
        Vector3 EndPosition = coinGem.GetWorldPosByUI3DCamera(_endPosition.position);
        if (rewardType == ChestRewardType.Equip)
        {
            // Quality only applies to equipment rewards; other types keep the value CoinGem gives
            // them.
            coinGem.quality = quality;
        }
        coinGem.MoveCount = 2;
        coinGem.showAnimType = rewardType;
        coinGem.SetCoinGemNum(ShowObjCount);
        coinGem.callCoinGemMoveAnimFrom = CallCoinGemMoveAnimFrom.ChestOpen;

        Vector3 StartPosition = coinGem.GetWorldPosByUI3DCamera(ChestPosition.position);//Convert the coordinates marked UI to the world coordinates Unity3D. 

        coinGem.MovePosition = new List<Dictionary<movePositionValue, MovePositionValue>>();
        coinGem.MovePosition.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(StartPosition)));
        // The middle position is random inside a box around the chest: x within ±MoveX, y from
        // minY to maxY above the start, and z from MoveZ to 2×MoveZ behind it.
        coinGem.MovePosition.Add(coinGem.SetCoinGemValue(movePositionValue.RangeValue, new MovePositionValue(new Vector3(StartPosition.x - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveX, StartPosition.y + MonoInstance<Coin_MoveTimeCtrl>.instance.minY, StartPosition.z - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveZ), new Vector3(StartPosition.x + MonoInstance<Coin_MoveTimeCtrl>.instance.MoveX, StartPosition.y + MonoInstance<Coin_MoveTimeCtrl>.instance.maxY, StartPosition.z - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveZ * 2))));
        coinGem.MovePosition.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(EndPosition)));
        // The centre is raised three fifths of the way from minY to maxY. For example, minY 1 and
        // maxY 6 give 1 + 5×3/5 = 4 above the start.
        coinGem.RangePositionCenter = new Vector3(StartPosition.x, StartPosition.y + MonoInstance<Coin_MoveTimeCtrl>.instance.minY + (MonoInstance<Coin_MoveTimeCtrl>.instance.maxY - MonoInstance<Coin_MoveTimeCtrl>.instance.minY) * 3 / 5, StartPosition.z);

        coinGem.MoveScale = new List<Dictionary<movePositionValue, MovePositionValue>>();
        // All three scale keyframes use the controller's values reduced to 90%.
        coinGem.MoveScale.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.StartScale * 0.9f)));
        coinGem.MoveScale.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.MiddleScale * 0.9f)));
        coinGem.MoveScale.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.EndScale * 0.9f)));

        coinGem.MoveRotation = new List<Dictionary<movePositionValue, MovePositionValue>>();
        coinGem.MoveRotation.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.zero)));
        // The middle rotation is random up to ±720 degrees on each axis. The end rotation comes
        // from the controller, with gems using DiamEndRotation and everything else
        // GoldEndRotation.
        coinGem.MoveRotation.Add(coinGem.SetCoinGemValue(movePositionValue.RangeValue, new MovePositionValue(new Vector3(-720, -720, -720), new Vector3(720, 720, 720))));
        if (rewardType == ChestRewardType.Gem)
        {
            coinGem.MoveRotation.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(MonoInstance<Coin_MoveTimeCtrl>.instance.DiamEndRotation)));
        }
        else
        {
            coinGem.MoveRotation.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(MonoInstance<Coin_MoveTimeCtrl>.instance.GoldEndRotation)));
        }
        //AnimCtrl
        List<ChestOpen_CoinGemMoveAnim> RecoverAnimCtrls = coinGem.GetShowAnimList();
        // The animation list is copied into a new list, so CoinAndGemSetMoveValue gets its own
        // list rather than the one GetShowAnimList returned. A null result becomes an empty list.
        List<ChestOpen_CoinGemMoveAnim> RecoverAnimCtrlsNew = new List<ChestOpen_CoinGemMoveAnim>();
        RecoverAnimCtrlsNew.Clear();
        if (RecoverAnimCtrls != null)
        {
            for (int i = 0; i < RecoverAnimCtrls.Count; i++)
            {
                RecoverAnimCtrlsNew.Add(RecoverAnimCtrls[i]);
            }
        }
        CoinAndGemSetMoveValue.OpenCoinGemAnim(coinGem, RecoverAnimCtrlsNew);
    }
    #endregion
}
