using UnityEngine;

/// <summary>
/// Five caller kinds numbered 0 to 4 in order; Normal is 0 and the default.
/// </summary>
public enum WhichCallEquip
{
	Normal,
	Shop,
	Fighting,
	OnlyShowInfo,
	GameOverFailue,
}
