/*
 * Loads gold shop rows (id, gold_num, gem, name, free) into a static id list and an id-keyed
 * dictionary. LoadData reads the external config file when it exists, or the bundled resource
 * otherwise, and parses the rows after the header in file order. GetShopGoldindex scans that order
 * to find the first row whose gold_num covers a requested amount.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class ShopGoldOriData
{
    public int id;
    public int gold_num;
    public int gem;
    public string name;
    public int free;
}

public class ShopGoldLoader
{
    private static List<int> listLevelID = new List<int>();
    private static Dictionary<int, ShopGoldOriData> oriDatas = new Dictionary<int, ShopGoldOriData>();
    public static void LoadData(bool IsFromResourceDir)
    {
        listLevelID.Clear();
        oriDatas.Clear();

        string[] Txts;
        if (IsFromResourceDir)
        {
            Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ShopGoldCfg);
        }
        else
        {
            string Path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.ShopGoldCfg;
            if (System.IO.File.Exists(Path))
            {
                Txts = TxtReadUtil.ReadExternalFileBySplitTxt(Path);
            }
            else
            {
                Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ShopGoldCfg);
            }
        }

        string[] strValues = Txts[0].Split(',');
        // The header's first field is the column count passed to ParseObjects.
        int colum = int.Parse(strValues[0]);

        ShopGoldOriData oriData = new ShopGoldOriData();
        object[] returnData = ParseData.ParseObjects(oriData.GetType(), Txts, 1, colum);

        for (int i = 0; i < returnData.Length; i++)
        {
            oriData = (ShopGoldOriData)returnData[i];
            // A repeated id throws ArgumentException.
            oriDatas.Add(oriData.id, oriData);
            listLevelID.Add(oriData.id);
        }
    }

    public static List<int> GetLevelKindIDs()
    {
        return listLevelID;
    }

    public static ShopGoldOriData GetShopGoldOriData(int ID)
    {
        return oriDatas[ID];
    }

    public static Dictionary<int, ShopGoldOriData> GetAllShopGoldOriData()
    {
        return oriDatas;
    }

    /// <summary>
    /// The GemNum argument is compared with gold_num. The method returns the first id in file order
    /// whose gold_num is at least GemNum, or the last id otherwise. For example, gold_num 1000 and
    /// 5000 with ids 1 and 2 give id 2 for 3000 and id 2 for 9000. An empty list throws at index
    /// -1.
    /// </summary>
    public static int GetShopGoldindex(int GemNum)
    {
        for (int i = 0; i < listLevelID.Count; i++)
        {
            if (GemNum <= oriDatas[listLevelID[i]].gold_num)
            {
                return listLevelID[i];
            }
        }

        return listLevelID[listLevelID.Count - 1];
    }
}
