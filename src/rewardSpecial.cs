using UnityEngine;

/// <summary>
/// Two reward kinds; Normal is 0, so an unset value reads as Normal.
/// </summary>
public enum rewardSpecial
{
	Normal,
	Special
}
