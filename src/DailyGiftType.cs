/*
 * Daily gift modes: loop, order and video count, valued 0 to 2.
 */
using UnityEngine;

public enum DailyGiftType
{
	Loop,
	Order,
	VideoCount
}
