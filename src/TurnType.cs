/*
 * Five turn values numbered 0 to 4, with YourTurn at 0 as the default.
 */
using UnityEngine;

public enum TurnType
{
    YourTurn,
    Rivals,
    Draw,
    Lose,
    Win
}
