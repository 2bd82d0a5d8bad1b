/*
 * Holds touch input state in static fields for any code to read or write; positions use (-1, -1)
 * to mean no touch, and ClearTouch restores every field to that idle state.
 */
using UnityEngine;

public class InputPool
{
    public static bool IsTouchBegin = false;
    public static bool IsToucing = false;

    public static Vector2 TouchStartPos = new Vector2(-1, -1);
    public static Vector2 LastTouchPos = new Vector2(-1, -1);
    public static Vector2 CurTouchPos = new Vector2(-1, -1);

    public static bool IsTouchEnd = false;

    public static bool IsFocusCancel = false;

    static public void ClearTouch()
    {
        IsTouchBegin = false;
        IsToucing = false;
        TouchStartPos = new Vector2(-1, -1);
        LastTouchPos = new Vector2(-1, -1);
        CurTouchPos = new Vector2(-1, -1);
        IsTouchEnd = false;
        IsFocusCancel = false;
    }
}
