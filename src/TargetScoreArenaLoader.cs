/*
 * Loads score arena records and checks that each record's five parallel lists hold aren_num
 * entries. Each record declares aren_num arenas through lists of x, y, z, radius and score values.
 * Records are stored by ID in a dictionary and in an ordered list named listArmsID, and each
 * LoadData call refills both in place. ContainKey answers membership from that list, while
 * GetTargetScoreArenaOriData throws for a missing ID.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;

public class TargetScoreArenaLoader
{
    private static List<int> listArmsID = new List<int>();
    private static Dictionary<int, TargetScoreArenaOriData> oriDatas = new Dictionary<int, TargetScoreArenaOriData>();
    public static void LoadData(bool IsFromResourceDir)
    {
        listArmsID.Clear();
        oriDatas.Clear();
        string[] txts;
        if (IsFromResourceDir)
        {
            txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.TargetScoreArenaCfg);
        }
        else
        {
            string filePath = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.TargetScoreArenaCfg;
            if (File.Exists(filePath))
            {
                txts = TxtReadUtil.ReadExternalFileBySplitTxt(filePath);
            }
            else
            {
                txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.TargetScoreArenaCfg);
            }
        }

        string line = txts[0];
        string[] words = line.Split(new Char[] { ',' });
        int DataCount = int.Parse(words[0]);
        TargetScoreArenaOriData tempOriData = new TargetScoreArenaOriData();
        object[] infos = ParseData.ParseObjects(tempOriData.GetType(), txts, 1, DataCount);
        for (int i = 0; i < infos.Length; i++)
        {
            tempOriData = (TargetScoreArenaOriData)infos[i];
            //children check
            if (tempOriData.aren_num != tempOriData.arena_xs.Count
            || tempOriData.aren_num != tempOriData.arena_ys.Count
            || tempOriData.aren_num != tempOriData.arena_zs.Count
            || tempOriData.aren_num != tempOriData.arena_radiuss.Count
            || tempOriData.aren_num != tempOriData.arena_scores.Count)
            {
                // The five lists are parallel, with index k giving one arena's position, radius
                // and score. Any length that differs from aren_num is logged, but the record is
                // still stored.
                UnityEngine.Debug.LogError("data.aren_num != data.arena_xs.Count" + "  ,ID:" + tempOriData.ID);
            }
            // Repeated IDs make Add throw.
            oriDatas.Add(tempOriData.ID, tempOriData);
            listArmsID.Add(tempOriData.ID);
        }
    }
    public static List<int> GetArmsKindIDs()
    {
        return listArmsID;
    }

    public static bool ContainKey(int ID)
    {
        // Searches the list one item at a time; it holds the same IDs as the dictionary keys.
        return listArmsID.Contains(ID);
    }
    public static TargetScoreArenaOriData GetTargetScoreArenaOriData(int ID)
    {
        return oriDatas[ID];
    }

    public static Dictionary<int, TargetScoreArenaOriData> GetAllTargetScoreArenaOriData()
    {
        return oriDatas;
    }
}

public class TargetScoreArenaOriData
{
    public int ID;
    public string name;
    public float scale;
    public int target_score;
    public int aren_num;
    /// <summary>
    /// These lists have no initializer, so they are null unless the parser assigns them, and the
    /// count check in LoadData reads them directly.
    /// </summary>
    public List<float> arena_xs;
    public List<float> arena_ys;
    public List<float> arena_zs;
    public List<float> arena_radiuss;
    public List<int> arena_scores;

}
