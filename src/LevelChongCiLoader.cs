/*
 * Loads ChongCi level rows from a comma-separated config into a static ID list and an ID-keyed
 * map. The rows come from bundled resources, or from an external file with the same fallback to
 * resources. While loading, it checks every target ID in target_id_a and target_id_b against
 * LevelChongCiTargetsLoader, so that loader must be filled first or every target is reported
 * missing. Missing targets are only logged and the level is still kept. The getters return the
 * stored collections themselves.
 */
using System.Collections.Generic;
using System.IO;


/// <summary>
/// Row type passed to ParseData.ParseObjects in LoadData; each instance holds one ChongCi level's
/// config.
/// </summary>
public class LevelChongCiOriData
{
    public int ID;
    public int grade;
    public int scene_id;
    public int join_bet;
    public int commission;
    public float pow_need;
    public int trophy_need_min;
    public int trophy_get_max;
    public int trophy_win_get;
    public int trophy_lose_cost;

    /// <summary>
    /// These start as empty lists, so the target checks in LoadData run zero times when nothing
    /// fills them.
    /// </summary>
    public List<int> target_id_a = new List<int>();
    public List<int> target_id_b = new List<int>();
    
}

/// <summary>
/// 解析冲刺关卡配置数据
/// </summary>
public class LevelChongCiLoader
{
    /// <summary>
    /// IDs in file order, added alongside each key of oriDatas.
    /// </summary>
    static List<int> listLevelID = new List<int>();                       //level id列表
    static Dictionary<int, LevelChongCiOriData> oriDatas = new Dictionary<int, LevelChongCiOriData>();

    /// <summary>
    /// 加载数据 IsFromResourceDir是否从资源目录中读取
    /// </summary>
    /// <param name="IsFromResourceDir"></param>
    public static void LoadData(bool IsFromResourceDir)
    {
        // Clearing first lets a reload proceed; otherwise Dictionary.Add would throw on the IDs
        // already present.
        listLevelID.Clear();
        oriDatas.Clear();

        string[] lines;
        if (IsFromResourceDir)
            lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.LevelChongCiCfg);
        else
        {
            // An external copy, when present, takes precedence; without it the bundled resource is
            // read.
            string externPath = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.LevelChongCiCfg;
            if (File.Exists(externPath))
                lines = TxtReadUtil.ReadExternalFileBySplitTxt(externPath);
            else
                lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.LevelChongCiCfg);
        }

        // The first field of the header line is parsed as an integer mask for the parser; an empty
        // file or a non-numeric field throws here.
        string[] res = lines[0].Split(',');
        int mask = int.Parse(res[0]);
        LevelChongCiOriData data = new LevelChongCiOriData();
        object[] objs = ParseData.ParseObjects(data.GetType(), lines, 1, mask);

        for (int i = 0; i < objs.Length; i++)
        {
            data = (LevelChongCiOriData)objs[i];
            // A duplicate ID throws here, before listLevelID is touched, so both collections hold
            // the same rows up to the failing one.
            oriDatas.Add(data.ID, data);
            listLevelID.Add(data.ID);
            
            //逻辑检查 保证能找到靶
            for (int k = 0; k < data.target_id_a.Count; k++)
            {
                // Only logs; the level stays loaded with the unknown target ID.
                if (false == LevelChongCiTargetsLoader.ContainKey(data.target_id_a[k]))
                {
                    UnityEngine.Debug.LogError("!LevelChongCiTargetsLoader.ContainKey(data.target_id_a[k]): " + data.target_id_a[k]);
                }
            }

            // Side b is checked separately, so each missing ID on either side gets its own error
            // line.
            for (int k = 0; k < data.target_id_b.Count; k++)
            {
                if (false == LevelChongCiTargetsLoader.ContainKey(data.target_id_b[k]))
                {
                    UnityEngine.Debug.LogError("!LevelChongCiTargetsLoader.ContainKey(data.target_id_b[k]): " + data.target_id_b[k]);
                }
            }
            

        }
    }

    /// <summary>
    /// 返回level id列表
    /// </summary>
    /// <returns></returns>
    public static List<int> GetLevelKindIDs()
    {
        // Returns the live list, which a later LoadData clears and refills.
        return listLevelID;
    }

    /// <summary>
    /// 获得关卡的数据
    /// </summary>
    /// <param name="ID"></param>
    /// <returns></returns>
    public static LevelChongCiOriData GetLevelChongCiOriData(int ID)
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
    public static Dictionary<int, LevelChongCiOriData> GetAllLevelChongCiOriData()
    {
        // Returns the live map, which a later LoadData empties and refills.
        return oriDatas;
    }
}
