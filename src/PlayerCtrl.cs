/*
 * Builds the player models for a match from the saved player data. It reads the local equipment
 * and uses the arm record's model index to get a player prefab, which it renames and parents under
 * this object. Offline, guide and challenge modes create only myPlayer and take its scene position
 * from the level record. Every other game type also builds oppPlayer from OnlineData.oppPLayer and
 * puts the two players on opposite sides according to playerStandPart. Both fields stay null until
 * AwakeInit has run.
 */
using UnityEngine;
using DG.Tweening;

public class PlayerCtrl : MonoBehaviour {
	[HideInInspector] public Player myPlayer = null;
	[HideInInspector] public Player oppPlayer = null;

	public void AwakeInit(GameType gameType, int levelID, PlayerStandPart playerStandPart)
	{
		PlayerData tempPlayerData = PlayerDataLoader.GetPlayerData ();
		EquipIds myEquipIds = tempPlayerData.GetEquipIds ();

		EquipArmsOriData myArmData = EquipArmsLoader.GetEquipArmsOriData (myEquipIds.armId);	//「单机/PK」根据选择的武器ID，得到武器类型
		ArmsType myArmType = (ArmsType)myArmData.type;
		ModelType myModelTypeLoad = LoadEquipCtrl.GetPlayerModelType (myArmData.model_index);

		// Starts empty and is filled only in the default branch, where it holds the opponent's
		// data rather than the local player's.
		PlayerData inGamePlayerData = new PlayerData ();
		switch (gameType) 
		{
		// Offline and guide modes share this branch; playerStandPart is ignored here and the local
		// player always stands Middle.
		case GameType.OfflineMode : 		//「单机/PK」	使用玩家当前装备ID配置的武器
		case GameType.GuideSingle: 
			LevelSingleOriData tempLevelSingleOriData = LevelSingleLoader.GetLevelSingleOriData (levelID);
			GameObject myPlayerPrefab = LoadEquipCtrl.GetPlayerPrefab (myArmData.model_index);
			myPlayerPrefab.name = "Player1";
			myPlayerPrefab.transform.parent = gameObject.transform;

			myPlayer = myPlayerPrefab.GetComponent<Player>();
			// The check only logs, and execution continues to Init either way.
			if (myPlayer == null)
			{
				Debug.LogError("Error to find script of 'Player'!");
			}
			myPlayer.Init(PlayerType.Myself, 
				              (ScenePosType)tempLevelSingleOriData.player_pos_id, 
						PlayerStandPart.Middle,
				              myEquipIds, 
				              tempPlayerData);
			break;
		// Same steps as the single-player branch, except that the position comes from the
		// challenge level record.
		case GameType.Challenge : 		//「关卡挑战」
			{
				ChallengeLevelOriData tempChallengeLevelOriData = ChallengeLevelLoader.GetChallengeLevelOriData (levelID);

				GameObject myChallengePlayerPrefab = LoadEquipCtrl.GetPlayerPrefab (myArmData.model_index);
				myChallengePlayerPrefab.name = "Player1";
				myChallengePlayerPrefab.transform.parent = gameObject.transform;

				myPlayer = myChallengePlayerPrefab.GetComponent<Player> ();
				if (myPlayer == null) {
					Debug.LogError ("Error to find script of 'Player'!");
				}
				myPlayer.Init (PlayerType.Myself,
                                    (ScenePosType)tempChallengeLevelOriData.player_pos_id,
					                PlayerStandPart.Middle,
                                          myEquipIds,
                                          tempPlayerData);
			}
			break;
		default :	//GameType.RedPackOne, GameType.RedPackTwo, GameType.RedPackThree, 
			//「红包赛」		根据玩家自己的武器ID、对手玩家武器ID载入资源
			EquipIds oppEquipIds = new EquipIds();
			if(OnlineData.oppPLayer!=null)
			{
				inGamePlayerData.Update(OnlineData.oppPLayer,false,true);
				// The opponent's equipment is rebuilt from five IDs passed in bow, arrow, arm,
				// sight and stabilizer order.
				oppEquipIds = new EquipIds(inGamePlayerData.equip_data.bow_id, 
						                 inGamePlayerData.equip_data.arrow_id, 
					inGamePlayerData.equip_data.arm_id, 
						                 inGamePlayerData.equip_data.sight_id, 
						                 inGamePlayerData.equip_data.stabilizer_id);
			}

			EquipArmsOriData otherArmData = EquipArmsLoader.GetEquipArmsOriData (oppEquipIds.armId);
			ArmsType otherArmType = (ArmsType)otherArmData.type;
			ModelType otherModelType = LoadEquipCtrl.GetPlayerModelType(otherArmData.model_index);

			GameObject tempMyPlayerPrefab = LoadEquipCtrl.GetPlayerPrefab(myArmData.model_index);
			tempMyPlayerPrefab.name = "MyPlayer";
			tempMyPlayerPrefab.transform.parent = gameObject.transform;

			// Both models are spawned before the side is known; the switch below only decides
			// which one gets which position.
			GameObject tempOppPlayerPrefab = LoadEquipCtrl.GetPlayerPrefab(otherArmData.model_index);
			tempOppPlayerPrefab.name = "OppPlayer";
			tempOppPlayerPrefab.transform.parent = gameObject.transform;



			// The local player takes the side named by playerStandPart and the opponent takes the
			// other. For example, Right puts the opponent at Player_Left1 and the local player at
			// Player_Right1. Any other value leaves both fields null even though both models were
			// spawned.
			switch(playerStandPart)
			{
				case PlayerStandPart.Left :
			    	myPlayer = tempMyPlayerPrefab.GetComponent<Player>();
			    	if (myPlayer == null)
			    	{
				    	Debug.LogError("Error to find script of 'Player'!");
			    	}
			    	myPlayer.Init(PlayerType.Myself, ScenePosType.Player_Left1, PlayerStandPart.Left,
                              myEquipIds, tempPlayerData);

				oppPlayer = tempOppPlayerPrefab.GetComponent<Player>();	
			    	if (oppPlayer == null)
			    	{
				    	Debug.LogError("Error to find script of 'Player'!");
			    	}
			    	oppPlayer.Init(PlayerType.Opponent, ScenePosType.Player_Right1, PlayerStandPart.Right,
                              oppEquipIds, inGamePlayerData);
			    	break;
		    	case PlayerStandPart.Right :
					oppPlayer = tempOppPlayerPrefab.GetComponent<Player>();
			    	if (oppPlayer == null)
			    	{
				    	Debug.LogError("Error to find script of 'Player'!");
			    	}
					oppPlayer.Init(PlayerType.Opponent, ScenePosType.Player_Left1, PlayerStandPart.Left,
                              oppEquipIds, inGamePlayerData);

			    	myPlayer = tempMyPlayerPrefab.GetComponent<Player>();
			    	if (myPlayer == null)
			    	{
				    	Debug.LogError("Error to find script of 'Player'!");
			    	}
			    	myPlayer.Init(PlayerType.Myself, ScenePosType.Player_Right1, PlayerStandPart.Right,
                              myEquipIds, tempPlayerData);
			    	break;
			}
		break;
		}
	}
}
