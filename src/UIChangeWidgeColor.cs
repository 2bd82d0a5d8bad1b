/*
 * ChangeColor tints every widget in uiWidgets except those listed in exceptWidgets.
 * ChangeSpeicColor separately tints every widget in SpeicWidgets.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIChangeWidgeColor : MonoBehaviour
{

	public List<UIWidget> uiWidgets;
	public List<UIWidget> exceptWidgets=new List<UIWidget>();

	public List<UIWidget> SpeicWidgets=new List<UIWidget>();

	public void ChangeColor(Color color)
	{
		for (int i = 0; i < uiWidgets.Count; i++)
		{
			// Contains is a linear search, so each call costs about uiWidgets.Count times
			// exceptWidgets.Count comparisons.
			if (!exceptWidgets.Contains(uiWidgets[i]))
			{
				uiWidgets[i].color = color;
			}
		}
	}

	public void ChangeSpeicColor(Color color)
	{
		if (SpeicWidgets ==null)
		{
			return;
		}

		for (int i = 0; i < SpeicWidgets.Count; i++)
		{
			SpeicWidgets[i].color= color;
		}
	}
}
