/*
 * A progress bar for scene loading, driven each frame by a three-state machine. Show resets the
 * bar to zero and enters LoadingScene, where the bar fills at 4 units per second.
 * LoadingSceneFinished switches to LoadingOver, which fills at 10 per second until progress passes
 * 0.95, then snaps to 1 and starts a 0.2 second timer. In Finished, once that timer ends, the
 * panel hides itself and then hides the UI_Loading that was passed to Show.
 */
using UnityEngine;


public class UI_Loading_Common : MonoBehaviour
{
    private enum State
    {
        LoadingScene,
        LoadingOver,
        Finished,
    }

    public UILabel lTips;
    public UILabel lPercent;

    public UI_Progress_Scroll uiProgress;

    public UITexture BG;

    public GameObject oTips;
    public UILabel lGameTips;

    private State state;

    private float targetPorgress = 0.7f;


    private UI_Loading uiLoading;

    private FlexibleTimeRegulator m_tTimeRegulaor = new FlexibleTimeRegulator();

    private bool buttonEnable = true;

    void Start()
    {
    }

    void Update()
    {
        switch (state)
        {
            case State.LoadingScene:
                // At 60 frames per second each frame adds about 0.067. The percentage is
                // truncated, so progress 0.678 shows as 67%.
                uiProgress.SetCurProgress(uiProgress.GetCurProgress() + 4f * Time.deltaTime);
                lTips.text = "Loading..." + ((int)(uiProgress.GetCurProgress() * 100)).ToString() + "%";

                break;
            case State.LoadingOver:
                float speedLevel = 10f;
                uiProgress.SetCurProgress(uiProgress.GetCurProgress() + speedLevel * Time.deltaTime);

                float currentProgree = uiProgress.GetCurProgress();
                // For example, a frame that raises progress from 0.9 to 0.96 crosses the
                // threshold, so the bar jumps to 1 and the label shows 100%.
                if (currentProgree > 0.95f)
                {
                    uiProgress.SetCurProgress(1.0f);
                    lTips.text = "Loading...100%";
                    // This holds 100% on screen for a short pause before the panel closes.
                    m_tTimeRegulaor.ResetPeriodTime(0.2f);
                    state = State.Finished;
                }
                else
                {
                    lTips.text = "Loading..." + ((int)(currentProgree * 100)).ToString() + "%";
                }
                break;
            case State.Finished:

                if (m_tTimeRegulaor.IsTimeEnd())
                {
                    m_tTimeRegulaor.DisableRegulator();

                    Hide();
                    // Hiding the owner also pops the owner's escape listener, after this panel has
                    // popped its own.
                    uiLoading.Hide(null);
                }
                break;
        }
    }

    public void Show(UI_Loading _uiLoading)
    {
        this.uiLoading = _uiLoading;
        UI_Manage.Instance.ChangeBackGround(this.BG);

        NGUITools.SetActive(this.gameObject, true);
        NGUITools.SetActive(this.lPercent.gameObject, false);
        EnableButtons();
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);

        lTips.text = "Loading...0%";
        uiProgress.SetCurProgress(0.0f);
        state = State.LoadingScene;

        ShowTips(false);
    }

    public void ShowTips(bool isShow)
    {
        NGUITools.SetActive(this.oTips, isShow);

        // A random tip is fetched even when isShow is false, but the label is written only when
        // the tip is shown. Each "&&" in the tip text becomes a comma.
        SceneLoadingTipsOriData randTipsData = SceneLoadingTipsLoader.GetRangeOridata();
        if (isShow && randTipsData != null)
        {
            string l_strTips = randTipsData.text.Replace("&&", ",");
            lGameTips.text = "Tip: " + l_strTips;
        }
    }

    public void Hide()
    {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);

        NGUITools.SetActive(this.gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
    }

    public void KeyEscapeClicked()
    {
        if (this.gameObject.activeInHierarchy && buttonEnable == true)
        {
        }
    }

    void ButtonOnClicked(GameObject button)
    {
    }

    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

    public void LoadingSceneFinished()
    {
        // The finish signal has no effect while the panel is hidden.
        if (!IsShowing())
            return;

        targetPorgress = 1f;
        state = State.LoadingOver;
    }
}
