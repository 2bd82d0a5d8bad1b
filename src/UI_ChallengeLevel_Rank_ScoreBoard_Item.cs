/*
 * Draws one level row of the comparison board. It decodes each side's packed value into score and
 * time text through the ranking row's static helpers. Green means a result exists and gray means
 * it is missing. When both sides exist, the lower packed value turns red; because of the packing,
 * a higher score or, at equal score, a shorter time is the larger value. Equal values leave both
 * sides green.
 */
using UnityEngine;

public class UI_ChallengeLevel_Rank_ScoreBoard_Item : MonoBehaviour {

	public UILabel lLevelIndex;
    public UILabel lLeftScore;
    public UILabel lLeftTime;
    public UILabel lRightScore;
    public UILabel lRightTime;
    public void Show(int levelIndex, bool isLeftExist, long leftScore, bool isRightExist, long rightScore)
    {
        NGUITools.SetActive(gameObject, true);
        // levelIndex is zero-based, so the first row reads "1".
        lLevelIndex.text = (levelIndex + 1).ToString(); 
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
            // For example, 59998766 on the left against 59990000 on the right, with the same score
            // but a slower time on the right, turns the right side red.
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
}
