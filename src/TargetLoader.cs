/*
 * Loads target records and checks that each record's parallel lists line up. The lists hold
 * carrier IDs together with their scene position types, distances and serve start IDs. Records are
 * kept by ID in a dictionary and in an ordered ID list, and LoadData clears and refills both in
 * place. Direct lookups throw on an unknown ID.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;

public class TargetLoader
{
    private static List<int> listTargetID = new List<int>();
    private static Dictionary<int, TargetOriData> oriDatas = new Dictionary<int, TargetOriData>();
    public static void LoadData(bool IsFromResourceDir)
    {
        listTargetID.Clear();
        oriDatas.Clear();
        string[] txts;
        if (IsFromResourceDir)
        {
            txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.TargetCfg);
        }
        else
        {
            string filePath = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.TargetCfg;
            if (File.Exists(filePath))
            {
                txts = TxtReadUtil.ReadExternalFileBySplitTxt(filePath);
            }
            else
            {
                txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.TargetCfg);
            }
        }


        string line = txts[0];
        string[] words = line.Split(new Char[] { ',' });
        int DataCount = int.Parse(words[0]);
        TargetOriData tempOriData = new TargetOriData();
        object[] infos = ParseData.ParseObjects(tempOriData.GetType(), txts, 1, DataCount);
        for (int i = 0; i < infos.Length; i++)
        {
            tempOriData = (TargetOriData)infos[i];
            // All four lists are parallel, with index k in each belonging to the same carrier, so
            // they must match target_carrier_ids in length. A mismatch only logs.
            if (tempOriData.target_carrier_ids.Count != tempOriData.scene_pos_types.Count
                || tempOriData.target_carrier_ids.Count != tempOriData.target_distances.Count
                || tempOriData.target_carrier_ids.Count != tempOriData.serve_start_ids.Count)
            {
                Debug.LogError("target_carrier_ids count error ,Id:" + tempOriData.ID);
            }
            //serve_start_ids  check
            for (int k = 1; k < tempOriData.serve_start_ids.Count; k++)
            {
                // Only neighbouring values are compared, so [1, 1, 2] logs an error while [1, 2,
                // 1] does not. Starting at 1 keeps k - 1 in range, and a list shorter than two is
                // never checked.
                if (tempOriData.serve_start_ids[k] == tempOriData.serve_start_ids[k - 1])
                {
                    Debug.LogError("data.serve_start_ids[k]==data.serve_start_ids[k-1].");
                }
            }
            // A repeated ID makes Add throw.
            oriDatas.Add(tempOriData.ID, tempOriData);
            listTargetID.Add(tempOriData.ID);
        }
    }
    public static List<int> GetTargetKindIDs()
    {
        return listTargetID;
    }
    public static TargetOriData GetTargetOriData(int ID)
    {
        // Throws KeyNotFoundException for an ID not in the table.
        return oriDatas[ID];
    }

    public static Dictionary<int, TargetOriData> GetAllTargetOriData()
    {
        return oriDatas;
    }

    public static bool GetIfShareTarget(int shareTarget)
    {
        // Any nonzero value means shared.
        return shareTarget != 0;
    }
}

public class TargetOriData
{
    public int ID;
    public List<int> target_carrier_ids = new List<int>();
    public List<int> scene_pos_types = new List<int>();
    public List<int> target_distances = new List<int>();
    public List<int> serve_start_ids = new List<int>();
}
