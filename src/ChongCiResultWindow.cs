/*
 * Result dialog views: score list as 0 and reward as 1.
 */
using UnityEngine;

public enum ChongCiResultWindow
{
	ShowScore,
	ShowReward
}
