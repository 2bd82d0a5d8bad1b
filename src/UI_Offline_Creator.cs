/*
 * Finds or creates the UI_Offline panel under this object, then passes in-game display calls on to
 * it. Init first looks through the direct children for one named UI_Offline. If none is found, it
 * instantiates the UIPrefab/UI_Offline prefab through creator. Either way, the component goes into
 * the shared MonoInstance<UI_Offline>.instance slot. Show is the only method that calls Init, and
 * most other methods act only once that slot is set, doing nothing before then.
 */
using UnityEngine;

public class UI_Offline_Creator : MonoBehaviour, UIBase
{
    public UICreator creator = new UICreator();
    /// <summary>
    /// Serves both as the child name Init searches for and as the final part of the resource path
    /// given to creator.
    /// </summary>
    private string prefabName = "UI_Offline";
    /// <summary>
    /// Static, so every instance of this creator shares one lock. Init holds it while it checks and
    /// fills the shared instance slot.
    /// </summary>
    private static object _lock = new object();

    public void Init()
    {
        lock (_lock)
        {
            // The creator object itself is activated on every Init, even when the panel already
            // exists.
            this.gameObject.SetActive(true);
            // The search and creation run only while no panel is registered. Later Init calls
            // reuse the stored one.
            if (MonoInstance<UI_Offline>.instance == null)
            {
                int i, max;
                bool isFined = false;
                // Only direct children are scanned, by exact name, and the first match wins. For
                // example, with children [Bg, UI_Offline] the loop stops at index 1.
                for (i = 0, max = this.transform.childCount; i < max; i++)
                {
                    if (this.transform.GetChild(i).name.Equals(prefabName))
                    {
                        isFined = true;
                        MonoInstance<UI_Offline>.instance = this.transform.GetChild(i).GetComponent<UI_Offline>();
                        break;
                    }
                }
                // When no child matches, the prefab is instantiated under this transform and its
                // UI_Offline component becomes the shared instance.
                if (!isFined)
                {
                    GameObject tempGameObject = creator.createUI(this.transform, "UIPrefab/"+prefabName);
                    MonoInstance<UI_Offline>.instance = tempGameObject.GetComponent<UI_Offline>();
                }
            }
        }
    }

    public void Show(object param)
    {
        // Init runs before the call is passed on, so the panel is sure to exist here.
        Init();
        MonoInstance<UI_Offline>.instance.Show(param);
    }

    public void Hide(object param)
    {
        if (MonoInstance<UI_Offline>.instance != null)
        {
            MonoInstance<UI_Offline>.instance.Hide(param);
        }
        this.gameObject.SetActive(true); 
    }

    /// <summary>
    /// Deactivates the panel's game object directly through NGUITools instead of calling the
    /// panel's own Hide.
    /// </summary>
    public void HideEnforce()
    {
        if (MonoInstance<UI_Offline>.instance != null)
        {
            NGUITools.SetActive(MonoInstance<UI_Offline>.instance.gameObject, false);
        }
    }

    public void EnableButtons()
    {
        if (MonoInstance<UI_Offline>.instance != null)
        {
            MonoInstance<UI_Offline>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_Offline>.instance != null)
        {
            MonoInstance<UI_Offline>.instance.DisableButtons();
        }
    }

    public void ShowReady()
    {
        if (MonoInstance<UI_Offline>.instance != null)
        {
            MonoInstance<UI_Offline>.instance.ShowReady();
        }
    }

    public void ShowGO()
    {
        if (MonoInstance<UI_Offline>.instance != null)
        {
            MonoInstance<UI_Offline>.instance.ShowGO();
        }
    }

    public void ShowCurScore(int Score)
    {
        if (MonoInstance<UI_Offline>.instance != null)
        {
            MonoInstance<UI_Offline>.instance.ShowCurScore(Score);
        }
    }

    public void UpdateScore(int levelID)
    {
        if (MonoInstance<UI_Offline>.instance != null)
        {
            MonoInstance<UI_Offline>.instance.UpdateScore(levelID);
        }
    }
    public void AfterBuyObj_UpdateData(int levelID, int objCount)
    {
        if (MonoInstance<UI_Offline>.instance != null)
        {
            MonoInstance<UI_Offline>.instance.AfterBuyObj_UpdateData(levelID, objCount);
        }
    }

    //获取目标分数
    public int GetlTargetScore()
    {
        // Returns 0 when no panel exists yet, which callers cannot tell apart from a real target
        // of 0.
        if (MonoInstance<UI_Offline>.instance != null)
        {
            return MonoInstance<UI_Offline>.instance.uiScoreCtrl.GetlTargetScore;
        }
        return 0;
    }

    public void UpdateWind()
    {
        if (MonoInstance<UI_Offline>.instance != null)
        {
            MonoInstance<UI_Offline>.instance.UpdateWind();
        }
    }

    public void ShowGameOver()
    {
        if (MonoInstance<UI_Offline>.instance != null)
        {
            MonoInstance<UI_Offline>.instance.ShowGameOver();
        }
    }

    public void SetTimeEnable(bool enable)
    {
        if (MonoInstance<UI_Offline>.instance != null)
        {
            MonoInstance<UI_Offline>.instance.SetTimeEnable(enable);
        }
    }

    public void UpdateDistance(string targetDis = "")
    {
        if (MonoInstance<UI_Offline>.instance != null)
        {
            MonoInstance<UI_Offline>.instance.UpdateDistance(targetDis);
        }
    }

    public void ShowBuyArrows()
    {
        if (MonoInstance<UI_Offline>.instance != null)
        {
            MonoInstance<UI_Offline>.instance.ShowBuyArrows();
        }
    }

    public SelectGameOverState isSelectGameOver(int levelID)
    {
        return MonoInstance<UI_Offline>.instance.isSelectGameOver(levelID);

    }

    public void ShowBuyTimes()
    {
        if (MonoInstance<UI_Offline>.instance != null)
        {
            MonoInstance<UI_Offline>.instance.ShowBuyTimes();
        }
    }

    public void SetCancelButton(bool active)
    {
        if (MonoInstance<UI_Offline>.instance != null)
        {
            MonoInstance<UI_Offline>.instance.SetCancelButton(active);
        }
    }

    public void SetAimingCircleActive(bool active, object uiParam)
    {
        if (MonoInstance<UI_Offline>.instance != null)
        {
            MonoInstance<UI_Offline>.instance.SetAimingCircleActive(active, uiParam);
        }
    }
}
