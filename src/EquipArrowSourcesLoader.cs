/*
 * Loads the arrow model table, which maps each id to one prefab name, and picks an available
 * substitute model when needed. GetNearArrowModelNameByIndex accepts a row only when ResourcesCtr
 * reports its prefab as InBuild or Downloaded. It searches outward from the requested id and
 * writes the chosen id back through its ref parameter. LoadData must run first and must leave at
 * least one row, or the final fallback throws.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using AssetUpdate;

public class EquipArrowSourcesOriData
{
    public int id; // ID
    public string model_name; // 模型名称
}

public class EquipArrowSourcesLoader
{

    static List<int> listArrowsID = new List<int>();
    static Dictionary<int, EquipArrowSourcesOriData> oriDatas = new Dictionary<int, EquipArrowSourcesOriData>();

    public static void LoadData(bool IsFromResourceDir)
    {
        listArrowsID.Clear();
        oriDatas.Clear();
        string[] everyObject;
        if (IsFromResourceDir)
        {
            everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.EquipArrowSourcesCfg);
        }
        else
        {
            string TabletypeInfoFile = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.EquipArrowSourcesCfg;

            if (File.Exists(TabletypeInfoFile))
            {
                everyObject = TxtReadUtil.ReadExternalFileBySplitTxt(TabletypeInfoFile);
            }
            else
            {
                everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.EquipArrowSourcesCfg);
            }
        }
        string[] everyTag = everyObject[0].Split(',');
        int OriDataNum = int.Parse(everyTag[0]);
        EquipArrowSourcesOriData info = new EquipArrowSourcesOriData();
        object[] data = ParseData.ParseObjects(info.GetType(), everyObject, 1, OriDataNum);
        for (int idx = 0; idx < data.Length; idx++)
        {
            info = (EquipArrowSourcesOriData)data[idx];
            // A duplicate id makes Dictionary.Add throw partway through the load.
            oriDatas.Add(info.id, info);
            listArrowsID.Add(info.id);
        }
    }
    public static List<int> GetArrowsKindIDs()
    {
        return listArrowsID;
    }

    public static bool ContainKey(int ID)
    {
        return listArrowsID.Contains(ID);
    }

    public static EquipArrowSourcesOriData GetEquipArrowSourcesOriData(int ID)
    {
        // Returns null, without logging, for an unknown id.
        if (!oriDatas.ContainsKey(ID))
        {
            return null;
        }
        return oriDatas[ID];
    }
    public static Dictionary<int, EquipArrowSourcesOriData> GetAllEquipArrowSourcesOriData()
    {
        return oriDatas;
    }
    public static EquipArrowSourcesOriData GetNearArrowModelNameByIndex(ref int ModelId)
    {
        // An id not in the table takes the first row, in dictionary enumeration order, whose
        // prefab is available.
        if (!oriDatas.ContainsKey(ModelId))
        {
            foreach (EquipArrowSourcesOriData item in oriDatas.Values)
            {
                if (ResourcesCtr.GetSingleFileState(item.model_name,FileType.type_prefab) ==
                    SingleFileState.InBuild ||
                    ResourcesCtr.GetSingleFileState(item.model_name,FileType.type_prefab) ==
                    SingleFileState.Downloaded)
                {
                    ModelId = item.id;
                    return item;
                }
            }
        }
        List<int> keys = new List<int>(oriDatas.Keys);
        // IndexOf gives -1 for an unknown id, so only the upward probes, at indices 1 and beyond,
        // can then match.
        int i = keys.IndexOf(ModelId);
        for (int j = 0; j < keys.Count; j++)
        {
            // Probes step outward from position i, lower side first. For i = 2 in five keys the
            // order is 1, 3, then 4, because index 0 fails the above-0 test. The row at i itself
            // is not checked.
            int tmpIdx = i - j - 1;
            if (tmpIdx > 0 && tmpIdx < keys.Count)
            {
                if (ResourcesCtr.GetSingleFileState(oriDatas[keys[tmpIdx]].model_name,FileType.type_prefab) ==
                    SingleFileState.InBuild ||
                    ResourcesCtr.GetSingleFileState(oriDatas[keys[tmpIdx]].model_name,FileType.type_prefab) ==
                    SingleFileState.Downloaded)
                {
                    // The substitute id goes back to the caller through the ref parameter.
                    ModelId = keys[tmpIdx];
                    return oriDatas[keys[tmpIdx]];
                }
            }
            tmpIdx = i + j + 1;
            if (tmpIdx > 0 && tmpIdx < keys.Count)
            {
                if (ResourcesCtr.GetSingleFileState(oriDatas[keys[tmpIdx]].model_name,FileType.type_prefab) ==
                    SingleFileState.InBuild ||
                    ResourcesCtr.GetSingleFileState(oriDatas[keys[tmpIdx]].model_name,FileType.type_prefab) ==
                    SingleFileState.Downloaded)
                {
                    ModelId = keys[tmpIdx];
                    return oriDatas[keys[tmpIdx]];
                }
            }
        }
        // If no probed prefab is available, ModelId becomes 0 and the first key's row is returned.
        ModelId = 0;
        return oriDatas[keys[0]];
    }
}
