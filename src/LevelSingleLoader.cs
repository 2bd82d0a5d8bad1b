using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// One offline (single player) level row: its target set per version, scene, score lines for one
/// to three stars, the stars needed to open it, the first-pass reward and the extra-arrow offers.
/// </summary>
public class LevelSingleOriData
{
    public int ID;
    public int level_type_id;       //LevelSingleType
    public int level_para;          //arrows or times of the level type
    public int player_pos_id;
    public int target_id_a;
    public int target_id_b;
    public int scene_id;
    public int bronze_score;        //一星分数线, also the pass line
    public int silver_score;        //二星分数线
    public int gold_score;          //三星分数线
    public int star_limit;          //stars needed to enter the level
    public int reward_type;         //0 no reward
    public int reward_number;
    public int reward_count;
    public int buy_count_1;         //extra arrows offered for the 1st..4th purchase
    public int buy_count_2;
    public int buy_count_3;
    public int buy_count_4;
    public int pay_price_1;         //price of the 1st..4th purchase
    public int pay_price_2;
    public int pay_price_3;
    public int pay_price_4;
}

/// <summary>
/// The player's own state of one offline level during this session.
/// </summary>
public class LevelSingleRealtimeData
{
    public int levelID;
    public int maxScore;
    public bool isPassed;
    public bool isFirstPass;
    public bool isGetRewards;
    public int buyCount;
}

/// <summary>
/// 解析单机关卡配置数据
/// </summary>
public class LevelSingleLoader
{
    static List<int> listLevelID = new List<int>();                       //level id列表
    static Dictionary<int, LevelSingleOriData> oriDatas = new Dictionary<int, LevelSingleOriData>();
    static Dictionary<int, LevelSingleRealtimeData> realtimeDatas = new Dictionary<int, LevelSingleRealtimeData>();

    /// <summary>
    /// 加载数据 IsFromResourceDir是否从资源目录中读取
    /// </summary>
    public static void LoadData(bool IsFromResourceDir)
    {
        listLevelID.Clear();
        oriDatas.Clear();

        string[] lines;
        if (IsFromResourceDir)
            lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.LevelSingleCfg);
        else
        {
            string externPath = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.LevelSingleCfg;
            if (File.Exists(externPath))
                lines = TxtReadUtil.ReadExternalFileBySplitTxt(externPath);
            else
                lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.LevelSingleCfg);
        }

        string[] res = lines[0].Split(',');
        int mask = int.Parse(res[0]);
        LevelSingleOriData data = new LevelSingleOriData();
        object[] objs = ParseData.ParseObjects(data.GetType(), lines, 1, mask);

        for (int i = 0; i < objs.Length; i++)
        {
            data = (LevelSingleOriData)objs[i];
            oriDatas.Add(data.ID, data);
            listLevelID.Add(data.ID);
        }
    }

    public static List<int> GetLevelKindIDs()
    {
        return listLevelID;
    }

    /// <summary>
    /// Returns null for an unknown ID.
    /// </summary>
    public static LevelSingleOriData GetLevelSingleOriData(int ID)
    {
        if (!oriDatas.ContainsKey(ID))
        {
            return null;
        }
        return oriDatas[ID];
    }

    /// <summary>
    /// The rows in table order: callers walk them by position (i = 0..Count-1) and read each ID.
    /// </summary>
    public static List<LevelSingleOriData> GetAllLevelSingleOriData()
    {
        List<LevelSingleOriData> all = new List<LevelSingleOriData>();
        for (int i = 0; i < listLevelID.Count; i++)
        {
            all.Add(oriDatas[listLevelID[i]]);
        }
        return all;
    }

    /// <summary>
    /// The session state of a level, made on first use. A best score the server keeps in the
    /// player's single data is taken over when it is higher than the one held here.
    /// </summary>
    public static LevelSingleRealtimeData GetLevelSingleRealtimeData(int ID)
    {
        LevelSingleRealtimeData data;
        if (!realtimeDatas.TryGetValue(ID, out data))
        {
            data = new LevelSingleRealtimeData();
            data.levelID = ID;
            realtimeDatas.Add(ID, data);
        }

        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        if (playerData != null && playerData.single_data != null)
        {
            for (int i = 0; i < playerData.single_data.level_infos.Count; i++)
            {
                SingleLevel levelInfo = playerData.single_data.level_infos[i];
                if (levelInfo.id == ID && levelInfo.sum_scores > data.maxScore)
                {
                    data.maxScore = levelInfo.sum_scores;
                    if (levelInfo.has_get_reward)
                    {
                        data.isGetRewards = true;
                    }
                }
            }
        }

        LevelSingleOriData oriData = GetLevelSingleOriData(ID);
        if (oriData != null && data.maxScore > 0 && data.maxScore >= oriData.bronze_score)
        {
            data.isPassed = true;
        }
        return data;
    }

    /// <summary>
    /// Stars of the level's best score.
    /// </summary>
    public static LevelPassStart CompareRealTimeDataAndOriData(int ID)
    {
        return CompareRealTimeDataAndOriData(ID, GetLevelSingleRealtimeData(ID).maxScore);
    }

    /// <summary>
    /// Stars that a score earns on a level: bronze, silver and gold lines give one, two and three.
    /// </summary>
    public static LevelPassStart CompareRealTimeDataAndOriData(int ID, int score)
    {
        LevelSingleOriData oriData = GetLevelSingleOriData(ID);
        if (oriData == null || score <= 0)
        {
            return LevelPassStart.NotPass;
        }
        if (score >= oriData.gold_score)
        {
            return LevelPassStart.ThreeStarts;
        }
        if (score >= oriData.silver_score)
        {
            return LevelPassStart.TwoStarts;
        }
        if (score >= oriData.bronze_score)
        {
            return LevelPassStart.AStart;
        }
        return LevelPassStart.NotPass;
    }

    /// <summary>
    /// Sum of the stars earned on every level.
    /// </summary>
    public static int GetNowStart()
    {
        int stars = 0;
        for (int i = 0; i < listLevelID.Count; i++)
        {
            stars += (int)CompareRealTimeDataAndOriData(listLevelID[i]);
        }
        return stars;
    }

    /// <summary>
    /// The first level is always open; any other opens once the level before it in the table is
    /// passed.
    /// </summary>
    public static bool IsLevelUnlock(int ID)
    {
        int index = listLevelID.IndexOf(ID);
        if (index < 0)
        {
            return false;
        }
        if (index == 0)
        {
            return true;
        }
        return GetLevelSingleRealtimeData(listLevelID[index - 1]).isPassed;
    }

    /// <summary>
    /// True when the stars earned so far reach the level's star_limit.
    /// </summary>
    public static bool IsLevelStarUnlock(int ID)
    {
        LevelSingleOriData oriData = GetLevelSingleOriData(ID);
        if (oriData == null)
        {
            return false;
        }
        return GetNowStart() >= oriData.star_limit;
    }

    /// <summary>
    /// The highest passed level ID (IDs count from 0, the map's first node), or -1 while none is passed.
    /// </summary>
    public static int MaxRealTimePassLevelID()
    {
        int maxID = -1;
        for (int i = 0; i < listLevelID.Count; i++)
        {
            if (GetLevelSingleRealtimeData(listLevelID[i]).isPassed && listLevelID[i] > maxID)
            {
                maxID = listLevelID[i];
            }
        }
        return maxID;
    }

    /// <summary>
    /// True for the last level of the table.
    /// </summary>
    public static bool GetLevelMaxID(int ID)
    {
        if (listLevelID.Count == 0)
        {
            return false;
        }
        return listLevelID[listLevelID.Count - 1] == ID;
    }
}
