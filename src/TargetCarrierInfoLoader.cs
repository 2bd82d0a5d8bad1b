/*
 * Loads the target carrier info config table into static storage and checks each record's list
 * lengths against its declared counts. LoadData picks the source text, reads the record count from
 * the header line, has ParseData build the records from the lines after it, then stores each one
 * by ID in both a dictionary and an ordered ID list. The getters hand out those same collection
 * instances, so LoadData must run before any lookup, and a reload refills them in place.
 */
using System;
using System.IO;
using System.Collections.Generic;

public class TargetCarrierInfoLoader
{
    /// <summary>
    /// Keeps IDs in file order, which the dictionary alone does not promise.
    /// </summary>
    private static List<int> listTargetCarrierInfoID = new List<int>();
    private static Dictionary<int, TargetCarrierInfoOriData> oriDatas = new Dictionary<int, TargetCarrierInfoOriData>();
    public static void LoadData(bool IsFromResourceDir)
    {
        // Clearing instead of replacing keeps references already returned by the getters valid
        // after a reload.
        listTargetCarrierInfoID.Clear();
        oriDatas.Clear();
        string[] txts;
        if (IsFromResourceDir)
        {
            txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.TargetCarrierInfoCfg);
        }
        else
        {
            // An external config file, when present, takes priority over the copy built into
            // Resources; otherwise the Resources copy is used.
            string filePath = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.TargetCarrierInfoCfg;
            if (File.Exists(filePath))
            {
                txts = TxtReadUtil.ReadExternalFileBySplitTxt(filePath);
            }
            else
            {
                txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.TargetCarrierInfoCfg);
            }
        }

        string line = txts[0];
        string[] words = line.Split(new Char[] { ',' });
        // Only the first comma-separated field of the header is read; int.Parse throws if it is
        // not a number.
        int DataCount = int.Parse(words[0]);
        TargetCarrierInfoOriData tempOriData = new TargetCarrierInfoOriData();
        object[] infos = ParseData.ParseObjects(tempOriData.GetType(), txts, 1, DataCount);
        for (int i = 0; i < infos.Length; i++)
        {
            tempOriData = (TargetCarrierInfoOriData)infos[i];
            // Add throws on a repeated ID, which stops the load. The record is stored before the
            // checks below, and a failed check only logs, so a mismatched record is still kept.
            oriDatas.Add(tempOriData.ID, tempOriData);
            //children check
            if (tempOriData.target_num > 0 && tempOriData.target_num != tempOriData.targets_pos_x.Count)
            {
                // A target_num of zero or less skips these checks, so empty position lists are
                // allowed; otherwise each coordinate list must hold exactly target_num entries,
                // e.g. target_num 3 needs three x, three y and three z values.
                UnityEngine.Debug.LogError("TargetCarrierInfoLoader Error! data.target_num != data.children_pos_x.Count , ID: " + tempOriData.ID);
            }
            if (tempOriData.target_num > 0 && tempOriData.target_num != tempOriData.targets_pos_y.Count)
            {
                UnityEngine.Debug.LogError("TargetCarrierInfoLoader Error! data.target_num != data.children_pos_y.Count , ID: " + tempOriData.ID);
            }
            if (tempOriData.target_num > 0 && tempOriData.target_num != tempOriData.targets_pos_z.Count)
            {
                UnityEngine.Debug.LogError("TargetCarrierInfoLoader Error! data.target_num != data.children_pos_z.Count , ID: " + tempOriData.ID);
            }
            if (tempOriData.sub_carrier_num > 0 && tempOriData.sub_carrier_num != tempOriData.sub_car_ids.Count)
            {
                UnityEngine.Debug.LogError("TargetCarrierInfoLoader Error! data.sub_carrier_num != data.sub_car_ids.Count , ID: " + tempOriData.ID);
            }
            listTargetCarrierInfoID.Add(tempOriData.ID);
        }
    }

    public static List<int> GetTargetCarrierInfoKindIDs()
    {
        return listTargetCarrierInfoID;
    }

    public static TargetCarrierInfoOriData GetTargetCarrierInfoOriData(int ID)
    {
        // Throws KeyNotFoundException for an unknown ID instead of returning null.
        return oriDatas[ID];
    }

    public static Dictionary<int, TargetCarrierInfoOriData> GetAllTargetCarrierInfoOriData()
    {
        return oriDatas;
    }
}
