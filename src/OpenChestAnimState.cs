/*
 * Nine chest animation states numbered 0 to 8, with Null at 0 as the default.
 */
using UnityEngine;

public enum OpenChestAnimState
{
    Null,
    WaitOpen,
    PlayingChestAniming,
    PlayingUIAniming,
    Waiting,
    ShowMystery,
    WaitingMystery,
    ShowRewadList,
    WaitClick,

}
