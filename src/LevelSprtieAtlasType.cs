/*
 * Two atlas sources: Local at 0 is the default, and Download is 1.
 */
using UnityEngine;

public enum LevelSprtieAtlasType
{
    Local,
    Download
}
