/*
 * Shows each player's row of trophy sprites for PanDian sets. When a set has just finished for
 * both players, it delays the row update until a star animation has played. UpdateTrophy fetches
 * the trophy states from OnlineData, maps them to left and right by stand part, and then either
 * draws them at once with ShowRealStar or starts the timer in PlayStarAnim. Update polls that
 * timer and draws the stored lists when it expires. ShowEmptyStar cancels any pending delayed
 * draw.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class UI_PanDian_Trophy : MonoBehaviour
{
    public UISprite[] player1Trophys;
    public UISprite[] player2Trophys;
    public UISprite[] player1EmptyTrophys;
    public UISprite[] player2EmptyTrophys;
    /// <summary>
    /// Countdown for the star animation; PlayStarAnim starts it, and Update and ShowEmptyStar
    /// disable it.
    /// </summary>
    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
    /// <summary>
    /// States kept for the delayed draw in Update; they are cleared once drawn or cancelled.
    /// </summary>
    private List<TrophyState> leftTrophy = new List<TrophyState>();
    private List<TrophyState> rightTrophy = new List<TrophyState>();
    
    
    /// <summary>
    /// Only recolours the empty-star sprites for each side. It indexes both empty arrays by the
    /// first array's length, so the two arrays must be equally long.
    /// </summary>
    public void ShowEmptyStar(bool isMyLeft)
    {
        m_tTimeRegulator.DisableRegulator();
        leftTrophy.Clear();
        rightTrophy.Clear();
        for (int i = 0; i < player1EmptyTrophys.Length; i++)
        {
            if (isMyLeft)
            {
                player1EmptyTrophys[i].spriteName = UISpriteName.PlayerStarMyBlue;
                player2EmptyTrophys[i].spriteName = UISpriteName.PlayerStarOtherRed;
            }
            else
            {
                player1EmptyTrophys[i].spriteName = UISpriteName.PlayerStarOtherRed;
                player2EmptyTrophys[i].spriteName = UISpriteName.PlayerStarMyBlue;
            }
        }
    }


    void Update()
    {
        // Polled every frame. After the 1.55 second period set by PlayStarAnim, it draws the
        // stored states once and disables the timer so the draw is not repeated.
        if (m_tTimeRegulator.IsTimeEnd())
        {
            m_tTimeRegulator.DisableRegulator();
            ShowRealStar(leftTrophy, rightTrophy);
            leftTrophy.Clear();
            rightTrophy.Clear();
        }
    }
    public void PlayStarAnim(UIStarParam PandianStar)
    {
        // Length of the delay before the real trophies are drawn, in the regulator's time units.
        float timeAnimEnd = 1.55f;
        m_tTimeRegulator.ResetPeriodTime(timeAnimEnd);
        UI_Manage.Instance.uiCommon.uiFightingCommon.uiFightingCommonStar.UpdateStar(
            PandianStar);
    }
    /// <summary>
    /// Draws nothing, and keeps any pending lists, when either side has fewer states than there are
    /// trophy slots.
    /// </summary>
    public void UpdateTrophy(PvpType gameType, PlayerStandPart myStandPart, bool isShowStartAnim = false)
    {
        List<TrophyState> myTrophy = new List<TrophyState>();
        List<TrophyState> oppTrophy = new List<TrophyState>();
        switch (gameType)
        {
            case PvpType.PanDian: OnlineData.GetPanDianTrophy(ref myTrophy, ref oppTrophy); break;
        }
        if (myTrophy.Count < player1Trophys.Length || oppTrophy.Count < player1Trophys.Length)
        {
            return ;
        }
        leftTrophy.Clear();
        rightTrophy.Clear();
        leftTrophy = myTrophy;
        rightTrophy = oppTrophy;
        switch (myStandPart)
        {
            case PlayerStandPart.Left:
                leftTrophy = myTrophy;
                rightTrophy = oppTrophy;
                break;
            case PlayerStandPart.Right:
                leftTrophy = oppTrophy;
                rightTrophy = myTrophy;
                break;
        }
        // Counts each side's played sets: the index of the first NotStart state, or the slot count
        // when all sets are played. Example: left states Success, Failed, NotStart give 2.
        int leftNoPlay = 0;
        int rightNoPlay = 0;
        for (int i = 0; i < player1Trophys.Length; i++)
        {
            if (leftTrophy[i] == TrophyState.NotStart)
            {
                leftNoPlay = i; break;
            }
            leftNoPlay = player1Trophys.Length;
        }
        for (int i = 0; i < player2Trophys.Length; i++)
        {
            if (rightTrophy[i] == TrophyState.NotStart)
            {
                rightNoPlay = i; break;
            }
            rightNoPlay = player1Trophys.Length;
        }
        // Animates only on request, when both sides have played the same non-zero number of sets
        // and OnlineData reports the score counts as equal. The star for the latest set is at
        // index count minus 1, for example 1 when two sets are played.
        if (isShowStartAnim &&
            OnlineData.isPanDianScoreCountEquip() &&
            leftNoPlay > 0 &&
            rightNoPlay > 0 &&
            leftNoPlay == rightNoPlay &&
            leftNoPlay <= leftTrophy.Count &&
            rightNoPlay <= rightTrophy.Count)
        {
            int starNoPlay = leftNoPlay - 1;
            bool isLeft = leftTrophy[starNoPlay] == TrophyState.Success;
            bool isRight = rightTrophy[starNoPlay] == TrophyState.Success;
            UIStarParam curParam = null;
            Vector3 starPos1 = player1Trophys[starNoPlay].transform.position;
            Vector3 starPos2 = player2Trophys[starNoPlay].transform.position;
            if (isLeft && isRight)
            {
                curParam = new UIStarParam(starNoPlay, ShowStarPosition.All
                    , starPos1, starPos2);
            }
            else if (isLeft && !isRight)
            {
                curParam = new UIStarParam(starNoPlay, ShowStarPosition.Left
                    , starPos1, starPos2);
            }
            else if (!isLeft && isRight)
            {
                curParam = new UIStarParam(starNoPlay, ShowStarPosition.Right
                    , starPos1, starPos2);
            }
            // Nobody won the latest set, so there is no star to animate and the row is drawn at
            // once.
            if (curParam == null)
            {
                m_tTimeRegulator.DisableRegulator();
                ShowRealStar(leftTrophy, rightTrophy);
                return;
            }
            // Update redraws the row itself when the timer ends, and leftTrophy and rightTrophy
            // hold the states until then.
            PlayStarAnim(curParam);
        }
        else
        {
            ShowRealStar(leftTrophy, rightTrophy);
        }
    }
    /// <summary>
    /// Converts a world position to screen coordinates with the current NGUI camera.
    /// </summary>
    public Vector3 MoveAnimPosition(Vector3 position)
    {
        Vector3 result = UICamera.currentCamera.WorldToScreenPoint(position);
        return result;
    }
    /// <summary>
    /// Hides each slot whose state is NotStart and shows the others with the success or failure
    /// sprite. Both lists must be at least as long as the matching sprite arrays.
    /// </summary>
    public void ShowRealStar(List<TrophyState> _leftTrophy, List<TrophyState> _rightTrophy)
    {
        for (int i = 0; i < player1Trophys.Length; i++)
        {
            switch (_leftTrophy[i])
            {
                case TrophyState.Success:
                    NGUITools.SetActive(player1Trophys[i].gameObject, true);
                    player1Trophys[i].spriteName = UISpriteName.trophySucces;
                    break;
                case TrophyState.Failed:
                    NGUITools.SetActive(player1Trophys[i].gameObject, true);
                    player1Trophys[i].spriteName = UISpriteName.trophyFailed;
                    break;
                case TrophyState.NotStart: NGUITools.SetActive(player1Trophys[i].gameObject, false); break;
            }
        }
        for (int i = 0; i < player2Trophys.Length; i++)
        {
            switch (_rightTrophy[i])
            {
                case TrophyState.Success:
                    NGUITools.SetActive(player2Trophys[i].gameObject, true);
                    player2Trophys[i].spriteName = UISpriteName.trophySucces;
                    break;
                case TrophyState.Failed:
                    NGUITools.SetActive(player2Trophys[i].gameObject, true);
                    player2Trophys[i].spriteName = UISpriteName.trophyFailed;
                    break;
                case TrophyState.NotStart: NGUITools.SetActive(player2Trophys[i].gameObject, false); break;
            }
        }
    }
}
