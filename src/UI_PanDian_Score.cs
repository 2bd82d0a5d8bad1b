/*
 * Drives the PanDian score strip. Depending on how many scores both players have recorded in
 * OnlineData, it shows either the set-score view, with trophies and a set number, or the distance
 * view in centimetres. UpdateScore picks the view and delegates to UpdateSetScore, which also
 * refreshes UI_PanDian_Trophy, or to UpdateDisScore. Both map my values and the opponent's onto
 * the left and right labels by stand part and play a pulse animation on the scorer's side.
 * GetScorePos uses the same count to return the world position of a player's score label.
 */
using UnityEngine;

public class UI_PanDian_Score : MonoBehaviour 
{
    /// <summary>
    /// Star row that UpdateSetScore refreshes and ShowStarEmpty recolours.
    /// </summary>
    public UI_PanDian_Trophy uiTrophy;

    public GameObject objSetScore;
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
    /// Recolours the empty stars with the local player on the side given by
    /// GameCtrlData.playerStandPart; any other stand part value does nothing.
    /// </summary>
    public void ShowStarEmpty()
    {
        switch (GameCtrlData.playerStandPart)
        {
            case PlayerStandPart.Left: uiTrophy.ShowEmptyStar(true); break;
            case PlayerStandPart.Right: uiTrophy.ShowEmptyStar(false); break;
        }
    }
    public void UpdateScore(bool isNextRound, PlayerStandPart myStandPart,
        UpdatePlayerScore scoreType, bool isShowStarAnim = false)
    {
        // The view switches on the combined score count of both players, not on either player's
        // count alone.
        int myScoreCount = OnlineData.MyScores.Count;
        int oppScoreCount = OnlineData.OppScores.Count;
        if (myScoreCount + oppScoreCount < 12)//如果得分次数小于12次 那么显示盘数
        {
            NGUITools.SetActive(objSetScore, true);
            NGUITools.SetActive(objDisScore, false);
            UpdateSetScore(isNextRound, myStandPart, scoreType, isShowStarAnim);
        }
        else if (myScoreCount + oppScoreCount == 12)
        {//当得分次数等于12次时,根据逻辑进行判断
            if (isNextRound)//如果是下一轮那么显示回合得分
            {
                NGUITools.SetActive(objSetScore, false);
                NGUITools.SetActive(objDisScore, true);
                // Example: six scores each make 12, so a call with isNextRound already switches to
                // the distance view, while a call without it still shows the set view.
                UpdateDisScore(isNextRound, myStandPart, scoreType);
            }
            else//否则,不是下一轮那么显示盘数
            {
                NGUITools.SetActive(objSetScore, true);
                NGUITools.SetActive(objDisScore, false);
                UpdateSetScore(isNextRound, myStandPart, scoreType, isShowStarAnim);
            }
            
        }
        else//如果两个人的得分次数相加大于12次那么就显示回合和得分
        {
            NGUITools.SetActive(objSetScore, false);
            NGUITools.SetActive(objDisScore, true);
            UpdateDisScore(isNextRound, myStandPart, scoreType);
        }
        
    }

    /// <summary>
    /// Refreshes the trophies, then writes both set-score strings from
    /// OnlineData.GetPanDianScoreString. Each string is compared with the label text before the
    /// labels are overwritten, so the pulse plays only when the scorer's displayed value actually
    /// changes.
    /// </summary>
    private void UpdateSetScore(bool isNextRound, PlayerStandPart myStandPart,
        UpdatePlayerScore scoreType, bool isShowStarAnim = false)
    {
        uiTrophy.UpdateTrophy(PvpType.PanDian, myStandPart, isShowStarAnim);
        string myscoreString = string.Empty;
        string oppscoreString = string.Empty;
        OnlineData.GetPanDianScoreString(ref myscoreString, ref oppscoreString, isNextRound);
        switch (myStandPart)
        {
            case PlayerStandPart.Left:
                switch (scoreType)
                {
                    case UpdatePlayerScore.My:if (!myscoreString.Equals(lLeftRoundScore.text)) LeftAnimationCtrl.Show(UIAnimationType.All); break;
                    case UpdatePlayerScore.Opp: if (!oppscoreString.Equals(lRightRoundScore.text)) RightAnimationCtrl.Show(UIAnimationType.All); break;
                }
                lLeftRoundScore.text = myscoreString;
                lRightRoundScore.text = oppscoreString;
                break;
            case PlayerStandPart.Right:
                switch (scoreType)
                {
                    case UpdatePlayerScore.My:if (!myscoreString.Equals(lRightRoundScore.text)) RightAnimationCtrl.Show(UIAnimationType.All); break;
                    case UpdatePlayerScore.Opp: if (!oppscoreString.Equals(lLeftRoundScore.text)) LeftAnimationCtrl.Show(UIAnimationType.All); break;
                }
                lLeftRoundScore.text = oppscoreString;
                lRightRoundScore.text = myscoreString;
                break;
        }
        int curSet = OnlineData.GetPanDianSets(isNextRound);
        // Example: GetPanDianSets returning 3 shows Set 3.
        lRoundNum.text = "Set " + curSet.ToString();
    }

    /// <summary>
    /// Unlike UpdateSetScore, the pulse here plays on the scorer's side on every call, whether or
    /// not the text changed.
    /// </summary>
    private void UpdateDisScore(bool isNextRound, PlayerStandPart myStandPart, UpdatePlayerScore scoreType)
    {
        string myscoreString = string.Empty;
        string oppscoreString = string.Empty;
        OnlineData.GetHuiHeScoreString(ref myscoreString, ref oppscoreString, isNextRound);

        // A miss value in any letter case is shown as returned, an empty value becomes -- cm, and
        // anything else gets a cm suffix, so 42 becomes 42 cm.
        if (myscoreString.ToLower().Equals("miss"))
        {
        }
        else if (myscoreString.ToLower().Equals(string.Empty))
        {
            myscoreString = "-- cm";
        }
        else
        {
            myscoreString += " cm";
        }

        if (oppscoreString.ToLower().Equals("miss"))
        {
        }
        else if (oppscoreString.ToLower().Equals(string.Empty))
        {
            oppscoreString = "-- cm";
        }
        else
        {
            oppscoreString += " cm";
        }
        switch (myStandPart)
        {
            case PlayerStandPart.Left:
                lLeftDisScore.text = myscoreString;
                lRightDisScore.text = oppscoreString;
                switch (scoreType)
                {
                    case UpdatePlayerScore.My: LeftDistAnimationCtrl.Show(UIAnimationType.All); break;
                    case UpdatePlayerScore.Opp: RightDistAnimationCtrl.Show(UIAnimationType.All); break;
                }
                break;
            case PlayerStandPart.Right:
                lLeftDisScore.text = oppscoreString;
                lRightDisScore.text = myscoreString;
                switch (scoreType)
                {
                    case UpdatePlayerScore.My: RightDistAnimationCtrl.Show(UIAnimationType.All); break;
                    case UpdatePlayerScore.Opp: LeftDistAnimationCtrl.Show(UIAnimationType.All); break;
                }
                break;
        }
    }

    /// <summary>
    /// Returns the world position of the label holding one player's score, mapped through the local
    /// stand part.
    /// </summary>
    public Vector3 GetScorePos(bool isMySelf)
    {
        int myScoreCount = OnlineData.MyScores.Count;
        int oppScoreCount = OnlineData.OppScores.Count;
        if (myScoreCount + oppScoreCount <= 12)//如果得分次数不超过12次 那么直接设置返回值
        {
            // At exactly 12 scores the set-score labels are returned, regardless of which view
            // UpdateScore last chose.
            if (isMySelf)
            {
                switch (GameCtrlData.playerStandPart)
                {
                    case PlayerStandPart.Left: return lLeftRoundScore.transform.position;
                    case PlayerStandPart.Right: return lRightRoundScore.transform.position;
                }
            }
            else
            {
                switch (GameCtrlData.playerStandPart)
                {
                    case PlayerStandPart.Left: return lRightRoundScore.transform.position;
                    case PlayerStandPart.Right: return lLeftRoundScore.transform.position;
                }
            }
        }
        else {
            if (isMySelf)
            {
                switch (GameCtrlData.playerStandPart)
                {
                    case PlayerStandPart.Left: return lLeftDisScore.transform.position;
                    case PlayerStandPart.Right: return lRightDisScore.transform.position;
                }
            }
            else
            {
                switch (GameCtrlData.playerStandPart)
                {
                    case PlayerStandPart.Left: return lRightDisScore.transform.position;
                    case PlayerStandPart.Right: return lLeftDisScore.transform.position;
                }
            }
        }
        // Reached only when the stand part is neither Left nor Right.
        return lLeftRoundScore.transform.position;
    }

}
