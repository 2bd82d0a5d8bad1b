/*
 * Keeps a static reference to itself, set in Awake, and looks up a PlayerPos from its Inspector
 * list by ScenePosType.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlayerPosCtrl : MonoBehaviour {
	public List<PlayerPos> playerPoss;

	private static PlayerPosCtrl instance = null;
	
	public static PlayerPosCtrl Instance {
		get{
			if(instance== null)
				Debug.LogError("PlayerPosCtrl.instance == null!");
			return instance;
		}
		set{
			instance = value;
		}
	}

	void Awake(){
		Instance = this;
	}

	/// <summary>
	/// Returns the first entry whose posType matches, falls back to the first entry when none
	/// match, and throws on an empty list.
	/// </summary>
	public PlayerPos GetPlayerPosScript(ScenePosType playerPosType) {
		for (int i = 0; i < playerPoss.Count; ++i) {
			if (playerPoss[i].posType == playerPosType) {
				return playerPoss[i];
			}
		}

		return playerPoss[0];
	}
}
