/*
 * Two move directions: Min at 0 is the default, and Max is 1.
 */
using UnityEngine;

public enum MoveDir
{
    Min,
    Max,
}
