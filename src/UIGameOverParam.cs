/*
 * A plain data holder for one finished match: mode, result, both players' per-round, score and
 * bingo lists, match time, coin, chest and trophy rewards, and each side's trophies before the
 * match.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIGameOverParam
{
	public PvpType pvpType;
	public GameType gameType;
	public int GameResult = 1;
	public int levelId;
	public bool IsGiveUp;
	public com.simple.proto.CCPlayer oppPlayer;
	public bool isMyFirst = false;
	/// <summary>
	/// Every list starts empty rather than null, so readers can loop over them even when a mode
	/// fills none of them.
	/// </summary>
	public List<int> MyRounds = new List<int>();
	public List<int> OppRounds = new List<int>();
	public List<int> MyScores = new List<int>();
	public List<int> OppScores = new List<int>();
	public List<int> MyBingo5x5 = new List<int>();
	public List<int> OppBingo5x5 = new List<int>();
	public int GameCostTime;
	public int CoinRewardSum = 0;
	public int CoinRewardMy;
	public int CoinRewardOpp;
	public bool HasRewardChest = false;
    public int chest_kind = 0;
    public int chest_id = 0;
	public int TrophyRewardMy;
	public int TrophyRewardOpp;
	public int TrophyBeforeMy;
	public int TrophyBeforeOpp;
}
