/*
 * Lazily provides the single UI_GameMode instance and forwards show, hide and button calls to it.
 * Init reuses a child named UI_GameMode if one exists, otherwise instantiates UIPrefab/UI_GameMode
 * under this transform, and stores the component in MonoInstance<UI_GameMode>.instance. The other
 * methods skip their call when no instance exists.
 */
using UnityEngine;

public class UI_GameMode_Creator : MonoBehaviour, UIBase{

   public UICreator creator = new UICreator();
   private string prefabName = "UI_GameMode";

    /// <summary>
    /// Being static, the lock serializes Init across every creator instance, not just this one.
    /// </summary>
    private static System.Object _lock = new System.Object();

    public void Init()
    {
        lock(_lock)
        {
            gameObject.SetActive(true);
            if (MonoInstance<UI_GameMode>.instance == null)
            {
                int childCount = transform.childCount;
                bool isFind = false;
                for (int i = 0; i < childCount; i++)
                {
                    if (transform.GetChild(i).name.Equals(prefabName))
                    {
                        isFind = true;
                        MonoInstance<UI_GameMode>.instance = transform.GetChild(i).GetComponent<UI_GameMode>();
                        break;
                    }
                }
                if (!isFind)
                {
                    GameObject uiObj = creator.createUI(transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_GameMode>.instance = uiObj.GetComponent<UI_GameMode>();
                }
            }
        }
    }

    /// <summary>
    /// Show is the only caller of Init here, so the hide and button methods do nothing until Show
    /// has run once.
    /// </summary>
    public void Show(object param)
    {
        Init();
        MonoInstance<UI_GameMode>.instance.Show(param);
    }

    public void Hide(object param)
    {
        if (MonoInstance<UI_GameMode>.instance != null)
        {
            MonoInstance<UI_GameMode>.instance.Hide(param);
        }  
        // The creator object is left active; only the inner UI_GameMode is hidden.
        gameObject.SetActive(true);  
    }

    public void HideEnforce()
    {
        if (MonoInstance<UI_GameMode>.instance != null)
        {
            // Deactivates the instance's object directly, so UI_GameMode's own Hide logic is not
            // run.
            NGUITools.SetActive(MonoInstance<UI_GameMode>.instance.gameObject, false);
        }
    }


    public void EnableButtons()
    {
        if (MonoInstance<UI_GameMode>.instance != null)
        {
            MonoInstance<UI_GameMode>.instance.EnableButtons();
        }  
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_GameMode>.instance != null)
        {
            MonoInstance<UI_GameMode>.instance.DisableButtons();
        }  
    }
}
