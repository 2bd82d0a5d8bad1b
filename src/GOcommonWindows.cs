/*
 * Two player info entries: PlayerInfoTop at 0 is the default, and PlayerInfoDown is 1.
 */
using UnityEngine;

public enum GOcommonWindows
{
    PlayerInfoTop,
    PlayerInfoDown,
}
