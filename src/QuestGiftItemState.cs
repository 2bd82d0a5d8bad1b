/*
 * Five gift item states numbered 0 to 4, with WaitFreshing at 0 as the default.
 */
using UnityEngine;

public enum QuestGiftItemState
{
    WaitFreshing,
    isCooling,
    NotReach,
    NotCollect,
    HadCollected
}
