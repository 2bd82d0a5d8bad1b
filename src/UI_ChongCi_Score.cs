/*
 * UI_ChongCi_Score owns a left and a right summed-score label and maps "my" and "opponent" onto
 * them according to the player's stand side. It plays a label's animation only when that label's
 * text actually changes, while a full refresh sets both labels with no animation.
 * UI_ChongCi_SumTimeLeft shows a whole-second countdown: ResetSumTimeLeft starts it,
 * CloseSumTimeLeft stops it, and Update reads the remaining time from the regulator each frame
 * while it is enabled.
 */
using System;
using UnityEngine;

public class UI_ChongCi_Score : MonoBehaviour
{
    public UILabel lLeftSumScores;
    public UILabel lRightSumScores;

    public UI_AnimationCtrl LeftSumScoresAnim;
    public UI_AnimationCtrl RightSumScoresAnim;

    /// <summary>
    /// GetChongCiSumScoreStr(true, …) gives the player's own score and false gives the opponent's.
    /// Standing Left puts the own score on the left label, standing Right puts it on the right.
    /// Example: standing Right with scoreType My writes the own score to lRightSumScores.
    /// </summary>
    public void UpdateScore(PlayerStandPart myStandPart, bool isNextRound, UpdatePlayerScore scoreType)
    {
        switch (myStandPart)
        {
            case PlayerStandPart.Left:
                switch (scoreType)
                {
                    case UpdatePlayerScore.My:
                        string leftScore = string.Empty;
                        leftScore = OnlineData.GetChongCiSumScoreStr(true, isNextRound);
                        // The new text is compared before it is assigned, so the animation plays
                        // only when the shown value changes.
                        if (!leftScore.Equals(lLeftSumScores.text))
                        {
                            LeftSumScoresAnim.Show(UIAnimationType.All);
                        }
                        lLeftSumScores.text = leftScore;
                        break;
                    case UpdatePlayerScore.Opp:
                        string rightScore = string.Empty;
                        rightScore = OnlineData.GetChongCiSumScoreStr(false, isNextRound);
                        if (!rightScore.Equals(lRightSumScores.text))
                        {
                            RightSumScoresAnim.Show(UIAnimationType.All);
                        }
                        lRightSumScores.text = rightScore;
                        break;
                    // Sets both labels without any animation.
                    case UpdatePlayerScore.All:
                        lLeftSumScores.text = OnlineData.GetChongCiSumScoreStr(true, isNextRound);
                        lRightSumScores.text = OnlineData.GetChongCiSumScoreStr(false, isNextRound);
                        break;
                }
                break;
            case PlayerStandPart.Right:
                switch (scoreType)
                {
                    case UpdatePlayerScore.My:
                        string rightScore = string.Empty;
                        rightScore = OnlineData.GetChongCiSumScoreStr(true, isNextRound);
                        if (!rightScore.Equals(lRightSumScores.text))
                        {
                            RightSumScoresAnim.Show(UIAnimationType.All);
                        }
                        lRightSumScores.text = rightScore;
                        break;
                    case UpdatePlayerScore.Opp:
                        string leftScore = string.Empty;
                        leftScore = OnlineData.GetChongCiSumScoreStr(false, isNextRound);
                        if (!leftScore.Equals(lLeftSumScores.text))
                        {
                            LeftSumScoresAnim.Show(UIAnimationType.All);
                        }
                        lLeftSumScores.text = leftScore;
                        break;
                    case UpdatePlayerScore.All:
                        lRightSumScores.text = OnlineData.GetChongCiSumScoreStr(true, isNextRound);
                        lLeftSumScores.text = OnlineData.GetChongCiSumScoreStr(false, isNextRound);
                        break;
                }
                break;
        }
    }

    /// <summary>
    /// true returns the left label's world position whatever the stand side; UI_ChongCi passes true
    /// for Left and false for Right.
    /// </summary>
    public Vector3 GetScorePos(bool isMySelf)
    {
        if (isMySelf)
        {
            return lLeftSumScores.transform.position;
        }
        return lRightSumScores.transform.position;
    }
}

public class UI_ChongCi_SumTimeLeft : MonoBehaviour
{
    public UILabel lTimeLeft;
    bool isShootTimeEnable = false;
    private float shootDuration = 45;
    FlexibleRealTimeRegulator m_tShootTimeRegulator = new FlexibleRealTimeRegulator();

    void Update()
    {
        if (isShootTimeEnable)
        {
            var timeLeft = m_tShootTimeRegulator.GetLeftTime();
            // Remaining time at or below 0.001 shows "0", so negative values never appear;
            // otherwise it is rounded to the nearest whole number, e.g. 12.6 shows "13".
            if (timeLeft <= 0.001f)
            {
                lTimeLeft.text = "0";
            }
            else
            {
                lTimeLeft.text = (Mathf.Round(timeLeft)).ToString();
            }
        }
    }

    public void ResetSumTimeLeft(float duration, float timeLeft)
    {
        isShootTimeEnable = true;
        shootDuration = duration;
        // The regulator counts down from timeLeft, while the label first shows the rounded
        // duration until the next Update overwrites it.
        m_tShootTimeRegulator.ResetPeriodTime(timeLeft);
        lTimeLeft.text = (Mathf.Round(duration)).ToString();
    }

    public void CloseSumTimeLeft(bool isClearProgress, float duration, float timeLeft)
    {
        isShootTimeEnable = false;
        // When clearing progress, the label goes back to the rounded duration; otherwise it keeps
        // the last value shown.
        if (isClearProgress)
        {
            lTimeLeft.text = (Mathf.Round(duration)).ToString();
        }
    }
}
