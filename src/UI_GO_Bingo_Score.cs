/*
 * Builds the Bingo result board. OnlineData.GetBingoLineNumAndOrder gives the completed lines and
 * who owns each one. The lines are split into the player's list and the opponent's list. Each list
 * goes with its 5x5 board to the left or right UI_Bingo_LineScore, and one line marker is lit per
 * line on each side. The method also sets IsSameLineCount, which UI_GO_Bingo reads after its first
 * line animation to decide whether to show the win tips.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using com.simple.proto;

public class UI_GO_Bingo_Score : MonoBehaviour
{
	UI_GO_Bingo uiBingo;
	UIGameOverParam uiParam;
	public UI_Bingo_LineScore uiLeftLineScore;
	public UI_Bingo_LineScore uiRightLineScore;
	public GameObject[] myLines;
	public GameObject[] oppLines;

	bool isSameLineCount;
	
	public void Show(UI_GO_Bingo _uiBingo,UIGameOverParam _uiParam)
	{
		uiBingo = _uiBingo;
		uiParam = _uiParam;

		isSameLineCount = false;

		NGUITools.SetActive(gameObject,true);

		// A board with fewer than 25 cells is only logged; the method carries on with it.
		if(uiParam.MyBingo5x5.Count < 25 || uiParam.OppBingo5x5.Count < 25)
		{
			Debug.LogError("uiParam.MyBingo5x5.Count < 25 || uiParam.OppBingo5x5.Count < 25");
		}

		// 获取线
		List<LineDir> lineDirs = new List<LineDir>();
		List<LineState> linestats = new List<LineState> ();
		// lineDirs and linestats are filled in parallel, so index i of one matches index i of the
		// other.
		OnlineData.GetBingoLineNumAndOrder(ref lineDirs,ref linestats,uiParam.MyBingo5x5,uiParam.OppBingo5x5
		                                   , uiParam.MyScores,uiParam.OppScores);
		
		// 分类
		List<LineDir> myLinedirList = new List<LineDir> ();
		List<LineDir> oppLinedirList = new List<LineDir> ();
		for(int i = 0;i < linestats.Count;++i)
		{
			if(linestats[i] == LineState.MyLine)
			{
				myLinedirList.Add(lineDirs[i]);
			}
			else
			{
				// Any state other than MyLine is counted as the opponent's line.
				oppLinedirList.Add(lineDirs[i]);
			}
		}

		// True only when both sides have exactly two lines: 2 vs 2 is true, while 3 vs 3 and 1 vs
		// 2 are false.
		if(myLinedirList.Count == oppLinedirList.Count && myLinedirList.Count == 2)
		{
			IsSameLineCount = true;
		}
		else
		{
			IsSameLineCount = false;
		}

		// 显示
		bool[] leftBingoScoreExit;
		bool[] rightBingoScoreExit;
		// The player's data always goes on the left. When the player was not first, the second
		// array is shown on the left.
		if(OnlineData.isMyFirst)
		{
			leftBingoScoreExit = OnlineData.firstBingoScoreExist;
			rightBingoScoreExit = OnlineData.secondBingoScoreExist;
		}
		else
		{
			leftBingoScoreExit = OnlineData.secondBingoScoreExist;
			rightBingoScoreExit = OnlineData.firstBingoScoreExist;
		}

		uiLeftLineScore.UpdateLineScore(true,leftBingoScoreExit,OnlineData.bingo_my_5x5,myLinedirList,true);
		uiRightLineScore.UpdateLineScore(false,rightBingoScoreExit,OnlineData.bingo_opp_5x5,oppLinedirList,true);

		// Hides markers up to the shorter of the two arrays' lengths before the loops below light
		// the current counts.
		for(int i=0;i<myLines.Length && i < oppLines.Length;i++)
		{
			NGUITools.SetActive(myLines[i],false);
			NGUITools.SetActive(oppLines[i],false);
		}

		// For example, 3 player lines and 5 markers light markers 0 to 2; a count above
		// myLines.Length is capped at the array length.
		for(int i = 0;i<myLinedirList.Count && i < myLines.Length;i++)
		{
			NGUITools.SetActive(myLines[i],true);
		}
		for(int i = 0;i<oppLinedirList.Count && i < oppLines.Length;i++)
		{
			NGUITools.SetActive(oppLines[i],true);
		}
	}
	
	public bool IsSameLineCount
	{
		get
		{
			return isSameLineCount;
		}
		set
		{
			isSameLineCount = value;
		}
		
	}
}
