using UnityEngine;

/// <summary>
/// Two colours: black, which is 0 and the default, and blue, which is 1.
/// </summary>
public enum spriteColor
{
	black,
	blue
}
