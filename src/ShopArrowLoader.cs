/*
 * Loads shop arrow rows (id, type and three buy count/price pairs) into a static id list and an
 * id-keyed dictionary. LoadData reads the external config file or falls back to the bundled
 * resource, then parses the rows after the header. It adds the rows in file order, and the getters
 * expose the live collections.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class ShopArrowOriData
{
    public int id;
    public int type;
    public int buy_num_1;
    public int buy_price_1;
    public int buy_num_2;
    public int buy_price_2;
    public int buy_num_3;
    public int buy_price_3;
}

public class ShopArrowLoader
{
    private static List<int> listLevelID = new List<int>();
    private static Dictionary<int, ShopArrowOriData> oriDatas = new Dictionary<int, ShopArrowOriData>();
    public static void LoadData(bool IsFromResourceDir)
    {
        listLevelID.Clear();
        oriDatas.Clear();

        string[] Txts;
        if (IsFromResourceDir)
        {
            Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ShopArrowCfg);
        }
        else
        {
            string Path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.ShopArrowCfg;
            if (System.IO.File.Exists(Path))
            {
                Txts = TxtReadUtil.ReadExternalFileBySplitTxt(Path);
            }
            else
            {
                Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ShopArrowCfg);
            }
        }

        string[] strValues = Txts[0].Split(',');
        // The header's first field is the column count passed to ParseObjects.
        int colum = int.Parse(strValues[0]);

        ShopArrowOriData oriData = new ShopArrowOriData();
        object[] returnData = ParseData.ParseObjects(oriData.GetType(), Txts, 1, colum);

        for (int i = 0; i < returnData.Length; i++)
        {
            oriData = (ShopArrowOriData)returnData[i];
            // A repeated id throws ArgumentException and leaves the load incomplete.
            oriDatas.Add(oriData.id, oriData);
            listLevelID.Add(oriData.id);
        }
    }

    public static List<int> GetLevelKindIDs()
    {
        // Returns the shop arrow ids in file order.
        return listLevelID;
    }

    public static ShopArrowOriData GetShopArrowOriData(int ID)
    {
        // Throws KeyNotFoundException for an unknown id.
        return oriDatas[ID];
    }

    public static Dictionary<int, ShopArrowOriData> GetAllShopArrowOriData()
    {
        return oriDatas;
    }
}
