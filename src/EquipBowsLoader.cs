/*
 * Defines the bow stat record and loads the bow table into an ID list, a list of distinct types in
 * first-seen order and an ID-keyed dictionary. Lookups go either by ID or by a type and level
 * pair. The type and level lookup scans entries in load order.
 */
using UnityEngine;
using System.Collections.Generic;

public class EquipBowsOriData : EquipOthersBase
{
    public int range;
    public int accuracy;
    public int arrow_speed;
}

public class EquipBowsLoader
{
    static List<int> listBowsID = new List<int>();
    static List<int> listBowsTypes = new List<int>();
    static Dictionary<int, EquipBowsOriData> oriDatas = new Dictionary<int, EquipBowsOriData>();

	public static void LoadData(bool IsFromResourceDir)
    {
        listBowsID.Clear();
        oriDatas.Clear();
        listBowsTypes.Clear();
        string[] lines;
        if (IsFromResourceDir)
            lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.EquipBowsCfg);
        else
        {
            string str = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.EquipBowsCfg;
            if (System.IO.File.Exists(str))
                lines = TxtReadUtil.ReadExternalFileBySplitTxt(str);
            else
                lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.EquipBowsCfg);
        }
        string[] strs = lines[0].Split(new char[] { ',' });
        int number = int.Parse(strs[0]);
        EquipBowsOriData data = new EquipBowsOriData();
        object[] oris = ParseData.ParseObjects(data.GetType(), lines, 1, number);
        for (int i = 0; i < oris.Length; i++)
        {
            data = (EquipBowsOriData)oris[i];
            oriDatas.Add(data.ID, data);
            listBowsID.Add(data.ID);
            
            if (!listBowsTypes.Contains(data.type))
                listBowsTypes.Add(data.type);

            // Rows with level zero or below are only logged, not rejected. They still take part in
            // every lookup.
            if(data.level <= 0)
                Debug.Log("data.level<=0");
        }
    }

    public static bool ContainKey(int ID)
    {
        return listBowsID.Contains(ID);
    }

    public static List<int> GetBowsKindIDs()
    {
        return listBowsID;
    }

    public static List<int> GetBowsTypes()
    {
        return listBowsTypes;
    }

    /// <summary>
    /// This uses the indexer directly, so a missing ID throws KeyNotFoundException instead of
    /// returning null.
    /// </summary>
    public static EquipBowsOriData GetEquipBowsOriData(int ID)
    {
       return oriDatas[ID];
    }

    public static Dictionary<int, EquipBowsOriData> GetAllEquipBowsOriData()
    {
        return oriDatas;
    }

    /// <summary>
    /// Scans listBowsID in file order and returns the first entry that matches both type and level,
    /// or null. If two rows share a type and level, the earlier one wins.
    /// </summary>
    public static EquipBowsOriData GetEquipBowsOriData(int EquipTypeId, int Level)
    {
        for (int i = 0; i < listBowsID.Count; i++)
        {
            if (oriDatas[listBowsID[i]].type == EquipTypeId && oriDatas[listBowsID[i]].level == Level)
            {
                return oriDatas[listBowsID[i]];
            }
        }
        return null;
    }
}
