/*
 * Replaces the local position once, in Awake, with DeviceUtil.ResetPos's result.
 */
using UnityEngine;

/// <summary>
/// 用下列方法 屏幕自适应
/// </summary>
public class ScreenPositionAdaptorX : MonoBehaviour
{

    void Awake()
    {
        transform.localPosition = DeviceUtil.ResetPos(transform.localPosition);
    }
}
