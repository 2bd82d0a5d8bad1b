/*
 * Loads scene loading tip rows (id, type, text) into a parallel id list and id-keyed dictionary.
 * LoadData reads the external config file when it exists, or the bundled resource otherwise, and
 * parses the rows after the header. The random getters pick a uniformly random id from the list
 * and return its row or its text. Direct lookup by id logs and returns null for unknown ids.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class SceneLoadingTipsOriData
{
    public int id;
    public string type;
    public string text;
}

public class SceneLoadingTipsLoader
{
    private static List<int> oriDatasIds = new List<int>();
    private static Dictionary<int, SceneLoadingTipsOriData> oriDatas = new Dictionary<int, SceneLoadingTipsOriData>();
    public static void LoadData(bool IsFromResourceDir)
    {
        oriDatas.Clear();
        oriDatasIds.Clear();

        string[] Txts;
        if (IsFromResourceDir)
        {
            Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.SceneLoadingTipsCfg);
        }
        else
        {
            string Path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.SceneLoadingTipsCfg;
            if (System.IO.File.Exists(Path))
            {
                Txts = TxtReadUtil.ReadExternalFileBySplitTxt(Path);
            }
            else
            {
                Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.SceneLoadingTipsCfg);
            }
        }

        string[] strValues = Txts[0].Split(',');
        // The header's first field is the column count for ParseObjects.
        int colum = int.Parse(strValues[0]);

        SceneLoadingTipsOriData oriData = new SceneLoadingTipsOriData();
        object[] returnData = ParseData.ParseObjects(oriData.GetType(), Txts, 1, colum);

        oriDatas.Clear();
        oriDatasIds.Clear();
        for (int i = 0; i < returnData.Length; i++)
        {
            oriData = (SceneLoadingTipsOriData)returnData[i];
            // The id list and the dictionary are filled together, so every listed id has a
            // dictionary entry unless a repeated id throws partway.
            oriDatasIds.Add(oriData.id);
            oriDatas.Add(oriData.id, oriData);
        }
    }

    public static List<int> GetSceneLoadingTips()
    {
        return oriDatasIds;
    }

    public static SceneLoadingTipsOriData GetSceneLoadingTipsOriData(int id)
    {
        if (oriDatas == null)
        {
            return null;
        }
        // An unknown id is logged and returns null without throwing.
        if (!oriDatas.ContainsKey(id))
        {
            Debug.LogError("SceneLoadingTipsOriData not have this id!" + id);
            return null;
        }
        return oriDatas[id];
    }

    public static Dictionary<int, SceneLoadingTipsOriData> GetAllSceneLoadingTipsOriData()
    {
        return oriDatas;
    }

    public static SceneLoadingTipsOriData GetRangeOridata()
    {
        if (oriDatasIds == null)
        {
            return null;
        }
        // The upper bound is exclusive, so any index from 0 to Count-1 can be drawn. With no rows,
        // Range(0, 0) returns 0 and the indexing throws ArgumentOutOfRangeException.
        int random = UnityEngine.Random.Range(0, oriDatasIds.Count);
        int id = oriDatasIds[random];
        if (!oriDatas.ContainsKey(id))
        {
            Debug.LogError("SceneLoadingTipsOriData not have this id!" + id);
            return null;
        }
        return oriDatas[id];
    }

    /// <summary>
    /// Picks a tip the same way as GetRangeOridata but returns only its text. A missing id gives
    /// string.Empty, while null comes only from the list check.
    /// </summary>
    public static string GetRangeOridataTips()
    {
        if (oriDatasIds == null)
        {
            return null;
        }
        int random = UnityEngine.Random.Range(0, oriDatasIds.Count);
        int id = oriDatasIds[random];
        if (!oriDatas.ContainsKey(id))
        {
            Debug.LogError("SceneLoadingTipsOriData not have this id!" + id);
            return string.Empty;
        }
        return oriDatas[id].text;
    }
}
