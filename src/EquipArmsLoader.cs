/*
 * Loads the arms stats table into static memory keyed by the ID field inherited from
 * EquipOthersBase. It also collects the distinct type values in first-seen order. Rows come from
 * bundled resources, or from the external config directory when that copy exists, and the getters
 * return the live collections.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

public class EquipArmsOriData : EquipOthersBase
{
    public int win_add_percent; //胜者百分比:提高获胜箭靶中的几率
    public int lose_add_percent; //败者百分比:提高获胜箭靶中的几率
    public int aiming_speed_percent; //瞄准速度百分比 
}

public class EquipArmsLoader
{

    static List<int> listArmsID = new List<int>();
    static List<int> listArmsTypes = new List<int>();
    static Dictionary<int, EquipArmsOriData> oriDatas = new Dictionary<int, EquipArmsOriData>();

    public static void LoadData(bool IsFromResourceDir)
    {
        listArmsID.Clear();
        oriDatas.Clear();
        listArmsTypes.Clear();
        string[] everyObject;
        if (IsFromResourceDir)
        {
            everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.EquipArmsCfg);
        }
        else
        {
            string TabletypeInfoFile = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.EquipArmsCfg;

            if (File.Exists(TabletypeInfoFile))
            {
                everyObject = TxtReadUtil.ReadExternalFileBySplitTxt(TabletypeInfoFile);
            }
            else
            {
                everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.EquipArmsCfg);
            }
        }
        string[] everyTag = everyObject[0].Split(',');
        // The header's first comma field gives the row count.
        int OriDataNum = int.Parse(everyTag[0]);
        EquipArmsOriData info = new EquipArmsOriData();
        object[] data = ParseData.ParseObjects(info.GetType(), everyObject, 1, OriDataNum);
        for (int idx = 0; idx < data.Length; idx++)
        {
            info = (EquipArmsOriData)data[idx];
            // A repeated ID makes Dictionary.Add throw and stops the load partway.
            oriDatas.Add(info.ID, info);
            listArmsID.Add(info.ID);
            // Contains keeps the types distinct: types 2, 1, 2, 3 in file order give 2, 1, 3.
            if (!listArmsTypes.Contains(info.type))
            {
                listArmsTypes.Add(info.type);
            }
            // A row with level 0 or below is only logged; it stays in the tables.
            if (info.level <= 0)
            {
                Debug.Log("data.level<=0");
            }
        }
    }
    public static List<int> GetArmsKindIDs()
    {
        return listArmsID;
    }
    public static List<int> GetArmsTypes()
    {
        return listArmsTypes;
    }
    public static EquipArmsOriData GetEquipArmsOriData(int ID)
    {
        // Throws KeyNotFoundException for an unknown ID.
        return oriDatas[ID];
    }
    public static Dictionary<int, EquipArmsOriData> GetAllEquipArmsOriData()
    {
        return oriDatas;
    }
}
