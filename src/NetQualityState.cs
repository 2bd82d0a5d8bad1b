/*
 * Quality levels: NONE is 0, followed by WORST at 1 up to BEST at 4.
 */
using UnityEngine;
public enum NetQualityState
{
    NONE = 0,
    WORST,
    BAD,
    GOOD,
    BEST,
}
