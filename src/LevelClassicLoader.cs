/*
 * Loads the classic level table into static lookups by ID and in table order. LoadData reads from
 * Resources, or from the downloaded config directory when that file exists, using the header's
 * mask. The getters then read these collections, so LoadData must run first.
 */
using System.Collections.Generic;
using System.IO;


/// <summary>
/// One 经典 level row with its entry stake and trophy limits.
/// </summary>
public class LevelClassicOriData
{
    public int ID;
    public int grade;
    public int scene_id;
    public int join_bet;
    public int commission;
    public int trophy_need_min;
    public int trophy_get_max;
    public int trophy_win_get;
    public int trophy_lose_cost;
}

/// <summary>
/// 解析经典关卡配置数据
/// </summary>
public class LevelClassicLoader
{
    /// <summary>
    /// Keeps the rows' table order, which the dictionary does not give.
    /// </summary>
    static List<int> listLevelID = new List<int>();                       //level id列表
    static Dictionary<int, LevelClassicOriData> oriDatas = new Dictionary<int, LevelClassicOriData>();

    /// <summary>
    /// 加载数据 IsFromResourceDir是否从资源目录中读取
    /// </summary>
    public static void LoadData(bool IsFromResourceDir)
    {
        // Clearing first lets a reload avoid duplicate-key failures.
        listLevelID.Clear();
        oriDatas.Clear();

        string[] lines;
        if (IsFromResourceDir)
            lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.LevelClassicCfg);
        else
        {
            string externPath = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.LevelClassicCfg;
            if (File.Exists(externPath))
                lines = TxtReadUtil.ReadExternalFileBySplitTxt(externPath);
            else
                lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.LevelClassicCfg);
        }

        // The header's first field is the integer mask, and rows start at index 1.
        string[] res = lines[0].Split(',');
        int mask = int.Parse(res[0]);
        LevelClassicOriData data = new LevelClassicOriData();
        object[] objs = ParseData.ParseObjects(data.GetType(), lines, 1, mask);

        for (int i = 0; i < objs.Length; i++)
        {
            data = (LevelClassicOriData)objs[i];
            // A duplicate ID throws here and ends the load.
            oriDatas.Add(data.ID, data);
            listLevelID.Add(data.ID);
        }
    }

    /// <summary>
    /// 返回level id列表
    /// </summary>
    public static List<int> GetLevelKindIDs()
    {
        // Returns the live list, not a copy.
        return listLevelID;
    }

    /// <summary>
    /// 获得关卡的数据; null for an unknown ID.
    /// </summary>
    public static LevelClassicOriData GetLevelClassicOriData(int ID)
    {
        // An unknown ID returns null without logging.
        if (!oriDatas.ContainsKey(ID))
        {
            return null;
        }
        return oriDatas[ID];
    }

    /// <summary>
    /// 获得所有关卡的数据
    /// </summary>
    public static Dictionary<int, LevelClassicOriData> GetAllLevelClassicOriData()
    {
        // Returns the live dictionary.
        return oriDatas;
    }
}
