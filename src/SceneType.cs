using UnityEngine;

/// <summary>
/// The scene members take 0 to 5; the members from 1000 on are kept apart from them.
/// </summary>
public enum SceneType 
{
	S_City,
	S_Park,
	S_Beach,
    S_Forest,
    S_Aurora,
    S_Egypt,
	
	FirstLoading = 1000,//First load this scene to load UI and Timer
    SceneTransition, // 1001 use for transition
    UI,//1002

}
