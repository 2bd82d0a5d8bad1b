/*
 * Stand positions take the gapped values 10, 30 and 50, and Null is 0 and the default.
 */
using UnityEngine;

public enum ScenePosType{

    Null = 0,

    Player_Left1 = 10,
    Player_Middle1 = 30,
    Player_Right1 = 50,

}
