/*
 * Scales the object uniformly by ScaleRatio in both Awake and Start. ScaleRatio is the screen
 * aspect ratio divided by the DeviceUtil full-screen ratio, clamped to 0..1.
 */
using UnityEngine;

/// <summary>
/// 用下列方法 屏幕自适应
/// </summary>
public class ScreenAdaptorEqualRatio : MonoBehaviour
{
    public static float ScaleRatio
    {
        get { return Mathf.Clamp01(Screen.width * 1f / Screen.height * DeviceUtil.fullscreenHeight / DeviceUtil.fullscreenWidth); }
    }

    void Awake()
    {
        transform.localScale = Vector3.one * ScaleRatio;
    }

    void Start()
    {
        transform.localScale = Vector3.one * ScaleRatio;
    }
}
