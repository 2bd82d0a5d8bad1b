/*
 * Lazily finds or creates the UI_Pause panel under this object and forwards show, hide and
 * button-state calls to it through MonoInstance<UI_Pause>.instance. Only Show creates the panel;
 * the other methods do nothing while it does not exist.
 */
using UnityEngine;

public class UI_Pause_Creator : MonoBehaviour , UIBase
{
    public UICreator creator = new UICreator();
    private string prefabName = "UI_Pause";

    /// <summary>
    /// Shared by all instances of this creator, which serializes their Init calls.
    /// </summary>
    private static System.Object _lock = new System.Object();
    /// <summary>
    /// A direct child named UI_Pause is adopted before the prefab at UIPrefab/UI_Pause is
    /// instantiated, so at most one panel is created under this object.
    /// </summary>
    public void Init()
    {
        lock (_lock)
        {
            this.gameObject.SetActive(true);
            if (MonoInstance<UI_Pause>.instance == null)
            {
                int count = this.transform.childCount;
                bool isExist = false;
                for (int i = 0; i < count; i++)
                {
                    if (this.transform.GetChild(i).name.Equals(prefabName))
                    {
                        isExist = true;
                        MonoInstance<UI_Pause>.instance = this.transform.GetChild(i).GetComponent<UI_Pause>();
                        break;
                    }
                }
                if (!isExist)
                {
                    GameObject uiPrefab = creator.createUI(this.transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_Pause>.instance = uiPrefab.GetComponent<UI_Pause>();
                }
            }
        }
    }
    public void Show(System.Object param)
    {
        // Creates or adopts the panel first, so the forwarded Show never finds an empty slot.
        Init();
        MonoInstance<UI_Pause>.instance.Show(param);
    }
    public void Hide(System.Object param)
    {
        if (MonoInstance<UI_Pause>.instance != null)
        {
            MonoInstance<UI_Pause>.instance.Hide(param);
        }
        this.gameObject.SetActive(true);
    }
    /// <summary>
    /// Turns the panel off without running UI_Pause.Hide, so a frozen time scale is not restored
    /// here.
    /// </summary>
    public void HideEnforce()
    {
        if (MonoInstance<UI_Pause>.instance != null)
        {
            NGUITools.SetActive(MonoInstance<UI_Pause>.instance.gameObject, false);
        }
    }
    public void EnableButtons()
    {
        if (MonoInstance<UI_Pause>.instance != null)
        {
            MonoInstance<UI_Pause>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_Pause>.instance != null)
        {
            MonoInstance<UI_Pause>.instance.DisableButtons();
        }
    }
}
