/*
 * Message codes are numbered implicitly in declared order, starting with NULL at 0, so inserting
 * or reordering a member shifts every later value. The GC_, P_ and Guide_ entries share that one
 * range.
 */
using UnityEngine;

public enum FSMMessageType
{
    NULL,
    
    GameOver,

    GC_MainUI,
    GC_LoadingScene,


    //game local player
    GC_OnePlay,
    GC_PanDian,
    GC_HuiHe,
    GC_Bingo,
    GC_ChongCi,
    GC_Challenge,
    GC_GuideSingle,

    GC_MyAimming,
    GC_OppAimming,

    GC_MyShooting,
    GC_OppShooting_SendMessage,
    GC_OppShooting_NoMessage,
    GC_MyShootingFinsh,
    GC_OppShootingFinsh,
    GC_OnPressShootScreen,

    GC_ArrowArriveTarget,

    GC_PvpResponse,
    GC_ExchangeTurn,
    GC_GameOverResponse,

    GC_UpdateGameState,
    GC_LoadAssetFinished,

    GC_GameTimeBegin,
    GC_GameTimeEnd,

    /// <summary>
    /// P_Init takes the value right after GC_GameTimeEnd, so no gap separates the groups.
    /// </summary>
    P_Init,
    P_BeforeShoot,

    P_Shoot, //Touch begin
    P_Reshoot, //Touch begin

    P_ReadyPullBow, //Touch begin
    P_UpdateShootTime,

    P_WaitingOppShoot, //After Shoot

    P_OppShooting,
    P_ShootTimeOver,

    P_PvpResponse,

    Guide_ClickedStart,
    Guide_TargetStart,
    
   
}
