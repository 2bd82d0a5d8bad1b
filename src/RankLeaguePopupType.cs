/*
 * Three popup outcomes: Up at 0 is the default, Down is 1 and Stay is 2.
 */
using UnityEngine;

public enum RankLeaguePopupType
{
    Up,
    Down,
    Stay,

}
