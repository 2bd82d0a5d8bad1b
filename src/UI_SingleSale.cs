/*
 * Shows a single limited-time sale offer. Show takes an OnSaleShowData, rebuilds the one offer
 * item under SaleItemParent, and registers escape, shop-buy and limited-time-buy callbacks with
 * UI_Manage; Hide unregisters them. The offer's ui_type_id, together with AB-group and atlas
 * checks, picks the prefab to instantiate and its height. Purchase results are read from the
 * shared OnlineData responses. On success they may open the reward popup, log to Flurry and clear
 * saleTypeItem, so that UpdateState hides the panel.
 */
using System;using UnityEngine;
using com.simple.proto;

public class UI_SingleSale : MonoInstance<UI_SingleSale>, UIBase
{
    public UIButton btnBack;

    public Transform SaleItemParent;
    /// <summary>
    /// The offer on screen. Show sets it and PurchaseFinished sets it to null; a null value makes
    /// UpdateState hide the panel instead of building an item.
    /// </summary>
    private SaleTypeItem saleTypeItem;

    private OnSaleShowData onSaleShowData;

    private UI_SaleType_Common uiSaleTypeCommon;
    private UI_SaleType_Level uiSaleTypeLevel;
    private UI_SaleType_NewPlayer uiSaleTypeNewPlayer;

    public UI_AnimationCtrl uiAnimationCtrl;

    /// <summary>
    /// Ensures the scale is forced to one only on the first Show.
    /// </summary>
    private bool hasSetScale = false;
    /// <summary>
    /// Gates KeyEscapeClicked. Show sets it true and Hide sets it false as its first step.
    /// </summary>
    private bool buttonEnable = true;
    // Use this for initialization
    void Start()
    {
        // 返回按钮
        UIEventListener.Get(btnBack.gameObject).onClick = ButtonOnClicked;
    }

    /// <summary>
    /// Param must be an OnSaleShowData. Any other type throws InvalidCastException on the cast, and
    /// a null Param makes the next line throw NullReferenceException.
    /// </summary>
    public void Show(object Param)
    {
        onSaleShowData = (OnSaleShowData)Param;
        saleTypeItem = onSaleShowData.saleTypeItem;

        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        // The item is rebuilt before the panel is activated, so the new child appears together
        // with the panel.
        this.UpdateState();

        NGUITools.SetActive(gameObject, true);
        
        this.EnableButtons();

        uiAnimationCtrl.Show(UIAnimationType.All, null, null);
        // Hide undoes these three registrations and the escape listener one for one, so a callback
        // added here needs its matching removal there.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);

        UI_Manage.Instance.RegisteredBuyShop(BuyShopResponse);
        UI_Manage.Instance.RegisteredLimitedTimeBuy(LimitedTimeBuyResponse);

    }

    /// <summary>
    /// Destroys every child of SaleItemParent from the last index down, so each removal leaves the
    /// indices still to visit unchanged. DestroyImmediate empties the parent at once, before the
    /// new item is added. Then it either hides the panel, when there is no offer, or builds exactly
    /// one item.
    /// </summary>
    public void UpdateState()
    {
        if (SaleItemParent.childCount > 0)
        {
            for (int i = SaleItemParent.childCount - 1; i >= 0; i--)
            {
                NGUITools.DestroyImmediate(SaleItemParent.GetChild(i).gameObject);
            }
        }

        if (saleTypeItem == null)
        {
            Hide(null);
            return;
        }

        CreateLimitedItems(saleTypeItem);
    }

    /// <summary>
    /// Builds one item for Item in two passes. The first switch picks a prefab, instantiates it and
    /// calls its Show with false. The second switch places it. For most special types, the richer
    /// prefab is used only when the offer passes its check and the needed atlas is downloaded;
    /// otherwise the common UI_SaleType_Normal prefab is the fallback. Both switches must apply the
    /// same condition to each type, or the item lands at the wrong height for the prefab chosen.
    /// </summary>
    private void CreateLimitedItems(SaleTypeItem Item)
    {
        float offsetY = 0;
        UnityEngine.Object uiTypeLevelObj = null;
        UnityEngine.Object uiTypeTestObj = null;
        UnityEngine.Object uiTypeNewPlayerObj = null;
        UnityEngine.Object uiTypeEquipObj = null;
        UnityEngine.Object uiTypeHolidayObj = null;
        UnityEngine.Object uiTypeEquip2Obj = null;

        GameObject ltbItem = null;
        // Config lookup by pack_unloc_id. Its ui_type_id, cast to LTB_UI_TYPE, drives both
        // switches below, and the item is built only through this record.
        LimitedTimeBuyOriData data = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(Item.pack_unloc_id);

        switch ((LTB_UI_TYPE)data.ui_type_id)
        {
            // normal_type_gem always uses the level prefab, with no fallback branch, and is placed
            // by the default case of the second switch at y 0.
            case LTB_UI_TYPE.normal_type_gem:
                if (null == uiTypeLevelObj)
                {
                    uiTypeLevelObj = Resources.Load(ResourceString.UI_SaleType_level);
                }

                ltbItem = Instantiate(uiTypeLevelObj) as GameObject;

                UI_SaleType_Level ltbItemLevel
                    = ltbItem.GetComponent<UI_SaleType_Level>();
                ltbItemLevel.Show(Item, false);

                break;
            // Falls back to the common prefab when the offer is in a different AB group or atlas
            // UIAtlas12 is not downloaded. Otherwise it uses the new-player prefab, driven by
            // UI_SaleType_NewPlayer.
            case LTB_UI_TYPE.special_test_type:
                if (LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(Item.pack_unloc_id) ||
                !UISpriteName.isDownloadAtlas(UI_Manage.Instance.atlasManage.UIAtlas12))
                {
                    if (null == uiTypeTestObj)
                    {
                        uiTypeTestObj = Resources.Load(ResourceString.UI_SaleType_Normal);
                    }
                    ltbItem = Instantiate(uiTypeTestObj) as GameObject;

                    UI_SaleType_Common ltbItemTest
                        = ltbItem.GetComponent<UI_SaleType_Common>();
                    ltbItemTest.Show(Item, false);
                }
                else
                {
                    if (null == uiTypeNewPlayerObj)
                    {
                        uiTypeNewPlayerObj = Resources.Load(ResourceString.UI_SaleType_NewPlay);
                    }
                    ltbItem = Instantiate(uiTypeNewPlayerObj) as GameObject;

                    UI_SaleType_NewPlayer ltbNewPlayer = ltbItem.GetComponent<UI_SaleType_NewPlayer>();
                    ltbNewPlayer.Show(Item, false);
                }
                break;
            // Uses the sale-atlas check instead of UIAtlas12. The richer prefab is the EpicBow
            // one, still driven by a UI_SaleType_NewPlayer component.
            case LTB_UI_TYPE.special_equip2_type:
                if (LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(Item.pack_unloc_id) ||
                    !UISpriteName.isDownloadSaleAtlas())
                {
                    if (null == uiTypeTestObj)
                    {
                        uiTypeTestObj = Resources.Load(ResourceString.UI_SaleType_Normal);
                    }
                    ltbItem = Instantiate(uiTypeTestObj) as GameObject;

                    UI_SaleType_Common ltbItemTest
                        = ltbItem.GetComponent<UI_SaleType_Common>();
                    ltbItemTest.Show(Item, false);
                }
                else
                {
                    if (null == uiTypeEquip2Obj)
                    {
                        uiTypeEquip2Obj = Resources.Load(ResourceString.UI_SaleType_EpicBow);
                    }
                    ltbItem = Instantiate(uiTypeEquip2Obj) as GameObject;

                    UI_SaleType_NewPlayer ltbNewPlayer = ltbItem.GetComponent<UI_SaleType_NewPlayer>();
                    ltbNewPlayer.Show(Item, false);
                }
                break;
            // Same condition and the same EpicBow prefab as special_equip2_type; only the local
            // variable holding the loaded object differs.
            case LTB_UI_TYPE.special_equip_type:
                if (LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(Item.pack_unloc_id) ||
                    !UISpriteName.isDownloadSaleAtlas())
                {
                    if (null == uiTypeTestObj)
                    {
                        uiTypeTestObj = Resources.Load(ResourceString.UI_SaleType_Normal);
                    }
                    ltbItem = Instantiate(uiTypeTestObj) as GameObject;

                    UI_SaleType_Common ltbItemTest
                        = ltbItem.GetComponent<UI_SaleType_Common>();
                    ltbItemTest.Show(Item, false);
                }
                else
                {
                    if (null == uiTypeEquipObj)
                    {
                        uiTypeEquipObj = Resources.Load(ResourceString.UI_SaleType_EpicBow);
                    }
                    ltbItem = Instantiate(uiTypeEquipObj) as GameObject;

                    UI_SaleType_NewPlayer ltbNewPlayer = ltbItem.GetComponent<UI_SaleType_NewPlayer>();
                    ltbNewPlayer.Show(Item, false);
                }
                break;
            // This case tests whether GetLimitedTimeBuyUITypeId is negative instead of the
            // AB-group check. Its richer prefab is the Holiday one.
            case LTB_UI_TYPE.special_challenge_type:
                if (LimitedTimeBuyLoader.GetLimitedTimeBuyUITypeId(Item.pack_unloc_id)<0
                    || !UISpriteName.isDownloadSaleAtlas())
                {
                    if (null == uiTypeTestObj)
                    {
                        uiTypeTestObj = Resources.Load(ResourceString.UI_SaleType_Normal);
                    }
                    ltbItem = Instantiate(uiTypeTestObj) as GameObject;

                    UI_SaleType_Common ltbItemTest
                        = ltbItem.GetComponent<UI_SaleType_Common>();
                    ltbItemTest.Show(Item, false);
                }
                else
                {

                    if (null == uiTypeHolidayObj)
                    {
                        uiTypeHolidayObj = Resources.Load(ResourceString.UI_SaleType_Holiday);
                    }
                    ltbItem = Instantiate(uiTypeHolidayObj) as GameObject;

                    UI_SaleType_NewPlayer ltbNewPlayer = ltbItem.GetComponent<UI_SaleType_NewPlayer>();
                    ltbNewPlayer.Show(Item, false);
                }
                break;
            // Same condition as special_test_type (AB group or UIAtlas12), but the richer prefab
            // is the Holiday one.
            case LTB_UI_TYPE.normal_type_cash:
                if (LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(Item.pack_unloc_id) ||
                !UISpriteName.isDownloadAtlas(UI_Manage.Instance.atlasManage.UIAtlas12))
                {
                    if (null == uiTypeTestObj)
                    {
                        uiTypeTestObj = Resources.Load(ResourceString.UI_SaleType_Normal);
                    }
                    ltbItem = Instantiate(uiTypeTestObj) as GameObject;

                    UI_SaleType_Common ltbItemTest
                        = ltbItem.GetComponent<UI_SaleType_Common>();
                    ltbItemTest.Show(Item, false);
                }
                else
                {
                    if (null == uiTypeHolidayObj)
                    {
                        uiTypeHolidayObj = Resources.Load(ResourceString.UI_SaleType_Holiday);
                    }
                    ltbItem = Instantiate(uiTypeHolidayObj) as GameObject;

                    UI_SaleType_NewPlayer ltbNewPlayer = ltbItem.GetComponent<UI_SaleType_NewPlayer>();
                    ltbNewPlayer.Show(Item, false);
                }
                break;
            // Any other ui_type_id, including values with no named enum member, gets the common
            // prefab with no condition.
            default:
                if (null == uiTypeTestObj)
                {
                    uiTypeTestObj = Resources.Load(ResourceString.UI_SaleType_Normal);
                }
                ltbItem = Instantiate(uiTypeTestObj) as GameObject;

                UI_SaleType_Common ltbItemDefault
                    = ltbItem.GetComponent<UI_SaleType_Common>();
                ltbItemDefault.Show(Item, false);
                break;
        }

        // Because SetParent is called with worldPositionStays false, the prefab keeps its local
        // layout under SaleItemParent; the scale is then reset to one.
        ltbItem.transform.SetParent(SaleItemParent, false);
        ltbItem.transform.localScale = Vector3.one;

        // Richer prefab variants sit 50 units higher; every fallback, normal_type_gem and the
        // default case sit at y 0. Example: a special_equip_type offer that passes the AB check
        // with the sale atlas downloaded gets the EpicBow prefab at (0, 50, 0). x comes from
        // offsetY, which stays 0 in this method.
        switch ((LTB_UI_TYPE)data.ui_type_id)
        {
            case LTB_UI_TYPE.special_test_type:
                if (LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(Item.pack_unloc_id) ||
                !UISpriteName.isDownloadAtlas(UI_Manage.Instance.atlasManage.UIAtlas12))
                {
                    ltbItem.transform.localPosition = new Vector3(offsetY, 0, 0);
                }
                else {
                    ltbItem.transform.localPosition = new Vector3(offsetY, 50, 0);
                }
                break;
            case LTB_UI_TYPE.special_challenge_type:
                if (LimitedTimeBuyLoader.GetLimitedTimeBuyUITypeId(Item.pack_unloc_id) < 0
                    || !UISpriteName.isDownloadSaleAtlas())
                {
                    ltbItem.transform.localPosition = new Vector3(offsetY, 0, 0);
                }
                else
                {
                    ltbItem.transform.localPosition = new Vector3(offsetY, 50, 0);
                }
                break;
            case LTB_UI_TYPE.special_equip_type:
            case LTB_UI_TYPE.special_equip2_type:
                if (LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(Item.pack_unloc_id) ||
                    !UISpriteName.isDownloadSaleAtlas())
                {
                    ltbItem.transform.localPosition = new Vector3(offsetY, 0, 0);
                }
                else
                {
                    ltbItem.transform.localPosition = new Vector3(offsetY, 50, 0);
                }
                break;
            case LTB_UI_TYPE.normal_type_cash:
                if (LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(Item.pack_unloc_id) ||
                !UISpriteName.isDownloadAtlas(UI_Manage.Instance.atlasManage.UIAtlas12))
                {
                    ltbItem.transform.localPosition = new Vector3(offsetY, 0, 0);
                }
                else
                {
                    ltbItem.transform.localPosition = new Vector3(offsetY, 50, 0);
                }
                break;
            default:
                ltbItem.transform.localPosition = new Vector3(offsetY, 0, 0);
                break;
        }
    }

    /// <summary>
    /// Reverses Show: buttons are disabled, the escape listener is popped, both buy callbacks are
    /// unregistered, and the panel is deactivated last.
    /// </summary>
    public void Hide(object param)
    {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        UI_Manage.Instance.UnregisteredBuyShop(BuyShopResponse);
        UI_Manage.Instance.UnregisteredLimitedTimeBuy(LimitedTimeBuyResponse);

        NGUITools.SetActive(this.gameObject, false);
    }

    public void EnableButtons()
    {
        this.buttonEnable = true;
    }

    public void DisableButtons()
    {
        this.buttonEnable = false;
    }

    /// <summary>
    /// Takes the back-button path only while the panel is active in the hierarchy and buttons are
    /// enabled.
    /// </summary>
    public void KeyEscapeClicked()
    {
        // if UI is showing and is enable clicked
        if (this.gameObject.activeInHierarchy && this.buttonEnable)
        {
            // 模拟按左上角返回按钮
            ButtonOnClicked(btnBack.gameObject);
        }
    }

    #region Button Callbacks

    /// <summary>
    /// Only the back button is handled. It plays the close sound and then hides the panel.
    /// </summary>
    private void ButtonOnClicked(GameObject button)
    {
        if (button == btnBack.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1.0f, 1.0f, false);
            Hide(null);
        }
    }
    #endregion

    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }
    /// <summary>
    /// 购买物品返回 
    /// </summary>
    /// <returns></returns>
    public bool BuyShopResponse()
    {
        // Reads the shared OnlineData.ccBuyShopResponse rather than a parameter. It returns false
        // while hidden, and returns true with no further work for buy types other than
        // MoneyBuyLimitedTimePackage.
        if (!IsShowing()) return false;

        if (OnlineData.ccBuyShopResponse.ShopBuyType !=
                (int)ShopBuyType.MoneyBuyLimitedTimePackage)
            return true;

        // Removes the pending resend entry for BUY_SHOP_RESPONSE once a matching response arrives,
        // whether it succeeded or failed.
        SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.BUY_SHOP_RESPONSE);
        if (OnlineData.ccBuyShopResponse.IsSuccess)
        {
            ShopBuyType type = (ShopBuyType)OnlineData.ccBuyShopResponse.ShopBuyType;
            switch (type)
            {
                case ShopBuyType.MoneyBuyLimitedTimePackage:
                    {
                        // The order is: reward popup and money refresh first, then three Flurry
                        // store events for the ShopBuyId, then PurchaseFinished, which clears the
                        // offer and hides this panel.
                        PurchaseLTBGetReward();
                        Flurry.FlurryLog_StoreAB(Flurry.StoreType_Offer_Buy, ShopBuyType.MoneyBuyLimitedTimePackage, OnlineData.ccBuyShopResponse.ShopBuyId, string.Empty);
                        Flurry.FlurryLog_Store(Flurry.StoreType_Offer_Buy, ShopBuyType.MoneyBuyLimitedTimePackage, OnlineData.ccBuyShopResponse.ShopBuyId, string.Empty);
                        Flurry.FlurryLog_Store(Flurry.StoreType_Offer_Buy_BySale, ShopBuyType.MoneyBuyLimitedTimePackage, OnlineData.ccBuyShopResponse.ShopBuyId, string.Empty);
                        PurchaseFinished(OnlineData.ccBuyShopResponse.ShopBuyId,
                            OnlineData.ccBuyShopResponse.ChestReward);
                    }
                    break;
                default:
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show,
                        new UITipParam(TipTitleType.Tips, TipButtonType.Ok, CommonHints.PuchaseSuccess));
                    break;
            }
        }
        else
        {
            // The failure reason is turned into text by LTBBuyHints and shown in a Tips popup with
            // a Cancel button; the panel stays open.
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show,
                new UITipParam(TipTitleType.Tips,
                TipButtonType.Cancel, LTBBuyHints.GetTips(
                OnlineData.ccBuyShopResponse.Reason)));
        }
        return true;
    }
    /// <summary>
    /// 限时购买返回
    /// </summary>
    /// <returns></returns>
    public bool LimitedTimeBuyResponse()
    {
        // Returns false while hidden. Any handle type other than PURCHASE_LTB only rebuilds the
        // item from the current saleTypeItem. Only purchases remove the LIMITED_TIME_BUY_RESPONSE
        // resend entry.
        if (!IsShowing()) return false;

        if (OnlineData.ccLimitedTimeBuyResponse.HandleType !=
                (int)LimitedTimeHandleType.PURCHASE_LTB)
        {
            UpdateState();
            return true;
        }

        SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.LIMITED_TIME_BUY_RESPONSE);

        if (OnlineData.ccLimitedTimeBuyResponse.IsSuccess)
        {
            // Same sequence as the shop path but keyed by PackageId from ccLimitedTimeBuyResponse.
            // Failures are worded by ShopBuyHints rather than LTBBuyHints.
            PurchaseLTBGoldGetReward();

            Flurry.FlurryLog_StoreAB(Flurry.StoreType_Offer_Buy, ShopBuyType.MoneyBuyLimitedTimePackage, OnlineData.ccLimitedTimeBuyResponse.PackageId, string.Empty);
            Flurry.FlurryLog_Store(Flurry.StoreType_Offer_Buy, ShopBuyType.MoneyBuyLimitedTimePackage, OnlineData.ccLimitedTimeBuyResponse.PackageId, string.Empty);
            Flurry.FlurryLog_Store(Flurry.StoreType_Offer_Buy_BySale, ShopBuyType.MoneyBuyLimitedTimePackage, OnlineData.ccLimitedTimeBuyResponse.PackageId, string.Empty);
            PurchaseFinished(OnlineData.ccLimitedTimeBuyResponse.PackageId,
                OnlineData.ccLimitedTimeBuyResponse.ChestReward);
        }
        else
        {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show,
                new UITipParam(TipTitleType.Tips,
                TipButtonType.Cancel, ShopBuyHints.GetTips(
                OnlineData.ccLimitedTimeBuyResponse.Reason)));
        }
        return true;
    }

    /// <summary>
    /// Clearing saleTypeItem makes UpdateState destroy the shown item and call Hide, which closes
    /// the panel after a successful purchase.
    /// </summary>
    private void PurchaseFinished(int PackageId, CCChestReward ChestRewardAll)
    {
        saleTypeItem = null;
        this.UpdateState();
    }

    /// <summary>
    /// Refreshes the top money display even when there is no reward, then returns if the response
    /// or its reward is null. Otherwise it opens the chest popup for the config found by ShopBuyId:
    /// the package's own chest id when it contains a chest, a GetCard view with id 0 when it
    /// contains a card, or else the default limit-buy chest icon. Every branch passes chest_sale as
    /// the kind.
    /// </summary>
    private void PurchaseLTBGetReward()
    {
        UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(true);

        if (OnlineData.ccBuyShopResponse == null ||
            OnlineData.ccBuyShopResponse.ChestReward == null)
        {
            return;
        }
        CCChestReward chestReward = OnlineData.ccBuyShopResponse.ChestReward;
        int ShopBuyId = OnlineData.ccBuyShopResponse.ShopBuyId;
        LimitedTimeBuyOriData limitTime = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(ShopBuyId);
        if(limitTime.ContainChest())
        {
            int chestId = limitTime.GetChestId();
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,
				new UIChestOpenParam(ChestOpenShowType.OpenChest, ChestOpenType.shop_buy,
				chestReward, (int)(ChestKind.chest_sale), chestId));
        }
        else if(limitTime.ContainCard())
        {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,
				new UIChestOpenParam(ChestOpenShowType.GetCard, ChestOpenType.shop_buy,
				chestReward, (int)(ChestKind.chest_sale), 0));
        }else
        {
            int chestId = GameParam.DEFAULT_LIMITBUY_CHEST_ICON;
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,
				new UIChestOpenParam(ChestOpenShowType.OpenChest, ChestOpenType.shop_buy,
				chestReward, (int)(ChestKind.chest_sale), chestId));
        }
        

        // Runs only when a reward was present, because the null check returns earlier.
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Hide, null);
    }

    /// <summary>
    /// Mirrors PurchaseLTBGetReward, but reads ccLimitedTimeBuyResponse and looks the config up by
    /// PackageId; the same three-way chest, card or default choice follows.
    /// </summary>
    private void PurchaseLTBGoldGetReward()
    {
        UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(true);

        if (OnlineData.ccLimitedTimeBuyResponse == null ||
            OnlineData.ccLimitedTimeBuyResponse.ChestReward == null)
        {
            return;
        }
        CCChestReward chestReward = OnlineData.ccLimitedTimeBuyResponse.ChestReward;
        int PackageId = OnlineData.ccLimitedTimeBuyResponse.PackageId;
        LimitedTimeBuyOriData limitTime = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(PackageId);
        if(limitTime.ContainChest())
        {
            int chestId = limitTime.GetChestId();
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,
				new UIChestOpenParam(ChestOpenShowType.OpenChest, ChestOpenType.shop_buy,
				chestReward, (int)(ChestKind.chest_sale), chestId));
        }
        else if(limitTime.ContainCard())
        {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,
				new UIChestOpenParam(ChestOpenShowType.GetCard, ChestOpenType.shop_buy,
				chestReward, (int)(ChestKind.chest_sale), 0));
        }else
        {
            int chestId = GameParam.DEFAULT_LIMITBUY_CHEST_ICON;
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,
				new UIChestOpenParam(ChestOpenShowType.OpenChest, ChestOpenType.shop_buy,
				chestReward, (int)(ChestKind.chest_sale), chestId));
        }
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Hide, null);
    }


}
