/*
 * When a button changes colour: never, on hover, click or press.
 */
using UnityEngine;

public enum BtnChangeColor
{
	Null,
	HoverChange,
	ClickChange,
	PressChange
}
