/*
 * Computes once the screen's scale against a 720x1280 reference and uses it to stretch horizontal
 * positions and sizes.
 */
using UnityEngine;

public class DeviceUtil
{
	private static bool hasInit = false;

	public DeviceUtil()
	{
		
	}
	
	public static float fullscreenWidth = 720.0f; 
	public static float fullscreenHeight = 1280.0f;
	public static float scaleX = 1.0f;
	public static float scaleY = 1.0f;
	public static float ngui_Scale = 1.0f;
	public static float ngui_Scale_Height = 1280.0f;
	public static float adjustScaleX = 1.0f;
	public static float adjustScaleY = 1.0f;
	public static float AdjustScaleX
	{
		get
		{
			if (!hasInit)
			{
				Init();
			}
			return adjustScaleX;
		}
	}
	public static bool IsStandardScreen()
	{
		Init();
		return Screen.width == fullscreenWidth && Screen.height == fullscreenHeight;
	}
	public static void Init()
	{
		if (hasInit)
		{
			return;
		}
		hasInit = true;
		// Example at 1440x1920: scaleX is 2, scaleY is 1.5 and ngui_Scale is 1.5, so adjustScaleX
		// is about 1.33 and adjustScaleY is 1. With the default fields, adjustScaleY is always 1.
		scaleX = Screen.width/fullscreenWidth;
		scaleY = Screen.height/fullscreenHeight;
		ngui_Scale = Screen.height / ngui_Scale_Height;
		adjustScaleX = scaleX/ngui_Scale;
		adjustScaleY = scaleY/ngui_Scale;
	}
	
	public static Vector3 ResetPos(Vector3 pos)
	{
		Init();
		// The result equals pos.x times adjustScaleX. At 1440x1920, x = 360 becomes 0.5 * 1440 *
		// 0.667 = 480.
		float scale = fullscreenHeight/Screen.height;
		float newPos = pos.x/fullscreenWidth;
		pos.x = newPos * Screen.width*scale;
		return pos;
	}
	public static Vector2 GetWidthHeightScale(Vector2 rect)
	{
		Init();
		rect.x *= adjustScaleX;
		rect.y *= adjustScaleY;
		return rect;

	}
}
