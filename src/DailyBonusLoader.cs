/*
 * Loads the daily bonus reward table into static memory keyed by id. It reads bundled resources
 * or, when asked and present, the external config copy. The loop fills the id list and the id
 * dictionary. Callers read these through getters that return the live collections, and
 * GetDailyBonusOriData logs and returns null for an unknown id.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
/// <summary>
/// 每日一元
/// </summary>
public class DailyBonusOriData
{
    public int id;
    public int reward_type;//	奖励类型
    public int reward_number;//	奖励ID
    public int reward_count;//	数量
}

/// <summary>
/// All members are static, so callers use the loader without an instance.
/// </summary>
public class DailyBonusLoader : MonoBehaviour
{

    static List<int> listDailyBonus = new List<int>();
    static Dictionary<int, List<DailyBonusOriData>> Round_indexDatas = new Dictionary<int, List<DailyBonusOriData>>();
    static Dictionary<int, DailyBonusOriData> oriDatas = new Dictionary<int, DailyBonusOriData>();

    public static void LoadData(bool IsFromResourceDir)
    {
        listDailyBonus.Clear();
        Round_indexDatas.Clear();
        oriDatas.Clear();

        string[] everyObject;
        if (IsFromResourceDir)
        {
            everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.DailyBonusCfg);
        }
        else
        {
            string TabletypeInfoFile = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.DailyBonusCfg;

            if (File.Exists(TabletypeInfoFile))
            {
                everyObject = TxtReadUtil.ReadExternalFileBySplitTxt(TabletypeInfoFile);
            }
            else
            {
                everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.DailyBonusCfg);
            }
        }
        string[] everyTag = everyObject[0].Split(',');
        int OriDataNum = int.Parse(everyTag[0]);
        DailyBonusOriData info = new DailyBonusOriData();
        object[] data = ParseData.ParseObjects(info.GetType(), everyObject, 1, OriDataNum);
        List<DailyBonusOriData> list=new List<DailyBonusOriData>();
        for (int idx = 0; idx < data.Length; idx++)
        {
            info = (DailyBonusOriData)data[idx];
            
            // Dictionary.Add throws on a repeated id, stopping the load with the tables partly
            // filled.
            oriDatas.Add(info.id, info);
            listDailyBonus.Add(info.id);        
        }
    }

    /// <summary>
    /// 获取对应的id
    /// </summary>
    /// <returns></returns>
    public static List<int> GetDailyBonus()
    {
        // The ids are in file order, matching the table rows.
        return listDailyBonus;
    }

    /// <summary>
    /// 获取数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static DailyBonusOriData GetDailyBonusOriData(int id)
    {
        // Missing ids log and return null, so callers must check the result.
        if (!oriDatas.ContainsKey(id))
        {
            Debug.LogError("DailyBonusOriData is not current id" + id);
            return null;
        }
        return oriDatas[id];
    }
    public static Dictionary<int,DailyBonusOriData> GetAllDailyBonusOriData()
    {
        return oriDatas;
    }
}
