using UnityEngine;
using System.Collections.Generic;
using System.IO;
using AssetUpdate;

/// <summary>
/// Static cache of stabilizer ring model sources, keyed by id.
/// </summary>
public class EquipRingSourcesLoader
{
    static List<int> listRingsID = new List<int>();
    static Dictionary<int, EquipRingSourcesOriData> oriDatas = new Dictionary<int, EquipRingSourcesOriData>();

    public static void LoadData(bool IsFromResourceDir)
    {
        listRingsID.Clear();
        oriDatas.Clear();
        string[] everyObject;
        if (IsFromResourceDir)
        {
            everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.EquipRingSourcesCfg);
        }
        else
        {
            string TabletypeInfoFile = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.EquipRingSourcesCfg;

            if (File.Exists(TabletypeInfoFile))
            {
                everyObject = TxtReadUtil.ReadExternalFileBySplitTxt(TabletypeInfoFile);
            }
            else
            {
                everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.EquipRingSourcesCfg);
            }
        }
        string[] everyTag = everyObject[0].Split(',');
        int OriDataNum = int.Parse(everyTag[0]);
        EquipRingSourcesOriData info = new EquipRingSourcesOriData();
        object[] data = ParseData.ParseObjects(info.GetType(), everyObject, 1, OriDataNum);
        for (int idx = 0; idx < data.Length; idx++)
        {
            info = (EquipRingSourcesOriData)data[idx];
            oriDatas.Add(info.id, info);
            listRingsID.Add(info.id);
        }
    }
    public static List<int> GetRingsKindIDs()
    {
        return listRingsID;
    }

    public static bool ContainKey(int ID)
    {
        return listRingsID.Contains(ID);
    }

    /// <summary>
    /// Null for an unknown ID.
    /// </summary>
    public static EquipRingSourcesOriData GetEquipRingSourcesOriData(int ID)
    {
        if (!oriDatas.ContainsKey(ID))
        {
            return null;
        }
        return oriDatas[ID];
    }
    public static Dictionary<int, EquipRingSourcesOriData> GetAllEquipRingSourcesOriData()
    {
        return oriDatas;
    }

    /// <summary>
    /// An entry is usable when its assets are built in or downloaded.
    /// </summary>
    static bool IsUsable(EquipRingSourcesOriData item)
    {
        return IsReady(item.model_name, FileType.type_prefab) && IsReady(item.mat_name, FileType.type_material);
    }

    static bool IsReady(string name, FileType fileType)
    {
        SingleFileState state = ResourcesCtr.GetSingleFileState(name, fileType);
        return state == SingleFileState.InBuild || state == SingleFileState.Downloaded;
    }

    /// <summary>
    /// Returns a usable entry and writes its id back into ModelId: the entry itself when usable,
    /// else the nearest usable one in key order (one lower, one higher, two lower...). When none
    /// is usable, ModelId is set to 0 and the first entry is returned.
    /// </summary>
    public static EquipRingSourcesOriData GetNearRingModelNameByIndex(ref int ModelId)
    {
        List<int> keys = new List<int>(oriDatas.Keys);
        int i = keys.IndexOf(ModelId);
        if (i >= 0 && IsUsable(oriDatas[ModelId]))
        {
            return oriDatas[ModelId];
        }
        if (i < 0)
        {
            foreach (EquipRingSourcesOriData item in oriDatas.Values)
            {
                if (IsUsable(item))
                {
                    ModelId = item.id;
                    return item;
                }
            }
        }
        for (int j = 0; j < keys.Count; j++)
        {
            int tmpIdx = i - j - 1;
            if (tmpIdx >= 0 && tmpIdx < keys.Count && IsUsable(oriDatas[keys[tmpIdx]]))
            {
                ModelId = keys[tmpIdx];
                return oriDatas[keys[tmpIdx]];
            }
            tmpIdx = i + j + 1;
            if (tmpIdx >= 0 && tmpIdx < keys.Count && IsUsable(oriDatas[keys[tmpIdx]]))
            {
                ModelId = keys[tmpIdx];
                return oriDatas[keys[tmpIdx]];
            }
        }
        ModelId = 0;
        return oriDatas[keys[0]];
    }
}
