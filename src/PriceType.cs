/*
 * Null is -1, so the default value 0 means Free.
 */
using UnityEngine;

public enum PriceType{
	Null = -1,
	Free = 0,
	Gold = 1,
	Gem = 2,
}
