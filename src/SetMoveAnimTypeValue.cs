/*
 * Three animated properties: Position at 0 is the default, Scale is 1 and Rotation is 2.
 */
using UnityEngine;

public enum SetMoveAnimTypeValue {
    Position,
    Scale,
    Rotation,
    



 }
