using UnityEngine;

/// <summary>
/// ClassicモードでのYouWinダイアログの勝ち文字の種類
/// </summary>
public enum ChallengeMedalType
{
	/// <summary>
	/// Explicit 0 to 2, so an unset field reads as Copper.
	/// </summary>
	Copper = 0,
	Silvel = 1,
	Gold = 2,
}
