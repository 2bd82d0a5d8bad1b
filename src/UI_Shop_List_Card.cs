/*
 * Fills the shop's card block from the player's shop data and places its items in a three-column
 * grid. UpdateState refreshes the three equipment cards and classifies each daily-free slot
 * through getCardType. It builds an ordered list of their transforms, with available daily-free
 * slots moved ahead, and hands that list to SetLocalPosition. Without server data, the equipment
 * cards get zero ids and counts and the daily-free slots only get positions. Show stores the
 * parent list before the first refresh.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class UI_Shop_List_Card : MonoBehaviour {
    public UIWidget widgetAll;
    public UI_Shop_List_Card_Item[] uiCardList;
    public UI_Shop_List_Card_Item_DailyFree[] uiDailyFreeList;
    private UI_Shop_List uiShopList;
    private bool isGetDataFromServer;
    /// <summary>
    /// These are the column spacing, the top-row y and the row spacing that SetLocalPosition uses
    /// to place grid items.
    /// </summary>
    private float Distancex = 228;
    private float startY = 180;
    private float DistanceY = 410;
    
    public void Show(bool _isGetDataFromServer, UI_Shop_List _uiShopList)
    {
        uiShopList = _uiShopList;
        isGetDataFromServer = _isGetDataFromServer;
        NGUITools.SetActive(gameObject, true);
        UpdateState(_isGetDataFromServer);
    }

    /// <summary>
    /// The height comes from widgetAll, not from the grid laid out by SetLocalPosition.
    /// </summary>
    public int GetHeight() {
        return widgetAll.height;
    }

    public void UpdateState(bool _isGetDataFromServer)
    {
        isGetDataFromServer = _isGetDataFromServer;
        PlayerData playerData = PlayerDataLoader.GetPlayerData();

        // The list starts with the three equipment cards in order. The daily-free slots are then
        // appended or inserted, and the final order decides each item's grid cell.
        List<Transform> firstBuys = new List<Transform>();
        firstBuys.Add(uiCardList[0].transform);
        firstBuys.Add(uiCardList[1].transform);
        firstBuys.Add(uiCardList[2].transform);
        
        if (isGetDataFromServer) {
            ShopData shopData = playerData.shop_data;
            // Each equipment card gets its card type id and its buy count; the count drives the
            // card's price and sold-out state.
            uiCardList[0].UpdateState(isGetDataFromServer, shopData.blue_card_type_id, shopData.blue_card_buyed_times);
            uiCardList[1].UpdateState(isGetDataFromServer, shopData.purple_card_type_id, shopData.purple_card_buyed_times);
            uiCardList[2].UpdateState(isGetDataFromServer, shopData.orange_card_type_id, shopData.orange_card_buyed_times);
        }
        else {
            uiCardList[0].UpdateState(isGetDataFromServer, 0, 0);
            uiCardList[1].UpdateState(isGetDataFromServer, 0, 0);
            uiCardList[2].UpdateState(isGetDataFromServer, 0, 0);
        }

        if (isGetDataFromServer) {
            ShopData shopData = playerData.shop_data;

            #region DailyFree1
            ShopCardFreeOriData oriData1 = ShopCardFreeLoader.GetShopCardFreeOriData(shopData.id_1_free_id);
            ShopCardType shopCardType1;
            // The refresh flag is true once more than 24 * 60 * 60 * 1000 = 86,400,000 ms of
            // server time have passed since the slot's start time. This slot measures from
            // id_1_get_start_time_mil, while the other two slots use their buy start times.
            shopCardType1 = getCardType(GameParam.SHOP_1_ULOCK_GRADE, shopData.id_1_unlocked, oriData1, TimeManager.GetServeTimeMil() - shopData.id_1_get_start_time_mil > 24 * 60 * 60 * 1000);
            // Locked or coming slots are appended at the end, and the other states are inserted at
            // a fixed index. Example: if all three slots are Buy, Free or Saleout, the order
            // becomes daily-free 0, 1, 2 and then cards 0, 1, 2, which fills the top row with
            // daily-free slots.
            switch (shopCardType1) {
                case ShopCardType.Comming:
                case ShopCardType.Unlock:
                    firstBuys.Add(uiDailyFreeList[0].transform);
                    break;
                case ShopCardType.Buy:
                case ShopCardType.Free:
                case ShopCardType.Saleout:
                    firstBuys.Insert(0, uiDailyFreeList[0].transform);
                    break;
            }
            uiDailyFreeList[0].Show(uiShopList.uiShop, new ShopListCardItemDailyFreeData(isGetDataFromServer, GameParam.SHOP_1_ULOCK_GRADE, shopData.id_1_free_id, shopCardType1, oriData1));
            #endregion

            #region DailyFree2
            ShopCardFreeOriData oriData2 = ShopCardFreeLoader.GetShopCardFreeOriData(shopData.id_2_reward_id);
            ShopCardType shopCardType2;
            shopCardType2 = getCardType(GameParam.SHOP_2_ULOCK_GRADE, shopData.id_2_unlocked, oriData2, TimeManager.GetServeTimeMil() - shopData.id_2_buy_start_time_mil > 24 * 60 * 60 * 1000);
            switch (shopCardType2) {
                case ShopCardType.Comming:
                case ShopCardType.Unlock:
                    firstBuys.Add(uiDailyFreeList[1].transform);
                    break;
                case ShopCardType.Buy:
                case ShopCardType.Free:
                case ShopCardType.Saleout:
                    firstBuys.Insert(1, uiDailyFreeList[1].transform);
                    break;
            }
            uiDailyFreeList[1].Show(uiShopList.uiShop, new ShopListCardItemDailyFreeData(isGetDataFromServer, GameParam.SHOP_2_ULOCK_GRADE, shopData.id_2_reward_id, shopCardType2, oriData2));
            #endregion

            #region DailyFree6
            ShopCardFreeOriData oriData6 = ShopCardFreeLoader.GetShopCardFreeOriData(shopData.id_6_reward_id);
            ShopCardType shopCardType6;
            shopCardType6 = getCardType(GameParam.SHOP_6_ULOCK_GRADE, shopData.id_6_unlocked, oriData6, TimeManager.GetServeTimeMil() - shopData.id_6_buy_start_time_mil > 24 * 60 * 60 * 1000);
            switch (shopCardType6) {
                case ShopCardType.Comming:
                case ShopCardType.Unlock:
                    firstBuys.Add(uiDailyFreeList[2].transform);
                    break;
                case ShopCardType.Buy:
                case ShopCardType.Free:
                case ShopCardType.Saleout:
                    firstBuys.Insert(2, uiDailyFreeList[2].transform);
                    break;
            }
            uiDailyFreeList[2].Show(uiShopList.uiShop, new ShopListCardItemDailyFreeData(isGetDataFromServer, GameParam.SHOP_6_ULOCK_GRADE, shopData.id_6_reward_id, shopCardType6, oriData6));
            #endregion
        }
        else {
            // Offline, the order is daily-free 0, card 0, card 1, card 2, daily-free 1, daily-free
            // 2.
            firstBuys.Insert(0, uiDailyFreeList[0].transform);
            firstBuys.Add(uiDailyFreeList[1].transform);
            firstBuys.Add(uiDailyFreeList[2].transform);
        }

        SetLocalPosition(firstBuys);
    }

    /// <summary>
    /// The checks run in this order. A negative grade gives Comming, and a locked slot or a null
    /// row gives Unlock. A Free row gives Free after a refresh and Saleout before one, and a Gold
    /// or Gem row gives Buy or Saleout the same way. Any other price type falls back to Unlock.
    /// </summary>
    public ShopCardType getCardType(int Garde, bool isUnlock, ShopCardFreeOriData OriData, bool isRefresh) {
        if (Garde < 0) {
            return ShopCardType.Comming;
        }
        if (isUnlock == false) {
            return ShopCardType.Unlock;
        }
        if (OriData == null) {
            return ShopCardType.Unlock;
        }
        switch ((PriceType)OriData.price_type) {
            case PriceType.Free:
                if (isRefresh == true)
                {
                    return ShopCardType.Free;
                }
                return ShopCardType.Saleout;
            case PriceType.Gold:
            case PriceType.Gem:
                if (isRefresh == true)
                {
                    return ShopCardType.Buy;
                }
                return ShopCardType.Saleout;
        }
        return ShopCardType.Unlock;
    }

    public void SetLocalPosition(List<Transform> Items) {
        if (Items == null || Items.Count < 1) {
            return;
        }
        for (int i = 0; i < Items.Count; i++) {
            // x is Distancex times (i mod 3 minus 1), and y drops by DistanceY for each row of
            // three. Example: i = 4 gives x = 0 and y = 180 - 410 = -230, the middle of the second
            // row.
            Items[i].localPosition = new Vector3(Distancex * (i - (3*(i / 3) + 1)), startY - DistanceY * (i / 3), 0);
        }
    }

    /// <summary>
    /// Moves the whole block vertically, keeping its x and forcing z to 0.
    /// </summary>
    public void SetLocalPosition(float yPosition) {
        Vector3 position = transform.localPosition;
        position.y = yPosition;
        position.z = 0;
        transform.localPosition = position;
    }
}
