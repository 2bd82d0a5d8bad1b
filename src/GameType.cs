/*
 * Game type codes have explicit, gapped values, so the default 0 names no member.
 */
using UnityEngine;

public enum GameType
{
    OfflineMode = 1,
    GuideSingle = 2,
    Classic = 100,
    ChongCi = 300,
    Bingo = 400,
    Challenge = 500,
    Arena = 600,
    GuideVS = 700,
}
