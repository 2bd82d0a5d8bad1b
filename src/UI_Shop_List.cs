/*
 * Lays out and drives the shop screen, a vertical scroll list built from the card, limited-time,
 * chest and other sections stacked top to bottom. Show refreshes each section, stacks them with
 * SetPositon, jumps to the section named by the caller's first show type, and registers escape and
 * network callbacks that Hide removes again. Update animates scrolling toward a target section and
 * redraws the daily refresh countdown once per timer period. The response handlers read purchase
 * results from OnlineData, open the matching reward screen and refresh the sections; limited-time
 * purchases go through two reward helpers that hand UpdateLTB to the chest screen as its callback.
 */
using System.Collections.Generic;
using UnityEngine;
using com.simple.proto;


public class UI_Shop_List : MonoBehaviour {
    public UI_Shop_List_Card uiCardList;
    public UI_Shop_List_Others uiLimitedTimeBuyList;
    public UI_Shop_List_Chest uiChestList;
    public List<UI_Shop_List_Others> uiOtherList;
    public UIWidget widgetStart;
    public UIWidget widgetEnd;
    public UIScrollViewMy uiScrollView;
    public UIPanel uiScrollPanel;
    public UILabel lTimeLeft;

    [HideInInspector]
    public UI_Shop uiShop;
    EquipType focusEquip;

    /// <summary>
    /// True while Update is animating the panel toward TargetPositionY; cleared on arrival or by
    /// any new press or touch.
    /// </summary>
    public bool isUpToShow = false;
    /// <summary>
    /// Scroll offset to reach, already scaled by GetMoveToTarget; reset to 0 once it has been used.
    /// </summary>
    float TargetPositionY = 0;
    /// <summary>
    /// Top y of the layout; GetMoveToTarget's scroll limit also uses 640.
    /// </summary>
    float StartY = 640;
    /// <summary>
    /// Gates the escape key handler; Show sets it and Hide clears it.
    /// </summary>
    bool buttonEnable = true;
    FlexibleRealTimeRegulator m_tUpdateTimeRegulator = new FlexibleRealTimeRegulator();



    void Start() {
        
    }

    /// <summary>
    /// Order matters here: the sections are shown before SetPositon reads their heights, and
    /// SetPositon runs before GetMoveToTarget, which reads widgetEnd's position for its scroll
    /// limit.
    /// </summary>
    public void Show(UI_Shop _uiShop) {
        isUpToShow = false;
        uiShop = _uiShop;
        PlayerData playerData = PlayerDataLoader.GetPlayerData();

        m_tUpdateTimeRegulator.ResetPeriodTime(1f);  // 刷新定时器

        bool isLastDayBought = false;
        // isLastDayBought is true when the shop data was updated less than one day ago by server
        // time.
        if (TimeManager.GetServeTimeMil() - playerData.shop_data.update_time_mil < GameParam.TIME_ONE_DAY_MIL) {
            isLastDayBought = true;
        }
        NetMgr.Instance.ShopUpdateRequest();
        UpdateShopTime();

        uiCardList.Show(isLastDayBought, this);
        uiLimitedTimeBuyList.Show(this);
        uiChestList.Show(isLastDayBought, this);

        for (int i = 0; i < uiOtherList.Count; i++) {
            uiOtherList[i].Show(this);
        }

        SetPositon(true);
        GetMoveToTarget(false, uiShop.uiParam.firstShowType);
        NGUITools.SetActive(gameObject, true);
        EnableButtons();

        // Each listener pushed or registered here is removed again in Hide.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        UI_Manage.Instance.RegisteredUpdateShop(UpdateShopResponse);
        UI_Manage.Instance.RegisteredUpdatePlayer(UpdatePlayerInfo);
        UI_Manage.Instance.RegisteredBuyShop(BuyShopResponse);
        UI_Manage.Instance.RegisteredLimitedTimeBuy(LimitedTimeBuyResponse);
    }

    /// <summary>
    /// Refreshes only the card and chest sections; the limited-time section is refreshed through
    /// UpdateLTB.
    /// </summary>
    public void UpdateState() {
        if (!IsShowing()) {
            return;
        }
        uiCardList.UpdateState(true);
        uiChestList.UpdateState(true);
    }

    /// <summary>
    /// The limited-time section's height shifts every section below it, so the layout is redone
    /// when its visibility changes across the re-show.
    /// </summary>
    void UpdateLTB()
    {
        bool curIsShowLTB = uiLimitedTimeBuyList.isShowing();
        uiLimitedTimeBuyList.Show(this);
        if (curIsShowLTB != uiLimitedTimeBuyList.isShowing()) {
            SetPositon(true);
        }
    }

    public void Hide(object param) {
        UI_Manage.Instance.UnregisteredUpdateShop(UpdateShopResponse);
        UI_Manage.Instance.UnregisteredUpdatePlayer(UpdatePlayerInfo);
        UI_Manage.Instance.UnregisteredBuyShop(BuyShopResponse);
        UI_Manage.Instance.UnregisteredLimitedTimeBuy(LimitedTimeBuyResponse);
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        DisableButtons();
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons() {
        buttonEnable = true;
    }
    public void DisableButtons() {
        buttonEnable = false;
    }

    /// <summary>
    /// Leaves the shop for the main menu in Classic mode, but only while the shop is active and its
    /// buttons are enabled.
    /// </summary>
    public void KeyEscapeClicked() {
        if (gameObject.activeInHierarchy && buttonEnable) {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Hide, null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Show, new UIMainMenuParam(false, GameType.Classic));
        }
    }
    private void ButtonOnClicked(GameObject button) {
        
    }

    public bool IsShowing() {
        return gameObject.activeInHierarchy;
    }

 

    /// <summary>
    /// Stacks the sections downward from StartY: each one is placed at the running y, which then
    /// drops by its height. widgetEnd goes at the scaled content length below the list start. With
    /// widgetStart 100 high, sections totalling 1000 and ScaleRatio 0.5, startListY is 540,
    /// endListY is -460, and widgetEnd sits at 540 - 1000 * 0.5 = 40.
    /// </summary>
    void SetPositon(bool enfore) {
        float positonY = StartY;
        Vector3 pos = widgetStart.transform.localPosition;
        pos.y = positonY;
        widgetStart.transform.localPosition = pos;
        positonY -= widgetStart.height;
        float startListY = positonY;

        uiCardList.SetLocalPosition(positonY);
        positonY -= uiCardList.GetHeight();

        uiLimitedTimeBuyList.SetLocalPosition(positonY);
        positonY -= uiLimitedTimeBuyList.GetHeight();

        uiChestList.SetLocalPosition(positonY);
        positonY -= uiChestList.GetHeight();
        for (int i = 0; i < uiOtherList.Count; i++) {
            uiOtherList[i].SetLocalPosition(positonY);
            positonY -= uiOtherList[i].GetHeight();
        }
        float endListY = positonY;

        float resultY = startListY + (endListY - startListY) * ScreenAdaptorEqualRatio.ScaleRatio;
        pos = widgetEnd.transform.localPosition;
        pos.y = resultY;
        widgetEnd.transform.localPosition = pos;
        positonY -= widgetEnd.height;
    }

    void Update() 
	{
        if (isUpToShow) {
            // A new mouse press or touch during an auto-scroll cancels it at once and skips the
            // move for that frame.
            if (Input.GetMouseButtonDown(0) || (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)) {
                isUpToShow = false;
                return;
            }
            SetDrapPanelPosition();
        }
        // ReEnableRegulator restarts the period set in Show, so the countdown refreshes once per
        // period.
        if (m_tUpdateTimeRegulator.IsTimeEnd()) {
            m_tUpdateTimeRegulator.ReEnableRegulator();
            UpdateShopTime();
        }
    }

    void UpdateShopTime() {
        // Milliseconds left equal one day minus the time since the shop's last update.
        long timeLeftMil = GameParam.TIME_ONE_DAY_MIL - (TimeManager.GetServeTimeMil() - PlayerDataLoader.GetPlayerData().shop_data.update_time_mil);
        if (timeLeftMil < 0) 
		{
            // Only a lapse of at most 1000 ms sends a refresh request, so with the one-second tick
            // it fires near expiry rather than on every later tick; e.g. -400 requests and -5000
            // does not. In both cases the label shows zero.
            if (timeLeftMil >= -1000) {
                NetMgr.Instance.ShopUpdateRequest();
            }
            timeLeftMil = 0;
        }
        // Converted to whole seconds by long division before formatting.
        lTimeLeft.text = TimeUtil.GetTimeLeftMainMenu(timeLeftMil / GameParam.TIME_ONE_SECOND_MIL);
    }

    /// <summary>
    /// Each call moves the panel by the fraction deltaTime * 5 of the remaining distance, e.g. 10%
    /// at deltaTime 0.02. clipOffset is set to the negated new y so the clip region moves against
    /// the panel. Arrival is judged by the scroll view's transform being within 5 units of the
    /// target, after which the target resets to 0.
    /// </summary>
    public void SetDrapPanelPosition() {
        Vector3 pos1 = uiScrollPanel.transform.localPosition;
        Vector3 pos2 = Vector3.Lerp(pos1, new Vector3(pos1.x, TargetPositionY, pos1.z), Time.deltaTime * 5);
        float posY4 = pos2.y;
        uiScrollPanel.transform.localPosition = Vector3.Lerp(pos1, new Vector3(pos1.x, TargetPositionY, pos1.z), Time.deltaTime * 5); ;
        uiScrollPanel.clipOffset = new Vector2(pos1.x, -uiScrollPanel.transform.localPosition.y);
        if (Mathf.Abs(uiScrollView.transform.localPosition.y - TargetPositionY) < 5) {
            isUpToShow = false;
            TargetPositionY = 0;
        }
    }
    /// <summary>
    /// The target is the summed height of the sections above the wanted one, which brings that
    /// section to the top; types with no case leave it at 0.
    /// </summary>
    public void GetMoveToTarget(bool isMoveTo, ShopBuyType firstShowType) {
        TargetPositionY = 0;
        ////////////////////////////////Calculate target position/////////////////////////////////
        switch (firstShowType) 
		{
            case ShopBuyType.Card:
                TargetPositionY = 0;
                break;
            case ShopBuyType.Chest:
                // Chest sits directly below the card and limited-time sections.
                TargetPositionY = uiCardList.GetHeight() + uiLimitedTimeBuyList.GetHeight();
                break;
            case ShopBuyType.Arrow:
                {
                TargetPositionY = uiCardList.GetHeight() + uiLimitedTimeBuyList.GetHeight() + uiChestList.GetHeight();
                // Adds the heights of the other sections up to the one whose shopBuyType matches;
                // with no match the sum covers them all.
                for (int i = 0; i < uiOtherList.Count; i++) {
                    if (uiOtherList[i].shopBuyType == firstShowType) {
                        break;
                    }
                    TargetPositionY += uiOtherList[i].GetHeight();
                }
            }
                break;
            case ShopBuyType.Gold:
                {
                TargetPositionY = uiCardList.GetHeight() + uiLimitedTimeBuyList.GetHeight() + uiChestList.GetHeight();
                for (int i = 0; i < uiOtherList.Count; i++) {
                    if (uiOtherList[i].shopBuyType == firstShowType) {
                        // Gold lines up the bottom of its section with the bottom of the panel
                        // rather than its top with the top. The panel height left over after the
                        // section and widgetEnd is subtracted from the section's top offset, and
                        // widgetStart's height is added.
                        TargetPositionY = widgetStart.height + TargetPositionY - (uiScrollPanel.height - uiOtherList[i].GetHeight() - widgetEnd.height);
                        break;
                    }
                    TargetPositionY += uiOtherList[i].GetHeight();
                }
            }
                break;
            case ShopBuyType.MoneyBuyGem:
                {
                TargetPositionY = uiCardList.GetHeight() + uiLimitedTimeBuyList.GetHeight() + uiChestList.GetHeight();
                for (int i = 0; i < uiOtherList.Count; i++) {
                    if (uiOtherList[i].shopBuyType == firstShowType) {
                        break;
                    }
                    TargetPositionY += uiOtherList[i].GetHeight();
                }
            }
                break;
            case ShopBuyType.MoneyBuyLimitedTimePackage:
                // The limited-time section follows directly after the card section.
                TargetPositionY = uiCardList.GetHeight();
                break;
        }
        // The target is scaled like widgetEnd in SetPositon, then clamped to 0..-positonY, which
        // is how far widgetEnd's scaled bottom lies below -640; e.g. a bottom at -1000 gives a
        // limit of 360.
        TargetPositionY = TargetPositionY * ScreenAdaptorEqualRatio.ScaleRatio;
        float positonY = widgetEnd.transform.localPosition.y - widgetEnd.height * ScreenAdaptorEqualRatio.ScaleRatio + 640f;
        TargetPositionY = Mathf.Clamp(TargetPositionY, 0, -positonY);

        ////////////////////////////////Move to position/////////////////////////////////
        if (isMoveTo) 
		{
            isUpToShow = true;
            uiScrollView.DisableSpring();
        }
        else 
		{
            // Immediate path: moves the panel and the clip offset to the target in one step, which
            // is what Show uses on opening.
            Vector3 pos1 = uiScrollPanel.transform.localPosition;
            uiScrollPanel.transform.localPosition = new Vector3(pos1.x, TargetPositionY, pos1.z);
            uiScrollPanel.clipOffset = new Vector2(pos1.x, -TargetPositionY);
            TargetPositionY = 0;
        }
    }

    public void UpdatePlayerInfo(bool updateMoney) {
        if (!IsShowing()) {
            return;
        }
    }

    public void UpdateShopResponse() {
        if (!IsShowing()) {
            return;
        }
        // State is refreshed only when the update response reports success.
        if (OnlineData.ccUpdateShopResponse.IsSuccess) 
		{
            UpdateState();
        }
    }

   /// <summary>
   /// Returns false only when the shop is not showing; otherwise it returns true whether the
   /// purchase succeeded or failed.
   /// </summary>
   public bool BuyShopResponse() 
	{
	   if (!IsShowing()) 
	   {
		   return false;
	   }
	   // The pending resend entry is removed before the result is checked, so failed purchases
	   // clear it too.
	   SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.BUY_SHOP_RESPONSE);
	   if (OnlineData.ccBuyShopResponse.IsSuccess) 
	   {
			switch((ShopBuyType)OnlineData.ccBuyShopResponse.ShopBuyType)		
			{
				case ShopBuyType.Chest:
					{
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.OpenChest, ChestOpenType.shop_buy, OnlineData.ccBuyShopResponse.ChestReward, 2, OnlineData.ccBuyShopResponse.ShopBuyId, null, null));
						UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo_Quick();
					}
					break;
                case ShopBuyType.Arrow:
                case ShopBuyType.MoneyBuyGem:
                case ShopBuyType.Gold:
                case ShopBuyType.MoneyBuyGamblingTimes:
					{
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward, null));
                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(
                            OnlineData.ccBuyShopResponse.IsSuccess,
                            OnlineData.ccBuyShopResponse.ShopBuyType,
                            OnlineData.ccBuyShopResponse.ShopBuyIndex,
                            OnlineData.ccBuyShopResponse.ShopBuyId,
                            true,
                            OnlineData.ccBuyShopResponse.ChestReward,
                            ChestKind.chest_classic,
                            null,
                            null));
					}
					break;
                case ShopBuyType.Card:
					{
						UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(true);
					}
					break;
				case ShopBuyType.ShopBuyFreeCard:
					{
                        // Free-card rewards take their count from the config row. When reward_type
                        // is 6 the count is replaced by the card group's sum_cards, and the reward
                        // type is translated through TipRewardType for the tip.
                        ShopCardFreeOriData freedata = ShopCardFreeLoader.GetShopCardFreeOriData(OnlineData.ccBuyShopResponse.ShopBuyId);
                        int num = freedata.reward_count;
                        // Gold and Gem prices are both logged as Buy; only Free is logged
                        // separately.
                        switch ((PriceType)freedata.price_type)
                        {
                            case PriceType.Free:
                                Flurry.FlurryLog_CardShop(ShopCardType.Free, OnlineData.ccBuyShopResponse.ShopBuyId.ToString());
                                break;
                            case PriceType.Gold:
                                Flurry.FlurryLog_CardShop(ShopCardType.Buy, OnlineData.ccBuyShopResponse.ShopBuyId.ToString());
                                break;
                            case PriceType.Gem:
                                Flurry.FlurryLog_CardShop(ShopCardType.Buy, OnlineData.ccBuyShopResponse.ShopBuyId.ToString());
                                break;
                        }
                        if (freedata.reward_type == 6)
                        {
                            CardGroupOriData cardGroupData = CardGroupLoader.GetCardGroupOriData(freedata.reward_number);
                            num = cardGroupData.sum_cards;
                        }
						UI_Manage.Instance.uiCommon.ShowShopCardNewCount();
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show,new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward, null));
                        UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(OnlineData.ccBuyShopResponse.IsSuccess,
                            TipRewardType(freedata.reward_type),
                            num,
                            freedata.reward_number,
                            false,
                            OnlineData.ccBuyShopResponse.ChestReward,
                            ChestKind.chest_challenge,
                            null,
                            null));
					}
					break;

				// The reward screen is requested first, then the purchase is recorded in three
				// analytics events.
				case ShopBuyType.MoneyBuyLimitedTimePackage:
					{
						PurchaseLTBGetReward();
						Flurry.FlurryLog_StoreAB(Flurry.StoreType_Offer_Buy,
							(ShopBuyType)OnlineData.ccBuyShopResponse.ShopBuyType,
							OnlineData.ccBuyShopResponse.ShopBuyId,
							string.Empty);
						Flurry.FlurryLog_Store(Flurry.StoreType_Offer_Buy,
							(ShopBuyType)OnlineData.ccBuyShopResponse.ShopBuyType,
							OnlineData.ccBuyShopResponse.ShopBuyId,
							string.Empty);
						Flurry.FlurryLog_Store(Flurry.StoreType_Offer_Buy_BySale,
							(ShopBuyType)OnlineData.ccBuyShopResponse.ShopBuyType,
							OnlineData.ccBuyShopResponse.ShopBuyId,
							string.Empty);
					}
					break;
			}
	      // Runs after every successful purchase, whatever its type.
	      UpdateState();
	   }
	   else 
	   {
		   UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, ShopBuyHints.GetTips(OnlineData.ccBuyShopResponse.Reason), string.Empty));
	   }

       return true;
   }

    /// <summary>
    /// Maps a config reward type to the code that TipsGetBuyRewardData takes as its second
    /// argument; unmapped types give -1.
    /// </summary>
    public int TipRewardType(int reward_type) 
    {
        RewardType quest_type = (RewardType)reward_type;
        switch (quest_type) 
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
            default:
                return -1;
        }
    }

    public bool LimitedTimeBuyResponse() {
        if (!IsShowing()) {
            return false;
        }
        // Responses whose HandleType is not 2 are acknowledged with true and left alone, keeping
        // their pending resend entry.
        if (OnlineData.ccLimitedTimeBuyResponse.HandleType != 2) {
            return true;
        }
        SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.LIMITED_TIME_BUY_RESPONSE);
        if (OnlineData.ccLimitedTimeBuyResponse.IsSuccess) 
		{
			PurchaseLTBGoldGetReward();

			Flurry.FlurryLog_StoreAB(Flurry.StoreType_Offer_Buy,
				ShopBuyType.MoneyBuyLimitedTimePackage,
				OnlineData.ccLimitedTimeBuyResponse.PackageId,
				string.Empty);
			Flurry.FlurryLog_Store(Flurry.StoreType_Offer_Buy,
				ShopBuyType.MoneyBuyLimitedTimePackage,
				OnlineData.ccLimitedTimeBuyResponse.PackageId,
				string.Empty);
			Flurry.FlurryLog_Store(Flurry.StoreType_Offer_Buy_ByShop,
				ShopBuyType.MoneyBuyLimitedTimePackage,
				OnlineData.ccLimitedTimeBuyResponse.PackageId,
				string.Empty);
		}
		else 
		{
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, LTBBuyHints.GetTips(OnlineData.ccLimitedTimeBuyResponse.Reason), string.Empty));
		}

        return true;
    }

    void PurchaseLTBFinished(int PackageId, CCChestReward ChestRewardAll) {
        UpdateLTB();
    }

    /// <summary>
    /// The top money display is refreshed before the null checks, so it updates even when no reward
    /// payload came back. The config row for the bought id picks the screen: a chest shows that
    /// chest's id as its icon, a card opens the card view, and anything else uses the default chest
    /// icon. Every variant passes UpdateLTB as the callback.
    /// </summary>
    void PurchaseLTBGetReward() {
        UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(true);
        if (OnlineData.ccBuyShopResponse == null || OnlineData.ccBuyShopResponse.ChestReward == null) {
            return;
        }
        CCChestReward chestReward = OnlineData.ccBuyShopResponse.ChestReward;

        int buyId = OnlineData.ccBuyShopResponse.ShopBuyId;
        LimitedTimeBuyOriData ltbOriData = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(buyId);
        if (ltbOriData.ContainChest()) {
            int icon = ltbOriData.GetChestId();
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(
                ChestOpenShowType.OpenChest, ChestOpenType.shop_buy, chestReward,4, icon, null, UpdateLTB));
        }
        else if (ltbOriData.ContainCard()) {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(
                ChestOpenShowType.GetCard, ChestOpenType.shop_buy, chestReward,4, 0, null, UpdateLTB));
        }
        else {
            // 宝箱礼包奖励
            int icon = GameParam.DEFAULT_LIMITBUY_CHEST_ICON;
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(
                ChestOpenShowType.OpenChest, ChestOpenType.shop_buy, chestReward,4, icon, null, UpdateLTB));
        }
        // The chest info panel is hidden after the reward screen has been requested.
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Hide, null);
    }

    /// <summary>
    /// Same flow as PurchaseLTBGetReward, but it reads the limited-time response and its PackageId
    /// instead of the shop buy response.
    /// </summary>
    void PurchaseLTBGoldGetReward() {
        UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(true);
        if (OnlineData.ccLimitedTimeBuyResponse == null ||
            OnlineData.ccLimitedTimeBuyResponse.ChestReward == null) {
            return;
        }
        CCChestReward chestReward = OnlineData.ccLimitedTimeBuyResponse.ChestReward;

        int buyId = OnlineData.ccLimitedTimeBuyResponse.PackageId;
        LimitedTimeBuyOriData ltbOriData = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(buyId);
        if (ltbOriData.ContainChest()) {
            int icon = ltbOriData.GetChestId();
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(
                ChestOpenShowType.OpenChest, ChestOpenType.shop_buy, chestReward,4, icon, null, UpdateLTB));
        }
        else if (ltbOriData.ContainCard()) {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(
                ChestOpenShowType.GetCard, ChestOpenType.shop_buy, chestReward,4, 0, null, UpdateLTB));
        }
        else {
            // 宝箱礼包奖励
            int icon = GameParam.DEFAULT_LIMITBUY_CHEST_ICON;
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(
                ChestOpenShowType.OpenChest, ChestOpenType.shop_buy, chestReward,4, icon, null, UpdateLTB));
        }
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Hide, null);
    }

}
