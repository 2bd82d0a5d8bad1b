/*
 * Static helpers, mostly extension methods, for NGUI widgets. They recolor and enable buttons, set
 * child label text, fit sprites within a size, instantiate prefabs from Resources, and mirror or
 * shift widget depths across a transform tree. They also resample textures bilinearly, clear
 * texture corners into rounded shapes, and wrap DOTween tweens for widget color, position, scale
 * and counting labels. The helpers share no state and can be called in any order.
 */
using UnityEngine;
using DG.Tweening;

public static class UiUtil
{

	const string LOG_TAG = "UiUtil";

	public static void SetColor(this UIButton btn, Color color)
	{
        // Passing true includes inactive children, so hidden sprites are recolored too and look
        // right once shown.
        UISprite[] sprites = btn.transform.GetComponentsInChildren<UISprite>(true);
        if (sprites != null && sprites.Length > 0)
        {
            for (int i = 0; i < sprites.Length; i++)
            {
                sprites[i].color = color;
            }
        }
	}

	public static void SetEnable(this UIButton btn, bool enable)
	{
		// Disabled buttons are tinted black and lose their Collider, which stops clicks; this
		// expects a Collider on the button itself.
		btn.SetColor(enable ? Color.white : Color.black);
		btn.GetComponent<Collider>().enabled = enable;
	}

	public static void SetButtonText(this UIButton btn, string text)
	{
		// Only the first label found (inactive ones included) gets the text; with none, an error
		// is logged and nothing changes.
		UILabel[] labels = btn.transform.GetComponentsInChildren<UILabel>(true);
		if( labels != null && labels.Length > 0)
			labels[0].text = text;
		else
			Debug.LogError("UILabel not found.");
	}

	public static void SetSpriteText(this UISprite spt, string text)
	{
		UILabel[] labels = spt.transform.GetComponentsInChildren<UILabel>(true);
		if( labels != null && labels.Length > 0 )
			labels[0].text = text;
		else
			Debug.LogError("UILabel not found.");
	}

	/// <summary>
	/// Resets the sprite to its native size, then clamps the longer side to maxSize and keeps the
	/// aspect ratio, e.g. 200x100 with maxSize 64 gives factor 2, width 64 and height 32; square
	/// sprites take the height branch.
	/// </summary>
	public static void ScaleSprite (this UISprite sprite, int maxSize)
	{
		sprite.MakePixelPerfect();
		float factor = (float)sprite.width / (float)sprite.height;
		if(sprite.width > sprite.height)
		{
			if(sprite.width > maxSize)
			{
				sprite.width = maxSize;
				sprite.height = (int)(sprite.width / factor);
			}
		}
		else
		{
			if(sprite.height > maxSize)
			{
				sprite.height = maxSize;
				sprite.width = (int)(sprite.height * factor);
			}
		}
	}


    private static GameObject LoadUi(string path, string name, Transform parent, int layer)
	{
        Object p = Resources.Load(path);
        GameObject obj = Object.Instantiate(p) as GameObject;
        if (obj)
        {
            NGUITools.SetLayer(obj, layer);

            // Deactivated before parenting, so the copy stays hidden until the caller activates
            // it.
            obj.SetActiveRecursively(false);
            obj.name = name;
            obj.transform.parent = parent;
            obj.transform.localScale = Vector3.one;

            obj.transform.localPosition = Vector3.zero;
            obj.transform.localRotation = Quaternion.identity;
            return obj;
        }
        else
        {
            Debug.LogError(name + "not found!!");
            return null;
        }
        
	}
    /// <summary>
    /// Setting transform.parent keeps the world position, so the copy is not moved to the parent's
    /// origin the way LoadUi does it.
    /// </summary>
    public static GameObject LoadGo(string path, Transform parent = null)
    {
        Object p = Resources.Load(path);
        GameObject obj = Object.Instantiate(p) as GameObject;
        if (obj && parent)
        {
            obj.transform.parent = parent;
        }
        return obj;
    }

    public static GameObject[] LoadGos(string path, int num, Transform parent = null)
    {
        // A count of zero or less returns null, not an empty array; an instance that fails the
        // GameObject cast leaves a null slot.
        if (num <= 0) return null;
        Object p = Resources.Load(path);
        GameObject[] gos = new GameObject[num];
        for (int i = 0; i < gos.Length; i++)
        {
            GameObject obj = Object.Instantiate(p) as GameObject;
            if (obj)
            {
                if (parent)
                {
                    obj.transform.parent = parent;
                }
                gos[i] = obj;
            }
        }
        return gos;
    }

    public static void SetActive(bool state, params GameObject[] objs)
    {
        for (int i = 0; i < objs.Length; i++)
        {
            // Null or destroyed entries test false through Unity's object bool conversion and are
            // skipped.
            if (objs[i])
            {
                objs[i].SetActiveRecursively(state);
            }
        }
    }

	/// <summary>
	/// Resamples bilinearly to width size, with the height scaled by the same factor and rounded
	/// up; e.g. 100x50 to 64 gives factor 0.64, a 64x32 result and step 1.5625, so output column 1
	/// blends source columns 1 and 2 with weight 0.5625 on column 2.
	/// </summary>
	public static Texture2D ScaleTexture (Texture2D originalTexture, int size)
	{
		if (size == originalTexture.width)
		{
			return originalTexture;
		}
		float factor = (float) size / (float) originalTexture.width;
		Debug.Log("factor: " + factor);
		
		Texture2D newTexture = new Texture2D(Mathf.CeilToInt(originalTexture.width * factor),
		                                     Mathf.CeilToInt(originalTexture.height * factor));
		
		float gridW, gridH;
		float dx = 1.0f / factor;
		
		// Clamping to the last row and column keeps neighbor lookups inside the source at the
		// right and top edges.
		int textureMaxWidth = originalTexture.width - 1;
		int textureMaxHeight = originalTexture.height - 1;
		
		for (int i = 0; i < newTexture.height; ++i)
		{
			for (int j = 0; j < newTexture.width; ++j)
			{
				gridW = j * dx;
				gridH = i * dx;
				int x = Mathf.Min(textureMaxWidth, Mathf.FloorToInt(gridW));
				int y = Mathf.Min(textureMaxHeight, Mathf.FloorToInt(gridH));
				int x1 = Mathf.Min(textureMaxWidth, x + 1);
				int y1 = Mathf.Min(textureMaxHeight, y + 1);
				
				float v = gridW - x;
				float w = gridH - y;
				
				// The four bilinear weights always sum to 1, so each channel stays in range;
				// Clamp01 guards rounding.
				float part1 = (1-v) * (1-w);
				float part2 = (v) * (1-w);
				float part3 = (1-v) * (w);
				float part4 = (v) * (w);
				
				Color c1 = originalTexture.GetPixel(x, y);
				Color c2 = originalTexture.GetPixel(x1, y);
				Color c3 = originalTexture.GetPixel(x, y1);
				Color c4 = originalTexture.GetPixel(x1, y1);
				
				Color finalPixel = new Color(Mathf.Clamp01(c1.r * part1 + c2.r * part2 + c3.r * part3 + c4.r * part4),
				                             Mathf.Clamp01(c1.g * part1 + c2.g * part2 + c3.g * part3 + c4.g * part4),
				                             Mathf.Clamp01(c1.b * part1 + c2.b * part2 + c3.b * part3 + c4.b * part4),
				                             Mathf.Clamp01(c1.a * part1 + c2.a * part2 + c3.a * part3 + c4.a * part4));
				
				newTexture.SetPixel(j, i, finalPixel);
			}
		}
		
		// Apply uploads the SetPixel changes; without it the new texture would not show them.
		newTexture.Apply();
		return newTexture;
	}

    /// <summary>
    /// Copies srcTex into a new ARGB32 texture and clears each corner outside a quarter circle of
    /// radius cutRadius centered cutRadius in from both edges. Texture y grows upward, so the top
    /// corners sit at high y. For a 100x100 texture with radius 10, the top-left center is (10,90):
    /// pixel (0,99) is about 13.45 away and is cleared, while (5,95) is about 7.07 away and is
    /// kept.
    /// </summary>
    public static Texture2D CutTexture(Texture2D srcTex, int cutRadius)
    {
        int texW = srcTex.width;
        int texH = srcTex.height;
        Circle tl, tr, bl, br;
        tl = new Circle { 
            R = cutRadius, Coord = new Vector2(cutRadius, texH - cutRadius) };

        tr = new Circle { 
            R = cutRadius, Coord = new Vector2(texW - cutRadius, texH - cutRadius) };

        bl = new Circle { 
            R = cutRadius, Coord = new Vector2(cutRadius, cutRadius) };

        br = new Circle { 
            R = cutRadius, Coord = new Vector2(texW - cutRadius, cutRadius) };


        var targetTex = new Texture2D(texW, texH, TextureFormat.ARGB32, false);

        for (int i = 0; i < texW; i++)
        {
            for (int j = 0; j < texH; j++)
            {
                if (i <= tl.Coord.x && j >= tl.Coord.y)
                {
                    // Using >= also clears pixels exactly at radius distance, e.g. (0,90) for the
                    // example above.
                    if (tl.Dist2Center(i, j) >= tl.R)
                    {
                        targetTex.SetPixel(i, j, Color.clear);
                        continue;
                    }
                }

                if (i >= tr.Coord.x && j >= tr.Coord.y)
                {
                    if (tr.Dist2Center(i, j) >= tr.R)
                    {
                        targetTex.SetPixel(i, j, Color.clear);
                        continue;
                    }
                }


                if (i <= bl.Coord.x && j <= bl.Coord.y)
                {
                    if (bl.Dist2Center(i, j) >= bl.R)
                    {
                        targetTex.SetPixel(i, j, Color.clear);
                        continue;
                    }
                }

                if (i >= br.Coord.x && j <= br.Coord.y)
                {
                    if (br.Dist2Center(i, j) >= br.R)
                    {
                        targetTex.SetPixel(i, j, Color.clear);
                        continue;
                    }
                }

                // Pixels outside every corner region are copied unchanged; GetPixel needs srcTex
                // to be readable.
                targetTex.SetPixel(i, j, srcTex.GetPixel(i, j));

            }
        }

        targetTex.Apply();
        return targetTex;
    }

    private struct Circle
    {
        public int R { get; set; }
        public Vector2 Coord { get; set; }

        public float Dist2Center(int x, int y)
        {
            return Vector2.Distance(Coord, new Vector2(x, y));
        }
    }


    /// <summary>
    /// Reflects depth around baseDepth as 2*baseDepth - depth, e.g. base 10 turns 13 into 7, so
    /// applying it twice restores the original order.
    /// </summary>
    public static void MirrorDepth(Transform t, int baseDepth, bool includeChildren = true)
    {
        if (includeChildren)
        {
            MirrorWidgetDepthRecursively(t, baseDepth);
        }
        else if (t)
        {
            UIWidget wgt = t.GetComponent<UIWidget>();
            if (wgt)
            {
                wgt.depth = baseDepth - wgt.depth + baseDepth;
            }
            
        }
    }

    private static void MirrorWidgetDepthRecursively(Transform t, int baseDepth)
    {
        if (!t) return;
        UIWidget wgt = t.GetComponent<UIWidget>();
        if (wgt)
        {
            wgt.depth = baseDepth - wgt.depth + baseDepth;
        }
        for (int i = 0; i < t.childCount; i++)
        {
            MirrorWidgetDepthRecursively(t.GetChild(i), baseDepth);
        }
    }

    /// <summary>
    /// Without children t gets exactly baseDepth + depthToChange; with children each widget also
    /// gets its tree level, starting at 1 for t, so t itself ends up one higher.
    /// </summary>
    public static void ChangeDepth(Transform t, int baseDepth, int depthToChange, bool includeChildren = true)
    {
        if (includeChildren)
        {
            ChangeDepthRecursively(t, baseDepth, depthToChange, 0);
        }
        else if (t)
        {
            UIWidget wgt = t.GetComponent<UIWidget>();
            if (wgt)
            {
                wgt.depth = baseDepth + depthToChange;
            }
        }
    }

    private static void ChangeDepthRecursively(Transform t, int baseDepth, int depthToChange, int recursiveDepth)
    {
        if (!t) return;
        // Incremented before use, so siblings share one depth and each level sits one above its
        // parent.
        recursiveDepth++;
        UIWidget wgt = t.GetComponent<UIWidget>();
        if (wgt)
        {
            wgt.depth = baseDepth + depthToChange + recursiveDepth;
        }
        for (int i = 0; i < t.childCount; i++)
        {
            ChangeDepthRecursively(t.GetChild(i), baseDepth, depthToChange, recursiveDepth);
        }
    }

    #region DoTween withNGUI

    public static Tween TweenAlpha(this UIWidget wgt, float alpha, float duration, Ease ease = Ease.Unset)
    {
        // ToAlpha tweens only the alpha channel through this getter and setter, keeping the
        // widget's rgb; the tween is returned so callers can chain or kill it.
        return DOTween.ToAlpha(() =>
        {
            return wgt.color;
        }, x =>
        {
            wgt.color = x;
        }, alpha, duration).SetEase(ease);
    }

    public static Tween TweenLocalPos(this UIWidget wgt, Vector3 pos, float duration, Ease ease = Ease.Unset)
    {
        return wgt.transform.DOLocalMove(pos, duration).SetEase(ease);
    }

    public static Tween TweenWorldPos(this UIWidget wgt, Vector3 pos, float duration, Ease ease = Ease.Unset)
    {
        return wgt.transform.DOMove(pos, duration).SetEase(ease);
    }

    public static Tween TweenScale(this UIWidget wgt, float scale, float duration, Ease ease = Ease.Unset)
    {
        return wgt.transform.DOScale(scale, duration).SetEase(ease);
    }

    public static Tween TweenNum(this UILabel label, long beginNum, long endNum, float duration, Ease ease = Ease.Unset)
    {
        // The closures share this local, so the tween steps it and OnUpdate writes its current
        // value to the label each frame.
        long num = beginNum;
        return DOTween.To(() =>
        {
            return num;
        }, x =>
        {
            num = x;
        }, endNum, duration).OnUpdate(() =>
        {
            label.text = num.ToString();
        });
    }

    public static Tween TweenNum(this UILabel label, int beginNum, int endNum, float duration, Ease ease = Ease.Unset)
    {
        // Same as the long overload, counting with an int.
        int num = beginNum;
        return DOTween.To(() =>
        {
            return num;
        }, x =>
        {
            num = x;
        }, endNum, duration).OnUpdate(() =>
        {
            label.text = num.ToString();
        });
    }

    #endregion
}
