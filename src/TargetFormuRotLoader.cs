/*
 * Loads a table of rotation sequences, each a list of x, y, z rotation values with a speed ratio
 * per step, and checks every per-step list against the declared rot_count. It follows the same
 * read, parse and store path as the other loaders. It chooses the source text, reads the record
 * count from the header and parses the lines after it. Each record is then stored by ID in a
 * dictionary and in an ordered list, and LoadData refills both in place. Lookups return null for
 * unknown IDs.
 */
using System;
using System.IO;
using System.Collections.Generic;

public class TargetFormuRotLoader
{
    private static List<int> listTargetFormuRotID = new List<int>();
    private static Dictionary<int, TargetFormuRotOriData> oriDatas = new Dictionary<int, TargetFormuRotOriData>();
    public static void LoadData(bool IsFromResourceDir)
    {
        listTargetFormuRotID.Clear();
        oriDatas.Clear();
        string[] txts;
        if (IsFromResourceDir)
        {
            txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.TargetFormuRotCfg);
        }
        else
        {
            string filePath = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.TargetFormuRotCfg;
            if (File.Exists(filePath))
            {
                txts = TxtReadUtil.ReadExternalFileBySplitTxt(filePath);
            }
            else
            {
                txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.TargetFormuRotCfg);
            }
        }

        string line = txts[0];
        string[] words = line.Split(new Char[] { ',' });
        int DataCount = int.Parse(words[0]);
        TargetFormuRotOriData tempOriData = new TargetFormuRotOriData();
        object[] infos = ParseData.ParseObjects(tempOriData.GetType(), txts, 1, DataCount);
        for (int i = 0; i < infos.Length; i++)
        {
            tempOriData = (TargetFormuRotOriData)infos[i];
            // Added before the checks, which only log; a repeated ID throws here and stops the
            // load.
            oriDatas.Add(tempOriData.ID, tempOriData);
            //children check
            if (tempOriData.rot_count != tempOriData.rots_x.Count)
            {
                // Each axis list must hold exactly rot_count values, so that index k gives one
                // full rotation.
                UnityEngine.Debug.LogError("TargetFormuRotLoader Error! data.rot_count != data.rots_x.Count , ID: " + tempOriData.ID);
            }
            if (tempOriData.rot_count != tempOriData.rots_y.Count)
            {
                UnityEngine.Debug.LogError("TargetFormuRotLoader Error! data.rot_count != data.rots_y.Count , ID: " + tempOriData.ID);
            }
            if (tempOriData.rot_count != tempOriData.rots_z.Count)
            {
                UnityEngine.Debug.LogError("TargetFormuRotLoader Error! data.rot_count != data.rots_z.Count , ID: " + tempOriData.ID);
            }
            if (tempOriData.rot_count != tempOriData.rots_speed_ratio.Count)
            {
                // The speed ratio list follows the same length rule, giving each rotation step its
                // own ratio.
                UnityEngine.Debug.LogError("TargetFormuRotLoader Error! data.rot_count != data.rots_speed_ratio.Count , ID: " + tempOriData.ID);
            }
            // With time_type 2, move_separate_time must have rot_count - 1 entries, e.g. rot_count
            // 5 needs 4; other time types skip this check.
            if (tempOriData.time_type == 2 &&
                (tempOriData.move_separate_time.Count != tempOriData.rot_count - 1))
            {
                UnityEngine.Debug.LogError("TargetFormuRotLoader Error! data.rot_count != data.move_separate_time.Count-1 , ID: " + tempOriData.ID);
            }
            listTargetFormuRotID.Add(tempOriData.ID);
        }
    }

    public static TargetFormuRotOriData GetTargetFormuRotOriData(int ID)
    {
        if (oriDatas.ContainsKey(ID))
        {
            return oriDatas[ID];
        }
        else
        {
            // Unknown IDs give null, so callers must check before use.
            return null;
        }
    }

    public static Dictionary<int, TargetFormuRotOriData> GetAllTargetFormuRotOriData()
    {
        return oriDatas;
    }
}

/// <summary>
/// Parsed record for one rotation sequence; the list fields start empty, not null.
/// </summary>
public class TargetFormuRotOriData
{
    public int ID;
    public string name;
    public int rot_count;
    public int time_type;
    public float rots_sum_time;
    public List<float> rots_x = new List<float>();
    public List<float> rots_y = new List<float>();
    public List<float> rots_z = new List<float>();
    public List<float> rots_speed_ratio = new List<float>();
    public List<float> move_separate_time = new List<float>();
}
