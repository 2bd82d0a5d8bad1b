/*
 * Screens loaded asynchronously: equip, shop and rank, valued 0 to 2.
 */
using UnityEngine;

public enum AsyncLoadType
{
	Equip,
	Shop,
	Rank
}
