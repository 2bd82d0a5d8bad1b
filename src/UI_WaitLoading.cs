/*
 * Shows a loading indicator. While shown, Update spins the sprite, and when text is requested a
 * timer steps the label through "loading" with zero to three dots; Hide stops both and hides the
 * object.
 */
using UnityEngine;

public class UI_WaitLoading : MonoBehaviour {

    public UILabel lLoading;
    public UISprite sLoading;
    int ShowCount = 0;
    bool isLoading;
    /// <summary>
    /// Degrees per second; subtracting it from z turns the sprite clockwise.
    /// </summary>
    float speed = 400f;

    public FlexibleRealTimeRegulator m_tTimeRegulatorWait = new FlexibleRealTimeRegulator();
    public void Show( bool isShowText = false)
    {
        NGUITools.SetActive(gameObject, true);
        isLoading = true;
        // Clears any timer left from an earlier Show; only the text case gives it a new period.
        m_tTimeRegulatorWait.DisableRegulator();  //取消之前的时间
        if (isShowText && null != lLoading)
        {
            NGUITools.SetActive(lLoading.gameObject, true);
            m_tTimeRegulatorWait.ResetPeriodTime(0.3f);
        }
        else if (null != lLoading)
        {
        NGUITools.SetActive(lLoading.gameObject, false);
        }
    }

    void Update()
    {
        if(isLoading)
        {
            Vector3 speetd = sLoading.transform.localRotation.eulerAngles;
            sLoading.transform.localRotation = Quaternion.Euler(speetd.x, speetd.y, speetd.z - Time.deltaTime * speed);
            if (m_tTimeRegulatorWait.IsTimeEnd())
            {
                Showlable();
            }
        }
    }
    public void Showlable()
    {
        if (null != lLoading)
        {
            m_tTimeRegulatorWait.ReEnableRegulator();
            // ShowCount cycles 0 to 3, adding one dot per tick, then returns to no dots.
            if (this.ShowCount >= 4)
            {
                this.ShowCount = 0;
            }
            if (ShowCount == 0)
            {
                lLoading.text = "loading";
            }
            else if (ShowCount == 1)
            {
                lLoading.text = "loading.";
            }
            else if (ShowCount == 2)
            {
                lLoading.text = "loading..";
            }
            else if (ShowCount == 3)
            {
                lLoading.text = "loading...";
            }
            ShowCount++;
        }
    }


    public void Hide()
    {
        m_tTimeRegulatorWait.DisableRegulator();
        // Reset so the next Show with text starts from no dots.
        ShowCount = 0;
        isLoading = false;
	    NGUITools.SetActive(gameObject, false);
    }

}
