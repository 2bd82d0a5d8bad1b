/*
 * Creates target prefabs and their effects from asset bundles. Every method forms the bundle name
 * as the resource name plus "__pfb.assetbundle". It passes AssetLoadManager.GetGameObjectCommon
 * the name, a local path under Targets/ or TargetsCarrier/, a download path under the prefab file
 * directory and the bundle name. Names come from fixed strings, a caller argument, or config
 * records found by target kind and subtype or by carrier id. Each method returns whatever
 * GetGameObjectCommon returns.
 */
using UnityEngine;

public class LoadTargetCtrl
{
    private static string TargetAbSuffix = "__pfb.assetbundle";

    /// <summary>
    /// Local path prefixes: carriers use TargetsCarrier/, and every other method uses Targets/.
    /// </summary>
    private static string TargetsLocDir = "Targets/";
    private static string TargetsCarrierLocDir = "TargetsCarrier/";
    /// <summary>
    /// Download directory shared by every bundle path built in this class.
    /// </summary>
    private static string BottleBDlDir = AssetUpdate.ConfigFileInfo.PrefabFileDir;

    public static GameObject InstantiateNormalEffect()
    {
        string name = "Target_Normal_Effect";
        string assetName = name + TargetAbSuffix;
        return AssetLoadManager.GetGameObjectCommon(name, TargetsLocDir + name, BottleBDlDir + assetName, assetName);
    }

    public static GameObject InstantiateNormalLight()
    {
        string name = "Target_Normal_Light";
        string assetName = name + TargetAbSuffix;
        return AssetLoadManager.GetGameObjectCommon(name, TargetsLocDir + name, BottleBDlDir + assetName, assetName);
    }

    public static GameObject InstantiateBingoLight()
    {
        string name = "Target_Bingo_Light";
        string assetName = name + TargetAbSuffix;
        return AssetLoadManager.GetGameObjectCommon(name, TargetsLocDir + name, BottleBDlDir + assetName, assetName);
    }

    public static GameObject InstantiateTargetsEffect(string TargetEffectName)
    {
        // For example, "Fx" gives local path "Targets/Fx" and bundle "Fx__pfb.assetbundle".
        string assetName = TargetEffectName + TargetAbSuffix;
        return AssetLoadManager.GetGameObjectCommon(TargetEffectName, TargetsLocDir + TargetEffectName, BottleBDlDir + assetName, assetName);
    }

    /// <summary>
    /// 生成pfb形式Targets
    /// </summary>
    /// <param name="targetKind"></param>
    /// <param name="TargetSubType"></param>
    /// <returns></returns>
    public static GameObject InstantiateTargets(int targetKind, int TargetSubType)
    {
        // The record chosen by kind and subtype supplies res_name, which names both the prefab and
        // its bundle.
        TargetInfoOriData TargetInfo = TargetInfoLoader.GetTargetsOriData(targetKind, TargetSubType);
        string TargetsName =  TargetInfo.res_name;
        string assetName =  TargetsName + TargetAbSuffix;

        return AssetLoadManager.GetGameObjectCommon(TargetsName, TargetsLocDir + TargetsName, BottleBDlDir + assetName, assetName);
    }

    public static GameObject InstantiateTargetsCarrier(int target_carrier_id)
    {
        // The carrier record's carrier_res_name is used the same way, but under the carrier local
        // directory.
        TargetCarrierInfoOriData TargetInfo = TargetCarrierInfoLoader.GetTargetCarrierInfoOriData(target_carrier_id);
        string TargetsName = TargetInfo.carrier_res_name;

        Debug.Log("TargetsName:"+TargetsName);
        string assetName = TargetsName + TargetAbSuffix;

        return AssetLoadManager.GetGameObjectCommon(TargetsName, TargetsCarrierLocDir + TargetsName, BottleBDlDir + assetName, assetName);
    }

    public static GameObject InstantiateTargetsCanNotCarrier()
    {
        string TargetsName = "Target_NotShoot";
        string assetName = TargetsName + TargetAbSuffix;

        return AssetLoadManager.GetGameObjectCommon(TargetsName, TargetsLocDir + TargetsName, BottleBDlDir + assetName, assetName);
    }

}
