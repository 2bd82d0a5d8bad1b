/*
 * Runs the home screen's five-button bottom bar and handles several server replies that end in
 * reward popups. Show makes the bar visible and refreshes its parts: the equipment and shop
 * badges, the league rank arrows, the offline input blocker, the tutorial finger and the chest
 * tip. It then moves the highlight to the button named in its parameter. A click also moves the
 * highlight and passes the button type to the delegate taken from that parameter; SetButtonFocus
 * computes target x positions and Update eases the bar toward them every frame. The response
 * handlers read the latest reply from OnlineData, remove its resend entry and open tips or chest
 * windows. The daily bonus, video gift and quest handlers read a table row from the static
 * ResoponseObj, which clearData resets, and keep the reply in a field so a second callback can
 * show the extra video reward.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.simple.proto;

/// <summary>
/// UI_DownHomeButtons.
/// </summary>
public class UI_DownHomeButtons : MonoBehaviour
{
    /// <summary>
    /// The bar runs from minX to maxX, 726 units wide. Four normal slots of 130 plus one focused
    /// slot of 206 also total 726, so each layout SetButtonFocus builds starts at minX and ends
    /// exactly at maxX.
    /// </summary>
    private const float minX = -363f;
    private const float maxX = 363f;
    private const float normalWidth = 130f;
    /// <summary>
    /// The 76-unit difference from normalWidth is the shift SetButtonFocus uses: half of it moves
    /// the focused button's centre, and all of it moves every button and dividing line to its
    /// right.
    /// </summary>
    private const float focusWidth = 206f;

    /// <summary>
    /// All five buttons are hooked to ButtonOnClicked in Start and are enabled or disabled together
    /// by EnableButtons and DisableButtons.
    /// </summary>
    public UIButton BtDownStore;
    public UIButton BtDownEquip;
    public UIButton BtDownHome;
    public UIButton BtDownChat;
    public UIButton BtDownRank;
    /// <summary>
    /// Anchor transform for the "New Chest!" tip in ShowNewChestTips.
    /// </summary>
    public UISprite sHome;

    /// <summary>
    /// Highlight frame. SetButtonFocus sets its x at once to the focused button's target, and
    /// Update never eases it.
    /// </summary>
    public UISprite sSelect;

    /// <summary>
    /// ShowRankUpOrDownIcon keeps at most one of these two arrows active; Show hides both before
    /// the rank check runs.
    /// </summary>
    public UISprite sRankUp;
    public UISprite sRankDown;

    /// <summary>
    /// Entrance animation for the bar. It plays only when Show turns a hidden bar visible, and
    /// Finish is its completion callback.
    /// </summary>
    public UI_AnimationCtrl uiAnimationCtrl;

    /// <summary>
    /// Taken from UIDownButtonParam.buttonClicked in Show and cleared when Show gets no parameter.
    /// ButtonOnClicked invokes it after moving the focus, so with no parameter a click only moves
    /// the highlight.
    /// </summary>
    private Action<ButtonType> ButtonCommonDelegate;

    /// <summary>
    /// Tutorial finger over the home button. Show hides it first; ShowHomeTutorial may show it
    /// again, and focusing the home button hides it.
    /// </summary>
    public UI_Finger_Click uiFingerClick;
    /// <summary>
    /// Every hide or show of this tip in this class also toggles LittleTipsChestPanel the same way.
    /// </summary>
    public UI_LittleTips uiLittleTips_Chest;
    public UIPanel LittleTipsChestPanel;
    /// <summary>
    /// Parameter from the latest Show call, or null when Show was called without one.
    /// </summary>
    private UIDownButtonParam uiParam;

    /// <summary>
    /// Equipment badge label and its object, filled by ShowUpgardeEquip with the count from
    /// SetNewEquip.
    /// </summary>
    public UILabel lNewEquipUpgradeNum;
    public GameObject oNewEquipUpgradeNum;
    /// <summary>
    /// Shop badge label and its object. SetShopCard turns them on only for a free card that is
    /// ready to claim.
    /// </summary>
    public UILabel lShopCardNum;
    public GameObject oShopCardNum;

    /// <summary>
    /// Gets a UIPanel added at tutorial depth by SetUIEquipTutorial so the equip button shows above
    /// the tutorial overlay; DestoryUIEquipTutorial removes it.
    /// </summary>
    public GameObject oEquipTutorialBtn;

    public UI_LittleTips uiLittleTips_Equip;

    /// <summary>
    /// The bar's own panel. It is marked dirty each time a child panel is added or removed so NGUI
    /// redraws it.
    /// </summary>
    public UIPanel uiPanel;

    /// <summary>
    /// Gets an input-blocking UIPanel while NetMgr reports the offline state (see
    /// SetUIOfflinePanel).
    /// </summary>
    public GameObject oOfflinePanel;

    /// <summary>
    /// Centre frame. SetButtonFocus moves it only when enforce is true, and Update does not animate
    /// it.
    /// </summary>
    public Transform tCenterObject;
    /// <summary>
    /// The loops in SetButtonFocus and Update use these arrays' Length to index the fixed 4- and
    /// 5-slot target arrays, so the Inspector must keep exactly four lines and five buttons in bar
    /// order (store, equip, home, chat, rank).
    /// </summary>
    public Transform[] oDividingLine = new Transform[4];
    public Transform[] tButtonObject = new Transform[5];
    public GameObject[] oButtonName = new GameObject[5];
    /// <summary>
    /// Lerp factor per second in Update. At 60 fps each frame covers about 10 × 0.0167 ≈ 17% of the
    /// remaining gap.
    /// </summary>
    private float speed = 10;

    /// <summary>
    /// Index 2 is the home button in GetButtonIndex's order.
    /// </summary>
    private int focusIndex = 2;

    /// <summary>
    /// Target x of the focused button from the last SetButtonFocus call; sSelect and, on enforce,
    /// tCenterObject are placed here.
    /// </summary>
    private float focusPos;

    //得到分割线的目标localPosition
    private float[] DividingLineTarget = new float[4];

    //得到5个Button的目标localPosition
    private float[] ButtonTarget = new float[5];

    //动画节点
    public UI_AnimationCtrl DownStoreAnimationCtrl;
    public UI_AnimationCtrl DownRankAnimationCtrl;
    public UI_AnimationCtrl DownChatAnimationCtrl;
    public UI_AnimationCtrl DownEquipAnimationCtrl;
    public UI_AnimationCtrl DownHomeAnimationCtrl;
    /// <summary>
    /// Maps each button type to its per-button animation. SetallButtonAnimCtrl builds it once, on
    /// first need, from the five fields above.
    /// </summary>
    public Dictionary<ButtonType, UI_AnimationCtrl> allButtonAnimCtrl;
    /// <summary>
    /// Snapshot of the dictionary keys, rebuilt on each PlayButtonAnimCtrl call.
    /// </summary>
    private List<ButtonType> allKeys;

    /// <summary>
    /// Last daily bonus reply, kept by GetDailyBonusRespone so IsWatchVideo can show the second
    /// video reward later. It is set to null on failure.
    /// </summary>
    private CCSevenDailyBonusResponse res;

    /// <summary>
    /// Last video gift reply, kept by GetVideoNewResponse for IsGiftWatchVideo. It is set to null
    /// once fully handled or on failure.
    /// </summary>
    private CCVideoNewResponse VideoNewResponse;

    /// <summary>
    /// Routes clicks from all five buttons into one handler, which tells them apart by comparing
    /// GameObject references.
    /// </summary>
    void Start()
    {
        UIEventListener.Get(BtDownStore.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(BtDownEquip.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(BtDownHome.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(BtDownChat.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(BtDownRank.gameObject).onClick = ButtonOnClicked;
    }

    /// <summary>
    /// Order matters here. Visibility is read before the object is activated, so needAnimation and
    /// the badge refresh only happen when the bar goes from hidden to shown; focusing comes last,
    /// after every overlay has been reset.
    /// </summary>
    public void Show(object param)
    {
        // A non-null param must be a UIDownButtonParam; any other type makes this cast throw
        // InvalidCastException.
        if (param != null)
        {
            uiParam = (UIDownButtonParam)param;
        }
        else
        {
            uiParam = null;
        }

        // Captured before the SetActive below, because after that isShowing would report true and
        // the entrance animation would never be chosen.
        bool needAnimation = false;

        // 背景界面打开才更新红点
        if (!isShowing())
        {
            needAnimation = true;
        }

        // The badges are recomputed only on a hidden-to-shown change, so the badge animation is
        // not restarted each time Show runs on a bar that is already visible.
        if (!isShowing())
        {
            SetNewEquip();
            SetShopCard();
        }

        // From here on the bar is active. The finger is hidden first so that ShowHomeTutorial
        // alone decides whether it reappears.
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(uiFingerClick.gameObject, false);

        // Both rank arrows start hidden; CheckLeagueRank's reply or ShowRankUpOrDownIcon below
        // turns one on again if needed.
        NGUITools.SetActive(sRankUp.gameObject, false);
        NGUITools.SetActive(sRankDown.gameObject, false);

        // LeagueRankResponse is registered on each Show and unregistered in Hide, so the rank
        // reply is only handled while the bar is up.
        UI_Manage.Instance.RegisteredLeagueRank(LeagueRankResponse);

        // Any equip or chest tip left from an earlier visit is closed before the new state is
        // worked out. The chest tip can come back in ShowNewChestTips.
        if (null != uiLittleTips_Equip)
        {
            uiLittleTips_Equip.Hide(null);
        }

        if (null != uiLittleTips_Chest)
        {
            uiLittleTips_Chest.Hide(null);
            NGUITools.SetActive(LittleTipsChestPanel.gameObject, false);
        }

        //只在背景界面弹出时 播放动画
        if (needAnimation)
        {
            // Finish runs when the entrance animation ends, so the tutorial finger can be placed
            // on the equip button's final position. The per-button animation map is built here as
            // well.
            uiAnimationCtrl.Show(UIAnimationType.All, Finish);
            SetallButtonAnimCtrl();
        }

        // Until the first rank reply has been handled, isFirstStartShowLeague is false and a fresh
        // rank request is sent. After that, only the saved rank data is used to draw the arrows.
        if (GameDataSave.isFirstStartShowLeague == false)
            CheckLeagueRank();
        else
            ShowRankUpOrDownIcon();

        SetUIOfflinePanel();

        ShowHomeTutorial();

        ShowNewChestTips();

        // When Show gets a parameter, its delegate takes over click handling and its buttonType
        // becomes the focus. enforce is true only when isShowing is false at this point, which
        // snaps the layout into place; otherwise Update eases it.
        if (uiParam != null)
        {
            ButtonCommonDelegate = uiParam.buttonClicked;

            if (isShowing())
            {
                UI_Manage.Instance.uiCommon.uiDownHomeButtons.SetButtonFocus(uiParam.buttonType, false);
            }
            else
            {
                UI_Manage.Instance.uiCommon.uiDownHomeButtons.SetButtonFocus(uiParam.buttonType, true);
            }
        }
        else
        {
            ButtonCommonDelegate = null;
        }
    }

    /// <summary>
    /// Shared static slot for the table row behind a pending reward request. It holds a
    /// DailyBonusOriData, DailyGiftsData or QuestResponseGet, depending on the handler that reads
    /// it, and clearData resets it to null.
    /// </summary>
    public static object ResoponseObj = null;
    /// <summary>
    /// Counts the upgradable equipment pieces in the four categories and sends the count to the
    /// equipment badge. An item counts when its level is below its statistics' sum_level and its
    /// owned_card is at least the base unlock_cost_card. It does nothing until player data has
    /// synced.
    /// </summary>
    public void SetNewEquip()
    {
        PlayerData player = PlayerDataLoader.GetPlayerData();
        if (player == null || !player.data_sync)
        {
            return;
        }

        List<EquipOthers> equipDatas = null;
        EquipOthersBase equipbase = null;

        int Num = 0;

        // Types 0 to 3 pick the arm, bow, sight and stabilizer lists in turn. The same index then
        // selects the matching EquipType for the base lookup below.
        for (int type = 0; type < 4; ++type)
        {
            if (type == 0)
            {
                equipDatas = player.equip_data.equip_arm;
            }
            else if (type == 1)
            {
                equipDatas = player.equip_data.equip_bow;
            }
            else if (type == 2)
            {
                equipDatas = player.equip_data.equip_sight;
            }
            else if (type == 3)
            {
                equipDatas = player.equip_data.equip_stabilizer;
            }

            // An empty or missing category adds nothing and is skipped.
            if (equipDatas == null || equipDatas.Count == 0)
            {
                continue;
            }

            for (int id = 0; id < equipDatas.Count; ++id)
            {
                // Statistics are looked up by the item's own type field, while the base row is
                // looked up by category and ID below. Both lookups must return a row, or the
                // comparison dereferences null.
                EquipStatistics es = EquipLoader.GetEquipStatistics(equipDatas[id].type);

                int equipId = equipDatas[id].ID();
                // A negative ID is skipped before any base lookup.
                if (equipId < 0)
                {
                    continue;
                }

                if (type == 0)
                {
                    equipbase = EquipLoader.GetEquipOthersBase(EquipType.arm, equipId);
                }
                else if (type == 1)
                {
                    equipbase = EquipLoader.GetEquipOthersBase(EquipType.bow, equipId);
                }
                else if (type == 2)
                {
                    equipbase = EquipLoader.GetEquipOthersBase(EquipType.sight, equipId);
                }
                else if (type == 3)
                {
                    equipbase = EquipLoader.GetEquipOthersBase(EquipType.stabilizer, equipId);
                }

                // Example: level 3 with sum_level 10 and owned_card 50 against unlock_cost_card 40
                // counts; the same item at level 10, or with 39 cards, does not.
                if (equipDatas[id].level < es.sum_level && equipDatas[id].owned_card >= equipbase.unlock_cost_card)
                {
                    Num++;
                }
            }
        }

        // With Num 0 the badge is hidden, and its label is still set to "0".
        if (Num > 0)
        {
            ShowNewTips(NewTipsType.Equip, true, Num);
        }
        else
        {
            ShowNewTips(NewTipsType.Equip, false, Num);
        }
    }

    // 新的截图图标显示， 实时更新 避免每次Show时刷新导致动画效果不同步
    public void SetShopCard()
    {
        // Sets the shop badge for the first shop slot's free card. The badge is on only when the
        // card's price type is Free and more than 24 hours (86,400,000 ms) have passed since
        // id_1_get_start_time_mil. It does nothing until player data has synced.
        PlayerData player = PlayerDataLoader.GetPlayerData();
        if (player == null || !player.data_sync)
        {
            return;
        }

        ShopData shopData = player.shop_data;

        // The card row is chosen by the slot's current free ID. A missing row hides the badge and
        // returns early.
        ShopCardFreeOriData shopFree = ShopCardFreeLoader.GetShopCardFreeOriData(shopData.id_1_free_id);

        // Each branch of the switch below assigns showType, so when a row exists the badge depends
        // only on the price type and the elapsed time.
        ShopCardType showType = ShopCardType.Unlock;
        if (GameParam.SHOP_1_ULOCK_GRADE < 0)
        {
            showType = ShopCardType.Comming;
        }

        if (!shopData.id_1_unlocked)
        {
            showType = ShopCardType.Unlock;
        }

        if (shopFree == null)
        {
            showType = ShopCardType.Unlock;
            ShowNewTips(NewTipsType.Shop, false, 1);
            return;
        }

        // Example: server time minus start time = 90,000,000 ms is more than 86,400,000, so a Free
        // card becomes Free and a Gold or Gem card becomes Buy. At 50,000,000 ms both become
        // Saleout.
        switch ((PriceType)shopFree.price_type)
        {
            case PriceType.Free:
                {
                    if ((TimeManager.GetServeTimeMil() - shopData.id_1_get_start_time_mil) > 86400000L)
                    {
                        showType = ShopCardType.Free;
                    }
                    else
                    {
                        showType = ShopCardType.Saleout;
                    }
                }
                break;

            // Gold and Gem share the same time rule, but only a Free card lights the badge below,
            // so a buyable card never shows it.
            case PriceType.Gold:
            case PriceType.Gem:
                {
                    if ((TimeManager.GetServeTimeMil() - shopData.id_1_get_start_time_mil) > 86400000L)
                    {
                        showType = ShopCardType.Buy;
                    }
                    else
                    {
                        showType = ShopCardType.Saleout;
                    }
                }
                break;

            // An unknown price type falls back to Unlock, which hides the badge.
            default:
                {
                    showType = ShopCardType.Unlock;
                }
                break;
        }

        if (showType == ShopCardType.Free)
        {
            ShowNewTips(NewTipsType.Shop, true, 1);
        }
        else
        {
            ShowNewTips(NewTipsType.Shop, false, 1);
        }
    }

    /// <summary>
    /// Dispatches a badge change by tip type; num only matters for the equipment count and the shop
    /// label.
    /// </summary>
    public void ShowNewTips(NewTipsType newTipsType, bool isShow, int num = 1)
    {
        switch (newTipsType)
        {
            case NewTipsType.Equip:

                ShowUpgardeEquip(isShow, num);
                break;

            case NewTipsType.Shop:

                ShowNewShopCard(isShow, num);
                break;

            // All is accepted and changes nothing.
            case NewTipsType.All:

                break;
        }
    }

    /// <summary>
    /// Turns the equipment badge on or off and writes num into its label; it affects the same
    /// objects as ShowUpgardeEquip.
    /// </summary>
    public void ShowNewEquip(bool isShow, int num = 1)
    {
        NGUITools.SetActive(oNewEquipUpgradeNum.gameObject, isShow);
        lNewEquipUpgradeNum.text = num.ToString();
    }

    /// <summary>
    /// 显示可升级装备的数量
    /// </summary>
    public void ShowUpgardeEquip(bool isShow, int num = 1)
    {
        // The label text is written even when the badge is hidden, so the last count stays in the
        // label.
        NGUITools.SetActive(oNewEquipUpgradeNum.gameObject, isShow);
        lNewEquipUpgradeNum.text = num.ToString();
    }

    /// <summary>
    /// 显示 商店里 // NewShopCardType 新的商店卡片类型
    /// </summary>
    public void ShowNewShopCard(bool isShow, int num = 1)
    {
        // Shop badge toggle. SetShopCard passes 1 as num on every path.
        NGUITools.SetActive(oShopCardNum.gameObject, isShow);
        lShopCardNum.text = num.ToString();
    }

    /// <summary>
    /// Lifts the equip button above the tutorial overlay. It gives oEquipTutorialBtn a UIPanel one
    /// level above TutorialPanelLevel and puts the tutorial finger on the equip button two levels
    /// higher.
    /// </summary>
    void SetUIEquipTutorial()
    {
        UIPanel uiPanel = oEquipTutorialBtn.GetComponent<UIPanel>();
        if (uiPanel == null)
        {
            uiPanel = oEquipTutorialBtn.AddComponent<UIPanel>();
        }

        // The depth is set on each call, so a panel left from an earlier call is reused at the
        // right level.
        uiPanel.depth = UI_TutorialPanel.TutorialPanelLevel + 1;
        UI_Manage.Instance.uiCommon.uiTutorialPanel.ShowFingerClick(BtDownEquip.transform.position, UI_TutorialPanel.TutorialPanelLevel + 3);

        // Turning the object off and on again re-runs its enable logic, so NGUI picks up the new
        // panel and depth at once; both panels are then marked dirty for a redraw.
        NGUITools.SetActiveSelf(uiPanel.gameObject, false);
        NGUITools.SetActiveSelf(uiPanel.gameObject, true);

        uiPanel.SetDirty();
        this.uiPanel.SetDirty();
    }

    /// <summary>
    /// Completion callback of the entrance animation. If the equip tip is still open, the finger is
    /// placed again at the equip button's position after the bar's movement.
    /// </summary>
    public void Finish()
    {
        if (null != uiLittleTips_Equip && uiLittleTips_Equip.isShowing())
        {
            UI_Manage.Instance.uiCommon.uiTutorialPanel.ShowFingerClick(BtDownEquip.transform.position, UI_TutorialPanel.TutorialPanelLevel + 3);
        }
    }

    /// <summary>
    /// Undoes SetUIEquipTutorial by removing the extra UIPanel, which lets the equip button drop
    /// back into the bar's own panel. Unity's Destroy takes effect at the end of the frame.
    /// </summary>
    void DestoryUIEquipTutorial()
    {
        UIPanel uiPanel = oEquipTutorialBtn.GetComponent<UIPanel>();
        if (uiPanel != null)
        {
            Destroy(uiPanel);
        }
        this.uiPanel.SetDirty();
    }

    /// <summary>
    /// 显示升级装备的教程。
    /// </summary>
    public void ShowEquipTutorial()
    {
        // The equip button is raised above the tutorial overlay before the tip opens, and the tip
        // is anchored to the second dividing line.
        SetUIEquipTutorial();

        string str = "You have got a                    Touch to                           of new equipment.";

        uiLittleTips_Equip.Show(new LittleTipsData(str, oDividingLine[1].transform, false, false, Vector3.zero, 40, 382f, 110f));
    }

    /// <summary>
    /// 首页的教程。
    /// </summary>
    public void ShowHomeTutorial()
    {
        // While the tutorial panel is open, the home finger is hidden so the two guides do not
        // overlap.
        if (UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
        {
            uiFingerClick.Hide(null);
            return;
        }

        PlayerData player = PlayerDataLoader.GetPlayerData();
        // The finger appears while the player has finished fewer than two games across the
        // classic, rush and bingo modes. For example, 1 + 0 + 0 = 1 shows it, and 1 + 1 + 0 = 2
        // does not. Nothing here hides it again; Show hides it beforehand.
        if (player.classic_data.sum_games + player.rush_data.sum_games + player.bingo_data.sum_games < 2)
        {
            uiFingerClick.Show(null);
        }
    }

    /// <summary>
    /// 显示新的宝箱顶部的提示
    /// </summary>
    public void ShowNewChestTips()
    {
        // The chest tip is for the bar on other screens only; while the main menu is showing, the
        // tip and its panel are closed.
        if (UI_Manage.Instance.uiMainMenuCreator.IsMainMenuShowing())
        {
            uiLittleTips_Chest.Hide(null);
            NGUITools.SetActive(LittleTipsChestPanel.gameObject, false);
            return;
        }

        // With no saved JSON, a freshly built UnLockGameModeLevel is used, so whether the tip
        // shows depends on that object's default isHaveNewChest.
        UnLockGameModeLevel unLockLevel = new UnLockGameModeLevel();

        if (!string.IsNullOrEmpty(GameDataSave.ReadGameModeUnLockLevel()))
        {
            unLockLevel = LitJson.JsonMapper.ToObject<UnLockGameModeLevel>(GameDataSave.ReadGameModeUnLockLevel());
        }

        // The tip is anchored to the home sprite, and its panel is enabled and marked dirty so it
        // draws above the bar.
        if (unLockLevel.isHaveNewChest)
        {
            string str = "New Chest!";
            uiLittleTips_Chest.Show(new LittleTipsData(str, sHome.transform, false, false, Vector3.zero, 40, 382f, 110f));
            NGUITools.SetActive(LittleTipsChestPanel.gameObject, true);

            LittleTipsChestPanel.SetDirty();
        }
    }

    /// <summary>
    // 强制敲到离线模式时，像选中了底部栏一样放置的一个空Panel 用于隔绝输入
    /// </summary>
    void SetUIOfflinePanel()
    {
        // Keeps a panel over the bar at tutorial depth + 1 while offline, as the comment above
        // describes, and removes it once the client is back online.
        UIPanel uiPanel = oOfflinePanel.GetComponent<UIPanel>();

        if (NetMgr.IsOfflineState())
        {
            if (uiPanel == null)
            {
                uiPanel = oOfflinePanel.AddComponent<UIPanel>();
            }

            // The panel is re-enabled and marked dirty on each call, even when it already existed,
            // so it is registered at the new depth.
            uiPanel.depth = UI_TutorialPanel.TutorialPanelLevel + 1;

            NGUITools.SetActiveSelf(uiPanel.gameObject, false);
            NGUITools.SetActiveSelf(uiPanel.gameObject, true);

            uiPanel.SetDirty();
            this.uiPanel.SetDirty();
        }
        else
        {
            // Back online, the blocking panel is destroyed if present; the bar's own panel is
            // marked dirty in both branches.
            if (uiPanel != null)
            {
                Destroy(uiPanel);
            }

            this.uiPanel.SetDirty();
        }
    }

    /// <summary>
    /// Unregisters the league rank callback that Show registered, then deactivates the bar.
    /// </summary>
    public void Hide(object param)
    {
        UI_Manage.Instance.UnregisteredLeagueRank(LeagueRankResponse);

        NGUITools.SetActive(gameObject, false);
    }

    /// <summary>
    /// 可用化 底部的按钮
    /// </summary>
    public void EnableButtons()
    {
        // Turns all five buttons back on; it pairs with DisableButtons.
        BtDownStore.isEnabled = true;
        BtDownEquip.isEnabled = true;
        BtDownHome.isEnabled = true;
        BtDownChat.isEnabled = true;
        BtDownRank.isEnabled = true;
    }

    /// <summary>
    /// 禁用底部的按钮
    /// </summary>
    public void DisableButtons()
    {
        // Turns off all five buttons, so no click reaches ButtonOnClicked until EnableButtons
        // runs.
        BtDownStore.isEnabled = false;
        BtDownEquip.isEnabled = false;
        BtDownHome.isEnabled = false;
        BtDownChat.isEnabled = false;
        BtDownRank.isEnabled = false;
    }

    /// <summary>
    /// A shared click handler that callers can pass as the Show delegate. It moves the focus on the
    /// common bar instance without snapping, then opens the window that matches the button.
    /// </summary>
    public static void CommonButtonResponse(ButtonType buttonType)
    {
        UI_Manage.Instance.uiCommon.uiDownHomeButtons.SetButtonFocus(buttonType, false);

        switch (buttonType)
        {
            case ButtonType.BtDownStore:

                // Store opens the shop on its card page; rank opens the league tab of the rank
                // window.
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Show, new UIShopParam(ShopBuyType.Card));
                break;

            case ButtonType.BtDownEquip:

                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show, new UIEquipParam(false, WhichCallEquip.Normal, EquipWindows.Lists, null));
                break;

            case ButtonType.BtDownHome:

                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Show, new UIMainMenuParam(false, GameType.Classic));
                break;

            case ButtonType.BtDownChat:

                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Friends_Show, null);
                break;

            case ButtonType.BtDownRank:

                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Rank_Show, new UIRankParam(RankWindows.League));
                break;
        }
    }

    /// <summary>
    /// Each click plays the click sound and moves the focus, which animates because enforce is
    /// false, before calling the delegate. Some buttons also close their own tutorial tips.
    /// </summary>
    void ButtonOnClicked(GameObject button)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1, false);

        if (button == BtDownStore.gameObject)
        {
            SetButtonFocus(ButtonType.BtDownStore, false);
            if (null != ButtonCommonDelegate)
            {
                ButtonCommonDelegate.Invoke(ButtonType.BtDownStore);
            }
        }
        else if (button == BtDownEquip.gameObject)
        {
            SetButtonFocus(ButtonType.BtDownEquip, false);
            if (null != ButtonCommonDelegate)
            {
                ButtonCommonDelegate.Invoke(ButtonType.BtDownEquip);
            }

            // Tapping equip ends the equip tutorial: the raised panel is removed and the tip is
            // closed.
            if (null != uiLittleTips_Equip)
            {
                DestoryUIEquipTutorial();
                uiLittleTips_Equip.Hide(null);
            }
        }
        else if (button == BtDownHome.gameObject)
        {
            SetButtonFocus(ButtonType.BtDownHome, false);
            if (null != ButtonCommonDelegate)
            {
                ButtonCommonDelegate.Invoke(ButtonType.BtDownHome);
            }

            // Tapping home closes the "New Chest!" tip together with its panel.
            if (null != uiLittleTips_Chest)
            {
                uiLittleTips_Chest.Hide(null);
                NGUITools.SetActive(LittleTipsChestPanel.gameObject, false);
            }
        }
        else if (button == BtDownChat.gameObject)
        {
            SetButtonFocus(ButtonType.BtDownChat, false);
            if (null != ButtonCommonDelegate)
            {
                ButtonCommonDelegate.Invoke(ButtonType.BtDownChat);
            }
        }
        else if (button == BtDownRank.gameObject)
        {
            SetButtonFocus(ButtonType.BtDownRank, false);
            if (null != ButtonCommonDelegate)
            {
                ButtonCommonDelegate.Invoke(ButtonType.BtDownRank);
            }
        }
    }

    /// <summary>
    /// Maps a button to its slot in the bar, left to right. This index selects entries in
    /// ButtonTarget and DividingLineTarget.
    /// </summary>
    public int GetButtonIndex(ButtonType buttonType)
    {
        switch (buttonType)
        {
            case ButtonType.BtDownStore:
                return 0;

            case ButtonType.BtDownEquip:
                return 1;

            case ButtonType.BtDownHome:
                return 2;

            case ButtonType.BtDownChat:
                return 3;

            case ButtonType.BtDownRank:
                return 4;

            // Any unlisted type is treated as the store slot, so the focus goes to the far left.
            default:
                return 0;
        }
    }

    /// <summary>
    /// Only target x values and the highlight change here. With enforce false, Update then eases
    /// the lines and buttons toward them; with enforce true, they and the centre frame are placed
    /// at once. Focusing home also hides the tutorial finger.
    /// </summary>
    public void SetButtonFocus(ButtonType buttonType, bool enforce)
    {
        //本方法作用
        //1. 确定中心框是否要移动，以及移动多少；
        //2. 把各个框的正确目标值写入（DividingLineTarget和ButtonTarget） 和 如果 是 强制 enforce ，直接到位

        //得到需要聚焦的button的index值
        int focusIndex = GetButtonIndex(buttonType);

        //1.默认值：（index+1）*130-363，结果为：-233，-103，27，157
        for (int index = 0; index < oDividingLine.Length; ++index)
        {
            //2.用于确定 所有分割线的目标值
            DividingLineTarget[index] = (index + 1) * normalWidth + minX;
        }

        //1.默认值：65+index*130-363，结果为：-298，-168，-38，92，222
        for (int index = 0; index < tButtonObject.Length; ++index)
        {
            ButtonTarget[index] = 65 + index * normalWidth + minX;
        }

        //2.选中按钮修正距离，即选中和不选中的宽度差
        float fixDistance = focusWidth - normalWidth;

        //3.分割线：选中按钮后面的线额外向右偏移
        for (int index = focusIndex; index < oDividingLine.Length; ++index)
        {
            // Worked case for home (index 2), fixDistance 76: lines go to -233, -103, 103, 233,
            // and buttons go to -298, -168, 0, 168, 298. The layout is symmetric, and the focused
            // slot spans -103 to 103, which is 206 wide.
            DividingLineTarget[index] += fixDistance;
        }

        //5.聚焦按钮:当被选中时，偏移38
        ButtonTarget[focusIndex] += fixDistance / 2;

        //4.分割线：选中按钮后面的按钮额外向右偏移
        for (int index = focusIndex + 1; index < tButtonObject.Length; ++index)
        {
            ButtonTarget[index] += fixDistance;
        }

        //6.中心选中框：它的坐标=聚焦目标的坐标；即选中框的位置。
        focusPos = ButtonTarget[focusIndex];
        // The highlight jumps straight to the new centre; only the lines and buttons are animated.
        sSelect.transform.localPosition = new Vector3(focusPos, sSelect.transform.localPosition.y, sSelect.transform.localPosition.z);

        //判断是否强制先到指定的位置 enforce
        if (enforce)
        {
            // Only x is replaced; each object's y and z are kept from its current local position.
            Vector3 vector3 = Vector3.zero;

            //1. 取出所有分割线的位置。
            for (int index = 0; index < oDividingLine.Length; ++index)
            {
                vector3 = oDividingLine[index].localPosition;
                vector3.x = DividingLineTarget[index];
                oDividingLine[index].localPosition = vector3;
            }

            //2. 取出所有底部按钮的位置。
            for (int index = 0; index < tButtonObject.Length; ++index)
            {
                vector3 = tButtonObject[index].localPosition;
                vector3.x = ButtonTarget[index];
                tButtonObject[index].localPosition = vector3;
            }

            //3.中心选择框即focus的位置。
            vector3 = tCenterObject.localPosition;
            vector3.x = focusPos;
            tCenterObject.localPosition = vector3;
        }

        // Focusing home hides the finger that ShowHomeTutorial put there.
        if (buttonType == ButtonType.BtDownHome)
        {
            if (uiFingerClick.isShowing())
            {
                uiFingerClick.Hide(null);
            }
        }
    }

    /// <summary>
    /// Eases each dividing line and button a fraction of the way toward its SetButtonFocus target
    /// every frame. The movement slows as the gap closes and does not reach the target exactly in a
    /// finite number of frames.
    /// </summary>
    void Update()
    {
        Vector3 vector3 = Vector3.zero;

        //根据更新的位置目标动画分割线的位置。
        for (int index = 0; index < oDividingLine.Length; ++index)
        {
            vector3 = oDividingLine[index].localPosition;
            // Example: a gap of 76 at 60 fps shrinks to about 63 after one frame and about 28
            // after six. Mathf.Lerp clamps t to 1, so a frame longer than 0.1 s snaps the object
            // straight to its target.
            vector3.x = Mathf.Lerp(vector3.x, DividingLineTarget[index], speed * Time.deltaTime);
            oDividingLine[index].localPosition = vector3;
        }

        //根据更新的位置目标动画五个button的位置。
        for (int index = 0; index < tButtonObject.Length; ++index)
        {
            vector3 = tButtonObject[index].localPosition;
            vector3.x = Mathf.Lerp(vector3.x, ButtonTarget[index], speed * Time.deltaTime);
            tButtonObject[index].localPosition = vector3;
        }
    }

    /// <summary>
    /// 为动画节点复制
    /// </summary>
    public void SetallButtonAnimCtrl()
    {
        // Built once, on first call. Because of the null check, calling it again from Show does
        // not add duplicate keys, which Dictionary.Add would reject with an exception.
        if (allButtonAnimCtrl == null)
        {
            allButtonAnimCtrl = new Dictionary<ButtonType, UI_AnimationCtrl>();

            allButtonAnimCtrl.Add(ButtonType.BtDownStore, DownStoreAnimationCtrl);
            allButtonAnimCtrl.Add(ButtonType.BtDownRank, DownRankAnimationCtrl);
            allButtonAnimCtrl.Add(ButtonType.BtDownChat, DownChatAnimationCtrl);
            allButtonAnimCtrl.Add(ButtonType.BtDownEquip, DownEquipAnimationCtrl);
            allButtonAnimCtrl.Add(ButtonType.BtDownHome, DownHomeAnimationCtrl);
        }
    }

    /// <summary>
    /// 播放动画
    /// </summary>
    public void PlayButtonAnimCtrl(ButtonType buttonType, bool isPlayreward)
    {
        // Hides every other button's animation and plays the chosen one. The map is built on
        // demand if Show has not built it yet.
        if (allButtonAnimCtrl == null)
        {
            SetallButtonAnimCtrl();
        }

        // A fresh key list is taken before the loop. A button type missing from the map would make
        // the indexer below throw.
        allKeys = new List<ButtonType>(allButtonAnimCtrl.Keys);
        for (int i = 0; i < allKeys.Count; i++)
        {
            if (allKeys[i] != buttonType)
            {
                allButtonAnimCtrl[allKeys[i]].Hide(false, null);
            }
        }

        // The chosen button's animation is shown with no completion callback.
        allButtonAnimCtrl[buttonType].Show(UIAnimationType.All, null);
    }

    /// <summary>
    /// Uses activeInHierarchy, so a hidden parent also makes the bar count as not showing.
    /// </summary>
    public bool isShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

    // 检查自己上升或者下降的红绿箭头
    public void CheckLeagueRank()
    {
        // Clears any earlier rank reply, so LeagueRankResponse cannot act on stale data, and then
        // asks the server for the current league ranking.
        if (OnlineData.ccLeagueRankResponse != null)
        {
            OnlineData.ccLeagueRankResponse = null;
        }

        PlayerData currplayerdata = PlayerDataLoader.GetPlayerData();
        if (currplayerdata == null || !currplayerdata.data_sync)
        {
            return;
        }

        // No request is sent while offline or before player data has synced; the first-start flag
        // stays false, so the next Show tries again.
        if (NetMgr.IsOfflineState()) { return; }

        // With no saved rank data there is nothing to compare against, so the flag is set;
        // LeagueRankResponse and later Shows then skip the request.
        if (GameDataSave.ReadLeagueRankData() == null || string.IsNullOrEmpty(GameDataSave.ReadLeagueRankData()))
        {
            GameDataSave.isFirstStartShowLeague = true;
            return;
        }

        // The reply arrives through the LeagueRankResponse callback that Show registered.
        NetMgr.Instance.LeagueRankeRequest(currplayerdata.league_data.league_id);
    }

    /// <summary>
    /// Compares the player's new league position with the saved one and stores an up or down change
    /// for ShowRankUpOrDownIcon. The flag is set first, so only the first reply after startup is
    /// processed.
    /// </summary>
    public void LeagueRankResponse()
    {
        if (GameDataSave.isFirstStartShowLeague)
            return;

        // The flag is set before the null and success checks, so even a failed first reply stops
        // later replies from being handled.
        GameDataSave.isFirstStartShowLeague = true;

        if (OnlineData.ccLeagueRankResponse == null)
            return;

        if (!OnlineData.ccLeagueRankResponse.IsGetSuccess)
            return;

        // 显示红绿箭头
        if (GameDataSave.ReadLeagueRankData() == null || string.IsNullOrEmpty(GameDataSave.ReadLeagueRankData()))
            return;

        PlayerData currplayerdata = PlayerDataLoader.GetPlayerData();
        // A last_rank above 100 wipes the saved data, so no arrow is drawn.
        if (currplayerdata.league_data.last_rank > 100)
        {
            GameDataSave.SaveLeagueRankData(string.Empty);
            return;
        }

        // 101 stands for "not in the returned list". Otherwise the rank is the 1-based position of
        // the player's uid in ItemsList; for example, a match at index 4 gives rank 5.
        int realRankNumber = 101;
        for (int i = 0; i < OnlineData.ccLeagueRankResponse.ItemsCount; ++i)
        {
            if (currplayerdata.id == OnlineData.ccLeagueRankResponse.ItemsList[i].Uid)
            {
                realRankNumber = i + 1;
                break;
            }
        }

        LeagueRankData leagueRankDataSave = LitJson.JsonMapper.ToObject<LeagueRankData>(GameDataSave.ReadLeagueRankData());

        // Saved data from a different league is discarded instead of compared.
        if (leagueRankDataSave.LeagueId != PlayerDataLoader.GetPlayerData().league_data.league_id)
        {
            GameDataSave.SaveLeagueRankData(string.Empty);
            return;
        }

        leagueRankDataSave.LeagueId = currplayerdata.league_data.league_id;

        // A smaller number is a better rank. Saved 15 → now 12 gives Up, saved 15 → now 20 gives
        // Down. An equal rank leaves rankType and hadShowRank as they were, and in all three cases
        // LastRank becomes the new value.
        if (realRankNumber < leagueRankDataSave.LastRank)
        {
            leagueRankDataSave.hadShowRank = false;
            leagueRankDataSave.rankType = RankType.Up;
        }
        else if (realRankNumber > leagueRankDataSave.LastRank)
        {
            leagueRankDataSave.hadShowRank = false;
            leagueRankDataSave.rankType = RankType.Down;
        }

        // The updated record is saved as JSON and then drawn straight away.
        leagueRankDataSave.LastRank = realRankNumber;

        string jsonValue = LitJson.JsonMapper.ToJson(leagueRankDataSave);
        GameDataSave.SaveLeagueRankData(jsonValue);

        ShowRankUpOrDownIcon();
    }

    /// <summary>
    /// Reads the saved rank record and shows the matching arrow. Missing data, data from another
    /// league, or a record with hadShowRank set all give NoChange, which hides both arrows.
    /// </summary>
    public void ShowRankUpOrDownIcon()
    {
        RankType rankType = RankType.NoChange;

        if (GameDataSave.ReadLeagueRankData() != null
            && !string.IsNullOrEmpty(GameDataSave.ReadLeagueRankData()))
        {
            LeagueRankData leagueRankDataSave = LitJson.JsonMapper.ToObject<LeagueRankData>(GameDataSave.ReadLeagueRankData());

            // A league mismatch also erases the saved record, the same cleanup LeagueRankResponse
            // does.
            if (leagueRankDataSave.LeagueId != PlayerDataLoader.GetPlayerData().league_data.league_id)
            {
                rankType = RankType.NoChange;
                GameDataSave.SaveLeagueRankData(string.Empty);
            }
            else
            {
                // An arrow is shown only while hadShowRank is false. LeagueRankResponse resets it
                // to false each time the rank changes.
                if (leagueRankDataSave.hadShowRank)
                {
                    rankType = RankType.NoChange;
                }
                else
                {
                    rankType = leagueRankDataSave.rankType;
                }
            }
        }

        switch (rankType)
        {
            case RankType.NoChange:
                NGUITools.SetActive(sRankUp.gameObject, false);
                NGUITools.SetActive(sRankDown.gameObject, false);
                break;

            case RankType.Up:
                NGUITools.SetActive(sRankUp.gameObject, true);
                NGUITools.SetActive(sRankDown.gameObject, false);
                break;

            case RankType.Down:
                NGUITools.SetActive(sRankUp.gameObject, false);
                NGUITools.SetActive(sRankDown.gameObject, true);
                break;
        }
    }

    /// <summary>
    /// Handles a shop purchase reply. It returns false only when the bar is hidden, which leaves
    /// the resend entry in place. Otherwise it removes the entry, shows the result popup and
    /// returns true.
    /// </summary>
    public bool BuyShopResponse()
    {
        if (!isShowing())
            return false;

        // The resend entry is removed before success is checked, so a failed purchase is not sent
        // again either.
        SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.BUY_SHOP_RESPONSE);

        if (OnlineData.ccBuyShopResponse.IsSuccess)
        {
            switch ((ShopBuyType)OnlineData.ccBuyShopResponse.ShopBuyType)
            {
                // Bought chests open in the chest window, and the top money bar is refreshed at
                // once.
                case ShopBuyType.Chest:

                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.OpenChest, ChestOpenType.shop_buy, OnlineData.ccBuyShopResponse.ChestReward, 2, OnlineData.ccBuyShopResponse.ShopBuyId));

                    UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo_Quick();
                    break;

                // These purchase types share one congratulation popup built from the reply's type,
                // index and ID.
                case ShopBuyType.Card:

                case ShopBuyType.Arrow:

                case ShopBuyType.MoneyBuyGem:

                case ShopBuyType.Gold:

                case ShopBuyType.MoneyBuyGamblingTimes:

                    // 弹出购买成功的界面 
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                    UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(OnlineData.ccBuyShopResponse.IsSuccess, OnlineData.ccBuyShopResponse.ShopBuyType, OnlineData.ccBuyShopResponse.ShopBuyIndex, OnlineData.ccBuyShopResponse.ShopBuyId,
                        true, OnlineData.ccBuyShopResponse.ChestReward));
                    break;

                case ShopBuyType.ShopBuyFreeCard:

                    // 弹出购买成功的界面 
                    ShopCardFreeOriData data = ShopCardFreeLoader.GetShopCardFreeOriData(OnlineData.ccBuyShopResponse.ShopBuyId);
                    // For a free-card purchase, the popup and analytics come from the local card
                    // row keyed by ShopBuyId. Analytics are logged as Free or Buy according to
                    // that row's price type.
                    int value = data.reward_count;
                    switch ((PriceType)data.price_type)
                    {
                        case PriceType.Free:
                            {
                                Flurry.FlurryLog_CardShop(ShopCardType.Free, OnlineData.ccBuyShopResponse.ShopBuyId.ToString());
                            }
                            break;

                        case PriceType.Gem:
                        case PriceType.Gold:
                            {
                                Flurry.FlurryLog_CardShop(ShopCardType.Buy, OnlineData.ccBuyShopResponse.ShopBuyId.ToString());
                            }
                            break;
                    }

                    // When reward_type is 6, the count shown is replaced by the card group's
                    // sum_cards, looked up by reward_number.
                    if (data.reward_type == 6)
                    {
                        CardGroupOriData cardGroupData = CardGroupLoader.GetCardGroupOriData(data.reward_number);
                        value = cardGroupData.sum_cards;
                    }

                    // The shop card count is refreshed right after the free card is taken, before
                    // the reward popup opens.
                    UI_Manage.Instance.uiCommon.ShowShopCardNewCount();

                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                    // The row's reward_type is converted by TipRewardType into the tip's reward
                    // code before it is passed to the popup.
                    UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(OnlineData.ccBuyShopResponse.IsSuccess, TipRewardType(data.reward_type), value,
                        data.reward_number, false, OnlineData.ccBuyShopResponse.ChestReward));

                    break;

                // Limited-time packages bought from the shop show the reward popup and log three
                // analytics events; the last one marks the sale path, where LimitedTimeBuyResponse
                // marks the shop path.
                case ShopBuyType.MoneyBuyLimitedTimePackage:

                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                    UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(OnlineData.ccBuyShopResponse.IsSuccess, OnlineData.ccBuyShopResponse.ShopBuyType, OnlineData.ccBuyShopResponse.ShopBuyIndex, OnlineData.ccBuyShopResponse.ShopBuyId, true, OnlineData.ccBuyShopResponse.ChestReward));

                    // 限时限量礼包 买到
                    // Flurry
                    Flurry.FlurryLog_StoreAB(Flurry.StoreType_Offer_Buy, ShopBuyType.MoneyBuyLimitedTimePackage, OnlineData.ccBuyShopResponse.ShopBuyId, string.Empty);
                    Flurry.FlurryLog_Store(Flurry.StoreType_Offer_Buy, ShopBuyType.MoneyBuyLimitedTimePackage, OnlineData.ccBuyShopResponse.ShopBuyId, string.Empty);
                    Flurry.FlurryLog_Store(Flurry.StoreType_Offer_Buy_BySale, ShopBuyType.MoneyBuyLimitedTimePackage, OnlineData.ccBuyShopResponse.ShopBuyId, string.Empty);
                    break;
            }
        }
        else
        {
            // On failure, the reply's Reason is turned into a tip message by ShopBuyHints.
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, ShopBuyHints.GetTips(OnlineData.ccBuyShopResponse.Reason), string.Empty));
        }

        return true;
    }

    /// <summary>
    /// Converts a RewardType value into the numeric reward code the tip popup expects, for example
    /// Gold → 4 and Chest → 1. Null and any unknown value give -1.
    /// </summary>
    public int TipRewardType(int reward_type)
    {
        switch ((RewardType)reward_type)
        {
            case RewardType.Diamond:
                return 3;

            case RewardType.Gold:
                return 4;

            case RewardType.Card:

                return 0;

            case RewardType.ArenaTicketLow:

                return 8;

            case RewardType.ArenaTicketHigh:

                return 9;

            case RewardType.Arrows:

                return 2;

            case RewardType.Chest:

                return 1;

            case RewardType.Null:

            default:

                return -1;
        }
    }

    /// <summary>
    /// Handles limited-time package purchases. It acts only while the bar is visible and only for
    /// HandleType 2; any other reply returns before its resend entry is removed.
    /// </summary>
    public void LimitedTimeBuyResponse()
    {
        if (!isShowing())
            return;

        if (OnlineData.ccLimitedTimeBuyResponse.HandleType != 2)
            return;

        SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.LIMITED_TIME_BUY_RESPONSE);

        if (OnlineData.ccLimitedTimeBuyResponse.IsSuccess)
        {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
            // The popup is built as a MoneyBuyLimitedTimePackage purchase, using the reply's
            // PackageType and PackageId as index and ID.
            UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(OnlineData.ccLimitedTimeBuyResponse.IsSuccess, (int)ShopBuyType.MoneyBuyLimitedTimePackage, OnlineData.ccLimitedTimeBuyResponse.PackageType, OnlineData.ccLimitedTimeBuyResponse.PackageId, true, OnlineData.ccLimitedTimeBuyResponse.ChestReward));

            // 限时限量礼包 买到
            // Flurry
            Flurry.FlurryLog_StoreAB(Flurry.StoreType_Offer_Buy, ShopBuyType.MoneyBuyLimitedTimePackage, OnlineData.ccLimitedTimeBuyResponse.PackageId, string.Empty);
            Flurry.FlurryLog_Store(Flurry.StoreType_Offer_Buy, ShopBuyType.MoneyBuyLimitedTimePackage, OnlineData.ccLimitedTimeBuyResponse.PackageId, string.Empty);
            Flurry.FlurryLog_Store(Flurry.StoreType_Offer_Buy_ByShop, ShopBuyType.MoneyBuyLimitedTimePackage, OnlineData.ccLimitedTimeBuyResponse.PackageId, string.Empty);
        }
        else
        {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, LTBBuyHints.GetTips(OnlineData.ccLimitedTimeBuyResponse.Reason), string.Empty));
        }
    }

    /// <summary>
    /// Shows the reward from a mail chest. It returns false only when there is no reply, and true
    /// otherwise, even when the reply is not a successful chest claim.
    /// </summary>
    public bool MailHandleRespones()
    {
        if (OnlineData.ccHandleMailsResponse == null)
            return false;

        CCHandleMailsResponse res = OnlineData.ccHandleMailsResponse;
        // Only a successful Chest-type mail reply is handled. For all others the resend entry is
        // kept, though the saved mail item is still cleared below.
        if (res != null && res.Result == (int)FailReason.Success && res.HandleType == (int)CCMailHandleType.Chest)
        {
            SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.MAILS_HANDLE_RESPONSE);

            // The player data and top bar are updated before the popup, so the shown totals
            // already include the reward.
            if (res.HasPlayer)
            {
                PlayerDataLoader.GetPlayerData().Update(res.Player, false, true);
                UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(true);
            }

            if (res.HasChestReward)
            {
                CCChestReward ccChestReward = res.ChestReward;

                // The popup's reward type, count and ID come from the mail item saved in
                // UI_MailDetail; the reply supplies only the chest contents.
                if (UI_MailDetail.mailRequestAgainItemInfo != null)
                {
                    switch ((RewardType)UI_MailDetail.mailRequestAgainItemInfo.RewardType)
                    {
                        case RewardType.Chest:
                            {
                                // 弹窗
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Mail, TipButtonType.Collect, TipsType.GetBuyReward));
                                UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Chest, UI_MailDetail.mailRequestAgainItemInfo.RewardCount, UI_MailDetail.mailRequestAgainItemInfo.RewardId, false, ccChestReward));
                            }
                            break;

                        case RewardType.Card:
                            {
                                // 弹窗
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Mail, TipButtonType.Collect, TipsType.GetBuyReward));
                                UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Card, UI_MailDetail.mailRequestAgainItemInfo.RewardCount, UI_MailDetail.mailRequestAgainItemInfo.RewardId, false, ccChestReward));
                            }
                            break;

                        case RewardType.Gold:
                            {
                                // 弹窗
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Mail, TipButtonType.Collect, TipsType.GetBuyReward));
                                UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Gold, UI_MailDetail.mailRequestAgainItemInfo.RewardCount, UI_MailDetail.mailRequestAgainItemInfo.RewardId, false, ccChestReward));
                            }
                            break;

                        case RewardType.Diamond:
                            {
                                // 弹窗
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Mail, TipButtonType.Collect, TipsType.GetBuyReward));
                                UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Diamond, UI_MailDetail.mailRequestAgainItemInfo.RewardCount, UI_MailDetail.mailRequestAgainItemInfo.RewardId, false, ccChestReward));
                            }
                            break;

                        case RewardType.Arrows:
                            {
                                // 弹窗
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Mail, TipButtonType.Collect, TipsType.GetBuyReward));
                                UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Arrows, UI_MailDetail.mailRequestAgainItemInfo.RewardCount, UI_MailDetail.mailRequestAgainItemInfo.RewardId, false, ccChestReward));
                            }
                            break;

                        case RewardType.ArenaTicketLow:
                            {
                                // 弹窗
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Mail, TipButtonType.Collect, TipsType.GetBuyReward));
                                UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.ArenaTicketLow, UI_MailDetail.mailRequestAgainItemInfo.RewardCount, UI_MailDetail.mailRequestAgainItemInfo.RewardId, false, ccChestReward));
                            }
                            break;

                        case RewardType.ArenaTicketHigh:
                            {
                                // 弹窗
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Mail, TipButtonType.Collect, TipsType.GetBuyReward));
                                UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.ArenaTicketHigh, UI_MailDetail.mailRequestAgainItemInfo.RewardCount, UI_MailDetail.mailRequestAgainItemInfo.RewardId, false, ccChestReward));
                            }
                            break;

                        // An unlisted reward type gets a plain "reward received" tip with an OK
                        // button.
                        default:
                            {
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Mail, TipButtonType.Ok, CommonHints.GetRewardSuccess, string.Empty));
                            }
                            break;
                    }
                }
            }
        }
        // The saved mail item is cleared on every path that reaches this line, whether or not a
        // popup was shown.
        UI_MailDetail.mailRequestAgainItemInfo = null;

        return true;
    }

    /// <summary>
    /// Opens the chest window for a chest-open reply, unless the bar is hidden or a chest window is
    /// already open. In both of those cases the resend entry is kept.
    /// </summary>
    public void ChestOpenResponse()
    {
        if (!isShowing())
            return;

        if (UI_Manage.Instance.uiChestOpenCreator.isShow())
        {
            return;
        }

        SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.OPEN_CHEST_RESPONSE);

        // A failed reply only removes its resend entry; no message is shown.
        if (OnlineData.ccChestOpenResponse.IsSuccess == false)
        {
            return;
        }

        if (OnlineData.ccChestOpenResponse.HasChestReward)
        {
            CCChestReward chesttReward = OnlineData.ccChestOpenResponse.ChestReward;
            // A ChestId of zero or less shows nothing, even when chest contents are present.
            if (OnlineData.ccChestOpenResponse.ChestId > 0)
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.OpenChest, ChestOpenType.mainmenu_1_VS_1, OnlineData.ccChestOpenResponse.ChestReward, OnlineData.ccChestOpenResponse.ChestKind, OnlineData.ccChestOpenResponse.ChestId));
            }
        }
    }

    /// <summary>
    /// Shows the roulette prize. It is skipped while the bar is hidden or a chest window is open,
    /// which the comment below calls a guard against very fast repeats.
    /// </summary>
    public void RouletteGiftsResponse()
    {
        if (!isShowing())
            return;

        //防止超快速
        if (UI_Manage.Instance.uiChestOpenCreator.isShow())
        {
            return;
        }

        // The resend entry is removed only once a reply exists. A failed reply then ends quietly,
        // with no message.
        if (OnlineData.ccGamblingRouletteResponse == null)
            return;

        SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.GAMBLING_ROULETTE_RESPONSE);

        if (OnlineData.ccGamblingRouletteResponse.IsSuccess)
        {
            //获得旋转工具箱的RouletteId
            int RouletteId = OnlineData.ccGamblingRouletteResponse.RouletteId;
            // Prize type, count and number come from the local roulette row keyed by RouletteId;
            // only the chest contents come from the reply.
            RouletteGiftsOriData curData = RouletteGiftsLoader.GetRouletteGiftsOriData(RouletteId);

            CCGamblingRouletteResponse result = OnlineData.ccGamblingRouletteResponse;
            CCChestReward ccChestReward = result.ChestReward;

            switch ((RewardType)curData.reward_type)
            {
                case RewardType.Chest:
                    {
                        // 弹窗
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Collect, TipsType.GetBuyReward));
                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Chest, curData.reward_count, curData.reward_number, false, ccChestReward));
                    }
                    break;

                case RewardType.Card:
                    {
                        // 弹窗
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Collect, TipsType.GetBuyReward));
                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Card, curData.reward_count, curData.reward_number, false, ccChestReward));
                    }
                    break;

                case RewardType.Gold:
                    {
                        // 弹窗
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Collect, TipsType.GetBuyReward));
                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Gold, curData.reward_count, curData.reward_number, false, ccChestReward));
                    }
                    break;

                case RewardType.Diamond:
                    {
                        // 弹窗
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Collect, TipsType.GetBuyReward));
                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Diamond, curData.reward_count, curData.reward_number, false, ccChestReward));
                    }
                    break;

                case RewardType.Arrows:
                    {
                        // 弹窗
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Collect, TipsType.GetBuyReward));
                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Arrows, curData.reward_count, curData.reward_number, false, ccChestReward));
                    }
                    break;

                case RewardType.ArenaTicketLow:
                    {
                        // 弹窗
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Collect, TipsType.GetBuyReward));
                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.ArenaTicketLow, curData.reward_count, curData.reward_number, false, ccChestReward));
                    }
                    break;

                case RewardType.ArenaTicketHigh:
                    {
                        // 弹窗
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Collect, TipsType.GetBuyReward));
                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.ArenaTicketHigh, curData.reward_count, curData.reward_number, false, ccChestReward));
                    }
                    break;

                default:
                    {
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Ok, CommonHints.GetRewardSuccess, string.Empty));
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Handles the daily bonus reply. On success it shows the reward popup, with amounts doubled
    /// when the reply says a video was watched, and updates the player. It always refreshes the
    /// daily tip on the main menu and returns true, except when ResoponseObj holds something that
    /// is not a DailyBonusOriData.
    /// </summary>
    public bool GetDailyBonusRespone()
    {
        // The reply is kept in a field because IsWatchVideo, passed to the popup as a callback,
        // reads it later for the second reward.
        res = OnlineData.ccSevenDailyBonusResponse;

        SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.SEVEN_DAILY_BONUS_RESPONSE);

        if (res.Result == (int)SevenDailyBonusResult.ResponseType.SEVEN_DAILY_BONUS_RESULT_OK)
        {
            if (res.HasChestReward)
            {
                CCChestReward ccChestReward = res.ChestReward;

                // With no table row in ResoponseObj, no popup is shown, but the player update
                // below still runs.
                if (ResoponseObj != null)
                {
                    DailyBonusOriData curData = null;
                    // A failed cast clears ResoponseObj and returns false, before the player
                    // update and the main menu tip refresh.
                    try
                    {
                        curData = (DailyBonusOriData)ResoponseObj;
                    }
                    catch (Exception ex)
                    {
                        Debug.Log("ex:" + ex);
                        clearData();
                        return false;
                    }

                    if (curData == null)
                        return false;

                    //代表观看视频
                    bool isWatchVideo = false;
                    // The watched-video flag must be both present and true. It doubles the shown
                    // amount and adds an extra ad event to the analytics.
                    if (res.HasWatchedVideo && res.WatchedVideo)
                    {
                        Flurry.FlurryLog_Ad();
                        isWatchVideo = true;
                    }

                    Flurry.FlurryLog_DailyBonus();

                    switch ((RewardType)curData.reward_type)
                    {
                        case RewardType.Diamond:
                            {
                                // 弹窗
                                int Diamond = ccChestReward.Gem;

                                // Diamond and Gold amounts come from the server's chest reward;
                                // with a video the shown amount is doubled, for example 50 gems
                                // become 100.
                                if (isWatchVideo)
                                {
                                    Diamond = ccChestReward.Gem * 2;
                                }

                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                                UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Diamond, Diamond, curData.reward_number, false, ccChestReward, ChestKind.chest_challenge, null, IsWatchVideo));
                            }
                            break;

                        case RewardType.Gold:
                            {
                                // 弹窗
                                int Gold = ccChestReward.Gold;
                                if (isWatchVideo)
                                {
                                    Gold = ccChestReward.Gold * 2;
                                }

                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                                UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Gold, Gold, curData.reward_number, false, ccChestReward, ChestKind.chest_challenge, null, IsWatchVideo));
                            }
                            break;

                        // Tickets and arrows use the table's reward_count instead of the server
                        // amount; for example, 3 becomes 6 with a video.
                        case RewardType.ArenaTicketHigh:
                            {
                                // 弹窗
                                int ArenaTicketHigh = curData.reward_count;
                                if (isWatchVideo)
                                {
                                    ArenaTicketHigh = curData.reward_count * 2;
                                }

                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                                UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.ArenaTicketHigh, ArenaTicketHigh, curData.reward_number, false, ccChestReward,
                                     ChestKind.chest_challenge, null, IsWatchVideo));
                            }
                            break;

                        case RewardType.ArenaTicketLow:
                            {
                                // 弹窗
                                int ArenaTicketLow = curData.reward_count;
                                if (isWatchVideo)
                                {
                                    ArenaTicketLow = curData.reward_count * 2;
                                }

                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                                UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.ArenaTicketLow, ArenaTicketLow, curData.reward_number, false, ccChestReward,
                                    ChestKind.chest_challenge, null, IsWatchVideo));
                            }
                            break;

                        case RewardType.Arrows:
                            {
                                // 弹窗
                                int Arrows = curData.reward_count;
                                if (isWatchVideo)
                                {
                                    Arrows = curData.reward_count * 2;
                                }
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                                UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Arrows, Arrows, curData.reward_number, false, ccChestReward,
                                    ChestKind.chest_challenge, null, IsWatchVideo));
                            }
                            break;

                        case RewardType.Chest:
                            {
                                // 弹窗
                                int Chest = curData.reward_count;

                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));

                                // A chest is not doubled in count. With a video, the popup instead
                                // gets a second chest, ChestReward2, in its extra list.
                                if (isWatchVideo)
                                {
                                    List<CCChestReward> chestList2 = new List<CCChestReward>();
                                    chestList2.Add(res.ChestReward2);

                                    UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Chest, Chest, curData.reward_number, false, ccChestReward,
                                        ChestKind.chest_challenge, chestList2, IsWatchVideo));
                                }
                                else
                                {
                                    UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Chest, Chest, curData.reward_number, false, ccChestReward,
                                         ChestKind.chest_challenge, null, IsWatchVideo));
                                }
                            }
                            break;

                        case RewardType.Card:
                            {
                                // 弹窗

                                int Card = CardGroupLoader.GetCardGroupOriData(curData.reward_number).sum_cards;

                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));

                                // Cards are doubled from the card group's sum_cards, for example
                                // 20 becomes 40, and ChestReward2 is added as the extra reward.
                                if (isWatchVideo)
                                {
                                    List<CCChestReward> chestList3 = new List<CCChestReward>();
                                    chestList3.Add(res.ChestReward2);
                                    Card = CardGroupLoader.GetCardGroupOriData(curData.reward_number).sum_cards * 2;
                                    UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Card, Card, curData.reward_number, false, ccChestReward,
                                        ChestKind.chest_challenge, chestList3, IsWatchVideo));
                                }
                                else
                                {
                                    UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Card, Card, curData.reward_number, false, ccChestReward,
                                        ChestKind.chest_challenge, null, IsWatchVideo));
                                }
                            }
                            break;

                        case RewardType.Null:
                            {
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, CommonHints.GetRewardFailed, string.Empty));
                            }
                            break;
                    }
                }
            }

            // The player update runs after the popup on every successful reply, whether or not a
            // reward popup was shown.
            if (res.HasPlayer)
            {
                PlayerDataLoader.GetPlayerData().Update(res.Player, false, true);
                UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(true);
            }
        }
        else
        {
            // On failure, the result code is mapped to a tip message, and res is dropped so
            // IsWatchVideo finds nothing to show.
            string tips = SevenDailyBonusResult.GetTips((SevenDailyBonusResult.ResponseType)res.Result);

            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, tips,string.Empty));

            res = null;
        }

        // The daily tip on the main menu is reset to 0 on success and failure alike.
        UI_Manage.Instance.uiMainMenuCreator.ShowNewTips(NewTipsType.Daily, 0);

        return true;
    }

    // 每日奖励免费奖励的回调
    public void IsWatchVideo()
    {
        // Callback given to the daily bonus reward popup. When a video was watched and a second
        // reward exists, it opens the chest window for ChestReward2 and passes clearData as that
        // window's completion callback. Missing or failed replies clear ResoponseObj.
        if (res == null)
        {
            res = null;
            clearData();
            return;
        }

        if (res.Result == (int)SevenDailyBonusResult.ResponseType.SEVEN_DAILY_BONUS_RESULT_OK)
        {
            // Without a watched video nothing happens here, and both res and ResoponseObj stay
            // set.
            if (res.HasWatchedVideo && res.WatchedVideo)
            {
                // A video reply without ChestReward2 has no second reward; state is cleared and
                // the method returns.
                if (res.HasChestReward2 == false)
                {
                    res = null;
                    clearData();
                    return;
                }

                CCChestReward ccChestReward = res.ChestReward2;

                if (ResoponseObj != null)
                {
                    DailyBonusOriData curData = null;
                    try
                    {
                        curData = (DailyBonusOriData)ResoponseObj;
                    }
                    catch (Exception ex)
                    {
                        Debug.Log("ex:" + ex);
                        clearData();
                        return;
                    }

                    if (curData == null)
                    {
                        clearData();
                        return;
                    }

                    // Currency, ticket and arrow rewards were already doubled in the first popup,
                    // so they open nothing here and leave ResoponseObj unchanged.
                    switch ((RewardType)curData.reward_type)
                    {
                        case RewardType.Diamond:
                            {
                                break;
                            }
                        case RewardType.Gold:
                            {
                                break;
                            }
                        case RewardType.ArenaTicketHigh:
                        case RewardType.ArenaTicketLow:
                        case RewardType.Arrows:
                            {
                                break;
                            }

                        // The second chest opens in the chest window under the challenge chest's
                        // chest_id, looked up by the row's reward_number.
                        case RewardType.Chest:
                            {
                                // 弹窗
                                int checkId = ChallengeChestLoader.GetChallengeChestOriData(curData.reward_number).chest_id;

                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.OpenChest, ChestOpenType.single_settle, ccChestReward, 4, checkId, null, clearData));
                            }
                            break;

                        case RewardType.Card:
                            {
                                // A card reward opens the chest window in GetCard mode with
                                // ChestReward2 and no chest ID.
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.GetCard, ChestOpenType.challenge_rank_settle, ccChestReward, 5, 0, null, clearData));
                            }
                            break;

                        case RewardType.Null:
                            {
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, CommonHints.GetRewardFailed, string.Empty));
                            }
                            break;
                    }
                }
            }
        }
        else
        {
            // A reply that was not OK clears both res and ResoponseObj.
            res = null;
            clearData();
        }
    }

    /// <summary>
    /// Handles the video gift reply. It mirrors GetDailyBonusRespone but reads a DailyGiftsData
    /// row, acts only on RequireType 1 with HasRewarded present, and doubles only when the video
    /// type is 0.
    /// </summary>
    public bool GetVideoNewResponse()
    {
        // A missing reply clears ResoponseObj and returns false without touching any resend entry.
        if (OnlineData.ccVideoNewResponse == null)
        {
            clearData();
            return false;
        }

        // Kept in a field because IsGiftWatchVideo, passed to the popup as a callback, reads it
        // later.
        VideoNewResponse = OnlineData.ccVideoNewResponse;

        SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.VIDEO_REWARD_NEW_RESPONSE);

        if (VideoNewResponse.Result == (int)HandleViedoNewError.ResponseType.VIDEO_DAILY_GIFTS_OK)
        {
            if (VideoNewResponse.HasRequireType)
            {
                // Only RequireType 1 shows a reward here; other types fall through to the player
                // update with no popup.
                if (VideoNewResponse.RequireType == 1)
                {
                    //代表观看视频
                    bool isWatchVideo = false;
                    if (VideoNewResponse.HasWatchedVideo && VideoNewResponse.WatchedVideo)
                    {
                        Flurry.FlurryLog_Ad();
                        isWatchVideo = true;
                    }

                    // The cast happens before HasHasRewarded is checked. A wrong type in
                    // ResoponseObj clears it and returns false, skipping the player update.
                    DailyGiftsData data = null;
                    try
                    {
                        data = (DailyGiftsData)ResoponseObj;
                    }
                    catch (Exception ex)
                    {
                        Debug.Log("ex:" + ex);
                        clearData();
                        return false;
                    }


                    if (data == null)
                    {
                        clearData();
                        return false;
                    }

                    if (VideoNewResponse.HasHasRewarded)
                    {
                        CCChestReward ccChestReward = VideoNewResponse.ChestReward;


                        if (ResoponseObj != null)
                        {
                            int giftValue = 0;
                            // All popups from this handler use chest_challenge as the chest kind.
                            ChestKind chestKind = ChestKind.chest_challenge;

                            switch ((RewardType)data.reward_type)
                            {

                                case RewardType.Diamond:
                                    {
                                        giftValue = ccChestReward.Gem;
                                        // Doubling needs both a watched video and VideoType 0; for
                                        // example, 40 gold becomes 80 only when both hold.
                                        if (isWatchVideo && VideoNewResponse.VideoType == 0)
                                        {
                                            giftValue = ccChestReward.Gem * 2;
                                        }

                                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Diamond, giftValue, data.reward_number, false, ccChestReward,
                                            chestKind, null, IsGiftWatchVideo));
                                    }
                                    break;

                                case RewardType.Gold:
                                    {
                                        giftValue = ccChestReward.Gold;
                                        if (isWatchVideo && VideoNewResponse.VideoType == 0)
                                        {
                                            giftValue = ccChestReward.Gold * 2;
                                        }

                                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Gold, giftValue, data.reward_number, false, ccChestReward,
                                            chestKind, null, IsGiftWatchVideo));
                                    }
                                    break;

                                case RewardType.ArenaTicketHigh:
                                    {
                                        giftValue = data.reward_count;
                                        if (isWatchVideo && VideoNewResponse.VideoType == 0)
                                        {
                                            giftValue = data.reward_count * 2;
                                        }

                                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.ArenaTicketHigh, giftValue, data.reward_number, false, ccChestReward,
                                            chestKind, null, IsGiftWatchVideo));
                                    }
                                    break;

                                case RewardType.ArenaTicketLow:
                                    {
                                        giftValue = data.reward_count;
                                        if (isWatchVideo && VideoNewResponse.VideoType == 0)
                                        {
                                            giftValue = data.reward_count * 2;
                                        }

                                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.ArenaTicketLow, giftValue, data.reward_number, false, ccChestReward,
                                            chestKind, null, IsGiftWatchVideo));
                                    }
                                    break;

                                case RewardType.Arrows:
                                    {
                                        giftValue = data.reward_count;
                                        if (isWatchVideo && VideoNewResponse.VideoType == 0)
                                        {
                                            giftValue = data.reward_count * 2;
                                        }

                                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Arrows, giftValue, data.reward_number, false, ccChestReward,
                                            chestKind, null, IsGiftWatchVideo));
                                    }
                                    break;

                                case RewardType.Chest:
                                    {
                                        // 弹窗
                                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));

                                        giftValue = data.reward_count;
                                        // The chest count doubles with the video, for example 1
                                        // becomes 2, and ChestReward2 is added as the extra chest
                                        // shown in the popup.
                                        if (isWatchVideo && VideoNewResponse.VideoType == 0)
                                        {
                                            List<CCChestReward> chestList2 = new List<CCChestReward>();
                                            chestList2.Add(VideoNewResponse.ChestReward2);

                                            giftValue = data.reward_count * 2;
                                            UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Chest, giftValue, data.reward_number, false, ccChestReward,
                                                chestKind, chestList2, IsGiftWatchVideo));
                                        }
                                        else
                                        {
                                            UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Chest, giftValue, data.reward_number, false, ccChestReward,
                                                chestKind, null, IsGiftWatchVideo));
                                        }
                                    }
                                    break;

                                case RewardType.Card:
                                    {
                                        // 弹窗
                                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));

                                        // The card count comes from the card group's sum_cards,
                                        // doubled under the same video rule.
                                        giftValue = CardGroupLoader.GetCardGroupOriData(data.reward_number).sum_cards;
                                        if (isWatchVideo && VideoNewResponse.VideoType == 0)
                                        {
                                            List<CCChestReward> chestList3 = new List<CCChestReward>();
                                            chestList3.Add(VideoNewResponse.ChestReward2);

                                            giftValue = CardGroupLoader.GetCardGroupOriData(data.reward_number).sum_cards * 2;
                                            UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Card, giftValue, data.reward_number, false, ccChestReward,
                                                chestKind, chestList3, IsGiftWatchVideo));
                                        }
                                        else
                                        {
                                            UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Card, giftValue, data.reward_number, false, ccChestReward,
                                                chestKind, null, IsGiftWatchVideo));
                                        }
                                    }
                                    break;

                                case RewardType.Null:
                                    {
                                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, CommonHints.GetRewardFailed, string.Empty));
                                    }
                                    break;
                            }
                        }
                    }
                }
            }

            if (VideoNewResponse.HasPlayer)
            {
                PlayerDataLoader.GetPlayerData().Update(VideoNewResponse.Player, false, true);
                UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(true);
                // ResoponseObj and VideoNewResponse are cleared here only when the reply carries a
                // Player and no second video reward waits for IsGiftWatchVideo; otherwise both stay set.
                if (!(VideoNewResponse.HasRequireType && VideoNewResponse.RequireType == 1 && VideoNewResponse.HasHasRewarded
                    && VideoNewResponse.HasWatchedVideo && VideoNewResponse.WatchedVideo
                    && VideoNewResponse.VideoType == 0 && VideoNewResponse.HasChestReward2))
                {
                    VideoNewResponse = null;
                    clearData();
                }
            }
        }
        else
        {
            string tips = HandleViedoNewError.GetTips((HandleViedoNewError.ResponseType)VideoNewResponse.Result);

            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, tips, string.Empty));

            // On error only VideoNewResponse is dropped; ResoponseObj is left as it is.
            VideoNewResponse = null;
        }

        return true;
    }

    /// <summary>
    /// Second-step callback for video gifts, also handed to the arrows popup in VideoExtraResponse.
    /// When the kept reply had a watched video of type 0 with ChestReward2, it opens the chest
    /// window for the extra chest or card reward and passes clearData as its completion callback.
    /// </summary>
    public void IsGiftWatchVideo()
    {
        if (VideoNewResponse == null)
        {
            VideoNewResponse = null;
            clearData();
            return;
        }

        if (VideoNewResponse.Result == (int)HandleViedoNewError.ResponseType.VIDEO_DAILY_GIFTS_OK)
        {
            if (VideoNewResponse.HasRequireType)
            {

                // The same three conditions GetVideoNewResponse uses to double the reward decide
                // whether there is a second reward to open.
                if ((VideoNewResponse.RequireType == 1) && ((VideoNewResponse.HasWatchedVideo && (VideoNewResponse.WatchedVideo)
                        && VideoNewResponse.VideoType == 0)))
                {
                    if (VideoNewResponse.HasChestReward2 == false)
                    {
                        VideoNewResponse = null;
                        clearData();
                        return;
                    }

                    // The row is cast again from ResoponseObj, so it must still hold the
                    // DailyGiftsData that GetVideoNewResponse used.
                    DailyGiftsData data = null;
                    try
                    {
                        data = (DailyGiftsData)ResoponseObj;
                    }
                    catch (Exception ex)
                    {
                        Debug.Log("ex:" + ex);
                        clearData();
                        return;
                    }

                    if (data == null)
                    {
                        clearData();
                        return;
                    }

                    CCChestReward ccChestReward = VideoNewResponse.ChestReward2;

                    if (ResoponseObj != null)
                    {
                        // Currency, ticket and arrow rewards were already doubled in the first
                        // popup, so nothing opens for them here.
                        switch ((RewardType)data.reward_type)
                        {
                            case RewardType.Diamond:
                                {
                                    break;
                                }
                            case RewardType.Gold:
                                {
                                    break;
                                }
                            case RewardType.ArenaTicketHigh:
                            case RewardType.ArenaTicketLow:
                            case RewardType.Arrows:
                                {
                                    break;
                                }

                            case RewardType.Chest:
                                {
                                    // The extra chest is shown under the challenge chest's
                                    // chest_id, looked up from reward_number, just as in
                                    // IsWatchVideo.
                                    int checkId = ChallengeChestLoader.GetChallengeChestOriData(data.reward_number).chest_id;
                                    // 弹窗
                                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.OpenChest, ChestOpenType.single_settle, ccChestReward, 4, checkId, null, clearData));
                                }
                                break;

                            case RewardType.Card:
                                {
                                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.GetCard, ChestOpenType.challenge_rank_settle, ccChestReward, 5, 0, null, clearData));
                                }
                                break;

                            case RewardType.Null:
                                {
                                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, CommonHints.GetRewardFailed, string.Empty));
                                }
                                break;
                        }
                    }
                }
            }
            else
            {
                // A reply without RequireType clears state. An OK reply that fails the video
                // conditions above keeps both fields.
                VideoNewResponse = null;
                clearData();
            }
        }
    }

    /// <summary>
    /// Shows the reward for a quest action. QuestHandleType 1 is the quest list, 2 daily gifts, 3
    /// score chests and 4 a skip; the reward type, count and chest ID come from the table row in
    /// the QuestResponseGet held by ResoponseObj. It returns false only when that row is missing
    /// for types 1 to 3.
    /// </summary>
    public bool GetQuestRespones()
    {
        CCQuestHandleResponse res = OnlineData.ccQuestHandleResponse;

        if (res.Result == (int)FailReason.Success)
        {
            // Without ResoponseObj no popup is built, and only the player update at the end runs.
            if (ResoponseObj != null)
            {
                QuestData quest = PlayerDataLoader.GetPlayerData().quest_data;
                QuestResponseGet get = (QuestResponseGet)ResoponseObj;

                RewardType type = RewardType.Null;
                int value = 0;
                ChestKind chestKind = ChestKind.chest_classic;

                int chestId = 0;

                // Score rewards always give one chest. Its ID comes from the row's chest_kind and
                // the chest grade that ChestCtrl derives from the player's trophies.
                if ((int)res.QuestHandleType == 3)
                {
                    if (get.oridata == null)
                    {
                        return false;
                    }

                    QuestScoreRewardOriData curData = (QuestScoreRewardOriData)get.oridata;

                    value = 1;
                    type = RewardType.Chest;

                    long trophy = PlayerDataLoader.GetPlayerData().get_trophy;

                    int itemGrade = ChestCtrl.GetChestGradeFromTrophy(trophy);
                    chestId = ChestCtrl.getChestClassicIdByMaterialGrade(curData.chest_kind, itemGrade);
                }
                else if ((int)res.QuestHandleType == 2)
                {
                    if (get.oridata == null)
                    {
                        return false;
                    }

                    QuestDailyGiftsOriData curData = (QuestDailyGiftsOriData)get.oridata;

                    value = curData.reward_count;
                    // For daily gifts and quest-list rewards, chestId holds the chest ID from the
                    // trophy grade only when the reward is a chest; otherwise it is the row's
                    // reward_number, which the Card case below uses as a card group ID.
                    type = (RewardType)curData.reward_type;

                    if (type == RewardType.Chest)
                    {
                        long trophy = PlayerDataLoader.GetPlayerData().get_trophy;
                        chestId = ChestCtrl.getChestClassicIdByMaterialGrade(curData.reward_number, ChestCtrl.GetChestGradeFromTrophy(trophy));
                    }
                    else
                    {
                        chestId = curData.reward_number;
                    }

                    Flurry.FlurryLog_Quests(Flurry.QuestsValue_DailyGifts, get.index.ToString());
                }
                else if ((int)res.QuestHandleType == 1)
                {
                    if (get.oridata == null)
                    {
                        return false;
                    }

                    QuestListOriData curData = (QuestListOriData)get.oridata;
                    value = curData.reward_count;
                    type = (RewardType)curData.reward_type;

                    if (type == RewardType.Chest)
                    {
                        long trophy = PlayerDataLoader.GetPlayerData().get_trophy;
                        chestId = ChestCtrl.getChestClassicIdByMaterialGrade(curData.reward_number, ChestCtrl.GetChestGradeFromTrophy(trophy));
                    }
                    else
                    {
                        chestId = curData.reward_number;
                    }

                    Flurry.FlurryLog_Quests(Flurry.QuestsType_Done, get.index.ToString());
                }

                //如果跳过任务，则不领奖直接返回
                if ((int)res.QuestHandleType == 4)
                {
                    // A skip returns before the resend entry is removed and before any player
                    // update from this reply.
                    Flurry.FlurryLog_Quests(Flurry.QuestsType_Skip, get.index.ToString());
                    return true;
                }
                // The resend entry is removed only when the reply carries chest contents, and then
                // the popup is shown.
                if (res.HasChestReward)
                {
                    SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.HANDLE_QUEST_RESPONSE);

                    CCChestReward chestReward = res.ChestReward;
                    switch (type)
                    {
                        case RewardType.Diamond:
                            {
                                // Diamond and Gold replace the table count with the server's
                                // amount; the other types keep the table's reward_count.
                                value = chestReward.Gem;
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                                UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Diamond, value, chestId, false, chestReward, chestKind, null, clearData));
                                break;
                            }
                        case RewardType.Gold:
                            {
                                value = chestReward.Gold;
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                                UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Gold, value, chestId, false, chestReward, chestKind, null, clearData));
                                break;
                            }
                        case RewardType.ArenaTicketHigh:
                            {
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                                UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.ArenaTicketHigh, value, chestId, false, chestReward, chestKind, null, clearData));
                                break;
                            }
                        case RewardType.ArenaTicketLow:
                            {
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                                UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.ArenaTicketLow, value, chestId, false, chestReward, chestKind, null, clearData));
                                break;
                            }
                        case RewardType.Arrows:
                            {
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                                UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Arrows, value, chestId, false, chestReward, chestKind, null, clearData));
                                break;
                            }
                        case RewardType.Chest:
                            {
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                                UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Chest, value, chestId, false, chestReward, chestKind, null, clearData));
                                break;
                            }
                        case RewardType.Card:
                            {
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                                // The card count shown is the card group's sum_cards, looked up by
                                // the chestId chosen above.
                                value = CardGroupLoader.GetCardGroupOriData(chestId).sum_cards;
                                UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Card, value, chestId, false, chestReward, chestKind, null, clearData));
                                break;
                            }
                        case RewardType.Null:
                            {
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, CommonHints.GetRewardFailed, string.Empty));
                                break;
                            }
                    }
                }
            }

            // After a successful reply with player data, the player and top bar are updated and
            // ResoponseObj is cleared, even though the popup also got clearData as its callback.
            if (res.HasPlayer)
            {
                PlayerDataLoader.GetPlayerData().Update(res.Player, false, true);
                UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(true);
                clearData();
            }
        }
        return true;
    }

    /// <summary>
    /// Shows the reward from an extra video reward. It returns false when a chest window is already
    /// open or there is no reply, and true otherwise, including when the reply failed and nothing
    /// was shown.
    /// </summary>
    public bool VideoExtraResponse()
    {
        if (UI_Manage.Instance.uiChestOpenCreator.isShow())
        {
            return false;
        }

        if (OnlineData.ccVideoExtraResponse == null)
            return false;

        CCVideoExtraResponse ccVideoExtraResponse = OnlineData.ccVideoExtraResponse;

        if (ccVideoExtraResponse.IsSuccess)
        {
            // Logs the reply's reward type as a ChestRewardType name before any popup.
            Debug.LogWarning("Double (ChestRewardType)VideoExtra.RewardType :" + (ChestRewardType)ccVideoExtraResponse.RewardType);

            int value = 0;
            ChestKind chestKind = ChestKind.chest_challenge;
            // The reply's RewardType is converted by GetTipRewardType, and that number, cast back
            // to RewardType, selects the case below. A result of -1 matches no case, and nothing
            // is shown.
            RewardType type = (RewardType)GetTipRewardType(ccVideoExtraResponse.RewardType);

            switch (type)
            {
                case RewardType.Diamond:
                    {
                        value = ccVideoExtraResponse.RewardCount;
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Diamond, value, ccVideoExtraResponse.RewardId, false, null, chestKind));
                    }
                    break;

                case RewardType.Gold:
                    {
                        value = ccVideoExtraResponse.RewardCount;
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Gold, value, ccVideoExtraResponse.RewardId, false, null, chestKind));
                    }
                    break;

                case RewardType.ArenaTicketHigh:
                    {
                        value = ccVideoExtraResponse.RewardCount;
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.ArenaTicketHigh, value, ccVideoExtraResponse.RewardId, false, null, chestKind));
                    }
                    break;

                case RewardType.ArenaTicketLow:
                    {
                        value = ccVideoExtraResponse.RewardCount;
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.ArenaTicketLow, value, ccVideoExtraResponse.RewardId, false, null, chestKind));
                    }
                    break;

                case RewardType.Arrows:
                    {
                        value = ccVideoExtraResponse.RewardCount;
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                        // Only the arrows popup gets IsGiftWatchVideo as its callback; the other
                        // popups here have none, and none of them gets chest contents from the
                        // reply.
                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Arrows, value, ccVideoExtraResponse.RewardId, false, null, chestKind, null, IsGiftWatchVideo));
                    }
                    break;

                case RewardType.Chest:
                    {
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                        value = ccVideoExtraResponse.RewardCount;
                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Chest, value, ccVideoExtraResponse.RewardId, false, null, chestKind));
                    }
                    break;

                case RewardType.Card:
                    {
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
                        value = ccVideoExtraResponse.RewardCount;
                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, (int)global::TipRewardType.Card, value, ccVideoExtraResponse.RewardId, false, null, chestKind));
                    }
                    break;

                case RewardType.Null:
                    {
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, CommonHints.GetRewardFailed, string.Empty));
                    }
                    break;
            }
        }

        return true;
    }

    /// <summary>
    /// Same mapping as TipRewardType: for example Diamond → 3, ArenaTicketHigh → 9, and Null or any
    /// unknown value → -1.
    /// </summary>
    public int GetTipRewardType(int reward_type)
    {
        switch ((RewardType)reward_type)
        {
            case RewardType.Diamond:
                return 3;

            case RewardType.Gold:
                return 4;

            case RewardType.Card:

                return 0;

            case RewardType.ArenaTicketLow:

                return 8;

            case RewardType.ArenaTicketHigh:

                return 9;

            case RewardType.Arrows:

                return 2;

            case RewardType.Chest:

                return 1;

            case RewardType.Null:

            default:

                return -1;
        }
    }

    /// <summary>
    /// Drops the shared table row. It is also passed as the completion callback of reward popups
    /// and chest windows, so the row is released once they close.
    /// </summary>
    private void clearData()
    {
        ResoponseObj = null;
    }
}
