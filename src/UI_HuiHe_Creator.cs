/*
 * Creates the UI_HuiHe singleton on demand and forwards calls to it with null checks. Init reuses
 * a child of this object whose name equals prefabName, or else instantiates the prefab from
 * "UIPrefab/UI_HuiHe", and stores its UI_HuiHe component in MonoInstance<UI_HuiHe>.instance. Show
 * is the only method that calls Init. Every other method forwards only when the instance exists,
 * so calls made before the first Show do nothing and IsShowing returns false.
 */
using UnityEngine;

public class UI_HuiHe_Creator : MonoBehaviour, UIBase
{
    public UICreator creator = new UICreator();
    string prefabName = "UI_HuiHe";

    /// <summary>
    /// Static, so one lock is shared by every creator and serialises Init across them.
    /// </summary>
    static object _lock = new object();

    public void Init()
    {
        lock (_lock)
        {
            // The creator is activated first, so the child that is found or created sits under an
            // active parent.
            gameObject.SetActive(true);
            // Skipped once the instance is set, so repeated Shows neither search the children
            // again nor create a second copy.
            if (MonoInstance<UI_HuiHe>.instance == null)
            {
                int childCount = this.transform.childCount;
                bool hasCreate = false;
                for (int i = 0; i < childCount; i++)
                {
                    // Matches the child name exactly and keeps the first match.
                    if (this.transform.GetChild(i).name.Equals(this.prefabName))
                    {
                        hasCreate = true;
                        MonoInstance<UI_HuiHe>.instance = this.transform.GetChild(i).GetComponent<UI_HuiHe>();
                        break;
                    }
                }
                if (!hasCreate)
                {
                    // The path is "UIPrefab/" plus prefabName, which gives "UIPrefab/UI_HuiHe".
                    GameObject uiObj = creator.createUI(this.transform, "UIPrefab/" + this.prefabName);
                    MonoInstance<UI_HuiHe>.instance = uiObj.GetComponent<UI_HuiHe>();
                }
            }
        }
    }


    public void Show(object param)
    {
        Init();
        MonoInstance<UI_HuiHe>.instance.Show(param);
    }

    public void Hide(object param)
    {
        if (MonoInstance<UI_HuiHe>.instance != null)
        {
            MonoInstance<UI_HuiHe>.instance.Hide(param);
        }
        // Only the instance is hidden; the creator object itself is left active.
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Deactivates the instance's GameObject directly without calling UI_HuiHe.Hide. The Escape
    /// listener is therefore not popped and the shared fighting windows are not hidden.
    /// </summary>
    public void HideEnforce()
    {
        if (MonoInstance<UI_HuiHe>.instance != null)
        {
            NGUITools.SetActive(MonoInstance<UI_HuiHe>.instance.gameObject, false);
        }
    }

    public void EnableButtons()
    {
        if (MonoInstance<UI_HuiHe>.instance != null)
        {
            MonoInstance<UI_HuiHe>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_HuiHe>.instance != null)
        {
            MonoInstance<UI_HuiHe>.instance.DisableButtons();
        }
    }

    public void ShowCurScore()
    {
        if (MonoInstance<UI_HuiHe>.instance != null)
        {
            MonoInstance<UI_HuiHe>.instance.ShowCurScore();
        }
    }

    public void ShowTargetHit(bool isNextRound)
    {
        if (MonoInstance<UI_HuiHe>.instance != null)
        {
            MonoInstance<UI_HuiHe>.instance.ShowTargetHit(isNextRound);
        }
    }


    public void ShowTurnHints(bool isMyTurn)
    {
        if (MonoInstance<UI_HuiHe>.instance != null)
        {
            MonoInstance<UI_HuiHe>.instance.ShowTurnHints(isMyTurn);
        }
    }

    public void ShowGameMode()
    {
        if (MonoInstance<UI_HuiHe>.instance != null)
        {
            MonoInstance<UI_HuiHe>.instance.ShowGameMode();
        }
    }

    public void UpdateScore(bool isNextRound, UpdatePlayerScore scoreType)
    {
        if (MonoInstance<UI_HuiHe>.instance != null)
        {
            MonoInstance<UI_HuiHe>.instance.UpdateScore(isNextRound, scoreType);
        }
    }

    public void UpdateDistance(string targetDis = "")
    {
        if (MonoInstance<UI_HuiHe>.instance != null)
        {
            MonoInstance<UI_HuiHe>.instance.UpdateDistance(targetDis);
        }
    }

    public void UpdatePlayerPhoto()
    {
        if (MonoInstance<UI_HuiHe>.instance != null)
        {
            MonoInstance<UI_HuiHe>.instance.UpdatePlayerPhoto();
        }
    }

    // wind
    public void UpdateWind(bool isShowMyWind)
    {
        if (MonoInstance<UI_HuiHe>.instance != null)
        {
            MonoInstance<UI_HuiHe>.instance.UpdateWind(isShowMyWind);
        }
    }

    public void ResetShootingTime(float duration, float timeLeft, OnlineNormalState PlayerState)
    {
        if (MonoInstance<UI_HuiHe>.instance != null)
        {
            MonoInstance<UI_HuiHe>.instance.ResetShootingTime(duration, timeLeft, PlayerState);
        }
    }

    public void CloseShootingTime(bool isClearProgress, OnlineNormalState PlayerState)
    {
        if (MonoInstance<UI_HuiHe>.instance != null)
        {
            MonoInstance<UI_HuiHe>.instance.CloseShootingTime(isClearProgress, PlayerState);
        }
    }

    public void SetCancelButton(bool active)
    {
        if (MonoInstance<UI_HuiHe>.instance != null)
        {
            MonoInstance<UI_HuiHe>.instance.SetCancelButton(active);
        }
    }

    public void SetAimingCircleActive(bool active, object uiParam)
    {
        if (MonoInstance<UI_HuiHe>.instance != null)
        {
            MonoInstance<UI_HuiHe>.instance.SetAimingCircleActive(active, uiParam);
        }
    }

    /// <summary>
    /// Returns false until Show has created or found the instance.
    /// </summary>
    public bool IsShowing()
    {
        if (MonoInstance<UI_HuiHe>.instance != null)
        {
            return MonoInstance<UI_HuiHe>.instance.IsShowing();
        }
        return false;
    }
}
