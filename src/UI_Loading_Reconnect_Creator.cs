/*
 * Lazily finds or creates the single UI_Loading_Reconnect instance under this object and forwards
 * the UI calls to it. Show runs Init first, shows the panel and then saves game data. Every other
 * forward does nothing, or returns false, while no instance exists.
 */
using UnityEngine;

public class UI_Loading_Reconnect_Creator : MonoBehaviour, UIBase
{
    public UICreator creator = new UICreator();
    private string prefabName = "UI_Loading_Reconnect";

    static object _lock = new object();
    /// <summary>
    /// Reuses a child named "UI_Loading_Reconnect" if one exists, otherwise instantiates
    /// "UIPrefab/UI_Loading_Reconnect". The static lock is shared by every creator of this type.
    /// This object is activated on each call even when the instance already exists.
    /// </summary>
    public void Init()
    {
        lock (_lock)
        {
            gameObject.SetActive(true);
            if (MonoInstance<UI_Loading_Reconnect>.instance == null)
            {
                int childCount = transform.childCount;
                bool isExist = false;
                for (int i = 0; i < childCount; ++i)
                {
                    if (transform.GetChild(i).name.Equals(prefabName))
                    {
                        isExist = true;
                        MonoInstance<UI_Loading_Reconnect>.instance = transform.GetChild(i).GetComponent<UI_Loading_Reconnect>();
                        break;
                    }
                }

                if (!isExist)
                {
                    GameObject gameObj = creator.createUI(transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_Loading_Reconnect>.instance = gameObj.GetComponent<UI_Loading_Reconnect>();
                }
            }
        }
    }

    public void Show(object param)
    {
        Init();
        MonoInstance<UI_Loading_Reconnect>.instance.Show(param);
        // Game data is saved every time the reconnect panel is shown.
        GameDataSave.SaveDatas();
    }

    public void Hide(object param)
    {
        if (MonoInstance<UI_Loading_Reconnect>.instance != null)
        {
            MonoInstance<UI_Loading_Reconnect>.instance.Hide(param);
        }
    }

    /// <summary>
    /// Deactivates the panel without calling its Hide, so the escape listener pushed by its Show is
    /// not popped and its buttons stay enabled.
    /// </summary>
    public void HideEnforce()
    {
        if (MonoInstance<UI_Loading_Reconnect>.instance != null)
        {
            NGUITools.SetActive(MonoInstance<UI_Loading_Reconnect>.instance.gameObject, false);
        }
    }

    public void EnableButtons()
    {
        if (MonoInstance<UI_Loading_Reconnect>.instance != null)
        {
            MonoInstance<UI_Loading_Reconnect>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_Loading_Reconnect>.instance != null)
        {
            MonoInstance<UI_Loading_Reconnect>.instance.DisableButtons();
        }
    }

    public bool IsShowing()
    {
        if (MonoInstance<UI_Loading_Reconnect>.instance != null)
            return MonoInstance<UI_Loading_Reconnect>.instance.IsShowing();
        else
            return false;
    }
}
