/*
 * Shows the challenge mode's countdown and tints its sprites as open or closed. Show resets the
 * state and a 0.2 period regulator, then checks at once; after that, Update checks again each time
 * the period ends, so the label keeps counting down. CheckChallengeState picks which countdown
 * applies from the server time and the player's challenge data. SetChallengeTime writes the label
 * and toggles the two countdown objects, and SetChallengeState recolours the sprites only when the
 * state really changes.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_GameMode_Challenge : MonoBehaviour {

    public UILabel lTimeLeft;
    public GameObject OStartTimeLeft;
    public UILabel lStartTimeLeft;
    public UILabel lStartTimeLeftbg;
    public List<UIWidget> spriteContainers = new List<UIWidget>();
    public Color openColor = Color.white;
    public Color closeColor = Color.gray;
    public UI_LogoScroll uilogogScroll;
    public UIWidget StartIn;

    /// <summary>
    /// Null is only the reset value and matches neither colour case, so the first check after Show
    /// always recolours the sprites.
    /// </summary>
    private enum ChallangeVsState {
        Null,
        IsOpening,
        IsClosing
    }

    private ChallangeVsState challengeVsState = ChallangeVsState.Null;

    public FlexibleRealTimeRegulator m_tRegulator = new FlexibleRealTimeRegulator();

    public void Show()
    {
        NGUITools.SetActive(gameObject, true);
        challengeVsState = ChallangeVsState.Null;
        m_tRegulator.ResetPeriodTime(0.2f);
        CheckChallengeState();
    }

    void Update()
    {
        if (m_tRegulator.IsTimeEnd())
        {
            m_tRegulator.ReEnableRegulator();
            CheckChallengeState();
        }
    }

    private void CheckChallengeState()
    {
        // When offline, the mode shows as open without reading any challenge data, and the
        // regulator is disabled so no further periodic checks follow.
        if (NetMgr.IsOfflineState())
        {
            SetChallengeState(ChallangeVsState.IsOpening);
            m_tRegulator.DisableRegulator();
            return;
        }
        ChallengeData mChallaData =  PlayerDataLoader.GetPlayerData().challenge_data;
        long timeNow = TimeManager.GetServeTimeMil();

        // Once this season is unlocked, only the end time matters: before it the mode is open, and
        // after it a closed countdown runs.
        if(mChallaData.this_season_has_unlocked)
        {
            if (timeNow >= mChallaData.this_season_end_time)
            {
                // The closed countdown is measured from the season end: 1,000,000 ms after the end
                // it gives 345,600,000 − 1,000,000 = 344,600,000 ms.
                long leftTime = 345600000L - (timeNow - mChallaData.this_season_end_time);
                SetChallengeTime(false, leftTime);
            }
            else
            {
                SetChallengeTime(true, mChallaData.this_season_end_time - timeNow);
            }
        }
        else
        {
            // For a season not yet unlocked, being between start and end means open, being before
            // start counts down to the start, and being after end uses the same countdown as
            // above.
            if(timeNow >= mChallaData.this_season_start_time && timeNow < mChallaData.this_season_end_time)
            {
                SetChallengeTime(true, mChallaData.this_season_end_time - timeNow);
            }
            else if (timeNow < mChallaData.this_season_start_time)
            {
                SetChallengeTime(false, mChallaData.this_season_start_time - timeNow);
            }
            else
            {
                long leftTime = 345600000L - (timeNow - mChallaData.this_season_end_time);
                SetChallengeTime(false, leftTime);
            }

        }
    }

    /// <summary>
    /// LeftTimeMil is in milliseconds and is divided by 1000 as a long, so sub-second remainders
    /// are dropped: 90,500 ms is formatted as 90 s.
    /// </summary>
    private void SetChallengeTime(bool isOpening, long LeftTimeMil)
    {
        string strtemp = string.Empty;
        if (isOpening)
        {
            SetChallengeState(ChallangeVsState.IsOpening);
            strtemp = "Ends In:";
            lTimeLeft.text = strtemp + TimeUtil.GetTimeLeftMainMenu(LeftTimeMil / 1000L);
            NGUITools.SetActive(lTimeLeft.gameObject, true);
            uilogogScroll.ShowFlow();
            NGUITools.SetActive(OStartTimeLeft, false);
        }
        else
        {
            SetChallengeState(ChallangeVsState.IsClosing);
            strtemp = "Starts In:";
            lStartTimeLeft.text = strtemp + TimeUtil.GetTimeLeftMainMenu(LeftTimeMil / 1000L);
            lStartTimeLeftbg.text = lStartTimeLeft.text;
            NGUITools.SetActive(lTimeLeft.gameObject, false);
            NGUITools.SetActive(OStartTimeLeft, true);
            StartIn.alpha = 1f;
        }
    }

    /// <summary>
    /// A call with the current state returns early, so the periodic checks do not rewrite every
    /// sprite colour on each tick.
    /// </summary>
    private void SetChallengeState(ChallangeVsState state)
    {
        if (challengeVsState == state)
        {
            return;
        }
        challengeVsState = state;
        switch (challengeVsState)
        {
            case ChallangeVsState.IsOpening:
                for (int i = 0;i < spriteContainers.Count;i++)
                {
                    spriteContainers[i].color = openColor;
                }
                break;
            case ChallangeVsState.IsClosing:
                for (int i = 0;i < spriteContainers.Count;i++)
                {
                    spriteContainers[i].color = closeColor;
                }
                break;
        }
    }

    /// <summary>
    /// Reports the state from the most recent check, and is false before any check has run.
    /// </summary>
    public bool IsChallengeOpening()
    {
        return challengeVsState == ChallangeVsState.IsOpening;
    }

    /// <summary>
    /// Hides both countdowns without touching the state or the regulator, so the next periodic
    /// check shows one of them again.
    /// </summary>
    public void SetTimeHide()
    {
        NGUITools.SetActive(lTimeLeft.gameObject, false);
        NGUITools.SetActive(OStartTimeLeft, false);
    }
}
