/*
 * Two model kinds: male at 0 is the default, and female is 1.
 */
using UnityEngine;

public enum ModelType
{
    male,
    female
}
