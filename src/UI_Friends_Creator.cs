/*
 * Creates or finds the single friends screen on demand and forwards the UIBase calls to it. Init
 * runs under a static lock and activates this object; if no instance is set, it uses a child named
 * UI_Friends or instantiates the UIPrefab/UI_Friends prefab under this transform. Show always runs
 * Init first, while the other calls do nothing until an instance exists.
 */
using System;
using UnityEngine;
public class UI_Friends_Creator : MonoBehaviour,UIBase
{
    public UICreator creator = new UICreator();

    private string prefabName = "UI_Friends";
    private static object _lock = new object();

    /// <summary>
    /// A child found by name is reused, so the prefab is instantiated only when no such child
    /// exists.
    /// </summary>
    public void Init()
    {
        lock (_lock)
        {
            this.gameObject.SetActive(true);

            if (MonoInstance<UI_Friends>.instance == null)
            {
                int count = this.transform.childCount;
                bool isFind = false;
                for (int i = 0; i < count; i++)
                {
                    if (this.transform.GetChild(i).name.Equals(prefabName))
                    {
                        isFind = true;
                        MonoInstance<UI_Friends>.instance = this.transform.GetChild(i).GetComponent<UI_Friends>();
                        break;
                    }
                }
                if (!isFind)
                {
                    GameObject uiChild = creator.createUI(transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_Friends>.instance = uiChild.GetComponent<UI_Friends>();
                }
            }

        }
    }
    #region Interface
    public void Show(object param)
    {
        Init();
        MonoInstance<UI_Friends>.instance.Show(param);
    }

    public void Hide(object param)
    {
        if (MonoInstance<UI_Friends>.instance != null)
        {
            MonoInstance<UI_Friends>.instance.Hide(param);
        }
        this.gameObject.SetActive(true);
    }

    public bool IsShowing()
    {
        if (MonoInstance<UI_Friends>.instance != null)
        {
            return MonoInstance<UI_Friends>.instance.IsShowing();
        }
        return false;
    }

    /// <summary>
    /// Deactivates the screen directly, skipping the subpanel hiding and callback removal done by
    /// UI_Friends.Hide.
    /// </summary>
    public void HideEnforce()
    {
        if (MonoInstance<UI_Friends>.instance != null)
        {
            NGUITools.SetActive(MonoInstance<UI_Friends>.instance.gameObject, false);            
        }
    }

    public void EnableButtons()
    {
        if (MonoInstance<UI_Friends>.instance != null)
        {
            MonoInstance<UI_Friends>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_Friends>.instance != null)
        {
            MonoInstance<UI_Friends>.instance.DisableButtons();
        }
    }

    #endregion

}
