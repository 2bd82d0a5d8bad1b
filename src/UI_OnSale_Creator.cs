/*
 * Keeps one UI_OnSale panel under this object and forwards UIBase calls to it through
 * MonoInstance<UI_OnSale>.instance. Show runs Init, which reuses an existing child named UI_Sale
 * or creates the prefab from "UIPrefab/UI_Sale". Every other method does nothing, or returns
 * false, while no instance exists.
 */
using UnityEngine;

public class UI_OnSale_Creator : MonoBehaviour, UIBase
{

    public UICreator creator = new UICreator();
    private string prefabName = "UI_Sale";

    public UI_OnSale_Creator()
    {
    }

    /// <summary>
    /// Static, so every UI_OnSale_Creator shares the lock around the find-or-create step.
    /// </summary>
    static object _lock = new object();

    public void Init()
    {
        lock (_lock)
        {
            gameObject.SetActive(true);
            // The search runs only while the shared instance is unset; the first child whose name
            // equals prefabName wins.
            if (MonoInstance<UI_OnSale>.instance == null)
            {
                //如果在之前有生成的，则使用之前的
                int childCnt = transform.childCount;
                bool hasCreate = false;
                for (int i = 0; i < childCnt; i++)
                {
                    if (transform.GetChild(i).name.Equals(prefabName))
                    {
                        hasCreate = true;
                        MonoInstance<UI_OnSale>.instance = transform.GetChild(i).GetComponent<UI_OnSale>();
                        break;
                    }
                }
                //如果没创建过则创建一个
                if (!hasCreate)
                {
                    // Reached only when no child matched; the new panel is parented to this
                    // transform.
                    GameObject obj = creator.createUI(base.transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_OnSale>.instance = obj.GetComponent<UI_OnSale>();
                }
            }
        }
    }


    public void Show(object param)
    {
        Init();
        MonoInstance<UI_OnSale>.instance.Show(param);
    }

    public void Hide(object param)
    {
        if (MonoInstance<UI_OnSale>.instance != null)
        {
            MonoInstance<UI_OnSale>.instance.Hide(param);
        }
        // Only the panel is hidden; this creator object is set active again.
        gameObject.SetActive(true);
    }

    public bool IsShowing()
    {
        if (MonoInstance<UI_OnSale>.instance != null)
        {
            return MonoInstance<UI_OnSale>.instance.IsShowing();
        }
        else
        {
            return false;
        }
    }


    public void HideEnforce()
    {
        if (MonoInstance<UI_OnSale>.instance != null)
        {
            // Deactivates the panel directly without its Hide, so DisableButtons is not run.
            NGUITools.SetActive(MonoInstance<UI_OnSale>.instance.gameObject, false);
        }
    }

    public void EnableButtons()
    {
        if (MonoInstance<UI_OnSale>.instance != null)
        {
            MonoInstance<UI_OnSale>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_OnSale>.instance != null)
        {
            MonoInstance<UI_OnSale>.instance.DisableButtons();
        }
    }

}
