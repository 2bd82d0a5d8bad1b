using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The state of a single-player round played without the server (offline levels and the guide):
/// the score of each arrow, the score each target took, the arrow being shot, how many arrows the
/// level gives and whether its time ran out.
/// </summary>
public class OfflineData
{
    public static List<int> ScoresList = new List<int>();
    public static Dictionary<int, int> ServeIdScores = new Dictionary<int, int>();
    /// <summary>The arrow being shot, from 1; it passes AllRound once the last one is scored.</summary>
    public static int CurRound = 1;
    /// <summary>Arrows the level gives; set by the score panel.</summary>
    public static int AllRound;
    private static bool isTimeOver;

    public static void ClearData()
    {
        ScoresList.Clear();
        ServeIdScores.Clear();
        CurRound = 1;
        isTimeOver = false;
    }

    public static void SetScore(int score)
    {
        ScoresList.Add(score);
    }

    public static int GetLastScore()
    {
        if (ScoresList.Count == 0)
        {
            return 0;
        }
        return ScoresList[ScoresList.Count - 1];
    }

    public static int GetSumScore()
    {
        int sum = 0;
        for (int i = 0; i < ScoresList.Count; i++)
        {
            sum += ScoresList[i];
        }
        return sum;
    }

    public static void SetNextRound()
    {
        CurRound++;
    }

    public static void SetIsTimeOver(bool timeOver)
    {
        isTimeOver = timeOver;
    }

    /// <summary>
    /// Over when the time ran out or every arrow the level gives has been shot.
    /// </summary>
    public static bool IsGameOver(int levelId)
    {
        if (isTimeOver)
        {
            return true;
        }
        return AllRound > 0 && CurRound > AllRound;
    }

    /// <summary>
    /// A new wind for the next arrow: a random direction, and a speed that grows with the level
    /// (no wind on the first levels).
    /// </summary>
    public static void UpdateWind(int levelId)
    {
        if (levelId <= 1)
        {
            CommonData.SetRoundWind(false, 0f, 0f);
            return;
        }
        float maxSpeed = Mathf.Min(0.5f + levelId * 0.25f, 5f);
        CommonData.SetRoundWind(true, Random.Range(0.5f, maxSpeed), Random.Range(0f, 360f));
    }
}
