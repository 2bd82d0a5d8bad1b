/*
 * Loads segment info rows (level_id, name, card_add_percent, promotion and relegation counts) into
 * a static level_id list and dictionary. LoadData reads the external config file when it exists,
 * or the bundled resource otherwise. It parses the rows after the header and adds them in file
 * order. Lookup by id returns null for missing keys.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class SegmentInfoOriData
{
    public int level_id;
    public string name;
    public int card_add_percent;
    public int promotion_count;
    public int relegation_count;
}

public class SegmentInfoLoader
{
    private static List<int> listSegmentInfoID = new List<int>();
    private static Dictionary<int, SegmentInfoOriData> oriDatas = new Dictionary<int, SegmentInfoOriData>();
    public static void LoadData(bool IsFromResourceDir)
    {
        listSegmentInfoID.Clear();
        oriDatas.Clear();

        string[] Txts;
        if (IsFromResourceDir)
        {
            Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.SegmentInfoCfg);
        }
        else
        {
            string Path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.SegmentInfoCfg;
            if (System.IO.File.Exists(Path))
            {
                Txts = TxtReadUtil.ReadExternalFileBySplitTxt(Path);
            }
            else
            {
                Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.SegmentInfoCfg);
            }
        }

        string[] strValues = Txts[0].Split(',');
        // The header's first field is the column count for the parsed rows.
        int colum = int.Parse(strValues[0]);

        SegmentInfoOriData oriData = new SegmentInfoOriData();
        object[] returnData = ParseData.ParseObjects(oriData.GetType(), Txts, 1, colum);

        for (int i = 0; i < returnData.Length; i++)
        {
            oriData = (SegmentInfoOriData)returnData[i];
            // Rows are keyed by level_id rather than by an id field, and a repeated level_id
            // throws.
            oriDatas.Add(oriData.level_id, oriData);
            listSegmentInfoID.Add(oriData.level_id);
        }
    }

    public static List<int> GetSegmentInfoKindIDs()
    {
        return listSegmentInfoID;
    }

    public static SegmentInfoOriData GetSegmentInfoOriData(int ID)
    {
        // Returns null instead of throwing when the level_id is absent.
        if(oriDatas.ContainsKey(ID))
            return oriDatas[ID];
        return null;
    }

    public static Dictionary<int, SegmentInfoOriData> GetAllSegmentInfoOriData()
    {
        return oriDatas;
    }
}
