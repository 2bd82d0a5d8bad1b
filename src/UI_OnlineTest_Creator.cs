/*
 * Keeps one UI_OnlineTest panel under this object and forwards calls to it through
 * MonoInstance<UI_OnlineTest>.instance. Show runs Init, which reuses an existing child named
 * UI_OnlineTest or creates the prefab from "UIPrefab/UI_OnlineTest". Every other forwarder checks
 * the instance for null and does nothing without it, so score, wind and hint updates sent before
 * the first Show are dropped.
 */
using UnityEngine;

public class UI_OnlineTest_Creator : MonoBehaviour, UIBase
{

    public UICreator creator = new UICreator();
    private string prefabName = "UI_OnlineTest";

    public UI_OnlineTest_Creator()
    {
    }

    /// <summary>
    /// Static, so every creator of this type shares the lock around the find-or-create step.
    /// </summary>
    static object _lock = new object();

    public void Init()
    {
        lock (_lock)
        {
            gameObject.SetActive(true);
            // The child search runs only while the shared instance is unset, and the first name
            // match wins.
            if (MonoInstance<UI_OnlineTest>.instance == null)
            {
                //如果在之前有生成的，则使用之前的
                int childCnt = transform.childCount;
                bool hasCreate = false;
                for (int i = 0; i < childCnt; i++)
                {
                    if (transform.GetChild(i).name.Equals(prefabName))
                    {
                        hasCreate = true;
                        MonoInstance<UI_OnlineTest>.instance = transform.GetChild(i).GetComponent<UI_OnlineTest>();
                        break;
                    }
                }
                //如果没创建过则创建一个
                if (!hasCreate)
                {
                    // Reached only when no child matched; the new panel is parented to this
                    // transform.
                    GameObject obj = creator.createUI(base.transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_OnlineTest>.instance = obj.GetComponent<UI_OnlineTest>();
                }
            }
        }
    }


    public void Show(object param)
    {
        Init();
        MonoInstance<UI_OnlineTest>.instance.Show(param);
    }

    public void Hide(object param)
    {
        if (MonoInstance<UI_OnlineTest>.instance != null)
        {
            MonoInstance<UI_OnlineTest>.instance.Hide(param);
        }
        // The panel is hidden through its own Hide, and this creator object stays active.
        gameObject.SetActive(true);
    }

    public void HideEnforce()
    {
        if (MonoInstance<UI_OnlineTest>.instance != null)
        {
            // Deactivating the panel directly skips its Hide, so the Escape listener stays pushed
            // and the ScreenTouch window stays open.
            NGUITools.SetActive(MonoInstance<UI_OnlineTest>.instance.gameObject, false);
        }
    }

    public void EnableButtons()
    {
        if (MonoInstance<UI_OnlineTest>.instance != null)
        {
            MonoInstance<UI_OnlineTest>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_OnlineTest>.instance != null)
        {
            MonoInstance<UI_OnlineTest>.instance.DisableButtons();
        }
    }

    /// <summary>
    /// This and the following forwarders pass their arguments through unchanged once an instance
    /// exists.
    /// </summary>
    public void SetPlayer1Score(int Score)
    {
        if (null != MonoInstance<UI_OnlineTest>.instance)
        {
            MonoInstance<UI_OnlineTest>.instance.SetPlayer1Score(Score);
        }
    }

    public void UpdateWind()
    {
        if (null != MonoInstance<UI_OnlineTest>.instance)
        {
            MonoInstance<UI_OnlineTest>.instance.UpdateWind();
        }
    }

    public void SetPlayer2Score(int Score)
    {
        if (null != MonoInstance<UI_OnlineTest>.instance)
        {
            MonoInstance<UI_OnlineTest>.instance.SetPlayer2Score(Score);
        }
    }

    //显示选手当前环型
    public void ShowCurScore(int Score)
    {
        if (null != MonoInstance<UI_OnlineTest>.instance)
        {
            MonoInstance<UI_OnlineTest>.instance.ShowCurScore(Score);
        }
    }

    //显示当前回合是谁
    public void ShowTurnHints(bool isMyTurn)
    {
        if (null != MonoInstance<UI_OnlineTest>.instance)
        {
            MonoInstance<UI_OnlineTest>.instance.ShowTurnHints(isMyTurn);
        }
    }

    //显示双方胜负
    public void ShowWinHints(GameResultType result)
    {
        if (null != MonoInstance<UI_OnlineTest>.instance)
        {
            MonoInstance<UI_OnlineTest>.instance.ShowWinHints(result);
        }
    }

    //更新比分显示
    public void UpdateScore()
    {
        if (null != MonoInstance<UI_OnlineTest>.instance)
        {
            MonoInstance<UI_OnlineTest>.instance.UpdateScore();
        }
    }
}
