using UnityEngine;
using System.Collections.Generic;
using System.IO;
using AssetUpdate;

/// <summary>
/// One sight model: its prefab name and the position correction of the model in the UI views.
/// </summary>
public class EquipSightSourcesOriData
{
    public int id;
    public string model_name; //模型名称
    public float correct_loc_x;
    public float correct_loc_y;
    public float correct_loc_z;
}

/// <summary>
/// Static cache of sight model sources, keyed by id.
/// </summary>
public class EquipSightSourcesLoader
{
    static List<int> listSightsID = new List<int>();
    static Dictionary<int, EquipSightSourcesOriData> oriDatas = new Dictionary<int, EquipSightSourcesOriData>();

    public static void LoadData(bool IsFromResourceDir)
    {
        listSightsID.Clear();
        oriDatas.Clear();
        string[] everyObject;
        if (IsFromResourceDir)
        {
            everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.EquipSightSourcesCfg);
        }
        else
        {
            string TabletypeInfoFile = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.EquipSightSourcesCfg;

            if (File.Exists(TabletypeInfoFile))
            {
                everyObject = TxtReadUtil.ReadExternalFileBySplitTxt(TabletypeInfoFile);
            }
            else
            {
                everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.EquipSightSourcesCfg);
            }
        }
        string[] everyTag = everyObject[0].Split(',');
        int OriDataNum = int.Parse(everyTag[0]);
        EquipSightSourcesOriData info = new EquipSightSourcesOriData();
        object[] data = ParseData.ParseObjects(info.GetType(), everyObject, 1, OriDataNum);
        for (int idx = 0; idx < data.Length; idx++)
        {
            info = (EquipSightSourcesOriData)data[idx];
            oriDatas.Add(info.id, info);
            listSightsID.Add(info.id);
        }
    }
    public static List<int> GetSightsKindIDs()
    {
        return listSightsID;
    }

    public static bool ContainKey(int ID)
    {
        return listSightsID.Contains(ID);
    }

    /// <summary>
    /// Null for an unknown ID.
    /// </summary>
    public static EquipSightSourcesOriData GetEquipSightSourcesOriData(int ID)
    {
        if (!oriDatas.ContainsKey(ID))
        {
            return null;
        }
        return oriDatas[ID];
    }
    public static Dictionary<int, EquipSightSourcesOriData> GetAllEquipSightSourcesOriData()
    {
        return oriDatas;
    }

    /// <summary>
    /// An entry is usable when its assets are built in or downloaded.
    /// </summary>
    static bool IsUsable(EquipSightSourcesOriData item)
    {
        return IsReady(item.model_name, FileType.type_prefab);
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
    public static EquipSightSourcesOriData GetNearSightModelNameByIndex(ref int ModelId)
    {
        List<int> keys = new List<int>(oriDatas.Keys);
        int i = keys.IndexOf(ModelId);
        if (i >= 0 && IsUsable(oriDatas[ModelId]))
        {
            return oriDatas[ModelId];
        }
        if (i < 0)
        {
            foreach (EquipSightSourcesOriData item in oriDatas.Values)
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
