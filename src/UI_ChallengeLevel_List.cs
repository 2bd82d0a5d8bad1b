/*
 * Lists the challenge levels for the player's current challenge group and routes clicks from them.
 * Show asks for the group's level IDs, grows or shrinks the pool of level item widgets to match,
 * and gives each item its ID and index. It then registers for match responses and pushes the
 * escape listener, and Hide undoes both. UpdateState fills the season totals and the time left,
 * then refreshes each item. A successful match reply sends the game to the fight.
 */
using UnityEngine;
using System.Collections.Generic;



public class UI_ChallengeLevel_List : MonoBehaviour {

	private UI_ChallengeLevel uiChallengeLevel;

	/// <summary>
	/// Item pool kept between Shows. CreateItems keeps its count equal to the number of levels in
	/// the current group, so index i here matches index i of the ID list.
	/// </summary>
	public List<UI_ChallengeLevel_Item> uiLists = new List<UI_ChallengeLevel_Item>();


	public UIButton btRank;
	public UILabel 	lSumScore;
	public UILabel	lSumTime;
	public UILabel	lTimeLeft;
	public UIButton btBack;
	private bool hasSetScale = false;

	public void Show(UI_ChallengeLevel _uiChallengeLevel) {
		uiChallengeLevel 		= _uiChallengeLevel;

		// Parallel lists: every entry is Challenge, and the ID at the same index identifies the
		// level.
		List<GameType> listGameTypes 	= new List<GameType>();
		List<int> listLevelIDs 				= new List<int>();
		ChallengeGroup challengeGroup = (ChallengeGroup)PlayerDataLoader.GetPlayerData().challenge_data.challenge_group;
		List<int> ids = ChallengeLevelLoader.GetLevelKindIDs(challengeGroup);
		for (int i = 0; i < ids.Count; i++) {
			listGameTypes.Add(GameType.Challenge);
			listLevelIDs.Add(ids[i]);
		}

		// Must run before the Init loop, which indexes listGameTypes and listLevelIDs by position
		// in uiLists.
		CreateItems(listGameTypes);

		NGUITools.SetActive(gameObject, true);
		for (int i = 0; i < uiLists.Count; i++) {
			uiLists[i].Init(this, listGameTypes[i], listLevelIDs[i], i);
		}
		UpdateState();

		UI_Manage.Instance.RegisteredMatchResponse(MatchingResponse);
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
		EnableButtons();
	}

	/// <summary>
	/// Extra items are loaded from the item prefab and parented under this object at zero position
	/// and unit scale. ParentHasChanged is called so the widget picks up its new parent.
	/// </summary>
	private void CreateItems(List<GameType> listGameTypes) {
		GameObject clone;
		
		if (listGameTypes.Count > uiLists.Count) {
			int createCount = listGameTypes.Count - uiLists.Count;
			Object createObject = (Resources.Load(ResourceString.UI_ChallengeLevelItem));
			for (int i = 0; i < createCount; i++) {
				clone = Instantiate(createObject) as GameObject;
				uiLists.Add(clone.GetComponent<UI_ChallengeLevel_Item>());
				clone.transform.parent = this.transform;
				clone.transform.localPosition = Vector3.zero;
				clone.transform.localScale = Vector3.one;
				clone.GetComponent<UIWidget>().ParentHasChanged();
			}
		}else if (listGameTypes.Count < uiLists.Count) {
			int removeCount = uiLists.Count - listGameTypes.Count;
			int count = uiLists.Count;
			for (int i = count -1; i > count - 1 - removeCount; i--) {
				clone = uiLists[i].gameObject;
				uiLists.RemoveAt(i);
				DestroyImmediate(clone);
			}
		}
	}


	public void UpdateState() {
		ChallengeData challengeData = PlayerDataLoader.GetPlayerData().challenge_data;

		lSumScore.text = "Score " + StringCtrl.NumberFormatToStringComma(challengeData.sum_score);
		// Both times go through the same formatter. The season time left is the end time minus the
		// server time, divided by 1000.
		lSumTime.text = TimeUtil.GetTimeLeftMainMenu(challengeData.sum_time / 100);

		lTimeLeft.text = TimeUtil.GetTimeLeftMainMenu((challengeData.this_season_end_time - TimeManager.GetServeTimeMil()) / 1000);
		for (int i = 0; i < uiLists.Count; i++) {
			uiLists[i].UpdateState();
		}

	}


	public void UpdateTime() {
		
	}

	/// <summary>
	/// Items call this, and it forwards to the parent challenge screen.
	/// </summary>
	public void LevelClicked(int levelID, int levelIndex, ChallengeLevelItemState state) {
		uiChallengeLevel.LevelClicked(levelID, levelIndex, state);
	}

	void Start () {
		UIEventListener.Get(btRank.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
	}

	/// <summary>
	/// Also sends the challenge-level hide message. It then undoes the match-response and escape
	/// registrations made in Show.
	/// </summary>
	public void Hide(object param) {
		DisableButtons();
		UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Hide, null);
		UI_Manage.Instance.UnregisteredMatchResponse(MatchingResponse);
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		NGUITools.SetActive(gameObject, false);
	}

	private bool buttonEnable = true;
	public void EnableButtons() {
		buttonEnable = true;
		btRank.isEnabled = true;
		btBack.isEnabled = true;
	}

	public void DisableButtons() {
		buttonEnable = false;
		btRank.isEnabled = false;
		btBack.isEnabled = false;
	}

	public void KeyEscapeClicked() {
		if (gameObject.activeInHierarchy && buttonEnable) {
			ButtonOnClicked(btBack.gameObject);
		}
	}

	private void ButtonOnClicked(GameObject button) {
		if (button == btRank.gameObject) {
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			uiChallengeLevel.uiRank.Show(uiChallengeLevel, new UIChallengeRankParam(ChallengeRankWindows.Ranking, ChallengeRankCallType.ShowNormalRank));
		}else if (button == btBack.gameObject) {
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			// The list is closed before the game-mode screen is asked to show.
			Hide(null);
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Show, null);
		}
	}


	/// <summary>
	/// Only the first item whose levelID matches opens its info. An unknown ID does nothing.
	/// </summary>
	public void ShowLevelInfo(int levelID) {
		for (int i = 0; i < uiLists.Count; i++) {
			if (uiLists[i].levelID == levelID) {
				uiLists[i].ShowLevelInfo();
				break;
			}
		}
	}

	public bool IsShowing() {
		return gameObject.activeInHierarchy;
	}
	
	/// <summary>
	/// Registered with UI_Manage in Show. It returns false when the list is not showing, and true
	/// otherwise whether or not the match succeeded. On success it closes the challenge screen and
	/// enters the fight.
	/// </summary>
	public bool MatchingResponse() {
		if (!IsShowing())
			return false;
		if (OnlineData.ccMatchRoom.IsSuccess) {
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Hide, null);
			GameCtrl.GoToFighting();
		}
		return true;
	}
}
