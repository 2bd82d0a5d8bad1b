/*
 * Challenge level item states; Null is 0, so an unset field reads Null.
 */
using UnityEngine;

public enum ChallengeLevelItemState
{
	Null,
	Unlocked_NotPlayed,
	Unlocked_Passed, 
	Locked
}
