/*
 * Online is explicitly 0 and so the default, and Offline is 1.
 */
using UnityEngine;

public enum FriendState
{
    Online = 0,
    Offline = 1,
}
