using UnityEngine;

/// <summary>
/// Each value is the hundreds digit of its sub-type codes, e.g. 2 for 201 to 260.
/// </summary>
public enum AchievementType
{	
	//対戦報告
	MATCH=1,	
	//成績報告	
	CUP=2,	
	//リッチ報告	
	RICH=3 ,
	//成績報告	
	CHALLENGE =4 ,
	//All
	All = 5,
	AchievementPoint = 6,
}
