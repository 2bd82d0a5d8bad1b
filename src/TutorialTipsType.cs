/*
 * Null comes last at 3, so the default 0 is NewChest, not Null.
 */
using UnityEngine;

public enum TutorialTipsType
{
    NewChest,
    ClickEquip,
    EquipFinish,
    Null,
}
