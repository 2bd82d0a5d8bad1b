/*
 * On a non-standard screen, sets the x scale to adjustScaleX times a shared factor and the y scale
 * to that same value capped at 1, so y never exceeds 1.
 */
using UnityEngine;

/// <summary>
/// 用下列方法 屏幕自适应
/// </summary>
public class ScreenYsmall : MonoBehaviour
{
    /// <summary>
    /// 根据局部调整UI的大小scale
    /// </summary>
    static float adjustScaleRadio = 1f;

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
            temp.y = Mathf.Min(1, temp.x);
            transform.localScale = temp;
        }
    }
}
