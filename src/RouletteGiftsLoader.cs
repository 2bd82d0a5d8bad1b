/*
 * Defines the roulette gift row type and a static loader that fills an id list and an id-to-row
 * dictionary from the roulette gifts config. LoadData clears both collections and reads the
 * external config file when it exists, or the bundled resource otherwise. It then parses every
 * line after the header and adds each row in file order. The getters return the live collections,
 * so a caller that changes them affects later lookups.
 */
using UnityEngine;
using System.Collections.Generic;

public class RouletteGiftsOriData
{
    public int id;
    public int reward_type;
    public int reward_number;
    public int reward_count;
    public int reward_weight;
    public int reward_special;
    public int reward_array;
    public string reward_value;
}

public class RouletteGiftsLoader : MonoBehaviour
{
    private static List<int> listRouletteGifts = new List<int>();
    private static Dictionary<int, RouletteGiftsOriData> oriDatas = new Dictionary<int, RouletteGiftsOriData>();
    public static void LoadData(bool IsFromResourceDir)
    {
        listRouletteGifts.Clear();
        oriDatas.Clear();

        string[] Txts;
        if (IsFromResourceDir)
        {
            Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.RouletteGiftsCfg);
        }
        else
        {
            string Path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.RouletteGiftsCfg;
            if (System.IO.File.Exists(Path))
            {
                Txts = TxtReadUtil.ReadExternalFileBySplitTxt(Path);
            }
            else
            {
                Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.RouletteGiftsCfg);
            }
        }

        // The first comma field of the header line gives the column count that ParseObjects uses
        // for the rows after it.
        string[] strValues = Txts[0].Split(',');
        int colum = int.Parse(strValues[0]);

        RouletteGiftsOriData oriData = new RouletteGiftsOriData();
        object[] returnData = ParseData.ParseObjects(oriData.GetType(), Txts, 1, colum);

        List<RouletteGiftsOriData> RouletteGiftss = new List<RouletteGiftsOriData>();
        for (int i = 0; i < returnData.Length; i++)
        {
            oriData = (RouletteGiftsOriData)returnData[i];
            // A repeated id throws ArgumentException and stops the load partway.
            oriDatas.Add(oriData.id, oriData);
            listRouletteGifts.Add(oriData.id);
        }
    }

    public static List<int> GetRouletteGifts()
    {
        return listRouletteGifts;
    }

    public static RouletteGiftsOriData GetRouletteGiftsOriData(int id)
    {
        // For an unknown id this logs an error and returns null instead of throwing. The check is
        // a linear scan of the id list.
        if (!listRouletteGifts.Contains(id))
        {
            Debug.LogError("GetRouletteGiftsOriData not have this id!");
            return null;
        }
        return oriDatas[id];
    }

    public static Dictionary<int, RouletteGiftsOriData> GetAllRouletteGiftsOriData()
    {
        return oriDatas;
    }
}
