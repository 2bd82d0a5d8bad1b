/*
 * Drives a countdown bar. ResetGameTime starts it, and Update subtracts each frame's time and sets
 * the fill to timeLeft divided by sumTime. The bar eases toward green, yellow or red as it drains,
 * and stops itself at zero.
 */
using UnityEngine;

public class UI_Challenge_GameTimeCtrl : MonoBehaviour {
    public UISprite sTimeProgress;
    Color32 GreenColor = new Color32(9, 255, 0, 255);
    Color32 YellowColor = new Color32(255, 230, 68, 255);
    Color32 RedColor = new Color32(255, 11, 70, 255);
	Color32 targetColor ;
    /// <summary>
    /// Kept at 1 or more by ResetGameTime, so the division in Update never uses a zero divisor.
    /// </summary>
    public float sumTime = 1;
    public float timeLeft;
	private bool  enableTime;
  
    void Update() {
        if (!enableTime)
        {
            return;
        }
		timeLeft -= Time.deltaTime;
		// For example, sumTime 20 and timeLeft 8 give a fill of 0.4, which selects yellow; 4 left
		// gives 0.2, which selects red.
		sTimeProgress.fillAmount = Mathf.Max(0, timeLeft/sumTime);
        if (timeLeft<=0)
        {
			sTimeProgress.fillAmount = 0;
            CloseGameTime();
        }
        else
        {
            if (sTimeProgress.fillAmount < 0.5f && sTimeProgress.fillAmount >= 0.25f)
            {
               targetColor = YellowColor;
            }
            else if (sTimeProgress.fillAmount < 0.25f)
            {
                targetColor = RedColor;
            }
            else
            {
                targetColor = GreenColor;
            }

            Color32 lastColor = sTimeProgress.color;
            // Blends the color toward the target over several frames. At 60 fps, each frame covers
            // about a sixth of the remaining gap.
            lastColor =  Color.Lerp(lastColor, targetColor, 10 * Time.deltaTime);  
            sTimeProgress.color = lastColor;
        }
    }
    public void ResetGameTime(float _sumTime,float _timeLeft)
    {
        enableTime = true;
		timeLeft = _timeLeft;
        sumTime = _sumTime;
        if (sumTime < 1)
        {
            sumTime = 1;
        }
    }

    public void CloseGameTime()
    {
        // Resets the color to green, so the next run starts green.
        sTimeProgress.color = GreenColor;
        enableTime = false;
    }

    public void ClearGameTime()
    {
        CloseGameTime();
        // Refills the bar after stopping, unlike CloseGameTime, which leaves the fill as it is.
        sTimeProgress.fillAmount = 1;
    }
}
