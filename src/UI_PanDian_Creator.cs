/*
 * Lazily finds or instantiates the UI_PanDian panel under this object and forwards show, hide,
 * button, score, distance, wind, timer and aiming calls to it through the shared
 * MonoInstance<UI_PanDian>.instance slot. Show is the only entry point that creates the panel,
 * because it calls Init first. Every other method does nothing while the slot is still null, and
 * IsShowing returns false. Init must therefore run, directly or through Show, before the
 * forwarding calls have any effect.
 */
using UnityEngine;

public class UI_PanDian_Creator : MonoBehaviour , UIBase
{
    public UICreator creator = new UICreator();
    /// <summary>
    /// Used twice: as the child name that Init looks for, and as the resource path suffix under
    /// UIPrefab/ when no such child exists.
    /// </summary>
    private string prefabName = "UI_PanDian";

    /// <summary>
    /// Static, so Init calls from every instance of this creator class are serialized on the same
    /// lock.
    /// </summary>
    private static System.Object _lock = new System.Object();
    /// <summary>
    /// Fills the instance slot once. An existing direct child named after prefabName is adopted
    /// before a new copy is created, so a panel already placed under this object is reused rather
    /// than duplicated. When the slot is already set, only the SetActive step runs.
    /// </summary>
    public void Init()
    {
        lock (_lock)
        {
            // The creator object is activated on every call, even when the panel already exists.
            this.gameObject.SetActive(true);
            if (MonoInstance<UI_PanDian>.instance == null)
            {
                int count = this.transform.childCount;
                bool isExist = false;
                // Only direct children are checked, and the first one with a matching name wins.
                for (int i = 0; i < count; i++)
                {
                    if (this.transform.GetChild(i).name.Equals(prefabName))
                    {
                        isExist = true;
                        MonoInstance<UI_PanDian>.instance = this.transform.GetChild(i).GetComponent<UI_PanDian>();
                        break;
                    }
                }
                if (!isExist)
                {
                    // Loads the panel and creates it under this transform; the path built here is
                    // UIPrefab/UI_PanDian.
                    GameObject uiPrefab = creator.createUI(this.transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_PanDian>.instance = uiPrefab.GetComponent<UI_PanDian>();
                }
            }
        }
    }
    public void Show(System.Object param)
    {
        // Init fills the slot before Show is forwarded, so this is the one call that does not
        // depend on the panel already existing.
        Init();
        MonoInstance<UI_PanDian>.instance.Show(param);
    }
    public void Hide(System.Object param)
    {
        if (MonoInstance<UI_PanDian>.instance != null)
        {
            MonoInstance<UI_PanDian>.instance.Hide(param);
        }
        // The creator object itself is left active here; only the panel's own Hide changes the
        // panel.
        this.gameObject.SetActive(true);
    }
    /// <summary>
    /// Deactivates the panel object directly through NGUITools, without running the panel's own
    /// Hide.
    /// </summary>
    public void HideEnforce()
    {
        if (MonoInstance<UI_PanDian>.instance != null)
        {
            NGUITools.SetActive(MonoInstance<UI_PanDian>.instance.gameObject, false);
        }
    }

    public void EnableButtons()
    {
        if (MonoInstance<UI_PanDian>.instance != null)
        {
            MonoInstance<UI_PanDian>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_PanDian>.instance != null)
        {
            MonoInstance<UI_PanDian>.instance.DisableButtons();
        }
    }
    public void ShowCurScore()
    {
        if (MonoInstance<UI_PanDian>.instance != null)
        {
            MonoInstance<UI_PanDian>.instance.ShowCurScore();
        }
    }
    public void ShowSetsResult()
    {
        if (MonoInstance<UI_PanDian>.instance != null)
        {
            MonoInstance<UI_PanDian>.instance.ShowSetsResult();
        }
    }
    public void ShowTargetHit(bool isNextRound)
    {
        if (MonoInstance<UI_PanDian>.instance != null)
        {
            MonoInstance<UI_PanDian>.instance.ShowTargetHit(isNextRound);
        }
    }
	
	public void ShowGameMode()
	{
		if (MonoInstance<UI_PanDian>.instance != null)
        {
			MonoInstance<UI_PanDian>.instance.ShowGameMode();
		}	
	}	
	
	public void ShowTurnHints()
	{
		if (MonoInstance<UI_PanDian>.instance != null)
        {
			MonoInstance<UI_PanDian>.instance.ShowTurnHints();
		}		
	}
	
    public void UpdateScore(bool isNextRound, UpdatePlayerScore scoreType, bool isShowStarAnim = false)
    {
        if (MonoInstance<UI_PanDian>.instance != null)
        {
            MonoInstance<UI_PanDian>.instance.UpdateScore(isNextRound, scoreType, isShowStarAnim);
        }
    }
    /// <summary>
    /// An empty targetDis is passed through unchanged; the panel decides what it displays.
    /// </summary>
    public void UpdateDistance(string targetDis = "")
    {
        if (MonoInstance<UI_PanDian>.instance != null)
        {
            MonoInstance<UI_PanDian>.instance.UpdateDistance(targetDis);
        }
    }
    public void UpdateWind(bool isShowMyWind)
    {
        if (MonoInstance<UI_PanDian>.instance != null)
        {
            MonoInstance<UI_PanDian>.instance.UpdateWind(isShowMyWind);
        }
    }
    public void ResetShootingTime(float duration, float timeLeft, OnlineNormalState PlayerState)
    {
        if (MonoInstance<UI_PanDian>.instance != null)
        {
            MonoInstance<UI_PanDian>.instance.ResetShootingTime(duration, timeLeft, PlayerState);
        }
    }
    public void CloseShootingTime(bool isClearProgress, OnlineNormalState PlayerState)
    {
        if (MonoInstance<UI_PanDian>.instance != null)
        {
            MonoInstance<UI_PanDian>.instance.CloseShootingTime(isClearProgress, PlayerState);
        }
    }
    public void SetCancelButton(bool active)
    {
        if (MonoInstance<UI_PanDian>.instance != null)
        {
            MonoInstance<UI_PanDian>.instance.SetCancelButton(active);
        }
    }

    public void SetAimingCircleActive(bool active, System.Object uiParam)
    {
        if (MonoInstance<UI_PanDian>.instance != null)
        {
            MonoInstance<UI_PanDian>.instance.SetAimingCircleActive(active, uiParam);
        }
    }

    /// <summary>
    /// Returns false when the panel was never created, and does not create it.
    /// </summary>
    public bool IsShowing()
    {
        if(MonoInstance<UI_PanDian>.instance != null)
        {
            return MonoInstance<UI_PanDian>.instance.IsShowing();
        }
        return false;
    }
}
