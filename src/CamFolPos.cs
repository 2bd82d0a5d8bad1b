/// <summary>
/// カメラ位置初期化の種類
/// </summary>
public enum CamFolPos 
{ 
	/// <summary>
	/// UIFolCam左指定位置中央
	/// </summary>
	Left_Middle, 
	/// <summary>
	/// UIFolCam左指定位置がある下部
	/// </summary>
	Left_MiddleDown, 
	/// <summary>
	/// UIFolCam左指定位置がある下部
	/// </summary>
	LeftTop, 
	/// <summary>
	/// UIFolCam右指定位置がある下部
	/// </summary>
	Right_Middle, 
	/// <summary>
	/// UIFolCam右指定位置がある下部
	/// </summary>
	Right_MiddleDown, 
	/// <summary>
	/// UIFolCam右指定位置がある下部
	/// </summary>
	RightTop,
	/// <summary>
	/// UIFolCamのは、通常の位置
	/// </summary>
	Top 
} 
