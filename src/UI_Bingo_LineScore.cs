/*
 * Draws one player's 5x5 bingo board on an NGUI panel: the cell numbers and their backgrounds, the
 * markers for completed lines, and highlights on cells to aim at. UpdateLineScore rebuilds numbers
 * and line markers on each call. ShowLightScore only turns highlights on, and HideRedBack turns
 * all of them off and rewinds their animation, so highlights stay lit until HideRedBack runs.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class UI_Bingo_LineScore : MonoBehaviour
{
    public GameObject oAllNumber;
    public GameObject oAllBack;
    public UILabel[] lScores;

    public UISprite[] sScoreBack;

    public UISprite[] oLines;
    public UISprite[] sSRedcoreBack;
    public UI_AnimationCtrl AnimRedcoreBack;
    
    FlexibleRealTimeRegulator m_tTimeForwait = new FlexibleRealTimeRegulator();


    /// <summary>
    /// Only the first 25 numbers are drawn. isScoreExist, lScores and sScoreBack are indexed by the
    /// same position as bingo5x5, so each must hold at least that many entries. A cell with a score
    /// shows black on white; any other cell shows white on blue for the local player and white on
    /// red for the opponent.
    /// </summary>
    public void UpdateLineScore(bool isMy, bool[] isScoreExist, List<int> bingo5x5, List<LineDir> lineDir ,bool ShowNum = false)
    {
        if (isMy)
        {
            NGUITools.SetActive(oAllNumber, true);
        }
        else
        {
            NGUITools.SetActive(oAllNumber, ShowNum);
        }
        for (int i = 0; i < bingo5x5.Count && i < 25; i++)
        {
            lScores[i].text = bingo5x5[i].ToString();
            if (isScoreExist[i] == true)
            {//白色背景，背黑字
                sScoreBack[i].spriteName = UISpriteName.bingoScoreWhiteBack;
                lScores[i].color = Color.black;

            }
            else
            {
                if (isMy)
                {
                    sScoreBack[i].spriteName = UISpriteName.bingoScoreBlueBack;
                    lScores[i].color = Color.white;
                }
                else
                {
                    sScoreBack[i].spriteName = UISpriteName.bingoScoreRedBack;
                    lScores[i].color = Color.white;
                }
            }
        }
        // Every line marker is given this side's sprite and hidden, so only the lines listed in
        // lineDir are visible after the next loop.
        for (int i = 0; i < oLines.Length; i++)
        {
            if (isMy)
            {
                oLines[i].spriteName = UISpriteName.bingoLineRed;
            }
            else 
            {
                oLines[i].spriteName = UISpriteName.bingoLineBlue;
            }
            NGUITools.SetActive(oLines[i].gameObject, false);
        }
        for (int i = 0; i < lineDir.Count; i++)
        {
            // Each LineDir value is cast straight to an index into oLines, so a value at or past
            // oLines.Length throws.
            NGUITools.SetActive(oLines[(int)lineDir[i]].gameObject, true);
        }
    }

    /// <summary>
    /// Only switches highlights on: a cell lights up when its number is in ShouldShoot, and other
    /// cells keep whatever state they had. Nothing happens when ShouldShoot is empty or
    /// sSRedcoreBack is null.
    /// </summary>
    public void ShowLightScore(bool isMy, List<int> ShouldShoot , List<int> bingo5x5)
    {
        if (sSRedcoreBack != null && ShouldShoot.Count > 0)
        {
            for (int i = 0; i < bingo5x5.Count && i < 25; i++)
            {
                if (ShouldShoot.Contains(bingo5x5[i]))
                {
                    NGUITools.SetActive(sSRedcoreBack[i].gameObject, true);
                }
            }
            AnimRedcoreBack.Show(UIAnimationType.All, null);
            m_tTimeForwait.ResetPeriodTime(4);
        }
    }

    void Update()
    {
    }

    public void HideRedBack()
    {
        if(sSRedcoreBack != null)
        {
            for (int i = 0; i < sSRedcoreBack.Length; i++)
            {
                NGUITools.SetActive(sSRedcoreBack[i].gameObject, false);
            }
            AnimRedcoreBack.setAniSample(0f, true);
        }
    }
}
