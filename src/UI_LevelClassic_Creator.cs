/*
 * Finds or lazily creates the classic level screen and forwards calls to it. Init activates this
 * holder. If no instance is registered yet, it adopts a child named like the prefab, or else
 * instantiates the prefab from the UIPrefab folder under this transform. The static lock keeps two
 * Init calls from running at the same time. Show always runs Init first, while Hide, HideEnforce
 * and the button methods do nothing when no instance exists.
 */
using UnityEngine;

public class UI_LevelClassic_Creator : MonoBehaviour, UIBase
{
    public UICreator creator = new UICreator();
    private string prefabName = "UI_LevelClassic";
    private static object _lock = new object();
    public void Init()
    {
        lock (_lock)
        {
            gameObject.SetActive(true);
            if (MonoInstance<UI_LevelClassic>.instance == null)
            {
                int count = transform.childCount;
                bool haschild = false;
                for (int i = 0; i < count; i++)
                {
                    if (transform.GetChild(i).name.Equals(prefabName))
                    {
                        haschild = true;
                        // The child's UI_LevelClassic component is registered as the shared
                        // instance, so later calls reuse it.
                        MonoInstance<UI_LevelClassic>.instance = transform.GetChild(i).GetComponent<UI_LevelClassic>();
                        break;
                    }
                }
                if (!haschild)
                {
                    GameObject go = creator.createUI(transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_LevelClassic>.instance = go.GetComponent<UI_LevelClassic>();
                }
            }
        }
    }

    public void Show(object param) 
    {
        Init();
        MonoInstance<UI_LevelClassic>.instance.Show(param);
    }
    public void Hide(object param) 
    {
        if (MonoInstance<UI_LevelClassic>.instance != null)
        {
            MonoInstance<UI_LevelClassic>.instance.Hide(param);
        }

        // Only the screen is hidden; this holder stays active for the next Show.
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Deactivates the screen without its Hide, so the escape handler, reward data and shared
    /// windows are left as they are.
    /// </summary>
    public void HideEnforce()
    {
        if (MonoInstance<UI_LevelClassic>.instance != null)
        {
            NGUITools.SetActive(MonoInstance<UI_LevelClassic>.instance.gameObject, false);
        }
    }

    public void EnableButtons() 
    {
        if (MonoInstance<UI_LevelClassic>.instance != null)
        {
            MonoInstance<UI_LevelClassic>.instance.EnableButtons();
        }
    }
    
    public void DisableButtons() 
    {
        if (MonoInstance<UI_LevelClassic>.instance != null)
        {
            MonoInstance<UI_LevelClassic>.instance.DisableButtons();
        }
    }
}
