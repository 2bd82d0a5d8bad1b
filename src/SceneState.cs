/*
 * Two scene modes: ForUI at 0 is the default, and ForShot is 1.
 */
using UnityEngine;

public enum SceneState{
	ForUI,
	ForShot,
}
