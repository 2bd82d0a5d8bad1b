/*
 * Loads the challenge chest table into a dictionary keyed by chest_id and an ID list in row order,
 * both cleared before each load. Each row describes a chest's gold, gem, card counts and kind
 * ranges per colour, and arrow lists. MaxGrade caps the row's grade. GetChallengeChestOriData logs
 * an error and returns null for an unknown ID, so callers must handle null.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChallengeChestOriData
{
    public int chest_id;
    public string name;
    public int chest_kind;
    public int gold;
    public int gem;
    public int sum_cards;
    public int blue_card_kind_min;
    public int blue_card_kind_max;
    public int purple_card_count;
    public int purple_card_kind_min;
    public int purple_card_kind_max;
    public int orange_card_count;
    public int orange_card_kind_min;
    public int orange_card_kind_max;
    public List<int> arrow_kinds;
    public List<int> arrow_count;
    public int grade;

    public int MaxGrade()
    {
        // Returns the smaller of grade and GameParam.PLAYER_MAX_GRADE. Example: a grade of 12 with
        // a cap of 10 yields 10, while a grade below the cap is returned unchanged.
        return Mathf.Min(grade, GameParam.PLAYER_MAX_GRADE);
    }
}

public class ChallengeChestLoader
{
    private static List<int> listChallengeChestID = new List<int>();
    private static Dictionary<int, ChallengeChestOriData> oriDatas = new Dictionary<int, ChallengeChestOriData>();

	public static void LoadData(bool IsFromResourceDir)
    {
        listChallengeChestID.Clear();
        oriDatas.Clear();
        string[] datasArray;
        if (IsFromResourceDir)
        {
            datasArray = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ChallengeChestCfg);
        }
        else
        {
            // The external file is read if it exists, and otherwise the bundled Resources copy is
            // read.
            string path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.ChallengeChestCfg;

            if (System.IO.File.Exists(path))
            {
                datasArray = TxtReadUtil.ReadExternalFileBySplitTxt(path);
            }
            else
            {
                datasArray = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.ChallengeChestCfg);
            }
		}
        string temp = datasArray[0];
        string[] classNameArrary = temp.Split(',');
        // Row 0's first comma field gives the count passed to ParseData.ParseObjects, with parsing
        // starting at row 1.
        int len = int.Parse(classNameArrary[0]);
        ChallengeChestOriData oriData = new ChallengeChestOriData();
        System.Object[] objects = ParseData.ParseObjects(oriData.GetType(), datasArray, 1, len);
        for (int i = 0; i < objects.Length; ++i)
        {
            oriData = (ChallengeChestOriData)objects[i];
            // A repeated chest_id throws here and leaves the load partly done.
            oriDatas.Add(oriData.chest_id, oriData);
            listChallengeChestID.Add(oriData.chest_id);
        }
    }

    public static List<int> GetChallengeChestKindIDs()
    {
        return listChallengeChestID;
    }

    public static ChallengeChestOriData GetChallengeChestOriData(int ID)
    {
        if (oriDatas == null || !oriDatas.ContainsKey(ID))
        {
            Debug.LogError("ChallengeChestOriData not have current ID:" + ID);
            return null;
        }
        else
            return oriDatas[ID];
    }
    public static Dictionary<int, ChallengeChestOriData> GetAllChallengeChestOriData()
    {
        return oriDatas;
    }

}
