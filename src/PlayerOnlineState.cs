/*
 * Offline at 0 is the default, followed by two online states at 1 and 2.
 */
using UnityEngine;
public enum PlayerOnlineState
{
    Offline,
    Online_InMenu,
    Online_InMatch
}
