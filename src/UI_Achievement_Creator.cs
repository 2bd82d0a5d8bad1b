/*
 * Creates and fronts the single UI_Achievement panel held in
 * MonoInstance<UI_Achievement>.instance. Init, run by every Show, first reuses a child named
 * UI_Achievement under this object and only otherwise instantiates the prefab from
 * UIPrefab/UI_Achievement. The other methods forward to that panel and do nothing while it is
 * null.
 */
using UnityEngine;

public class UI_Achievement_Creator : MonoBehaviour, UIBase {
	public UICreator creator = new UICreator();
    private string prefabName = "UI_Achievement";

    /// <summary>
    /// Static, so every creator instance shares one lock around the lookup-or-create of the shared
    /// panel.
    /// </summary>
    private static object _lock = new object();
    /// <summary>
    /// ui创建
    /// </summary>
    public void Init()
    {
        lock (_lock)
        {
            // Activated on every Init, even when the panel already exists.
            this.gameObject.SetActive(true);

            if (MonoInstance<UI_Achievement>.instance == null)
            {

                int childCount = this.transform.childCount;
                bool hasUI = false;
                for (int i = 0; i < childCount; i++)
                {
                    if (this.transform.GetChild(i).name.Equals(prefabName))
                    {
                        hasUI = true;
                        MonoInstance<UI_Achievement>.instance = this.transform.GetChild(i).GetComponent<UI_Achievement>();
                        break;
                    }
                }

                if (!hasUI)
                {
                    // Only reached when no child carries the prefab name, so repeated Init calls
                    // do not create a second panel.
                    GameObject UIPre = creator.createUI(transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_Achievement>.instance = UIPre.GetComponent<UI_Achievement>();
                }
            }
        }
    }


    public void Show(object param)
    {
        Init();
        MonoInstance<UI_Achievement>.instance.Show(param);
    }

    public void Hide(object param)
    {
        if (MonoInstance<UI_Achievement>.instance != null)
        {
            MonoInstance<UI_Achievement>.instance.Hide(param);
        }
    }

    public void HideEnforce()
    {
        if (MonoInstance<UI_Achievement>.instance != null)
        {
            // Deactivates the panel directly and skips the panel's own Hide, so its buttons are
            // not disabled.
            NGUITools.SetActive(MonoInstance<UI_Achievement>.instance.gameObject, false);
        }
    }

    public void EnableButtons()
    {
        if (MonoInstance<UI_Achievement>.instance != null)
        {
            MonoInstance<UI_Achievement>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_Achievement>.instance != null)
        {
            MonoInstance<UI_Achievement>.instance.DisableButtons();
        }
    }

    public bool IsShowing()
    {
        if (MonoInstance<UI_Achievement>.instance != null)
        {
            return MonoInstance<UI_Achievement>.instance.IsShowing();
        }
        return false;
    }
}
