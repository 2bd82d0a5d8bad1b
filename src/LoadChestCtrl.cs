/*
 * Loads a chest prefab by number: index 5 names baoXiang_05. Every chest is looked up inside the
 * single chests__pfb.assetbundle, with a local path under Chests/ as the other source.
 */
using UnityEngine;

public class LoadChestCtrl
{

    private static string ChestAbSuffix = "__pfb.assetbundle";
    private static string ChestsLocDir = "Chests/";
    private static string ChestsDlDir = AssetUpdate.ConfigFileInfo.PrefabFileDir;
    private static string ChestSetName = "chests";
    public static GameObject InstantiateChests(int index)
    {
        string chestName = "baoXiang_"; 
        if (index < 10)
        {
            chestName += "0" + index.ToString();
        }
        else
        {
            chestName += index.ToString();
        }
        string abName = ChestSetName + ChestAbSuffix;

        return AssetLoadManager.GetGameObjectCommon(chestName, ChestsLocDir + chestName, ChestsDlDir + abName, abName);
    }
}
