/*
 * Two back-button directions, Up as 0 and Down as 1.
 */
using UnityEngine;

public enum BackBtnType
{
	Up,
	Down
}
