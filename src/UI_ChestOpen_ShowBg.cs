/*
 * Shows a background that displays a render texture sized to the screen's aspect at the
 * full-screen height.
 */
using UnityEngine;

public class UI_ChestOpen_ShowBg : MonoBehaviour {

	public RenderToTexture renderToTexture;
	public UITexture OpenChestShow3DMode;
	
	public void Show()
	{
		NGUITools.SetActive(gameObject, true);
		// Keeps the screen's aspect at that height, truncated, plus one pixel.
		int width = (int)(Screen.width*DeviceUtil.fullscreenHeight /Screen.height) + 1;
		renderToTexture.Init((int)DeviceUtil.fullscreenHeight, width, true);
		OpenChestShow3DMode.width = width;
		OpenChestShow3DMode.mainTexture = renderToTexture.GetRenderTexture();
	}
	public void Hide()
	{
		NGUITools.SetActive(gameObject, false);
	}
}
