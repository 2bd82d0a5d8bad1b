using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// One round of a level: its targets on each side (or one shared set) and its wind range.
/// </summary>
public class LevelClassicTargetsOriData
{
    public int ID;
    public int level_id;
    public int level_index;
    public int pvp_type;            //PvpType of the round
    public int share_target;
    public int left_target_id;
    public int right_target_id;
    public float wind_min;
    public float wind_max;
}

/// <summary>
/// 解析经典关卡的靶配置数据. A row is one round (level_index) of a level; its ID is
/// LevelClassicTargetsLoader.LevelIdAndLevelIndexToLevelTargetsID(level_id, level_index).
/// </summary>
public class LevelClassicTargetsLoader
{
    static List<int> listTargetsID = new List<int>();
    static Dictionary<int, LevelClassicTargetsOriData> oriDatas = new Dictionary<int, LevelClassicTargetsOriData>();

    public static void LoadData(bool IsFromResourceDir)
    {
        listTargetsID.Clear();
        oriDatas.Clear();

        string[] lines;
        if (IsFromResourceDir)
            lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.LevelClassicTargetsCfg);
        else
        {
            string externPath = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.LevelClassicTargetsCfg;
            if (File.Exists(externPath))
                lines = TxtReadUtil.ReadExternalFileBySplitTxt(externPath);
            else
                lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.LevelClassicTargetsCfg);
        }

        string[] res = lines[0].Split(',');
        int mask = int.Parse(res[0]);
        LevelClassicTargetsOriData data = new LevelClassicTargetsOriData();
        object[] objs = ParseData.ParseObjects(data.GetType(), lines, 1, mask);

        for (int i = 0; i < objs.Length; i++)
        {
            data = (LevelClassicTargetsOriData)objs[i];
            //逻辑检查 ID要与关卡和局数对应
            if (data.ID != LevelClassicTargetsLoader.LevelIdAndLevelIndexToLevelTargetsID(data.level_id, data.level_index))
            {
                Debug.LogError("LevelClassicTargetsLoader ID != level_id * 1000 + level_index, ID:" + data.ID);
            }
            oriDatas.Add(data.ID, data);
            listTargetsID.Add(data.ID);
        }
    }

    /// <summary>
    /// Row ID of one round of a level, e.g. level 3, round 2 gives 3002.
    /// </summary>
    public static int LevelIdAndLevelIndexToLevelTargetsID(int levelID, int levelIndex)
    {
        return levelID * 1000 + levelIndex;
    }

    /// <summary>
    /// The rules the level's rounds are played by, each once, in round order.
    /// </summary>
    public static List<PvpType> GetLevelRangeRule(int levelID)
    {
        List<PvpType> rules = new List<PvpType>();
        List<LevelClassicTargetsOriData> rounds = new List<LevelClassicTargetsOriData>();
        foreach (LevelClassicTargetsOriData data in oriDatas.Values)
        {
            if (data.level_id == levelID)
            {
                rounds.Add(data);
            }
        }
        rounds.Sort((a, b) => a.level_index.CompareTo(b.level_index));
        for (int i = 0; i < rounds.Count; i++)
        {
            if (!rules.Contains((PvpType)rounds[i].pvp_type))
            {
                rules.Add((PvpType)rounds[i].pvp_type);
            }
        }
        return rules;
    }

    public static bool ContainKey(int ID)
    {
        return oriDatas.ContainsKey(ID);
    }

    /// <summary>
    /// The row of one round of a level; null (and a log) when the table has none.
    /// </summary>
    public static LevelClassicTargetsOriData GetLevelClassicTargetsOriData(int levelID, int levelIndex)
    {
        int ID = LevelClassicTargetsLoader.LevelIdAndLevelIndexToLevelTargetsID(levelID, levelIndex);
        if (!oriDatas.ContainsKey(ID))
        {
            Debug.LogError("LevelClassicTargetsOriData Not Have ID:" + ID);
            return null;
        }
        return oriDatas[ID];
    }

    public static Dictionary<int, LevelClassicTargetsOriData> GetAllLevelClassicTargetsOriData()
    {
        return oriDatas;
    }

    /// <summary>
    /// Nearest and farthest target distance over every round of the level.
    /// </summary>
    public static ScanMinMaxInt GetLevelRangeRange(int levelID)
    {
        ScanMinMaxInt range = new ScanMinMaxInt();
        Dictionary<int, TargetOriData> targets = TargetLoader.GetAllTargetOriData();
        foreach (LevelClassicTargetsOriData data in oriDatas.Values)
        {
            if (data.level_id != levelID)
            {
                continue;
            }
            int[] ids = new int[] { data.left_target_id, data.right_target_id };
            for (int k = 0; k < ids.Length; k++)
            {
                if (!targets.ContainsKey(ids[k]))
                {
                    continue;
                }
                List<int> distances = targets[ids[k]].target_distances;
                for (int d = 0; d < distances.Count; d++)
                {
                    range.Add(distances[d]);
                }
            }
        }
        return range;
    }

    /// <summary>
    /// Weakest and strongest wind over every round of the level.
    /// </summary>
    public static ScanMinMaxFloat GetLevelWindRange(int levelID)
    {
        ScanMinMaxFloat range = new ScanMinMaxFloat();
        foreach (LevelClassicTargetsOriData data in oriDatas.Values)
        {
            if (data.level_id == levelID)
            {
                range.Add(data.wind_min);
                range.Add(data.wind_max);
            }
        }
        return range;
    }
}
