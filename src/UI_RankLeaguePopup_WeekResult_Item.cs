/*
 * Fills one row of the week-result ranking with a player's avatar, rank, name and gold and the
 * league chest that rank earns, and opens chest info when the chest is clicked. UpdateState must
 * run before clicks do anything, since it sets hasUpdate and the rank that the click uses.
 */
using com.simple.proto;
using DG.Tweening;
using Facebook.MiniJSON;
using UnityEngine;

public class UI_RankLeaguePopup_WeekResult_Item : MonoBehaviour {

	public GameObject oChest;
	public UISprite sChestIconBack;
	public GameObject oLeagueChest;
	public UIButton btChest;
	public UIButton btItem;

	public UISprite sBacground;
	public UILabel lRank;
	public UILabel lRankbg;
	public UILabel lPlayerName;
	public UILabel lPlayerGold;

	public PlayerHeadShow playerHeadShow;

	private UI_RankLeaguePopup_WeekResult uiLeagueRank;
	private bool isMe; 
	private CCRankItem rankItem;
	private int rank;
	
	private bool hasUpdate;
	private bool buttonEnable = true;

	/// <summary>
	/// Turns a 0-based index into a rank clamped to 1–100: index 0 becomes rank 1, index 150
	/// becomes 100, and negative indices become 1. The chest lookup reads the current segment from
	/// the league rank response, which must be non-null.
	/// </summary>
	public void UpdateState(UI_RankLeaguePopup_WeekResult _uiLeagueRank, int index, CCRankItem _rankItem, bool _isMe) {
		hasUpdate = true;
		this.uiLeagueRank = _uiLeagueRank;
		this.isMe = _isMe;
		this.rankItem = _rankItem;
		rank = Mathf.Clamp (index + 1, 1, 100);
		
		NGUITools.SetActive(this.gameObject, true);
		
		// Clears the previous avatar before the self or other avatar is loaded.
		playerHeadShow.ClearDate();
		if (isMe) {
			playerHeadShow.UpdateSelfAvatar();
			this.sBacground.spriteName = "Rank_Board_Green";
		} else {
			playerHeadShow.UpdateOtherAvatar(new UserHeadData(_rankItem.Uid,_rankItem.FacebookId,_rankItem.HideFacebookPhoto));
			this.sBacground.spriteName = "Rank_Board_White";
		}
		lRank.text = StringCtrl.NumberFormatToStringComma(this.rank);
		lRankbg.text = StringCtrl.NumberFormatToStringComma(this.rank);

		lPlayerName.text = StringCtrl.SubString(_rankItem.Name, 0, 14);
		lPlayerGold.text = StringCtrl.NumberFormatToStringComma(_rankItem.Gold);
		
		// A negative chest ID means the rank earns no chest, so the chest object is hidden.
		int leagueID = UI_Rank_League_Item.GetLeagueChestID(OnlineData.ccLeagueRankResponse.CurSegment, rank);
		if (leagueID >= 0) {
			NGUITools.SetActive(oLeagueChest, true);
			LeagueChestOriData chestOriData = LeagueChestLoader.GetLeagueChestOriData(leagueID);
			sChestIconBack.spriteName = UISpriteName.GetChestBackBigIcon(chestOriData.chest_kind);
			btChest.normalSprite = sChestIconBack.spriteName;
		} else {
			NGUITools.SetActive(oLeagueChest, false);
		}
	}

	/// <summary>
	/// Truncates to thousands with one decimal: 12345 becomes 123 after the division by 100, giving
	/// "12.3k".
	/// </summary>
	string GoldToStringK(long gold) {
		gold /= 100;
		return (gold / 10) + "." + (gold % 10) + "k";
	}

	public void UpdatePhoto() {
	}
	
	void Start () {
		UIEventListener.Get (btChest.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get (btItem.gameObject).onClick = ButtonOnClicked;
	}

	public void EnableButtons() {
		buttonEnable = true;
		btChest.isEnabled = true;
		btItem.isEnabled = true;
	}

	public void DisableButtons() {
		buttonEnable = false;
		btChest.isEnabled = false;
		btItem.isEnabled = false;
	}
	void ButtonOnClicked(GameObject button) {

		MusicCtrl.Instance.PlayEffectSound (soundEffect.main_click, 1.0f, 1.0f, false);

		if (button == btChest.gameObject) {
			if (!hasUpdate) {
				return;
			}
			// The chest ID is worked out again from the current segment and the stored rank at
			// click time.
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Show, new UIChestInfoParam(ChestOpenType.League_rank_settle, ChestKind.chest_league, 
               UI_Rank_League_Item.GetLeagueChestID(OnlineData.ccLeagueRankResponse.CurSegment, rank), PriceType.Null, 0.0f, 1));
			
		} else if (button == btItem.gameObject) {
			if (!hasUpdate) {
				return;
			}
		}
	}
}
