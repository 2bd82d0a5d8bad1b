using UnityEngine;

/// <summary>
/// Small helpers over NGUITools for showing windows and hanging generated nodes under a widget.
/// </summary>
public static class NGUIUtil
{
    /// <summary>
    /// Shows or hides the object (and with it its children).
    /// </summary>
    public static void setVisible(GameObject go, bool visible)
    {
        if (go == null) return;
        NGUITools.SetActive(go, visible);
    }

    /// <summary>
    /// Hangs child under parent with a clean local transform and the parent's layer, as a child
    /// added by NGUI would be.
    /// </summary>
    public static void InitAddChild(GameObject parent, GameObject child)
    {
        if (parent == null || child == null) return;
        Transform t = child.transform;
        t.parent = parent.transform;
        t.localPosition = Vector3.zero;
        t.localRotation = Quaternion.identity;
        t.localScale = Vector3.one;
        NGUITools.SetLayer(child, parent.layer);
    }
}
