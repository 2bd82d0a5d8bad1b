/*
 * Shows an end-of-match total for each side as digit sprites, then either hands over to the
 * game-over win animation or first reveals a shoot-off row. Show resets every digit sprite and
 * hides both digit layouts. SetSetsScore then sums each side's score list, picks the two- or
 * three-digit layout and plays the leading side's animation. That animation's finish callback,
 * bigScoreAnimfinish, uses the combined number of score entries to decide whether SetShootOffScore
 * runs before PlayWinAnim. Show must set uiParam before that callback fires, because
 * bigScoreAnimfinish reads it.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class UI_GO_HuiHe_Score : MonoBehaviour
{
	/// <summary>
	/// Both are set by Show; uiParam is read again later from the animation finish callback.
	/// </summary>
	private UI_GO_HuiHe uiHuiHe;
	private UIGameOverParam uiParam;

	public GameObject objShootOff;
	public UILabel lLeftDisScore;
	public UILabel lRightDisScore;

	// 双位数分值显示对象
	public GameObject oTwoDigits;
	public UISprite sLTwo10;
	public UISprite sLTwo1;
	public UISprite sRTwo10;
	public UISprite sRTwo1;
    public GameObject oTwoDigitsMy;
    public GameObject oTwoDigitsOpp;
	// 三位数分值显示对象
	public GameObject oThreeDigits;
	public UISprite sLThree100;
	public UISprite sLThree10;
	public UISprite sLThree1;
	public UISprite sRThree100;
	public UISprite sRThree10;
	public UISprite sRThree1;
    public GameObject oThreeDigitsMy;
    public GameObject oThreeDigitsOpp;

    /// <summary>
    /// SetSetsScore picks this as the animation of the side with the higher total, or the left side
    /// on a tie; only this animation carries the bigScoreAnimfinish callback.
    /// </summary>
    private UI_AnimationCtrl bigScoreAnimationCtrl;
	public UI_AnimationCtrl shootoffAnimationCtrl;

    public void Show(UI_GO_HuiHe _uiHuiHe, UIGameOverParam _uiParam)
    {
        uiHuiHe = _uiHuiHe;
        uiParam = _uiParam;

        // Resets to the digit 0 sprite and hides both layouts, so nothing from an earlier showing
        // stays visible before SetSetsScore turns one layout back on.
        ClearData(0);

        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(objShootOff, false);

        SetSetsScore(uiParam);
    }


    /// <summary>
    /// Writes ScoreNumber[Scoredate] into all ten digit sprites, resizes each with
    /// MakePixelPerfect, and leaves both layouts inactive. Scoredate is used as an index, so it
    /// must fall inside the ScoreNumber range.
    /// </summary>
    public void ClearData(int Scoredate = 0)
    {
        sLThree100.spriteName = UISpriteName.ScoreNumber[Scoredate];
        sLThree100.MakePixelPerfect();
        sLThree10.spriteName = UISpriteName.ScoreNumber[Scoredate];
        sLThree10.MakePixelPerfect();
        sLThree1.spriteName = UISpriteName.ScoreNumber[Scoredate];
        sLThree1.MakePixelPerfect();

        sRThree100.spriteName = UISpriteName.ScoreNumber[Scoredate];
        sRThree100.MakePixelPerfect();
        sRThree10.spriteName = UISpriteName.ScoreNumber[Scoredate];
        sRThree10.MakePixelPerfect();
        sRThree1.spriteName = UISpriteName.ScoreNumber[Scoredate];
        sRThree1.MakePixelPerfect();


        sLTwo10.spriteName = UISpriteName.ScoreNumber[Scoredate];
        sLTwo10.MakePixelPerfect();
        sLTwo1.spriteName = UISpriteName.ScoreNumber[Scoredate];
        sLTwo1.MakePixelPerfect();

        sRTwo10.spriteName = UISpriteName.ScoreNumber[Scoredate];
        sRTwo10.MakePixelPerfect();
        sRTwo1.spriteName = UISpriteName.ScoreNumber[Scoredate];
        sRTwo1.MakePixelPerfect();

        NGUITools.SetActive(oTwoDigits, false);
        NGUITools.SetActive(oThreeDigits, false);
    }

    public void bigScoreAnimfinish()
    {
        // The combined entry count decides the ending: up to 10 entries in total ends here, and
        // any count above 10 shows the last entry of each list as a shoot-off first.
        int ScoreNum = uiParam.MyScores.Count + uiParam.OppScores.Count;
        if (ScoreNum <= 10)
        {
            NGUITools.SetActive(objShootOff, false);
            PlayWinAnim();
        }
        else
        {
            SetShootOffScore(uiParam);
            // PlayWinAnim is reached only through this animation's finish callback, so it runs
            // only when the shoot-off object is active in the hierarchy.
            if (shootoffAnimationCtrl.gameObject.activeInHierarchy)
            {
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_part2, 1f, 1f, false);
                shootoffAnimationCtrl.Show(UIAnimationType.All, new UI_AnimationCtrl.AnimationInFinishListener(PlayWinAnim), null);
            }
        }
    }

    public void PlayWinAnim()
    {
        MonoInstance<UI_GameOver>.instance.PlayerWinAnim();
    }

    /// <summary>
    /// Returns 0 for any index at or past the end of the list, so a short list counts its missing
    /// entries as zero.
    /// </summary>
    private int GetSetScore(int index, System.Collections.Generic.List<int> Scores)
    {
        if (index >= Scores.Count) return 0;

        return Scores[index];
    }

    private void SetSetsScore(UIGameOverParam uiParam)
    {
        UI_AnimationCtrl tempAnimationCtrl = null;

        int MySetsScore = 0;
        int OppSetsScore = 0;
        // Only the first five entries of each list are summed; any later entries are left out of
        // the total.
        for (int i = 0; i < 5; i++)
        {
            MySetsScore += GetSetScore(i, uiParam.MyScores);
            OppSetsScore += GetSetScore(i, uiParam.OppScores);
        }
        
        // Totals are wrapped to three digits, so 1234 becomes 234 and the hundreds digit below
        // stays within 0-9.
        if(MySetsScore >= 1000)
            MySetsScore %= 1000;
        if(OppSetsScore >= 1000)
            OppSetsScore %= 1000;

        // The three-digit layout is used when either side reaches 100, so both sides get the same
        // width. For example, 123 against 87 gives left 1,2,3 and right 0,8,7, because 87 / 100 is
        // 0.
        if(MySetsScore >= 100 || OppSetsScore >= 100)
        {
            NGUITools.SetActive(oTwoDigits, false);
            NGUITools.SetActive(oThreeDigits, true);

            if (MySetsScore > OppSetsScore)
            {
                bigScoreAnimationCtrl = oThreeDigitsMy.GetComponent<UI_AnimationCtrl>();
            }
            else if (MySetsScore < OppSetsScore)
            {
                bigScoreAnimationCtrl = oThreeDigitsOpp.GetComponent<UI_AnimationCtrl>();
            }
            else if (MySetsScore == OppSetsScore)
            {
                bigScoreAnimationCtrl = oThreeDigitsMy.GetComponent<UI_AnimationCtrl>();
                tempAnimationCtrl = oThreeDigitsOpp.GetComponent<UI_AnimationCtrl>();
            }

            // The remainder below 100 is split into tens and ones; 234 leaves 34, which gives 3
            // and 4.
            int LeftScore = MySetsScore % 100;
            int RightScore = OppSetsScore % 100;

            sLThree100.spriteName = UISpriteName.ScoreNumber[MySetsScore / 100];
            sLThree100.MakePixelPerfect();
            sLThree10.spriteName = UISpriteName.ScoreNumber[LeftScore / 10];
            sLThree10.MakePixelPerfect();
            sLThree1.spriteName = UISpriteName.ScoreNumber[LeftScore % 10];
            sLThree1.MakePixelPerfect();

            sRThree100.spriteName = UISpriteName.ScoreNumber[OppSetsScore / 100];
            sRThree100.MakePixelPerfect();
            sRThree10.spriteName = UISpriteName.ScoreNumber[RightScore / 10];
            sRThree10.MakePixelPerfect();
            sRThree1.spriteName = UISpriteName.ScoreNumber[RightScore % 10];
            sRThree1.MakePixelPerfect();
        }
        else
        {
            // Both totals are under 100 here, so tens and ones are enough; 45 against 9 shows 4,5
            // and 0,9.
            NGUITools.SetActive(oTwoDigits, true);
            NGUITools.SetActive(oThreeDigits, false);

            if (MySetsScore > OppSetsScore)
            {
                bigScoreAnimationCtrl = oTwoDigitsMy.GetComponent<UI_AnimationCtrl>();
            }
            else if (MySetsScore < OppSetsScore)
            {
                bigScoreAnimationCtrl = oTwoDigitsOpp.GetComponent<UI_AnimationCtrl>();
            }
            else if (MySetsScore == OppSetsScore)
            {
                bigScoreAnimationCtrl = oTwoDigitsMy.GetComponent<UI_AnimationCtrl>();
                tempAnimationCtrl = oTwoDigitsOpp.GetComponent<UI_AnimationCtrl>();
            }

            sLTwo10.spriteName = UISpriteName.ScoreNumber[MySetsScore / 10];
            sLTwo10.MakePixelPerfect();
            sLTwo1.spriteName = UISpriteName.ScoreNumber[MySetsScore % 10];
            sLTwo1.MakePixelPerfect();

            sRTwo10.spriteName = UISpriteName.ScoreNumber[OppSetsScore / 10];
            sRTwo10.MakePixelPerfect();
            sRTwo1.spriteName = UISpriteName.ScoreNumber[OppSetsScore % 10];
            sRTwo1.MakePixelPerfect();
        }

        MusicCtrl.Instance.PlayEffectSound(soundEffect.game_part1, 1f, 1f, false);
        // This callback drives the rest of the screen: until this animation finishes, neither the
        // shoot-off nor the win animation plays.
        bigScoreAnimationCtrl.Show(UIAnimationType.All, new UI_AnimationCtrl.AnimationInFinishListener(bigScoreAnimfinish), null);
        if(tempAnimationCtrl != null)
        { tempAnimationCtrl.Show(UIAnimationType.All, null, null); }
    }

	/// <summary>
	/// Repeats the 10-entry check, then shows the shoot-off row using the last entry of each list.
	/// Each list needs at least one entry here, because Count - 1 is indexed directly.
	/// </summary>
	private void SetShootOffScore(UIGameOverParam uiParam)
	{
        int ScoreNum = uiParam.MyScores.Count + uiParam.OppScores.Count;
        if (ScoreNum <= 10)
		{
			NGUITools.SetActive(objShootOff, false);
            
            return;
		}


		NGUITools.SetActive(objShootOff, true);

		int MyScore = 0;
		int OpponentScore = 0;

		MyScore = uiParam.MyScores[uiParam.MyScores.Count - 1];
		OpponentScore = uiParam.OppScores[uiParam.OppScores.Count - 1];
		// A smaller last value is treated as the better one. SetColor with 0 gives the left label
		// winColor, so 12 against 30 colours the left side; a tie colours both.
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

		// Any text other than miss, compared case-insensitively, gets " cm" appended.
		if(!MyStr.ToLower().Equals("miss"))
			MyStr += " cm";

		if(!OppStr.ToLower().Equals("miss"))
			OppStr += " cm";

		lLeftDisScore.text = MyStr;
		lRightDisScore.text = OppStr;
	}

    /// <summary>
    /// WinPlayer -1 colours both labels winColor. 0 colours the left label winColor and 1 the right
    /// one, and the other label gets loseColor. Any other value leaves both colours unchanged.
    /// </summary>
    public void SetColor(UILabel playerLabel, UILabel OppPlayerLabel, Color winColor, Color loseColor, int WinPlayer)
    {
        if(WinPlayer == -1)
        {
            playerLabel.color = winColor;
            OppPlayerLabel.color = winColor;
        }
        else if(WinPlayer == 0)
        {
            playerLabel.color = winColor;
            OppPlayerLabel.color = loseColor;
        }
        else if(WinPlayer == 1)
        {
            OppPlayerLabel.color = winColor;
            playerLabel.color = loseColor;
        }
    }
}
