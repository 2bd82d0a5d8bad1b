/*
 * Base MonoBehaviour for target motion: subclasses return position and rotation for time T;
 * defaults return zero.
 */
using UnityEngine;

public class TargetMoveBase : MonoBehaviour {

    public TargetMoveBase()
    {

    }

    public virtual Vector3 GetTargetPos(float T)
    {
        return Vector3.zero;
    }

    public virtual Vector3 GetTargetRotation(float T)
    {
        return Vector3.zero;
    }

}
