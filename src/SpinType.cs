/*
 * Four spin kinds: Free at 0 is the default, Video is 1, Spin is 2 and Gems is 3.
 */
using UnityEngine;

public enum SpinType
{
    Free,
    Video,
    Spin,
    Gems
}
