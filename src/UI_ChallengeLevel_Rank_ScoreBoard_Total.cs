/*
 * Draws the header of the comparison board: both players' names, their avatars and their total
 * packed values decoded into score and time. A side counts as having a result only when its value
 * is above zero. The colours follow the per-level rows: green for present, gray for missing, and
 * red for the lower side when both exist. SetPlayerNewName changes only the local player's name,
 * which is shown on the left.
 */
using UnityEngine;

public class UI_ChallengeLevel_Rank_ScoreBoard_Total : MonoBehaviour
{
    public PlayerHeadShow sLeftPhoto;
    public PlayerHeadShow sRightPhoto;
    public UILabel lLeftName;
    public UILabel lRightName;
    public UILabel lLeftScore;
    public UILabel lRightScore;
    public UILabel lLeftTime;
    public UILabel lRightTime;
    UIChallengeBoardParam uiParam;
    

    public void Show(UIChallengeBoardParam _uiParam)
    {

        uiParam = _uiParam;

        long leftScore = uiParam.myValue;
        long rightScore = uiParam.oppValue;

        // Zero or negative totals mean no result, so that side shows "- -" in gray.
        bool isLeftExist = uiParam.myValue > 0;
        bool isRightExist = rightScore > 0;

        lLeftName.text = uiParam.MyName;
        lRightName.text = uiParam.OppName;

        // The left side always shows the local player's own avatar. The right side uses the head
        // data passed in the parameters.
        sLeftPhoto.UpdateSelfAvatar();
        sRightPhoto.UpdateOtherAvatar(uiParam.userHeadData);

        lLeftScore.text = UI_ChallengeLevel_Rank_Ranking_Item.ValueToScore(isLeftExist, leftScore);
        lLeftTime.text = UI_ChallengeLevel_Rank_Ranking_Item.ValueToTime(isLeftExist, leftScore);
        lRightScore.text = UI_ChallengeLevel_Rank_Ranking_Item.ValueToScore(isRightExist, rightScore);
        lRightTime.text = UI_ChallengeLevel_Rank_Ranking_Item.ValueToTime(isRightExist, rightScore);

        lLeftScore.color = Color.green;
        lLeftTime.color = Color.green;
        lRightScore.color = Color.green;
        lRightTime.color = Color.green;

        if (!isLeftExist)
        {
            lLeftScore.color = Color.gray;
            lLeftTime.color = Color.gray;
        }

        if (!isRightExist)
        {
            lRightScore.color = Color.gray;
            lRightTime.color = Color.gray;
        }
        if (isLeftExist && isRightExist)
        {
            if (leftScore > rightScore)
            {
                lRightScore.color = Color.red;
                lRightTime.color = Color.red;
            }
            else if (leftScore < rightScore)
            {
                lLeftScore.color = Color.red;
                lLeftTime.color = Color.red;
            }

        }
    }

    /// <summary>
    /// Called by the score board when a rename succeeds. It updates the label only and does not
    /// change the stored parameters.
    /// </summary>
    public void SetPlayerNewName(string MyName)
    {
        lLeftName.text = MyName;
    }

}
