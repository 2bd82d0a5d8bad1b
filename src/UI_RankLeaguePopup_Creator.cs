/*
 * Lazily creates or finds the single UI_RankLeaguePopup under this object and forwards the UIBase
 * calls to it. Init runs under a static lock. If MonoInstance has no instance, Init first looks
 * for a child named prefabName and otherwise instantiates the prefab from UIPrefab/, storing the
 * component as the shared instance. Show always calls Init before forwarding; the other methods do
 * nothing while no instance exists.
 */
using UnityEngine;
using System;

public class UI_RankLeaguePopup_Creator : MonoBehaviour, UIBase
{
    public UICreator creator = new UICreator();
    string prefabName = "UI_RankLeaguePopup";

    static System.Object _lock = new System.Object();

    public void Init()
    {
        lock (_lock)
        {
            // The creator is activated first, so the popup's parent is active when the popup is
            // shown.
            this.gameObject.SetActive(true);

            if (MonoInstance<UI_RankLeaguePopup>.instance == null)
            {
                int childCount = this.transform.childCount;
                bool isfind = false;
                for (int i = 0; i < childCount; i++)
                {
                    // An existing child with the prefab's name is reused instead of a second copy
                    // being created.
                    if (this.transform.GetChild(i).name.Equals(prefabName))
                    {
                        isfind = true;
                        MonoInstance<UI_RankLeaguePopup>.instance = this.transform.GetChild(i).GetComponent<UI_RankLeaguePopup>();
                        break;
                    }
                }
                if (!isfind)
                {
                    GameObject ui = creator.createUI(this.transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_RankLeaguePopup>.instance = ui.GetComponent<UI_RankLeaguePopup>();

                }
            }
        }
    }


    public void Show(object param)
    {
        Init();
        MonoInstance<UI_RankLeaguePopup>.instance.Show(param);
    }
    public bool IsShowing()
    {
        if (MonoInstance<UI_RankLeaguePopup>.instance != null)
        {
            return MonoInstance<UI_RankLeaguePopup>.instance.IsShowing();
        }
        return false;
    }
    public void Hide(object param)
    {
        if (MonoInstance<UI_RankLeaguePopup>.instance != null)
        {
            MonoInstance<UI_RankLeaguePopup>.instance.Hide(param);
        }
        this.gameObject.SetActive(true);
    }
    /// <summary>
    /// 强制隐藏
    /// </summary>
    public void HideEnforce()
    {
        // Only deactivates the popup object. Unlike Hide, it skips the popup's Hide, so child
        // panels stay as they are and the chest-open listener stays registered.
        if (MonoInstance<UI_RankLeaguePopup>.instance != null)
        {
            NGUITools.SetActive(MonoInstance<UI_RankLeaguePopup>.instance.gameObject, false);
        }
    }
    public void EnableButtons()
    {
        if (MonoInstance<UI_RankLeaguePopup>.instance != null)
        {
            MonoInstance<UI_RankLeaguePopup>.instance.EnableButtons();
        }
    }
    public void DisableButtons()
    {
        if (MonoInstance<UI_RankLeaguePopup>.instance != null)
        {
            MonoInstance<UI_RankLeaguePopup>.instance.DisableButtons();
        }
    }
}
