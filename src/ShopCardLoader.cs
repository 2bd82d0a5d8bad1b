/*
 * Loads shop card rows (id and blue, purple and orange prices) into a static id list and an
 * id-keyed dictionary. LoadData reads the external config file when it exists, or the bundled
 * resource otherwise, then parses the rows after the header in file order.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class ShopCardOriData
{
    public int id;
    public int blue_price;
    public int purple_price;
    public int orange_price;
}

public class ShopCardLoader
{
    private static List<int> listLevelID = new List<int>();
    private static Dictionary<int, ShopCardOriData> oriDatas = new Dictionary<int, ShopCardOriData>();
    public static void LoadData(bool IsFromResourceDir)
    {
        listLevelID.Clear();
        oriDatas.Clear();

        string[] Txts;
        if (IsFromResourceDir)
        {
            Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ShopCardCfg);
        }
        else
        {
            string Path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.ShopCardCfg;
            if (System.IO.File.Exists(Path))
            {
                Txts = TxtReadUtil.ReadExternalFileBySplitTxt(Path);
            }
            else
            {
                Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ShopCardCfg);
            }
        }

        string[] strValues = Txts[0].Split(',');
        // The header's first field is the column count passed to ParseObjects.
        int colum = int.Parse(strValues[0]);

        ShopCardOriData oriData = new ShopCardOriData();
        object[] returnData = ParseData.ParseObjects(oriData.GetType(), Txts, 1, colum);

        for (int i = 0; i < returnData.Length; i++)
        {
            oriData = (ShopCardOriData)returnData[i];
            // A repeated id throws ArgumentException from Dictionary.Add.
            oriDatas.Add(oriData.id, oriData);
            listLevelID.Add(oriData.id);
        }
    }

    public static List<int> GetLevelKindIDs()
    {
        return listLevelID;
    }

    public static ShopCardOriData GetShopCardOriData(int ID)
    {
        // Throws KeyNotFoundException for an id that was not loaded.
        return oriDatas[ID];
    }

    public static Dictionary<int, ShopCardOriData> GetAllShopCardOriData()
    {
        return oriDatas;
    }
}
