/*
 * Reads the challenge group chest table and keeps its rows in static memory keyed by rank_id. The
 * rows come from bundled resources, or from the external config directory when asked and that copy
 * exists. LoadData must run before any getter. The getters hand out the live collections, so a
 * caller that edits them changes what every other caller sees.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

public class ChallengeGroupChestLoader
{
    static List<int> listChallengeGroupChestID = new List<int>();
    static Dictionary<int ,ChallengeGroupChestOriData> oriDatas = new Dictionary<int ,ChallengeGroupChestOriData>();

    public static void LoadData(bool IsFromResourceDir)
    {
        listChallengeGroupChestID.Clear();
        oriDatas.Clear();
        string[] everyObject;
        if (IsFromResourceDir)
        {
            everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ChallengeGroupChestCfg);
        }
        else
        {
            string TabletypeInfoFile = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.ChallengeGroupChestCfg;

            if (File.Exists(TabletypeInfoFile))
            {
                everyObject = TxtReadUtil.ReadExternalFileBySplitTxt(TabletypeInfoFile);
            }
            else
            {
                everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ChallengeGroupChestCfg);
            }
        }
        string[] everyTag = everyObject[0].Split(',');
        int OriDataNum = int.Parse(everyTag[0]);
        ChallengeGroupChestOriData info = new ChallengeGroupChestOriData();
        object[] data = ParseData.ParseObjects(info.GetType(), everyObject, 1, OriDataNum);
        for (int idx = 0; idx < data.Length; idx++)
        {
            info = (ChallengeGroupChestOriData)data[idx];
            // A repeated rank_id makes Dictionary.Add throw, leaving the tables partly filled
            // after the earlier Clear.
            oriDatas.Add(info.rank_id, info);
            listChallengeGroupChestID.Add(info.rank_id);
        }
    }
    public static List<int> GetChallengeGroupChestKindIDs()
    {
        return listChallengeGroupChestID;
    }
    //读取对应配置数据
    public static ChallengeGroupChestOriData GetChallengeGroupChestOriData(int ID)
    {
        // Throws KeyNotFoundException for an id the table lacks.
        return oriDatas[ID];
    }
    public static Dictionary<int,ChallengeGroupChestOriData> GetAllChallengeGroupChestOriData()
    {
        return oriDatas;
    }

}
