/*
 * waitSelecting has no initializer, so it is 0 and the default; SelectClose is -1 and SelectBuy is
 * 1.
 */
using UnityEngine;

public enum SelectGameOverState
{
    waitSelecting,
    SelectClose = -1,
    SelectBuy = 1,

}
