/*
 * Three account states numbered 0 to 2, with Guset at 0 as the default.
 */
using UnityEngine;

public enum PlayerAcountState
{
    Guset,
    LinkNotLongin,
    LinKAndLongin


}
