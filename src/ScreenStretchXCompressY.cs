/*
 * Sets the x scale to DeviceUtil.AdjustScaleX and the y scale to the aspect-based ScaleRatio,
 * capped at 1, in both Awake and Start. Leaves z as it was.
 */
using UnityEngine;

/// <summary>
/// 用下列方法 屏幕自适应
/// </summary>
public class ScreenStretchXCompressY : MonoBehaviour
{

    void Awake()
    {
        var y = ScreenAdaptorEqualRatio.ScaleRatio;
        var x = DeviceUtil.AdjustScaleX;
        var temp = transform.localScale;
        temp.x = x;
        temp.y = y;
        transform.localScale = temp;
    }

    void Start()
    {
        var y = ScreenAdaptorEqualRatio.ScaleRatio;
        var x = DeviceUtil.AdjustScaleX;
        var temp = transform.localScale;
        temp.x = x;
        temp.y = y;
        transform.localScale = temp;
    }
}
