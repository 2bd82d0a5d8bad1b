/*
 * Shows the two players' scores in one of two panels. A per-round panel is used while fewer than
 * ten arrows in total exist, and a distance panel after that; at exactly ten, isNextRound chooses.
 * Both panels read their strings from OnlineData.GetHuiHeScoreString. myStandPart decides which
 * side's label holds "my" score, and scoreType decides which side animates. GetScorePos returns a
 * label's world position for flying score hints, using a threshold of ten or fewer arrows.
 */
using UnityEngine;
using System;

public class UI_HuiHe_Score : MonoBehaviour
{
    public GameObject objRoundScore;
    public GameObject objDisScore;
    public UILabel lRoundNum;
    public UILabel lLeftRoundScore;
    public UILabel lRightRoundScore;
    public UILabel lLeftDisScore;
    public UILabel lRightDisScore;

    public UI_AnimationCtrl LeftAnimationCtrl;
    public UI_AnimationCtrl RightAnimationCtrl;
    public UI_AnimationCtrl LeftDistAnimationCtrl;
    public UI_AnimationCtrl RightDistAnimationCtrl;

    /// <summary>
    /// Holds the last round label read from OnlineData, and is refreshed on every round-panel
    /// update.
    /// </summary>
    public string curRound = string.Empty;

    public void UpdateScore(bool isNextRound, UpdatePlayerScore scoreType, PlayerStandPart myStandPart)
    {
        int myCount = OnlineData.MyScores.Count;
        int oppCount = OnlineData.OppScores.Count;
        // For example, 5+4=9 shows the round panel. 5+5 shows the distance panel when isNextRound
        // is true and the round panel when it is false. 6+5=11 shows the distance panel.
        if (myCount + oppCount < 10)
        {
            NGUITools.SetActive(objRoundScore, true);
            NGUITools.SetActive(objDisScore, false);
            // refresh round score
            UpdateRoundScore(isNextRound, scoreType, myStandPart);
        }
        else if (myCount + oppCount == 10)
        {
            if (isNextRound)
            { // shoot dis
                NGUITools.SetActive(objDisScore, true);
                NGUITools.SetActive(objRoundScore, false);
                // refresh dis score
                UpdateDisScore(isNextRound, scoreType, myStandPart);
            }
            else
            {
                NGUITools.SetActive(objRoundScore, true);
                NGUITools.SetActive(objDisScore, false);
                // refresh round score
                UpdateRoundScore(isNextRound, scoreType, myStandPart);
            }
        }
        else
        {
            NGUITools.SetActive(objDisScore, true);
            NGUITools.SetActive(objRoundScore, false);
            // refresh dis score
            UpdateDisScore(isNextRound, scoreType, myStandPart);
        }
    }

    void UpdateRoundScore(bool isNextRound, UpdatePlayerScore scoreType, PlayerStandPart myStandPart)
    {
        string myScore = string.Empty;
        string oppScore = string.Empty;
        OnlineData.GetHuiHeScoreString(ref myScore, ref oppScore, isNextRound);
        switch (myStandPart)
        {
            case PlayerStandPart.Left:
                switch (scoreType)
                {
                    case UpdatePlayerScore.My:
                        // A side animates only if its new text differs from what the label shows.
                        // The comparison must run before the labels are overwritten below.
                        if (!myScore.Equals(lLeftRoundScore.text))
                        {
                            LeftAnimationCtrl.Show(UIAnimationType.All);
                        }
                        break;
                    case UpdatePlayerScore.Opp:
                        if (!oppScore.Equals(lRightRoundScore.text))
                        {
                            RightAnimationCtrl.Show(UIAnimationType.All);
                        }
                        break;
                    case UpdatePlayerScore.All:
                        break;
                    default:
                        break;
                }
                // Standing on the left puts my score on the left label; the Right case mirrors
                // this.
                lLeftRoundScore.text = myScore;
                lRightRoundScore.text = oppScore;
                break;
            case PlayerStandPart.Right:
                switch (scoreType)
                {
                    case UpdatePlayerScore.My:
                        if (!myScore.Equals(lRightRoundScore.text))
                        {
                            RightAnimationCtrl.Show(UIAnimationType.All);
                        }
                        break;
                    case UpdatePlayerScore.Opp:
                        if (!oppScore.Equals(lLeftRoundScore.text))
                        {
                            LeftAnimationCtrl.Show(UIAnimationType.All);
                        }
                        break;
                    case UpdatePlayerScore.All:
                        break;
                    default:
                        break;
                }
                lLeftRoundScore.text = oppScore;
                lRightRoundScore.text = myScore;
                break;
            default:
                break;
        }


        // lRoundNum
        curRound = string.Empty;
        // curRound is reset to empty just before OnlineData fills it by reference.
        OnlineData.GetHuiHeRound(ref curRound, isNextRound);
        lRoundNum.text = curRound;

    }

    void UpdateDisScore(bool isNextRound, UpdatePlayerScore scoreType, PlayerStandPart myStandPart)
    {
        string myScore = string.Empty;
        string oppScore = string.Empty;
        OnlineData.GetHuiHeScoreString(ref myScore, ref oppScore, isNextRound);
        // "miss", in any letter case, is kept as it is. An empty string becomes "-- cm". Anything
        // else gets " cm" appended, so "12" becomes "12 cm". The opponent's string follows the
        // same rules.
        if (myScore.ToLower().Equals("miss"))
        {

        }
        else if (myScore.ToLower().Equals(string.Empty))
        {
            myScore = "-- cm";
        }
        else
        {
            myScore = myScore += " cm";
        }
        if (oppScore.ToLower().Equals("miss"))
        {

        }
        else if (oppScore.ToLower().Equals(string.Empty))
        {
            oppScore = "-- cm";
        }
        else
        {
            oppScore = oppScore += " cm";
        }

        // Unlike the round panel, the distance animations play on every My or Opp update, even
        // when the value has not changed.
        switch (myStandPart)
        {
            case PlayerStandPart.Left:
                lLeftDisScore.text = myScore;
                lRightDisScore.text = oppScore;
                switch (scoreType)
                {
                    case UpdatePlayerScore.My:
                        LeftDistAnimationCtrl.Show(UIAnimationType.All);
                        break;
                    case UpdatePlayerScore.Opp:
                        RightDistAnimationCtrl.Show(UIAnimationType.All);
                        break;
                    case UpdatePlayerScore.All:
                        break;
                    default:
                        break;
                }
                break;
            case PlayerStandPart.Right:
                lLeftDisScore.text = oppScore;
                lRightDisScore.text = myScore;
                switch (scoreType)
                {
                    case UpdatePlayerScore.My:
                        RightDistAnimationCtrl.Show(UIAnimationType.All);
                        break;
                    case UpdatePlayerScore.Opp:
                        LeftDistAnimationCtrl.Show(UIAnimationType.All);
                        break;
                    case UpdatePlayerScore.All:
                        break;
                    default:
                        break;
                }
                break;
            default:
                break;
        }
    }

    public Vector3 GetScorePos(bool isMySelf)
    {
        int myCount = OnlineData.MyScores.Count;
        int oppCount = OnlineData.OppScores.Count;
        // At exactly ten arrows this returns a round-label position whatever isNextRound was,
        // while UpdateScore may be showing the distance panel.
        if (myCount + oppCount <= 10)
        {
            if (isMySelf)
            {
                switch (GameCtrlData.playerStandPart)
                {
                    case PlayerStandPart.Left:
                        return lLeftRoundScore.transform.position;
                    case PlayerStandPart.Right:
                        return lRightRoundScore.transform.position;
                    default:
                        break;
                }
            }
            else
            {
                switch (GameCtrlData.playerStandPart)
                {
                    case PlayerStandPart.Left:
                        return lRightRoundScore.transform.position;
                    case PlayerStandPart.Right:
                        return lLeftRoundScore.transform.position;
                    default:
                        break;
                }
            }
        }
        else
        {
            if (isMySelf)
            {
                switch (GameCtrlData.playerStandPart)
                {
                    case PlayerStandPart.Left:
                        return lLeftDisScore.transform.position;
                    case PlayerStandPart.Right:
                        return lRightDisScore.transform.position;
                    default:
                        break;
                }
            }
            else
            {
                switch (GameCtrlData.playerStandPart)
                {
                    case PlayerStandPart.Left:
                        return lRightDisScore.transform.position;
                    case PlayerStandPart.Right:
                        return lLeftDisScore.transform.position;
                    default:
                        break;
                }
            }
        }

        // Fallback used when the stand part is neither Left nor Right.
        return lLeftRoundScore.transform.position;
    }
}
