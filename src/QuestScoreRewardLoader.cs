/*
 * Loads the quest score reward table into static collections and picks one active reward
 * threshold. LoadData reads the config text, parses each row into a QuestScoreRewardOriData, and
 * indexes the rows three ways: by id, by distinct round_index, and per round by reward_index. It
 * then calls LoadQuestScoreRewardtimeData, which chooses a random round and stores the id of that
 * round's reward_index 1 row in realtimeDatas. GetQuestScoreReward checks a score against that
 * row, so LoadData must have run first. Every caller shares this static state.
 */
using UnityEngine;
using System.Collections.Generic;
public class QuestScoreRewardLoader : MonoBehaviour
{
    private static List<int> listQuestScoreReward = new List<int>();
    /// <summary>
    /// Holds the distinct round_index values in the order they first appear; GetRoundType picks
    /// from this list.
    /// </summary>
    private static List<int> listQuestRondIndex = new List<int>();
    private static Dictionary<int, QuestScoreRewardOriData> oriDatas = new Dictionary<int, QuestScoreRewardOriData>();
    private static QuestScoreRewardRealtimeData realtimeDatas = new QuestScoreRewardRealtimeData();
    /// <summary>
    /// The outer key is round_index and the inner key is reward_index. A repeated reward_index
    /// within one round makes Dictionary.Add throw.
    /// </summary>
    private static Dictionary<int, Dictionary<int, QuestScoreRewardOriData>> realtimeBigTypeDatas = new Dictionary<int, Dictionary<int, QuestScoreRewardOriData>>();
    public static void LoadData(bool IsFromResourceDir)
    {
        listQuestScoreReward.Clear();
        listQuestRondIndex.Clear();
        oriDatas.Clear();
        realtimeDatas = new QuestScoreRewardRealtimeData();
        realtimeBigTypeDatas.Clear();

        string[] Txts;
        // When IsFromResourceDir is false, an external config file is used if it exists; otherwise
        // the bundled resource copy is read.
        if (IsFromResourceDir)
        {
            Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.QuestScoreRewardCfg);
        }
        else
        {
            string Path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.QuestScoreRewardCfg;
            if (System.IO.File.Exists(Path))
            {
                Txts = TxtReadUtil.ReadExternalFileBySplitTxt(Path);
            }
            else
            {
                Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.QuestScoreRewardCfg);
            }
        }

        // The first field of the first line is the column count. Rows are parsed from line index 1
        // onward, and int.Parse throws if that field is not a number.
        string[] strValues = Txts[0].Split(',');
        int colum = int.Parse(strValues[0]);

        QuestScoreRewardOriData oriData = new QuestScoreRewardOriData();
        object[] returnData = ParseData.ParseObjects(oriData.GetType(), Txts, 1, colum);

        realtimeBigTypeDatas.Clear();
        Dictionary<int, QuestScoreRewardOriData> rewardDatas = new Dictionary<int, QuestScoreRewardOriData>();

        for (int i = 0; i < returnData.Length; i++)
        {
            oriData = (QuestScoreRewardOriData)returnData[i];
            // A repeated id throws ArgumentException here, which stops the load and leaves the
            // collections partly filled.
            oriDatas.Add(oriData.id, oriData);
            listQuestScoreReward.Add(oriData.id);
            
            if (!listQuestRondIndex.Contains(oriData.round_index))
            {
                listQuestRondIndex.Add(oriData.round_index);
            }

            int roundType = oriData.round_index;
            // The first row of a round creates its inner dictionary, and later rows of that round
            // are added to it.
            if (!realtimeBigTypeDatas.ContainsKey(roundType))
            {
                rewardDatas = new Dictionary<int, QuestScoreRewardOriData>();
                rewardDatas.Add(oriData.reward_index, oriData);
                realtimeBigTypeDatas.Add(roundType, rewardDatas);
            }
            else
            {
                realtimeBigTypeDatas[roundType].Add(oriData.reward_index, oriData);
            }
        }

        // This must come after the loop, because it reads listQuestRondIndex and
        // realtimeBigTypeDatas.
        LoadQuestScoreRewardtimeData();
    }

    public static void LoadQuestScoreRewardtimeData()
    {
        QuestScoreRewardRealtimeData temp = new QuestScoreRewardRealtimeData();
        // If the chosen round has no reward_index 1 row, the lookup returns null and reading .id
        // throws NullReferenceException.
        realtimeDatas = new QuestScoreRewardRealtimeData
        {
            id = GetQuestScoreRewardBigTypeDatas(GetRoundType(), 1).id,
        };
    }

    public static List<int> GetQuestScoreRewards()
    {
        return listQuestScoreReward;
    }

    public static QuestScoreRewardOriData GetQuestScoreRewardOriData(int level)
    {
        // Throws KeyNotFoundException for an id that was not loaded.
        return oriDatas[level];
    }

    public static Dictionary<int, QuestScoreRewardOriData> GetAllQuestScoreRewardOriData()
    {
        return oriDatas;
    }

    public static QuestScoreRewardRealtimeData GetQuestScoreRewardRealtimeData()
    {
        return realtimeDatas;
    }

    public static Dictionary<int, Dictionary<int, QuestScoreRewardOriData>> GetAllQuestScoreRewardBigTypeDatas()
    {
        return realtimeBigTypeDatas;
    }

    /// <summary>
    /// Returns null instead of throwing when either the round or the reward key is missing.
    /// </summary>
    public static QuestScoreRewardOriData GetQuestScoreRewardBigTypeDatas(int round_type, int reward_type)
    {
        if (!realtimeBigTypeDatas.ContainsKey(round_type))
        {
            return null;
        }

        if (!realtimeBigTypeDatas[round_type].ContainsKey(reward_type))
        {
            return null;
        }

        return realtimeBigTypeDatas[round_type][reward_type];
    }

    public static int GetRoundType()
    {
        // Unity's integer Random.Range excludes the upper bound, so rounds [3, 5] yield 3 or 5
        // with equal chance. On an empty list it returns 0, and the indexing then throws.
        int num = Random.Range(0, listQuestRondIndex.Count);
        return listQuestRondIndex[num];
    }

    public static bool GetQuestScoreReward(int score = 0)
    {
        // The comparison is inclusive, so a threshold of 100 with a score of 100 returns true. It
        // throws if realtimeDatas.id is not in oriDatas.
        if (score >= oriDatas[realtimeDatas.id].score)
        {
            return true;
        }
        return false;
    }
}
