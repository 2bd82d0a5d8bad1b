/*
 * Loads named scene positions, each an id with x, y and z coordinates, into a dictionary and an
 * ordered id list that LoadData clears and refills in place. Records are stored without any
 * validation, keyed by the lower-case id field.
 */
using System;
using System.IO;
using System.Collections.Generic;

public class TargetScenePosLoader
{
    private static List<int> listTargetScenePosID = new List<int>();
    private static Dictionary<int, TargetScenePosOriData> oriDatas = new Dictionary<int, TargetScenePosOriData>();
    public static void LoadData(bool IsFromResourceDir)
    {
        listTargetScenePosID.Clear();
        oriDatas.Clear();
        string[] txts;
        if (IsFromResourceDir)
        {
            txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.TargetScenePosCfg);
        }
        else
        {
            string filePath = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.TargetScenePosCfg;
            if (File.Exists(filePath))
            {
                txts = TxtReadUtil.ReadExternalFileBySplitTxt(filePath);
            }
            else
            {
                txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.TargetScenePosCfg);
            }
        }

        string line = txts[0];
        string[] words = line.Split(new Char[] { ',' });
        int DataCount = int.Parse(words[0]);
        TargetScenePosOriData tempOriData = new TargetScenePosOriData();
        object[] infos = ParseData.ParseObjects(tempOriData.GetType(), txts, 1, DataCount);
        for (int i = 0; i < infos.Length; i++)
        {
            tempOriData = (TargetScenePosOriData)infos[i];
            // Add throws on a repeated id, which stops the load and leaves only the records read
            // before it.
            oriDatas.Add(tempOriData.id, tempOriData);
            listTargetScenePosID.Add(tempOriData.id);
        }
    }
    public static List<int> GetTargetScenePosKindIDs()
    {
        return listTargetScenePosID;
    }
    public static TargetScenePosOriData GetTargetScenePosOriData(int ID)
    {
        // Throws KeyNotFoundException for an unknown id instead of returning null.
        return oriDatas[ID];
    }

    public static Dictionary<int, TargetScenePosOriData> GetAllTargetScenePosOriData()
    {
        return oriDatas;
    }
}

/// <summary>
/// One parsed scene position; the coordinates are plain floats with no range check.
/// </summary>
public class TargetScenePosOriData
{
    public int id;
    public string name;
    public float pos_x;
    public float pos_y;
    public float pos_z;
}
