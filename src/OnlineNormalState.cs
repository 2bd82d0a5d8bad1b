/*
 * Five online match states numbered 0 to 4, with Null at 0 as the default.
 */
using UnityEngine;

public enum OnlineNormalState
{
    Null,
    WaitingBegin,
    MyTurn,
    OppTurn,
    GameOver
}
