/*
 * Root of the rating popup. Show hides all three sub-panels, activates itself and the backdrop,
 * logs a Flurry trigger event and opens the enjoy panel first. Hide deactivates the popup and asks
 * the main menu creator to check its pending popups.
 */
using UnityEngine;

public class UI_Rate : MonoInstance<UI_Rate>, UIBase
{

    public UI_Rate_endTips uiRateendTips;
    public UI_Rate_EnJoy uiRateEnJoy;
    public UI_Rate_FiveStar uiRateFiveStar;
    public UI_AnimationCtrl uiAnimationCtrl;
    public GameObject oBlack;

    private bool hasSetScale = false;
    private bool buttonEnable = true;
    #region 接口函数

    public void Show(object param)
    {
        // The scale is reset to one only on the first Show.
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
		uiRateFiveStar.Hide(null);
		uiRateendTips.Hide(null);
		uiRateEnJoy.Hide(null);
		
        NGUITools.SetActive(this.gameObject, true);
        NGUITools.SetActive(oBlack, true);
        EnableButtons();
        UpdateState();

        if (uiAnimationCtrl != null)
        {
            uiAnimationCtrl.Show(UIAnimationType.All);
        }
    }

    public void UpdateState()
    {
        Flurry.FlurryLog_Rate(Flurry.RateEventValue_Trigger);
        // Passes itself so the enjoy panel can reach this popup.
        uiRateEnJoy.Show(this);
    }

    public void Hide(object param)
    {
        DisableButtons();
        NGUITools.SetActive(this.gameObject, false);
        // Runs after deactivation so the next popup check sees this one as closed.
        UI_Manage.Instance.uiMainMenuCreator.CheckPopupWindow(false);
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
        if (this.gameObject.activeInHierarchy && buttonEnable)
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
    #endregion
}
