/*
 * Hosts two tip panels and routes work to one of them by the tipsType of the last UITipParam
 * shown. Show hides both panels and then shows the chosen one; the setters and queries switch on
 * the same stored param. Until a param has been shown, the setters do nothing and IsShowing falls
 * back to this object's own active state. Hide refreshes the top money display before
 * deactivating.
 */
using UnityEngine;
using com.simple.proto;

public class UI_Tips : MonoInstance<UI_Tips>, UIBase
{
    public UI_Tips_Normal uiTipsNormal;
    public UI_Tips_GetBuyReward uiTipsGetBuyReward;

    private bool hasSetScale = false;
    private UITipParam uiParam = null;
    private bool buttonEnable = true;

    /// <summary>
    /// A null param is ignored and the previous uiParam is kept. A tipsType other than Normal or
    /// GetBuyReward leaves both sub-panels hidden while this object itself is active.
    /// </summary>
    public void Show(object param)
    {
        if (param == null)
        {
            return;
        }
        uiParam = (UITipParam)param;
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(uiTipsNormal.gameObject, false);
        NGUITools.SetActive(uiTipsGetBuyReward.gameObject, false);
        switch (uiParam.tipsType)
        {
            case TipsType.Normal:
                uiTipsNormal.Show(param);
                break;
            case TipsType.GetBuyReward: //购买道具弹出tips
                uiTipsGetBuyReward.Show(param);
                break;
        }
    }

    /// <summary>
    /// Forwards res to the reward panel's ShowData. A null res first runs Hide, which deactivates
    /// this object.
    /// </summary>
    public void ShowReward(object res)
    {
        if (res == null)
        {
            Hide(null);
        }

        uiTipsGetBuyReward.ShowData(res);
    }

    public void Hide(object param)
    {
        UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo_MoneyAdd();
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
    /// Left empty, so the escape key never closes a tip.
    /// </summary>
    public void KeyEscapeClicked()
    {
        //UI_Tips不能用esc close
    }

    /// <summary>
    /// Only the Normal panel takes a middle-button action; for GetBuyReward the call is ignored.
    /// </summary>
    public void SetButtonMiddleAction(System.Action action)
    {
        if (uiParam == null) return;
        switch (uiParam.tipsType)
        {
            case TipsType.Normal:
                uiTipsNormal.SetButtonMiddleAction(action);
                break;
            case TipsType.GetBuyReward:
                break;
        }
    }

    public void SetButtonCloseAction(System.Action action)
    {
        if (uiParam == null) return;
        switch (uiParam.tipsType)
        {
            case TipsType.Normal:
                uiTipsNormal.SetButtonCloseAction(action);
                break;
            case TipsType.GetBuyReward:
                uiTipsGetBuyReward.SetButtonCloseAction(action);
                break;
        }
    }

    /// <summary>
    /// Font size reaches only the Normal panel's code label; GetBuyReward ignores it.
    /// </summary>
    public void SetTipsFontSize(int fontsize)
    {
        if (uiParam == null) return;
        switch (uiParam.tipsType)
        {
            case TipsType.Normal:
                uiTipsNormal.SetTipslableCode(fontsize);
                break;
            case TipsType.GetBuyReward:
                break;
        }
    }

    /// <summary>
    /// Once a param exists, this reports the chosen sub-panel's state rather than this object's
    /// state.
    /// </summary>
    public bool IsShowing()
    {
        if (uiParam == null)
        {
            return this.gameObject.activeInHierarchy;
        }
        switch (uiParam.tipsType)
        {
            case TipsType.Normal:
                return uiTipsNormal.IsShowing();
            case TipsType.GetBuyReward:
                return uiTipsGetBuyReward.IsShowing();
            default:
                return this.gameObject.activeInHierarchy;
        }
    }

    /// <summary>
    /// Returns true only when the last param was GetBuyReward and that panel reports a shop buy.
    /// </summary>
    public bool isShowShopBuy()
    {
        if (uiParam == null) return false;
        switch (uiParam.tipsType)
        {
            case TipsType.Normal:
                break;
            case TipsType.GetBuyReward:
                return uiTipsGetBuyReward.isShowShopBuy();
        }
        return false;
    }

}
