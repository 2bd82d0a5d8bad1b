using UnityEngine;

/// <summary>
/// The State of Arrow
/// </summary>
public enum ArrowFlyState  
{
	/// <summary>
	/// Null is 0, so an unset field holds it; the other states follow from 1.
	/// </summary>
	Null,
	Idle,
	WaitingCloseEffect,
	Flying
}
