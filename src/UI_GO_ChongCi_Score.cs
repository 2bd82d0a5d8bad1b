/*
 * Shows ChongCi result scores. Show resets every digit sprite to entry 0 and hides both digit
 * groups. SetSetsScore then sums each side's first-set scores and shows them as two or three
 * sprite digits, playing the animation for the higher side, or for both sides on a tie. When that
 * animation ends, bigScoreAnimfinish plays the win animation at once, or, when both sides have
 * more than one round, first shows the shoot-off totals as one-decimal labels. Each round entry
 * says how many score entries belong to that round.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.simple.proto;

public class UI_GO_ChongCi_Score : MonoBehaviour
{
	UI_GO_ChongCi uiChongCi;
	UIGameOverParam uiParam;
	public GameObject objShootOff;
	public UILabel lLeftDisScore;
	public UILabel lRightDisScore;
	public GameObject oTwoDigits;
	public UISprite sLTwo10;
	public UISprite sLTwo1;
	public UISprite sRTwo10;
	public UISprite sRTwo1;
	public GameObject oTwoDigitsMy;
	public GameObject oTwoDigitsOpp;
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
	/// Chosen on each Show by SetSetsScore; it is not assigned when that method returns early.
	/// </summary>
	UI_AnimationCtrl bigScoreAnimationCtrl;
	public UI_AnimationCtrl shootoffAnimationCtrl;
	

	
	public void Show(UI_GO_ChongCi _uiChongCi,UIGameOverParam _uiParam)
	{
		uiChongCi = _uiChongCi;
		uiParam = _uiParam;
		ClearData();
		NGUITools.SetActive(gameObject,true);
		NGUITools.SetActive(objShootOff,false);
		SetSetsScore(uiParam);

	}
	
	/// <summary>
	/// Scoredate indexes UISpriteName.ScoreNumber, so the default 0 puts entry 0 on every digit of
	/// both layouts.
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
		NGUITools.SetActive(oTwoDigits,false);
		NGUITools.SetActive(oThreeDigits,false);
	}
	
	public void bigScoreAnimfinish()
	{
		// One round or fewer on either side means there is no shoot-off; SetShootOffScore checks
		// the same condition again.
		if(uiParam.MyRounds.Count <= 1 || uiParam.OppRounds.Count <= 1)
		{
			PlayWinAnim();
		}
		else
		{
			SetShootOffScore(uiParam);
		}
		
	}
	
	/// <summary>
	/// An out-of-range index adds 0. For example, with Scores {9,8}, index 5 returns 0, so a round
	/// count larger than the list just adds zeros.
	/// </summary>
	int GetSetScore(int index,List<int> Scores)
	{
		if(index >= Scores.Count || index < 0)
		{
			return 0;
		}
		return Scores[index];
	}
	
	void SetSetsScore(UIGameOverParam uiParam)
	{
		UI_AnimationCtrl bigAnimCtrl2 = null;
		// With no rounds, no sound or animation starts, so bigScoreAnimfinish never runs and the
		// win animation is not reached from here.
		if(uiParam.MyRounds.Count < 1 || uiParam.OppRounds.Count < 1)
		{
			return;
		}
		// The first round value is how many leading score entries are summed. For example,
		// MyRounds[0]=3 with MyScores {10,9,8,7} gives 27.
		int iMySets = (int)(uiParam.MyRounds[0]);
		int iOppSets = (int)(uiParam.OppRounds[0]);
		
		
		int iMyScore = 0;
		int iOppScore = 0;
		
		for(int i = 0;i < iMySets;i++)
		{
			iMyScore += GetSetScore(i,uiParam.MyScores);
		}
		for(int i = 0;i < iOppSets;i++)
		{
			iOppScore += GetSetScore(i,uiParam.OppScores);
		}
		
		// A total of 1000 or more keeps only its last three digits, so 1234 becomes 234 and fits
		// three sprites.
		if(iMyScore >= 1000)
		{
			iMyScore %= 1000;
		}
		if(iOppScore >= 1000)
		{
			iOppScore %= 1000;
		}
		//显示两位数，或者三位数显示
		if(iMyScore >= 100 || iOppScore >= 100)
		{
			NGUITools.SetActive(oTwoDigits,false);
			NGUITools.SetActive(oThreeDigits,true);
			
			// On a tie both animations play, but only the first has the finish callback, so
			// bigScoreAnimfinish runs once.
			if(iMyScore > iOppScore)
			{
				bigScoreAnimationCtrl = oThreeDigitsMy.GetComponent<UI_AnimationCtrl>();
			}
			else if(iMyScore < iOppScore)
			{
				bigScoreAnimationCtrl = oThreeDigitsOpp.GetComponent<UI_AnimationCtrl>();
			}
			else if(iMyScore == iOppScore)
			{
				bigScoreAnimationCtrl = oThreeDigitsMy.GetComponent<UI_AnimationCtrl>();
				bigAnimCtrl2 = oThreeDigitsOpp.GetComponent<UI_AnimationCtrl>();
			}
			
			// For example, 234 gives hundreds 2, and the remainder 34 gives tens 3 and ones 4.
			int iMyShowScore = iMyScore % 100;
			int iOppShowScore = iOppScore % 100;
			sLThree100.spriteName = UISpriteName.ScoreNumber[iMyScore / 100];
			sLThree100.MakePixelPerfect();
			sLThree10.spriteName = UISpriteName.ScoreNumber[iMyShowScore / 10];
			sLThree10.MakePixelPerfect();
			sLThree1.spriteName = UISpriteName.ScoreNumber[iMyShowScore % 10];
			sLThree1.MakePixelPerfect();
			
			sRThree100.spriteName = UISpriteName.ScoreNumber[iOppScore / 100];
			sRThree100.MakePixelPerfect();
			sRThree10.spriteName = UISpriteName.ScoreNumber[iOppShowScore / 10];
			sRThree10.MakePixelPerfect();
			sRThree1.spriteName = UISpriteName.ScoreNumber[iOppShowScore % 10];
			sRThree1.MakePixelPerfect();
		}
		else
		{
			NGUITools.SetActive(oTwoDigits,true);
			NGUITools.SetActive(oThreeDigits,false);
			
			if(iMyScore > iOppScore)
			{
				bigScoreAnimationCtrl = oTwoDigitsMy.GetComponent<UI_AnimationCtrl>();
			}
			else if(iMyScore < iOppScore)
			{
				bigScoreAnimationCtrl = oTwoDigitsOpp.GetComponent<UI_AnimationCtrl>();
			}
			else if(iMyScore == iOppScore)
			{
				bigScoreAnimationCtrl = oTwoDigitsMy.GetComponent<UI_AnimationCtrl>();
				bigAnimCtrl2 = oTwoDigitsOpp.GetComponent<UI_AnimationCtrl>();
			}
			
			// Both values are below 100 here. For example, 47 splits into sprites 4 and 7.
			sLTwo10.spriteName = UISpriteName.ScoreNumber[iMyScore / 10];
			sLTwo10.MakePixelPerfect();
			sLTwo1.spriteName = UISpriteName.ScoreNumber[iMyScore % 10];
			sLTwo1.MakePixelPerfect();
			
			sRTwo10.spriteName = UISpriteName.ScoreNumber[iOppScore / 10];
			sRTwo10.MakePixelPerfect();
			sRTwo1.spriteName = UISpriteName.ScoreNumber[iOppScore % 10];
			sRTwo1.MakePixelPerfect();
			
		}
		MusicCtrl.Instance.PlayEffectSound(soundEffect.game_part1, 1.0f, 1.0f);
		bigScoreAnimationCtrl.Show(UIAnimationType.All,bigScoreAnimfinish,null);
		if(null != bigAnimCtrl2)
		{
			bigAnimCtrl2.Show(UIAnimationType.All,null,null);
		}	
	}
	
	private void SetShootOffScore(UIGameOverParam uiParam)
	{
		int iTotalMySetCount = uiParam.MyRounds.Count;
		int iTotalOppSetCount = uiParam.OppRounds.Count;
		if(iTotalMySetCount <= 1 || iTotalOppSetCount <= 1)
		{
			NGUITools.SetActive(objShootOff, false);
			return;
		}
		NGUITools.SetActive(objShootOff,true);
		//显示
		int iTotalMyThrowCount = uiParam.MyScores.Count;
		int iTotalOppThrowCount = uiParam.OppScores.Count;
		int iScoreShootOffMy = 0;
		int iScoreShootOffOpp = 0;
		
		// The last round value says how many trailing score entries make up the shoot-off. For
		// example, 10 scores with a last round of 2 sums indexes 9 and 8.
		int iShootOffMyLastThrow = (int)(uiParam.MyRounds[iTotalMySetCount-1]);
		int iShootOffOppLastThrow = (int)(uiParam.OppRounds[iTotalOppSetCount-1]);
		
		for(int i = 0;i<iShootOffMyLastThrow;i++)
		{
			iScoreShootOffMy += GetSetScore(iTotalMyThrowCount-1-i,uiParam.MyScores);
		}
		for(int i = 0;i<iShootOffOppLastThrow;i++)
		{
			iScoreShootOffOpp += GetSetScore(iTotalOppThrowCount-1-i,uiParam.OppScores);
		}
		
		// WinPlayer 0 colours the left label as the winner and 1 the right label; -1 is a tie and
		// gives both labels winColor.
		if(iScoreShootOffMy > iScoreShootOffOpp)
		{
			SetColor(lLeftDisScore,lRightDisScore, UISpriteName.winColor, Color.white,0);
		}
		else if(iScoreShootOffMy == iScoreShootOffOpp)
		{
			SetColor(lLeftDisScore,lRightDisScore, UISpriteName.winColor, Color.white,-1);
		}
		else if(iScoreShootOffMy < iScoreShootOffOpp)
		{
			SetColor(lLeftDisScore,lRightDisScore, UISpriteName.winColor, Color.white,1);
		}
		// Scores are shown in tenths: 87 becomes "8.7" and 5 becomes "0.5".
		lLeftDisScore.text = (iScoreShootOffMy / 10).ToString() + "."+(iScoreShootOffMy % 10).ToString();
		lRightDisScore.text = (iScoreShootOffOpp / 10).ToString()+"."+(iScoreShootOffOpp % 10).ToString();

		MusicCtrl.Instance.PlayEffectSound(soundEffect.game_part2, 1.0f, 1.0f);
		// The win animation plays only after the shoot-off animation finishes.
		shootoffAnimationCtrl.Show(UIAnimationType.All,PlayWinAnim,null);
	}
	
	public void PlayWinAnim()
	{
		UI_GameOver.instance.PlayerWinAnim();
	}
	
	/// <summary>
	/// Any WinPlayer other than -1, 0 or 1 leaves both colours unchanged.
	/// </summary>
	public void SetColor(UILabel playerLabel,UILabel OppPlayerLabel,Color winColor,Color loseColor,int WinPlayer)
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
