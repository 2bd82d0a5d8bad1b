/*
 * Finds or creates the UI_Challenge panel and forwards calls to it. Init looks among this object's
 * direct children for one named "UI_Challenge". If none exists, it instantiates the panel from
 * "UIPrefab/UI_Challenge" through UICreator. Either way, the panel is stored in the shared
 * MonoInstance<UI_Challenge>.instance. Only Show calls Init. Every other method null-checks the
 * instance and does nothing until some Show has created it, so calls made before the first Show
 * are silently dropped.
 */
using System;
using UnityEngine;

public class UI_Challenge_Creator : MonoBehaviour, UIBase
{
    public UICreator creator = new UICreator();
    string prefabName = "UI_Challenge";

    //---同步锁变量---
    static System.Object _lock = new System.Object();

    public void Init()
    {
        lock (_lock)
        {
            // The creator object is activated before the lookup and creation steps.
            gameObject.SetActive(true);
            // The search and creation run only while the shared instance is null; once it is set,
            // later calls reuse it.
            if (null == MonoInstance<UI_Challenge>.instance)
            {
                int cnt = transform.childCount;
                bool isFind = false;
                for (int i = 0; i < cnt; i++)
                {
                    // Names must match exactly, and the first matching child wins.
                    if (transform.GetChild(i).name.Equals(prefabName))
                    {
                        isFind = true;
                        MonoInstance<UI_Challenge>.instance = transform.GetChild(i).GetComponent<UI_Challenge>();
                        break;
                    }
                }
                if (!isFind)
                {
                    // The panel is created as a child of this transform, so a later Init search
                    // would find it by name.
                    GameObject tmpObject = creator.createUI(transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_Challenge>.instance = tmpObject.GetComponent<UI_Challenge>();

                }
            }
        }
    }

    public void Show(object param)
    {
        Init();
        MonoInstance<UI_Challenge>.instance.Show(param);
    }


    /// <summary>
    /// Only the panel is hidden, and it receives the same param; the creator object itself is left
    /// active.
    /// </summary>
    public void Hide(object param)
    {
        if (null != MonoInstance<UI_Challenge>.instance)
        {
            MonoInstance<UI_Challenge>.instance.Hide(param);
        }
        gameObject.SetActive(true);
    }


    /// <summary>
    /// Deactivates the panel object directly without calling the panel's own Hide, so whatever that
    /// Hide does is skipped.
    /// </summary>
    public void HideEnforce()
    {
        if (null != MonoInstance<UI_Challenge>.instance)
        {
            NGUITools.SetActive(MonoInstance<UI_Challenge>.instance.gameObject, false);
        }
    }
    public void EnableButtons()
    {
        if (null != MonoInstance<UI_Challenge>.instance)
        {
            MonoInstance<UI_Challenge>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (null != MonoInstance<UI_Challenge>.instance)
        {
            MonoInstance<UI_Challenge>.instance.DisableButtons();
        }
    }

    public void ShowCurScore(int Score)
    {
        if (null != MonoInstance<UI_Challenge>.instance)
        {
            MonoInstance<UI_Challenge>.instance.ShowCurScore(Score);
        }
    }

    public void UpdateScore(int levelID, bool isNextRound, bool isShowAnim = false)
    {
        if (null != MonoInstance<UI_Challenge>.instance)
        {
            MonoInstance<UI_Challenge>.instance.UpdateScore(levelID, isNextRound, isShowAnim);
        }
    }

    public void UpdateWind()
    {
        if (null != MonoInstance<UI_Challenge>.instance)
        {
            MonoInstance<UI_Challenge>.instance.UpdateWind();
        }
    }


    public void ShowGameMode()
    {
        if (null != MonoInstance<UI_Challenge>.instance)
        {
            MonoInstance<UI_Challenge>.instance.ShowGameMode();
        }
    }

    /// <summary>
    /// An empty string is passed through to the panel as is.
    /// </summary>
    public void UpdateDistance(string targetDis = "")
    {
        if (null != MonoInstance<UI_Challenge>.instance)
        {
            MonoInstance<UI_Challenge>.instance.UpdateDistance(targetDis);
        }
    }

    public void ShowMiddleHints(FightingHintType hintType, float ShowingTime)
    {
        if (null != MonoInstance<UI_Challenge>.instance)
        {
            MonoInstance<UI_Challenge>.instance.ShowMiddleHints(hintType, ShowingTime);
        }
    }
    public void ClearGameTime()
    {
        if (null != MonoInstance<UI_Challenge>.instance)
        {
            MonoInstance<UI_Challenge>.instance.ClearGameTime();
        }
    }

    public void ResetGameTime(float _sumTime, float _timeLeft)
    {
        if (null != MonoInstance<UI_Challenge>.instance)
        {
            MonoInstance<UI_Challenge>.instance.ResetGameTime(_sumTime, _timeLeft);
        }
    }

    /// <summary>
    /// Forwards to the panel's CloseGameTime, so the timer stops without refilling the bar.
    /// </summary>
    public void StopGameTime()
    {
        if (null != MonoInstance<UI_Challenge>.instance)
        {
            MonoInstance<UI_Challenge>.instance.CloseGameTime();
        }
    }

    public void SetCancelButton(bool active)
    {
        if (null != MonoInstance<UI_Challenge>.instance)
        {
            MonoInstance<UI_Challenge>.instance.SetCancelButton(active);
        }

    }
    public void SetAimingCircleActive(bool active, object uiParam)
    {
        if (null != MonoInstance<UI_Challenge>.instance)
        {
            MonoInstance<UI_Challenge>.instance.SetAimingCircleActive(active, uiParam);
        }
    }
}
