/*
 * Hearts is 1 and LevelObj is 2, so the default 0 names neither.
 */
using UnityEngine;

public enum SingleBuyObjectType
{
    Hearts=1,
    LevelObj=2,
}
