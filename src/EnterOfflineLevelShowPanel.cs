/*
 * Panels shown when entering offline levels, numbered 0 to 2.
 */
using UnityEngine;

public enum EnterOfflineLevelShowPanel
{
	Heatstore,
	LevelChoose,
	LevelInfo
}
