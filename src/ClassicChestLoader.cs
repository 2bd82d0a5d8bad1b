/*
 * Loads the classic chest table, whose rows set gold, gem, card and arrow ranges per chest, into
 * static memory keyed by chest_id. Rows come from bundled resources, or from the external config
 * directory when that file exists. The id list keeps file order and the dictionary serves lookups.
 * Getters return the live collections, and GetClassicChestOriData logs and returns null for an
 * unknown id.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

public class ClassicChestOriData
{
    public int chest_id; //宝箱id
    public string name; //宝箱名称
    public int chest_kind; //宝箱类型1.奖杯宝箱 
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
    public int chest_price; //宝箱价格

    /// <summary>
    /// Caps the row's grade at GameParam.PLAYER_MAX_GRADE through Mathf.Min. If that cap were 10, a
    /// grade of 12 would give 10 and a grade of 7 would stay 7.
    /// </summary>
    public int MaxGrade()
    {
        return Mathf.Min(grade, GameParam.PLAYER_MAX_GRADE);
    }
}

public class ClassicChestLoader
{
    static List<int> listClassicChestID = new List<int>();
    static Dictionary<int, ClassicChestOriData> oriDatas = new Dictionary<int, ClassicChestOriData>();

    public static void LoadData(bool IsFromResourceDir)
    {
        listClassicChestID.Clear();
        // Both collections are emptied first so that a reload replaces the old table.
        oriDatas.Clear();
        string[] everyObject;
        if (IsFromResourceDir)
        {
            everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ClassicChestCfg);
        }
        else
        {
            string TabletypeInfoFile = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.ClassicChestCfg;

            if (File.Exists(TabletypeInfoFile))
            {
                everyObject = TxtReadUtil.ReadExternalFileBySplitTxt(TabletypeInfoFile);
            }
            else
            {
                everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ClassicChestCfg);
            }
        }
        // The header's first comma field is the row count handed to ParseObjects. A non-numeric
        // value makes int.Parse throw before any row is read.
        string[] everyTag = everyObject[0].Split(',');
        int OriDataNum = int.Parse(everyTag[0]);
        ClassicChestOriData info = new ClassicChestOriData();
        object[] data = ParseData.ParseObjects(info.GetType(), everyObject, 1, OriDataNum);
        for (int idx = 0; idx < data.Length; idx++)
        {
            info = (ClassicChestOriData)data[idx];
            // Duplicate chest_id values make Dictionary.Add throw, and rows after the duplicate
            // are not loaded.
            oriDatas.Add(info.chest_id, info);
            listClassicChestID.Add(info.chest_id);
        }
    }
    public static List<int> GetClassicChestKindIDs()
    {
        return listClassicChestID;
    }
    //读取对应配置数据
    public static ClassicChestOriData GetClassicChestOriData(int ID)
    {
        // A missing id logs an error and returns null rather than throwing.
        if (oriDatas == null || !oriDatas.ContainsKey(ID))
        {
            Debug.LogError("ClassicChestOriData Not Have ID:" + ID);
            return null;
        }
        return oriDatas[ID];
    }
    //获取全部表中的数据
    public static Dictionary<int, ClassicChestOriData> GetAllClassicChestOriData()
    {
        return oriDatas;
    }
}
