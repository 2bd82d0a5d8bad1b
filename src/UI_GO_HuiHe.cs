/*
 * Shows the round-based result panel. Unless the game was given up, Show activates it with the
 * shared background and the score sub-panel, enables input, and primes a two-second timer and the
 * current window marker. Hide reverses this.
 */
using UnityEngine;

public class UI_GO_HuiHe : MonoInstance<UI_GO_HuiHe> ,UIBase
{
    public UI_GO_HuiHe_Score uiScore;
    [HideInInspector]
    public UI_GameOver uiGameOver;
    private UIGameOverParam uiParam;


    public void Show(UI_GameOver _uiGameOver, UIGameOverParam _uiParam)
    {
        uiGameOver = _uiGameOver;
        uiParam = _uiParam;

        // When IsGiveUp is set, nothing is shown here, but both references are still stored.
        if (!uiParam.IsGiveUp)
        {
            NGUITools.SetActive(gameObject, true);
            UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.Background);
            uiScore.Show(this, uiParam);

            EnableButtons();

            m_tTimeRegulator.ResetPeriodTime(2);

            curShowWind = HuiHeResultWindow.ShowScore;
        }
    }

    FlexibleTimeRegulator m_tTimeRegulator = new FlexibleTimeRegulator();

    HuiHeResultWindow curShowWind;

    private void Update()
    {
    }

    public void Hide(object param)
    {
        // Uses uiGameOver, which only Show assigns, so Show must have run before Hide.
        DisableButtons();
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Background);
        uiGameOver.uiCommon.Hide(GOcommonWindows.PlayerInfoTop);
        NGUITools.SetActive(gameObject, false);
    }

    #region 按钮事件

    bool buttonEnable = true;
    public void EnableButtons() { buttonEnable = true; }
    public void DisableButtons() { buttonEnable = false; }
    public void KeyEscapeClicked()
    {
        if (gameObject.activeInHierarchy && buttonEnable)
        {
        }
    }

    void ButtonOnClicked(GameObject button)
    {
    }
    #endregion
    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }

}
