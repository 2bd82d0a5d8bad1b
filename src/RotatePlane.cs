/*
 * Three axes: X at 0 is the default, Y is 1 and Z is 2, the same values as RotationDir.
 */
using UnityEngine;

public enum RotatePlane
{
    X,
    Y,
    Z,
}
