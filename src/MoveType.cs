/*
 * Five list move patterns numbered 0 to 4, with AsList_Front at 0 as the default.
 */
using UnityEngine;

public enum MoveType
{
    AsList_Front,
    AsList_Back,
    AsList_FrontBack,
    AsList_BackFront,
    AsList_Circle

}
