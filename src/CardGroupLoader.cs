/*
 * Loads the card group table into a dictionary keyed by card_id and an ID list in row order, both
 * cleared before each load. GetCardGroupOriData logs an error and returns null for an unknown ID
 * instead of throwing, so callers must check for null.
 */
using UnityEngine;
using System.Collections.Generic;

public class CardGroupOriData
{
    public int card_id;
    public string name;
    public int card_kind;
    public int sum_cards;
    public int blue_card_kind_min;
    public int blue_card_kind_max;
    public int purple_card_count;
    public int purple_card_kind_min;
    public int purple_card_kind_max;
    public int orange_card_count;
    public int orange_card_kind_min;
    public int orange_card_kind_max;
    public int equip_type_id;//使用场景 1打黑名单 2挑战赛
}

public class CardGroupLoader
{
    /// <summary>
    /// Card IDs in row order, returned as is by GetCardGroupIDs.
    /// </summary>
    private static List<int> listLevelID = new List<int>();
    private static Dictionary<int, CardGroupOriData> oriDatas = new Dictionary<int, CardGroupOriData>();

	public static void LoadData(bool IsFromResourceDir)
    {
        listLevelID.Clear();
       oriDatas.Clear();
        string[] datasArray;
        if (IsFromResourceDir)
        {
            datasArray = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.CardGroupCfg);
        }
        else
        {
            string path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.CardGroupCfg;

            if (System.IO.File.Exists(path))
            {
                datasArray = TxtReadUtil.ReadExternalFileBySplitTxt(path);
            }
            else
            {
                datasArray = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.CardGroupCfg);
            }
		}
        string temp = datasArray[0];
        string[] classNameArrary = temp.Split(',');
        // Row 0's first comma field is the count that ParseData.ParseObjects receives, with
        // parsing starting at row 1.
        int len = int.Parse(classNameArrary[0]);
        CardGroupOriData oriData = new CardGroupOriData();
        System.Object[] objects = ParseData.ParseObjects(oriData.GetType(), datasArray, 1, len);
        for (int i = 0; i < objects.Length; ++i)
        {
            oriData = (CardGroupOriData)objects[i];
            // card_id must be unique, since Dictionary.Add throws on a repeat.
            oriDatas.Add(oriData.card_id, oriData);
            listLevelID.Add(oriData.card_id);
        }
    }

    public static List<int> GetCardGroupIDs()
    {
        return listLevelID;
    }

    public static CardGroupOriData GetCardGroupOriData(int ID)
    {
        if (oriDatas == null || !oriDatas.ContainsKey(ID))
        {
            Debug.LogError("GetCardGroupOriData is Not hava ID:" + ID);
            return null;
        }
        else
            return oriDatas[ID];
    }
    /// <summary>
    /// This instance method reads the shared static dictionary directly and, unlike
    /// GetCardGroupOriData, throws for an unknown ID.
    /// </summary>
    public int GetEquipTypeId(int ID)
    {
        return oriDatas[ID].equip_type_id;
    }
    public static Dictionary<int, CardGroupOriData> GetAllCardGroupOriData()
    {
        return oriDatas;
    }
}
