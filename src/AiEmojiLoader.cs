/*
 * Loads the AI emoji table into a dictionary keyed by emoji_id, an ID list in row order, and five
 * ID pools, one per trigger column, and returns a random member of a pool on request. A row joins
 * a pool whenever that column is non-zero, so one emoji can sit in several pools. LoadData clears
 * every collection before refilling and must run before any getter or random pick.
 */
using UnityEngine;
using System.Collections.Generic;

public class AiEmojiOriData
{
    public int emoji_id;
    public string emoji_text;
    public List<int> emoji_reply;
    public int emoji_start;
    public int emoji_shoot;
    public int emoji_win;
    public int emoji_lose;
    public int emoji_final;
}

public class AiEmojiLoader
{
    private static List<int> listAiEmojiID = new List<int>();
    private static Dictionary<int, AiEmojiOriData> oriDatas = new Dictionary<int, AiEmojiOriData>();
    /// <summary>
    /// Each pool holds emoji IDs in row order and is filled only by LoadData from its matching
    /// column.
    /// </summary>
    private static List<int> gameStartEmojiIds = new List<int>();
    private static List<int> playerShootEmojiIds = new List<int>();
    // 被動抽到表情
    private static List<int> SetGameLineMyWin = new List<int>();
    private static List<int> SetGameLineOppWin = new List<int>();
    private static List<int> EnterFinalIds = new List<int>();

	public static void LoadData(bool IsFromResourceDir)
    {
        listAiEmojiID.Clear();
        oriDatas.Clear();
        gameStartEmojiIds.Clear();
        playerShootEmojiIds.Clear();
        SetGameLineMyWin.Clear();
        SetGameLineOppWin.Clear();
        EnterFinalIds.Clear();
        string[] datasArray;
        if (IsFromResourceDir)
        {
            datasArray = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.AiEmojiCfg);
        }
        else
        {
            // When IsFromResourceDir is false, the external file is preferred if it exists, and
            // the bundled Resources copy is the fallback.
            string path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.AiEmojiCfg;
            if (System.IO.File.Exists(path))
            {
                datasArray = TxtReadUtil.ReadExternalFileBySplitTxt(path);
            }
            else
            {
                datasArray = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.AiEmojiCfg);
            }
		}
        string temp = datasArray[0];
        string[] classNameArrary = temp.Split(',');
        int len = int.Parse(classNameArrary[0]);
        AiEmojiOriData oriData = new AiEmojiOriData();
        System.Object[] objects = ParseData.ParseObjects(oriData.GetType(), datasArray, 1, len);
        for (int i = 0; i < objects.Length; ++i)
        {
            oriData = (AiEmojiOriData)objects[i];
            // A repeated emoji_id makes Dictionary.Add throw, which stops the load partway
            // through.
            oriDatas.Add(oriData.emoji_id, oriData);
            listAiEmojiID.Add(oriData.emoji_id);
            // Only zero keeps a row out of a pool; any other value, negative included, adds it.
            if (oriData.emoji_start != 0)
            {
                gameStartEmojiIds.Add(oriData.emoji_id);
            }
            if (oriData.emoji_shoot != 0)
            {
                playerShootEmojiIds.Add((oriData.emoji_id));
            }
            if (oriData.emoji_win != 0)
            {
                SetGameLineMyWin.Add(oriData.emoji_id);
            }
            if (oriData.emoji_lose != 0)
            {
                SetGameLineOppWin.Add(oriData.emoji_id);
            }
            if (oriData.emoji_final != 0)
            {
                EnterFinalIds.Add(oriData.emoji_id);
            }
        }
    }

    public static List<int> GetAiEmojiKindIDs()
    {
        return listAiEmojiID;
    }

    public static AiEmojiOriData GetAiEmojiOriData(int ID)
    {
        return oriDatas[ID];
    }

    public static Dictionary<int, AiEmojiOriData> GetAllAiEmojiOriData()
    {
        return oriDatas;
    }

    public static int RandomGameStartEmojiId()
    {
        // Random.Range with int bounds excludes the maximum, so any index from 0 to Count-1 can be
        // drawn. An empty pool makes index 0 out of range and throws.
        return gameStartEmojiIds[UnityEngine.Random.Range(0, gameStartEmojiIds.Count)];
    }
    public static int RandomPlayerShootEmojiId()
    {
        return playerShootEmojiIds[UnityEngine.Random.Range(0, playerShootEmojiIds.Count)];
    }
    public static int RandomSetGameLineMyWinEmojiId()
    {
        return SetGameLineMyWin[UnityEngine.Random.Range(0, SetGameLineMyWin.Count)];
    }
    public static int RandomSetGameLineOppEmojiId()
    {
        return SetGameLineOppWin[UnityEngine.Random.Range(0, SetGameLineOppWin.Count)];
    }
    public static int RandomEnterFinalEmojiId()
    {
        return EnterFinalIds[UnityEngine.Random.Range(0, EnterFinalIds.Count)];
    }

}
