/*
 * Null at 0 is the default, All is 1, Left is 2 and Right is 3.
 */
using UnityEngine;

public enum ShowStarPosition
{
    Null,
    All,
    Left,
    Right,


}
