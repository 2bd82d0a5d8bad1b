/*
 * NONE is -1, so the default 0 is SUCCESS, not NONE.
 */
using UnityEngine;

public enum LoginState
{
    NONE = -1,
    SUCCESS = 0,
    FAILED = 1,
    LOGINING = 2,
}
