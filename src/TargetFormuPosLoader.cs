/*
 * Loads a table of position sequences, each an ordered set of x, y, z points with timing settings,
 * and checks the per-axis lists and per-step times against the declared point count. Records are
 * stored by ID in a dictionary and an ordered list, and each LoadData call refills both in place.
 * GetTargetFormuPosOriData returns null for an unknown ID instead of throwing.
 */
using System;
using System.IO;
using System.Collections.Generic;

public class TargetFormuPosLoader
{
    private static List<int> listTargetFormuPosID = new List<int>();
    private static Dictionary<int, TargetFormuPosOriData> oriDatas = new Dictionary<int, TargetFormuPosOriData>();
    public static void LoadData(bool IsFromResourceDir)
    {
        listTargetFormuPosID.Clear();
        oriDatas.Clear();
        string[] txts;
        if (IsFromResourceDir)
        {
            txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.TargetFormuPosCfg);
        }
        else
        {
            string filePath = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.TargetFormuPosCfg;
            if (File.Exists(filePath))
            {
                txts = TxtReadUtil.ReadExternalFileBySplitTxt(filePath);
            }
            else
            {
                txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.TargetFormuPosCfg);
            }
        }

        string line = txts[0];
        string[] words = line.Split(new Char[] { ',' });
        int DataCount = int.Parse(words[0]);
        TargetFormuPosOriData tempOriData = new TargetFormuPosOriData();
        object[] infos = ParseData.ParseObjects(tempOriData.GetType(), txts, 1, DataCount);
        for (int i = 0; i < infos.Length; i++)
        {
            tempOriData = (TargetFormuPosOriData)infos[i];
            // Stored before validation. The checks only log, so an inconsistent record stays in
            // the table, and a repeated ID makes Add throw.
            oriDatas.Add(tempOriData.ID, tempOriData);
            //children check
            if (tempOriData.pos_count != tempOriData.poss_x.Count)
            {
                // Each axis list must have exactly pos_count values, so that index k gives one
                // full point.
                UnityEngine.Debug.LogError("TargetFormuPosLoader Error! data.pos_count != data.poss_x.Count , ID: " + tempOriData.ID);
            }
            if (tempOriData.pos_count != tempOriData.poss_y.Count)
            {
                UnityEngine.Debug.LogError("TargetFormuPosLoader Error! data.pos_count != data.poss_y.Count , ID: " + tempOriData.ID);
            }
            if (tempOriData.pos_count != tempOriData.poss_z.Count)
            {
                UnityEngine.Debug.LogError("TargetFormuPosLoader Error! data.pos_count != data.poss_z.Count , ID: " + tempOriData.ID);
            }
            // Only time_type 2 needs per-step times, one fewer than the points: pos_count 4 needs
            // 3 entries in move_separate_time. Other time types skip this check.
            if (tempOriData.time_type == 2 &&
                (tempOriData.move_separate_time.Count != tempOriData.pos_count - 1))
            {
                UnityEngine.Debug.LogError("TargetFormuPosLoader Error! data.pos_count != data.move_separate_time.Count-1 , ID: " + tempOriData.ID);
            }
            listTargetFormuPosID.Add(tempOriData.ID);
        }
    }

    public static TargetFormuPosOriData GetTargetFormuPosOriData(int ID)
    {
        if (oriDatas.ContainsKey(ID))
        {
            return oriDatas[ID];
        }
        else
        {
            // Callers must check for null before using the result.
            return null;
        }
    }

    public static Dictionary<int, TargetFormuPosOriData> GetAllTargetFormuPosOriData()
    {
        return oriDatas;
    }
}

/// <summary>
/// Parsed record for one position sequence; the list fields start empty, not null.
/// </summary>
public class TargetFormuPosOriData
{
    public int ID;
    public string name;
    public int pos_count;
    public int time_type;
    public float move_sum_time;
    public List<float> poss_x = new List<float>();
    public List<float> poss_y = new List<float>();
    public List<float> poss_z = new List<float>();
    public List<float> move_separate_time = new List<float>();
}
