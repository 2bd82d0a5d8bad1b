/*
 * Loads the arm resource table, which maps each model id to the names of its root prefab, arm
 * prefab, arm material and decoration prefab, and keeps it in static memory.
 * GetNearArmModelNameByIndex picks a row whose four resources all report InBuild or Downloaded
 * from ResourcesCtr. It searches outward from a requested id and rewrites that id through its ref
 * parameter. LoadData must run first, and the table must hold at least one row, or the final
 * fallback throws.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using AssetUpdate;

public class EquipArmSourcesOriData
{
    public int id; //ID
    public string root_name;
    public string arm_name; //模型名称
    public string arm_mat_name; //材质球名称
    public string decoration_name; //水晶相对模型名称
}

public class EquipArmSourcesLoader
{

    static List<int> listArmsID = new List<int>();
    /// <summary>
    /// The id list and the dictionary are filled from the same rows. The nearest-model search walks
    /// the dictionary's keys.
    /// </summary>
    static Dictionary<int, EquipArmSourcesOriData> oriDatas = new Dictionary<int, EquipArmSourcesOriData>();

    public static void LoadData(bool IsFromResourceDir)
    {
        listArmsID.Clear();
        oriDatas.Clear();
        string[] everyObject;
        if (IsFromResourceDir)
        {
            everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.EquipArmSourcesCfg);
        }
        else
        {
            string TabletypeInfoFile = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.EquipArmSourcesCfg;

            if (File.Exists(TabletypeInfoFile))
            {
                everyObject = TxtReadUtil.ReadExternalFileBySplitTxt(TabletypeInfoFile);
            }
            else
            {
                everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.EquipArmSourcesCfg);
            }
        }
        string[] everyTag = everyObject[0].Split(',');
        int OriDataNum = int.Parse(everyTag[0]);
        EquipArmSourcesOriData info = new EquipArmSourcesOriData();
        object[] data = ParseData.ParseObjects(info.GetType(), everyObject, 1, OriDataNum);
        for (int idx = 0; idx < data.Length; idx++)
        {
            info = (EquipArmSourcesOriData)data[idx];
            // A repeated id makes Dictionary.Add throw mid-load.
            oriDatas.Add(info.id, info);
            listArmsID.Add(info.id);
        }
    }
    public static List<int> GetArmsKindIDs()
    {
        return listArmsID;
    }

    /// <summary>
    /// This is a linear search of the id list, which holds the same ids as the dictionary.
    /// </summary>
    public static bool ContainKey(int ID)
    {
        return listArmsID.Contains(ID);
    }

    public static EquipArmSourcesOriData GetEquipArmSourcesOriData(int ID)
    {
        // Throws KeyNotFoundException for an unknown id.
        return oriDatas[ID];
    }
    public static Dictionary<int, EquipArmSourcesOriData> GetAllEquipArmSourcesOriData()
    {
        return oriDatas;
    }
    public static EquipArmSourcesOriData GetNearArmModelNameByIndex(ref int ModelId)
    {
        // An id missing from the table falls back to the first row, in dictionary enumeration
        // order, whose four resources are all available; ModelId then becomes that row's id.
        if (!oriDatas.ContainsKey(ModelId))
        {
            foreach (EquipArmSourcesOriData item in oriDatas.Values)
            {
                // Each resource counts as available when its state is InBuild or Downloaded, and
                // all four checks must pass.
                if (ResourcesCtr.GetSingleFileState(item.arm_name, FileType.type_prefab) ==
                    SingleFileState.InBuild ||
                    ResourcesCtr.GetSingleFileState(item.arm_name, FileType.type_prefab) ==
                    SingleFileState.Downloaded)
                {
                    if (ResourcesCtr.GetSingleFileState(item.root_name,FileType.type_prefab) == 
                    SingleFileState.InBuild || 
                    ResourcesCtr.GetSingleFileState(item.root_name,FileType.type_prefab) == 
                    SingleFileState.Downloaded)
                    {
                        if (ResourcesCtr.GetSingleFileState(item.arm_mat_name,FileType.type_material) ==
                            SingleFileState.InBuild ||
                            ResourcesCtr.GetSingleFileState(item.arm_mat_name,FileType.type_material) ==
                            SingleFileState.Downloaded)
                        {
                            if (ResourcesCtr.GetSingleFileState(item.decoration_name,FileType.type_prefab) ==
                                SingleFileState.InBuild ||
                                ResourcesCtr.GetSingleFileState(item.decoration_name,FileType.type_prefab) ==
                                SingleFileState.Downloaded)
                                {
                                // Writes the chosen id back through the ref parameter so the
                                // caller learns which model was substituted.
                                ModelId = item.id;
                                return item;
                            }
                        }
                    }
                }
            }
        }
        // Positions follow dictionary enumeration order, so "near" means adjacent in this key
        // list, not numerically close ids.
        List<int> keys = new List<int>(oriDatas.Keys);
        // For an id not in the table, IndexOf gives -1. The downward probes are then all negative,
        // and the upward probe on pass j looks at index j.
        int i = keys.IndexOf(ModelId);
        for (int j = 0; j < keys.Count; j++)
        {
            // Probes alternate below and above the requested position, nearest first, below before
            // above. For i = 3 in seven keys the order is 2, 4, 1, 5, then 6, because index 0
            // fails the above-0 test. The row at i itself is not tested.
            int tmpIdx = i - j - 1;
            if (tmpIdx > 0 && tmpIdx < keys.Count)
            {
                // These are the same four availability checks as in the first search, applied to
                // the probed row.
                if (ResourcesCtr.GetSingleFileState(oriDatas[keys[tmpIdx]].arm_name, FileType.type_prefab) ==
                SingleFileState.InBuild ||
                ResourcesCtr.GetSingleFileState(oriDatas[keys[tmpIdx]].arm_name, FileType.type_prefab) ==
                SingleFileState.Downloaded)
                {
                    if (ResourcesCtr.GetSingleFileState(oriDatas[keys[tmpIdx]].root_name,FileType.type_prefab) == 
                    SingleFileState.InBuild || 
                    ResourcesCtr.GetSingleFileState(oriDatas[keys[tmpIdx]].root_name,FileType.type_prefab) == 
                    SingleFileState.Downloaded)
                    {
                        if (ResourcesCtr.GetSingleFileState(oriDatas[keys[tmpIdx]].arm_mat_name,FileType.type_material) ==
                            SingleFileState.InBuild ||
                            ResourcesCtr.GetSingleFileState(oriDatas[keys[tmpIdx]].arm_mat_name,FileType.type_material) ==
                            SingleFileState.Downloaded)
                        {
                            if (ResourcesCtr.GetSingleFileState(oriDatas[keys[tmpIdx]].decoration_name,FileType.type_prefab) ==
                                SingleFileState.InBuild ||
                                ResourcesCtr.GetSingleFileState(oriDatas[keys[tmpIdx]].decoration_name,FileType.type_prefab) ==
                                SingleFileState.Downloaded)
                                {
                                ModelId = keys[tmpIdx];
                                return oriDatas[keys[tmpIdx]];
                            }
                        }
                    }
                }
            }
            // The upper probe mirrors the lower one at the same distance, so ties go to the lower
            // position.
            tmpIdx = i + j + 1;
            if (tmpIdx > 0 && tmpIdx < keys.Count)
            {
                if (ResourcesCtr.GetSingleFileState(oriDatas[keys[tmpIdx]].arm_name, FileType.type_prefab) ==
                SingleFileState.InBuild ||
                ResourcesCtr.GetSingleFileState(oriDatas[keys[tmpIdx]].arm_name, FileType.type_prefab) ==
                SingleFileState.Downloaded)
                {
                     if (ResourcesCtr.GetSingleFileState(oriDatas[keys[tmpIdx]].root_name,FileType.type_prefab) == 
                    SingleFileState.InBuild || 
                    ResourcesCtr.GetSingleFileState(oriDatas[keys[tmpIdx]].root_name,FileType.type_prefab) == 
                    SingleFileState.Downloaded)
                    {
                        if (ResourcesCtr.GetSingleFileState(oriDatas[keys[tmpIdx]].arm_mat_name,FileType.type_material) ==
                            SingleFileState.InBuild ||
                            ResourcesCtr.GetSingleFileState(oriDatas[keys[tmpIdx]].arm_mat_name,FileType.type_material) ==
                            SingleFileState.Downloaded)
                        {
                            if (ResourcesCtr.GetSingleFileState(oriDatas[keys[tmpIdx]].decoration_name,FileType.type_prefab) ==
                                SingleFileState.InBuild ||
                                ResourcesCtr.GetSingleFileState(oriDatas[keys[tmpIdx]].decoration_name,FileType.type_prefab) ==
                                SingleFileState.Downloaded)
                                {
                                ModelId = keys[tmpIdx];
                                return oriDatas[keys[tmpIdx]];
                            }
                        }
                    }
                }
            }
        }
        // When no probed row is available, ModelId is set to 0 and the first key's row is
        // returned, whatever id that row has.
        ModelId = 0;
        return oriDatas[keys[0]];
    }
}
