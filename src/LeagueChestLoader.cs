using UnityEngine;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// One league reward chest: its gold, gem, card and arrow ranges, like the classic chests.
/// </summary>
public class LeagueChestOriData
{
    public int chest_id; //宝箱id
    public string name; //宝箱名称
    public int chest_kind; //宝箱类型
    public int grade; //等级
    public int gold_min; //最小金币
    public int gold_max; //最大金币
    public int gem_min; //最小钻石
    public int gem_max; //最大钻石
    public int sum_cards; //发牌张数
    public int blue_card_kind_min; //蓝色牌种数最小值
    public int blue_card_kind_max; //蓝色牌种数最大值
    public int purple_card_probability; //紫色牌概率
    public int purple_card_count_min; //紫色牌张数
    public int purple_card_count_max; //紫色牌张数
    public int purple_card_kind_min; //紫色牌种数
    public int purple_card_kind_max; //紫色牌种数
    public int orange_card_probability; //橙色牌概率
    public int orange_card_count_min; //橙色牌张数
    public int orange_card_count_max; //橙色牌张数
    public int orange_card_kind_min; //橙色牌种数最小值
    public int orange_card_kind_max; //橙色牌种数最大值
    public int arrow_probility; //箭头概率
    public int arrow_count_min; //箭最的数量
    public int arrow_count_max; //箭头的数量最大值
    public int arrow_kind_min; //箭头的种类
    public int arrow_kind_max; //箭头的种类最大值
    public List<int> arrow_kinds; //箭特定的种类

    /// <summary>
    /// Caps the table grade at the player's maximum grade.
    /// </summary>
    public int MaxGrade()
    {
        // A row grade above GameParam.PLAYER_MAX_GRADE yields the cap; lower grades pass through
        // unchanged.
        return Mathf.Min(grade, GameParam.PLAYER_MAX_GRADE);
    }
}

/// <summary>
/// Static cache of league chest contents, keyed by chest_id.
/// </summary>
public class LeagueChestLoader
{
    /// <summary>
    /// Both caches are filled together by LoadData: the list keeps table order, the dictionary
    /// gives lookup by chest_id.
    /// </summary>
    static List<int> listLeagueChestID = new List<int>();
    static Dictionary<int, LeagueChestOriData> oriDatas = new Dictionary<int, LeagueChestOriData>();

    /// <summary>
    /// Reads the resource copy when asked to. Otherwise it reads the downloaded file, and falls
    /// back to the resource copy if that file is missing.
    /// </summary>
    public static void LoadData(bool IsFromResourceDir)
    {
        // Clearing both caches first makes a reload replace the table rather than add to it.
        listLeagueChestID.Clear();
        oriDatas.Clear();
        string[] everyObject;
        if (IsFromResourceDir)
        {
            everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.LeagueChestCfg);
        }
        else
        {
            string TabletypeInfoFile = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.LeagueChestCfg;

            if (File.Exists(TabletypeInfoFile))
            {
                everyObject = TxtReadUtil.ReadExternalFileBySplitTxt(TabletypeInfoFile);
            }
            else
            {
                everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.LeagueChestCfg);
            }
        }
        string[] everyTag = everyObject[0].Split(',');
        int OriDataNum = int.Parse(everyTag[0]);
        LeagueChestOriData info = new LeagueChestOriData();
        object[] data = ParseData.ParseObjects(info.GetType(), everyObject, 1, OriDataNum);
        for (int idx = 0; idx < data.Length; idx++)
        {
            info = (LeagueChestOriData)data[idx];
            // A repeated chest_id throws here, after the earlier rows are already cached.
            oriDatas.Add(info.chest_id, info);
            listLeagueChestID.Add(info.chest_id);
        }
    }
    /// <summary>
    /// Returns the cache list itself, not a copy, so caller changes alter the cache.
    /// </summary>
    public static List<int> GetLeagueChestKindIDs()
    {
        return listLeagueChestID;
    }
    //读取对应配置数据
    public static LeagueChestOriData GetLeagueChestOriData(int ID)
    {
        // An unknown ID logs an error and returns null, so callers must check the result.
        if (oriDatas == null || !oriDatas.ContainsKey(ID))
        {
            Debug.LogError("LeagueChestOriData Not Have ID:" + ID);
            return null;
        }
        return oriDatas[ID];
    }
    //获取全部表中的数据
    public static Dictionary<int, LeagueChestOriData> GetAllLeagueChestOriData()
    {
        return oriDatas;
    }
}
