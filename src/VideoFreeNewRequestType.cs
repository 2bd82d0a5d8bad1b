using UnityEngine;

/// <summary>
/// Two request kinds, UpdateData and GetReward; UpdateData is 0 and so the default.
/// </summary>
public enum VideoFreeNewRequestType
{
    UpdateData,
    GetReward,
}
