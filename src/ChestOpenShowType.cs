/*
 * What chest opening shows: the chest opening or the card gained.
 */
using UnityEngine;

public enum ChestOpenShowType
{
	OpenChest,
	GetCard
}
