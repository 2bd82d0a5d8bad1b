/*
 * Top bar with currency buttons and player info. Show activates it, plays the entrance animation
 * only if it was not already visible, forwards param to UI_TopMoneyWithPlayerInfo and registers
 * UpdatePlayerInfo with UI_Manage. Hide removes that registration before deactivating. The static
 * CommonButtonResponse turns the setting, diamond and gold buttons into UI_Manage messages. The
 * three update methods do nothing while the bar is inactive or when no player data is loaded.
 */
using UnityEngine;

public class UI_TopMoneyButtons : MonoBehaviour
{
    //Inpsector
    public UI_TopMoneyWithPlayerInfo uiWithPlayerInfo;
    private UICommonWindow _uiWindow;

    //金/钻/奖
    public static Transform tGoldIcon;
    public static Transform tDiamondIcon;
    public static Transform tTrophy;

    public UI_AnimationCtrl uiAnimationCtrl;

    public void Show(object param)
    {
        bool shouldShowAnim = false;

        // Checked before the SetActive call below, because after it isShowing would always report
        // true.
        if (!isShowing())
        {
            shouldShowAnim = true;
        }

        NGUITools.SetActive(gameObject, true);
        // On the first show, the param's shouldShowAnim is cleared before the param is forwarded,
        // so param must then be a non-null UITopMoneyParam. On later calls it is passed on
        // untouched.
        if (shouldShowAnim)
        {
            ((UITopMoneyParam)param).shouldShowAnim = false;
            
            uiAnimationCtrl.Show();
        }


        uiWithPlayerInfo.Show(param);

        UI_Manage.Instance.RegisteredUpdatePlayer(UpdatePlayerInfo);
    }

    public void Hide(object param)
    {
        UI_Manage.Instance.UnregisteredUpdatePlayer(UpdatePlayerInfo);
        NGUITools.SetActive(gameObject, false);


        
        
    }

    public static void CommonButtonResponse(ButtonType buttonType)
    {
        switch (buttonType)
        {
            case ButtonType.BtTopSetting:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Setting_Show, null);

                break;
            case ButtonType.BtTopDiamond:

                // The store tab is focused before the shop opens on the diamond page; the gold
                // case below does the same for gold.
                UI_Manage.Instance.uiCommon.uiDownHomeButtons.SetButtonFocus(ButtonType.BtDownStore, false);
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Show, new UIShopParam(ShopBuyType.MoneyBuyGem));
                break;
            case ButtonType.BtTopGold:
                UI_Manage.Instance.uiCommon.uiDownHomeButtons.SetButtonFocus(ButtonType.BtDownStore, false);
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Show, new UIShopParam(ShopBuyType.Gold));
                break;
        }
    }

   
    /// <summary>
    ///  显示或更新玩家信息
    /// </summary>
    /// <param name="updateMoney"></param>
    public void UpdatePlayerInfo(bool updateMoney = true)
    {
        // Skips the update while the bar or any parent is inactive.
        if (!gameObject.activeInHierarchy)
            return;

        PlayerData playerData = PlayerDataLoader.GetPlayerData();

        if (playerData == null) {
            return;
        }

        // updateMoney defaults to true. UpdatePlayerInfo_MoneyAdd uses the same AddReward type;
        // UpdatePlayerInfo_Quick uses Normal.
        uiWithPlayerInfo.UpdatePlayerInfo(playerData, TopUpdateGoldType.AddReward, updateMoney);
    }

    public void UpdatePlayerInfo_MoneyAdd() {
        if (!gameObject.activeInHierarchy)
            return;

        PlayerData playerData = PlayerDataLoader.GetPlayerData();

        if (playerData == null) {
            return;
        }

        uiWithPlayerInfo.UpdatePlayerInfo(playerData, TopUpdateGoldType.AddReward);
    }

    public void UpdatePlayerInfo_Quick() {
        if (!gameObject.activeInHierarchy)
            return;

        PlayerData playerData = PlayerDataLoader.GetPlayerData();

        if (playerData == null) {
            return;
        }

        uiWithPlayerInfo.UpdatePlayerInfo(playerData, TopUpdateGoldType.Normal);
    }

   

    public void ResetGameOverGold(int DelGoldCount)
    {
        uiWithPlayerInfo.ResetGameOverGold(DelGoldCount);
    }

    public void StartGameOverGoldAdd()
    {
        uiWithPlayerInfo.StartGameOverGoldAdd();
    }

    public void RequestMail()
    {
        uiWithPlayerInfo.RequestMail();
    }

    /// <summary>
    /// 判断当前按钮界面是否为显示状态
    /// </summary>
    /// <returns></returns>
    public bool isShowing()
    {
        // Counts parents, so a bar under an inactive parent reports false even if its own flag is
        // on.
        return gameObject.activeInHierarchy;
    }

}

/// <summary>
/// Options passed to Show. shouldShowAnim defaults to true, and Show clears it the first time the
/// bar appears.
/// </summary>
public class UITopMoneyParam
{
    public bool showPlayerInfo;
    public System.Action<ButtonType> buttonClicked;
    public bool shouldShowAnim = true;

    public UITopMoneyParam(bool _showPlayerInfo, System.Action<ButtonType> _buttonClicked, bool _shouldShowAnim = true)
    {
        showPlayerInfo = _showPlayerInfo;
        buttonClicked = _buttonClicked;
        shouldShowAnim = _shouldShowAnim;
    }
}
