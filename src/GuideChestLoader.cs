/*
 * Caches the guide chest table by chest_id and keeps the ids in table order. LoadData fills both
 * and must run before any getter; running it again replaces their contents.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Static cache of guide (tutorial) chest contents, keyed by chest_id.
/// </summary>
public class GuideChestLoader
{
    static List<int> listGuideChestID = new List<int>();
    static Dictionary<int, GuideChestOriData> oriDatas = new Dictionary<int, GuideChestOriData>();

    public static void LoadData(bool IsFromResourceDir)
    {
        listGuideChestID.Clear();
        oriDatas.Clear();
        string[] everyObject;
        // The resource copy is read directly when asked. Otherwise the downloaded config folder is
        // preferred, and the built-in copy is used when that file is absent.
        if (IsFromResourceDir)
        {
            everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.GuideChestCfg);
        }
        else
        {
            string TabletypeInfoFile = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.GuideChestCfg;

            if (File.Exists(TabletypeInfoFile))
            {
                everyObject = TxtReadUtil.ReadExternalFileBySplitTxt(TabletypeInfoFile);
            }
            else
            {
                everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.GuideChestCfg);
            }
        }
        string[] everyTag = everyObject[0].Split(',');
        int OriDataNum = int.Parse(everyTag[0]);
        GuideChestOriData info = new GuideChestOriData();
        object[] data = ParseData.ParseObjects(info.GetType(), everyObject, 1, OriDataNum);
        for (int idx = 0; idx < data.Length; idx++)
        {
            info = (GuideChestOriData)data[idx];
            // A repeated chest_id makes Dictionary.Add throw, which ends the load with the earlier
            // rows already cached.
            oriDatas.Add(info.chest_id, info);
            listGuideChestID.Add(info.chest_id);
        }
    }
    public static List<int> GetGuideChestKindIDs()
    {
        return listGuideChestID;
    }
    //读取对应配置数据
    public static GuideChestOriData GetGuideChestOriData(int ID)
    {
        if (oriDatas == null || !oriDatas.ContainsKey(ID))
        {
            Debug.LogError("GuideChestOriData Not Have ID:" + ID);
            return null;
        }
        return oriDatas[ID];
    }
    //获取全部表中的数据
    public static Dictionary<int, GuideChestOriData> GetAllGuideChestOriData()
    {
        return oriDatas;
    }
}
