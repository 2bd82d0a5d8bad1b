/*
 * League rank outcomes: NormalRank at 0 is the default, followed by Promotion and Relegation.
 */
using UnityEngine;

public enum LeagueRankType
{
    NormalRank,
    Promotion,
    Relegation,

}
