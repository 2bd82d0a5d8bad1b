/*
 * Loads gem shop rows (id, gem_num, dollar, name, free) into a static id list and an id-keyed
 * dictionary. LoadData reads the external config file when it exists, or the bundled resource
 * otherwise, and parses the rows after the header in file order. GetShopGemindex walks that order
 * to find the first row whose gem_num covers a requested amount.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class ShopGemOriData
{
    public int id;
    public int gem_num;
    public float dollar;
    public string name;
    public int free;
}

public class ShopGemLoader
{
    private static List<int> listLevelID = new List<int>();
    private static Dictionary<int, ShopGemOriData> oriDatas = new Dictionary<int, ShopGemOriData>();
    public static void LoadData(bool IsFromResourceDir)
    {
        listLevelID.Clear();
        oriDatas.Clear();

        string[] Txts;
        if (IsFromResourceDir)
        {
            Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ShopGemCfg);
        }
        else
        {
            string Path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.ShopGemCfg;
            if (System.IO.File.Exists(Path))
            {
                Txts = TxtReadUtil.ReadExternalFileBySplitTxt(Path);
            }
            else
            {
                Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ShopGemCfg);
            }
        }

        string[] strValues = Txts[0].Split(',');
        // The header's first field is the column count.
        int colum = int.Parse(strValues[0]);

        ShopGemOriData oriData = new ShopGemOriData();
        object[] returnData = ParseData.ParseObjects(oriData.GetType(), Txts, 1, colum);

        for (int i = 0; i < returnData.Length; i++)
        {
            oriData = (ShopGemOriData)returnData[i];
            // A repeated id throws ArgumentException.
            oriDatas.Add(oriData.id, oriData);
            listLevelID.Add(oriData.id);
        }
    }

    public static List<int> GetLevelKindIDs()
    {
        return listLevelID;
    }

    public static ShopGemOriData GetShopGemOriData(int ID)
    {
        return oriDatas[ID];
    }

    public static Dictionary<int, ShopGemOriData> GetAllShopGemOriData()
    {
        return oriDatas;
    }

    /// <summary>
    /// Returns the first id in file order whose gem_num is at least GemNum, or the last id if none
    /// is. For example, ids 1, 2, 3 with gem_num 100, 500, 1200 give id 2 for 300 and id 3 for
    /// 2000. The first match depends on rows being in ascending gem_num order, and an empty list
    /// makes the fallback index -1 throw.
    /// </summary>
    public static int GetShopGemindex(int GemNum)
    {
        for (int i = 0; i < listLevelID.Count; i++)
        {
            if (GemNum <= oriDatas[listLevelID[i]].gem_num)
            {
                return listLevelID[i];
            }
        }

        return listLevelID[listLevelID.Count-1];
    }
}
