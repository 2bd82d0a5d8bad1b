/*
 * Overrides both time-based queries of TargetMoveBase, returning Vector3.zero for position and
 * rotation at any T.
 */
using UnityEngine;

public class TargetMove_Rotate2 : TargetMoveBase
{

    public TargetMove_Rotate2()
    {

    }

    public override Vector3 GetTargetPos(float T)
    {
        return Vector3.zero;
    }

    public override Vector3 GetTargetRotation(float T)
    {
        return Vector3.zero;
    }
}
