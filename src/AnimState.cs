/*
 * Three animation phases: before, during and after playing.
 */
using UnityEngine;

public enum AnimState
{
	Beforeplay,
	Playing,
	AfterPlay
}
