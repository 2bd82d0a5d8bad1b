/*
 * Holds the settings for one chest info panel: how the chest opens, its kind and id, and an
 * optional price, price type and index, all set through one constructor.
 */
using UnityEngine;

public class UIChestInfoParam {
    public ChestOpenType chestOpenType;
    public ChestKind chestKind;
    public float price;
    public int chestID;
    public PriceType priceType = PriceType.Null;

    public int chestIndex;

    /// <summary>
    /// Omitted arguments leave priceType at PriceType.Null, price at 0 and chestIndex at 1.
    /// </summary>
    public UIChestInfoParam(ChestOpenType _chestOpenType, ChestKind _chestKind, int _chestID, PriceType _priceType = PriceType.Null, float _price = 0, int _chestIndex = 1) {
        chestOpenType = _chestOpenType;
        chestKind = _chestKind;
        chestID = _chestID;
        price = _price;
        priceType = _priceType;
        chestIndex = _chestIndex;
    }
}
