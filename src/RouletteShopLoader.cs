/*
 * Loads roulette shop rows (id, roulette_num, dollar) into a static id list and an id-keyed
 * dictionary. LoadData clears both, then reads the external config file or falls back to the
 * bundled resource. It takes the column count from the header line and adds the parsed rows in
 * file order. Callers read the shared collections through the getters.
 */
using UnityEngine;
using System.Collections.Generic;

public class RouletteShopOriData
{
    public int id;
    public int roulette_num;
    public float dollar;

}

public class RouletteShopLoader : MonoBehaviour
{
    private static List<int> listRouletteShop = new List<int>();
    private static Dictionary<int, RouletteShopOriData> oriDatas = new Dictionary<int, RouletteShopOriData>();
    public static void LoadData(bool IsFromResourceDir)
    {
        listRouletteShop.Clear();
        oriDatas.Clear();

        string[] Txts;
        if (IsFromResourceDir)
        {
            Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.RouletteShopCfg);
        }
        else
        {
            string Path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.RouletteShopCfg;
            if (System.IO.File.Exists(Path))
            {
                Txts = TxtReadUtil.ReadExternalFileBySplitTxt(Path);
            }
            else
            {
                Txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.RouletteShopCfg);
            }
        }

        // The header's first field is the column count. A non-numeric value makes int.Parse throw
        // before any row is stored.
        string[] strValues = Txts[0].Split(',');
        int colum = int.Parse(strValues[0]);

        RouletteShopOriData oriData = new RouletteShopOriData();
        object[] returnData = ParseData.ParseObjects(oriData.GetType(), Txts, 1, colum);

        List<RouletteShopOriData> RouletteShops = new List<RouletteShopOriData>();
        for (int i = 0; i < returnData.Length; i++)
        {
            oriData = (RouletteShopOriData)returnData[i];
            // Because Dictionary.Add is used, a repeated id throws.
            oriDatas.Add(oriData.id, oriData);
            listRouletteShop.Add(oriData.id);
        }
    }

    public static List<int> GetRouletteShop()
    {
        // The list keeps file order, which dictionary enumeration does not promise.
        return listRouletteShop;
    }

    public static RouletteShopOriData GetRouletteShopOriData(int id)
    {
        // Throws KeyNotFoundException for an unknown id; there is no null return here.
        return oriDatas[id];
    }

    public static Dictionary<int, RouletteShopOriData> GetAllRouletteShopOriData()
    {
        return oriDatas;
    }
}
