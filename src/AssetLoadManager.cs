/*
 * Caches Unity assets loaded either from Resources or from asset bundle files, so a repeat request
 * for the same key returns the stored object instead of loading it again. Resources assets are
 * keyed by their path, and bundle objects by bundle name and then object name. Opened bundles stay
 * open in a shared table until ClearObjectRef unloads them. GetGameObjectCommon tries the bundle
 * first, falls back to Resources and then instantiates. The atlas, texture and material getters
 * also try the bundle first, but they unload it right after loading, cache by object name only and
 * share all state statically with every caller.
 */
using UnityEngine;
using System.Collections.Generic;
public class AssetLoadManager
{
    /// <summary>
    /// Objects from Resources.Load, keyed by the exact path passed to GetLocalAssetObject; only
    /// non-null results are stored.
    /// </summary>
    private static Dictionary<string, UnityEngine.Object> localAssetRef = new Dictionary<string, UnityEngine.Object>();
    /// <summary>
    /// Open bundles keyed by bundle name; filled by GetDlAssetObject and LoadSceneAssetbundle and
    /// unloaded only in ClearObjectRef.
    /// </summary>
    private static Dictionary<string, AssetBundle> assetbundleNameRef = new Dictionary<string, AssetBundle>();
    /// <summary>
    /// Objects loaded from bundles, keyed by bundle name and then by object name inside that
    /// bundle.
    /// </summary>
    private static Dictionary<string, Dictionary<string, UnityEngine.Object>> objectNameRef = new Dictionary<string, Dictionary<string, UnityEngine.Object>>();

    public static void ClearObjectRef()
    {
        localAssetRef.Clear();
        // Unload(false) releases each bundle's own data but leaves objects already loaded from it
        // alive, so instances in the scene survive.
        foreach(string key in assetbundleNameRef.Keys)
        {
            if(assetbundleNameRef[key] != null)
            {
                assetbundleNameRef[key].Unload(false);
            }
        }
        assetbundleNameRef.Clear();
        objectNameRef.Clear();
        uiAtlasRef.Clear();
        uiTexRef.Clear();
        // Runs after the tables are emptied, so the cached references no longer keep any asset
        // alive during the sweep.
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }

    /// <summary>
    ///本地加载的字符串键值对，例如Res/Prefab/test.prefab
    ///如果已经加载过，需要保存引用，不需要反复创建。
    /// </summary>
    /// <param name="pathFullName"></param>
    /// <returns></returns>
    public static UnityEngine.Object GetLocalAssetObject(string pathFullName)
    {
        UnityEngine.Object obj = null;
        // A hit skips Resources entirely; a failed load is not cached, so the next call for that
        // path tries Resources.Load again.
        if (localAssetRef.TryGetValue(pathFullName, out obj))//非nullref
        {
            return obj;
        }
        else
        {
            obj = Resources.Load(pathFullName);
            if (obj != null)
            {
                localAssetRef.Add(pathFullName, obj);
            }
            return obj;
        }
    }

    public static GameObject GetLocalAssetGameObject(string pathFullName)
    {
        // Each call makes a new copy of the cached prefab; the as-cast gives null when the clone
        // is not a GameObject.
        return GameObject.Instantiate(GetLocalAssetObject(pathFullName)) as GameObject;
    }

    public static void UnLoadLocalAsset(string path, string name, bool isForce = false)
    {
        // The key is path and name joined with nothing between, so path must end with its
        // separator to match a stored key, e.g. "Res/Prefab/" + "test" gives "Res/Prefab/test".
        string pathName = path + name;
        if (isForce)
        {
            if (localAssetRef.ContainsKey(pathName))
            {
                UnityEngine.Object obj = localAssetRef[pathName];
                localAssetRef.Remove(pathName);//remove to unused
                // Resources.UnloadAsset does not accept a GameObject, so a prefab is only dropped
                // from the cache and left for UnloadUnusedAssets.
                if (obj is GameObject)
                {
                    Resources.UnloadUnusedAssets();//只能卸载用不到的
                }
                else
                {
                    Resources.UnloadAsset(obj);//只能卸载用不到的
                }
            }
        }
        else
        {
            // Dropping the key first stops the cache from holding the asset; a missing key still
            // runs the sweep.
            if (localAssetRef.ContainsKey(pathName))
            {
                localAssetRef.Remove(pathName);
            }
            Resources.UnloadUnusedAssets();//只能卸载用不到的
        }
    }

    public static UnityEngine.Object GetDlAssetObject(string abFullName,string abName, string objectName)
    {
        // A hit on both keys returns the cached object without touching any bundle.
        if (objectNameRef.ContainsKey(abName) && objectNameRef[abName].ContainsKey(objectName))
        {
            ResetShader(objectNameRef[abName][objectName]);
            return objectNameRef[abName][objectName];
        }
        UnityEngine.Object obj = null;
        AssetBundle assetbundle = null;//用于后续添加到管理器
        // A bundle already registered under abName is reused; otherwise it is opened from
        // abFullName, and a failed open returns null with nothing recorded.
        if (assetbundleNameRef.ContainsKey(abName))
        {
            assetbundle = assetbundleNameRef[abName];//先前加载过的
            obj = assetbundle.Load(objectName, typeof(GameObject));
        }
        else//之前没有加载过包
        {
            assetbundle = AssetBundle.CreateFromFile(abFullName);
            if (assetbundle == null)
            {
                return null;
            }
            obj = assetbundle.Load(objectName, typeof(GameObject));
        }
        //unload对象管理器
        if (!assetbundleNameRef.ContainsKey(abName))
        {
            assetbundleNameRef.Add(abName, assetbundle);
        }
        if (!objectNameRef.ContainsKey(abName))
        {
            objectNameRef.Add(abName, new Dictionary<string, UnityEngine.Object>());
        }
        ResetShader(assetbundle);
        // The lookup at the top of the method already showed this pair is absent, so Add meets no
        // duplicate key here.
        objectNameRef[abName].Add(objectName, obj);

        return obj;
    }



    /// <summary>
    /// 场景需要assetbundle级别的管理
    /// </summary>
    /// <param name="abFullName"></param>
    /// <param name="Scene_Name"></param>
    /// <param name="abName"></param>
    public static bool LoadSceneAssetbundle(string abFullName, string Scene_Name, string abName)
    {
        // A non-null bundle already registered counts as loaded; a newly opened bundle is kept
        // open in the shared table until ClearObjectRef.
        if (assetbundleNameRef.ContainsKey(abName) && assetbundleNameRef[abName] != null)
        {
            return true;
        }
        AssetBundle bundle = AssetBundle.CreateFromFile(abFullName);
        if (bundle != null)
        {
            assetbundleNameRef.Add(abName, bundle);
        }
        return bundle != null;
    }

    public static bool isSceneExisting(string abName)
    {
        // Only checks that the name is registered, so a bundle opened by GetDlAssetObject under
        // the same name also counts.
        if (assetbundleNameRef.ContainsKey(abName))
        {
            return true;
        }
        return false;
    }

    public static void ResetShader(UnityEngine.Object obj)
    {
    }

    public static void ResetShader(AssetBundle obj)
    {
    }


    public static GameObject GetGameObjectCommon(string objName, string localPathFullName, string abFullName, string abName)
    {
        UnityEngine.Object obj = null;

        // Resources is tried only when the bundle yields null; the source object stays cached, and
        // a fresh instance is returned each call.
        obj = GetDlAssetObject(abFullName, abName, objName);
        if (obj == null)
        {
            obj = GetLocalAssetObject(localPathFullName);
        }
        if (obj != null)
        {
            GameObject ret = GameObject.Instantiate(obj) as GameObject;
            return ret;
        }
        return null;
    }

    private static Dictionary<string, UIAtlas> uiAtlasRef = new Dictionary<string, UIAtlas>();
    public static UIAtlas GetUiAtlas(string objName, string localPathFullName, string abFullName, string abName)
    {
        UIAtlas uiAtlas = null;
        // The cache key is objName alone, so equal names from different bundles or paths share one
        // entry.
        if (uiAtlasRef.TryGetValue(objName, out uiAtlas))//非nullref
        {
            return uiAtlas;
        }
        //下载
        AssetBundle assetbundle = AssetBundle.CreateFromFile(abFullName);
        // The bundle is opened from file on every miss and unloaded with false, which keeps the
        // loaded atlas alive after its bundle is released.
        if (assetbundle != null)
        {
            GameObject go = assetbundle.Load(objName, typeof(GameObject)) as GameObject;
            // A missing object releases the bundle and falls through to the Resources path.
            if (go == null)
            {
                assetbundle.Unload(false);
            }
            else
            {
                uiAtlas = go.GetComponent<UIAtlas>();
                uiAtlasRef.Add(objName, uiAtlas);
                assetbundle.Unload(false);
                return uiAtlas;
            }
        }
        // A null result is not cached, so a later call for the same name tries both sources again.
        UnityEngine.Object obj = Resources.Load(localPathFullName, typeof(UIAtlas));
        if (obj != null)
        {
            uiAtlas = (UIAtlas)obj;
            uiAtlasRef.Add(objName, uiAtlas);
            return uiAtlas;
        }
        return null;
    }

    private static Dictionary<string, Texture2D> uiTexRef = new Dictionary<string, Texture2D>();
    public static Texture2D GetTexture(string objName, string localPathFullName, string abFullName, string abName)
    {
        Texture2D tex = null;
        if (uiTexRef.TryGetValue(objName, out tex))//非nullref
        {
            return tex;
        }
        //下载
        AssetBundle assetbundle = AssetBundle.CreateFromFile(abFullName);
        // Once the bundle opens, the method returns whatever the load gave, so Resources is tried
        // only when the bundle file cannot be opened.
        if (assetbundle != null)
        {
            tex = assetbundle.Load(objName, typeof(Texture2D)) as Texture2D;
            uiTexRef.Add(objName, tex);
            assetbundle.Unload(false);
            return tex;
        }
        UnityEngine.Object obj = Resources.Load(localPathFullName, typeof(Texture2D));
        if (obj != null)
        {
            tex = (Texture2D)obj;
            uiTexRef.Add(objName, tex);
            return tex;
        }
        return null;
    }

    private static Dictionary<string, Material> uiMaterialRef = new Dictionary<string, Material>();
    public static Material GetMaterial(string objName, string localPathFullName, string abFullName, string abName)
    {
        Material mat = null;
        if (uiMaterialRef.TryGetValue(objName, out mat))//非nullref
        {
            return mat;
        }
        //下载
        AssetBundle assetbundle = AssetBundle.CreateFromFile(abFullName);
        if (assetbundle != null)
        {
            mat = assetbundle.Load(objName, typeof(Material)) as Material;
            uiMaterialRef.Add(objName, mat);
            assetbundle.Unload(false);
            return mat;
        }
        // The fallback loads without a type filter and casts the result to Material.
        UnityEngine.Object obj = Resources.Load(localPathFullName);
        if (obj != null)
        {
            mat = (Material)obj;
            uiMaterialRef.Add(objName, mat);
            return mat;
        }
        return null;
    }

}
