/*
 * Keeps the bingo score header in step with online match data: the round label, both players'
 * boards and their trophy stars. UpdateScore splits the completed lines by owner and uses the
 * stand part to pick which board and trophy row belong to the local player, then redraws both. On
 * animated updates, the new stars play at once. PlayStarAnim arms a 1.55-second timer, and when it
 * ends Update redraws the trophies without animation from the line lists cached by the last
 * UpdateScore. ShowStarEmpty resets the stars, highlights and timer for a fresh board.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class UI_Bingo_Score : MonoBehaviour
{
    public UILabel lRoundNum;
    public UI_Bingo_LineScore uiLeftScore;
    public UI_Bingo_LineScore uiRightScore;
    public string curRound = string.Empty;
    /// <summary>
    /// This is the delay before the trophies are redrawn without animation. PlayStarAnim arms it,
    /// and it is cleared whenever a redraw happens directly.
    /// </summary>
    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
    /// <summary>
    /// Both lists are kept so Update can redraw the trophies when the timer ends without reading
    /// the match data again.
    /// </summary>
    private List<LineDir> myLineDirs = new List<LineDir>();
    private List<LineDir> oppLineDirs = new List<LineDir>();
    public UI_Bingo_Trophy uiLeftTrophy;
    public UI_Bingo_Trophy uiRightTrophy;

    public void ShowStarEmpty()
    {
        m_tTimeRegulator.DisableRegulator();
        uiLeftTrophy.Show();
        uiRightTrophy.Show();
        uiLeftScore.HideRedBack();
        uiRightScore.HideRedBack();
        // The local player's row gets the blue empty-star sprite and the other row gets the red
        // one. A stand part other than Left or Right leaves both rows unchanged.
        switch (GameCtrlData.playerStandPart)
        {
            case PlayerStandPart.Left:
                uiLeftTrophy.ShowEmptyStar(true);
                uiRightTrophy.ShowEmptyStar(false);
                break;
            case PlayerStandPart.Right:
                uiLeftTrophy.ShowEmptyStar(false);
                uiRightTrophy.ShowEmptyStar(true);
                break;
        }
    }

    public void UpdateScore(bool isNextRound, UpdatePlayerScore scoreType, PlayerStandPart myStandPart, bool isShowStarAnim = false)
    {
        myLineDirs.Clear();
        oppLineDirs.Clear();
        // The string is cleared before GetBingoRound fills it, and the label shows it out of 30,
        // for example "7/30".
        curRound = string.Empty;
        OnlineData.GetBingoRound(ref curRound, isNextRound);
        lRoundNum.text = curRound + "/30";

        List<LineDir> allNum = new List<LineDir>();
        List<LineState> allType = new List<LineState>();
        OnlineData.GetBingoLineNumAndOrder(ref allNum, ref allType);
        myLineDirs = new List<LineDir>();
        oppLineDirs = new List<LineDir>();
        // Lines are sorted by owner, and any state other than MyLine counts as the
        // opponent's. This relies on allNum and allType being parallel lists of equal length.
        for (int i = 0; i < allType.Count; i++)
        {
            if (allType[i] == LineState.MyLine)
            {
                myLineDirs.Add(allNum[i]);
            }
            else
            {
                oppLineDirs.Add(allNum[i]);
            }
        }

        List<bool> myAddLine = new List<bool>();
        List<bool> oppAddLine = new List<bool>();
        // The lists of newly added lines are fetched only for animated updates; otherwise they
        // stay empty.
        if (isShowStarAnim)
        {
            OnlineData.isBingoAddNewLineofLastScore(ref myAddLine, ref oppAddLine);
        }
        bool[] myAllScore;
        bool[] oppAllScore;
        // The score-exist arrays are stored by turn order, so they are swapped into mine and the
        // opponent's according to whether the local player went first.
        if (OnlineData.isMyFirst)
        {
            myAllScore = OnlineData.firstBingoScoreExist;
            oppAllScore = OnlineData.secondBingoScoreExist;
        }
        else
        {
            oppAllScore = OnlineData.firstBingoScoreExist;
            myAllScore = OnlineData.secondBingoScoreExist;
        }
        switch (myStandPart)
        {
            case PlayerStandPart.Left:
                // The local board is drawn with isMy true, so its numbers always show. The
                // opponent's numbers stay hidden because ShowNum defaults to false.
                uiLeftScore.UpdateLineScore(true, myAllScore, OnlineData.bingo_my_5x5, myLineDirs , false);
                uiRightScore.UpdateLineScore(false, oppAllScore, OnlineData.bingo_opp_5x5, oppLineDirs);
                if (isShowStarAnim)
                {
                    // Each loop below overwrites tStarParam, and only its null check is used
                    // afterwards. It is non-null exactly when either player gained a line in this
                    // update.
                    UIStarParam tStarParam = null;
                    if (myAddLine.Count > 0)
                    {
                        for (int i = 0; i < myAddLine.Count; i++)
                        {
                            tStarParam = new UIStarParam(i, ShowStarPosition.Left, uiLeftTrophy.GetIndexTrophyPosition(i), uiRightTrophy.GetIndexTrophyPosition(i));
                        }
                        // UpdateTrophy receives both the total line count and the count of new
                        // lines, so it can tell the new stars from the old ones.
                        uiLeftTrophy.UpdateTrophy(myLineDirs.Count, myAddLine.Count, true);
                    }
                    else
                    {
                        uiLeftTrophy.UpdateTrophy(myLineDirs.Count, 0, false);
                    }

                    if (oppAddLine.Count > 0)
                    {
                        for (int i = 0; i < oppAddLine.Count; i++)
                        {
                            tStarParam = new UIStarParam(i, ShowStarPosition.Right, uiLeftTrophy.GetIndexTrophyPosition(i), uiRightTrophy.GetIndexTrophyPosition(i));
                        }
                        uiRightTrophy.UpdateTrophy(oppLineDirs.Count, oppAddLine.Count, true);
                    }
                    else
                    {
                        uiRightTrophy.UpdateTrophy(oppLineDirs.Count, 0, false);
                    }

                    // With no new line for either player there is nothing to wait for, so the
                    // timer is stopped and the trophies are drawn at once.
                    if (tStarParam == null)
                    {

                        m_tTimeRegulator.DisableRegulator();
                        ShowRealStar(myLineDirs, oppLineDirs);
                    }
                }
                else
                {
                    ShowRealStar(myLineDirs, oppLineDirs);
                }
                break;
            case PlayerStandPart.Right:
                // This mirrors the Left case with the boards and trophy rows swapped.
                uiRightScore.UpdateLineScore(true, myAllScore, OnlineData.bingo_my_5x5, myLineDirs, false);
                uiLeftScore.UpdateLineScore(false, oppAllScore, OnlineData.bingo_opp_5x5, oppLineDirs);
                if (isShowStarAnim)
                {
                    UIStarParam tStarParam = null;
                    if (myAddLine.Count > 0)
                    {
                        for (int i = 0; i < myAddLine.Count; i++)
                        {
                            tStarParam = new UIStarParam(i, ShowStarPosition.Right, uiLeftTrophy.GetIndexTrophyPosition(i), uiRightTrophy.GetIndexTrophyPosition(i));
                        }
                        uiRightTrophy.UpdateTrophy(myLineDirs.Count, myAddLine.Count, true);
                    }
                    else
                    {
                        uiRightTrophy.UpdateTrophy(myLineDirs.Count, 0, false);
                    }

                    if (oppAddLine.Count > 0)
                    {
                        for (int i = 0; i < oppAddLine.Count; i++)
                        {
                            tStarParam = new UIStarParam(i, ShowStarPosition.Left, uiLeftTrophy.GetIndexTrophyPosition(i), uiRightTrophy.GetIndexTrophyPosition(i));
                        }
                        uiLeftTrophy.UpdateTrophy(oppLineDirs.Count, oppAddLine.Count, true);
                    }
                    else
                    {
                        uiLeftTrophy.UpdateTrophy(oppLineDirs.Count, 0, false);
                    }

                    if (tStarParam == null)
                    {
                        m_tTimeRegulator.DisableRegulator();
                        ShowRealStar(myLineDirs, oppLineDirs);
                    }
                }
                else
                {
                    ShowRealStar(myLineDirs, oppLineDirs);
                }
                break;
        }
    }
    void Update()
    {
        // Fires once for each PlayStarAnim, because the regulator is disabled before the redraw
        // and later frames do nothing.
        if (m_tTimeRegulator.IsTimeEnd())
        {
            m_tTimeRegulator.DisableRegulator();
            ShowRealStar(myLineDirs, oppLineDirs);
        }

    }

    public void PlayStarAnim(UIStarParam PandianStar)
    {
        // Arms the redraw delay and then passes the star to the shared fighting-star display. 1.55
        // seconds later, Update replaces the animated trophies with a static redraw.
        m_tTimeRegulator.ResetPeriodTime(1.55f);
        UI_Manage.Instance.uiCommon.uiFightingCommon.uiFightingCommonStar.UpdateStar(PandianStar);
    }

    /// <summary>
    /// Sides come from GameCtrlData.playerStandPart, not from the stand part passed to UpdateScore,
    /// so the two must agree. playAnimCount is 0, which UpdateTrophy never matches inside its loop,
    /// so no star animates even when isShowAnim is true.
    /// </summary>
    public void ShowRealStar(List<LineDir> _myLineDirs, List<LineDir> _oppLineDirs , bool isShowAnim = false)
    {
        switch (GameCtrlData.playerStandPart)
        {
            case PlayerStandPart.Left:
                uiLeftTrophy.UpdateTrophy(_myLineDirs.Count, 0 , isShowAnim);
                uiRightTrophy.UpdateTrophy(_oppLineDirs.Count, 0, isShowAnim);
                break;

            case PlayerStandPart.Right:
                uiLeftTrophy.UpdateTrophy(_oppLineDirs.Count, 0, isShowAnim);
                uiRightTrophy.UpdateTrophy(_myLineDirs.Count, 0 , isShowAnim);
                break;
        }
    }

    /// <summary>
    /// Highlights the target cells only on the local player's board, which is the one chosen by the
    /// stand part.
    /// </summary>
    public void GetBingoShouldShoot(List<int> MyShouldShootPoint)
    {
        switch (GameCtrlData.playerStandPart)
        {
            case PlayerStandPart.Left:
                uiLeftScore.ShowLightScore(true, MyShouldShootPoint, OnlineData.bingo_my_5x5);
                break;
            case PlayerStandPart.Right:
                uiRightScore.ShowLightScore(true, MyShouldShootPoint, OnlineData.bingo_my_5x5);
                break;
        }
    }

    /// <summary>
    /// Clears the highlights on that same local board.
    /// </summary>
    public void GetBingoHideScore()
    {
        switch (GameCtrlData.playerStandPart)
        {
            case PlayerStandPart.Left:
                uiLeftScore.HideRedBack();
                break;
            case PlayerStandPart.Right:
                uiRightScore.HideRedBack();
                break;
        }
    }
}
