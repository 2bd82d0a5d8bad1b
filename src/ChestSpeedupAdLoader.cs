/*
 * Loads the chest speed-up ad table into static memory keyed by chest_kind. Rows come from bundled
 * resources, or from the external config directory with a resource fallback when that file is
 * missing. LoadData has to run first. The kind list keeps file order while the dictionary serves
 * lookups, and both getters return the live collections.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

public class ChestSpeedupAdOriData
{
    public int chest_kind;			//普通宝箱ID
    public int speedup_time;          //可加速时间（分钟）
    public int consume_ad_value;      //每次消耗广告值
    public int total_ad_value;        //广告倒计时需要总广告值
    public int ad_value_time;         //广告值累计时间（广告倒计时剩余可播放时间）
}

public class ChestSpeedupAdLoader
{

    static List<int> SpeedupChestKind = new List<int>();
    static Dictionary<int, ChestSpeedupAdOriData> oriDatas = new Dictionary<int, ChestSpeedupAdOriData>();

    public static void LoadData(bool IsFromResourceDir)
    {
        // Clearing first lets LoadData be called again to replace the previous table rather than
        // append to it.
        SpeedupChestKind.Clear();
        oriDatas.Clear();
        string[] everyObject;
        if (IsFromResourceDir)
        {
            everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ChestSpeedupAdCfg);
        }
        else
        {
            string TabletypeInfoFile = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.ChestSpeedupAdCfg;

            if (File.Exists(TabletypeInfoFile))
            {
                everyObject = TxtReadUtil.ReadExternalFileBySplitTxt(TabletypeInfoFile);
            }
            else
            {
                everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ChestSpeedupAdCfg);
            }
        }
        string[] everyTag = everyObject[0].Split(',');
        int OriDataNum = int.Parse(everyTag[0]);
        ChestSpeedupAdOriData info = new ChestSpeedupAdOriData();
        object[] data = ParseData.ParseObjects(info.GetType(), everyObject, 1, OriDataNum);
        for (int idx = 0; idx < data.Length; idx++)
        {
            info = (ChestSpeedupAdOriData)data[idx];
            // A chest_kind seen twice makes Dictionary.Add throw partway through the load.
            oriDatas.Add(info.chest_kind, info);
            SpeedupChestKind.Add(info.chest_kind);
        }
    }
    public static List<int> GetChestSpeedupAdChestKind()
    {
        return SpeedupChestKind;
    }

    public static ChestSpeedupAdOriData GetChestSpeedupAdOriData(int ID)
    {
        // Unknown kinds log an error and yield null instead of throwing, so callers must check for
        // null.
        if (oriDatas == null || !oriDatas.ContainsKey(ID))
        {
            Debug.LogError("GetCardGroupOriData is Not hava ID:" + ID);
            return null;
        }
        return oriDatas[ID];
    }
    public static Dictionary<int, ChestSpeedupAdOriData> GetAllChestSpeedupAdOriData()
    {
        return oriDatas;
    }
}
