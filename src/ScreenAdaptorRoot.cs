/*
 * On a non-standard screen, sets only the x scale to DeviceUtil.adjustScaleX times a shared factor
 * and leaves y and z untouched. The static helpers return that same x factor, or an aspect-based
 * factor clamped to 0..1, so other code can apply matching scales. Both helpers return 1 on a
 * standard screen.
 */
using UnityEngine;

/// <summary>
/// 用下列方法 屏幕自适应
/// </summary>
public class ScreenAdaptorRoot : MonoBehaviour
{


    /// <summary>
    /// 根据局部调整UI的大小scale
    /// </summary>
    static float adjustScaleRadio = 1f;

    public ScreenAdaptorRoot()
    {
    }

    void Start()
    {
        Adjust();
    }

    public void Adjust()
    {
        if (!DeviceUtil.IsStandardScreen())
        {
            Vector3 temp = transform.localScale;
            temp.x = DeviceUtil.adjustScaleX * adjustScaleRadio;
            transform.localScale = temp;
        }
    }

    public static float ChangedScale() {
        if (!DeviceUtil.IsStandardScreen()) {
            return DeviceUtil.adjustScaleX * adjustScaleRadio;
        }
        return 1;
    }


    public static float ChangedScaleEqualRatio () {
        if (DeviceUtil.IsStandardScreen () == false) {
            return Mathf.Clamp01 (Screen.width * 1f / Screen.height * DeviceUtil.fullscreenHeight / DeviceUtil.fullscreenWidth);
        } else
        {
            return 1;
        }
    }
}
