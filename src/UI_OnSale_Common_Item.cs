/*
 * Shows one limited-time sale package and handles its purchase. Show stores the sale item, loads
 * its LimitedTimeBuyOriData by pack_unloc_id and calls UpdateInfo, which fills the price labels
 * according to price_type: 1 uses the dollar labels, 2 uses comma-formatted labels colored against
 * the player's gems. ButtonOnClicked branches on the same price_type. Type 1 starts a platform
 * purchase by product ID. Type 2 either sends a buy request or, when gems are short, opens a tip
 * whose middle button runs GoToShopBuyGem. Show has to run before a click, because the click reads
 * the data and player record that Show stores.
 */
using UnityEngine;

public class UI_OnSale_Common_Item : MonoBehaviour
{
    public UIButton btBuy;

    public UILabel lOriginalPrice;
    public UILabel lDiscountPrice;
    public UILabel lOriginalDollar;
    public UILabel lDiscountDollar;
    public UISprite sDiscountPayType;
    public UISprite sOriginalPayType;
    public UILabel lTopsName;
    public UILabel lTopsNamebg;
    public UILabel sFreeValue;

    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
    /// <summary>
    /// Kept in step with btBuy.isEnabled by EnableButtons and DisableButtons.
    /// </summary>
    private bool buttonEnable = true;

    /// <summary>
    /// The scale is forced to one only on the first Show, so a scale set later by other code
    /// survives later Show calls.
    /// </summary>
    private bool hasSetScale = false;
    /// <summary>
    /// Remembered from Show so GoToShopBuyGem knows whether the shop is already open or has to be
    /// opened.
    /// </summary>
    private bool isShop;

    public LimitedTimeBuyOriData limitedTimeBuyOriData;
    public SaleTypeItem saleTypeItem;

    /// <summary>
    /// Cached on each Show; the gem coloring in UpdateInfo and the affordability check in
    /// ButtonOnClicked both read it.
    /// </summary>
    private PlayerData playerdata;

    private void Start()
    {
        m_tTimeRegulator.ResetPeriodTime(1.0f);

        // The click handler is attached once in Start, and ButtonOnClicked compares the sender
        // against btBuy.
        UIEventListener.Get(btBuy.gameObject).onClick = ButtonOnClicked;
    }

    public virtual void Show(object Param, bool _isShop = false)
    {
        playerdata = PlayerDataLoader.GetPlayerData();
        // Param has to be a SaleTypeItem; any other non-null type makes this cast throw
        // InvalidCastException.
        saleTypeItem = (SaleTypeItem)Param;
        isShop = _isShop;

        limitedTimeBuyOriData = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(saleTypeItem.pack_unloc_id);

        // A "has shown" request for this package type is sent only when the item carries
        // pack_unloc_has_show.
        if (saleTypeItem.pack_unloc_has_show)
        {
            NetMgr.Instance.limitedTimeBuyRequest(LimitedTimeBuyCtrl.HandleType.HasShowPackage, saleTypeItem.PackageType, true);
        }

        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        NGUITools.SetActive(gameObject, true);
        UpdateInfo(isShop);
    }

    /// <summary>
    /// A price_type other than 1 or 2 leaves all four price labels as they were, while the title
    /// and describe lines below are still refreshed.
    /// </summary>
    public virtual void UpdateInfo(bool isShop = false)
    {
        if (limitedTimeBuyOriData.price_type == 1)
        {
            lOriginalDollar.text = "$ " + limitedTimeBuyOriData.original_price.ToString();
            lDiscountDollar.text = "$ " + limitedTimeBuyOriData.discount_price.ToString();

            NGUITools.SetActive(lOriginalPrice.gameObject, false);
            NGUITools.SetActive(lDiscountPrice.gameObject, false);
            NGUITools.SetActive(lOriginalDollar.gameObject, true);
            NGUITools.SetActive(lDiscountDollar.gameObject, true);
        }
        else if (limitedTimeBuyOriData.price_type == 2)
        {
            // Both gem prices are colored against playerdata.gem, so Show must have set playerdata
            // first.
            lOriginalPrice.text = StringCtrl.NumberFormatToStringComma(limitedTimeBuyOriData.original_price);
            lDiscountPrice.text = StringCtrl.NumberFormatToStringComma(limitedTimeBuyOriData.discount_price);

            UISpriteName.SetMoneyColor(lOriginalPrice, limitedTimeBuyOriData.original_price, playerdata.gem);
            UISpriteName.SetMoneyColor(lDiscountPrice, limitedTimeBuyOriData.discount_price, playerdata.gem);

            NGUITools.SetActive(lDiscountPrice.gameObject, true);
            NGUITools.SetActive(lOriginalPrice.gameObject, true);
            NGUITools.SetActive(lOriginalDollar.gameObject, false);
            NGUITools.SetActive(lDiscountDollar.gameObject, false);
        }

        lTopsName.text = limitedTimeBuyOriData.title;
        lTopsNamebg.text = limitedTimeBuyOriData.title;

        // Text after a second '%' is dropped, and a describe with no '%' leaves the second line
        // empty. For example, "30% OFF" becomes "30%" and " OFF" on two lines.
        sFreeValue.text = limitedTimeBuyOriData.describe.Split('%')[0] + "%" + "\n" + (limitedTimeBuyOriData.describe.Contains("%") ? limitedTimeBuyOriData.describe.Split('%')[1] : "");
    }

    public virtual void Hide(object param)
    {
        DisableButtons();
        NGUITools.SetActive(gameObject, false);
    }

    public virtual void EnableButtons()
    {
        buttonEnable = true;
        btBuy.isEnabled = true;
    }

    public virtual void DisableButtons()
    {
        buttonEnable = false;
        btBuy.isEnabled = false;
    }

    void ButtonOnClicked(GameObject button)
    {
        if (button == btBuy.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1.0f, 1.0f);

            if (limitedTimeBuyOriData.price_type == 1)
            {
                string tProductID = PaymentLoader.GetProductID(ShopBuyType.MoneyBuyLimitedTimePackage, saleTypeItem.pack_unloc_id);

                // An empty product ID is only logged; the purchase call below still runs with it.
                if (tProductID == string.Empty)
                    Debug.LogError("PaymentLoader.GetProductID error !ShopBuyType.MoneyBuyLimitedTimePackage " + saleTypeItem.pack_unloc_id);

                DealMgr.PrepareBuyItemPlatform(tProductID);
            }
            else if (limitedTimeBuyOriData.price_type == 2)
            {
                // Owning exactly the price is enough: a discount_price of 100 with 100 gems sends
                // the buy request.
                if (limitedTimeBuyOriData.discount_price > playerdata.gem)
                {
                    DollarBuyCtrl.BUY_GEM_REASON = 6;

                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.ShopBuy_Gem, TipButtonType.Shop, CommonTips.WordsGoShopBuy));
                    // The middle button of the tip that was just opened is pointed at
                    // GoToShopBuyGem.
                    UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(GoToShopBuyGem);
                }
                else
                {
                    NetMgr.Instance.limitedTimeBuyRequest(LimitedTimeBuyCtrl.HandleType.BuyPackage, saleTypeItem.PackageType, saleTypeItem.pack_unloc_id);

                    // A resend entry for the limited-time buy response is queued right after the
                    // request is sent.
                    SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.LIMITED_TIME_BUY_RESPONSE, 5.0f, 3));
                }
            }
        }
    }

    /// <summary>
    /// Hides the sale panel first. Inside the shop it only scrolls to gems; elsewhere it hides the
    /// main menu and opens the shop on the MoneyBuyGem page.
    /// </summary>
    public void GoToShopBuyGem()
    {
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OnSale_Hide, null);

        if (isShop)
        {
            UI_Manage.Instance.uiShopCreator.ScrollToGem();
        }
        else
        {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Hide, null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Show, new UIShopParam(ShopBuyType.MoneyBuyGem));
        }

    }

    public virtual bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
