/*
 * Eleven guide windows numbered 0 to 10 in declared order, with Null at 0 as the default.
 */
using UnityEngine;

public enum UIGuideWindows
{
    Null,
    Welcome,
    HintPress_LearnShoot,
	HintPress_Release,
    HintPress_Aim,
    HitTargetTwice,
    HitTargetTwiceing,
    GreatJob,
    WindHints_WaitingTap,
    Prize,
    Retry
}
