/*
 * Holds window kinds and GameResultType, both numbered implicitly from 0 in declared order.
 */
using UnityEngine;

public enum GameOverWindow
{
    PanDian,
    HuiHe,
    ChongCi,
    Bingo,
    Singler,
    Reward
}


public enum GameResultType
{
    Null,
    MyWin,
    Draw,
    OppWin

}
