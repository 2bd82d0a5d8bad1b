/*
 * Loads the payment table into static lookups and maps store skus to shop purchase kinds and back.
 * LoadData must run before any getter, because it rebuilds the id list in file order, the id-keyed
 * map and the sku-keyed map. The getters hand out those same collections. In each row,
 * m_PurchaseItem holds the purchase kind code first and the shop item id second.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class PaymentOriData
{
    public int m_Id;
    public string m_Sku;
    public string m_UISku;
    public int m_AdFree;
    public int m_Used;
    public string m_UseDes;
    /// <summary>
    /// Filled from an underscore-separated cell, so "2_15_1" gives kind 2 and shop id 15.
    /// </summary>
    public List<int> m_PurchaseItem = new List<int>();
}
public class PaymentLoader
{
    static List<int> listPaymentID = new List<int>();
    static Dictionary<int, PaymentOriData> oriDatas = new Dictionary<int, PaymentOriData>();
    static Dictionary<string, PaymentOriData> sku2OriDatas = new Dictionary<string, PaymentOriData>();

    public static void LoadData(bool IsFromResourceDir)
    {
        listPaymentID.Clear();
        oriDatas.Clear();
        sku2OriDatas.Clear();

        string[] lines;
        // When not told to read from resources, the external config file is used, falling back to
        // the bundled copy if that file is absent.
        if (IsFromResourceDir)
        {
            lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.PaymentCfg);
        }
        else
        {
            string file_less_path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.PaymentCfg;
            if (System.IO.File.Exists(file_less_path))
            {
                lines = TxtReadUtil.ReadExternalFileBySplitTxt(file_less_path);
            }
            else
            {
                lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.PaymentCfg);
            }
        }

        string[] lines1 = lines[0].Split(',');
        int rowNum = int.Parse(lines1[0]);
        PaymentOriData temp = new PaymentOriData();
        object[] objs = ParseData.ParseObjects(temp.GetType(), lines, 1, rowNum);
        for (int i = 0; i < objs.Length; i++)
        {
            temp = (PaymentOriData)objs[i];
            // A repeated id or sku makes Add throw, leaving the lookups holding only the rows
            // before it.
            oriDatas.Add(temp.m_Id, temp);
            sku2OriDatas.Add(temp.m_Sku, temp);
            listPaymentID.Add(temp.m_Id);
        }
    }

    public static List<int> GetPaymentKindIDs()
    {
        return listPaymentID;
    }

    public static PaymentOriData GetPaymentOriData(int ID)
    {
        // Throws KeyNotFoundException for an id not in the table.
        return oriDatas[ID];
    }

    public static Dictionary<int, PaymentOriData> GetAllPaymentOriData()
    {
        return oriDatas;
    }

    public static string getSkuArray()
    {
        string strSku = string.Empty;
        // Joins the skus of rows whose m_Used is 1; a '#' follows each such sku unless its row is
        // the last in the whole table.
        for (int i = 0; i < listPaymentID.Count; i++)
        {
            if (oriDatas[listPaymentID[i]].m_Used == 1)
            {
                strSku += oriDatas[listPaymentID[i]].m_Sku;
                if (i < listPaymentID.Count - 1)
                {
                    strSku += "#";
                }
            }
        }
        return strSku;
    }

    /// <summary>
    /// 取得商店购买 金砖、赌博 的商品类型
    /// </summary>
    public static void GetShopBuyTypeId(string productId, ref ShopBuyType shop_buy_type, ref int shop_buy_id)
    {
        // Both ref arguments keep their incoming values in three cases: an unknown sku, fewer than
        // three purchase items, or a kind code other than 0, 1 or 2.
        if (!sku2OriDatas.ContainsKey(productId))
        {
            Debug.LogError("sku2OriDatas not contains key :" + productId);
            return;
        }
        PaymentOriData oridata = sku2OriDatas[productId];
        if (oridata.m_PurchaseItem.Count < 3)
        {
            Debug.LogError("GetShopBuyTypeId oridata.m_PurchaseItem.Count<3 :" + productId);
            return;
        }

        switch (oridata.m_PurchaseItem[0])
        {
            case 0:
                shop_buy_type = ShopBuyType.MoneyBuyGem;
                shop_buy_id = oridata.m_PurchaseItem[1];
                break;
            case 1:
                shop_buy_type = ShopBuyType.MoneyBuyGamblingTimes;
                shop_buy_id = oridata.m_PurchaseItem[1];
                break;
            case 2:
                shop_buy_type = ShopBuyType.MoneyBuyLimitedTimePackage;
                shop_buy_id = oridata.m_PurchaseItem[1];
                break;
        }
    }

    public static string GetProductID(ShopBuyType shop_buy_type, int shop_buy_id)
    {
        // Enum values not listed fall through with kind code 0.
        int type = 0;
        switch (shop_buy_type)
        {
            case ShopBuyType.MoneyBuyGem:
                type = 0;
                break;
            case ShopBuyType.MoneyBuyGamblingTimes:
                type = 1;
                break;
            case ShopBuyType.MoneyBuyLimitedTimePackage:
                type = 2;
                break;
        }

        // Scans in file order and returns the first matching sku, skipping rows with fewer than
        // two purchase items; no match gives an empty string.
        for (int i = 0; i < listPaymentID.Count; i++)
        {
            if (oriDatas[listPaymentID[i]].m_PurchaseItem.Count < 2) continue;
            if (oriDatas[listPaymentID[i]].m_PurchaseItem[0] == type && oriDatas[listPaymentID[i]].m_PurchaseItem[1] == shop_buy_id)
            {
                return oriDatas[listPaymentID[i]].m_Sku;
            }
        }
        return string.Empty;
    }
}
