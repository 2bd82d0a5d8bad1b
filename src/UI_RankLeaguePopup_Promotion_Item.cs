/*
 * Fills one row of a league promotion ranking with a player's avatar, rank, name and gold, shows
 * the league chest that rank earns, and opens chest info when the chest button is clicked. The
 * owning promotion popup calls UpdateState first, which sets hasUpdate and the rank that later
 * clicks use; before that, clicks only play the click sound. The animation chain runs
 * PlayMoveAnim, then, when the up-or-down animation ends, PlayMoveAnimEnd and PlayBigAnim, which
 * refreshes the owning popup's data before the grow animation.
 */
using com.simple.proto;
using DG.Tweening;
using Facebook.MiniJSON;
using UnityEngine;

public class UI_RankLeaguePopup_Promotion_Item : MonoBehaviour {

	public UISprite sChestIconBack;
	public GameObject oLeagueChest;
	public UIButton btChest;
	public UIButton btItem;

	public UISprite sBacground;
	public PlayerHeadShow sPlayerPhoto;
	public UILabel lRank;
	public UILabel lRankbg;
	public UILabel lPlayerName;
	public UILabel lPlayerGold;

	private UI_RankLeaguePopup_Promotion uiLeagueRank;
	public UI_AnimationCtrl UpBigAnim;
	public UI_AnimationCtrl UpOrDownAnim;
	public UI_AnimationCtrl ChangeBigAnim;
	public TweenPosition MoveAnim;
	private bool isMe; 
	private CCRankItem rankItem;
	private int rank;
	
	private bool hasUpdate;
	private bool buttonEnable = true;

	/// <summary>
	/// The rank passed in is shown as is and also picks the chest. GetLeagueChestID reads the
	/// current segment from the latest league rank response, so that response must be non-null
	/// here. A negative ID means the rank earns no chest, and the chest object is hidden.
	/// </summary>
	public void UpdateState(UI_RankLeaguePopup_Promotion _uiLeagueRank, int _rank, CCRankItem _rankItem, bool _isMe) {
		// Clears any avatar left from an earlier call before the self or other avatar is loaded.
		this.sPlayerPhoto.ClearDate ();
		hasUpdate = true;
		this.uiLeagueRank = _uiLeagueRank;
		this.isMe = _isMe;
		this.rankItem = _rankItem;
		this.rank = _rank;
		
		NGUITools.SetActive(this.gameObject, true);
		
		if (isMe) {
			sPlayerPhoto.UpdateSelfAvatar();
			this.sBacground.spriteName = "Rank_Board_Green";
		} else {
			sPlayerPhoto.UpdateOtherAvatar(new UserHeadData(_rankItem.Uid,_rankItem.FacebookId,_rankItem.HideFacebookPhoto));
			this.sBacground.spriteName = "Rank_Board_White";
		}
		lRank.text = StringCtrl.NumberFormatToStringComma(this.rank);
		lRankbg.text = StringCtrl.NumberFormatToStringComma(this.rank);

		lPlayerName.text = StringCtrl.SubString(_rankItem.Name, 0, 14);
		lPlayerGold.text = StringCtrl.NumberFormatToStringComma(_rankItem.Gold);

		int leagueID = UI_Rank_League_Item.GetLeagueChestID(OnlineData.ccLeagueRankResponse.CurSegment, rank);
		if (leagueID >= 0) {
			NGUITools.SetActive(oLeagueChest, true);
			LeagueChestOriData chestOriData = LeagueChestLoader.GetLeagueChestOriData(leagueID);
			sChestIconBack.spriteName = UISpriteName.GetChestBackBigIcon(chestOriData.chest_kind);
			// The chest button's normal sprite is set to the same icon, so the button shows it in
			// its normal state.
			btChest.normalSprite = sChestIconBack.spriteName;
		} else {
			NGUITools.SetActive(oLeagueChest, false);
		}
	}

	public void Hide() {
		NGUITools.SetActive(this.gameObject, false);
	}

	/// <summary>
	/// Formats thousands with one decimal by truncation: 12345 becomes 123 after the division by
	/// 100, giving "12.3k".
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
	
	/// <summary>
	/// With isPlayBigAnim set, the up-or-down animation gets PlayMoveAnimEnd as its finish
	/// callback, which starts the number change and grow animation. Without it, only the up-or-down
	/// animation plays and nothing follows.
	/// </summary>
	public void PlayMoveAnim(bool isPlayBigAnim = false) {
		//Posion Change
		if (isPlayBigAnim) {
			UpBigAnim.Show(UIAnimationType.All, null, null);
			UpOrDownAnim.Show(UIAnimationType.All, PlayMoveAnimEnd, null);
		} else {
			UpOrDownAnim.Show(UIAnimationType.All, null, null);
		}
	}
	
	
	public void PlayMoveAnimEnd() {
		//Sound 
		MusicCtrl.Instance.PlayEffectSound(soundEffect.equip_number1, 1.0f, 1.0f, false);
		//Number Change
		PlayBigAnim();
	}
	
	
	/// <summary>
	/// Calls UpdateState(true) on the owning popup, so uiLeagueRank must already have been set by
	/// UpdateState on this row.
	/// </summary>
	public void PlayBigAnim() {
		//Data Change
		uiLeagueRank.UpdateState(true);
		//Position To Big
		ChangeBigAnim.Show(UIAnimationType.All, PlayBigAnimEnd, null);
	}
	
	public void PlayBigAnimEnd() {
		
	}
	
	/// <summary>
	/// A value of -1 keeps the tween's current delay or duration, and any other value, including 0,
	/// overwrites it. The style is always overwritten and defaults to Once.
	/// </summary>
	public void SetMoveAnimValue(Vector3 From, Vector3 To, float delayTime = -1, float MoveTime = -1, UITweener.Style moveType = UITweener.Style.Once) {
		MoveAnim.from = From;
		MoveAnim.to = To;
		if (delayTime != -1) {
			MoveAnim.delay = delayTime;
		}
		if (MoveTime != -1) {
			MoveAnim.duration = MoveTime;
		}
		MoveAnim.style = moveType;
	}
}
