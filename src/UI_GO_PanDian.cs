/*
 * Game-over panel that, unless the player gave up, shows the shared background window, starts
 * UI_GO_PanDian_Score and enables input. Hide reverses this and also closes the top player-info
 * window.
 */
using UnityEngine;

public class UI_GO_PanDian : MonoInstance<UI_GO_PanDian>, UIBase
{
    public UI_GO_PanDian_Score uiScore;

    [HideInInspector]
    public UI_GameOver uiGameOver;
    private UIGameOverParam uiParam;
    private PanDianResultWindow curShowWind;

    FlexibleTimeRegulator m_tTimeRegulator = new FlexibleTimeRegulator();
    bool buttonEnable = true;

    public void Show(UI_GameOver _uiGameOver, UIGameOverParam _uiParam)
    {
        uiGameOver = _uiGameOver;
        uiParam = _uiParam;

        // When IsGiveUp is true, only the two references are stored and the panel stays hidden.
        if (uiParam.IsGiveUp == false)
        {
            NGUITools.SetActive(gameObject, true);

            UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.Background, null);


            uiScore.Show(this, uiParam);

            EnableButtons();
            m_tTimeRegulator.ResetPeriodTime(2f);
            curShowWind = PanDianResultWindow.ShowScore;
        }
    }

    void Update()
    {
    }

    public void Hide(object param)
    {
        // Input is disabled first, so KeyEscapeClicked returns early while the panel is closing.
        DisableButtons();

        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Background, null);

        uiGameOver.uiCommon.Hide(GOcommonWindows.PlayerInfoTop, null);

        NGUITools.SetActive(gameObject, false);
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
        if (gameObject.activeInHierarchy == false || buttonEnable == false)
            return;
    }

    private void ButtonOnClicked(GameObject button)
    {
        
    }

    /// <summary>
    /// Uses activeInHierarchy, so this is false whenever a parent is inactive, even if this object
    /// itself is active.
    /// </summary>
    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
