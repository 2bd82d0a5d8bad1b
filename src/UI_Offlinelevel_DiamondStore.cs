/*
 * Runs the diamond shop window. Show resets the scale once, remembers the caller through
 * ShowBuyDiamData, builds the item grid the first time, and registers GetRespons for buy results
 * plus an escape-key listener. Hide unregisters both. GetRespons handles the server reply: on
 * success it shows a tip chosen by the caller, shows the reward, runs ResPonseAction and closes
 * the window. On failure it shows a failure tip. Show clears ResPonseAction, so a callback must be
 * set after Show.
 */
#pragma warning disable 169
using System;
using System.Collections.Generic;
using UnityEngine;

public class ShowBuyDiamData
{
    /// <summary>
    /// Chooses which congratulation tip GetRespons shows after a successful purchase.
    /// </summary>
    public WhichCallDiamondStore whichCallDiamondStore;

    public ShowBuyDiamData(WhichCallDiamondStore _whichCallDiamondStore)
    {
        whichCallDiamondStore = _whichCallDiamondStore;
    }
}

public class UI_Offlinelevel_DiamondStore : MonoInstance<UI_Offlinelevel_DiamondStore>, UIBase
{
    public UIButton btBack;
    public UI_OfflineLevel_DiamondDetail uiMoneyDetail;
    public UIScrollView uiScrollView;
    public UIWidget widgetAll;
    public Transform tItemParent;
    public UI_AnimationCtrl uiAnimationCtrl;
    public List<UI_DiamondStore_Item> uiLists = new List<UI_DiamondStore_Item>();
    private ShowBuyDiamData showBuyDiamData;


    /// <summary>
    /// Sets the grid layout: three columns 220 wide starting at x -220, and rows 330 high.
    /// </summary>
    private int ItemHeight = 330;
    private float ItemStartLocalX = -220;
    private float ItemWidth = 220;
    private bool buttonEnable = true;
    private bool hasSetScale = false;
    public System.Action ResPonseAction = null;

    void Start()
    {
        UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked; ;
    }

    public void Show(object param)
    {
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        // A null parameter keeps the caller recorded by an earlier Show.
        if (param != null)
        {
            showBuyDiamData = (ShowBuyDiamData)param;
        }
        List<int> ItemIDs = ShopGemLoader.GetLevelKindIDs();
        CreateItems(ItemIDs);
        // Clearing here drops any callback set before Show.
        ResPonseAction = null;
        NGUITools.SetActive(gameObject, true);
        uiMoneyDetail.Hide(null);
        EnableButtons();
        UI_Manage.Instance.RegisteredBuyShop(GetRespons);
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        uiAnimationCtrl.Show(UIAnimationType.All, null);
    }

    private void CreateItems(List<int> ItemIDs)
    {

        // Items are built only once; later calls keep the existing items and ignore the passed
        // ids, and UpdateItems refreshes them.
        if (uiLists.Count > 0)
        {
            return;
        }

        int bgH = widgetAll.height;
        UnityEngine.Object item = Resources.Load(ResourceString.UI_DiamondStoreItem);

        for (int i = 0; i < ItemIDs.Count; i++)
        {
            GameObject gItem = (GameObject)UnityEngine.Object.Instantiate(item);
            gItem.name = "DiamondStoreItem" + (i + 1).ToString();
            UI_DiamondStore_Item uiItem = gItem.GetComponent<UI_DiamondStore_Item>();

            uiItem.Show(RewardType.Diamond, ItemIDs[i]);
            uiLists.Add(uiItem);

            // Item 4, for example, lands in row 1, column 1: x = -220 + 220 = 0 and y = 165 - 330
            // = -165.
            int k1 = i / 3; //行
            int k2 = i % 3; //列
            gItem.transform.parent = tItemParent;
            gItem.transform.localScale = Vector3.one;
            gItem.transform.localPosition = new Vector3(ItemStartLocalX + k2 * ItemWidth,ItemHeight/2 - k1 * ItemHeight,0);
        }

        // Rounds up to whole rows: 7 items give 3 rows, so a height of 990.
        int k = (uiLists.Count + 2) / 3;
        widgetAll.height = ItemHeight * k;
        // The scroll view is reset after the content height changes, so it starts at the top of
        // the resized content.
        uiScrollView.ResetPosition();
    }

    public void UpdateItems()
    {
        List<int> ItemIDs = ShopGemLoader.GetLevelKindIDs();
        // Pairs ids with existing items by position, which needs the id list to be no longer than
        // uiLists.
        for (int i = 0; i < ItemIDs.Count; i++)
        {
            uiLists[i].UpdateState(ItemIDs[i]);
        }
    }

    public void Hide(object param)
    {
        UI_Manage.Instance.UnregisteredBuyShop(GetRespons);
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btBack.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btBack.isEnabled = false;
    }

    public void KeyEscapeClicked()
    {
        // Escape acts only while the window is visible and its buttons are enabled.
        if (gameObject.activeInHierarchy && buttonEnable)
            ButtonOnClicked(btBack.gameObject);
    }

    void ButtonOnClicked(GameObject button)
    {
        if (button == btBack.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close);
            Hide(null);
        }
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }

    /// <summary>
    /// 设置服务器反应完成后的回调函数
    /// </summary>
    public void SetResPonseAction(System.Action action)
    {
        ResPonseAction = action;
    }
    /// <summary>
    /// First drops the pending BUY_SHOP_RESPONSE entry from the resend handler. It returns true
    /// whether the purchase succeeded or failed.
    /// </summary>
    public bool GetRespons()
    {
        SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.BUY_SHOP_RESPONSE);
        if (OnlineData.ccBuyShopResponse.IsSuccess)
        {
            if (showBuyDiamData != null)
            {
                switch (showBuyDiamData.whichCallDiamondStore)
                {
                    // Heart purchases show the tip without a move target, while time and arrow
                    // purchases pass a zero move.
                    case WhichCallDiamondStore.BuyHeart:
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations,TipButtonType.Collect, TipsType.GetBuyReward, null));
                        break;
                    case WhichCallDiamondStore.BuyTime:
                    case WhichCallDiamondStore.BuyArrows:
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations,TipButtonType.Collect, TipsType.GetBuyReward, new MoveToPosition(Vector3.zero, Vector3.zero, false)));
                        break;
                }
            }
            UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(OnlineData.ccBuyShopResponse.IsSuccess, OnlineData.ccBuyShopResponse.ShopBuyType,
                OnlineData.ccBuyShopResponse.ShopBuyIndex, OnlineData.ccBuyShopResponse.ShopBuyId, true, OnlineData.ccBuyShopResponse.ChestReward, ChestKind.chest_classic, null));
            // The callback runs before Hide, while the window is still active.
            if (ResPonseAction != null)
            {
                ResPonseAction();
            }
            Hide(null);
        }
        else
        {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Ok, "Purchase failed!", string.Empty));
        }
        return true;
    }
};
