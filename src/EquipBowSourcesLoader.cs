/*
 * Loads the bow model-source table into an ID list and an ID-keyed dictionary, then answers
 * lookups on it. GetNearBowModelNameByIndex pairs the table with ResourcesCtr's per-file prefab
 * state and looks for an entry whose state is Downloaded or Updated. It writes the chosen entry's
 * ID back into the caller's variable.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using AssetUpdate;

public class EquipBowSourcesOriData
{
    public int ID;

    public string model_name;
    public float p_loc_pos_x;
    public float p_loc_pos_y;
    public float p_loc_pos_z;

    public float sight_loc_pos_x;
    public float sight_loc_pos_y;
    public float sight_loc_pos_z;

    public float bracket_loc_pos_x;
    public float bracket_loc_pos_y;
    public float bracket_loc_pos_z;

    public float s_loc_pos_x;
    public float s_loc_pos_y;
    public float s_loc_pos_z;
}

public class EquipBowSourcesLoader
{
    static List<int> listBowsID = new List<int>();
    static Dictionary<int, EquipBowSourcesOriData> oriDatas = new Dictionary<int, EquipBowSourcesOriData>();

	public static void LoadData(bool IsFromResourceDir)
    {
        listBowsID.Clear();
        oriDatas.Clear();
        string[] lines;
        if (IsFromResourceDir)
            lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.EquipBowSourcesCfg);
        else
        {
            string str = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.EquipBowSourcesCfg;
            if (System.IO.File.Exists(str))
                lines = TxtReadUtil.ReadExternalFileBySplitTxt(str);
            else
                lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.EquipBowSourcesCfg);
        }
        string[] strs = lines[0].Split(new char[] { ',' });
        int number = int.Parse(strs[0]);
        EquipBowSourcesOriData data = new EquipBowSourcesOriData();
        object[] oris = ParseData.ParseObjects(data.GetType(), lines, 1, number);
        for (int i = 0; i < oris.Length; i++)
        {
            data = (EquipBowSourcesOriData)oris[i];
            oriDatas.Add(data.ID, data);
            listBowsID.Add(data.ID);
        }
    }

    public static List<int> GetBowsKindIDs()
    {
        return listBowsID;
    }
    public static bool ContainKey(int ID)
    {
        return listBowsID.Contains(ID);
    }
    public static EquipBowSourcesOriData GetEquipBowSourcesOriData(int ModelId)
    {
        if (!oriDatas.ContainsKey(ModelId))
            return null;
        return oriDatas[ModelId];
    }

    public static Dictionary<int, EquipBowSourcesOriData> GetAllEquipBowSourcesOriData()
    {
        return oriDatas;
    }

    public static EquipBowSourcesOriData GetNearBowModelNameByIndex(ref int ModelId)
    {
        // For an unknown ID, this returns the first entry in dictionary enumeration order whose
        // prefab is Downloaded or Updated. If no entry qualifies, control falls through to the
        // neighbour search below.
        if (!oriDatas.ContainsKey(ModelId))
        {
            foreach (EquipBowSourcesOriData value in oriDatas.Values)
            {
                SingleFileState state = ResourcesCtr.GetSingleFileState(value.model_name, FileType.type_prefab);
                if (state == SingleFileState.Downloaded || state == SingleFileState.Updated)
                {
                    ModelId = value.ID;
                    return value;
                }
            }
        }
        
        // index is -1 when ModelId is not a key. In that case the downward probe stays negative,
        // and the upward probe walks positions 0, 1, 2 in order, with 0 rejected by the range
        // test.
        List<int> list = new List<int>(oriDatas.Keys);
        int index = list.IndexOf(ModelId);
        // Each step probes one position below index, then one above, moving outward, and the
        // requested entry itself is never tested. For example, index 3 of 6 keys checks positions
        // 2, 4, 1, 5. Then 0 fails the m > 0 test and 6 is out of range.
        for (int i = 0; i < list.Count; i++)
        {
            int m = index - i - 1;
            // Because of the m > 0 test, position 0 is never probed in this loop. It is reached
            // only through the final fallback.
            if ((m > 0) && (m < list.Count))
            {
                SingleFileState state = ResourcesCtr.GetSingleFileState(oriDatas[list[m]].model_name, FileType.type_prefab);
                if (state == SingleFileState.Downloaded || state == SingleFileState.Updated)
                {
                    ModelId = list[m];
                    return oriDatas[list[m]];
                }
            }

            m = index + i + 1;
            if ((m > 0) && (m < list.Count))
            {
                SingleFileState state = ResourcesCtr.GetSingleFileState(oriDatas[list[m]].model_name, FileType.type_prefab);
                if (state == SingleFileState.Downloaded || state == SingleFileState.Updated)
                {
                    ModelId = list[m];
                    return oriDatas[list[m]];
                }
            }
        }

        // When nothing qualifies, the first key is returned whatever its file state. An empty
        // table makes list[0] throw.
        ModelId = list[0];
        return oriDatas[list[0]];
    }
}
