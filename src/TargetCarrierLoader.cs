/*
 * Loads the target carrier config table, checks that each record's appear and disappear lists line
 * up, and turns the raw integer type codes into TCAppearType and TCDisappearType values. Records
 * are kept by ID in a dictionary and in an ordered ID list, and every LoadData call refills both
 * in place. Lookups either take the stored ID directly or build it from a target kind and sub
 * type. TargetCarrierOriData is the record shape the parser fills.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;
public class TargetCarrierLoader
{
    private static List<int> listTargetCarrierID = new List<int>();
    private static Dictionary<int, TargetCarrierOriData> oriDatas = new Dictionary<int, TargetCarrierOriData>();
    public static void LoadData(bool IsFromResourceDir)
    {
        listTargetCarrierID.Clear();
        oriDatas.Clear();
        string[] txts;
        if (IsFromResourceDir)
        {
            txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.TargetCarrierCfg);
        }
        else
        {
            string filePath = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.TargetCarrierCfg;
            if (File.Exists(filePath))
            {
                txts = TxtReadUtil.ReadExternalFileBySplitTxt(filePath);
            }
            else
            {
                txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.TargetCarrierCfg);
            }
        }


        string line = txts[0];
        string[] words = line.Split(new Char[] { ',' });
        // The header's first comma-separated field gives the record count; a non-numeric value
        // makes int.Parse throw.
        int DataCount = int.Parse(words[0]);
        TargetCarrierOriData tempOriData = new TargetCarrierOriData();
        object[] infos = ParseData.ParseObjects(tempOriData.GetType(), txts, 1, DataCount);
        for (int i = 0; i < infos.Length; i++)
        {
            tempOriData = (TargetCarrierOriData)infos[i];
            // appear_type_int is the reference length: appear_param, disappear_type_int and
            // disappear_param should each match it, so index k across all four lists describes one
            // entry. A mismatch only logs, and the record is still stored.
            if (tempOriData.appear_type_int.Count != tempOriData.appear_param.Count)
            {
                UnityEngine.Debug.LogError("TargetCarrierLoader Error! data.appear_type_int != data.appear_param.Count , ID: " + tempOriData.ID);
            }
            if (tempOriData.appear_type_int.Count != tempOriData.disappear_type_int.Count)
            {
                UnityEngine.Debug.LogError("TargetCarrierLoader Error! data.appear_type_int != data.disappear_type_int.Count , ID: " + tempOriData.ID);
            }
            if (tempOriData.appear_type_int.Count != tempOriData.disappear_param.Count)
            {
                UnityEngine.Debug.LogError("TargetCarrierLoader Error! data.appear_type_int != data.disappear_param.Count , ID: " + tempOriData.ID);
            }

            // The typed lists are filled by casting each raw code. An enum cast accepts any int,
            // so a code with no named member passes through unchanged. If disappear_type_int
            // differs in length from appear_type_int, the two typed lists differ too.
            for (int k = 0; k < tempOriData.appear_type_int.Count; k++)
            {
                tempOriData.appear_type.Add((TCAppearType)tempOriData.appear_type_int[k]);
            }
            for (int k = 0; k < tempOriData.disappear_type_int.Count; k++)
            {
                tempOriData.disappear_type.Add((TCDisappearType)tempOriData.disappear_type_int[k]);
            }
            // Stored only after the conversion above; Add throws on a repeated ID.
            oriDatas.Add(tempOriData.ID, tempOriData);
            listTargetCarrierID.Add(tempOriData.ID);
        }
    }
    public static List<int> GetTargetCarrierKindIDs()
    {
        return listTargetCarrierID;
    }
    public static TargetCarrierOriData GetTargetCarrierOriData(int ID)
    {
        // Throws for an unknown ID; the two-argument overload checks first and returns null
        // instead.
        return oriDatas[ID];
    }

    public static TargetCarrierOriData GetTargetCarrierOriData(int targetKind, int targetSubType)
    {
        // Packs kind and sub type into one key, e.g. kind 3 and sub type 12 give 3012. Each pair
        // maps to its own key only while the sub type stays within 0 to 999.
        int id = targetKind * 1000 + targetSubType;
        if (!oriDatas.ContainsKey(id))
        {
            UnityEngine.Debug.LogError("!oriDatas.ContainsKey(ID),targetKind:" + targetKind + "   targetSubType:" + targetSubType);
            return null;
        }
        return GetTargetCarrierOriData(id);
    }

    public static Dictionary<int, TargetCarrierOriData> GetAllTargetCarrierOriData()
    {
        return oriDatas;
    }

}

public class TargetCarrierOriData
{
    public int ID;
    public int carrier_info_id;
    public int target_kind;
    public int target_type;
    public int target_score;
    /// <summary>
    /// Starts at 1, so a record counts as permanent unless the field is set to 0; IsPermanent
    /// treats any nonzero value as true.
    /// </summary>
    public int is_permanent = 1;
    /// <summary>
    /// Raw codes as read; appear_type and disappear_type hold their typed copies, which LoadData
    /// builds.
    /// </summary>
    public List<int> appear_type_int = new List<int>();
    public List<TCAppearType> appear_type = new List<TCAppearType>();
    public List<int> appear_param = new List<int>();
    public List<int> disappear_type_int = new List<int>();
    public List<TCDisappearType> disappear_type = new List<TCDisappearType>();
    public List<int> disappear_param = new List<int>();

    public bool IsPermanent()
    {
        return is_permanent != 0;
    }
}
