/*
 * Loads the daily gifts table into static memory keyed by id. Rows come from bundled resources, or
 * from the external config directory with a resource fallback when that file is missing. LoadData
 * must run before the getters, which return the live list and dictionary. GetDailyGiftsOriData
 * logs and returns null for an unknown id.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

public class DailyGiftsData
{
    public int id;
    public int ad_type;
    public int grade;
    public int rand_id;				//随机值，进度条50%随机
    public int reward_type;
    public int reward_number;				//根据类型为成长道具奖励时，奖励道具ID；奖励类型为货币时，奖励数量
    public int reward_count;					
	public string reward_name;
}

/// <summary>
/// All members are static, so callers use the class without an instance.
/// </summary>
public class DailyGiftsLoader : MonoBehaviour
{

    static List<int> listDailyGifts = new List<int>();
    static Dictionary<int, DailyGiftsData> oriDatas = new Dictionary<int, DailyGiftsData>();

    //加载
    public static void LoadData(bool IsFromResourceDir)
    {
        listDailyGifts.Clear();
        oriDatas.Clear();

        string[] everyObject;
        if (IsFromResourceDir)
        {
            everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.DailyGiftsCfg);
        }
        else
        {
            string TabletypeInfoFile = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.DailyGiftsCfg;

            if (File.Exists(TabletypeInfoFile))
            {
                everyObject = TxtReadUtil.ReadExternalFileBySplitTxt(TabletypeInfoFile);
            }
            else
            {
                everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.DailyGiftsCfg);
            }
        }
        string[] everyTag = everyObject[0].Split(',');
        int OriDataNum = int.Parse(everyTag[0]);
        DailyGiftsData info = new DailyGiftsData();
        object[] data = ParseData.ParseObjects(info.GetType(), everyObject, 1, OriDataNum);
        for (int idx = 0; idx < data.Length; idx++)
        {
            info = (DailyGiftsData)data[idx];
            // A duplicate id makes Dictionary.Add throw and leaves the tables partly loaded.
            oriDatas.Add(info.id, info);
            listDailyGifts.Add(info.id);
        }
    }

    /// <summary>
    /// 获取对应的id
    /// </summary>
    /// <returns></returns>
    public static List<int> GetDailyGifts()
    {
        return listDailyGifts;
    }

    /// <summary>
    /// 获取数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static DailyGiftsData GetDailyGiftsOriData(int id)
    {
        // Returns null after logging instead of throwing, so callers must check the result.
        if (!oriDatas.ContainsKey(id))
        {
            Debug.LogError("GetDailyGiftsOriData  id Error:  " + id);
            return null;
        }
        return oriDatas[id];
    }
    public static Dictionary<int, DailyGiftsData> GetAllDailyGiftsOriData()
    {
        return oriDatas;
    }
}
