/*
 * Loads challenge level rows from a comma-separated config and keeps them in two static maps. The
 * rows come from bundled resources, or from an external config directory that falls back to
 * resources. LoadData must run before any getter: it clears both maps, parses the rows, indexes
 * each by ID and files each ID into a group of 30 consecutive IDs. GetAllChallengeLevelOriData
 * hands out the live map, so a later LoadData empties and refills what callers hold.
 */
using System.Collections.Generic;
using System.IO;


/// <summary>
/// Row type passed to ParseData.ParseObjects in LoadData; each instance holds one level's config
/// values.
/// </summary>
public class ChallengeLevelOriData
{
    public int ID;
    public int player_pos_id;
    public int target_id_a;
    public int target_id_b;
    public int scene_id;
    public int pass_score;
    public int full_score;
    public int set_arrow;
    public int set_time;
    public float wind_min;
    public float wind_max;
    public int silver_score;//银牌分数线
    public int gold_score;//金牌分数线
}


/// <summary>
/// 解析挑战关卡配置数据
/// </summary>
public class ChallengeLevelLoader
{
    /// <summary>
    /// Group to IDs in file order; a group key exists only if at least one loaded level falls in
    /// it.
    /// </summary>
    static Dictionary<ChallengeGroup, List<int>> listLevelID = new Dictionary<ChallengeGroup, List<int>>();                       //每一个分组对应的level id列表
    static Dictionary<int, ChallengeLevelOriData> oriDatas = new Dictionary<int, ChallengeLevelOriData>();

    /// <summary>
    /// 加载数据 IsFromResourceDir是否从资源目录中读取
    /// </summary>
    /// <param name="IsFromResourceDir"></param>
    public static void LoadData(bool IsFromResourceDir)
    {
        // Clearing first lets LoadData run again; otherwise re-adding the same IDs would make
        // Dictionary.Add throw.
        listLevelID.Clear();
        oriDatas.Clear();

        string[] lines;
        if (IsFromResourceDir)
            lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ChallengeLevelCfg);
        else
        {
            // An external copy, when present, takes precedence over the bundled resource; a
            // missing file falls back to it without error.
            string externPath = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.ChallengeLevelCfg;
            if (File.Exists(externPath))
                lines = TxtReadUtil.ReadExternalFileBySplitTxt(externPath);
            else
                lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ChallengeLevelCfg);
        }

        // The first field of the header line is parsed as an integer mask for the parser; an empty
        // file or a non-numeric field throws here.
        string[] res = lines[0].Split(',');
        int mask = int.Parse(res[0]);
        ChallengeLevelOriData data = new ChallengeLevelOriData();
        // Parsing starts at index 1 to skip the header; the instance created above only supplies
        // the type.
        object[] objs = ParseData.ParseObjects(data.GetType(), lines, 1, mask);

        for (int i = 0; i < objs.Length; i++)
        {
            data = (ChallengeLevelOriData)objs[i];
            // A duplicate ID in the config throws ArgumentException from Dictionary.Add, leaving
            // the maps holding only the rows before it.
            oriDatas.Add(data.ID, data);

            // Integer division buckets IDs: 0 to 29 give group 1 and 30 to 59 give group 2, so ID
            // 45 gives 45/30+1 = 2.
            ChallengeGroup group_id = (ChallengeGroup)(data.ID / 30 + 1);             //以每 30 个level为一组
            if (!listLevelID.ContainsKey(group_id))
            {
                listLevelID.Add(group_id, new List<int>());
            }
            listLevelID[group_id].Add(data.ID);
        }
    }

    /// <summary>
    /// 返回分组的level id列表
    /// </summary>
    /// <param name="challengeGroup"></param>
    /// <returns></returns>
    public static List<int> GetLevelKindIDs(ChallengeGroup challengeGroup)
    {
        // Throws KeyNotFoundException for a group with no loaded levels; returns the stored list
        // itself, not a copy.
        return listLevelID[challengeGroup];
    }

    /// <summary>
    /// 获得关卡的数据
    /// </summary>
    /// <param name="ID"></param>
    /// <returns></returns>
    public static ChallengeLevelOriData GetChallengeLevelOriData(int ID)
    {
        // Unknown IDs give null instead of throwing.
        if (!oriDatas.ContainsKey(ID))
        {
            return null;
        }
        return oriDatas[ID];
    }

    /// <summary>
    /// 获得所有关卡的数据
    /// </summary>
    /// <returns></returns>
    public static Dictionary<int, ChallengeLevelOriData> GetAllChallengeLevelOriData()
    {
        return oriDatas;
    }
}
