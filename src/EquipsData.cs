/*
 * Summarises loaded equipment into one record per type value and offers lookups across categories.
 * EquipLoader.LoadData runs every category loader, then builds the summaries from the bow, arm,
 * sight, stabilizer and arrow dictionaries, so the summaries are valid only after those loaders
 * have filled them. Each EquipStatistics records the smallest ID seen for a type and how many
 * entries share that type, and the max and next IDs are derived from these. The same file also
 * holds the ring, sight, stabilizer and guide-chest records and the sight and stabilizer loaders,
 * which follow the bow loader's header-plus-rows pattern.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One record per type value. start_id is the lowest ID of that type, sum_level is the number of
/// entries with it, and equipType is the category that first produced the type.
/// </summary>
public class EquipStatistics
{
    public int type;
    public int start_id;
    public int sum_level;
    public EquipType equipType;

    public EquipStatistics() { }

    public EquipStatistics(int _type, int _start_id, int _sum_level, EquipType _equipType)
    {
        type = _type;
        start_id = _start_id;
        sum_level = _sum_level;
        equipType = _equipType;
    }
    /// <summary>
    /// Copies all four value fields, so changing the copy leaves the stored summary untouched.
    /// </summary>
    public EquipStatistics(EquipStatistics equipStatistics)
    {
        type = equipStatistics.type;
        start_id = equipStatistics.start_id;
        sum_level = equipStatistics.sum_level;
        equipType = equipStatistics.equipType;
    }

    /// <summary>
    /// The result is the type's last ID only when its IDs run without gaps from start_id. For
    /// example, start_id 101 with sum_level 5 gives 105.
    /// </summary>
    public int GetMaxId()
    {
        return start_id + sum_level - 1;
    }

    /// <summary>
    /// curLevel is compared against IDs. With maxId 105, 103 gives 104 and 105 stays 105. Any
    /// curLevel above maxId also yields maxId, because Mathf.Clamp tests the lower bound first and
    /// then the upper one.
    /// </summary>
    public int GetNextId(int curLevel)
    {
        int maxId = GetMaxId();
        return Mathf.Clamp(curLevel + 1, curLevel, maxId);
    }
}



public class EquipLoader
{
    static Dictionary<int, EquipStatistics> equipStatisticsData = new Dictionary<int, EquipStatistics>();

    /// <summary>
    /// The statistics pass reads the bow, arm, sight, stabilizer and arrow dictionaries, so it must
    /// stay after all of their loaders. An exception in any loader stops the rest of the chain.
    /// </summary>
    public static void LoadData(bool IsFromResourceDir)
    {
        Debug.Log("EquipArrowsLoader!");
        EquipArrowsLoader.LoadData(IsFromResourceDir);
        Debug.Log("EquipArrowSourcesLoader");
        EquipArrowSourcesLoader.LoadData(IsFromResourceDir);
        Debug.Log("EquipBowsLoader!");
        EquipBowsLoader.LoadData(IsFromResourceDir);
        Debug.Log("EquipBowSoucesLoader!");
        EquipBowSourcesLoader.LoadData(IsFromResourceDir);
        Debug.Log("EquipArmsLoader!");
        EquipArmsLoader.LoadData(IsFromResourceDir);
        Debug.Log("EquipArmSourcesLoader!");
        EquipArmSourcesLoader.LoadData(IsFromResourceDir);
        Debug.Log("EquipRingSourcesLoader!");
        EquipRingSourcesLoader.LoadData(IsFromResourceDir);
        Debug.Log("EquipSightsLoader!");
        EquipSightsLoader.LoadData(IsFromResourceDir);
        Debug.Log("EquipSightSourcesLoader!");
        EquipSightSourcesLoader.LoadData(IsFromResourceDir);
        Debug.Log("EquipStabilizersLoader!");
        EquipStabilizersLoader.LoadData(IsFromResourceDir);

        EquipStatistics();
    }


    static void EquipStatistics()
    {
        // Rebuilt from empty on each load. All categories share one key space, so a type value
        // already added by an earlier category is counted into that entry and keeps the earlier
        // equipType.
        equipStatisticsData.Clear();

        Dictionary<int, EquipBowsOriData> bows = EquipBowsLoader.GetAllEquipBowsOriData();
        foreach (KeyValuePair<int, EquipBowsOriData> key in bows)
        {
            if (!equipStatisticsData.ContainsKey(key.Value.type))
            {
                // A new type starts with this entry's dictionary key as start_id and a count of 1.
                // Later entries compare their own ID field against it.
                equipStatisticsData.Add(key.Value.type, new EquipStatistics(key.Value.type, key.Key, 1, EquipType.bow));
            }
            else
            {
                EquipStatistics equipStatistics = equipStatisticsData[key.Value.type];
                // Trace for one type whose bow IDs arrive as 103, 101, 102. The first gives start
                // 103, count 1. Then 101 gives start 101, count 2, and 102 gives count 3, so
                // GetMaxId returns 103.
                equipStatistics.sum_level++;
                if (equipStatistics.start_id > key.Value.ID)
                {
                    equipStatistics.start_id = key.Value.ID;
                }
            }
        }

        Dictionary<int, EquipArmsOriData> Arms = EquipArmsLoader.GetAllEquipArmsOriData();
        foreach (KeyValuePair<int, EquipArmsOriData> key in Arms)
        {
            if (!equipStatisticsData.ContainsKey(key.Value.type))
            {
                equipStatisticsData.Add(key.Value.type, new EquipStatistics(key.Value.type, key.Key, 1, EquipType.arm));
            }
            else
            {
                EquipStatistics equipStatistics = equipStatisticsData[key.Value.type];
                equipStatistics.sum_level++;
                if (equipStatistics.start_id > key.Value.ID)
                {
                    equipStatistics.start_id = key.Value.ID;
                }
            }
        }

        Dictionary<int, EquipSightsOriData> Sights = EquipSightsLoader.GetAllEquipSightsOriData();
        foreach (KeyValuePair<int, EquipSightsOriData> key in Sights)
        {
            if (!equipStatisticsData.ContainsKey(key.Value.type))
            {
                equipStatisticsData.Add(key.Value.type, new EquipStatistics(key.Value.type, key.Key, 1, EquipType.sight));
            }
            else
            {
                EquipStatistics equipStatistics = equipStatisticsData[key.Value.type];
                equipStatistics.sum_level++;
                if (equipStatistics.start_id > key.Value.ID)
                {
                    equipStatistics.start_id = key.Value.ID;
                }
            }
        }

        Dictionary<int, EquipStabilizersOriData> Stabilizers = EquipStabilizersLoader.GetAllEquipStabilizersOriData();
        foreach (KeyValuePair<int, EquipStabilizersOriData> key in Stabilizers)
        {
            if (!equipStatisticsData.ContainsKey(key.Value.type))
            {
                equipStatisticsData.Add(key.Value.type, new EquipStatistics(key.Value.type, key.Key, 1, EquipType.stabilizer));
            }
            else
            {
                EquipStatistics equipStatistics = equipStatisticsData[key.Value.type];
                equipStatistics.sum_level++;
                if (equipStatistics.start_id > key.Value.ID)
                {
                    equipStatistics.start_id = key.Value.ID;
                }
            }
        }

        // Arrow entries are summarised with EquipType.arrow, while GetEquipOthersBase below has no
        // arrow case and returns null for it.
        Dictionary<int, EquipArrowsOriData> Arrows = EquipArrowsLoader.GetAllEquipArrowsOriData();
        foreach (KeyValuePair<int, EquipArrowsOriData> key in Arrows)
        {
            if (!equipStatisticsData.ContainsKey(key.Value.type))
            {
                equipStatisticsData.Add(key.Value.type, new EquipStatistics(key.Value.type, key.Key, 1, EquipType.arrow));
            }
            else
            {
                EquipStatistics equipStatistics = equipStatisticsData[key.Value.type];
                equipStatistics.sum_level++;
                if (equipStatistics.start_id > key.Value.ID)
                {
                    equipStatistics.start_id = key.Value.ID;
                }
            }
        }
    }


    /// <summary>
    /// Logs an error and returns null for any type not seen in the last statistics pass, including
    /// calls made before LoadData.
    /// </summary>
    public static EquipStatistics GetEquipStatistics(int type)
    {
        if (!equipStatisticsData.ContainsKey(type))
        {
            Debug.LogError("equipStatisticsData.ContainsKey(type):" + type);
            return null;
        }
        return equipStatisticsData[type];
    }


    /// <summary>
    /// Dispatches to the category loader's ID lookup, and any unlisted category value returns null.
    /// The bow, sight and stabilizer lookups throw for an ID they do not hold.
    /// </summary>
    public static EquipOthersBase GetEquipOthersBase(EquipType equipType, int id)
    {
        switch (equipType)
        {
            case EquipType.arm:
                return EquipArmsLoader.GetEquipArmsOriData(id);
            case EquipType.bow:
                return EquipBowsLoader.GetEquipBowsOriData(id);
            case EquipType.sight:
                return EquipSightsLoader.GetEquipSightsOriData(id);
            case EquipType.stabilizer:
                return EquipStabilizersLoader.GetEquipStabilizersOriData(id);
            default:
                return null;
        }
    }
}

/// <summary>
/// Row record for ring model sources. Its key field is lowercase id, unlike the ID of the other
/// records.
/// </summary>
public class EquipRingSourcesOriData
{
    public int id;
    public string model_name;
    public string mat_name;

    public float r_loc_pos_x;
    public float r_loc_pos_y;
    public float r_loc_pos_z;
}








/// <summary>
/// Sight stats layered on top of the shared EquipOthersBase fields.
/// </summary>
public class EquipSightsOriData : EquipOthersBase
{
    public int zoom_in;
    public int aiming_speed;
    public int stability_percent;
}

/// <summary>
/// Loads the sight table the same way as the bow loader: header count, parsed rows, an ID list,
/// distinct types in first-seen order and an ID-keyed dictionary.
/// </summary>
public class EquipSightsLoader
{
    static List<int> listSightsID = new List<int>();
    static List<int> listSightsTypes = new List<int>();
    static Dictionary<int, EquipSightsOriData> oriDatas = new Dictionary<int, EquipSightsOriData>();

	public static void LoadData(bool IsFromResourceDir)
    {
        listSightsID.Clear();
        oriDatas.Clear();
        listSightsTypes.Clear();
        string[] lines;
        if (IsFromResourceDir)
            lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.EquipSightsCfg);
        else
        {
            string str = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.EquipSightsCfg;
            if (System.IO.File.Exists(str))
                lines = TxtReadUtil.ReadExternalFileBySplitTxt(str);
            else
                lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.EquipSightsCfg);
        }
        string[] strs = lines[0].Split(new char[] { ',' });
        int number = int.Parse(strs[0]);
        EquipSightsOriData data = new EquipSightsOriData();
        object[] oris = ParseData.ParseObjects(data.GetType(), lines, 1, number);
        for (int i = 0; i < oris.Length; i++)
        {
            data = (EquipSightsOriData)oris[i];
            oriDatas.Add(data.ID, data);
            listSightsID.Add(data.ID);
            if (!listSightsTypes.Contains(data.type))
                listSightsTypes.Add(data.type);

            // As with bows, rows with level zero or below are only logged and kept.
            if (data.level <= 0)
                Debug.Log("data.level<=0");
        }
    }

    public static List<int> GetSightsKindIDs()
    {
        return listSightsID;
    }

    public static List<int> GetSightsTypes()
    {
        return listSightsTypes;
    }

    /// <summary>
    /// Uses the indexer directly, so a missing ID throws rather than returning null.
    /// </summary>
    public static EquipSightsOriData GetEquipSightsOriData(int ID)
    {
        return oriDatas[ID];
    }

    public static Dictionary<int, EquipSightsOriData> GetAllEquipSightsOriData()
    {
        return oriDatas;
    }
}
public class EquipStabilizersOriData : EquipOthersBase
{
    public int stamina;
    public int stability;
    public int accuracy_percent;
}

/// <summary>
/// Stabilizer counterpart of the sight loader, with the same collections and header handling. A
/// repeated ID makes Dictionary.Add throw here too.
/// </summary>
public class EquipStabilizersLoader
{
    static List<int> listStabilizersID = new List<int>();
    static List<int> listStabilizersTypes = new List<int>();
    static Dictionary<int, EquipStabilizersOriData> oriDatas = new Dictionary<int, EquipStabilizersOriData>();

	public static void LoadData(bool IsFromResourceDir)
    {
        listStabilizersID.Clear();
        oriDatas.Clear();
        listStabilizersTypes.Clear();
        string[] lines;
        if (IsFromResourceDir)
            lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.EquipStabilizersCfg);
        else
        {
            string str = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.EquipStabilizersCfg;
            if (System.IO.File.Exists(str))
                lines = TxtReadUtil.ReadExternalFileBySplitTxt(str);
            else
                lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.EquipStabilizersCfg);
        }
        string[] strs = lines[0].Split(new char[] { ',' });
        int number = int.Parse(strs[0]);
        EquipStabilizersOriData data = new EquipStabilizersOriData();
        object[] oris = ParseData.ParseObjects(data.GetType(), lines, 1, number);
        for (int i = 0; i < oris.Length; i++)
        {
            data = (EquipStabilizersOriData)oris[i];
            oriDatas.Add(data.ID, data);
            listStabilizersID.Add(data.ID);
            if (!listStabilizersTypes.Contains(data.type))
                listStabilizersTypes.Add(data.type);

            // Rows with level zero or below are logged but still stored and returned by lookups.
            if (data.level <= 0)
                Debug.Log("data.level<=0");
        }
    }

    public static List<int> GetStabilizersKindIDs()
    {
        return listStabilizersID;
    }

    public static List<int> GetStabilizersTypes()
    {
        return listStabilizersTypes;
    }

    /// <summary>
    /// Throws KeyNotFoundException for an unknown ID, and GetEquipOthersBase passes that exception
    /// through.
    /// </summary>
    public static EquipStabilizersOriData GetEquipStabilizersOriData(int ID)
    {
        return oriDatas[ID];
    }

    public static Dictionary<int, EquipStabilizersOriData> GetAllEquipStabilizersOriData()
    {
        return oriDatas;
    }
}
/// <summary>
/// Guide chest record. Unlike the equipment records, it has no ID field and does not derive from
/// EquipOthersBase, and it holds its card and arrow contents as paired nums and kinds lists.
/// </summary>
public class GuideChestOriData
{
    public int chest_id;
    public string name;
    public int chest_kind;
    public int grade;

    public int gold;
    public int gem;
    public int sum_cards;
    public List<int> blue_card_nums;
    public List<int> blue_card_kinds;
    public List<int> purple_card_nums;
    public List<int> purple_card_kinds;
    public List<int> orange_card_nums;
    public List<int> orange_card_kinds;
    public List<int> arrow_nums;
    public List<int> arrow_kinds;
}
