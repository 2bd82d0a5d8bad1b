using UnityEngine;

/// <summary>
/// Finds or creates the UI_OfflineLevel child (the offline levels' map) and forwards calls to it;
/// every forwarder but Show does nothing until that screen exists.
/// </summary>
public class UI_OfflineLevel_Creator : MonoBehaviour, UIBase
{
    public UICreator creator = new UICreator();

    string prefabName = "UI_OfflineLevel";

    private static System.Object _lock = new System.Object();

    public void Init()
    {
        lock (_lock)
        {
            gameObject.SetActive(true);
            // An existing child of that name is reused, so the screen is never built twice.
            if (MonoInstance<UI_OfflineLevel>.instance == null)
            {
                int childCount = transform.childCount;
                bool haveChild = false;
                for (int i = 0; i < childCount; i++)
                {
                    if (transform.GetChild(i).name.Equals(prefabName))
                    {
                        haveChild = true;
                        MonoInstance<UI_OfflineLevel>.instance = transform.GetChild(i).GetComponent<UI_OfflineLevel>();
                        break;
                    }
                }
                if (!haveChild)
                {
                    GameObject retGo = creator.createUI(transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_OfflineLevel>.instance = retGo.GetComponent<UI_OfflineLevel>();
                }
            }
        }
    }

    public void Show(object param)
    {
        Init();
        MonoInstance<UI_OfflineLevel>.instance.Show(param);
    }

    public void Hide(object param)
    {
        if (MonoInstance<UI_OfflineLevel>.instance != null)
        {
            MonoInstance<UI_OfflineLevel>.instance.Hide(param);
        }
    }

    public void HideEnforce()
    {
        if (MonoInstance<UI_OfflineLevel>.instance != null)
        {
            NGUITools.SetActive(MonoInstance<UI_OfflineLevel>.instance.gameObject, false);
        }
    }

    /// <summary>
    /// A first pass gives a heart back: the map's heart count and recover timer are redrawn.
    /// </summary>
    public void uiHeartRecove()
    {
        if (MonoInstance<UI_OfflineLevel>.instance != null)
        {
            MonoInstance<UI_OfflineLevel>.instance.uiOfflineLevelChoose.UpdateTimeAndHeart();
        }
    }

    public void EnableButtons()
    {
        if (MonoInstance<UI_OfflineLevel>.instance != null)
        {
            MonoInstance<UI_OfflineLevel>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_OfflineLevel>.instance != null)
        {
            MonoInstance<UI_OfflineLevel>.instance.DisableButtons();
        }
    }
}
