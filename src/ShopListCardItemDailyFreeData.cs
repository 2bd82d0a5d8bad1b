/*
 * Holds what one daily-free shop slot needs for display: whether server data is present, the
 * unlock grade, the shop id, the computed card state and its loaded row.
 */
using UnityEngine;

public class ShopListCardItemDailyFreeData {
    public bool IsGetDataFromServe;
    public int Grade = 7;
    public int ShopID;
    public ShopCardType shopCardType = ShopCardType.Unlock;
    public ShopCardFreeOriData oridata;

    public ShopListCardItemDailyFreeData()
    { }

    public ShopListCardItemDailyFreeData(bool _isGetDataFromServe, int _grade, int _shopID, ShopCardType _shopCardType, ShopCardFreeOriData _oridata)
    {
        this.IsGetDataFromServe = _isGetDataFromServe;
        this.Grade = _grade;
        this.ShopID = _shopID;
        this.shopCardType = _shopCardType;
        this.oridata = _oridata;
    }
}
