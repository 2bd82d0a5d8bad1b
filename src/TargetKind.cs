/*
 * Four target kinds: normal at 0 is the default, fragile is 1, non_fragile is 2 and arenas is 3.
 */
using UnityEngine;

public enum TargetKind
{
    normal,
    fragile,
    non_fragile,

    arenas,
}
