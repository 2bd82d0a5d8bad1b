/*
 * Null comes last at 2, so the default 0 is FullScreen, not Null.
 */
using UnityEngine;

public enum TutorialBlackType
{
    FullScreen,
    TopDown,
    Null,
}
