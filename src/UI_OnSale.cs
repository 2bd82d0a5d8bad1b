/*
 * Shows the player's limited-time offers as a horizontal row of items and handles buying them and
 * closing the screen. Show stores the opening data, then UpdateState rebuilds the item row from
 * the player's current offer list through CreateLimitedItems, reusing items from the previous
 * build by pack_unloc_id. Show registers the Escape, shop-purchase and limited-time-purchase
 * listeners, and Hide removes the same three. A successful purchase reply shows the reward, logs
 * analytics, removes the bought offer and calls UpdateState again. When no offers remain, the
 * back-button path closes the screen and returns to the screen named in the opening data.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using com.simple.proto;

/// <summary>
/// Implements UIBase, with Show(object) and Hide(object) as its entry and exit points.
/// </summary>
public class UI_OnSale : MonoInstance<UI_OnSale>, UIBase
{
    // Inspector
    public UITexture BG;
    /// <summary>
    /// Back button. Its GameObject is also the value that KeyEscapeClicked and UpdateState pass to
    /// ButtonOnClicked to run the close-and-navigate path.
    /// </summary>
    public UIButton btnBack;
    /// <summary>
    /// Parent transform that every offer item is reparented under in CreateLimitedItems before it
    /// is positioned.
    /// </summary>
    public Transform SaleItemParent;

    // Publics
    public Dictionary<int, UI_OnSale_Common_Item> allLimitedItem = new Dictionary<int, UI_OnSale_Common_Item>();

    // Privates
    
    private bool buttonEnable = true;
    /// <summary>
    /// The offer the screen was opened on. Its pack_unloc_id picks the starting index for
    /// uiSaleList, and its SpecialEquipTypeID decides which equip window the back path reopens.
    /// </summary>
    private SaleTypeItem saleTypeItem;

    /// <summary>
    /// Kept from the last Show so that ButtonOnClicked can read whichCallFrom when the screen
    /// closes.
    /// </summary>
    private OnSaleShowData onSaleShowData;

    // UI Components
    private UI_SaleType_Common uiSaleTypeCommon;
    private UI_SaleType_Level uiSaleTypeLevel;
    private UI_SaleType_NewPlayer uiSaleTypeNewPlayer;

    /// <summary>
    /// Receives the finished item dictionary with the start index, and is told to drop an item
    /// after a purchase.
    /// </summary>
    public UI_Sale_List uiSaleList;
    /// <summary>
    /// Plays the opening animation near the end of Show.
    /// </summary>
    public UI_AnimationCtrl uiAnimationCtrl;

    /// <summary>
    /// Set after the first Show, so the scale is reset to one only once for the life of this
    /// component.
    /// </summary>
    private bool hasSetScale = false; 
    
    /// <summary>
    /// Only the back-button click is hooked here. The Escape and server-reply listeners are added
    /// in Show instead, because Hide removes them each time the screen closes.
    /// </summary>
    private void Start()
    {
               
        // Buttons
        UIEventListener.Get(btnBack.gameObject).onClick = ButtonOnClicked;
    }
    
    public void Show(object Param)
    {
        // A null or wrongly typed Param throws here or on the next line.
        onSaleShowData = (OnSaleShowData)Param;
        saleTypeItem = (SaleTypeItem)onSaleShowData.saleTypeItem;

        if (!hasSetScale)
        {
            // Forces the screen to full size on the first Show only. Later calls keep whatever
            // scale the transform has.
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        // Hands this screen's background texture to the shared manager before any content is
        // built.
        UI_Manage.Instance.ChangeBackGround(BG);
        
        // Builds or refreshes the offer items. With an empty offer list it runs the back-button
        // path instead, which plays the close sound, hides this screen and opens the caller's
        // screen.
        UpdateState();
        // With no offers left UpdateState has closed the screen, so it is not opened again here.
        if (PlayerDataLoader.GetPlayerData().limited_time_buy.GetLimitedTimeBuyItem().Count <= 0) return;

        // Activated only after the items exist, so the row is already filled when it becomes
        // visible.
        NGUITools.SetActive(gameObject, true);

        // Clears the disabled state left by the last Hide, so Escape works again.
        EnableButtons();

        // The two null arguments are passed straight to uiAnimationCtrl.Show for all animation
        // parts.
        uiAnimationCtrl.Show(UIAnimationType.All, null, null);

        // Regisitered
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        // While the screen is open, purchase replies reach BuyShopResponse and
        // LimitedTimeBuyResponse. Hide unregisters these same handlers.
        UI_Manage.Instance.RegisteredBuyShop(BuyShopResponse);
        UI_Manage.Instance.RegisteredLimitedTimeBuy(LimitedTimeBuyResponse);
    }
    
    /// <summary>
    /// Re-reads the player's current limited-time offers, then either closes the screen when none
    /// remain or rebuilds the item row. It is called from Show, after each completed purchase, and
    /// on limited-time replies that are not purchases.
    /// </summary>
    public void UpdateState()
    {
        List<SaleTypeItem> saleTypeItems = PlayerDataLoader.GetPlayerData().limited_time_buy.GetLimitedTimeBuyItem();
        // Passing btnBack's GameObject makes ButtonOnClicked take its back branch.
        if (saleTypeItems.Count <= 0) ButtonOnClicked(btnBack.gameObject);
        else CreateLimitedItems(saleTypeItems);
        return;
    }

    /// <summary>
    /// 为了提升显示效果，现在改为一个一个地新建Item,有重用的Item就直接使用重用的Item
    /// </summary>
    /// <param name="Items"></param>
    private void CreateLimitedItems(List<SaleTypeItem> Items)
    {
        // Items sit on one horizontal row at x = baseX + index * paddingX, so indices 0, 1 and 2
        // land at 0, 720 and 1440.
        var baseX = 0f;
        var paddingX = 720f;

        // Stays 0 when no offer matches the opened offer's pack_unloc_id, so the list then starts
        // on the first item.
        int currentIndex = 0;
        // Each prefab is loaded lazily, at most once per call, and only when a layout needs it.
        // The cache lives only for this call.
        UnityEngine.Object l_Prefab1 = null;
        UnityEngine.Object l_Prefab2 = null;
        UnityEngine.Object l_Prefab3 = null;
        UnityEngine.Object l_Prefab4 = null;
        UnityEngine.Object l_Prefab5 = null;
        UnityEngine.Object l_Prefab6 = null;
        
        // Covers the public field having been set to null from outside, so the copy below has
        // something to read.
        if (null == allLimitedItem)
        {
            allLimitedItem = new Dictionary<int, UI_OnSale_Common_Item>();
        }
        
        // Snapshot of the previous call's items. Entries still offered are moved back into
        // allLimitedItem. Whatever is left in the copy afterwards belongs to offers that are gone
        // and is destroyed.
        Dictionary<int, UI_OnSale_Common_Item> allLimitedItemCopy = new Dictionary<int, UI_OnSale_Common_Item>(allLimitedItem);
        allLimitedItem.Clear();
        
        // A separate key list, so membership can still be tested while entries are removed from
        // the copy.
        List<int> tempKeys = new List<int>(allLimitedItemCopy.Keys);
        
        // 新建或者获取上次的Item
        GameObject tempCommonItem = null;
        UI_Shop_LimitedShops limitedShop = transform.GetComponent<UI_Shop_LimitedShops>();
        
        // First pass: in list order, each offer either reuses its old item or gets a new one. A
        // repeated pack_unloc_id in Items makes the copy lookup or the dictionary Add throw.
        for (int i = 0; i < Items.Count; i++)
        {
            // set the current sellect Item
            if (Items[i].pack_unloc_id == saleTypeItem.pack_unloc_id)
            {
                // Records where the opened offer sits in the list so uiSaleList can start on it.
                currentIndex = i;
            }
            
            // An item built by an earlier call is kept unchanged here. Its prefab choice is
            // checked again in the second pass.
            if (tempKeys.Contains(Items[i].pack_unloc_id))
            {
                allLimitedItem.Add(Items[i].pack_unloc_id, allLimitedItemCopy[Items[i].pack_unloc_id]);
                allLimitedItemCopy.Remove(Items[i].pack_unloc_id);
            }
            else
            {
                // New offers look up their static data, and ui_type_id picks the layout prefab.
                LimitedTimeBuyOriData limitedTimeBuyOriData = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(Items[i].pack_unloc_id);
                // Each special type uses its richer prefab only when its checks pass:
                // IsLimitedTimeBuyDifferentAB is false (or, for the challenge type,
                // GetLimitedTimeBuyUITypeId is not negative) and the required atlas is downloaded.
                // Otherwise it falls back to the UI_SaleType_Normal prefab with
                // UI_SaleType_Common.
                switch ((LTB_UI_TYPE) limitedTimeBuyOriData.ui_type_id)
                {
                    // The gem type always uses the UI_SaleType_level prefab, with no fallback
                    // check.
                    case LTB_UI_TYPE.normal_type_gem: // 钻石
                        if (null == l_Prefab1)
                        {
                            l_Prefab1 = Resources.Load(ResourceString.UI_SaleType_level);
                        }
                        // Instantiate creates a new copy of the prefab. Show fills it with this
                        // offer's data before it is stored under its pack_unloc_id.
                        tempCommonItem = Instantiate(l_Prefab1) as GameObject;
                        UI_SaleType_Level newPlayer = tempCommonItem.GetComponent<UI_SaleType_Level>();
                        newPlayer.Show(Items[i]);
                        allLimitedItem.Add(Items[i].pack_unloc_id, newPlayer);
                        break;

                    case LTB_UI_TYPE.special_test_type:
                        // This type checks the UIAtlas12 atlas, whereas the equip and challenge
                        // types check the sale atlas.
                        if (LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(Items[i].pack_unloc_id) ||
                            !UISpriteName.isDownloadAtlas(UI_Manage.Instance.atlasManage.UIAtlas12))
                        {
                            if (null == l_Prefab2)
                            {
                                l_Prefab2 = Resources.Load(ResourceString.UI_SaleType_Normal);
                            }
                            tempCommonItem = Instantiate(l_Prefab2) as GameObject;
                            UI_SaleType_Common normalApp = tempCommonItem.GetComponent<UI_SaleType_Common>();
                            normalApp.Show(Items[i]);
                            allLimitedItem.Add(Items[i].pack_unloc_id, normalApp);
                        }
                        else
                        {
                            if (null == l_Prefab3)
                            {
                                l_Prefab3 = Resources.Load(ResourceString.UI_SaleType_NewPlay);
                            }
                            tempCommonItem = Instantiate(l_Prefab3) as GameObject;
                            UI_SaleType_NewPlayer newApp = tempCommonItem.GetComponent<UI_SaleType_NewPlayer>();
                            newApp.Show(Items[i]);
                            allLimitedItem.Add(Items[i].pack_unloc_id, newApp);
                        }
                        break;

                    case LTB_UI_TYPE.special_equip2_type:
                        // Both equip types load the UI_SaleType_EpicBow prefab when the sale atlas
                        // is available.
                        if (LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(Items[i].pack_unloc_id) ||
                            !UISpriteName.isDownloadSaleAtlas())
                        {
                            if (null == l_Prefab2)
                            {
                                l_Prefab2 = Resources.Load(ResourceString.UI_SaleType_Normal);
                            }
                            tempCommonItem = Instantiate(l_Prefab2) as GameObject;
                            UI_SaleType_Common normalApp = tempCommonItem.GetComponent<UI_SaleType_Common>();
                            normalApp.Show(Items[i]);
                            allLimitedItem.Add(Items[i].pack_unloc_id, normalApp);
                        }
                        else
                        {
                            if (null == l_Prefab4)
                            {
                                l_Prefab4 = Resources.Load(ResourceString.UI_SaleType_EpicBow);
                            }
                            tempCommonItem = Instantiate(l_Prefab4) as GameObject;
                            UI_SaleType_NewPlayer newApp = tempCommonItem.GetComponent<UI_SaleType_NewPlayer>();
                            newApp.Show(Items[i]);
                            allLimitedItem.Add(Items[i].pack_unloc_id, newApp);
                        }
                        break;

                    case LTB_UI_TYPE.special_equip_type:
                        if (LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(Items[i].pack_unloc_id) ||
                            !UISpriteName.isDownloadSaleAtlas())
                        {
                            if (null == l_Prefab2)
                            {
                                l_Prefab2 = Resources.Load(ResourceString.UI_SaleType_Normal);
                            }
                            tempCommonItem = Instantiate(l_Prefab2) as GameObject;
                            UI_SaleType_Common normalApp = tempCommonItem.GetComponent<UI_SaleType_Common>();
                            normalApp.Show(Items[i]);
                            allLimitedItem.Add(Items[i].pack_unloc_id, normalApp);
                        }
                        else
                        {
                            if (null == l_Prefab5)
                            {
                                l_Prefab5 = Resources.Load(ResourceString.UI_SaleType_EpicBow);
                            }
                            tempCommonItem = Instantiate(l_Prefab5) as GameObject;
                            UI_SaleType_NewPlayer newApp = tempCommonItem.GetComponent<UI_SaleType_NewPlayer>();
                            newApp.Show(Items[i]);
                            allLimitedItem.Add(Items[i].pack_unloc_id, newApp);
                        }
                        break;

                    case LTB_UI_TYPE.special_challenge_type:
                        // The fallback here depends on a negative GetLimitedTimeBuyUITypeId rather
                        // than on the AB check.
                        if (LimitedTimeBuyLoader.GetLimitedTimeBuyUITypeId(Items[i].pack_unloc_id) < 0 ||
                            !UISpriteName.isDownloadSaleAtlas())
                        {
                            if (null == l_Prefab2)
                            {
                                l_Prefab2 = Resources.Load(ResourceString.UI_SaleType_Normal);
                            }
                            tempCommonItem = Instantiate(l_Prefab2) as GameObject;
                            UI_SaleType_Common normalApp = tempCommonItem.GetComponent<UI_SaleType_Common>();
                            normalApp.Show(Items[i]);
                            allLimitedItem.Add(Items[i].pack_unloc_id, normalApp);
                        }
                        else
                        {
                            if (null == l_Prefab6)
                            {
                                l_Prefab6 = Resources.Load(ResourceString.UI_SaleType_Holiday);
                            }
                            tempCommonItem = Instantiate(l_Prefab6) as GameObject;
                            UI_SaleType_NewPlayer newApp = tempCommonItem.GetComponent<UI_SaleType_NewPlayer>();
                            newApp.Show(Items[i]);
                            allLimitedItem.Add(Items[i].pack_unloc_id, newApp);
                        }
                        break;

                    case LTB_UI_TYPE.normal_type_cash: // 国际货币的商品
                        // The cash type shares the holiday prefab with the challenge type but
                        // checks UIAtlas12 for its fallback.
                        if (LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(Items[i].pack_unloc_id) ||
                            !UISpriteName.isDownloadAtlas(UI_Manage.Instance.atlasManage.UIAtlas12))
                        {
                            if (null == l_Prefab2)
                            {
                                l_Prefab2 = Resources.Load(ResourceString.UI_SaleType_Normal);
                            }
                            tempCommonItem = Instantiate(l_Prefab2) as GameObject;
                            UI_SaleType_Common normalApp = tempCommonItem.GetComponent<UI_SaleType_Common>();
                            normalApp.Show(Items[i]);
                            allLimitedItem.Add(Items[i].pack_unloc_id, normalApp);
                        }
                        else
                        {
                            if (null == l_Prefab6)
                            {
                                l_Prefab6 = Resources.Load(ResourceString.UI_SaleType_Holiday);
                            }
                            tempCommonItem = Instantiate(l_Prefab6) as GameObject;
                            UI_SaleType_NewPlayer newApp = tempCommonItem.GetComponent<UI_SaleType_NewPlayer>();
                            newApp.Show(Items[i]);
                            allLimitedItem.Add(Items[i].pack_unloc_id, newApp);
                        }
                        break;

                    // ui_type_id values without a case get the common layout.
                    default: // Default type
                        if (null == l_Prefab2)
                        {
                            l_Prefab2 = Resources.Load(ResourceString.UI_SaleType_Normal);
                        }
                        tempCommonItem = Instantiate(l_Prefab2) as GameObject;
                        UI_SaleType_Common defaultApp = tempCommonItem.GetComponent<UI_SaleType_Common>();
                        defaultApp.Show(Items[i]);
                        allLimitedItem.Add(Items[i].pack_unloc_id, defaultApp);
                        break;
                }
            }
        }

        // Items for offers that have left the player's list are destroyed immediately, so nothing
        // stale stays under SaleItemParent.
        foreach (int key in allLimitedItemCopy.Keys)
        {
            NGUITools.DestroyImmediate(allLimitedItemCopy[key].gameObject);
        }
        allLimitedItemCopy.Clear();

        // 这里改变加载使用的Prefab
        List<int> nextKeys = new List<int>(allLimitedItem.Keys);

        // Second pass: parents and places every item. A reused common item is swapped for the
        // special prefab when the special conditions now hold, for example when an atlas has
        // finished downloading since the item was built.
        for (int i = 0; i < nextKeys.Count; i++)
        {
            int nowKey = nextKeys[i];
            
            LimitedTimeBuyOriData limitedTimeBuyOriData = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(nowKey);
            // Taken from the dictionary, so it may be a reused item or one created in the first
            // pass.
            GameObject currentGameObject = allLimitedItem[nowKey].gameObject;
            
            // With worldPositionStays false, the prefab's local transform values are kept relative
            // to the new parent. The scale is then forced to one.
            currentGameObject.transform.SetParent(SaleItemParent, false);
            currentGameObject.transform.localScale = Vector3.one;
            
            // Common layouts sit at y 0 and special layouts at y 50. normal_type_gem has no case
            // here, so the default branch places it at y 0.
            switch ((LTB_UI_TYPE) limitedTimeBuyOriData.ui_type_id)
            {
                case LTB_UI_TYPE.special_equip_type:
                    if (LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(nowKey) ||
                        !UISpriteName.isDownloadSaleAtlas())
                    {
                        // For i = 3 this gives x = 0 + 3 * 720 = 2160.
                        currentGameObject.transform.localPosition = new Vector3(baseX + i * paddingX, 0, 0);
                    }
                    else
                    {
                        // A reused item built from the common prefab has no UI_SaleType_NewPlayer.
                        // It is destroyed and replaced, and its dictionary entry is overwritten so
                        // uiSaleList receives the new component.
                        if (null == currentGameObject.GetComponent<UI_SaleType_NewPlayer>())
                        {
                            // Destroyed before the replacement exists, so only one object for this
                            // key is ever under SaleItemParent.
                            NGUITools.DestroyImmediate(currentGameObject);

                            if (null == l_Prefab5)
                            {
                                l_Prefab5 = Resources.Load(ResourceString.UI_SaleType_EpicBow);
                            }
                            currentGameObject = Instantiate(l_Prefab5) as GameObject;
                            UI_SaleType_NewPlayer newApp = currentGameObject.GetComponent<UI_SaleType_NewPlayer>();
                            allLimitedItem[nowKey] = newApp;
                            newApp.Show(Items[i]);

                            // The replacement did not go through the parenting above, so it is
                            // parented and scaled here.
                            currentGameObject.transform.SetParent(SaleItemParent, false);
                            currentGameObject.transform.localScale = Vector3.one;
                        }

                        // Special layouts are placed 50 units above the common ones.
                        currentGameObject.transform.localPosition = new Vector3(baseX + i * paddingX, 50, 0);
                    }
                    break;

                case LTB_UI_TYPE.special_equip2_type:
                    if (LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(nowKey) ||
                        !UISpriteName.isDownloadSaleAtlas())
                    {
                        currentGameObject.transform.localPosition = new Vector3(baseX + i * paddingX, 0, 0);
                    }
                    else
                    {
                        // Same swap as for special_equip_type, using the l_Prefab4 cache.
                        if (null == currentGameObject.GetComponent<UI_SaleType_NewPlayer>())
                        {
                            NGUITools.DestroyImmediate(currentGameObject);

                            if (null == l_Prefab4)
                            {
                                l_Prefab4 = Resources.Load(ResourceString.UI_SaleType_EpicBow);
                            }
                            currentGameObject = Instantiate(l_Prefab4) as GameObject;
                            UI_SaleType_NewPlayer newApp = currentGameObject.GetComponent<UI_SaleType_NewPlayer>();
                            allLimitedItem[nowKey] = newApp;
                            newApp.Show(Items[i]);

                            currentGameObject.transform.SetParent(SaleItemParent, false);
                            currentGameObject.transform.localScale = Vector3.one;
                        }

                        currentGameObject.transform.localPosition = new Vector3(baseX + i * paddingX, 50, 0);
                    }
                    break;

                case LTB_UI_TYPE.special_challenge_type:
                    if (LimitedTimeBuyLoader.GetLimitedTimeBuyUITypeId(Items[i].pack_unloc_id) < 0 ||
                        !UISpriteName.isDownloadSaleAtlas())
                    {
                        currentGameObject.transform.localPosition = new Vector3(baseX + i * paddingX, 0, 0);
                    }
                    else
                    {
                        // tempTest holds whichever object ends up representing the item, so the
                        // final position goes to the replacement when one is made.
                        GameObject tempTest = currentGameObject;
                        if (null == currentGameObject.GetComponent<UI_SaleType_NewPlayer>())
                        {
                            NGUITools.DestroyImmediate(tempTest);

                            if (null == l_Prefab6)
                            {
                                l_Prefab6 = Resources.Load(ResourceString.UI_SaleType_Holiday);
                            }
                            tempTest = Instantiate(l_Prefab6) as GameObject;
                            UI_SaleType_NewPlayer newApp = tempTest.GetComponent<UI_SaleType_NewPlayer>();
                            allLimitedItem[nowKey] = newApp;
                            newApp.Show(Items[i]);

                            tempTest.transform.SetParent(SaleItemParent, false);
                            tempTest.transform.localScale = Vector3.one;
                        }
                        tempTest.transform.localPosition = new Vector3(baseX + i * paddingX, 50, 0);
                    }
                    break;

                case LTB_UI_TYPE.special_test_type:
                    if (LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(nowKey) ||
                        !UISpriteName.isDownloadAtlas(UI_Manage.Instance.atlasManage.UIAtlas12))
                    {
                        currentGameObject.transform.localPosition = new Vector3(baseX + i * paddingX, 0, 0);
                    }
                    else
                    {
                        // Reused common items of this type are replaced with the
                        // UI_SaleType_NewPlay prefab.
                        if (null == currentGameObject.GetComponent<UI_SaleType_NewPlayer>())
                        {
                            NGUITools.DestroyImmediate(currentGameObject);

                            if (null == l_Prefab3)
                            {
                                l_Prefab3 = Resources.Load(ResourceString.UI_SaleType_NewPlay);
                            }
                            currentGameObject = Instantiate(l_Prefab3) as GameObject;
                            UI_SaleType_NewPlayer newApp = currentGameObject.GetComponent<UI_SaleType_NewPlayer>();
                            allLimitedItem[nowKey] = newApp;
                            newApp.Show(Items[i]);
                            currentGameObject.transform.SetParent(SaleItemParent, false);
                            currentGameObject.transform.localScale = Vector3.one;
                        }

                        currentGameObject.transform.localPosition = new Vector3(baseX + i * paddingX, 50, 0);
                    }
                    break;

                case LTB_UI_TYPE.normal_type_cash: // 国际货币的商品
                    if (LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(Items[i].pack_unloc_id) ||
                        !UISpriteName.isDownloadAtlas(UI_Manage.Instance.atlasManage.UIAtlas12))
                    {
                        currentGameObject.transform.localPosition = new Vector3(baseX + i * paddingX, 0, 0);
                    }
                    else
                    {
                        // Reused common items of the cash type are replaced with the holiday
                        // prefab.
                        if (null == currentGameObject.GetComponent<UI_SaleType_NewPlayer>())
                        {
                            NGUITools.DestroyImmediate(currentGameObject);

                            if (null == l_Prefab6)
                            {
                                l_Prefab6 = Resources.Load(ResourceString.UI_SaleType_Holiday);
                            }
                            currentGameObject = Instantiate(l_Prefab6) as GameObject;
                            UI_SaleType_NewPlayer newApp = currentGameObject.GetComponent<UI_SaleType_NewPlayer>();
                            allLimitedItem[nowKey] = newApp;
                            newApp.Show(Items[i]);

                            currentGameObject.transform.SetParent(SaleItemParent, false);
                            currentGameObject.transform.localScale = Vector3.one;
                        }

                        currentGameObject.transform.localPosition = new Vector3(baseX + i * paddingX, 50, 0);
                    }
                    break;

                default: // Default type
                    // The gem type and unknown types land here at y 0.
                    currentGameObject.transform.localPosition = new Vector3(baseX + i * paddingX, 0, 0);
                    break;
            }
        }

        // Hands over the final dictionary, including any replacements, together with the opened
        // offer's index.
        uiSaleList.Show(allLimitedItem, currentIndex);
    }

    /// <summary>
    /// 关闭UI的接口
    /// </summary>
    /// <param name="param">传入值，此UI不使用，忽略</param>
    public void Hide(object param)
    {
        // Disabled first, so Escape presses during the close are ignored.
        DisableButtons();
        
        // Remove Listeners
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        // Removes the same three listeners that Show added.
        UI_Manage.Instance.UnregisteredBuyShop(BuyShopResponse);
        UI_Manage.Instance.UnregisteredLimitedTimeBuy(LimitedTimeBuyResponse);

        // Once inactive, IsShowing returns false, and both response handlers then return false
        // without acting.
        NGUITools.SetActive(gameObject, false);
    }

    // 激活可点击状态
    public void EnableButtons()
    {
        // Read by KeyEscapeClicked. Show calls this after building the items.
        buttonEnable = true;
    }

    // 使所有按钮失效
    public void DisableButtons()
    {
        // Called by Hide, so Escape stays inert until the next Show.
        buttonEnable = false;
    }

    // Esc按键点击
    public void KeyEscapeClicked()
    {
        // Ignored unless the screen is active and buttons are enabled.
        if (gameObject.activeInHierarchy && buttonEnable)
        {
            ButtonOnClicked(btnBack.gameObject);
        }
    }

    /// <summary>
    /// Only the back button has handling. It closes the screen, then opens the screen recorded in
    /// onSaleShowData.whichCallFrom.
    /// </summary>
    private void ButtonOnClicked(GameObject button)
    {
        if (button == btnBack.gameObject)
        {
            // 播放UI关闭音效
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close);

            // Hide runs before navigation, so this screen's listeners are already removed when the
            // next screen opens.
            Hide(null);
            // A caller value without a case here only closes this screen.
            switch (onSaleShowData.whichCallFrom)
            {
                // An unset caller is treated like the main menu, which opens in Classic mode.
                case WhichCallFrom.Null:
                case WhichCallFrom.MainMenu:
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Show,
                        new UIMainMenuParam(false, GameType.Classic));
                    break;
                // After a game over, the level screen of the mode just played reopens with the
                // stored levelID. Game types without a case open nothing.
                case WhichCallFrom.GameOver:
                    switch (GameCtrlData.gameType)
                    {
                        case GameType.Arena:
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ArenaStart_Show);
                            break;
                        case GameType.Classic:
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelClassic_Show, new LevelClassicParam(false, GameCtrlData.levelID));
                            break;
                        case GameType.ChongCi:
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelTimeMode_Show, new LevelRushParam(false, GameCtrlData.levelID));
                            break;
                        case GameType.Bingo:
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_BingoLevel_Show, new LevelBingoParam(false, GameCtrlData.levelID));
                            break;
                        case GameType.Challenge:
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Show);
                            break;
                    }
                    break;
                case WhichCallFrom.EquipList:
                    // Returns to the equip list window.
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show, new UIEquipParam(false, WhichCallEquip.Normal, EquipWindows.Lists, null));
                    break;
                case WhichCallFrom.EquipCompare:
                    // With no special equip (-1), nothing further is opened after the close.
                    if (saleTypeItem.SpecialEquipTypeID != -1)
                    {
                        // The shop is hidden and the equip list shown beneath the compare window,
                        // which is opened on top.
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Hide);
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show, new UIEquipParam(false, WhichCallEquip.Normal, EquipWindows.Lists, null));
                        EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(saleTypeItem.SpecialEquipTypeID);
                        int currentBow = PlayerDataLoader.GetPlayerData().equip_data.GetEquippedType(EquipType.bow);
                        // When the offered equip is the bow currently equipped, the compare uses
                        // the type of the first entry in equip_bow instead, so the item is not
                        // compared with itself.
                        int test = saleTypeItem.SpecialEquipTypeID;
                        if (saleTypeItem.SpecialEquipTypeID == currentBow)
                        {
                            test = PlayerDataLoader.GetPlayerData().equip_data.equip_bow[0].type;
                        }
                        UI_Manage.Instance.uiEquipCreator.ShowWindow(EquipWindows.Top_Compare, new UICompareParam(WhichCallEquip.Normal, equipStatistics.equipType, currentBow, test), false, UIModelKind.EquipAll);
                    }
                    break;
                case WhichCallFrom.EquipNormal:
                    if (saleTypeItem.SpecialEquipTypeID != -1)
                    {
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Hide);
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show, new UIEquipParam(false, WhichCallEquip.Normal, EquipWindows.Lists, null));
                        EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(saleTypeItem.SpecialEquipTypeID);
                        // Opens the detail window for the offered equip over the equip list.
                        UI_Manage.Instance.uiEquipCreator.ShowWindow(EquipWindows.Top_Detail, new UIDetailParam(WhichCallEquip.Normal, equipStatistics.equipType, saleTypeItem.SpecialEquipTypeID, 0), false, UIModelKind.EquipAll);

                    }
                    break;
            }
        }
        return;
    }

    public bool IsShowing()
    {
        // activeInHierarchy is false when this object or any parent is inactive.
        return gameObject.activeInHierarchy;
    }

    /// <summary>
    /// Handles a shop purchase reply. It returns false without acting when the screen is hidden or
    /// the reply is not a limited-time package purchase, and returns true once it has taken the
    /// reply.
    /// </summary>
    public bool BuyShopResponse()
    {
        if (!IsShowing()) return false;
        if (OnlineData.ccBuyShopResponse.ShopBuyType !=
            (int) ShopBuyType.MoneyBuyLimitedTimePackage)
            return false;
        // The reply has arrived, so its pending resend entry is dropped before the outcome is
        // read.
        SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.BUY_SHOP_RESPONSE);
        if (OnlineData.ccBuyShopResponse.IsSuccess)
        {
            switch ((ShopBuyType) OnlineData.ccBuyShopResponse.ShopBuyType)
            {
                case ShopBuyType.MoneyBuyLimitedTimePackage:
                    // The reward popup comes first, then three store analytics events, then the
                    // bought offer is removed and the row rebuilt.
                    PurchaseLTBGetReward();
                    Flurry.FlurryLog_StoreAB(Flurry.StoreType_Offer_Buy, ShopBuyType.MoneyBuyLimitedTimePackage,
                        OnlineData.ccBuyShopResponse.ShopBuyId, string.Empty);
                    Flurry.FlurryLog_Store(Flurry.StoreType_Offer_Buy, ShopBuyType.MoneyBuyLimitedTimePackage, 
                        OnlineData.ccBuyShopResponse.ShopBuyId, string.Empty);
                    Flurry.FlurryLog_Store(Flurry.StoreType_Offer_Buy_BySale, ShopBuyType.MoneyBuyLimitedTimePackage,
                        OnlineData.ccBuyShopResponse.ShopBuyId, string.Empty);
                    // ShopBuyId is the package id, and it is matched against the keys of
                    // allLimitedItem.
                    PurchaseFinished(OnlineData.ccBuyShopResponse.ShopBuyId,
                        OnlineData.ccBuyShopResponse.ChestReward);
                    break;
                default:
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show,
                        new UITipParam(TipTitleType.Tips,
                            TipButtonType.Ok,
                            CommonHints.PuchaseSuccess,
                            string.Empty));
                    break;
            }
        }
        else
        {
            // On failure the server's reason code is turned into tip text through LTBBuyHints, and
            // the offers are left unchanged.
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show,
                new UITipParam(TipTitleType.Tips,
                    TipButtonType.Cancel,
                    LTBBuyHints.GetTips(OnlineData.ccBuyShopResponse.Reason),
                    string.Empty));
        }

        return true;
    }


    /// <summary>
    /// Handles a limited-time buy reply while the screen is showing. Every reply it receives while
    /// showing counts as handled and returns true.
    /// </summary>
    public bool LimitedTimeBuyResponse()
    {
        if (!IsShowing()) return false;
        // Replies of any other handle type only refresh the item row.
        if (OnlineData.ccLimitedTimeBuyResponse.HandleType !=
            (int) com.simple.proto.ShopBuyType.BuyItem)
        {
            UpdateState();
            return true;
        }
        // The resend entry is dropped only for purchase replies, not for the refresh case above.
        SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.LIMITED_TIME_BUY_RESPONSE);
        if (OnlineData.ccLimitedTimeBuyResponse.IsSuccess)
        {
            // The reward is shown before PurchaseFinished rebuilds or closes the screen.
            PurchaseLTBGoldGetReward();
            Flurry.FlurryLog_StoreAB(Flurry.StoreType_Offer_Buy, ShopBuyType.MoneyBuyLimitedTimePackage,
                OnlineData.ccLimitedTimeBuyResponse.PackageId, string.Empty);
            Flurry.FlurryLog_Store(Flurry.StoreType_Offer_Buy, ShopBuyType.MoneyBuyLimitedTimePackage, 
                OnlineData.ccLimitedTimeBuyResponse.PackageId, string.Empty);
            Flurry.FlurryLog_Store(Flurry.StoreType_Offer_Buy_BySale, ShopBuyType.MoneyBuyLimitedTimePackage,
                OnlineData.ccLimitedTimeBuyResponse.PackageId, string.Empty);
            // PackageId picks the entry to remove from the row.
            PurchaseFinished(OnlineData.ccLimitedTimeBuyResponse.PackageId,
                OnlineData.ccLimitedTimeBuyResponse.ChestReward);
        }
        else
        {
            // Failure text here comes from ShopBuyHints, not LTBBuyHints.
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show,
                new UITipParam(TipTitleType.Tips,
                    TipButtonType.Cancel,
                    ShopBuyHints.GetTips(OnlineData.ccLimitedTimeBuyResponse.Reason),
                    string.Empty));
        }
        return true;
    }

    /// <summary>
    /// Removes the bought offer from the list view and from allLimitedItem, then rebuilds. An
    /// unknown id skips the removal but still rebuilds. If the bought offer was the last one,
    /// UpdateState closes the screen.
    /// </summary>
    private void PurchaseFinished(int PackageId, CCChestReward ChestRewardAll)
    {
        if (allLimitedItem.ContainsKey(PackageId))
        {
            uiSaleList.RemoveBuyItem(PackageId);
            allLimitedItem.Remove(PackageId);
        }
        UpdateState();
    }

    /// <summary>
    /// Refreshes the currency display, then shows the reward from the shop reply. A package with a
    /// chest opens that chest with its icon, a card package gets a card reveal, and any other
    /// package opens a chest with the default icon. Nothing is shown when the reply or its reward
    /// is null.
    /// </summary>
    private void PurchaseLTBGetReward()
    {
        UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo();
        if (null != OnlineData.ccBuyShopResponse
            && null != OnlineData.ccBuyShopResponse.ChestReward)
        {
            CCChestReward chestReward = OnlineData.ccBuyShopResponse.ChestReward;
            int buyShopID = OnlineData.ccBuyShopResponse.ShopBuyId;
            LimitedTimeBuyOriData buyShopOriData = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(buyShopID);
            // The chest check comes first, so a package that contains both a chest and a card is
            // shown as a chest.
            if (buyShopOriData.ContainChest())
            {
                int chestIconId = buyShopOriData.GetChestId();
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,
                    new UIChestOpenParam(ChestOpenShowType.OpenChest,
                        ChestOpenType.shop_buy,
                        chestReward,
                        4,
                        chestIconId));
            }
            else if (buyShopOriData.ContainCard())
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,
                    new UIChestOpenParam(ChestOpenShowType.GetCard,
                        ChestOpenType.shop_buy,
                        chestReward,
                        4));
            }
            else
            {
                // 这里是LTB上没有宝箱的类型
                int chestIconId = GameParam.DEFAULT_LIMITBUY_CHEST_ICON;
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,
                    new UIChestOpenParam(ChestOpenShowType.OpenChest,
                        ChestOpenType.shop_buy,
                        chestReward,
                        4, chestIconId));
            }

            // Closes any chest info window once the reward popup has been requested.
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Hide);
        }
    }

    /// <summary>
    /// Same reward flow as PurchaseLTBGetReward, but it reads the limited-time buy reply and uses
    /// its PackageId for the static data lookup.
    /// </summary>
    private void PurchaseLTBGoldGetReward()
    {
        UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo();
        if (null != OnlineData.ccLimitedTimeBuyResponse
            && null != OnlineData.ccLimitedTimeBuyResponse.ChestReward)
        {
            CCChestReward chestReward = OnlineData.ccLimitedTimeBuyResponse.ChestReward;
            int buyShopID = OnlineData.ccLimitedTimeBuyResponse.PackageId;
            LimitedTimeBuyOriData buyShopOriData = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(buyShopID);
            // The same order applies here: chest, then card, then the default chest icon.
            if (buyShopOriData.ContainChest())
            {
                int chestIconId = buyShopOriData.GetChestId();
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,
                    new UIChestOpenParam(ChestOpenShowType.OpenChest,
                        ChestOpenType.shop_buy,
                        chestReward,
                        4,
                        chestIconId));
            }
            else if (buyShopOriData.ContainCard())
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,
                    new UIChestOpenParam(ChestOpenShowType.GetCard,
                        ChestOpenType.shop_buy,
                        chestReward,
                        4));
            }
            else
            {
                // 这里是LTB上没有宝箱的类型
                int chestIconId = GameParam.DEFAULT_LIMITBUY_CHEST_ICON;
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,
                    new UIChestOpenParam(ChestOpenShowType.OpenChest,
                        ChestOpenType.shop_buy,
                        chestReward,
                        4,
                        chestIconId));
            }

            // Closes any chest info window, as in the shop reward path.
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Hide);
        }
    }
}
