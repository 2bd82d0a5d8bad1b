using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Scores of a hit on a face target. A normal target face is a disc of ten rings, diameter
/// NormalTargetSize (the size of the round targets in the TargetInfo table): the centre ring
/// gives 10, each ring further out one less, down to 1 on the outermost ring; outside the face 0.
/// A Bingo target face is a 5 x 5 grid of numbered cells, 1 at the top left, counted row by row.
/// Results start at 1 for the innermost ring or first cell; callers that index lights subtract 1.
/// </summary>
public class ScoreCalculater
{
    public const int RingCount = 10;
    public const float NormalTargetSize = 1f;

    public const int BingoGridSize = 5;
    public const float BingoTargetSize = 1f;

    /// <summary>
    /// Ring score of a hit: the hit is measured in the face plane (the part along the target's
    /// forward axis is dropped), ring width = radius / 10. A hit exactly on a ring border counts
    /// for the inner ring.
    /// </summary>
    public static int GetNormalTargetScore(Vector3 targetCenter, Vector3 hitPos, Vector3 targetForward)
    {
        Vector3 offset = hitPos - targetCenter;
        if (targetForward.sqrMagnitude > float.Epsilon)
        {
            offset = Vector3.ProjectOnPlane(offset, targetForward.normalized);
        }
        float radius = NormalTargetSize * 0.5f;
        float dist = offset.magnitude;
        if (dist > radius)
        {
            return 0;
        }
        float ringWidth = radius / RingCount;
        int ring = Mathf.CeilToInt(dist / ringWidth);
        if (ring < 1)
        {
            ring = 1;
        }
        return RingCount + 1 - ring;
    }

    /// <summary>
    /// Cell of a Bingo face that the hit is in, from 1 (top left) to 25 (bottom right), in the
    /// target's own frame (right, top); 0 outside the grid.
    /// </summary>
    public static int getIndexScoreBingo(Vector3 hitPos, Vector3 targetCenter, Vector3 targetForward, Vector3 targetTop)
    {
        Vector3 top = targetTop.normalized;
        Vector3 back = -targetForward.normalized;
        Vector3 right = Vector3.Cross(top, back).normalized;
        Vector3 offset = hitPos - targetCenter;
        float x = Vector3.Dot(offset, right);
        float y = Vector3.Dot(offset, top);
        float half = BingoTargetSize * 0.5f;
        if (x < -half || x > half || y < -half || y > half)
        {
            return 0;
        }
        float cell = BingoTargetSize / BingoGridSize;
        int col = Mathf.Min(BingoGridSize - 1, Mathf.FloorToInt((x + half) / cell));
        int row = Mathf.Min(BingoGridSize - 1, Mathf.FloorToInt((half - y) / cell));
        return row * BingoGridSize + col + 1;
    }

    /// <summary>
    /// Light indexes (cell index from 0) of the cells that show the given Bingo scores: a stored
    /// Bingo score is its cell index, so each score between 0 and 24 lights its own cell.
    /// </summary>
    public static List<int> GetIndexOfTargetByScore_Bingo(List<int> scores, TargetNormalType targetNormalType)
    {
        List<int> indexes = new List<int>();
        switch (targetNormalType)
        {
            case TargetNormalType.Bingo_type_01:
            case TargetNormalType.Bingo_type_02:
            case TargetNormalType.Bingo_type_03:
            case TargetNormalType.Bingo_type_04:
                for (int i = 0; i < scores.Count; i++)
                {
                    if (scores[i] >= 0 && scores[i] < BingoGridSize * BingoGridSize && !indexes.Contains(scores[i]))
                    {
                        indexes.Add(scores[i]);
                    }
                }
                break;
        }
        return indexes;
    }
}
