/*
 * Loads free shop card rows (ID, group, grade, reward, price and weight fields) into a static ID
 * list and an ID-keyed dictionary. LoadData clears both and reads the external config file when it
 * exists, or the bundled resource otherwise. It parses the rows after the header and adds them in
 * file order. Lookup by ID returns null for unknown keys.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ShopCardFreeOriData
{
    public int ID;
    public int group;
    public int grade;
    public int reward_type;
    public int reward_number;
    public int reward_count;
    public int price_type;
    public int price;
    public int weight;

}

public class ShopCardFreeLoader : MonoBehaviour
{
    private static List<int> listShopCardFree = new List<int>();
    private static Dictionary<int, ShopCardFreeOriData> oriDatas = new Dictionary<int, ShopCardFreeOriData>();
    public static void LoadData(bool IsFromResourceDir)
    {
        listShopCardFree.Clear();
        oriDatas.Clear();

        string[] Txts;
        if (IsFromResourceDir)
        {
            Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ShopCardFreeCfg);
        }
        else
        {
            string Path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.ShopCardFreeCfg;
            if (System.IO.File.Exists(Path))
            {
                Txts = TxtReadUtil.ReadExternalFileBySplitTxt(Path);
            }
            else
            {
                Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ShopCardFreeCfg);
            }
        }

        string[] strValues = Txts[0].Split(',');
        // The header's first field is the column count for ParseObjects.
        int colum = int.Parse(strValues[0]);

        ShopCardFreeOriData oriData = new ShopCardFreeOriData();
        object[] returnData = ParseData.ParseObjects(oriData.GetType(), Txts, 1, colum);

        List<ShopCardFreeOriData> shopBuyCards = new List<ShopCardFreeOriData>();
        for (int i = 0; i < returnData.Length; i++)
        {
            oriData = (ShopCardFreeOriData)returnData[i];
            // Rows are keyed by the upper-case ID field, and a repeated ID throws
            // ArgumentException.
            oriDatas.Add(oriData.ID, oriData);
            listShopCardFree.Add(oriData.ID);
        }
    }

    public static List<int> GetAllShopCardFreeOriDataIds()
    {
        // The returned list keeps file order and is the shared instance, not a copy.
        return listShopCardFree;
    }

    public static ShopCardFreeOriData GetShopCardFreeOriData(int id)
    {
        // A missing ID returns null rather than throwing.
        if (!oriDatas.ContainsKey(id))
        {
            return null;
        }
        return oriDatas[id];
    }

    public static Dictionary<int, ShopCardFreeOriData> GetAllShopCardFreeOriData()
    {
        return oriDatas;
    }
}
