/*
 * Defines a segment chest row with thirteen numbered segment fields, plus a loader that also
 * exposes those fields as a dictionary keyed 1 to 13. LoadData reads the external config file or
 * the bundled resource and parses rows after the header. It fills each row's segmentAlls from
 * segment_01 to segment_13, then indexes the row by rank_id. Lookups by rank_id throw for unknown
 * keys.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class SegmentChestOriData
{
    public int rank_id;
    public int segment_01;
    public int segment_02;
    public int segment_03;
    public int segment_04;
    public int segment_05;
    public int segment_06;
    public int segment_07;
    public int segment_08;
    public int segment_09;
    public int segment_10;
    public int segment_11;
    public int segment_12;
    public int segment_13;
    /// <summary>
    /// Starts empty on each new instance and is filled only by LoadData, so keys 1 to 13 exist only
    /// for rows that went through the loader.
    /// </summary>
    public Dictionary<int, int> segmentAlls = new Dictionary<int, int>();
}

public class SegmentChestLoader
{
    private static List<int> listSegmentChestID = new List<int>();
    private static Dictionary<int, SegmentChestOriData> oriDatas = new Dictionary<int, SegmentChestOriData>();
    public static void LoadData(bool IsFromResourceDir)
    {
        listSegmentChestID.Clear();
        oriDatas.Clear();

        string[] Txts;
        if (IsFromResourceDir)
        {
            Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.SegmentChestCfg);
        }
        else
        {
            string Path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.SegmentChestCfg;
            if (System.IO.File.Exists(Path))
            {
                Txts = TxtReadUtil.ReadExternalFileBySplitTxt(Path);
            }
            else
            {
                Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.SegmentChestCfg);
            }
        }

        string[] strValues = Txts[0].Split(',');
        // The column count comes from the header's first field and is passed to ParseObjects.
        int colum = int.Parse(strValues[0]);

        SegmentChestOriData oriData = new SegmentChestOriData();
        object[] returnData = ParseData.ParseObjects(oriData.GetType(), Txts, 1, colum);

        for (int i = 0; i < returnData.Length; i++)
        {
            oriData = (SegmentChestOriData)returnData[i];
            // Key n maps to segment_0n or segment_n; for example, a row with segment_05 = 40 gets
            // segmentAlls[5] == 40. Using Add means an entry already present for a key would
            // throw.
            oriData.segmentAlls.Add(1, oriData.segment_01);
            oriData.segmentAlls.Add(2, oriData.segment_02);
            oriData.segmentAlls.Add(3, oriData.segment_03);
            oriData.segmentAlls.Add(4, oriData.segment_04);
            oriData.segmentAlls.Add(5, oriData.segment_05);
            oriData.segmentAlls.Add(6, oriData.segment_06);
            oriData.segmentAlls.Add(7, oriData.segment_07);
            oriData.segmentAlls.Add(8, oriData.segment_08);
            oriData.segmentAlls.Add(9, oriData.segment_09);
            oriData.segmentAlls.Add(10, oriData.segment_10);
            oriData.segmentAlls.Add(11, oriData.segment_11);
            oriData.segmentAlls.Add(12, oriData.segment_12);
            oriData.segmentAlls.Add(13, oriData.segment_13);

            // Rows are keyed by rank_id, so a repeated rank_id throws ArgumentException.
            oriDatas.Add(oriData.rank_id, oriData);
            listSegmentChestID.Add(oriData.rank_id);
        }
    }

    public static List<int> GetSegmentChestKindIDs()
    {
        return listSegmentChestID;
    }

    public static SegmentChestOriData GetSegmentChestOriData(int ID)
    {
        // Throws KeyNotFoundException for a rank_id that was not loaded.
        return oriDatas[ID];
    }

    public static Dictionary<int, SegmentChestOriData> GetAllSegmentChestOriData()
    {
        return oriDatas;
    }
}
