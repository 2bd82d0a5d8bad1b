/*
 * Ten game states numbered 0 to 9, with Null at 0 as the default.
 */
using UnityEngine;

public enum GameStates
{
    Null,
    MainUI,
    LoadingScene,
    OfflineSingle,
    PanDian,
    HuiHe,
    Bingo,
    ChongCi,
    Challenge,
    GuideSingle,
}
