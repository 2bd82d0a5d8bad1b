/*
 * Four score displays: IntScore at 0 is the default, PointScoreCm is 1, PointScoreCircle is 2 and
 * Miss is 3.
 */
using UnityEngine;

public enum UIScoreStates{
	
	IntScore,
	PointScoreCm,
	PointScoreCircle,
	Miss

}
