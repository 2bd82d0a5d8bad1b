/*
 * IDs have explicit values of 0, 23 and 24, so they are not sequential.
 */
using UnityEngine;

public enum NewPlayerLimitedID
{
    Special_499 = 0,
    Special_199 = 23,
    Special_099 = 24,
}
