/*
 * Loads a general prefab by name through AssetLoadManager, from "Prefab/" plus the name or from
 * its "__pfb.assetbundle" bundle under PrefabFileDir, with no shader or component setup.
 */
using UnityEngine;

public class LoadPrefabCtrl
{
    //prefab的LocDir前缀
    private static string PrefabLocDir = "Prefab/";
    //prefab的DownLoadDir前缀
    private static string PrefabDlDir = AssetUpdate.ConfigFileInfo.PrefabFileDir;
    //prefab的AB后缀
    private static string PrefabAbSuffix = "__pfb.assetbundle";

    /// <summary>
    /// 根据预制件的Name获取预制件
    /// </summary>
    /// <param name="PrefabName"></param>
    /// <returns></returns>
    public static GameObject GetGameObjectPrefab(string PrefabName)
    {
        string PfbAbName = PrefabName + PrefabAbSuffix;
        // A null load result is returned unchanged.
        GameObject ModelObject = AssetLoadManager.GetGameObjectCommon(PrefabName, PrefabLocDir + PrefabName, PrefabDlDir + PfbAbName, PfbAbName);

        return ModelObject;
    }
}
