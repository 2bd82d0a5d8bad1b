/*
 * Loads the arrow configuration table into static lookups. LoadData reads the text lines and
 * parses the rows after the header into EquipArrowsOriData objects. It then fills an ID list, a
 * list of distinct types and an ID-keyed dictionary, which the getters hand out as live
 * references. LoadData must run before any getter, and each call rebuilds all three collections
 * from empty.
 */
using UnityEngine;
using System.Collections.Generic;

public class EquipArrowsLoader
{
    static List<int> listArrowsID = new List<int>();
    static List<int> listArrowsTypes = new List<int>();
    static Dictionary<int, EquipArrowsOriData> oriDatas = new Dictionary<int, EquipArrowsOriData>();

	public static void LoadData(bool IsFromResourceDir)
    {
        listArrowsID.Clear();
        oriDatas.Clear();
        listArrowsTypes.Clear();
        string[] lines;
        if (IsFromResourceDir)
            lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.EquipArrowsCfg);
        else
        {
            string str = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.EquipArrowsCfg;
            if (System.IO.File.Exists(str))
                lines = TxtReadUtil.ReadExternalFileBySplitTxt(str);
            else
                lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.EquipArrowsCfg);
        }
        string[] strs = lines[0].Split(new char[] { ',' });
        int number = int.Parse(strs[0]);
        EquipArrowsOriData data = new EquipArrowsOriData();
        object[] oris = ParseData.ParseObjects(data.GetType(), lines, 1, number);
        for (int i = 0; i < oris.Length; i++)
        {
            data = (EquipArrowsOriData)oris[i];
            // Any nonzero can_buy_int becomes true, so 2 gives true and 0 gives false.
            data.can_buy = data.can_buy_int == 0 ? false : true;
            // A repeated ID makes Dictionary.Add throw and stops the load partway through.
            oriDatas.Add(data.ID, data);
            // Types are kept in first-seen order without repeats. For example, rows of type 3, 1,
            // 3 give [3, 1].
            if (!listArrowsTypes.Contains(data.type))
                listArrowsTypes.Add(data.type);
            listArrowsID.Add(data.ID);
        }
    }

    public static List<int> GetArrowsKindIDs()
    {
        return listArrowsID;
    }

    public static EquipArrowsOriData GetEquipArrowsOriData(int ID)
    {
        if (!oriDatas.ContainsKey(ID))
            return null;
        return oriDatas[ID];
    }

    public static List<int> GetArrowsTypes()
    {
        return listArrowsTypes;
    }

    public static Dictionary<int, EquipArrowsOriData> GetAllEquipArrowsOriData()
    {
        return oriDatas;
    }
}
