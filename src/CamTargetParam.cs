/*
 * Plain data for where a camera move ends: position, rotation, player and scene fields of view,
 * and the move time.
 */
using UnityEngine;

public class CamTargetParam
{
    public Vector3 targetPos = Vector3.zero;
    public Quaternion targetRot = Quaternion.identity;
    public float targetPlayerFOV;
    public float targetSceneFOV;
    public float moveTime;

    public CamTargetParam()
    {

    }

    /// <summary>
    /// Copies each argument into its field. The parameterless constructor leaves the position at
    /// zero, the rotation at identity, and the fields of view and time at zero.
    /// </summary>
    public CamTargetParam(Vector3 _targetPos, Quaternion _targetRot, float _targetPlayerFOV, float _targetSceneFOV, float _moveTime)
    {
        targetPos = _targetPos;
        targetRot = _targetRot;
        targetPlayerFOV = _targetPlayerFOV;
        targetSceneFOV = _targetSceneFOV;
        moveTime = _moveTime;
    }

}
