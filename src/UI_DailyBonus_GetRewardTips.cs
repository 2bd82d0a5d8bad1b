/*
 * Shows a reward pop-up for a daily bonus or free gift. Show stores the DailyRewardData, activates
 * the object, enables the buttons, registers an Escape listener, plays the entry animation and
 * fills the icon and labels through ShowData. Collect starts a video, and when the video reports
 * it finished, the reward request is sent with true and the pop-up hides. Close sends the same
 * request with false and hides at once. Hide clears uiParam, so Close and ShowData need a Show
 * before them. DailyBonusGiftItemData is a plain holder of an index, a video id and a gift type.
 */
using UnityEngine;

public class UI_DailyBonus_GetRewardTips : MonoBehaviour {

	public UI_AnimationCtrl uiAnimationCtrl;
	public UIButton btCollect;
	public UIButton btClose;

	public UISprite sArrowBg;
	public UISprite sRewardItem;
	public UILabel lRewardName;
	public UILabel lRewardCount;

	/// <summary>
	/// localScale is forced to one only on the first Show; later shows leave the scale as it is.
	/// </summary>
	bool hasSetScale = false;
	DailyRewardData uiParam = null;
	/// <summary>
	/// Set only when Collect starts a video.
	/// </summary>
	DailyRewardData videoParam = null;
	/// <summary>
	/// Mirrors the enabled state of both buttons, so KeyEscapeClicked can ignore Escape while they
	/// are disabled.
	/// </summary>
	private bool buttonEnable = true;
	/// <summary>
	/// Optional callback, run both when Collect starts a video and when Close is pressed.
	/// </summary>
	private System.Action BtCloseAction;

	void Start(){
		// Both buttons share one handler, which tells them apart by comparing the clicked
		// GameObject.
		UIEventListener.Get (btCollect.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get (btClose.gameObject).onClick = ButtonOnClicked;	
	}

	public void Show(object param){
		// A null param leaves everything as it was: nothing is shown and no listener is pushed.
		if (null == param) {
			return;
		}

		uiParam = (DailyRewardData)param;
		if (false == hasSetScale) {
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}

		NGUITools.SetActive (this.gameObject, true);

		this.EnableButtons ();
		// The listener pushed here is popped again in Hide.
		UI_Manage.Instance.PushInputEscapeLisener (KeyEscapeClicked);
		uiAnimationCtrl.Show (UIAnimationType.All, null, null);

		ShowData ();
	}

	public void ShowData(){
		// The arrow background stays hidden unless the Arrows case below turns it on.
		NGUITools.SetActive (sArrowBg.gameObject, false);
		RewardType type = uiParam.rewardType;
		int count = uiParam.RewardCount;
        int number = uiParam.rewardNumber;
        string name = string.Empty;

        // Daily and FreeGift get a generic label from GetrewardName, while Null uses the name
        // carried in the data.
        switch (uiParam.showDailyOrFreeGift) {
            case ShowDailyOrFreeGift.Daily:
            case ShowDailyOrFreeGift.FreeGift:
            name = GetrewardName(type);
            break;
            case ShowDailyOrFreeGift.Null:
            name = uiParam.Name;
            break;
        }

		lRewardName.text = name;
		lRewardCount.text = "x " + StringCtrl.NumberFormatToStringComma(count);

		// The Arrows case tilts the reused sprite by -60 degrees, so the rotation is reset on
		// every call.
		sRewardItem.transform.localRotation = Quaternion.Euler(Vector3.zero);

		// For RewardType.Null only the labels change, and the icon keeps whatever sprite it had
		// before.
		if(type == RewardType.Null){
			return;
		}

		switch(type){
		case RewardType.Gold:
			sRewardItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
			sRewardItem.spriteName = UISpriteName.UIGold;
			UISpriteName.SetIconBestPixel (sRewardItem, 100, UIWidget.AspectRatioSource.BasedOnWidth);
			break;

		case RewardType.Diamond:
			sRewardItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
			sRewardItem.spriteName = UISpriteName.UIDiamond;
			UISpriteName.SetIconBestPixel (sRewardItem, 100, UIWidget.AspectRatioSource.BasedOnWidth);
			break;

		case RewardType.ArenaTicketLow:
			sRewardItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
			sRewardItem.spriteName = UISpriteName.Tickets[0];
			UISpriteName.SetIconBestPixel (sRewardItem, 120, UIWidget.AspectRatioSource.BasedOnWidth);
			break;

		case RewardType.ArenaTicketHigh:
			sRewardItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
			sRewardItem.spriteName = UISpriteName.Tickets[1];
			UISpriteName.SetIconBestPixel(sRewardItem, 120, UIWidget.AspectRatioSource.BasedOnWidth);
			break;

		case RewardType.Arrows:
			sRewardItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;
			sRewardItem.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -60f));
			NGUITools.SetActive(sArrowBg.gameObject, true);

			// If start_id is -1, the atlas stays UIAtlas8 and the sprite name is left unchanged.
			if(EquipLoader.GetEquipStatistics(number).start_id != -1){
				EquipArrowsOriData equipArrowData = EquipArrowsLoader.GetEquipArrowsOriData(EquipLoader.GetEquipStatistics(number).start_id);

				sRewardItem.atlas = UISpriteName.GetEquipArrowUIAtlas(equipArrowData.model_index);
				sRewardItem.spriteName = UISpriteName.GetEquipArrowUISpriteName(equipArrowData.model_index);
				UISpriteName.SetIconBestPixel (sRewardItem, 140, UIWidget.AspectRatioSource.BasedOnHeight);
			}
			break;

		case RewardType.Card:
			sRewardItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;

			// card_kind 1 to 4 picks Cards[0] to Cards[3], and kind 4 is sized at 140 instead of
			// 100. Any other kind leaves the sprite name unchanged.
			switch(CardGroupLoader.GetCardGroupOriData(number).card_kind){
			case 1:
				sRewardItem.spriteName = UISpriteName.Cards[0];
				UISpriteName.SetIconBestPixel (sRewardItem, 100, UIWidget.AspectRatioSource.BasedOnWidth);
				break;
			case 2:
				sRewardItem.spriteName = UISpriteName.Cards[1];
				UISpriteName.SetIconBestPixel (sRewardItem, 100, UIWidget.AspectRatioSource.BasedOnWidth);
				break;
			case 3:
				sRewardItem.spriteName = UISpriteName.Cards[2];
				UISpriteName.SetIconBestPixel (sRewardItem, 100, UIWidget.AspectRatioSource.BasedOnWidth);
				break;
			case 4:
				sRewardItem.spriteName = UISpriteName.Cards[3];
				UISpriteName.SetIconBestPixel (sRewardItem, 140, UIWidget.AspectRatioSource.BasedOnWidth);
				break;
			}

			// For cards, the count label is overwritten with sum_cards from the card group instead
			// of RewardCount.
			lRewardCount.text = "x " + StringCtrl.NumberFormatToStringComma(CardGroupLoader.GetCardGroupOriData(number).sum_cards);
			break;

		case RewardType.Chest:
			sRewardItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas7; 

			int chestKind = ChallengeChestLoader.GetChallengeChestOriData(number).chest_kind;
			sRewardItem.spriteName = UISpriteName.GetChestBackBigIcon(chestKind);
			// Chest icons are sized pixel-perfect rather than to a fixed width or height.
			UISpriteName.SetIconPixelPerFect (sRewardItem);
			break;
		}
	}

	/// <summary>
	/// Unlisted types, RewardType.Null among them, give an empty string.
	/// </summary>
	public string GetrewardName(RewardType rewardType){
		switch(rewardType){
		case RewardType.Gold:
			return "Coins";

		case RewardType.Diamond:
			return "Gems";

		case RewardType.Chest:
			return "Chest";

		case RewardType.Card:
			return "Cards";

		case RewardType.Arrows:
			return "Arrows";

		case RewardType.ArenaTicketLow:
		case RewardType.ArenaTicketHigh:
			return "Tickets";
			
		default:
			return string.Empty;
		}
	}

	public void Hide(object param){
		
		DisableButtons ();

		if (null != uiParam) {
			uiParam = null;
		}
		UI_Manage.Instance.PopInputEscapeLisener (KeyEscapeClicked);
		NGUITools.SetActive (this.gameObject, false);
	}

	public void EnableButtons(){
		buttonEnable = true;
		btCollect.isEnabled = true;
		btClose.isEnabled = true;
	}

	public void DisableButtons(){
		buttonEnable = false;
		btCollect.isEnabled = false;
		btClose.isEnabled = false;
	}

	public void KeyEscapeClicked(){
		// Escape acts as Close, but only while the pop-up is visible and its buttons are enabled.
		if (this.gameObject.activeInHierarchy && buttonEnable) {
			ButtonOnClicked (btClose.gameObject);
		}
	}
		
	void ButtonOnClicked(GameObject button){
		if (button == btCollect.gameObject) {

			MusicCtrl.Instance.PlayEffectSound (soundEffect.main_click, 1f, 1f, false);
		
            // With no video, only a tip is shown: the pop-up stays open and no request is sent.
            if (!Platform.isVideoAvailable(false)) {
				UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, 
					new UITipParam(TipTitleType.Tips, TipButtonType.Ok, "Sorry, there aren't any videos " +
					"available right now. Please try again later!", string.Empty));
				return;
			}
				
            videoParam = uiParam;
            // The pop-up stays visible until PlayerVideoFinish reports the result.
            Platform.Instance().playVideo(PlayerVideoFinish);

			if(BtCloseAction != null){
				BtCloseAction();
			}

		}
		else if(button == btClose.gameObject){
			MusicCtrl.Instance.PlayEffectSound (soundEffect.main_close, 1f, 1f, false);
			if(BtCloseAction != null){
				BtCloseAction();
			}

		    // Daily and FreeGift send their request with the flag false and queue a
		    // ReSendRequestData for the matching response type. Null sends nothing but still
		    // hides.
		    switch(uiParam.showDailyOrFreeGift){
		    case ShowDailyOrFreeGift.Daily:
		    NetMgr.Instance.sevenDailyBonusRequest (false);
		    SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.SEVEN_DAILY_BONUS_RESPONSE, 3f, 1, null));
            break;

		    case ShowDailyOrFreeGift.FreeGift:
            NetMgr.Instance.VideoFreeNewRequest (VideoFreeNewRequestType.GetReward,DailyGiftType.Loop,false);
			SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.VIDEO_REWARD_NEW_RESPONSE, 3f, 1, null));
            break;
            
            case ShowDailyOrFreeGift.Null:
            break;
            }

			this.Hide (null);
		}
	}

	public void PlayerVideoFinish(bool isFinished){
		Debug.Log("UI_DailyBonus_GetRewardTips   PlayerVideoFinish:::"+isFinished);
		// When the video did not finish, nothing is sent and the pop-up stays open with its
		// buttons still enabled.
		if(isFinished){
            // Reads the data captured when the video started, so it still works if the pop-up
            // was hidden while the video played.
            switch(videoParam.showDailyOrFreeGift){
		    case ShowDailyOrFreeGift.Daily:
            // Passing true here, against false in the Close path, marks that the reward came
            // through a video.
            NetMgr.Instance.sevenDailyBonusRequest (true);
            SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.SEVEN_DAILY_BONUS_RESPONSE, 3f, 1, null));
            break;

		    case ShowDailyOrFreeGift.FreeGift:
            NetMgr.Instance.VideoFreeNewRequest (VideoFreeNewRequestType.GetReward,DailyGiftType.Loop,true);
            SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.VIDEO_REWARD_NEW_RESPONSE, 3f, 1, null));
            break;
            
            case ShowDailyOrFreeGift.Null:
            break;
            }
			this.Hide (null);
		}
	}

	/// <summary>
	/// Replaces any earlier action, and passing null clears it.
	/// </summary>
	public void SetButtonCloseAction(System.Action action){
		this.BtCloseAction = action;
	}

	public bool IsShowing(){
		return this.gameObject.activeInHierarchy;
	}
}

/// <summary>
/// Plain data holder whose three fields are set once by the constructor.
/// </summary>
public class DailyBonusGiftItemData
{
    public int index;
    public int VideoId;
    public DailyGiftType dailyGiftType;

    public DailyBonusGiftItemData (int _index, int _videoId, DailyGiftType _dailyGiftType)
    {
        this.index = _index;
        this.VideoId = _videoId;
        this.dailyGiftType = _dailyGiftType;
    }
}
