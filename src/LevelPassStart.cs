/*
 * NotPass is 0 and the rest count up by one, so each value equals its star count, for example
 * ThreeStarts is 3.
 */
using UnityEngine;

public enum LevelPassStart
{
    NotPass = 0,
    AStart,
    TwoStarts,
    ThreeStarts,
   


}
