/*
 * Shows the end-of-season division ladder: a stack of division entries from the top unlocked
 * segment down to segment 1 with arrows between them, a promoted, stay or demoted heading, and a
 * Collect or Continue button depending on whether last season's rank earned a chest. Show
 * activates the panel and calls UpdateState, which reads the player's league data, makes the entry
 * and arrow lists match GameParam.UNLOCKED_MAX_SEGMENT, lays them out, tells each entry its
 * segment, animates the current entry and scrolls the panel. Either button hides the owning popup
 * and then opens the chest, or sends an open-chest request that is registered for resend.
 */
using System.Collections.Generic;
using com.simple.proto;
using DG.Tweening;
using Facebook.MiniJSON;
using UnityEngine;

public class UI_RankLeaguePopup_Segment : MonoBehaviour {
	
	public UIButton btCollected;
	public UIButton btContinue;

	public GameObject oWordsPromoted;
	public GameObject oWordsStay;
	public GameObject oWordsDemoted;
	/// <summary>
	/// Arrow transforms placed between division entries. CreateItems keeps one fewer of them than
	/// there are entries, and element 0 is the template for copies.
	/// </summary>
	public List<Transform> tDivisionList = new List<Transform>();
	public UIWidget sForTopPlayer;

	private UI_RankLeaguePopup uiRankPopup;

	private bool hasUpdate;
	/// <summary>
	/// Division entries from top to bottom. Index 0 is the highest segment and is the template that
	/// CreateItems clones, so the list must hold at least one entry from the scene.
	/// </summary>
	public List<UI_Rank_League_Segment_Item> uiList = new List<UI_Rank_League_Segment_Item>();
	private bool buttonEnable = true;
	public UIPanel uiScrollPanel;
	private bool hasSetScale;

	/// <summary>
	/// Layout values in local units: the top Y of the ladder, the extra gap taken by the top-player
	/// marker, the height of one entry and the height of one arrow.
	/// </summary>
	float Ystart = 265;
	float StartForSPlayer = 49;
	float ItemHeight = 245 ;
	float ArrowHeight = 44; 
	void Start () {
		UIEventListener.Get (btCollected.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get (btContinue.gameObject).onClick = ButtonOnClicked;
	}
	
	public void Show(UI_RankLeaguePopup _uiRankPopup, object param) {
		hasUpdate = false;
		this.uiRankPopup = _uiRankPopup;
		NGUITools.SetActive(this.gameObject, true);

		MusicCtrl.Instance.PlayEffectSound (soundEffect.main_rank, 1.0f, 1.0f, false);
		
		EnableButtons();
		
		UpdateState ();

		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
	}

	void UpdateState() {
		NGUITools.SetActive(oWordsPromoted, false);
		NGUITools.SetActive(oWordsStay, false);
		NGUITools.SetActive(oWordsDemoted, false);
		
		NGUITools.SetActive(btCollected.gameObject, false);
		NGUITools.SetActive(btContinue.gameObject, false);
		
		
		PlayerData playerData = PlayerDataLoader.GetPlayerData ();
		LeagueData leagueData = playerData.league_data;
		
		// A larger segment number than last season's counts as a promotion, an equal one as
		// staying.
		if (leagueData.segment > leagueData.last_season_segment) {
			//Promoted
			NGUITools.SetActive(oWordsPromoted, true);
		} else if (leagueData.segment == leagueData.last_season_segment) {
			//Stay
			NGUITools.SetActive(oWordsStay, true);
		} else {
			//Demoted
			NGUITools.SetActive(oWordsDemoted, true);
		}
		
		
		// A non-negative chest ID for last season's segment and rank means there is a reward
		// chest, so Collect is shown instead of Continue.
		int leagueID = UI_Rank_League_Item.GetLeagueChestID(leagueData.last_season_segment, leagueData.last_season_rank);
		
		if (leagueID >= 0) {
			//Show btCollected
			NGUITools.SetActive(btCollected.gameObject, true);
		} else {
			//Show btContinue
			NGUITools.SetActive(btContinue.gameObject, true);
		}
		
		hasUpdate = true;

		CreateItems ();
		
		this.SetPositon(playerData.league_data.segment == GameParam.UNLOCKED_MAX_SEGMENT);
		// i counts down from the entry count, so list index Count-i gets segment i. With 5
		// entries, index 0 is segment 5 and index 4 is segment 1. Only the entry for the current
		// segment is flagged and animated, and its move distance is one entry plus one arrow.
		for (int i = uiList.Count ; i > 0; i --) {
			uiList[uiList.Count-i].UpdateState(i, playerData.league_data.segment == i);
			if (playerData.league_data.segment == i) {
				float Height = ItemHeight + ArrowHeight;
				if (leagueData.segment > leagueData.last_season_segment) {
					uiList[uiList.Count-i].PlayAnim(RankLeaguePopupType.Up, Height);
				} else if (leagueData.segment == leagueData.last_season_segment) {
					uiList[uiList.Count-i].PlayAnim(RankLeaguePopupType.Stay, Height);
				} else if (leagueData.segment < leagueData.last_season_segment) {
					uiList[uiList.Count-i].PlayAnim(RankLeaguePopupType.Down, Height);
				}
			}
		}
		// Example: with segment 2 and 5 entries, x is 3, and the panel moves to (5-3) * 289 = 578.
		GetMoveToTarget(playerData.league_data.segment + 1);
	}
	
	/// <summary>
	/// Grows both lists by cloning their first element under the same parent with the same local
	/// transform, until there are UNLOCKED_MAX_SEGMENT entries and one fewer arrows. It then trims
	/// extra elements off the end of each list. Trimmed elements are only dropped from the lists;
	/// their GameObjects stay in the scene.
	/// </summary>
	void CreateItems() {
		int DifferenceCount = GameParam.UNLOCKED_MAX_SEGMENT - uiList.Count;
		for (int i = 0; i < DifferenceCount; i ++) {
			GameObject CopyO = Instantiate(uiList[0].gameObject) as GameObject;
			CopyO.transform.parent = uiList[0].transform.parent;
			CopyO.transform.localScale = uiList[0].transform.localScale;
			CopyO.transform.localPosition = uiList[0].transform.localPosition;
			CopyO.transform.localRotation = uiList[0].transform.localRotation;
			UI_Rank_League_Segment_Item CopyS = CopyO.GetComponent<UI_Rank_League_Segment_Item>();
			uiList.Add(CopyS);
		}
		
		DifferenceCount = (GameParam.UNLOCKED_MAX_SEGMENT - 1) - tDivisionList.Count;
		for (int i = 0; i < DifferenceCount; i ++) {
			GameObject CopyO = Instantiate(tDivisionList[0].gameObject) as GameObject;
			Transform CopyT = CopyO.transform;
			CopyT.parent = tDivisionList[0].parent;
			CopyT.localScale = tDivisionList[0].localScale;
			CopyT.localPosition = tDivisionList[0].localPosition;
			CopyT.localRotation = tDivisionList[0].localRotation;
			tDivisionList.Add(CopyT);
		}
		
		
		DifferenceCount = uiList.Count - GameParam.UNLOCKED_MAX_SEGMENT;
		for (int i = 0; i < DifferenceCount; i ++) {
			uiList.RemoveAt(uiList.Count-1);
		}
		DifferenceCount = tDivisionList.Count - (GameParam.UNLOCKED_MAX_SEGMENT -1);
		for (int i = 0; i < DifferenceCount; i ++) {
			tDivisionList.RemoveAt(tDivisionList.Count-1);
		}
	}
	
	public void GetMoveToTarget(int x) {
		float y = 0;
		
		Vector3 PanelPosition = uiScrollPanel.transform.localPosition;
		// Clamps the target to at least 3, so segments 1 and 2 scroll to the same place as segment
		// 3, and to at most the top segment, which gives y = 0.
		x = Mathf.Clamp(x, 3, GameParam.UNLOCKED_MAX_SEGMENT);
		
		// Each step down the ladder moves the panel by one entry plus one arrow, 245 + 44 = 289
		// units.
		y = (uiList.Count - x) * (ItemHeight + ArrowHeight);
		
		uiScrollPanel.transform.localPosition = new Vector3(PanelPosition.x, y, PanelPosition.z);
		// The clip offset moves opposite to the panel's Y, so the clipped window stays in place
		// while the content shifts. The panel's X is passed as the offset's x.
		uiScrollPanel.clipOffset = new Vector2(PanelPosition.x, -y);
	}
	
	public void Hide(object param) {
		DisableButtons();
		
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);

		NGUITools.SetActive(this.gameObject, false);
	}
	
	public void EnableButtons() {
		buttonEnable = true;
		btCollected.isEnabled = true;
		btContinue.isEnabled = true;
	}
	
	public void DisableButtons() {
		buttonEnable = false;
		btCollected.isEnabled = false;
		btContinue.isEnabled = false;
	}
	
	public void KeyEscapeClicked() {
		if (this.gameObject.activeInHierarchy  && buttonEnable) {
		}
	}
	
	void ButtonOnClicked(GameObject button) {
		if (button == btCollected.gameObject || button == btContinue.gameObject) {
			
			MusicCtrl.Instance.PlayEffectSound (soundEffect.main_click, 1.0f, 1.0f, false);
			
			// The owning popup is hidden before the chest is opened or requested.
			uiRankPopup.Hide(null);
			
			LeagueData leagueData = PlayerDataLoader.GetPlayerData().league_data;
			int leagueID = UI_Rank_League_Item.GetLeagueChestID(leagueData.last_season_segment, leagueData.last_season_rank);
			// With a chest, the chest-open screen is shown for that ID. Without one, an open-chest
			// request is sent directly and registered with the resend handler. The pending-reward
			// flag is then cleared locally, and the main menu checks its popups again.
			if (leagueID >= 0) {
				//open chest
				UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_ChestOpen_Show,
				                                 new UIChestOpenParam (ChestOpenType.League_rank_settle,
				                                                      3, leagueID, 0, null, null));
			} else {
				//none chest
				NetMgr.Instance.OpenChestRequest(ChestOpenType.League_rank_settle, 3, leagueID, 0, -1L);
				SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.OPEN_CHEST_RESPONSE, 5f, 3, null));
				PlayerDataLoader.GetPlayerData().league_data.last_season_has_reward = false;
				UI_Manage.Instance.uiMainMenuCreator.CheckPopupWindow(false);
			}
		}
	}
	
	public bool IsShowing () {
		return  this.gameObject.activeInHierarchy;
	}

	/// <summary>
	/// Places entries downward from Ystart, with each entry except the last followed by its arrow.
	/// With the marker hidden, the first entry sits at 265, its arrow at 20 and the next entry at
	/// -24. When the top player is shown, the marker sits at 265 and everything below starts 49
	/// lower. tDivisionList needs at least Count-1 elements.
	/// </summary>
	void SetPositon(bool IsSplayerTop) {
		
		float nextYPos = Ystart;
		Vector3 position = Vector3.zero;
		
		if (IsSplayerTop) {//Splayer With Top Level
			NGUITools.SetActive(sForTopPlayer.gameObject, true);
			position = sForTopPlayer.transform.localPosition;
			position.y = nextYPos;
			sForTopPlayer.transform.localPosition = position;
			
			nextYPos -= StartForSPlayer;
		} else {//Normal
			NGUITools.SetActive(sForTopPlayer.gameObject, false);
			NGUITools.SetActive(sForTopPlayer.gameObject, true);
			position = sForTopPlayer.transform.localPosition;
			position.y = 0;
			sForTopPlayer.transform.localPosition = position;
		}
		
		for (int i = 0; i< uiList.Count-1;i++) {
			position = uiList[i].transform.localPosition;
			position.y = nextYPos;
			uiList[i].transform.localPosition = position;
			
			nextYPos -= ItemHeight;
			
			position = tDivisionList[i].localPosition;
			position.y = nextYPos;
			tDivisionList[i].localPosition = position;
			
			nextYPos -= ArrowHeight;
		}
		
		// The last entry, the bottom segment, has no arrow below it.
		position = uiList[uiList.Count-1].transform.localPosition;
		position.y = nextYPos;
		uiList[uiList.Count-1].transform.localPosition = position;
	}
	
}
