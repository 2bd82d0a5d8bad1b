/*
 * Loads the AI emoji probability table into a dictionary keyed by prob_id and an ID list in row
 * order, both cleared and refilled on each LoadData call. The getters hand out these same
 * collections, and GetAiEmojiProOriData throws for an unknown ID.
 */
using UnityEngine;
using System.Collections.Generic;

public class AiEmojiProOriData
{
    public int prob_id;
    public int prob_reply;
    public int prob_start;
    public int prob_shoot;
    public int prob_win;
    public int prob_lose;
    public int prob_final;
}

public class AiEmojiProLoader
{
    private static List<int> listAiEmojiProID = new List<int>();
    private static Dictionary<int, AiEmojiProOriData> oriDatas = new Dictionary<int, AiEmojiProOriData>();

	public static void LoadData(bool IsFromResourceDir)
    {
        listAiEmojiProID.Clear();
        oriDatas.Clear();
        string[] datasArray;
        if (IsFromResourceDir)
        {
            datasArray = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.AiEmojiProCfg);
        }
        else
        {
            // The external config file is used when present, and otherwise the bundled Resources
            // copy is used.
            string path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.AiEmojiProCfg;
            if (System.IO.File.Exists(path))
            {
                datasArray = TxtReadUtil.ReadExternalFileBySplitTxt(path);
            }
            else
            {
                datasArray = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.AiEmojiProCfg);
            }
		}
        string temp = datasArray[0];
        string[] classNameArrary = temp.Split(',');
        // Row 0's first comma field is the count passed to ParseData.ParseObjects, with parsing
        // starting at row 1.
        int len = int.Parse(classNameArrary[0]);
        AiEmojiProOriData oriData = new AiEmojiProOriData();
        System.Object[] objects = ParseData.ParseObjects(oriData.GetType(), datasArray, 1, len);
        for (int i = 0; i < objects.Length; ++i)
        {
            oriData = (AiEmojiProOriData)objects[i];
            // prob_id must be unique, since Dictionary.Add throws on a repeat.
            oriDatas.Add(oriData.prob_id, oriData);
            listAiEmojiProID.Add(oriData.prob_id);
        }
    }

    public static List<int> GetAiEmojiProKindIDs()
    {
        return listAiEmojiProID;
    }

    public static AiEmojiProOriData GetAiEmojiProOriData(int ID)
    {
        return oriDatas[ID];
    }

    public static Dictionary<int, AiEmojiProOriData> GetAllAiEmojiProOriData()
    {
        return oriDatas;
    }
}
