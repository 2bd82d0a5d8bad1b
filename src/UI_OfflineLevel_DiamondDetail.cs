/*
 * Shows one gem pack's sprite, name, amount and dollar price from the shop data for the shop ID
 * passed to Show. Its buy button hands the pack's platform product ID to the purchase code and
 * closes the popup. Show pushes an escape handler that Hide pops. The buttonEnable flag, set by
 * Show and cleared by Hide, gates both button clicks and the escape key.
 */
using UnityEngine;

/// <summary>
/// Detail popup of one gem pack in the offline levels' gem store: its name, amount and dollar
/// price; the buy button starts the platform purchase.
/// </summary>
public class UI_OfflineLevel_DiamondDetail : MonoBehaviour
{
    public UI_AnimationCtrl uiAnimationCtrl;
    public UIButton btBuy;
    public UIButton btExit;
    public UILabel lBuyItemName;
    public UILabel lGetNum;
    public UILabel lBuyDollar;
    public UISprite sGetType;

    private UIShopMoneyDetailParam uiParam;
    /// <summary>
    /// False once Hide runs, so a click or escape arriving after closing does nothing until the
    /// next Show.
    /// </summary>
    private bool buttonEnable = true;

    void Start()
    {
        UIEventListener.Get(btBuy.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btExit.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object param)
    {
        // The param must be a UIShopMoneyDetailParam; its shopID keys the shop data, the sprite
        // table and the product lookup.
        uiParam = (UIShopMoneyDetailParam)param;
        NGUITools.SetActive(gameObject, true);

        ShopGemOriData gemOriData = ShopGemLoader.GetShopGemOriData(uiParam.shopID);
        sGetType.spriteName = UISpriteName.UIShopDiamond[uiParam.shopID];
        lBuyItemName.text = gemOriData.name;
        lGetNum.text = "X " + StringCtrl.NumberFormatToStringComma(gemOriData.gem_num);
        lBuyDollar.text = "$ " + gemOriData.dollar.ToString();

        buttonEnable = true;
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        uiAnimationCtrl.Show(UIAnimationType.All);
    }

    public void Hide(object param)
    {
        buttonEnable = false;
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
    }

    /// <summary>
    /// Escape acts as the exit button, but only while the popup is active and its buttons are
    /// enabled.
    /// </summary>
    public void KeyEscapeClicked()
    {
        if (gameObject.activeInHierarchy && buttonEnable)
        {
            ButtonOnClicked(btExit.gameObject);
        }
    }

    private void ButtonOnClicked(GameObject button)
    {
        if (!buttonEnable)
        {
            return;
        }
        if (button == btBuy.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            string productID = PaymentLoader.GetProductID(ShopBuyType.MoneyBuyGem, uiParam.shopID);
            if (string.IsNullOrEmpty(productID))
            {
                Debug.LogError("PaymentLoader.GetProductID error !ShopBuyType.MoneyBuyGem " + uiParam.shopID);
            }
            DealMgr.PrepareBuyItemPlatform(productID);
            // The popup closes right after the purchase is started and does not wait for its
            // result.
            Hide(null);
        }
        else if (button == btExit.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close);
            Hide(null);
        }
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
