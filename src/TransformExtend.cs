/*
 * Extension methods that set or offset single components of a Transform's world or local position,
 * or of its Euler rotation, keeping the other components as they were read.
 */
using UnityEngine;

public static class TransformExtend
{
    public static void SetTransformPosX(this Transform t, float x)
    {
        // position returns a copy of the Vector3 struct, so the component is changed on a local
        // copy and written back whole; assigning t.position.x directly does not compile.
        var pos = t.position;
        pos.x = x;
        t.position = pos;
    }
    public static void SetLocalPositionX(this Transform t, float x)
    {
        var pos = t.localPosition;
        pos.x = x;
        t.localPosition = pos;
    }
    public static void SetLocalPositionY(this Transform t, float y)
    {
        var pos = t.localPosition;
        pos.y = y;
        t.localPosition = pos;
    }
    
    public static void SetLocalPositionZ(this Transform t, float z)
    {
        var pos = t.localPosition;
        pos.z = z;
        t.localPosition = pos;
    }
    
    public static void AddLocalPosY(this Transform t, float dy)
    {
        var pos = t.localPosition;
        pos.y += dy;
        t.localPosition = pos;
    }
    
    public static void SetTransformPosY(this Transform t, float y)
    {
        var pos = t.position;
        pos.y = y;
        t.position = pos;
    }

    public static void SetTransformPosZ(this Transform t, float z)
    {
        var pos = t.position;
        pos.z = z;
        t.position = pos;
    }

    public static void SetTransformPosXY(this Transform t, float x, float y)
    {
        var pos = t.position;
        pos.x = x;
        pos.y = y;
        t.position = pos;
    }
    
    public static void AddTransformPosX(this Transform t, float dx)
    {
        var pos = t.position;
        pos.x += dx;
        t.position = pos;
    }

    public static void AddTransformPosZ(this Transform t, float dz)
    {
        var pos = t.position;
        pos.z += dz;
        t.position = pos;
    }

    /// <summary>
    /// x and y here are offsets added to the world position.
    /// </summary>
    public static void AddTransformPosXY(this Transform t, float x, float y)
    {
        var pos = t.position;
        pos.x += x;
        pos.y += y;
        t.position = pos;
    }

    public static void SetTransformEulerY(this Transform t, float y)
    {
        // eulerAngles is Unity's own decomposition of the rotation in degrees from 0 to 360, so
        // the untouched axes come back as that decomposition, which may differ from values set
        // earlier.
        var rot = t.rotation.eulerAngles;
        rot.y = y;
        t.rotation = Quaternion.Euler(rot);
    }
    
    public static void SetTransformEulerZ(this Transform t, float z)
    {
        var rot = t.rotation.eulerAngles;
        rot.z = z;
        t.rotation = Quaternion.Euler(rot);
    }
    
    public static void AddTransformEulerY(this Transform t, float dy)
    {
        var rot = t.rotation.eulerAngles;
        rot.y += dy;
        t.rotation = Quaternion.Euler(rot);
    }
    
    public static void SetLocalEulerZ(this Transform t, float z)
    {
        // Works on localEulerAngles, relative to the parent, unlike the world-rotation methods
        // above.
        Vector3 rot = t.localEulerAngles;
        rot.z = z;
        t.localEulerAngles = rot;
    }
}
