using System.Collections.Generic;
using com.simple.proto;
using UnityEngine;

/// <summary>
/// The rules of the online match modes, read from the shots stored in OnlineData:
/// PanDian (sets: three sets of two arrows each, a set won or lost or drawn, two sets win, a
/// one-arrow shoot-off when the sets leave the players level), HuiHe (five arrows each, the
/// higher total wins, one-arrow shoot-offs on a tie), ChongCi (a timed rush, 45 s, 15 s in its
/// final), Bingo (30 rounds on two 5x5 grids of score numbers; a shot fills a cell holding the
/// number it scored, full rows, columns and diagonals are lines) and Challenge (one player's
/// arrows against the level's score).
/// </summary>
public partial class OnlineData
{
    public enum PanDianTurnStates
    {
        Null,
        YourTurn_First,
        YourTurn_Second,
        YourTurn_ShootOff,
        RivalTurn_First,
        RivalTurn_Second,
        RivalTurn_ShootOff,
    }

    public enum ChongCiStates
    {
        WaitingBegin,
        GamePlaying,
        GameFinished,
    }

    public enum ChallengeStates
    {
        WaitingBegin,
        GamePlaying,
        GameFinished,
    }

    public const int PanDianSets = 3;
    public const int PanDianArrowsPerSet = 2;
    public const int PanDianRegularShots = PanDianSets * PanDianArrowsPerSet;
    public const int PanDianSetsToWin = 2;
    public const int HuiHeRegularArrows = 5;
    public const int BingoRounds = 30;

    /// <summary>Set by the game time end message of the timed modes.</summary>
    public static bool gameTimeEnd;
    /// <summary>True while the timed rush is in its final (the 15 s tie-break).</summary>
    public static bool chongCiFinals;

    static UIScoreParam ScoreParam(int score, PlayerType playerType)
    {
        if (score <= 0)
        {
            return new UIScoreParam(UIScoreStates.Miss, 0, "", playerType);
        }
        return new UIScoreParam(UIScoreStates.IntScore, score, "", playerType);
    }

    /// <summary>The score of the shot fired last, and whose it was.</summary>
    static UIScoreParam LastShotScoreParam()
    {
        bool mine = LastShotIsMine();
        List<int> scores = mine ? MyScores : OppScores;
        int score = scores.Count > 0 ? scores[scores.Count - 1] : 0;
        return ScoreParam(score, mine ? PlayerType.Myself : PlayerType.Opponent);
    }

    static OnlineNormalState TurnState(bool gameOver)
    {
        if (gameOver)
        {
            return OnlineNormalState.GameOver;
        }
        return NextShotIsMine() ? OnlineNormalState.MyTurn : OnlineNormalState.OppTurn;
    }

    #region PanDian
    /// <summary>Each player's result of each regular set: won, lost (a draw is lost by both) or
    /// not shot yet.</summary>
    public static void GetPanDianTrophy(ref List<TrophyState> myTrophy, ref List<TrophyState> oppTrophy)
    {
        myTrophy.Clear();
        oppTrophy.Clear();
        for (int set = 0; set < PanDianSets; set++)
        {
            int end = (set + 1) * PanDianArrowsPerSet;
            if (MyScores.Count < end || OppScores.Count < end)
            {
                myTrophy.Add(TrophyState.NotStart);
                oppTrophy.Add(TrophyState.NotStart);
                continue;
            }
            int my = SetSum(MyScores, set);
            int opp = SetSum(OppScores, set);
            myTrophy.Add(my > opp ? TrophyState.Success : TrophyState.Failed);
            oppTrophy.Add(opp > my ? TrophyState.Success : TrophyState.Failed);
        }
    }

    static int SetSum(List<int> scores, int set)
    {
        int sum = 0;
        for (int i = set * PanDianArrowsPerSet; i < (set + 1) * PanDianArrowsPerSet && i < scores.Count; i++)
        {
            sum += scores[i];
        }
        return sum;
    }

    static void PanDianSetsWon(out int my, out int opp)
    {
        my = 0;
        opp = 0;
        List<TrophyState> myT = new List<TrophyState>();
        List<TrophyState> oppT = new List<TrophyState>();
        GetPanDianTrophy(ref myT, ref oppT);
        for (int i = 0; i < myT.Count; i++)
        {
            if (myT[i] == TrophyState.Success) my++;
            if (oppT[i] == TrophyState.Success) opp++;
        }
    }

    /// <summary>True once all regular sets are shot and the players are level on sets won.</summary>
    public static bool IsPanDianFinals()
    {
        if (MyScores.Count < PanDianRegularShots || OppScores.Count < PanDianRegularShots)
        {
            return false;
        }
        int my, opp;
        PanDianSetsWon(out my, out opp);
        return my == opp;
    }

    public static bool IsPanDianGameOver()
    {
        int my, opp;
        PanDianSetsWon(out my, out opp);
        if (my >= PanDianSetsToWin || opp >= PanDianSetsToWin)
        {
            return true;
        }
        if (MyScores.Count < PanDianRegularShots || OppScores.Count < PanDianRegularShots)
        {
            return false;
        }
        if (my != opp)
        {
            return true;
        }
        // shoot-off: over when a pair of arrows has been shot and they differ
        return ShootOffDecided(PanDianRegularShots);
    }

    static bool ShootOffDecided(int regular)
    {
        if (MyScores.Count != OppScores.Count || MyScores.Count <= regular)
        {
            return false;
        }
        return MyScores[MyScores.Count - 1] != OppScores[OppScores.Count - 1];
    }

    public static OnlineNormalState GetPanDianState()
    {
        return TurnState(IsPanDianGameOver() || ccGameOverResponse != null);
    }

    public static bool LastTurnIsMePanDian()
    {
        return LastShotIsMine();
    }

    public static PanDianTurnStates GetPanDianTurnState()
    {
        if (IsPanDianGameOver())
        {
            return PanDianTurnStates.Null;
        }
        bool mine = NextShotIsMine();
        if (IsPanDianFinals())
        {
            return mine ? PanDianTurnStates.YourTurn_ShootOff : PanDianTurnStates.RivalTurn_ShootOff;
        }
        int count = mine ? MyScores.Count : OppScores.Count;
        bool first = count % PanDianArrowsPerSet == 0;
        if (mine)
        {
            return first ? PanDianTurnStates.YourTurn_First : PanDianTurnStates.YourTurn_Second;
        }
        return first ? PanDianTurnStates.RivalTurn_First : PanDianTurnStates.RivalTurn_Second;
    }

    /// <summary>
    /// The set (1-based) of the next shot, or of the last shot fired when isNextRound is false.
    /// </summary>
    public static int GetPanDianSets(bool isNextRound)
    {
        int count;
        if (isNextRound)
        {
            count = NextShotIsMine() ? MyScores.Count : OppScores.Count;
        }
        else
        {
            count = Mathf.Max(0, (LastShotIsMine() ? MyScores.Count : OppScores.Count) - 1);
        }
        return Mathf.Min(count / PanDianArrowsPerSet + 1, PanDianSets);
    }

    /// <summary>
    /// Both players' totals of the last set both have finished (the last shoot-off pair in the
    /// final).
    /// </summary>
    public static void GetPandDianLastSetScore(ref int myScore, ref int oppScore)
    {
        int shot = Mathf.Min(MyScores.Count, OppScores.Count);
        if (shot > PanDianRegularShots)
        {
            myScore = MyScores[shot - 1];
            oppScore = OppScores[shot - 1];
            return;
        }
        if (shot < PanDianArrowsPerSet)
        {
            myScore = 0;
            oppScore = 0;
            return;
        }
        int set = shot / PanDianArrowsPerSet - 1;
        myScore = SetSum(MyScores, set);
        oppScore = SetSum(OppScores, set);
    }

    /// <summary>
    /// Each player's total in the set being played (the set of the next shot when isNextRound).
    /// </summary>
    public static void GetPanDianScoreString(ref string myScore, ref string oppScore, bool isNextRound)
    {
        if (IsPanDianFinals())
        {
            myScore = MyScores.Count > PanDianRegularShots ? DisScoreToString(MyScores[MyScores.Count - 1]) : "-";
            oppScore = OppScores.Count > PanDianRegularShots ? DisScoreToString(OppScores[OppScores.Count - 1]) : "-";
            return;
        }
        int set = GetPanDianSets(isNextRound) - 1;
        myScore = SetSum(MyScores, set).ToString();
        oppScore = SetSum(OppScores, set).ToString();
    }

    public static UIScoreParam GetPanDianCurScoreParam()
    {
        return LastShotScoreParam();
    }

    /// <summary>
    /// Where the arrows of the set hit the target face. The server sends no hit points, so the
    /// board shows none.
    /// </summary>
    public static UITargetPointParam GetPanDianTargetHitPos(bool isNextRound)
    {
        return new UITargetPointParam();
    }

    public static bool isPanDianScoreCountEquip()
    {
        return MyScores.Count == OppScores.Count;
    }

    /// <summary>
    /// A set result is shown when both players have just finished a regular set.
    /// </summary>
    public static bool ShouldShowSetsResult()
    {
        if (GameCtrlData.pvpType != PvpType.PanDian)
        {
            return false;
        }
        int count = MyScores.Count;
        return count > 0 && count == OppScores.Count && count <= PanDianRegularShots && count % PanDianArrowsPerSet == 0;
    }
    #endregion

    #region HuiHe
    public static bool IsHuiHeFinals()
    {
        if (MyScores.Count < HuiHeRegularArrows || OppScores.Count < HuiHeRegularArrows)
        {
            return false;
        }
        return Sum(MyScores, HuiHeRegularArrows) == Sum(OppScores, HuiHeRegularArrows);
    }

    public static bool IsHuiHeGameOver()
    {
        if (MyScores.Count < HuiHeRegularArrows || OppScores.Count < HuiHeRegularArrows)
        {
            return false;
        }
        if (!IsHuiHeFinals())
        {
            return true;
        }
        return ShootOffDecided(HuiHeRegularArrows);
    }

    public static OnlineNormalState GetHuiHeState()
    {
        return TurnState(IsHuiHeGameOver() || ccGameOverResponse != null);
    }

    public static bool LastTurnIsMeHuiHe()
    {
        return LastShotIsMine();
    }

    /// <summary>
    /// "n/5" for the round of the next shot (of the last shot when isNextRound is false).
    /// </summary>
    public static void GetHuiHeRound(ref string round, bool isNextRound)
    {
        int count;
        if (isNextRound)
        {
            count = (NextShotIsMine() ? MyScores.Count : OppScores.Count) + 1;
        }
        else
        {
            count = Mathf.Max(1, LastShotIsMine() ? MyScores.Count : OppScores.Count);
        }
        round = Mathf.Min(count, HuiHeRegularArrows).ToString() + "/" + HuiHeRegularArrows.ToString();
    }

    /// <summary>
    /// The totals of the regular arrows; in the shoot-off, the arrows of the last pair.
    /// </summary>
    public static void GetHuiHeScoreString(ref string myScore, ref string oppScore, bool isNextRound)
    {
        if (IsHuiHeFinals() && (MyScores.Count > HuiHeRegularArrows || OppScores.Count > HuiHeRegularArrows))
        {
            myScore = MyScores.Count > HuiHeRegularArrows ? DisScoreToString(MyScores[MyScores.Count - 1]) : "-";
            oppScore = OppScores.Count > HuiHeRegularArrows ? DisScoreToString(OppScores[OppScores.Count - 1]) : "-";
            return;
        }
        myScore = Sum(MyScores, HuiHeRegularArrows).ToString();
        oppScore = Sum(OppScores, HuiHeRegularArrows).ToString();
    }

    public static UIScoreParam GetHuiHeCurScoreParam()
    {
        return LastShotScoreParam();
    }

    /// <summary>The server sends no hit points, so the board shows none.</summary>
    public static UITargetPointParam GetHuiHeTargetHitPos(bool isNextRound)
    {
        return new UITargetPointParam();
    }
    #endregion

    #region ChongCi
    public static ChongCiStates GetChongCiState()
    {
        if (ccGameOverResponse != null || gameTimeEnd)
        {
            return ChongCiStates.GameFinished;
        }
        if (ccGameTimeBegin == null)
        {
            return ChongCiStates.WaitingBegin;
        }
        return ChongCiStates.GamePlaying;
    }

    public static bool IsFinalsChongCi()
    {
        return chongCiFinals;
    }

    public static string GetChongCiSumScoreStr(bool isMy, bool isNextRound)
    {
        List<int> scores = isMy ? MyScores : OppScores;
        return Sum(scores, scores.Count).ToString();
    }

    /// <summary>This player's last score (both shoot at once in the rush).</summary>
    public static UIScoreParam GetChongCiCurScoreParam()
    {
        int score = MyScores.Count > 0 ? MyScores[MyScores.Count - 1] : 0;
        return ScoreParam(score, PlayerType.Myself);
    }
    #endregion

    #region Bingo
    public static int GetBingoCurScore()
    {
        List<int> scores = LastShotIsMine() ? MyScores : OppScores;
        return scores.Count > 0 ? scores[scores.Count - 1] : 0;
    }

    public static bool LastTurnIsMeBingo()
    {
        return LastShotIsMine();
    }

    public static OnlineNormalState GetBingoState()
    {
        bool over = ccGameOverResponse != null || (MyScores.Count >= BingoRounds && OppScores.Count >= BingoRounds);
        return TurnState(over);
    }

    /// <summary>The round (of 30) of the next shot, or of the last one.</summary>
    public static void GetBingoRound(ref string round, bool isNextRound)
    {
        int count;
        if (isNextRound)
        {
            count = (NextShotIsMine() ? MyScores.Count : OppScores.Count) + 1;
        }
        else
        {
            count = Mathf.Max(1, LastShotIsMine() ? MyScores.Count : OppScores.Count);
        }
        round = Mathf.Min(count, BingoRounds).ToString();
    }

    /// <summary>The cells a list of shots fills on a grid: each shot fills the first empty cell
    /// holding its score.</summary>
    static bool[] FillGrid(List<int> grid, List<int> scores, int shots)
    {
        bool[] filled = new bool[25];
        for (int s = 0; s < shots && s < scores.Count; s++)
        {
            for (int i = 0; i < grid.Count && i < 25; i++)
            {
                if (!filled[i] && grid[i] == scores[s])
                {
                    filled[i] = true;
                    break;
                }
            }
        }
        return filled;
    }

    static int[] LineCells(int line)
    {
        int[] cells = new int[5];
        for (int k = 0; k < 5; k++)
        {
            if (line < 5) cells[k] = line * 5 + k;              // rows
            else if (line < 10) cells[k] = k * 5 + (line - 5);  // columns
            else if (line == 10) cells[k] = k * 5 + k;          // positive diagonal
            else cells[k] = k * 5 + (4 - k);                    // back diagonal
        }
        return cells;
    }

    static bool LineFull(bool[] filled, int line)
    {
        int[] cells = LineCells(line);
        for (int k = 0; k < 5; k++)
        {
            if (!filled[cells[k]]) return false;
        }
        return true;
    }

    static void UpdateBingoScoreExist()
    {
        bool[] my = FillGrid(bingo_my_5x5, MyScores, MyScores.Count);
        bool[] opp = FillGrid(bingo_opp_5x5, OppScores, OppScores.Count);
        firstBingoScoreExist = isMyFirst ? my : opp;
        secondBingoScoreExist = isMyFirst ? opp : my;
    }

    /// <summary>
    /// The lines of both grids in the order they were completed, and whose each is.
    /// </summary>
    public static void GetBingoLineNumAndOrder(ref List<LineDir> lineDirs, ref List<LineState> lineStates)
    {
        GetBingoLineNumAndOrder(ref lineDirs, ref lineStates, bingo_my_5x5, bingo_opp_5x5, MyScores, OppScores);
    }

    public static void GetBingoLineNumAndOrder(ref List<LineDir> lineDirs, ref List<LineState> lineStates,
        List<int> my5x5, List<int> opp5x5, List<int> myScores, List<int> oppScores)
    {
        lineDirs.Clear();
        lineStates.Clear();
        bool[] myDone = new bool[12];
        bool[] oppDone = new bool[12];
        int rounds = Mathf.Max(myScores.Count, oppScores.Count);
        for (int r = 1; r <= rounds; r++)
        {
            // in each round the first shooter goes first
            for (int turn = 0; turn < 2; turn++)
            {
                bool mine = (turn == 0) == isMyFirst;
                List<int> scores = mine ? myScores : oppScores;
                if (scores.Count < r) continue;
                bool[] filled = FillGrid(mine ? my5x5 : opp5x5, scores, r);
                bool[] done = mine ? myDone : oppDone;
                for (int line = 0; line < 12; line++)
                {
                    if (!done[line] && LineFull(filled, line))
                    {
                        done[line] = true;
                        lineDirs.Add((LineDir)line);
                        lineStates.Add(mine ? LineState.MyLine : LineState.OppLine);
                    }
                }
            }
        }
    }

    /// <summary>
    /// One entry for each line that each player's last shot completed.
    /// </summary>
    public static void isBingoAddNewLineofLastScore(ref List<bool> myAddLine, ref List<bool> oppAddLine)
    {
        myAddLine.Clear();
        oppAddLine.Clear();
        AddNewLines(bingo_my_5x5, MyScores, myAddLine);
        AddNewLines(bingo_opp_5x5, OppScores, oppAddLine);
    }

    static void AddNewLines(List<int> grid, List<int> scores, List<bool> added)
    {
        if (scores.Count == 0) return;
        bool[] before = FillGrid(grid, scores, scores.Count - 1);
        bool[] after = FillGrid(grid, scores, scores.Count);
        for (int line = 0; line < 12; line++)
        {
            if (!LineFull(before, line) && LineFull(after, line))
            {
                added.Add(true);
            }
        }
    }

    /// <summary>
    /// The numbers still open on this player's unfinished lines that have the most cells filled:
    /// the scores worth aiming for.
    /// </summary>
    public static void GetBingoLineShouldShootNum(ref List<int> shouldShoot)
    {
        shouldShoot.Clear();
        bool[] filled = FillGrid(bingo_my_5x5, MyScores, MyScores.Count);
        int best = 0;
        for (int line = 0; line < 12; line++)
        {
            if (LineFull(filled, line)) continue;
            int n = 0;
            foreach (int c in LineCells(line)) if (filled[c]) n++;
            best = Mathf.Max(best, n);
        }
        if (best == 0) return;
        for (int line = 0; line < 12; line++)
        {
            if (LineFull(filled, line)) continue;
            int[] cells = LineCells(line);
            int n = 0;
            foreach (int c in cells) if (filled[c]) n++;
            if (n != best) continue;
            foreach (int c in cells)
            {
                if (!filled[c] && c < bingo_my_5x5.Count && !shouldShoot.Contains(bingo_my_5x5[c]))
                {
                    shouldShoot.Add(bingo_my_5x5[c]);
                }
            }
        }
    }
    #endregion

    #region Challenge
    public static ChallengeStates GetChallengeState()
    {
        if (ccGameOverResponse != null || gameTimeEnd)
        {
            return ChallengeStates.GameFinished;
        }
        if (ccGameTimeBegin == null)
        {
            return ChallengeStates.WaitingBegin;
        }
        return ChallengeStates.GamePlaying;
    }

    public static int GetChallengeCurScore()
    {
        return MyScores.Count > 0 ? MyScores[MyScores.Count - 1] : 0;
    }

    /// <summary>The arrow (1-based) about to be shot, or the last one shot.</summary>
    public static int GetChallengeRound(bool isNextRound)
    {
        return isNextRound ? MyScores.Count + 1 : MyScores.Count;
    }

    public static int GetChallengeSumScore()
    {
        return Sum(MyScores, MyScores.Count);
    }
    #endregion
}
