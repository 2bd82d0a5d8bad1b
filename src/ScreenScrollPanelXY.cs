/*
 * Once in Awake, fits the UIPanel clip region between two marker transforms on the x axis, the y
 * axis or both, as the flags select. Does nothing if the panel or either marker is missing.
 */
using UnityEngine;

public class ScreenScrollPanelXY : MonoBehaviour
{

    public Transform StartTrans;
    public Transform EndTrans;

    public bool AdjustX;
    public bool AdjustY;

    void Awake()
    {
        var panel = gameObject.GetComponent<UIPanel>();
        if (panel == null || StartTrans == null || EndTrans == null)
        {
            return;
        }
        var cliper = panel.baseClipRegion;
        var newPos = new Vector2(cliper.x, cliper.y);
        var newSize = new Vector2(cliper.z, cliper.w);
        if (AdjustX)
        {
            // The centre is the markers' midpoint and the size is their distance: markers at x
            // -200 and 300 give a centre of 50 and a width of 500. Abs makes the order of the
            // markers irrelevant.
            newPos.x = (StartTrans.localPosition.x + EndTrans.localPosition.x) / 2;
            newSize.x = Mathf.Abs(StartTrans.localPosition.x - EndTrans.localPosition.x);
        }
        if (AdjustY)
        {
            newPos.y = (StartTrans.localPosition.y + EndTrans.localPosition.y) / 2;
            newSize.y = Mathf.Abs(StartTrans.localPosition.y - EndTrans.localPosition.y);
        }
        cliper.x = newPos.x;
        cliper.y = newPos.y;
        cliper.z = newSize.x;
        cliper.w = newSize.y;
        panel.baseClipRegion = cliper;
    }
}
