/*
 * Runs as a MonoBehaviour in the loading scene and loads whichever scene was queued.
 * SetNextLoadingScene stores the target type and state in static fields before this scene starts.
 * Start frees unused assets and forces a collection. Update waits one frame, then calls LoadScene
 * once with the stored type and stays idle after that. Fixed scenes load by name; any other type
 * goes through LoadSceneAssetCtrl.
 */
using UnityEngine;

public class LoadSceneCtrl : MonoBehaviour
{
    private enum LoadStates
    {
        Waiting1Frame,
        LoadScene,
        WaitingLoad,
    }

    private static SceneState sceneState;
    /// <summary>
    /// Defaults to FirstLoading, so if nothing was queued the loader loads the FirstLoading scene.
    /// </summary>
    private static SceneType sceneType = SceneType.FirstLoading;
    private LoadStates loadState;

    public static void SetNextLoadingScene(SceneType _sceneType, SceneState _sceneState)
    {
        sceneType = _sceneType;
        sceneState = _sceneState;
    }

    public static SceneType GetSceneType()
    {
        return sceneType;
    }

    public static SceneState GetSceneState()
    {
        return sceneState;
    }
    public static bool IsInUIScene()
    {
        return sceneType == SceneType.UI;
    }
    public static void LoadScene(SceneType _sceneType)
    {        
        switch (_sceneType)
        {
            case SceneType.FirstLoading:
                Application.LoadLevel("FirstLoading");
                break;
            case SceneType.SceneTransition:
                Application.LoadLevel("SceneTransition");
                break;
            case SceneType.UI:
                Application.LoadLevel("UI");
                break;
            default:

                long serveTime = TimeManager.GetServeTimeSecond();
                // The server time window is inclusive at both ends; inside it the alternate scene
                // is requested.
                bool LoadScene2 = serveTime >= GameParam.SCENE_REPLACE_START_TIME_SECONDS && serveTime <= GameParam.SCENE_REPLACE_END_TIME_SECONDS;

                LoadSceneAssetCtrl.LoadScene(_sceneType, LoadScene2);
                break;
        }
    }

    void Start ()
    {
        Resources.UnloadUnusedAssets();
        System.GC.Collect();

        loadState = LoadSceneCtrl.LoadStates.Waiting1Frame;
    }

    void Update()
    {
        switch (loadState)
        {
            case LoadSceneCtrl.LoadStates.Waiting1Frame:
                // Waiting one frame lets the scene finish starting before the next load begins.
                loadState = LoadSceneCtrl.LoadStates.LoadScene;
                break;
            case LoadSceneCtrl.LoadStates.LoadScene:
                LoadScene(sceneType);
                // Moving to WaitingLoad makes this instance issue its load only once.
                loadState = LoadStates.WaitingLoad;
                break;
            case LoadSceneCtrl.LoadStates.WaitingLoad:
                break;
        }
    }
}
