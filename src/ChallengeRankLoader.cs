/*
 * Loads the challenge rank table, whose rows map a range of player ranks to a title, keyed by
 * best_challenge_index. It also seeds one shared realtime record from the last key. LoadData
 * clears and refills the tables, then calls LoadChallengeRankRealTimeData, so the realtime record
 * is reset on every reload. ChallengStatslevel walks the rows in file order to turn a rank and a
 * title back into a key.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

public class ChallengeRankOriData
{
    public int best_challenge_index;	//排名对应挑战值：对应所有玩家挑战排名排序的下标
    public string challenge_grade;     //	排名对应称号
    public int max_rank;               //该排名对应称号的最大排名        
    public int min_rank;               //该排名对应称号的最小排名
}

public class ChallengeRankRealtimeData
{
    public string challenge_grade;	//排名对应称号
    /// <summary>
    /// Holds 100000 until the first load overwrites it from the table.
    /// </summary>
    public int best_challenge_index = 100000;	//排名对应挑战值
    public int rank = 0;	//排名
}

public class ChallengeRankLoader
{

    static List<int> listChallengeRank = new List<int>();
    static Dictionary<int, ChallengeRankOriData> oriDatas = new Dictionary<int, ChallengeRankOriData>();
    /// <summary>
    /// One instance is shared by every caller of GetChallengeRankRealtimeData; it is changed in
    /// place and never replaced.
    /// </summary>
    static ChallengeRankRealtimeData realtimeDatas = new ChallengeRankRealtimeData();

    public static void LoadData(bool IsFromResourceDir)
    {
        listChallengeRank.Clear();
        oriDatas.Clear();
        string[] everyObject;
        if (IsFromResourceDir)
        {
            everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ChallangeRankCfg);
        }
        else
        {
            string TabletypeInfoFile = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.ChallangeRankCfg;

            if (File.Exists(TabletypeInfoFile))
            {
                everyObject = TxtReadUtil.ReadExternalFileBySplitTxt(TabletypeInfoFile);
            }
            else
            {
                everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ChallangeRankCfg);
            }
        }
        string[] everyTag = everyObject[0].Split(',');
        int OriDataNum = int.Parse(everyTag[0]);
        ChallengeRankOriData info = new ChallengeRankOriData();
        object[] data = ParseData.ParseObjects(info.GetType(), everyObject, 1, OriDataNum);
        for (int idx = 0; idx < data.Length; idx++)
        {
            info = (ChallengeRankOriData)data[idx];
            oriDatas.Add(info.best_challenge_index, info);
            listChallengeRank.Add(info.best_challenge_index);
        }
        // Must follow the fill loop, because the realtime seed reads the freshly loaded rows.
        LoadChallengeRankRealTimeData();
    }
    /// <summary>
    /// 加载实时数据
    /// </summary>
    public static void LoadChallengeRankRealTimeData()
    {
        // Uses the row count minus one as a key, so the table must contain a best_challenge_index
        // equal to Count-1. With five rows keyed 0 to 4 it picks row 4. An empty table gives key
        // -1 and a KeyNotFoundException.
        int key = listChallengeRank.Count - 1;
        realtimeDatas.best_challenge_index = oriDatas[key].best_challenge_index;
        realtimeDatas.challenge_grade = oriDatas[key].challenge_grade;
        realtimeDatas.rank = 0;
    }
    public static List<int> GetChallengeRankIDs()
    {
        return listChallengeRank;
    }
    //读取对应配置数据
    public static ChallengeRankOriData ChallengeRankOriData(int level)
    {
        return oriDatas[level];
    }
    public static Dictionary<int, ChallengeRankOriData> ChallengeRankOriData()
    {
        return oriDatas;
    }

    //获取实时数据
    public static ChallengeRankRealtimeData GetChallengeRankRealtimeData()
    {
        return realtimeDatas;
    }

    /// <summary>
    /// 根据称号和排名获取best_challenge
    /// </summary>
    /// <param name="rank">排名</param>
    /// <param name="grade">称号</param>
    /// <returns>stats</returns>
    public static int ChallengStatslevel(int rank,string grade)
    {
        int best_Challenges = 0;
        for (int i = 0; i < listChallengeRank.Count; i++)
        {
            ChallengeRankOriData oriData = ChallengeRankOriData(listChallengeRank[i]);
            if (oriData.challenge_grade.Equals(grade))
            {
                // A row matches only strictly inside its bounds: with max_rank 10 and min_rank 20,
                // ranks 11 to 19 match, while 10 and 20 do not.
                if (oriData.min_rank != -1 && rank > oriData.max_rank && rank < oriData.min_rank)
                {
                    best_Challenges = listChallengeRank[i];
                    break;
                }
                else if (oriData.min_rank == -1 && rank > oriData.max_rank)
                {
                    best_Challenges = listChallengeRank[i];
                    break;
                }
            }
        }
       // The first matching row in file order wins; 0 comes back when no row with that title
       // covers the rank.
       return best_Challenges;
    }

}
