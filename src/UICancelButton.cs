/*
 * Tints the cancel sprite with the hover color while NGUI's last raycast hit is this object's
 * collider, and with the normal color otherwise, checking every frame in Update. IsHover reports
 * hovering only while the object is active in the hierarchy.
 */
using UnityEngine;

public class UICancelButton : MonoBehaviour
{
	public UISprite sCancel;
	public Color normalColor = new Color(1, 1, 1, 1);
	public Color hoverColor = new Color(0.5f, 0.5f, 0.5f, 1);

	private bool isHover = false;

	public void Show()
	{
		NGUITools.SetActive(gameObject, true);
		isHover = false;
		sCancel.color = normalColor;
	}

	public void Hide()
	{
		NGUITools.SetActive(gameObject, false);
	}

	private void Update() 
	{
		if (UICamera.lastHit.collider != null)
		{
			if (UICamera.lastHit.collider.gameObject == gameObject)
			{
				SetFocus(true);
			}
			else
			{
				SetFocus(false);
			}
		}
		else
		{
			SetFocus(false);

		}
	}

	private void SetFocus(bool hover)
	{
		// Skips the color write when the hover state hasn't changed.
		if (isHover == hover) return;
		isHover = hover;

		if (isHover)
		{
			sCancel.color = hoverColor;
		}
		else
		{
			sCancel.color = normalColor;
		}
	}

	private bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}

	public bool IsHover()
	{
		return IsShowing() && isHover;
	}
}
