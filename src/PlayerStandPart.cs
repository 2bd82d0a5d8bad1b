/*
 * Three stand parts: Left at 0 is the default, Middle is 1 and Right is 2.
 */
using UnityEngine;

public enum PlayerStandPart
{
    Left,
    Middle,
    Right

}
