/*
 * Lazily creates an ARGB32 render texture with a 16-bit depth buffer and makes mRenderCamera draw
 * into it. GetRenderTexture calls Init on every call, and Init returns early once a texture
 * exists. When enforce is true, Init destroys the old texture before building a new one.
 */
using UnityEngine;

public class RenderToTexture : MonoBehaviour
{
	private RenderTexture renderTexture;

	//720
	public int textureSizeWidth = 720;
	//1280
	public int textureSizeHeight = 1280;
	public bool enableSquare = true;

	public Camera mRenderCamera;

	public RenderToTexture ()
	{
	}


	public void Init()
	{
		Init(textureSizeHeight, textureSizeWidth);
	}

	public void Init(int _height, int _width, bool enforce = false)
	{

		// Without enforce, a size given to SetTextureSize only takes effect if no texture has been
		// built yet.
		if (renderTexture != null && enforce == false)
		{
			return;
		}
	
		textureSizeWidth = _width;
		textureSizeHeight = _height;

		DestroyTexture();

		renderTexture = new RenderTexture(textureSizeWidth, textureSizeHeight, 16, RenderTextureFormat.ARGB32);
		renderTexture.hideFlags = HideFlags.HideAndDontSave;
		renderTexture.name = " _Shadowmap";
		renderTexture.useMipMap = false;
		renderTexture.wrapMode = TextureWrapMode.Clamp;


		// setup camera
		this.mRenderCamera.targetTexture = renderTexture;
		this.mRenderCamera.enabled = false;
		this.mRenderCamera.enabled = true;

		if (enableSquare)
		{
			EnableSquare();
		}
	}

	/// <summary>
	/// Sets the size of the texture.
	/// </summary>
	public void SetTextureSize(int height, int width)
	{
		textureSizeWidth = width;
		textureSizeHeight = height;
	}

	//takes a rect and resizes it to be a perfect square
	void EnableSquare()
	{
		Rect rect = mRenderCamera.rect;
		// Makes the viewport square in pixels: with a rect height of 0.5 on a 1920x1080 screen,
		// the width becomes 0.5*1080/1920 = 0.28125, which is 540x540 pixels.
		rect.width = rect.height * Screen.height/ Screen.width;
		mRenderCamera.rect = rect;
	}

	public RenderTexture GetRenderTexture ()
	{
		Init();
		return renderTexture;
	}

	public void DestroyTexture ()
	{
		if (renderTexture != null) 
		{
			DestroyImmediate(renderTexture);
			renderTexture = null;
		}
	}
}
