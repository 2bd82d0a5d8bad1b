/*
 * Two limit kinds: ArrowLimit at 0 is the default, and TimeLimit is 1.
 */
using UnityEngine;

public enum LevelSingleType
{
    ArrowLimit, 
    TimeLimit
}
