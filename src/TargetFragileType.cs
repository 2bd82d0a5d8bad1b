/*
 * Seven fragile target kinds numbered 0 to 6, with fragile_bottle at 0 as the default.
 */
using UnityEngine;

public enum TargetFragileType
{
    fragile_bottle=0,
    fragile_balloon=1,
    fragile_balloon_02=2,
    fragile_balloon_03=3,
    fragile_plate_01=4,
    fragile_vase_01=5,
    fragile_Pineapple_01=6,
}
