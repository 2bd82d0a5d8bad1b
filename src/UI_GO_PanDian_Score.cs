/*
 * Shows a set-by-set result for up to three sets plus a running count of sets won, then either the
 * win animation or a shoot-off row. Show resets the counters and hides every line. SetSetsScore
 * fills all three set rows and then calls bigScoreAnimfinish directly. bigScoreAnimfinish
 * re-enters as the finish callback of the winner animation it plays, handling one set per call
 * through the shared index, MyWinNum and OppWinNum until SetNum sets are done. ScoreAnimfinish
 * reveals the matching line and advances index.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class UI_GO_PanDian_Score : MonoBehaviour
{
    private UI_GO_PanDian uiPanDian;
    private UIGameOverParam uiParam;

    public GameObject objShootOff;
    public UILabel lLeftDisScore;
    public UILabel lRightDisScore;

    public UISprite lLeftWinSets;
	public UILabel  lLeftSet1Score;
	public UILabel  lLeftSet2Score;
	public UILabel  lLeftSet3Score;
    public UISprite lRightWinSets;
	public UILabel  lRightSet1Score;
	public UILabel  lRightSet2Score;
	public UILabel  lRightSet3Score;

    public UI_AnimationCtrl MyScoreAnimationCtrl;
    public UI_AnimationCtrl OppScoreffAnimationCtrl;
    public UI_AnimationCtrl[] LineAnims;
	public UI_AnimationCtrl shootoffAnimationCtrl;
	/// <summary>
	/// Sets won so far. bigScoreAnimfinish displays these before it counts the current set, so each
	/// increment appears one callback later.
	/// </summary>
	private int MyWinNum;
	private int OppWinNum;
	/// <summary>
	/// index is the next set to reveal and is advanced only by ScoreAnimfinish; SetNum is how many
	/// of the three sets get revealed.
	/// </summary>
	int index;
	int SetNum;
	/// <summary>
	/// Per-set sums, where each set is two consecutive score entries.
	/// </summary>
	int[] MySetScore = new int[3];
	int[] OppSetScore = new int[3];
	

    public void Show(UI_GO_PanDian _uiPanDian, UIGameOverParam _uiParam)
    {
        uiPanDian = _uiPanDian;
        uiParam = _uiParam;

		MyWinNum = 0;
		OppWinNum = 0;
		index = 0;

		lLeftWinSets.spriteName = UISpriteName.ScoreNumber[MyWinNum];
	    lLeftWinSets.MakePixelPerfect();
	    lRightWinSets.spriteName = UISpriteName.ScoreNumber[OppWinNum];
	    lRightWinSets.MakePixelPerfect();

        NGUITools.SetActive(gameObject, true);

        // Every line starts hidden; ScoreAnimfinish turns them on one at a time.
        for(int i = 0; i < LineAnims.Length; i++)
        {
           NGUITools.SetActive(LineAnims[i].gameObject, false); 
        }

		NGUITools.SetActive(objShootOff, false);

        SetSetsScore(uiParam);
    }


    public void bigScoreAnimfinish()
    {
        // Shows the counts from before this call's increment; on the call after the last set,
        // these are the final totals.
        lLeftWinSets.spriteName = UISpriteName.ScoreNumber[MyWinNum];
        lLeftWinSets.MakePixelPerfect();
        lRightWinSets.spriteName = UISpriteName.ScoreNumber[OppWinNum];
        lRightWinSets.MakePixelPerfect();

        if (MySetScore.Length > index && index < SetNum)
        {
            if (MySetScore[index] > OppSetScore[index])
            {
                MyWinNum++;

                MyScoreAnimationCtrl.Show(UIAnimationType.All, new UI_AnimationCtrl.AnimationInFinishListener(bigScoreAnimfinish), null);
                ScoreAnimfinish();
            }
            else if (MySetScore[index] == OppSetScore[index])
            {
                // A drawn set counts as won by both sides. Only the left animation carries the
                // callback, so the chain continues once.
                MyWinNum++;
                OppWinNum++;

                MyScoreAnimationCtrl.Show(UIAnimationType.All, new UI_AnimationCtrl.AnimationInFinishListener(bigScoreAnimfinish), null);
                OppScoreffAnimationCtrl.Show(UIAnimationType.All, null, null);
                ScoreAnimfinish();
            }
            else
            {
                OppWinNum++;
                OppScoreffAnimationCtrl.Show(UIAnimationType.All, new UI_AnimationCtrl.AnimationInFinishListener(bigScoreAnimfinish), null);
                ScoreAnimfinish();
            }
        }
        else
        {
            int ScoreNum = uiParam.MyScores.Count + uiParam.OppScores.Count;
            // A combined count above 12 shows the last entry of each list as a shoot-off before
            // the win animation.
            if (ScoreNum <= 12)
            {
                NGUITools.SetActive(objShootOff, false);
                PlayWinAnim();
            }
            else
            {
                SetShootOffScore(uiParam);
                // PlayWinAnim is reached only through this animation's callback, so it needs the
                // shoot-off object active in the hierarchy.
                if (shootoffAnimationCtrl.gameObject.activeInHierarchy)
                {
                    shootoffAnimationCtrl.Show(UIAnimationType.All, new UI_AnimationCtrl.AnimationInFinishListener(PlayWinAnim), null);
                }
            }
        }
    }

    public void PlayWinAnim()
    {
        MonoInstance<UI_GameOver>.instance.PlayerWinAnim();
    }

    /// <summary>
    /// Reveals line index and plays a sound for sets 0, 1 and 2; LineAnims must hold at least
    /// SetNum entries. Once index reaches SetNum, calls do nothing.
    /// </summary>
    public void ScoreAnimfinish()
    {
        if (index < SetNum)
        {
            NGUITools.SetActive(LineAnims[index].gameObject, true);
            LineAnims[index].Show(UIAnimationType.All, null, null);

            if (index == 0)
            {
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_part1, 1f, 1f, false);
            }
            else if (index == 1)
            {
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_part2, 1f, 1f, false);
            }
            else if (index == 2)
            {
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_part3, 1f, 1f, false);
            }
            

            index++;
        }
    }

    /// <summary>
    /// Returns 0 for any index at or past the end of the list, so missing entries add nothing to a
    /// set.
    /// </summary>
    private int GetSetScore(int index, List<int> Scores)
	{
		if(index >= Scores.Count)
			return 0;

		return Scores[index];
	}

    private void SetSetsScore(UIGameOverParam uiParam)
    {
        int ScoreNum = uiParam.MyScores.Count + uiParam.OppScores.Count;

        SetNum = 0;

        // The combined entry count picks how many sets are revealed: 4 or fewer gives 1 set, 5 to
        // 8 gives 2, and anything above gives 3. For example, 3 entries per side (6) gives 2.
        if (ScoreNum <= 4)
        {
            SetNum = 1;
        }
        else if (ScoreNum <= 8)
        {
            SetNum = 2;
        }
        else
        {
            SetNum = 3;
        }

        // Set n sums entries 2n and 2n+1, so a side with 3 entries has set 1 made from entry 2
        // alone and set 2 equal to 0.
        MySetScore[0] = GetSetScore(0, uiParam.MyScores) + GetSetScore(1, uiParam.MyScores);
        MySetScore[1] = GetSetScore(2, uiParam.MyScores) + GetSetScore(3, uiParam.MyScores);
        MySetScore[2] = GetSetScore(4, uiParam.MyScores) + GetSetScore(5, uiParam.MyScores);

        OppSetScore[0] = GetSetScore(0, uiParam.OppScores) + GetSetScore(1, uiParam.OppScores);
        OppSetScore[1] = GetSetScore(2, uiParam.OppScores) + GetSetScore(3, uiParam.OppScores);
        OppSetScore[2] = GetSetScore(4, uiParam.OppScores) + GetSetScore(5, uiParam.OppScores);

        // All three rows are coloured and filled even when SetNum is smaller. Here the higher sum
        // gets winColor, unlike the shoot-off row, where the smaller value does.
        for(int i = 0; i < MySetScore.Length; i++)
        {
            if(MySetScore[i] > OppSetScore[i])
            {
                SetLineColor(i, 0);
            }
            else if(MySetScore[i] == OppSetScore[i])
            {
                SetLineColor(i, -1);
            }
            else
            {
                SetLineColor(i, 1);
            }
        }


        lLeftSet1Score.text = MySetScore[0].ToString();
        lLeftSet2Score.text = MySetScore[1].ToString();
        lLeftSet3Score.text = MySetScore[2].ToString();
        lRightSet1Score.text = OppSetScore[0].ToString();
        lRightSet2Score.text = OppSetScore[1].ToString();
        lRightSet3Score.text = OppSetScore[2].ToString();

		// Starts the reveal chain at once; every later step runs from an animation callback.
		bigScoreAnimfinish();
    }

    /// <summary>
    /// Maps rows 0-2 to their label pairs; any other row number changes nothing.
    /// </summary>
    public void SetLineColor(int lineNum, int Winplayer)
    {
		Color unWinColor = Color.white;
        if (lineNum == 0)
        {
            SetColor(lLeftSet1Score, lRightSet1Score, UISpriteName.winColor, unWinColor, Winplayer);
        }
        else if (lineNum == 1)
        {
			SetColor(lLeftSet2Score, lRightSet2Score, UISpriteName.winColor, unWinColor, Winplayer);
        }
        else if (lineNum == 2)
        {
			SetColor(lLeftSet3Score, lRightSet3Score, UISpriteName.winColor, unWinColor, Winplayer);
        }
    }

    /// <summary>
    /// -1 colours both labels winColor. 0 colours the left label winColor and 1 the right one, and
    /// the other label gets loseColor. Any other value changes nothing.
    /// </summary>
    public void SetColor(UILabel playerLabel, UILabel OppPlayerLabel, Color winColor, Color loseColor, int WinPlayer)
    {
        if (WinPlayer == -1)
        {
            playerLabel.color = winColor;
            OppPlayerLabel.color = winColor;
        }
        else if (WinPlayer == 0)
        {
            playerLabel.color = winColor;
            OppPlayerLabel.color = loseColor;
        }
        else if (WinPlayer == 1)
        {
            OppPlayerLabel.color = winColor;
            playerLabel.color = loseColor;
        }
    }

	/// <summary>
	/// Same 12-entry threshold as bigScoreAnimfinish; reads the last entry of each list, so both
	/// lists must be non-empty here.
	/// </summary>
	private void SetShootOffScore(UIGameOverParam uiParam)
	{
        int ScoreNum = uiParam.MyScores.Count + uiParam.OppScores.Count;
        if (ScoreNum <= 12)
		{
			NGUITools.SetActive(objShootOff, false);
            
            return;
		}


		NGUITools.SetActive(objShootOff, true);

		int MyScore = 0;
		int OpponentScore = 0;

		MyScore = uiParam.MyScores[uiParam.MyScores.Count - 1];
		OpponentScore = uiParam.OppScores[uiParam.OppScores.Count - 1];
		// The smaller last value gets winColor, since 0 colours the left label; equal values
		// colour both.
		if(MyScore < OpponentScore)
		{
			SetColor(lLeftDisScore, lRightDisScore, UISpriteName.winColor, Color.white, 0);
		}
		else if(MyScore == OpponentScore)
		{
			SetColor(lLeftDisScore, lRightDisScore, UISpriteName.winColor, Color.white, -1);
		}
		else if(MyScore > OpponentScore)
		{
			SetColor(lLeftDisScore, lRightDisScore, UISpriteName.winColor, Color.white, 1);
		}

		string MyStr = OnlineData.DisScoreToString(MyScore);
		string OppStr = OnlineData.DisScoreToString(OpponentScore);

		if(!MyStr.ToLower().Equals("miss"))
			MyStr += " cm";

		if(!OppStr.ToLower().Equals("miss"))
			OppStr += " cm";

		lLeftDisScore.text = MyStr;
		lRightDisScore.text = OppStr;
	}
}
