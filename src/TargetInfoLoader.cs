/*
 * Loads per-target info records, such as resource names, center and size values and a
 * broken-effect flag, keyed by an ID that packs target kind and sub type together. LoadData checks
 * each record's stored id against that packing. A mismatch is logged, but the record is still
 * stored under its own id. Lookups by ID or by kind and sub type log an error and return null when
 * the key is missing. This loader keeps no separate ordered ID list.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;

public class TargetInfoLoader
{
    private static Dictionary<int, TargetInfoOriData> oriDatas = new Dictionary<int, TargetInfoOriData>();
    public static void LoadData(bool IsFromResourceDir)
    {
        oriDatas.Clear();
        string[] txts;
        if (IsFromResourceDir)
        {
            txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.TargetInfoCfg);
        }
        else
        {
            string filePath = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.TargetInfoCfg;
            if (File.Exists(filePath))
            {
                txts = TxtReadUtil.ReadExternalFileBySplitTxt(filePath);
            }
            else
            {
                txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.TargetInfoCfg);
            }
        }

        string line = txts[0];
        string[] words = line.Split(new Char[] { ',' });
        // The count comes from the header's first comma-separated field, and parsing starts on the
        // next line.
        int DataCount = int.Parse(words[0]);
        TargetInfoOriData tempOriData = new TargetInfoOriData();
        object[] infos = ParseData.ParseObjects(tempOriData.GetType(), txts, 1, DataCount);
        for (int i = 0; i < infos.Length; i++)
        {
            tempOriData = (TargetInfoOriData)infos[i];
            // Each record's id must equal target_kind * 1000 + target_sub_type, e.g. kind 2 and
            // sub type 7 require id 2007; otherwise the kind-based lookup would not find it.
            if (tempOriData.id != GetTargetInfoId(tempOriData.target_kind, tempOriData.target_sub_type))
            {
                UnityEngine.Debug.LogError("data.id != LevelClassicTargetsLoader.LevelIdAndLevelIndexToLevelTargetsID(data.target_kind, data.target_sub_type)!");
                UnityEngine.Debug.LogError("id:" + tempOriData.id + " target_kind:" + tempOriData.target_kind + " target_sub_type:" + tempOriData.target_sub_type);
            }
            // Stored under its own id even after a mismatch; Add throws on a repeated id.
            oriDatas.Add(tempOriData.id, tempOriData);
        }
    }

    public static int GetTargetInfoId(int targetKind, int TargetSubType)
    {
        // Unique per pair only while the sub type stays within 0 to 999: kind 1 with sub type 1000
        // gives 2000, the same as kind 2 with sub type 0.
        return targetKind * 1000 + TargetSubType;
    }

    public static TargetInfoOriData GetTargetsOriData(int ID)
    {
        if (!oriDatas.ContainsKey(ID))
        {
            UnityEngine.Debug.LogError("!oriDatas.ContainsKey(ID) : " + ID);
            return null;
        }
        return oriDatas[ID];
    }

    public static TargetInfoOriData GetTargetsOriData(int targetKind, int TargetSubType)
    {
        return GetTargetsOriData(GetTargetInfoId(targetKind, TargetSubType));
    }

}

public class TargetInfoOriData
{
    public int id;
    public int target_kind;
    public string target_kind_name;
    public int target_sub_type;
    public string target_sub_type_name;
    public string res_name;
    public float center_x;
    public float center_y;
    public float center_z;
    public float size_x;
    public float size_y;
    public float size_z;
    public int has_brok_effect;
    public string brok_res_name;

    public bool HasBrokenEffect()
    {
        // Any nonzero flag value counts as having the effect.
        return has_brok_effect != 0;
    }
}
