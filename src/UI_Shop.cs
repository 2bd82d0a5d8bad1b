/*
 * Holds the store screen and its options object. UIShopParam names the shop category to show
 * first, and UI_Shop.Show stores it and shows the item list with itself as owner. Show also hides
 * the money detail view and brings up the shared background, bottom navigation and top money bar
 * through UI_Manage. Clicks on those shared bars come back to ButtonCommonClicked, which either
 * scrolls the list or leaves the store.
 */
using UnityEngine;
using DG.Tweening;
using System.Net.Sockets;
using Google.ProtocolBuffers.Serialization;

public class UIShopParam
{
    public ShopBuyType firstShowType;
    public UIShopParam(ShopBuyType _firstShowType = default(ShopBuyType))
    {
        firstShowType = _firstShowType;
    }
}
public class UI_Shop : MonoInstance<UI_Shop>, UIBase
{
    public UI_Shop_List uiShopList;
    public UI_Shop_MoneyDetail uiMoneyDetail;

    private bool hasSetScale = false;

    public UIShopParam uiParam;

    private bool buttonEnable = true;

    void Start()
    {

    }
    
    public void Show(System.Object param)
    {
        // The cast requires param to be a UIShopParam or null; any other type throws
        // InvalidCastException.
        uiParam = (UIShopParam)param;

        // The scale is reset to one only on the first Show.
        if (!hasSetScale)
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(uiMoneyDetail.gameObject, false);

        uiShopList.Show(this);

        EnableButtons();

        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.Background);
        // The store button is passed as the selected button, and its animation is switched on in
        // the next call.
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.DownHomeButtons, new UIDownButtonParam(ButtonType.BtDownStore, ButtonCommonClicked));
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.TopMoneyWithPlayerInfo, new UITopMoneyParam(true, ButtonCommonClicked, true));
        UI_Manage.Instance.uiCommon.uiDownHomeButtons.PlayButtonAnimCtrl(ButtonType.BtDownStore, true);
    }

    public void Hide(System.Object param)
    {
        if (uiShopList.IsShowing())
        {
            uiShopList.Hide(null);
        }
        if (uiMoneyDetail.IsShowing())
        {
            uiMoneyDetail.Hide(null);
        }

        // Of the three shared windows, only the background is hidden here.
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Background);

        DisableButtons();

        NGUITools.SetActive(gameObject, false);
 
    }

    public void EnableButtons()
    {
        buttonEnable = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
    }

    private void ButtonOnClicked(GameObject button)
    {
        
    }

    public void ScrollToGem()
    {
        uiShopList.GetMoveToTarget(true, ShopBuyType.MoneyBuyGem);
    }

    public void ScrollToGold()
    {
        uiShopList.GetMoveToTarget(true, ShopBuyType.Gold);
    }

    private void ButtonCommonClicked(ButtonType buttonType)
    {
        switch (buttonType)
        {
            case ButtonType.BtTopSetting:
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtTopDiamond:
                ScrollToGem();
                break;
            case ButtonType.BtTopGold:
                ScrollToGold();
                break;
            case ButtonType.BtDownEquip:
            case ButtonType.BtDownHome:
            case ButtonType.BtDownChat:
            case ButtonType.BtDownRank:
                // Choosing another bottom tab first hides the store through UI_Manage, then lets
                // the shared handler act on the button. Pressing the store tab again does nothing.
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Hide, null);
                UI_DownHomeButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtDownStore:
                break;
        }
        
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
