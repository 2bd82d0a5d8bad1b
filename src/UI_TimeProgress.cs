/*
 * Drives a shot timer bar. ResetShootingTime starts the countdown on a FlexibleRealTimeRegulator
 * and sets the fill from timeLeft/duration. Update then sets the fill to remaining/duration every
 * frame and eases the colour toward green, yellow or red. When time runs out, Update empties the
 * bar, stops itself and snaps back to green. CloseShootingTime stops the countdown and can also
 * reset the bar.
 */
using UnityEngine;

public class UI_TimeProgress : MonoBehaviour
{
    private Color32 GreenColor = new Color32(9,255,0,255);
    private Color32 YellowColor = new Color32(255, 230, 68,255);
    private Color32 RedColor = new Color32(255, 11, 70,255);
    private Color32 targetColor;

    private bool isShootTimeEnable;
    private float shootDuration = 1.0f;
    private FlexibleRealTimeRegulator m_tShootTimeRegulator = new FlexibleRealTimeRegulator();

    //Unity Inspector
    public UISprite sTimeProgress;

    private void Update()
    {
        
        if (isShootTimeEnable)
        {
            float leftTime = m_tShootTimeRegulator.GetLeftTime();
            if (leftTime <= 0)
            {
               
                sTimeProgress.fillAmount = 0.0f;
                CloseShootingTime(false);
                sTimeProgress.color = GreenColor;
            }
            else
            {
                sTimeProgress.fillAmount = leftTime / shootDuration;
                // Yellow strictly between 0.25 and 0.5 and red below 0.25; everything else is
                // green, including exactly 0.25 and exactly 0.5.
                if (sTimeProgress.fillAmount < 0.5 && sTimeProgress.fillAmount > 0.25)
                {
                    targetColor = YellowColor;
                }
                else if (sTimeProgress.fillAmount < 0.25)
                {
                    targetColor = RedColor;
                }
                else
                {
                    targetColor = GreenColor;
                }

                Color32 color = sTimeProgress.color;
                // Color.Lerp clamps t, so at 60 fps each frame moves about 0.17 of the way and the
                // colour fades over several frames. At deltaTime 0.1 or more it jumps straight to
                // the target.
                color = Color.Lerp(color, targetColor, 10 * Time.deltaTime);
                sTimeProgress.color = color;
            }
        }
    }

    public void ResetShootingTime(float duration, float timeLeft)
    {        
        isShootTimeEnable = true;
        shootDuration = duration;
        m_tShootTimeRegulator.ResetPeriodTime(timeLeft);

        // Durations at or below 0.001 give an empty bar instead of dividing by near zero.
        if (duration > 0.001f)
            sTimeProgress.fillAmount = timeLeft / duration;
        else
            sTimeProgress.fillAmount = 0;
    }

    public void CloseShootingTime(bool isClearProgress)
    {
        isShootTimeEnable = false;

        if (isClearProgress)
        {
            sTimeProgress.color = GreenColor;
            sTimeProgress.fillAmount = 1.0f;
        }
    }

    /// <summary>
    /// Unlike the overload above, this one sets the fill from the given values instead of
    /// refilling, and leaves the colour unchanged.
    /// </summary>
    public void CloseShootingTime(bool isClearProgress, float duration , float timeLeft) {
        isShootTimeEnable = false;

        if (isClearProgress) {
            if (duration > 0.001f)
                sTimeProgress.fillAmount = timeLeft / duration;
            else
                sTimeProgress.fillAmount = 0;
            
        }
    }
}
