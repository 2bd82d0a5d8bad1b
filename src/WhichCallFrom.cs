using UnityEngine;

/// <summary>
/// Null is first, so it is 0 and any unset field of this type reads as Null.
/// </summary>
public enum WhichCallFrom
{
	Null,
	GameOver,
	MainMenu,
	EquipList,
	EquipNormal,
	EquipCompare,
}
