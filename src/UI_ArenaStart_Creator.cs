/*
 * Finds or creates the single UI_ArenaStart on demand and forwards show, hide and button-state
 * calls to it. Init reuses a child named UI_ArenaStart or instantiates the prefab under UIPrefab,
 * then stores the result in MonoInstance<UI_ArenaStart>.instance. The other forwards act only once
 * that instance is set.
 */
using UnityEngine;
using System;
using DG.Tweening;

public class UI_ArenaStart_Creator : MonoBehaviour, UIBase
{
    public UICreator creator = new UICreator();
    private string prefabName = "UI_ArenaStart";

    /// <summary>
    /// Static lock shared by all creators, so Init's check-and-create runs one at a time.
    /// </summary>
    private static object _lock = new object();
    public void Init()
    {
        lock (_lock)
        {
            this.gameObject.SetActive(true);

            if (MonoInstance<UI_ArenaStart>.instance == null)
            {
                int count = this.transform.childCount;
                bool has = false;
                for (int i = 0; i < count; i++)
                {
                    if (this.transform.GetChild(i).name.Equals(prefabName))
                    {
                        has = true;
                        MonoInstance<UI_ArenaStart>.instance = this.transform.GetChild(i).GetComponent<UI_ArenaStart>();
                        break;
                    }
                }
                if (!has)
                {
                    GameObject obj = creator.createUI(this.transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_ArenaStart>.instance = obj.GetComponent<UI_ArenaStart>();
                }
            }
        }
    }

    public void Show(object param)
    {
        Init();
        MonoInstance<UI_ArenaStart>.instance.Show(param);
    }

    public void Hide(object param)
    {
        if (MonoInstance<UI_ArenaStart>.instance != null)
        {
            MonoInstance<UI_ArenaStart>.instance.Hide(param);
        }

        this.gameObject.SetActive(true);
    }

    /// <summary>
    /// Deactivates the screen without Hide's removal of callbacks and the escape listener.
    /// </summary>
    public void HideEnforce()
    {
        if (MonoInstance<UI_ArenaStart>.instance != null)
        {
            NGUITools.SetActive(MonoInstance<UI_ArenaStart>.instance.gameObject,false);
        }
    }

    public void EnableButtons()
    {
        if (MonoInstance<UI_ArenaStart>.instance != null)
        {
            MonoInstance<UI_ArenaStart>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_ArenaStart>.instance != null)
        {
            MonoInstance<UI_ArenaStart>.instance.DisableButtons();
        }
    }
}
