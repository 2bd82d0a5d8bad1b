/*
 * Five challenge states numbered 0 to 4, with OldServerNotShow at 0 as the default.
 */
using UnityEngine;

public enum SelfChallengeState
{
    OldServerNotShow, 
    Finished , 
    Playing  , 
    UnFinish , 
    NotJoin
}
