/*
 * Runs a countdown with a text label and a progress bar. ResetTimeLeft sets the total and leaves
 * the timer stopped, and SetTimeEnable(true) starts it. Each enabled frame, Update subtracts the
 * frame time, refreshes the label and fill, and tints the bar green, yellow or red by the fraction
 * left. When time runs out, UpdateTime disables the timer before calling
 * GameCtrl.GameTimeFinished, so the finish is reported once per run.
 */
using UnityEngine;

public class UI_Offline_TimeLeft : MonoBehaviour
{
	public UILabel lTimeLeft;
	public UISprite sTimeProgress;

    private int SumTime;
	private float LeftTime;
    private bool enableTime = false;

    private Color32 targetColor;

	private Color32 GreenColor = new Color32(9, 255, 0, 255);
	private Color32 YellowColor = new Color32(255, 230, 68, 255);
    private Color32 RedColor = new Color32(255, 11, 70, 255);

    void Update()
    {
        if (!enableTime)
            return;
		
		LeftTime -= Time.deltaTime;

        // Update progress and time label
        UpdateTime();

        // At zero, this hides the last-time tip and empties the bar.
        if (LeftTime <= 0)
        {
            UI_Manage.Instance.uiCommon.uiFightingCommon.Hide(FightingCommonWindow.uiFightingLastTimeTips);
			sTimeProgress.fillAmount = 0;
            targetColor = GreenColor;
        }
        else
        { 
            // Fill below 0.5 is yellow and below 0.25 is red: with 45 s total and 15 s left, the
            // fill is 0.333, so yellow.
            if (sTimeProgress.fillAmount < 0.5f && sTimeProgress.fillAmount >=0.25f)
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
           Color32 tempColor = sTimeProgress.color;
           // Eases the color by 10 times the frame time each frame, about a sixth of the way per
           // frame at 60 fps.
           tempColor = Color.Lerp(tempColor, targetColor, 10 * Time.deltaTime);
           sTimeProgress.color = tempColor;
        }
    }

    public void ResetTimeLeft(int _SumTime)
    {
        SumTime = _SumTime;
        LeftTime = SumTime;
        SetTimeEnable(false);
        UpdateTime();
    }
    public void SetTimeEnable(bool _Enable)
    {
        enableTime = _Enable;
    }

	void UpdateTime()
	{
        if (LeftTime <= 0)
        {
            lTimeLeft.text = "00";
            SetTimeEnable(false);
            TimeFinished();
            sTimeProgress.fillAmount = 0f;
        }
        else
        {
            // Rounds up, so 0.3 s shows "01", and values under 10 are zero-padded to two digits.
            int Sec = Mathf.CeilToInt(LeftTime);
            if (Sec < 10)
                lTimeLeft.text = "0" + Sec.ToString();
            else
                lTimeLeft.text = Sec.ToString();

            // With a total of 0, the bar keeps its previous fill instead of dividing by zero.
            if (SumTime > 0)
                sTimeProgress.fillAmount = (float)LeftTime / (float)SumTime;
        }

	}

	void TimeFinished()
	{
		if (GameCtrl.Instance != null)
			GameCtrl.Instance.GameTimeFinished();
	}

    /// <summary>
    /// Shows "45" and a full green bar, whatever the level's total, and leaves the timer stopped.
    /// </summary>
    public void ResetValue()
    {
        SetTimeEnable(false);
        lTimeLeft.text = "45";
        sTimeProgress.fillAmount = 1;
        sTimeProgress.color = GreenColor;
    }
}
