/*
 * Once in Awake, rescales the size (z, w) of the UIPanel's clip region through
 * DeviceUtil.GetWidthHeightScale and keeps its centre. Objects without a UIPanel are left alone.
 */
using UnityEngine;

public class ScreenScrollPanelSize : MonoBehaviour
{
    void Awake()
    {
        var panel = gameObject.GetComponent<UIPanel>();
        if (panel == null)
        {
            return;
        }
        var cliper = panel.baseClipRegion;
        var newSize = DeviceUtil.GetWidthHeightScale(new Vector2(cliper.z, cliper.w));
        cliper.z = newSize.x;
        cliper.w = newSize.y;
        panel.baseClipRegion = cliper;
    }
}
