/*
 * Two challenge display modes: Start at 0 is the default, and Playing is 1.
 */
using UnityEngine;

public enum ShowChallengeType
{
    Start,
    Playing,

}
