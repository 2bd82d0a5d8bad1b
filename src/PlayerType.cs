/*
 * Two player sides: Myself at 0 is the default, and Opponent is 1.
 */
using UnityEngine;

public enum PlayerType
{
    Myself,
    Opponent
}
