/*
 * Resolves scene names from configuration records and loads or downloads the matching scene asset
 * bundles. GetSceneName maps a game mode and level ID to a scene_id through that mode's level
 * table, then reads the primary or alternate name from SceneInfoLoader. isSceneExisting and
 * DownloadScene use that name to query the download state or request a download. LoadScene starts
 * from a SceneType instead: it prefers the alternate bundle when asked, loads the chosen scene's
 * bundle if it is marked downloaded, then starts an async level load. The static isLoadScene2 is
 * reset by every LoadScene call and records whether the alternate bundle was taken.
 */
using UnityEngine;
using AssetUpdate;

public class LoadSceneAssetCtrl
{
    private static string scenePath = Application.persistentDataPath + "/Scenes/";
    /// <summary>
    /// Appended to a scene name to form its bundle file name, e.g. "A" becomes
    /// "A__unity.assetbundle"; the full path is SceneDlDir followed by that file name.
    /// </summary>
    private static string SceneAbSuffix = "__unity.assetbundle";
    private static string SceneDlDir = ConfigFileInfo.SceneFileDir;
    /// <summary>
    /// Written only by LoadScene: true only when the latest call loaded the alternate scene's
    /// bundle, otherwise false.
    /// </summary>
    public static bool isLoadScene2 = false;

    /// <summary>
    /// 获得预加载的场景名
    /// </summary>
    /// <param name="sceneType"></param>
    /// <returns></returns>
    public static string GetFightingSceneNames(SceneType sceneType, bool LoadScene2)
    {
        int iSceneType = (int)sceneType;
        // The enum value cast to int is the key into the scene info table.
        SceneInfoOriData sceneData = SceneInfoLoader.GetSceneInfoOriData(iSceneType);
        if (sceneData == null)
        {
            // Returns a fixed fallback name when the scene type has no record, so callers always
            // get a non-empty name.
            return "ChangJing_01_LvDi"; ;
        }

        // The alternate name is used only when requested and the config does not hold the literal
        // text "null" in any letter case; otherwise the primary name is returned.
        if (LoadScene2 && sceneData.scene_name_2.ToLower() != "null")
        {
            return sceneData.scene_name_2;
        }
        else
        {
            return sceneData.scene_name;
        }
    }

    public static string GetSceneName(GameType gameType, int levelID, bool isScene2 = false)
    {
        int sceneType = 0;


        // Each mode reads scene_id from its own level table, and the guide modes share the
        // OfflineMode and Classic tables. A mode not listed leaves sceneType at 0, so scene record
        // 0 is looked up.
        switch (gameType)
        {
            case GameType.OfflineMode:
            case GameType.GuideSingle:
                sceneType = LevelSingleLoader.GetLevelSingleOriData(levelID).scene_id;
                break;
            case GameType.ChongCi:
                sceneType = LevelChongCiLoader.GetLevelChongCiOriData(levelID).scene_id;
                break;
            case GameType.Bingo:
                sceneType = LevelBingoLoader.GetBingoLevelOriData(levelID).scene_id;
                break;
            case GameType.Challenge:
                sceneType = ChallengeLevelLoader.GetChallengeLevelOriData(levelID).scene_id;
                break;
            case GameType.Classic:
            case GameType.GuideVS:
                sceneType = LevelClassicLoader.GetLevelClassicOriData(levelID).scene_id;
                break;
            case GameType.Arena:
                sceneType = LevelArenaLoader.GetLevelArenaOriData(levelID).scene_id;
                break;
        }

        SceneInfoOriData sceneData = SceneInfoLoader.GetSceneInfoOriData(sceneType);
        if (sceneData == null)
        {
            // An empty string is the "no scene" signal that isSceneExisting and DownloadScene test
            // for.
            return string.Empty;
        }

        if (isScene2)
        {
            // Unlike GetFightingSceneNames, a missing alternate gives an empty name instead of
            // falling back to the primary.
            if (sceneData.scene_name_2.ToLower() != "null")
            {
                return sceneData.scene_name_2;
            }
            else
            {
                return string.Empty;
            }

        }
        else
        {
            return sceneData.scene_name;
        }
    }


    /// <summary>
    /// 加载第一背景
    /// </summary>
    /// <param name="sceneType"></param>
    /// <param name="bag1"> true 取场景的第一背景 false 取场景的第二背景 第二背景可能不存在 </param>
    public static void LoadScene(SceneType sceneType, bool LoadScene2)
    {
        int iSceneType = (int)sceneType;
        SceneInfoOriData sceneData = SceneInfoLoader.GetSceneInfoOriData(iSceneType);
        // Reset first, so a missing record, an unrequested alternate or a failed alternate load
        // all leave it false.
        isLoadScene2 = false;
        if (sceneData == null)
        {
            Debug.LogError("LoadSceneAssetCtrl.LoadScene error! " + sceneType.ToString());
            return;
        }

        string iSceneName = sceneData.scene_name;

        if (LoadScene2 && sceneData.scene_name_2.ToLower() != "null")
        {
            string name = sceneData.scene_name_2;
            string assetname = name + SceneAbSuffix;
            // The name switches to the alternate only if its bundle loads; on failure the primary
            // name is kept.
            if (AssetLoadManager.LoadSceneAssetbundle(SceneDlDir + assetname, name, assetname))
            {
                isLoadScene2 = true;
                iSceneName = name;
            }
        }

        // A bundle is loaded here only when the chosen name's state is Downloaded; in any other
        // state no bundle is loaded before the level load.
        SingleFileState state = ResourcesCtr.GetSingleFileState(iSceneName,FileType.type_unity);
        if (state == SingleFileState.Downloaded)
        {
            string assetname = iSceneName + SceneAbSuffix;
            if (AssetLoadManager.LoadSceneAssetbundle(SceneDlDir + assetname, iSceneName, assetname))
            {                
                
            }
            else
            {
                Debug.LogError("AssetLoadManager.LoadSceneAssetbundle:" + assetname + " error!");
            }
        }

        // The async level load starts whether or not a bundle loaded, and the returned operation
        // is not kept.
        Application.LoadLevelAsync(iSceneName);
    }

    public static SingleFileState isSceneExisting(GameType gameType, int levelID, bool isScene2 = false)
    {
        // A scene name that cannot be resolved yields None with a warning instead of a
        // ResourcesCtr lookup.
        string name = GetSceneName(gameType, levelID, isScene2);
        if (string.IsNullOrEmpty(name))
        {
            Debug.LogWarning("SceneName is Null:"+gameType+"   levelID:"+levelID+"  isScene2:"+isScene2);
            return SingleFileState.None;
        }
        SingleFileState state = ResourcesCtr.GetSingleFileState(name, FileType.type_unity);
        return state;
    }

    public static bool DownloadScene(GameType gameType, int levelID, bool isScene2 = false)
    {
        // Returns false only when no scene name resolves; true means a download was requested, not
        // that it finished.
        string name = GetSceneName(gameType, levelID, isScene2);
        if (string.IsNullOrEmpty(name))
        {
            return false;
        }
        ResourcesCtr.DownloadAssetSingle(name, FileType.type_unity,null);
        return true;
    }

    /// <summary>
    /// Decides from the current offline level in GameCtrlData, not from the sceneType passed in.
    /// Only NeedDownload changes the result: a download is requested unless offline, and 0 is
    /// returned. For example, 5 comes back as 0 while that scene still needs downloading, and as 5
    /// in any other state.
    /// </summary>
    public static int OfflineLoadDefaultScene( int sceneType)
    {
        // 如果没下才设默认     
        if (LoadSceneAssetCtrl.isSceneExisting(GameType.OfflineMode, GameCtrlData.levelID, false) == SingleFileState.NeedDownload)
        {
            // 调用下载
            if (!NetMgr.IsOfflineState())
            {
                LoadSceneAssetCtrl.DownloadScene(GameType.OfflineMode, GameCtrlData.levelID, false);
            }           
            sceneType = 0;
          
        }
        return sceneType;
    }

}
