/*
 * Three performance tiers: low at 0 is the default, middle is 1 and High is 2.
 */
using UnityEngine;

public enum SystemPerformance
{
    low,
    middle,
    High,
}
