/*
 * Loads scene info rows (id and two scene name strings) into a static id list and an id-keyed
 * dictionary. For external loading it tries two file names in turn: SceneInfoCfg, then
 * SceneInfoCfg2. If neither exists it falls back to the bundled SceneInfoCfg2 resource. Rows are
 * added in file order after the header line.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class SceneInfoOriData
{
    public int id;
    public string scene_name;
    public string scene_name_2;
}

public class SceneInfoLoader
{
    private static List<int> listLevelID = new List<int>();
    private static Dictionary<int, SceneInfoOriData> oriDatas = new Dictionary<int, SceneInfoOriData>();
    public static void LoadData(bool IsFromResourceDir)
    {
        listLevelID.Clear();
        oriDatas.Clear();

        string[] Txts;
        if (IsFromResourceDir)
        {
            Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.SceneInfoCfg);
        }
        else
        {
            string Path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.SceneInfoCfg;
            string Path2 = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.SceneInfoCfg2;
            // SceneInfoCfg takes priority; SceneInfoCfg2 is read only when the first file is
            // absent.
            if (System.IO.File.Exists(Path))
            {
                Txts = TxtReadUtil.ReadExternalFileBySplitTxt(Path);
            }
            else if (System.IO.File.Exists(Path2))
            {
                Txts = TxtReadUtil.ReadExternalFileBySplitTxt(Path2);
            }
            else
            {
                // This fallback reads the resource named SceneInfoCfg2, while the
                // IsFromResourceDir branch reads SceneInfoCfg.
                Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.SceneInfoCfg2);
            }
        }

        string[] strValues = Txts[0].Split(',');
        int colum = int.Parse(strValues[0]);

        SceneInfoOriData oriData = new SceneInfoOriData();
        object[] returnData = ParseData.ParseObjects(oriData.GetType(), Txts, 1, colum);

        for (int i = 0; i < returnData.Length; i++)
        {
            oriData = (SceneInfoOriData)returnData[i];
            // A repeated id throws ArgumentException from Dictionary.Add.
            oriDatas.Add(oriData.id, oriData);
            listLevelID.Add(oriData.id);
        }
    }

    public static List<int> GetLevelKindIDs()
    {
        return listLevelID;
    }

    public static SceneInfoOriData GetSceneInfoOriData(int ID)
    {
        // A missing id is logged, but the indexing below still throws KeyNotFoundException.
        if (!oriDatas.ContainsKey(ID))
        {
            Debug.LogError("Scene ID:" + ID);
        }
        return oriDatas[ID];
    }

    public static Dictionary<int, SceneInfoOriData> GetAllSceneInfoOriData()
    {
        return oriDatas;
    }
}
