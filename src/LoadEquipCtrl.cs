/*
 * Builds the player body and the equipment objects attached to it: arm and stabilizer meshes are
 * skinned onto the body's bones, while bow, sight and arrow models are returned as standalone
 * objects. Index-based getters turn a config index into asset names through the matching sources
 * loader table, falling back to that table's first kind ID when the index is unknown. Each prefab
 * or material is then loaded through AssetLoadManager by a local folder path and a downloaded
 * asset bundle path. Loaded materials have their shaders re-resolved by name with Shader.Find. The
 * skinned parts read player.playerMount, which GetPlayerPrefab sets, and a final pair of methods
 * lists equipped assets whose files still need downloading or are downloading.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using AssetUpdate;


public class LoadEquipCtrl
{

    /// <summary>
    /// Bundle file names are the asset name plus a fixed suffix: prefab "X" comes from
    /// "X__pfb.assetbundle" and material "X" from "X__mat.assetbundle", each placed after the
    /// matching download directory.
    /// </summary>
    private static string EquipAbSuffix = "__pfb.assetbundle";
    private static string EquipMatSuffix = "__mat.assetbundle";


    //手臂的LocDir前缀
    private static string ArmsLocDir = "Players/";
    //手臂的DownLoadDir前缀
    private static string ArmsDlDir = AssetUpdate.ConfigFileInfo.PrefabFileDir;

    //手臂材质的LocDir前缀
    private static string ArmsMaterialLocDir = "Players/Materials/";
    //手臂材质的DownLoadDir前缀
    private static string ArmsMaterialDlDir = AssetUpdate.ConfigFileInfo.MaterialFileDir;

    //稳定器的LocDir前缀
    private static string StabilizersLocDir = "Players/";
    //稳定器的DownLoadDir前缀
    private static string StabilizersDlDir = AssetUpdate.ConfigFileInfo.PrefabFileDir;

    //弓箭的LocDir前缀
    private static string BowsLocDir = "Bows/";
    //弓箭的DownLoadDir前缀
    private static string BowsDlDir = AssetUpdate.ConfigFileInfo.PrefabFileDir;

    //弓箭瞄准镜的LocDir前缀
    private static string SightsLocDir = "Sights/";
    //弓箭瞄准镜的DownLoadDir前缀
    private static string SightsDlDir = AssetUpdate.ConfigFileInfo.PrefabFileDir;

    //箭的LocDir前缀
    private static string ArrowsLocDir = "Arrows/";
    //箭的DownLoadDir前缀
    private static string ArrowsDlDir = AssetUpdate.ConfigFileInfo.PrefabFileDir;

    /// <summary>
    /// 获取有效的手臂模型索引
    /// </summary>
    /// <param name="model_index"></param>
    /// <returns></returns>
    static private int GetValidModelIndex(int model_index)
    {
        if (EquipArmSourcesLoader.ContainKey(model_index) == false)
        {
            // An index missing from the arm sources table is replaced by the first ID that
            // GetArmsKindIDs returns, so an index such as 999 with no row resolves to the first
            // listed arm set.
            model_index = EquipArmSourcesLoader.GetArmsKindIDs()[0];
        }
        return model_index;
    }
    /// <summary>
    /// 获取角色预制件类型:男/女
    /// </summary>
    /// <param name="model_index"></param>
    /// <returns></returns>
    static public ModelType GetPlayerModelType(int model_index)
    {
        // The index passes the same fallback first, so an unknown index reports the type of the
        // first listed arm set.
        model_index = GetValidModelIndex(model_index);

        EquipArmSourcesOriData data = EquipArmSourcesLoader.GetEquipArmSourcesOriData(model_index);

        string PfbName = data.root_name;

        // Only the root prefab name decides the type: exactly "Player", compared case-sensitively,
        // gives male, and any other root name gives female.
        if (PfbName.Equals("Player"))
        {
            return ModelType.male;
        }
        else
        {
            return ModelType.female;
        }

    }
    /// <summary>
    /// 根据model_index 获取玩家预制件 
    /// </summary>
    /// <param name="model_index"></param>
    /// <returns></returns>
    static public GameObject GetPlayerPrefab(int model_index)
    {
        model_index = GetValidModelIndex(model_index);
        EquipArmSourcesOriData data = EquipArmSourcesLoader.GetEquipArmSourcesOriData(model_index);

        string PfbName = data.root_name;
        string PfbAbName = PfbName + EquipAbSuffix;
        // With root_name "Player" this asks AssetLoadManager for local path "Players/Player" or
        // bundle "Player__pfb.assetbundle" under PrefabFileDir, also passing the bare name and the
        // bundle file name; a null result is returned as is.
        GameObject armsObject = AssetLoadManager.GetGameObjectCommon(PfbName, ArmsLocDir + PfbName, ArmsDlDir + PfbAbName, PfbAbName);
        if (armsObject != null)
        {
            // The Player component is added at load time and its playerMount is taken from the
            // prefab's own PlayerMount; AssembleArm and AssembleRing read playerMount.bones and
            // playerMount.root, so the skinned parts are bound to a Player built here.
            Player datasc = armsObject.AddComponent<Player>();
            datasc.playerMount = armsObject.GetComponent<PlayerMount>();
        }

        return armsObject;
    }
    /// <summary>
    /// 根据model_index 获取手部模型,并组装到玩家骨骼上
    /// </summary>
    /// <param name="model_index"></param>
    /// <param name="player"></param>
    /// <returns></returns>
    static public GameObject GetArmModelPrefab(int model_index, Player player)
    {
        model_index = GetValidModelIndex(model_index);
        EquipArmSourcesOriData data = EquipArmSourcesLoader.GetEquipArmSourcesOriData(model_index);

        // The arm, its material and its decoration all come from the one sources row chosen above,
        // so they stay a matching set.
        GameObject armModel = GetArmModelPrefab(data.arm_name);
        // The arm mesh is required: without it nothing else is loaded and the result is null.
        if (armModel == null)
        {
            return null;
        }

        Material armMaterial = GetArmMaterialModelPrefab(data.arm_mat_name);
        // The material is required too; when it is missing, the arm already loaded is destroyed
        // before returning null, so the caller gets either a fully assembled arm or nothing.
        if (armMaterial == null)
        {
            if (null != armModel)
            {
                GameObject.DestroyImmediate(armModel);
            }
            return null;
        }

        // The decoration is optional: a name of "none" yields null and AssembleArm then skips the
        // decoration step.
        GameObject armDecoration = GetArmDecorationModelPrefab(data.decoration_name);
        return AssembleArm(armModel, armMaterial, armDecoration, player);
    }
    /// <summary>
    /// Chooses arm assets by who the player is: Myself uses fixed default names and leaves index
    /// untouched, Opponent lets the sources loader choose a row from index, and any other
    /// PlayerType returns null.
    /// </summary>
    static public GameObject GetArmModelDefault(PlayerType playerType, ref int index, Player player)
    {
        GameObject armObject = null;
        switch (playerType)
        {
            case PlayerType.Myself:
                {
                    string armPrefabName = "arm_mod_01a";
                    string armMatName = "arm_mod_default";

                    // Both default assets are loaded before either result is looked at.
                    GameObject armModel = GetArmModelPrefab(armPrefabName);
                    Material armMaterial = GetArmMaterialModelPrefab(armMatName);

                    // Unlike GetArmModelPrefab(int, Player), the material is not checked here; a
                    // failed default arm load leaves armObject null instead of reaching AssembleArm.
                    if (armModel != null)
                    {
                        armObject = AssembleArm(armModel, armMaterial, null, player);
                    }
                }
                break;
            case PlayerType.Opponent:
                // index is passed by reference, so the loader can change the caller's value;
                // unlike the Myself branch, this path also loads the row's decoration.
                EquipArmSourcesOriData data = EquipArmSourcesLoader.GetNearArmModelNameByIndex(ref index);
                {
                    GameObject armModel = GetArmModelPrefab(data.arm_name);
                    Material armMaterial = GetArmMaterialModelPrefab(data.arm_mat_name);
                    GameObject armDecoration = GetArmDecorationModelPrefab(data.decoration_name);

                    armObject = AssembleArm(armModel, armMaterial, armDecoration, player);
                }
                break;
        }
        return armObject;
    }
    /// <summary>
    /// 组装玩家的手部模型,并配置相应的材质
    /// </summary>
    /// <param name="ArmObject"></param>
    /// <param name="armMaterial"></param>
    /// <param name="DecorationObject"></param>
    /// <param name="player"></param>
    /// <returns></returns>
    private static GameObject AssembleArm(GameObject ArmObject, Material armMaterial, GameObject DecorationObject, Player player)
    {

        // The skin and BonesHolder come from the arm prefab itself; the material is assigned as
        // sharedMaterial, so no per-renderer material instance is made.
        SkinnedMeshRenderer armsSkin = ArmObject.GetComponent<SkinnedMeshRenderer>();
        armsSkin.sharedMaterial = armMaterial;
        BonesHolder bh = ArmObject.GetComponent<BonesHolder>();
        List<Transform> armBones = new List<Transform>();
        // Binds the skin to the player's skeleton by name: for each name in BonesHolder.content,
        // in order, the first player bone with exactly that name is taken. For example, content
        // ["spine", "hand_L"] yields those two player transforms in that order, while a name with
        // no matching bone adds nothing.
        foreach (var boneName in bh.content)
        {
            foreach (var bone in player.playerMount.bones)
            {
                if (bone.name.Equals(boneName))
                {
                    armBones.Add(bone);
                    break;
                }
            }
        }
        // The array keeps content order, which matters because a skinned mesh's bone weights refer
        // to bones by their position in this array.
        armsSkin.bones = armBones.ToArray();

        // Parenting under the mount root keeps the arm in the player's hierarchy, so it moves with
        // the body.
        ArmObject.transform.parent = player.playerMount.root;

        // Bounds are recomputed every frame from the bones, so the renderer is not culled when the
        // animated skeleton carries the mesh outside its original bounds.
        armsSkin.updateWhenOffscreen = true;


        // The decoration, when present, gets the same name-based bone binding and parenting as the
        // arm but keeps the material it was loaded with.
        if (DecorationObject != null)
        {
            SkinnedMeshRenderer DecorationSkin = DecorationObject.GetComponent<SkinnedMeshRenderer>();

            BonesHolder bhDecoration = DecorationObject.GetComponent<BonesHolder>();

            List<Transform> DecorationBones = new List<Transform>();
            foreach (var boneName in bhDecoration.content)
            {
                foreach (var bone in player.playerMount.bones)
                {
                    if (bone.name.Equals(boneName))
                    {
                        DecorationBones.Add(bone);
                        break;
                    }
                }
            }
            DecorationSkin.bones = DecorationBones.ToArray();

            DecorationObject.transform.parent = player.playerMount.root;

            // The decoration object is renamed after its material, so its skinned renderer needs a
            // sharedMaterial at this point.
            DecorationObject.name = DecorationSkin.sharedMaterial.name;

            DecorationSkin.updateWhenOffscreen = true;

        }

        // Only the arm is returned; the decoration stays under the mount root and no reference to
        // it is kept here.
        return ArmObject;
    }


    /// <summary>
    /// 根据手部预制件的名字获取手部模型
    /// </summary> 
    /// <param name="armName"></param>
    /// <returns></returns> 
    private static GameObject GetArmModelPrefab(string armName)
    {
        // Arm prefabs load from "Players/" plus the name or from the prefab bundle, e.g.
        // "arm_mod_01a" gives "Players/arm_mod_01a" or "arm_mod_01a__pfb.assetbundle".
        string PfbAbName = armName + EquipAbSuffix;
        //手部模型
        GameObject ModelObject = AssetLoadManager.GetGameObjectCommon(armName, ArmsLocDir + armName, ArmsDlDir + PfbAbName, PfbAbName);

        if (ModelObject != null)
        {
            //手部模型着色器
            MeshRenderer[] renders = ModelObject.GetComponentsInChildren<MeshRenderer>();
            // Each material's shader is swapped for the one Shader.Find returns under the same
            // name, so bundled materials use the shader instance the running build knows. When
            // Find returns null the original shader stays, and renderers with no material are
            // skipped.
            for (int j = 0; j < renders.Length; j++)
            {
                if (renders[j].sharedMaterial != null)
                {
                    Shader shader = Shader.Find(renders[j].sharedMaterial.shader.name);
                    if (shader != null)
                    {
                        renders[j].sharedMaterial.shader = shader;
                    }
                }
            }

            SkinnedMeshRenderer[] Skinrenders = ModelObject.GetComponentsInChildren<SkinnedMeshRenderer>();
            // Skinned renderers get the same swap, but their sharedMaterial is read without a null
            // check, so each one under an arm prefab needs a material.
            for (int j = 0; j < Skinrenders.Length; j++)
            {
                Shader shader = Shader.Find(Skinrenders[j].sharedMaterial.shader.name);
                if (shader != null)
                {
                    Skinrenders[j].sharedMaterial.shader = shader;
                }
            }

        }

        return ModelObject;
    }

    /// <summary>
    /// 根据装饰名获取手部装饰模型
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    private static GameObject GetArmDecorationModelPrefab(string name)
    {
        //名称为None时不加载，比较时转为小写
        string PfbName = name;
        // The comparison is case-insensitive, so "None", "NONE" and "none" all mean no decoration,
        // and nothing is loaded.
        if (PfbName.ToLower().Equals("none"))
        {
            return null;
        }

        string PfbAbName = PfbName + EquipAbSuffix;
        //手部装饰模型
        GameObject ModelObject = AssetLoadManager.GetGameObjectCommon(PfbName, ArmsLocDir + PfbName, ArmsDlDir + PfbAbName, PfbAbName);

        // Decoration shaders are re-resolved the same way as the arm's, with the same material
        // requirement for skinned renderers.
        if (ModelObject != null)
        {
            //手部装饰模型着色器
            MeshRenderer[] renders = ModelObject.GetComponentsInChildren<MeshRenderer>();
            for (int j = 0; j < renders.Length; j++)
            {
                if (renders[j].sharedMaterial != null)
                {
                    Shader shader = Shader.Find(renders[j].sharedMaterial.shader.name);
                    if (shader != null)
                    {
                        renders[j].sharedMaterial.shader = shader;
                    }
                }
            }

            SkinnedMeshRenderer[] Skinrenders = ModelObject.GetComponentsInChildren<SkinnedMeshRenderer>();
            for (int j = 0; j < Skinrenders.Length; j++)
            {
                Shader shader = Shader.Find(Skinrenders[j].sharedMaterial.shader.name);
                if (shader != null)
                {
                    Skinrenders[j].sharedMaterial.shader = shader;
                }
            }

        }

        return ModelObject;
    }


    /// <summary>
    /// 根据材质名获取手部模型贴图材质
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    private static Material GetArmMaterialModelPrefab(string name)
    {
        //名称为None时不加载，比较时转为小写
        string PfbName = name;
        // A "none" material in any casing returns null, which makes GetArmModelPrefab(int, Player)
        // destroy the arm and return null.
        if (PfbName.ToLower().Equals("none"))
        {
            return null;
        }

        string PfbAbName = PfbName + EquipMatSuffix;
        //手部模型材质
        Material ModelMaterial = AssetLoadManager.GetMaterial(PfbName, ArmsMaterialLocDir + PfbName, ArmsMaterialDlDir + PfbAbName, PfbAbName);

        if (ModelMaterial != null)
        {
            // Only the material's own shader is re-resolved; a null Find result keeps the shader
            // it loaded with.
            Shader shader = Shader.Find(ModelMaterial.shader.name);
            if (shader != null)
            {
                ModelMaterial.shader = shader;
            }
        }

        return ModelMaterial;
    }

    /// <summary>
    /// 根据稳定器index获取稳定器模型
    /// </summary>
    /// <param name="index"></param>
    /// <param name="player"></param>
    /// <returns></returns>
    public static GameObject GetRingModelPrefab(int index, Player player)
    {
        // Same fallback as for arms, using the ring sources table and GetRingsKindIDs.
        index = GetValidRingIndex(index);
        EquipRingSourcesOriData data = EquipRingSourcesLoader.GetEquipRingSourcesOriData(index);

        // Model then material are both required, in the same order and with the same clean-up as
        // GetArmModelPrefab(int, Player); rings have no decoration.
        GameObject playerRingModel = GetRingPrefab(data.model_name);
        if (playerRingModel == null)
        {
            return null;
        }

        Material armMaterial = GetRingMaterialPrefab(data.mat_name);
        if (armMaterial == null)
        {
            if (null != playerRingModel)
            {
                GameObject.DestroyImmediate(playerRingModel);
            }
            return null;
        }

        return AssembleRing(playerRingModel, armMaterial, player);
    }
    /// <summary>
    /// Myself uses fixed default names and leaves index untouched; Opponent lets the sources loader
    /// choose a row from index by reference. Neither branch checks the loads itself, and a null
    /// model makes AssembleRing return null. Any other PlayerType returns null.
    /// </summary>
    public static GameObject GetRingModelDefault(PlayerType playerType, ref int index, Player player)
    {
        GameObject ringObject = null;
        switch (playerType)
        {
            case PlayerType.Myself:
                {
                    string ringModelName = "arm_ring_mod_01";
                    string ringMatName = "arm_ring_mod_default";

                    GameObject ringModel = GetRingPrefab(ringModelName);
                    Material ringMaterial = GetRingMaterialPrefab(ringMatName);

                    ringObject = AssembleRing(ringModel, ringMaterial, player);
                }
                break;
            case PlayerType.Opponent:
                {
                    EquipRingSourcesOriData data = EquipRingSourcesLoader.GetNearRingModelNameByIndex(ref index);
                    string ringMatName = data.mat_name;

                    GameObject ringModel = GetRingPrefab(data.model_name);
                    Material ringMaterial = GetRingMaterialPrefab(ringMatName);

                    ringObject = AssembleRing(ringModel, ringMaterial, player);
                }
                break;
        }

        return ringObject;
    }
    static private int GetValidRingIndex(int model_index)
    {
        // An index without a row falls back to the first ID from GetRingsKindIDs, so an index of
        // 999 with no entry resolves to the first listed stabilizer.
        if (EquipRingSourcesLoader.ContainKey(model_index) == false)
        {
            model_index = EquipRingSourcesLoader.GetRingsKindIDs()[0];
        }
        return model_index;
    }
    /// <summary>
    /// 组装稳定器
    /// </summary>
    /// <param name="playerRingObject"></param>
    /// <param name="armMaterial"></param>
    /// <param name="player"></param>
    /// <returns></returns>
    private static GameObject AssembleRing(GameObject playerRingObject, Material armMaterial, Player player)
    {
        // A null ring returns null here, so the default getters can hand a failed model load
        // straight back to their caller.
        if (playerRingObject == null)
        {
            return null;
        }
        if (playerRingObject != null)
        {
            // The ring's layer is set through the player to GameCtrl.ShootPlayerLayer before
            // skinning; arms assembled by AssembleArm get no layer change.
            player.SetObjectLayer(playerRingObject, GameCtrl.ShootPlayerLayer);
            SkinnedMeshRenderer armsSkin = playerRingObject.GetComponent<SkinnedMeshRenderer>();
            armsSkin.sharedMaterial = armMaterial;
            BonesHolder bh = playerRingObject.GetComponent<BonesHolder>();
            List<Transform> armBones = new List<Transform>();
            // Bones are bound by name in BonesHolder order, exactly as in AssembleArm, then the
            // ring is parented under the mount root and its bounds are kept updating off screen.
            foreach (var boneName in bh.content)
            {
                foreach (var bone in player.playerMount.bones)
                {
                    if (bone.name.Equals(boneName))
                    {
                        armBones.Add(bone);
                        break;
                    }
                }
            }
            armsSkin.bones = armBones.ToArray();
            playerRingObject.transform.parent = player.playerMount.root;
            armsSkin.updateWhenOffscreen = true;

        }
        // The object returned is the one passed in, now bound to the player's bones and parented.
        return playerRingObject;
    }


    /// <summary>
    /// 根据稳定器预制件Name获取稳定器模型
    /// </summary>
    /// <param name="EquipName"></param>
    /// <returns></returns>
    private static GameObject GetRingPrefab(string EquipName)
    {
        // Stabilizer prefabs share the "Players/" folder and the prefab bundle directory with
        // arms, so a stabilizer and an arm with the same name resolve to the same paths.
        string PfbAbName = EquipName + EquipAbSuffix;
        //稳定器模型
        GameObject ModelObject = AssetLoadManager.GetGameObjectCommon(EquipName, StabilizersLocDir + EquipName, StabilizersDlDir + PfbAbName, PfbAbName);


        if (ModelObject == null)
        {
            return null;
        }
        //稳定器模型着色器
        MeshRenderer[] renders = ModelObject.GetComponentsInChildren<MeshRenderer>();
        // No renderer is skipped here, so every MeshRenderer and SkinnedMeshRenderer under a
        // stabilizer prefab needs a material for the shader swap.
        for (int j = 0; j < renders.Length; j++)
        {
            Shader shader = Shader.Find(renders[j].sharedMaterial.shader.name);
            if (shader != null)
            {
                renders[j].sharedMaterial.shader = shader;
            }
        }

        SkinnedMeshRenderer[] Skinrenders = ModelObject.GetComponentsInChildren<SkinnedMeshRenderer>();
        for (int j = 0; j < Skinrenders.Length; j++)
        {
            Shader shader = Shader.Find(Skinrenders[j].sharedMaterial.shader.name);
            if (shader != null)
            {
                Skinrenders[j].sharedMaterial.shader = shader;
            }
        }
        return ModelObject;
    }
    /// <summary>
    /// 根据稳定器贴图名称获取稳定器贴图材质
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    private static Material GetRingMaterialPrefab(string name)
    {
        //名称为None时不加载，比较时转为小写
        string PfbName = name;
        if (PfbName.ToLower().Equals("none"))
        {
            return null;
        }

        string PfbAbName = PfbName + EquipMatSuffix;

        //稳定器材质
        Material ModelMaterial = AssetLoadManager.GetMaterial(PfbName, ArmsMaterialLocDir + PfbName, ArmsMaterialDlDir + PfbAbName, PfbAbName);

        if (ModelMaterial != null)
        {
            Shader shader = Shader.Find(ModelMaterial.shader.name);
            if (shader != null)
            {
                ModelMaterial.shader = shader;
            }
        }

        return ModelMaterial;
    }
    /// <summary>
    /// 获取配置的弓箭
    /// </summary>
    /// <returns></returns>
    public static GameObject InstantiateBows(int index, bool isEffectBow = false)
    {
        // Unknown bow indices fall back to the first ID from GetBowsKindIDs; only the row's
        // model_name is used, and isEffectBow is passed on unchanged.
        index = GetValidBowIndex(index);
        string EquipName = EquipBowSourcesLoader.GetEquipBowSourcesOriData(index).model_name;
        GameObject boseObj = GetBowPrefab(EquipName, isEffectBow);
        return boseObj;
    }
    /// <summary>
    /// Myself always loads the fixed default bow as non-effect, ignoring isEffectBow, and resets
    /// index to 0. Opponent lets the sources loader choose a row from index by reference and
    /// honours isEffectBow. Any other PlayerType returns null with index unchanged.
    /// </summary>
    public static GameObject GetBowDefault(PlayerType playerType, ref int index, bool isEffectBow = false)
    {
        GameObject boseObj = null;
        switch (playerType)
        {
            case PlayerType.Myself:
                {
                    string bowModelName = "gong_default";
                    boseObj = GetBowPrefab(bowModelName, false);
                    index = 0;
                }
                break;
            case PlayerType.Opponent:
                {
                    EquipBowSourcesOriData data = EquipBowSourcesLoader.GetNearBowModelNameByIndex(ref index);
                    string bowModelName = data.model_name;
                    boseObj = GetBowPrefab(bowModelName, isEffectBow);
                }
                break;
        }
        return boseObj;
    }
    static private int GetValidBowIndex(int model_index)
    {
        if (EquipBowSourcesLoader.ContainKey(model_index) == false)
        {
            // Same fallback rule as the other index checks, using the bow table.
            model_index = EquipBowSourcesLoader.GetBowsKindIDs()[0];
        }
        return model_index;
    }
    /// <summary>
    /// 根据弓箭预制件的Name获取弓箭
    /// </summary>
    /// <param name="BowName"></param>
    /// <param name="isEffectBow"></param>
    /// <returns></returns>
    private static GameObject GetBowPrefab(string BowName, bool isEffectBow)
    {
        // Bows load from "Bows/" plus the name, e.g. "gong_default" gives "Bows/gong_default" or
        // "gong_default__pfb.assetbundle".
        string PfbAbName = BowName + EquipAbSuffix;
        //武器模型
        GameObject BowObject = AssetLoadManager.GetGameObjectCommon(BowName, BowsLocDir + BowName, BowsDlDir + PfbAbName, PfbAbName);


        // The show type is set before the null check, so SetBowShowTypeGlobal is called with the
        // load result even when loading returned null.
        BowEffectCtrl.SetBowShowTypeGlobal(BowObject, isEffectBow ? BowEffectType.EFFECT_BOW : BowEffectType.NON_EFFECT_BOW);

        if (BowObject != null)
        {
            //武器模型着色器
            //根据命名规范修改着色器
            MeshRenderer[] renders = BowObject.GetComponentsInChildren<MeshRenderer>();
            // Bows re-resolve MeshRenderer shaders only; skinned renderers under a bow keep the
            // shaders they loaded with.
            for (int j = 0; j < renders.Length; j++)
            {
                if (renders[j].sharedMaterial != null)
                {
                    Shader shader = Shader.Find(renders[j].sharedMaterial.shader.name);
                    if (shader != null)
                    {
                        renders[j].sharedMaterial.shader = shader;
                    }
                }
            }
        }

        return BowObject;
    }




    /// <summary>
    /// 获取配置的瞄准镜
    /// </summary>
    /// <returns></returns>
    public static GameObject InstantiateSights(int index)
    {
        // Unknown sight indices fall back to the first ID from GetSightsKindIDs before the row's
        // model_name is loaded.
        index = GetValidSightIndex(index);
        string EquipName = EquipSightSourcesLoader.GetEquipSightSourcesOriData(index).model_name;

        GameObject bulletObj = GetSightPrefab(EquipName);

        return bulletObj;
    }
    /// <summary>
    /// 获取默认的瞄准镜
    /// </summary>
    /// <returns></returns>
    public static GameObject GetSightDefault(PlayerType playerType, ref int index)
    {
        // Myself loads the fixed default sight and resets index to 0; Opponent lets the sources
        // loader choose a row from index by reference. Any other PlayerType returns null.
        GameObject boseObj = null;
        switch (playerType)
        {
            case PlayerType.Myself:
                {
                    string sightModelName = "miaoZhun_default";
                    boseObj = GetSightPrefab(sightModelName);
                    index = 0;
                }
                break;
            case PlayerType.Opponent:
                {
                    EquipSightSourcesOriData data = EquipSightSourcesLoader.GetNearSightModelNameByIndex(ref index);
                    string sightModelName = data.model_name;
                    boseObj = GetSightPrefab(sightModelName);
                }
                break;
        }

        return boseObj;
    }
    static private int GetValidSightIndex(int model_index)
    {
        if (EquipSightSourcesLoader.ContainKey(model_index) == false)
        {
            model_index = EquipSightSourcesLoader.GetSightsKindIDs()[0];
        }
        return model_index;
    }
    /// <summary>
    /// 根据瞄准镜预制件的Name获取瞄准镜
    /// </summary>
    /// <param name="EquipName"></param>
    /// <returns></returns>
    private static GameObject GetSightPrefab(string EquipName)
    {
        // Sights load from "Sights/" plus the name or from the prefab bundle, with MeshRenderer
        // shaders re-resolved as for bows.
        string PfbAbName = EquipName + EquipAbSuffix;
        //瞄准镜模型
        GameObject ModelObject = AssetLoadManager.GetGameObjectCommon(EquipName, SightsLocDir + EquipName, SightsDlDir + PfbAbName, PfbAbName);

        if (ModelObject != null)
        {
            //瞄准镜模型着色器
            //根据命名规范修改着色器
            MeshRenderer[] renders = ModelObject.GetComponentsInChildren<MeshRenderer>();
            for (int j = 0; j < renders.Length; j++)
            {
                if (renders[j].sharedMaterial != null)
                {
                    Shader shader = Shader.Find(renders[j].sharedMaterial.shader.name);
                    if (shader != null)
                    {
                        renders[j].sharedMaterial.shader = shader;
                    }
                }
            }
        }

        return ModelObject;
    }






    /// <summary>
    /// 获取配置的箭
    /// </summary>
    /// <returns></returns>
    public static GameObject InstantiateArrows(int index)
    {
        // Unknown arrow indices fall back to the first ID from GetArrowsKindIDs before the row's
        // model_name is loaded.
        index = GetValidArrowIndex(index);
        string EquipName = EquipArrowSourcesLoader.GetEquipArrowSourcesOriData(index).model_name;

        GameObject bulletObj = GetArrowPrefab(EquipName);

        return bulletObj;
    }
    /// <summary>
    /// 获取默认的箭
    /// </summary>
    /// <returns></returns>
    public static GameObject GetArrowPrefab(PlayerType playerType, ref int index)
    {
        // This overload picks the default arrow: Myself loads the fixed default arrow and sets
        // index to -1, unlike the bow and sight defaults, which use 0. Opponent lets the sources
        // loader choose a row from index by reference. It shares its name with the private string
        // overload below, which does the loading.
        GameObject arrowObj = null;
        switch (playerType)
        {
            case PlayerType.Myself:
                {
                    string arrowModelName = "jian_default";
                    arrowObj = GetArrowPrefab(arrowModelName);
                    index = -1;
                }
                break;
            case PlayerType.Opponent:
                {
                    EquipArrowSourcesOriData data = EquipArrowSourcesLoader.GetNearArrowModelNameByIndex(ref index);
                    string arrowModelName = data.model_name;
                    arrowObj = GetArrowPrefab(arrowModelName);
                }
                break;
        }

        return arrowObj;
    }
    static private int GetValidArrowIndex(int model_index)
    {
        if (EquipArrowSourcesLoader.ContainKey(model_index) == false)
        {
            // Same fallback rule, using the arrow table.
            model_index = EquipArrowSourcesLoader.GetArrowsKindIDs()[0];
        }
        return model_index;
    }
    /// <summary>
    /// 根据箭预制件的Name获取箭
    /// </summary>
    /// <param name="EquipName"></param>
    /// <returns></returns>
    private static GameObject GetArrowPrefab(string EquipName)
    {
        // Arrows load from "Arrows/" plus the name or from the prefab bundle, with MeshRenderer
        // shaders re-resolved as for bows and sights.
        string PfbAbName = EquipName + EquipAbSuffix;
        //箭模型
        GameObject ModelObject = AssetLoadManager.GetGameObjectCommon(EquipName, ArrowsLocDir + EquipName, ArrowsDlDir + PfbAbName, PfbAbName);

        if (ModelObject != null)
        {
            //箭模型着色器
            //根据命名规范修改着色器
            MeshRenderer[] renders = ModelObject.GetComponentsInChildren<MeshRenderer>();
            for (int j = 0; j < renders.Length; j++)
            {
                if (renders[j].sharedMaterial != null)
                {
                    Shader shader = Shader.Find(renders[j].sharedMaterial.shader.name);
                    if (shader != null)
                    {
                        renders[j].sharedMaterial.shader = shader;
                    }
                }
            }
        }

        return ModelObject;
    }







    // =============== 检查是否需要下载装备文件 ==============================
    //返回：需要下载或正在下载的资源列表
    public static List<DownloadingTipsData> Check_IsNeedDownload_equip()
    {
        // Returns null when there is no player data; otherwise it collects pending downloads for
        // the equipped bow, arrow, sight, stabilizer and arm, in that order, and returns an empty
        // list when nothing is pending.
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        if (playerData == null)
        {
            return null;
        }

        List<DownloadingTipsData> DLT_list = new List<DownloadingTipsData>();
        // The temporary list is reassigned by every slot, so only DLT_list accumulates results
        // across slots.
        List<DownloadingTipsData> DLT_list_temp = new List<DownloadingTipsData>();

        // 检查弓箭的下载情况      
        {
            // Each slot maps the equipped item ID to its item row and then to that row's
            // model_index; a missing row skips the slot.
            EquipBowsOriData bow = EquipBowsLoader.GetEquipBowsOriData(playerData.equip_data.bow_id);
            if (bow != null)
            {
                int model_index = bow.model_index;
                DLT_list_temp = GetDownloadingTipsData(EquipType.bow, model_index);

                if (DLT_list_temp != null)
                {
                    for (int i = 0; i < DLT_list_temp.Count; i++)
                    {
                        // Entries are appended in slot order, so any bow entry comes before arrow,
                        // sight, stabilizer and arm entries.
                        DLT_list.Add(DLT_list_temp[i]);
                    }
                }
            }
        }

        // 检查箭的下载情况
        {
            EquipArrowsOriData bullets = EquipArrowsLoader.GetEquipArrowsOriData(playerData.equip_data.arrow_id);
            if (bullets != null)
            {
                int model_index = bullets.model_index;
                DLT_list_temp = GetDownloadingTipsData(EquipType.arrow, model_index);

                if (DLT_list_temp != null)
                {
                    for (int i = 0; i < DLT_list_temp.Count; i++)
                    {
                        DLT_list.Add(DLT_list_temp[i]);
                    }
                }
            }
        }
        // 瞄准镜的下载情况
        {
            EquipSightsOriData Sights = EquipSightsLoader.GetEquipSightsOriData(playerData.equip_data.sight_id);
            if (Sights != null)
            {
                int model_index = Sights.model_index;
                DLT_list_temp = GetDownloadingTipsData(EquipType.sight, model_index);

                if (DLT_list_temp != null)
                {
                    for (int i = 0; i < DLT_list_temp.Count; i++)
                    {
                        DLT_list.Add(DLT_list_temp[i]);
                    }
                }
            }
        }
        // 稳定器的下载情况
        {
            EquipStabilizersOriData Rings = EquipStabilizersLoader.GetEquipStabilizersOriData(playerData.equip_data.stabilizer_id);
            if (Rings != null)
            {
                int model_index = Rings.model_index;
                // The stabilizer slot can add two entries, model prefab and material, and the arm
                // slot below can add up to four.
                DLT_list_temp = GetDownloadingTipsData(EquipType.stabilizer, model_index);

                if (DLT_list_temp != null)
                {
                    for (int i = 0; i < DLT_list_temp.Count; i++)
                    {
                        DLT_list.Add(DLT_list_temp[i]);
                    }
                }
            }
        }
        // 检查手臂下载情况 
        {
            EquipArmsOriData Arms = EquipArmsLoader.GetEquipArmsOriData(playerData.equip_data.arm_id);
            if (Arms != null)
            {
                int model_index = Arms.model_index;
                DLT_list_temp = GetDownloadingTipsData(EquipType.arm, model_index);

                if (DLT_list_temp != null)
                {
                    for (int i = 0; i < DLT_list_temp.Count; i++)
                    {
                        DLT_list.Add(DLT_list_temp[i]);
                    }
                }
            }
        }
        return DLT_list;
    }
    /// <summary>
    /// 获取需要下载或正在下载的资源
    /// </summary>
    /// <param name="equipType"></param>
    /// <param name="modelIndex"></param>
    /// <returns></returns>
    public static List<DownloadingTipsData> GetDownloadingTipsData(EquipType equipType, int modelIndex)
    {
        // Looks up the sources row for modelIndex directly, without the first-ID fallback the
        // loaders use; a missing row leaves the name empty and adds nothing.
        List<DownloadingTipsData> DLT_list = new List<DownloadingTipsData>();
        SingleFileState state = SingleFileState.None;
        string resName = string.Empty;
        switch (equipType)
        {
            case EquipType.bow:
                resName = string.Empty;
                int data_bow = modelIndex;
                EquipBowSourcesOriData ata_bow = EquipBowSourcesLoader.GetEquipBowSourcesOriData(data_bow);
                if (ata_bow != null)
                {
                    resName = ata_bow.model_name;
                }
                if (!string.IsNullOrEmpty(resName))
                {
                    state = ResourcesCtr.GetSingleFileState(resName, FileType.type_prefab);
                    // An asset is listed only when its state is Downloading or NeedDownload; any
                    // other state, or an empty name, adds nothing.
                    if ((state == SingleFileState.Downloading) || (state == SingleFileState.NeedDownload))
                    {
                        DLT_list.Add(new DownloadingTipsData(resName, state, FileType.type_prefab, 0, 0));
                    }
                }
                break;
            case EquipType.arrow:
                int data_arrow = modelIndex;
                EquipArrowSourcesOriData arrowSourceData = EquipArrowSourcesLoader.GetEquipArrowSourcesOriData(data_arrow);
                resName = string.Empty;
                if (arrowSourceData != null)
                {
                    resName = arrowSourceData.model_name;
                }
                if (!string.IsNullOrEmpty(resName))
                {
                    state = ResourcesCtr.GetSingleFileState(resName, FileType.type_prefab);
                    if ((state == SingleFileState.Downloading) || (state == SingleFileState.NeedDownload))
                    {
                        DLT_list.Add(new DownloadingTipsData(resName, state, FileType.type_prefab, 0, 0));
                    }
                }
                break;
            case EquipType.sight:
                int data_sight = modelIndex;
                EquipSightSourcesOriData data_sight1 = EquipSightSourcesLoader.GetEquipSightSourcesOriData(data_sight);
                resName = string.Empty;
                if (data_sight1 != null)
                {
                    resName = data_sight1.model_name;
                }
                if (!string.IsNullOrEmpty(resName))
                {
                    state = ResourcesCtr.GetSingleFileState(resName, FileType.type_prefab);
                    if ((state == SingleFileState.Downloading) || (state == SingleFileState.NeedDownload))
                    {
                        DLT_list.Add(new DownloadingTipsData(resName, state, FileType.type_prefab, 0, 0));
                    }
                }
                break;
            // Stabilizers are checked twice, once for the model prefab and once for the material,
            // each with its own file type.
            case EquipType.stabilizer:
                int data_stabilizer = modelIndex;
                EquipRingSourcesOriData ringOriData = EquipRingSourcesLoader.GetEquipRingSourcesOriData(data_stabilizer);
                resName = string.Empty;
                if (ringOriData != null)
                {
                    resName = ringOriData.model_name;
                }
                if (!string.IsNullOrEmpty(resName))
                {
                    state = ResourcesCtr.GetSingleFileState(resName, FileType.type_prefab);
                    if ((state == SingleFileState.Downloading) || (state == SingleFileState.NeedDownload))
                    {
                        DLT_list.Add(new DownloadingTipsData(resName, state, FileType.type_prefab, 0, 0));
                    }
                }
                // resName is reset before each read, so a missing row cannot carry the previous
                // name into the next check.
                resName = string.Empty;
                if (ringOriData != null)
                {
                    resName = ringOriData.mat_name;
                }
                if (!string.IsNullOrEmpty(resName))
                {
                    state = ResourcesCtr.GetSingleFileState(resName, FileType.type_material);
                    if ((state == SingleFileState.Downloading) || (state == SingleFileState.NeedDownload))
                    {
                        DLT_list.Add(new DownloadingTipsData(resName, state, FileType.type_material, 0, 0));
                    }
                }
                break;
            // Arms are checked four times, in order: the body root prefab, the arm prefab, the arm
            // material and the decoration prefab. For example, if only the arm material needs
            // downloading, the result holds one type_material entry.
            case EquipType.arm:
                int data_arm = modelIndex;
                EquipArmSourcesOriData armOriData = EquipArmSourcesLoader.GetEquipArmSourcesOriData(data_arm);
                resName = string.Empty;
                if (armOriData != null)
                {
                    resName = armOriData.root_name;
                }
                if (!string.IsNullOrEmpty(resName))
                {
                    state = ResourcesCtr.GetSingleFileState(resName, FileType.type_prefab);
                    if ((state == SingleFileState.Downloading) || (state == SingleFileState.NeedDownload))
                    {
                        DLT_list.Add(new DownloadingTipsData(resName, state, FileType.type_prefab, 0, 0));
                    }
                }
                resName = string.Empty;
                if (armOriData != null)
                {
                    resName = armOriData.arm_name;
                }
                if (!string.IsNullOrEmpty(resName))
                {
                    state = ResourcesCtr.GetSingleFileState(resName, FileType.type_prefab);
                    if ((state == SingleFileState.Downloading) || (state == SingleFileState.NeedDownload))
                    {
                        DLT_list.Add(new DownloadingTipsData(resName, state, FileType.type_prefab, 0, 0));
                    }
                }
                resName = string.Empty;
                if (armOriData != null)
                {
                    resName = armOriData.arm_mat_name;
                }
                if (!string.IsNullOrEmpty(resName))
                {
                    state = ResourcesCtr.GetSingleFileState(resName, FileType.type_material);
                    if ((state == SingleFileState.Downloading) || (state == SingleFileState.NeedDownload))
                    {
                        DLT_list.Add(new DownloadingTipsData(resName, state, FileType.type_material, 0, 0));
                    }
                }
                resName = string.Empty;
                if (armOriData != null)
                {
                    resName = armOriData.decoration_name;
                }
                if (!string.IsNullOrEmpty(resName))
                {
                    state = ResourcesCtr.GetSingleFileState(resName, FileType.type_prefab);
                    if ((state == SingleFileState.Downloading) || (state == SingleFileState.NeedDownload))
                    {
                        DLT_list.Add(new DownloadingTipsData(resName, state, FileType.type_prefab, 0, 0));
                    }
                }
                break;
        }

        // The list may be empty but is never null, since it is created at the start of this
        // method.
        return DLT_list;
    }
}
