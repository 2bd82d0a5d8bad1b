/*
 * Two level UI states: Normal at 0 is the default, and Info is 1.
 */
using UnityEngine;

public enum LevelUIState
{
    Normal,
    Info,

}
