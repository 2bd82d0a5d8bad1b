/*
 * Button animation triggers for press down (0) and press up (1).
 */
using UnityEngine;

public enum ButtonAnimType
{
	OnPressDown,
	OnPressUp
}
