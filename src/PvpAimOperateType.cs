/*
 * Aim operations are numbered from 0, and PvpType is explicit in steps of ten from 0 to 50.
 */
using UnityEngine;

public enum PvpAimOperateType
{
    AimingMove = 0,
    ChangeArrow,

}


public enum PvpType
{
    PanDian,
    HuiHe =10,
    ChongCi = 20,
    Bingo = 30,
    Challenge =40,
    Offline = 50,

}
