/*
 * Shows last week's league ranking as a scroll list built from the league rank response. A
 * promotion marker row follows the last promoted rank, a relegation marker row comes before the
 * first relegated rank, and a separate row shows the player and can scroll back to them. Until the
 * response is there, the panel shows a loading view, and Update calls UpdateState each frame until
 * it arrives. A reconnect login asks again for last season's league rank while the panel is
 * visible. Continue hides this panel and opens the owning popup's promoted-segment panel or its
 * current-segment panel.
 */
using System;
using System.Collections.Generic;
using com.simple.proto;
using DG.Tweening;
using Facebook.MiniJSON;
using UnityEngine;

public class UI_RankLeaguePopup_WeekResult : MonoBehaviour {

	/// <summary>
	/// Full size of a ranking, used to place the relegation marker.
	/// </summary>
	private const int MAX_COUNT = 100;

	public UIButton btContinue;

	public UI_Segment uiSegment;
	public UILabel lSegment1;
	public UILabel lSegment2;

	private UI_RankLeaguePopup uiRankPopup;

	private bool hasUpdate;

	public UIScrollView uiScrollView;
	public UIWrapContentEx uiWrapContentEx;
	public UI_WaitLoading uiWaitLoading;
	
	/// <summary>
	/// Flat list of rows for the wrap content, holding player rows and the two marker rows in
	/// display order. UpdateState clears and rebuilds it.
	/// </summary>
	public List<UIRankLeagueItemParam> uiRankLeagueItemsParam = new List<UIRankLeagueItemParam>();
	private bool buttonEnable = true;

	public UI_Rank_MyItem_Panel uiRankMyItemPanel;
	public UI_Rank_League_Item MyItem;
	private bool hasSetScale;

	/// <summary>
	/// 1-based position of the player's row in uiRankLeagueItemsParam, counting marker rows. 0
	/// means the player has no row.
	/// </summary>
	public int MyCount = 0;
	void Awake() {
		uiWrapContentEx.onInitializeItem = OnInitializeItem;
	}
	
	void Start () {
		UIEventListener.Get (btContinue.gameObject).onClick = ButtonOnClicked;
	}
	
	void Update () {
		// Runs each frame while nothing has been built, so the list fills in as soon as the
		// response is stored.
		if ((!hasUpdate)&&(OnlineData.ccLeagueRankResponse != null)) {
			UpdateState();
		}
	}
	public void Show(UI_RankLeaguePopup _uiRankPopup, object param) {
		hasUpdate = false;
		this.uiRankPopup = _uiRankPopup;
		NGUITools.SetActive(this.gameObject, true);
		MusicCtrl.Instance.PlayEffectSound (soundEffect.main_rank, 1.0f, 1.0f, false);

		MyCount = 0;
		EnableButtons();
		
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
		// Both registrations are undone in Hide, so Show and Hide must stay paired.
		UI_Manage.Instance.RegisteredLogin(ReconnectLoginSuccess);

		UpdateState();
	}

	void UpdateState () {
		if (OnlineData.ccLeagueRankResponse == null) {
			uiWaitLoading.Show(false);
			uiRankMyItemPanel.Show();
			NGUITools.SetActive(uiScrollView.gameObject, false);
			return;
		}
		uiWaitLoading.Hide();
		NGUITools.SetActive(uiScrollView.gameObject, true);
		
		PlayerData player = PlayerDataLoader.GetPlayerData ();
		string myStrId = player.id;

		// Set before the list is built, which stops Update from calling UpdateState again.
		hasUpdate = true;
		
		int segment = 1;
		int DataItemCount = MAX_COUNT;
		if (OnlineData.ccLeagueRankResponse != null) {
			segment = OnlineData.ccLeagueRankResponse.CurSegment;
			DataItemCount = OnlineData.ccLeagueRankResponse.ItemsCount;
		} else {
			segment = PlayerDataLoader.GetPlayerData().league_data.segment;
		}
		
		SegmentInfoOriData segmentInfoOriData = SegmentInfoLoader.GetSegmentInfoOriData(segment);
		uiSegment.UpdateSegmentLogo(segment);
		lSegment1.text = segmentInfoOriData.name;
		lSegment2.text = segmentInfoOriData.name;
		uiRankLeagueItemsParam.Clear();
		
		// Marker positions by rank index. With a promotion_count of 10, the promotion marker
		// follows index 9; with a relegation_count of 15, the relegation marker comes before index
		// 85. A promotion_count of 0 gives index -1 and no promotion marker. If the response has
		// no item at the relegation index, no relegation marker is added.
		int leftItemCount = segmentInfoOriData.promotion_count;
		int leftItemCountIndex = leftItemCount - 1;
		int rightItemCount = segmentInfoOriData.relegation_count;
		int rightItemCountIndex = MAX_COUNT -rightItemCount;
		
		if (OnlineData.ccLeagueRankResponse != null) {
			for (int i = 0; i < DataItemCount; i ++) {
				
				// The player is matched by comparing their id string with each item's Uid.
				bool isMe = myStrId.Equals(OnlineData.ccLeagueRankResponse.ItemsList[i].Uid);
				
				if ((i == leftItemCountIndex)&&(leftItemCountIndex >= 0)) {
					uiRankLeagueItemsParam.Add(new UIRankLeagueItemParam(LeagueRankType.NormalRank, isMe, i, OnlineData.ccLeagueRankResponse.ItemsList[i], null));
					if (isMe) {
						// Count is read after the player's row is added, so MyCount is its 1-based
						// position. MyItem gets ScrollBackAction as its callback.
						MyCount = uiRankLeagueItemsParam.Count;
						MyItem.Show(new UIRankLeagueItemParam(LeagueRankType.NormalRank,
						                                      isMe, i,
						                                      OnlineData.ccLeagueRankResponse.ItemsList[i], ScrollBackAction));
					}
					
					uiRankLeagueItemsParam.Add(new UIRankLeagueItemParam(LeagueRankType.Promotion, false, 1, null, null));
					
				} else if (i == rightItemCountIndex) {
					
					uiRankLeagueItemsParam.Add(new UIRankLeagueItemParam(LeagueRankType.Relegation, false, 1, null, null));
					
					uiRankLeagueItemsParam.Add(new UIRankLeagueItemParam(LeagueRankType.NormalRank, isMe, i, OnlineData.ccLeagueRankResponse.ItemsList[i], null));
					
					if (isMe) {
						MyCount = uiRankLeagueItemsParam.Count;
						MyItem.Show(new UIRankLeagueItemParam(LeagueRankType.NormalRank,
						                                      isMe, i, 
						                                      OnlineData.ccLeagueRankResponse.ItemsList[i], ScrollBackAction));
					}
					
				} else {
					uiRankLeagueItemsParam.Add(new UIRankLeagueItemParam(LeagueRankType.NormalRank, isMe, i, OnlineData.ccLeagueRankResponse.ItemsList[i], null));
					
					if (isMe) {
						MyCount = uiRankLeagueItemsParam.Count;
						MyItem.Show(new UIRankLeagueItemParam(LeagueRankType.NormalRank,
						                                      isMe, i, 
						                                      OnlineData.ccLeagueRankResponse.ItemsList[i], ScrollBackAction));
					}
				}
			}
		} else {
			NGUITools.SetActive(uiScrollView.gameObject, false);
			return;
		}
		NGUITools.SetActive(uiScrollView.gameObject, true);
		// The wrap content is given indices from -(Count-1) to 0. OnInitializeItem takes the
		// absolute value, so realIndex -3 shows row 3.
		uiWrapContentEx.Init(-(uiRankLeagueItemsParam.Count-1), 0);
		// MyCount-1 turns the 1-based position into a row index.
		uiWrapContentEx.ShowElementByIndex(MyCount-1);
		IsShowMyItem(player, MyCount);
		
		
	}
	
	/// <summary>
	/// When the player has no row, a rank item is built from their own data, with their trophies as
	/// gold and -1 as the rank index. The my-item panel then gets false as its last flag instead of
	/// true.
	/// </summary>
	public void IsShowMyItem(PlayerData playerdate, int _myCount)
	{
		if (_myCount <= 0) {
			CCRankItem.Builder Builder = CCRankItem.CreateBuilder();
			Builder.SetFacebookId(playerdate.account.social_facebook_id);
			Builder.SetGold(playerdate.get_trophy);
			Builder.SetHideFacebookPhoto(playerdate.hide_facebook_photo);
			Builder.SetName(playerdate.name);
			Builder.SetUid(playerdate.id);
			
			MyItem.Show(new UIRankLeagueItemParam(LeagueRankType.NormalRank,
			                                      true, -1, 
			                                      Builder.Build(), null));
			
			uiRankMyItemPanel.UpdateState(new MyRankItemParam(_myCount,uiWrapContentEx.itemSize, false));
		}else
			uiRankMyItemPanel.UpdateState(new MyRankItemParam(_myCount, uiWrapContentEx.itemSize, true));
	}
	
	public void ScrollBackAction()
	{
		uiRankMyItemPanel.ScrollToMyItem();
	}
	
	void OnInitializeItem(GameObject go, int wrapIndex, int realIndex) {
		int num = Mathf.Abs(realIndex);
		go.name = num.ToString();
		
		UI_Rank_League_Item itemPopup = go.transform.GetComponent<UI_Rank_League_Item>();
		// Indices outside the built list leave the item as it was.
		if (num >=0 && num < uiRankLeagueItemsParam.Count) {
			itemPopup.Show(uiRankLeagueItemsParam[num]);
		}
	}
	
	public void Hide(object param) {
		DisableButtons();
		
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		UI_Manage.Instance.UnregisteredLogin(ReconnectLoginSuccess);

		NGUITools.SetActive(this.gameObject, false);
	}
	
	public void EnableButtons() {
		buttonEnable = true;
		btContinue.isEnabled = true;
	}
	
	public void DisableButtons() {
		buttonEnable = false;
		btContinue.isEnabled = false;
	}
	
	public void KeyEscapeClicked() {
		if (this.gameObject.activeInHierarchy  && buttonEnable) {
		}
	}
	
	void ButtonOnClicked(GameObject button) {
		if (button == btContinue.gameObject) {
			
			MusicCtrl.Instance.PlayEffectSound (soundEffect.main_click, 1.0f, 1.0f, false);
			
			Hide(null);
			
			LeagueData leagueData = PlayerDataLoader.GetPlayerData().league_data;

			// A higher segment than last season's leads to the promoted panel; an equal or lower
			// one goes to the current-segment panel.
			if (leagueData.segment > leagueData.last_season_segment) {
				//Promoted
				uiRankPopup.uiSegmentPromoted.Show(uiRankPopup, null);
			} else {
				//Stay or Demoted
				uiRankPopup.uiCurSegment.Show(uiRankPopup, null);
			}
		}
	}
	
	public bool IsShowing () {
		return  this.gameObject.activeInHierarchy;
	}

	public void ReconnectLoginSuccess() {
		if (!IsShowing()) {
			return;
		}
		// Asks again only when no response is stored, using last season's league ID.
		if (OnlineData.ccLeagueRankResponse == null) {
			NetMgr.Instance.LeagueRankeRequest(PlayerDataLoader.GetPlayerData().league_data.last_season_league_id);
		}
	}
}
