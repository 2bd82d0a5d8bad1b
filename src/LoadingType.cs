/*
 * Loading the scene only is 0 and the default; loading the scene and connecting is 1.
 */
using UnityEngine;

public enum LoadingType
{
    LoadingSceneOnly,
    LoadingSceneAndConnect,
}
