/*
 * Finds or creates the single UI_Guide under this object and forwards calls to it. Init, run by
 * Show, first looks for a child named UI_Guide and reuses its component; only when none exists
 * does it instantiate the UIPrefab/UI_Guide prefab. Either way the component is stored in
 * MonoInstance<UI_Guide>.instance. Every other forwarder acts only when that instance is set, so
 * before the first Show they do nothing and IsPrizeShowing returns false.
 */
using UnityEngine;

public class UI_Guide_Creator : MonoBehaviour , UIBase
{
    public UICreator creator = new UICreator();

    string prefabName = "UI_Guide";

    /// <summary>
    /// Static, so all creators share one lock around the check of the shared instance and its
    /// assignment.
    /// </summary>
    private static object _lock = new object();  
    public void Init()
    {
        lock (_lock)
        {
            gameObject.SetActive(true);

            // When an instance is already set, Init only activates this object and does not search
            // or create again.
            if (MonoInstance<UI_Guide>.instance == null)
            {
                int childCount = transform.childCount;
                bool exisit = false;
                for (int i = 0; i < childCount; i++)
                {
                    if (transform.GetChild(i).name.Equals(prefabName))
                    {
                        exisit = true;
                        // An existing child is reused by name, which prevents a second copy of the
                        // prefab under the same parent.
                        MonoInstance<UI_Guide>.instance = transform.GetChild(i).GetComponent<UI_Guide>();
                        break;
                    }
                }

                if (!exisit)
                {
                    GameObject UI = creator.createUI(transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_Guide>.instance = UI.GetComponent<UI_Guide>();
                }

            }
        }
    }

    /// <summary>
    /// 显示UI
    /// </summary>
    public void Show(object param)
    {
        Init();
        MonoInstance<UI_Guide>.instance.Show(param);
    }

    public void ShowGuideWindow(UIGuideWindows uiGuideWindows)
    {
        if (MonoInstance<UI_Guide>.instance != null)
        {
            MonoInstance<UI_Guide>.instance.ShowGuideWindow(uiGuideWindows);
        }
    }

    public void SetCancelButtonActive(bool active)
    {
        if (MonoInstance<UI_Guide>.instance != null)
        {
            MonoInstance<UI_Guide>.instance.SetCancelButtonActive(active);
        }
    }


    public void ShowCurWindAni()
    {
        if (MonoInstance<UI_Guide>.instance != null)
        {
            MonoInstance<UI_Guide>.instance.ShowCurWindAni();
        }
    }

    public void ShowHasShootTarget(int index)
    {
        
    }

    public void ShowHasShootScore()
    {
        if (MonoInstance<UI_Guide>.instance != null)
        {
            MonoInstance<UI_Guide>.instance.ShowHasShootScore();
        }
    }

    /// <summary>
    /// 隐藏UI
    /// </summary>
    public void Hide(object param)
    {
        if (MonoInstance<UI_Guide>.instance != null)
        {
            MonoInstance<UI_Guide>.instance.Hide(param);
        }
    }

    /// <summary>
    /// Deactivates the guide object directly, skipping Hide's button disabling and listener
    /// removal.
    /// </summary>
    public void HideEnforce()
    {
        if (MonoInstance<UI_Guide>.instance != null)
        {
            NGUITools.SetActive(MonoInstance<UI_Guide>.instance.gameObject, false);
        }
    }

    public void EnableButtons()
    {
        if (MonoInstance<UI_Guide>.instance != null)
        {
            MonoInstance<UI_Guide>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_Guide>.instance != null)
        {
            MonoInstance<UI_Guide>.instance.DisableButtons();
        }
    }

    public void ShowCurScore(int Score, bool isMove = false)
    {
        if (MonoInstance<UI_Guide>.instance != null)
        {
            MonoInstance<UI_Guide>.instance.ShowCurScore(Score, isMove);
        }
    }

    public bool IsPrizeShowing()
    {
        if (MonoInstance<UI_Guide>.instance != null)
        {
            return MonoInstance<UI_Guide>.instance.IsPrizeShowing();
        }
        else
        {
            return false;
        }
    }
}
