/*
 * Loads the arena victory chest table into a dictionary keyed by con_victory_id and an ID list in
 * row order, clearing both on every LoadData call. Each row links one such ID to two chest IDs.
 * The getters return the shared collections, and looking up an unknown ID throws.
 */
using UnityEngine;
using System.Collections.Generic;

public class ArenaVictoryChestOriData
{
    public int con_victory_id;
    public int chest_id_1;
    public int chest_id_2;
}

public class ArenaVictoryChestLoader
{
    private static List<int> listArenaVictoryChestID = new List<int>();
    private static Dictionary<int, ArenaVictoryChestOriData> oriDatas = new Dictionary<int, ArenaVictoryChestOriData>();

	public static void LoadData(bool IsFromResourceDir)
    {

        listArenaVictoryChestID.Clear();
        oriDatas.Clear();
        string[] datasArray;
        if (IsFromResourceDir)
        {
            datasArray = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ArenaVictoryChestCfg);
        }
        else
        {
            // The external file is preferred when present, and the bundled Resources copy is the
            // fallback.
            string path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.ArenaVictoryChestCfg;

            if (System.IO.File.Exists(path))
            {
                datasArray = TxtReadUtil.ReadExternalFileBySplitTxt(path);
            }
            else
            {
                datasArray = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ArenaVictoryChestCfg);
            }
		}
        string temp = datasArray[0];
        string[] classNameArrary = temp.Split(',');
        // Row 0's first comma field is passed to ParseData.ParseObjects as a count, with row 1 as
        // the starting row.
        int len = int.Parse(classNameArrary[0]);
        ArenaVictoryChestOriData oriData = new ArenaVictoryChestOriData();
        System.Object[] objects = ParseData.ParseObjects(oriData.GetType(), datasArray, 1, len);
        for (int i = 0; i < objects.Length; ++i)
        {
            oriData = (ArenaVictoryChestOriData)objects[i];
            // A repeated con_victory_id throws here, because keys must be unique.
            oriDatas.Add(oriData.con_victory_id, oriData);
            listArenaVictoryChestID.Add(oriData.con_victory_id);
        }
    }

    public static List<int> GetArenaVictoryChestKindIDs()
    {
        return listArenaVictoryChestID;
    }

    public static ArenaVictoryChestOriData GetArenaVictoryChestOriData(int ID)
    {
        return oriDatas[ID];
    }

    public static Dictionary<int, ArenaVictoryChestOriData> GetAllArenaVictoryChestOriData()
    {
        return oriDatas;
    }
}
