/*
 * Finds or lazily creates the rush level screen and forwards calls to it. Init activates this
 * holder. If no instance is registered yet, it adopts a child named like the prefab, or else
 * instantiates the prefab from the UIPrefab folder under this transform. A static lock keeps two
 * Init calls from running at the same time. Show always runs Init first, while Hide, HideEnforce
 * and the button methods do nothing until an instance exists.
 */
using UnityEngine;

public class UI_LevelTimeMode_Creator : MonoBehaviour, UIBase
{
    public UICreator creator = new UICreator();
    private string prefabName = "UI_LevelTimeMode";
    private static object _lock = new object();
    public void Init()
    {
        lock (_lock)
        {
            gameObject.SetActive(true);
            if (MonoInstance<UI_LevelTimeMode>.instance == null)
            {
                int count = transform.childCount;
                bool haschild = false;
                for (int i = 0; i < count; i++)
                {
                    if (transform.GetChild(i).name.Equals(prefabName))
                    {
                        haschild = true;
                        // The found child's component becomes the shared instance, so later Init
                        // calls skip the search.
                        MonoInstance<UI_LevelTimeMode>.instance = transform.GetChild(i).GetComponent<UI_LevelTimeMode>();
                        break;
                    }
                }
                if (!haschild)
                {
                    GameObject go = creator.createUI(transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_LevelTimeMode>.instance = go.GetComponent<UI_LevelTimeMode>();
                }
            }
        }
    }

    public void Show(object param)
    {
        Init();
        MonoInstance<UI_LevelTimeMode>.instance.Show(param);
    }
    public void Hide(object param)
    {
        if (MonoInstance<UI_LevelTimeMode>.instance != null)
        {
            MonoInstance<UI_LevelTimeMode>.instance.Hide(param);
        }

        // Only the screen is hidden; this holder stays active.
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Deactivates the screen without running its Hide, so the escape handler, reward data and
    /// shared windows are left as they are.
    /// </summary>
    public void HideEnforce()
    {
        if (MonoInstance<UI_LevelTimeMode>.instance != null)
        {
            NGUITools.SetActive(MonoInstance<UI_LevelTimeMode>.instance.gameObject, false);
        }
    }
    public void EnableButtons()
    {
        if (MonoInstance<UI_LevelTimeMode>.instance != null)
        {
            MonoInstance<UI_LevelTimeMode>.instance.EnableButtons();
        }
    }

    public void DisableButtons() 
    {
        if (MonoInstance<UI_LevelTimeMode>.instance != null)
        {
            MonoInstance<UI_LevelTimeMode>.instance.DisableButtons();
        }
    }
}
