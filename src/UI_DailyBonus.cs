/*
 * Drives the two-tab daily screen: a daily check-in tab and a free-gift tab. It also turns server
 * replies for both into reward pop-ups. Show registers two response handlers with UI_Manage and
 * Hide unregisters them. GetRespone and GetVideoNewResponse read the latest reply from OnlineData,
 * work out the reward amount from the selected day item or gift data, and open a reward tip. That
 * tip gets IsWatchVideo or IsGiftWatchVideo as its follow-up callback, which may open a chest or
 * card screen for the second, video-bonus reward. The reply and the selection stay in fields until
 * clearData or clearGiftData resets them. MoveStartPosition feeds OpenCoinGemAnim and loses one
 * entry per successful daily claim.
 */
using UnityEngine;
using System.Collections.Generic;
using AnimationOrTween;
using Google.ProtocolBuffers;
using com.simple.proto;

/// <summary>
/// Ui daily bonus.
/// </summary>
public class UI_DailyBonus : MonoInstance<UI_DailyBonus>,UIBase
{
	/// <summary>
	/// The ui daily bonus daily.
	/// </summary>
	public UI_DailyBonus_Daily uiDailyBonusDaily;

	/// <summary>
	/// The ui daily bonus free gift.
	/// </summary>
	public UI_DailyBonus_FreeGift uiDailyBonusFreeGift;

	/// <summary>
	/// The ui daily bonus get reward tips.
	/// </summary>
	public UI_DailyBonus_GetRewardTips uiDailyBonusGetRewardTips;

	/// <summary>
	/// The ui animation ctrl.
	/// </summary>
	public UI_AnimationCtrl uiAnimationCtrl;

	/// <summary>
	/// The bt return.
	/// </summary>
	public UIButton btBack;

	/// <summary>
	/// The btn daily bonus.
	/// </summary>
	public UIButton btnDailyBonus;

	/// <summary>
	/// The btn free gift.
	/// </summary>
	public UIButton btnFreeGift;

	/// <summary>
	/// The l daily bonus show.
	/// </summary>
	public UILabel lDailyBonusShow;

	/// <summary>
	/// The l daily bonus hide.
	/// </summary>
	public UILabel lDailyBonusHide;

	/// <summary>
	/// The l free gift show.
	/// </summary>
	public UILabel lFreeGiftShow;

	/// <summary>
	/// The l free gift hide.
	/// </summary>
	public UILabel lFreeGiftHide;
	
	/// <summary>
	/// Badge objects and their count labels for the two tabs. ShowNewTips toggles them and writes
	/// the counts.
	/// </summary>
	public GameObject oDailyBonusNewTips;
	public UILabel lDailyBonusNewTips;
	public GameObject oFreeGiftPanelNewTips;
	public UILabel lFreeGiftPanelNewTips;
	
	/// <summary>
	/// The o daily bonus panel.
	/// </summary>
	public GameObject oDailyBonusPanel;

	/// <summary>
	/// The o free gift panel.
	/// </summary>
	public GameObject oFreeGiftPanel;

	/// <summary>
	/// The daily and free gift data.
	/// </summary>
	private DailyAndFreeGiftData dailyAndFreeGiftData;
	
	/// <summary>
	/// The show daily or free gift.
	/// </summary>
	private ShowDailyOrFreeGift showDailyOrFreeGift;

	/// <summary>
	/// Determines whether this instance has setted scale.
	/// </summary>
	private bool hasSetScale = false;

	/// <summary>
	/// The get daily bonus_ day item.
	/// </summary>
	[HideInInspector]
	public UI_DailyBonus_DayItem GetDailyBonus_DayItem;
	
	#region 七天签到

	/// <summary>
	/// The res.
	/// </summary>
	CCSevenDailyBonusResponse res;

	/// <summary>
	/// The can collect index.
	/// </summary>
	private int CanCollectIndex = -1;

	/// <summary>
	/// The daily gifts data.
	/// </summary>
	[HideInInspector]
	public DailyGiftsData dailyGiftsData;

	#endregion

	#region Unity相关
	
	/// <summary>
	/// Hooks all three buttons to the single ButtonOnClicked router, which tells them apart by the
	/// sender GameObject.
	/// </summary>
	void Start()
	{
		UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btnDailyBonus.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btnFreeGift.gameObject).onClick = ButtonOnClicked;
	}
	#endregion

	#region UI State
	/// <summary>
	/// show UI.
	/// </summary>
	// from 0 to 1
	public void Show(object param)
	{
		// Registered on every Show and matched by the unregister calls in Hide. These happen
		// before the null check, so a Show with a null param still registers both handlers and
		// sets the scale, but never activates the panel.
		UI_Manage.Instance.RegisteredSevenDailyBonus (GetRespone);
		UI_Manage.Instance.RegisteredVideoNewSuccess (GetVideoNewResponse);
		if(!hasSetScale)
		{
			this.transform.localScale = Vector3.one;
			hasSetScale = true;
		}

		if(param == null)
			return;
		// The param must be a DailyAndFreeGiftData; any other non-null type throws on this cast.
		dailyAndFreeGiftData = (DailyAndFreeGiftData)param;
		// Both badges are hidden first so that ShowNewTips, at the end of Show, alone decides
		// which ones reappear.
		NGUITools.SetActive(oDailyBonusNewTips,false);
		NGUITools.SetActive(oFreeGiftPanelNewTips,false);
		NGUITools.SetActive(gameObject,true);

		// Runs before SelectShowPanel because EnableButtons turns all tabs on, and SelectShowPanel
		// then disables the tab being shown. Reversing the order would leave the active tab
		// clickable.
		EnableButtons();

		uiAnimationCtrl.Show(UIAnimationType.All);

		// Pushed here and popped in Hide, so Escape routes to KeyEscapeClicked only while this
		// screen is open.
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
		SelectShowPanel(dailyAndFreeGiftData.showDailyOrFreeGift);

		ShowNewTips();
	}

	/// <summary>
	/// Selects the show panel.
	/// </summary>
	/// <param name="_showDailyOrFreeGift">_show daily or free gift.</param>
	public void SelectShowPanel(ShowDailyOrFreeGift _showDailyOrFreeGift)
	{
		// The chosen tab is recorded before the switch, so a value that matches neither case is
		// still stored and changes nothing on screen.
		showDailyOrFreeGift = _showDailyOrFreeGift;
		// The active tab is disabled with the blue sprite, and the other tab is enabled with the
		// gray sprite. Each tab's show/hide label pair and its panel follow the same choice, then
		// the matching sub-panel is given this screen as its owner.
		switch(_showDailyOrFreeGift)
		{
		case ShowDailyOrFreeGift.Daily:
			btnFreeGift.isEnabled = true;
			btnFreeGift.normalSprite = UISpriteName.MailTabGray;
			btnDailyBonus.isEnabled = false;
			btnDailyBonus.normalSprite = UISpriteName.MailTabBlue;
			
			NGUITools.SetActive(oDailyBonusPanel, true);
			NGUITools.SetActive(lDailyBonusShow.gameObject, true);
			NGUITools.SetActive(lDailyBonusHide.gameObject, false);
			
			NGUITools.SetActive(oFreeGiftPanel, false);
			NGUITools.SetActive(lFreeGiftHide.gameObject, true);
			NGUITools.SetActive(lFreeGiftShow.gameObject, false);
			
			uiDailyBonusDaily.Show(this);

			break;
		case ShowDailyOrFreeGift.FreeGift:
			btnDailyBonus.isEnabled = true;
			btnDailyBonus.normalSprite = UISpriteName.MailTabGray;
			btnFreeGift.isEnabled = false;
			btnFreeGift.normalSprite = UISpriteName.MailTabBlue;
			
			NGUITools.SetActive(oDailyBonusPanel, false);
			NGUITools.SetActive(lDailyBonusShow.gameObject, false);
			NGUITools.SetActive(lDailyBonusHide.gameObject, true);
			
			NGUITools.SetActive(oFreeGiftPanel, true);
			NGUITools.SetActive(lFreeGiftHide.gameObject, false);
			NGUITools.SetActive(lFreeGiftShow.gameObject, true);
			
			uiDailyBonusFreeGift.Show(this);
			break;
		}
	}

	/// <summary>
	/// Hide UI.
	/// </summary>
	// from 1 to 0
	public void Hide(object param)
	{
		// Buttons are disabled before the panel is deactivated, so KeyEscapeClicked, which also
		// checks buttonEnable, cannot fire Back a second time.
		DisableButtons();
		// Dropping the reply means a later IsWatchVideo callback takes its null branch and calls
		// clearData.
		res = null;
		UI_Manage.Instance.UnregisteredSevenDailyBonus (GetRespone);
		UI_Manage.Instance.UnregisteredVideoNewSuccess (GetVideoNewResponse);
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		NGUITools.SetActive(gameObject, false);
		// Runs after the screen is closed so the main menu can recheck the daily bonus state.
		UI_Manage.Instance.uiMainMenuCreator.CheckDailyBonus();
	}
	
	/// <summary>
	/// whether buttons enabled.
	/// </summary>
	private bool buttonEnable = true;

	/// <summary>
	/// Enables the buttons.
	/// </summary>
	public void EnableButtons()
	{
		buttonEnable = true;
		btBack.isEnabled = true;
		btnDailyBonus.isEnabled = true;
		btnFreeGift.isEnabled = true;
	}
	
	/// <summary>
	/// Disables the buttons.
	/// </summary>
	public void DisableButtons()
	{
		buttonEnable = false;
		btBack.isEnabled = false;
		btnDailyBonus.isEnabled = false;
		btnFreeGift.isEnabled = false;
	}
	#endregion

	#region func

	/// <summary>
	/// Keys the escape clicked.
	/// </summary>
	public void KeyEscapeClicked()
	{
		// Escape acts as Back only when the screen is visible and its buttons are enabled.
		if (this.gameObject.activeInHierarchy && buttonEnable) 
		{
			ButtonOnClicked(btBack.gameObject);
		}
	}

	/// <summary>
	/// Recomputes both tab badges from the cached player data against server time. The daily badge
	/// shows "1" or is hidden. The free-gift badge counts up to two pending items.
	/// </summary>
	public void ShowNewTips()
	{
		SevenDailyBonus sevenDailyBonus = PlayerDataLoader.GetPlayerData().seven_daily_bonus;
		long dur = TimeManager.GetServeTimeMil() - sevenDailyBonus.last_bonus_day_start_time_mil;
		// At least one full day (86,400,000 ms) must have passed since the last bonus day started.
		// For example, if 90,000,000 ms have passed, the badge shows 1; if 80,000,000 ms have
		// passed, it is hidden.
		if(dur >= 24*3600*1000)
		{
			NGUITools.SetActive(oDailyBonusNewTips,true);
			lDailyBonusNewTips.text = 1+"";
		}
		else
		{
			NGUITools.SetActive(oDailyBonusNewTips,false);
		}

		int count = 0;	
		VideoFreeNewData videoFreeNewData = PlayerDataLoader.GetPlayerData().video_free_new_data;
		// Time left until the loop refresh ends: its start time plus LOOP_VIDEO_DUR_TIME_MINU
		// minutes converted to ms, minus now. A negative value means the refresh window has passed
		// and adds one to the badge.
		long durTime = videoFreeNewData.loop_upd_start_time_mil + GameParam.LOOP_VIDEO_DUR_TIME_MINU * 60 * 1000 - TimeManager.GetServeTimeMil();
		if(durTime < 0)
		{
			count ++;
		}
		
		// The watched count is capped at COUNT_VIDEO_TIMES. It qualifies once it reaches one below
		// the cap and the reward has not been taken. For example, with a cap of 5, having watched
		// 4 or more adds one.
		int videoWatchedCount = Mathf.Min(videoFreeNewData.count_watched_video_count,GameParam.COUNT_VIDEO_TIMES);
		if(videoWatchedCount >= GameParam.COUNT_VIDEO_TIMES -1 && videoFreeNewData.count_has_rewarded == false)
		{
			count ++;
		}

		if(count > 0)
		{
			lFreeGiftPanelNewTips.text = count.ToString();
			NGUITools.SetActive(oFreeGiftPanelNewTips,true);
		}
		else
		{
			NGUITools.SetActive(oFreeGiftPanelNewTips,false);
		}
	}

	/// <summary>
	/// Dailies the update show.
	/// </summary>
	/// <param name="_showDailyOrFreeGift">_show daily or free gift.</param>
	public void DailyUpdateShow(ShowDailyOrFreeGift _showDailyOrFreeGift)
	{
		switch(_showDailyOrFreeGift)
		{
		case ShowDailyOrFreeGift.Daily:
			uiDailyBonusDaily.Show(this);
			uiDailyBonusFreeGift.Hide(null);
			break;
		case ShowDailyOrFreeGift.FreeGift:
			uiDailyBonusDaily.Hide(null);
			uiDailyBonusFreeGift.Show(this);
			break;
		}
		
		ShowNewTips();

	}

	public void ShowRewardTips(DailyRewardData dailyRewardData)
	{
		uiDailyBonusGetRewardTips.Show(dailyRewardData);
	}
	
	#region 七天登录入口
	
	/// <summary>
	/// Gets the respone.
	/// </summary>
	/// <returns><c>true</c>, if respone was gotten, <c>false</c> otherwise.</returns>
	bool GetRespone()
	{
		if(!IsShowing())
			return false;
		res = OnlineData.ccSevenDailyBonusResponse;
		// Clears the pending request entry for this reply type before the result is examined, so
		// the entry is removed on both success and error.
		SendReQuestHandleCtrl.Instance.RemoveRequestItem (ReSendRequestType.SEVEN_DAILY_BONUS_RESPONSE);
		if (res.Result == 0)
		{
			// The reward is shown only when the reply has a chest reward and a day item is
			// selected. Player data is still updated below if either is missing.
			if(res.HasChestReward)
			{
				CCChestReward chestReward = res.ChestReward;
				UI_DownHomeButtons.ResoponseObj = null;
				if(null != GetDailyBonus_DayItem)
				{
					DailyBonusOriData dailyBonusOriData = GetDailyBonus_DayItem.dailyBonusDayItem.dailyBonusOriData;
					
					// Set only when the reply both has and sets WatchedVideo. This logs an ad
					// event and doubles every amount below.
					bool isWatchVideo = false;//false,不是,true为是
					if(res.HasWatchedVideo)
					{
						if(res.WatchedVideo)
						{
							Flurry.FlurryLog_Ad();
							isWatchVideo = true;
						}
					}
					
					Flurry.FlurryLog_DailyBonus();
					int giveRewardCount = 0;
					// Always the challenge kind, whatever the reward type.
					ChestKind chestKind = ChestKind.chest_challenge;
					switch((RewardType)dailyBonusOriData.reward_type)
					{
					case RewardType.Diamond:
						// Gold and gems use the amount the server put in the chest reward. Ticket,
						// arrow and chest rewards use the configured reward_count. For example, 50
						// gems with a watched video show as 100.
						giveRewardCount = chestReward.Gem;
						if(isWatchVideo)
						{
							giveRewardCount = chestReward.Gem * 2;
						}
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
						// IsWatchVideo is passed as the tip's callback. It relies on res still
						// holding this reply when it runs.
						UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true,(int)TipRewardType.Diamond,giveRewardCount,dailyBonusOriData.reward_number,false,chestReward,chestKind,null,IsWatchVideo));
						break;
					case RewardType.Gold:
						giveRewardCount = chestReward.Gold;
						if(isWatchVideo)
						{
							giveRewardCount = chestReward.Gold * 2;
						}
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
						UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true,(int)TipRewardType.Gold,giveRewardCount,dailyBonusOriData.reward_number,false,chestReward,chestKind,null,IsWatchVideo));
						break;
					case RewardType.ArenaTicketHigh:
						giveRewardCount = dailyBonusOriData.reward_count;
						if(isWatchVideo)
						{
							giveRewardCount = dailyBonusOriData.reward_count * 2;
						}
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
						UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true,(int)TipRewardType.ArenaTicketHigh,giveRewardCount,dailyBonusOriData.reward_number,false,chestReward,chestKind,null,IsWatchVideo));
						break;
					case RewardType.ArenaTicketLow:
						giveRewardCount = dailyBonusOriData.reward_count;
						if(isWatchVideo)
						{
							giveRewardCount = dailyBonusOriData.reward_count * 2;
						}
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
						UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true,(int)TipRewardType.ArenaTicketLow,giveRewardCount,dailyBonusOriData.reward_number,false,chestReward,chestKind,null,IsWatchVideo));
						break;
					case RewardType.Arrows:
						giveRewardCount = dailyBonusOriData.reward_count;
						if(isWatchVideo)
						{
							giveRewardCount = dailyBonusOriData.reward_count * 2;
						}
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
						UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true,(int)TipRewardType.Arrows,giveRewardCount,dailyBonusOriData.reward_number,false,chestReward,chestKind,null,IsWatchVideo));
						break;
					case RewardType.Chest:
						giveRewardCount = dailyBonusOriData.reward_count;
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
						// For chests and cards, a watched video also passes ChestReward2 as a
						// one-item extra list next to the doubled count.
						if(isWatchVideo)
						{
							List<CCChestReward> chestRewards = new List<CCChestReward>();
							chestRewards.Add(res.ChestReward2);
							giveRewardCount = dailyBonusOriData.reward_count * 2;
							UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true,(int)TipRewardType.Chest,giveRewardCount,dailyBonusOriData.reward_number,false,chestReward,chestKind,chestRewards,IsWatchVideo));

						}else{
						
							UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true,(int)TipRewardType.Chest,giveRewardCount,dailyBonusOriData.reward_number,false,chestReward,chestKind,null,IsWatchVideo));
						}
						break;
					case RewardType.Card:
						// The card count is the total cards in the configured card group that
						// reward_number names, not reward_count.
						giveRewardCount = CardGroupLoader.GetCardGroupOriData(dailyBonusOriData.reward_number).sum_cards;
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
						if(isWatchVideo)
						{
							List<CCChestReward> chestRewards = new List<CCChestReward>();
							chestRewards.Add(res.ChestReward2);
							giveRewardCount = CardGroupLoader.GetCardGroupOriData(dailyBonusOriData.reward_number).sum_cards * 2;
							UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true,(int)TipRewardType.Card,giveRewardCount,dailyBonusOriData.reward_number,false,chestReward,chestKind,chestRewards,IsWatchVideo));
							
						}else{
							
							UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true,(int)TipRewardType.Card,giveRewardCount,dailyBonusOriData.reward_number,false,chestReward,chestKind,null,IsWatchVideo));
						}
						break;
					case RewardType.Null:
						// An unknown reward type shows a failure tip instead of a reward.
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, CommonHints.GetRewardFailed));
						break;
					}
					// Each successful daily reward uses up the oldest start position for the
					// coin/gem animation. The error path below clears the whole list.
					if(MoveStartPosition.Count > 0)
					{
						MoveStartPosition.RemoveAt(0);
					}
				}
			}
			if(res.HasPlayer)
			{
				// The server's player snapshot replaces local data, and the top money bar is
				// redrawn from it.
				PlayerDataLoader.GetPlayerData().Update(res.Player,false,true);
				UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(true);
			}
		}else{
			
			// A non-zero result is mapped to a message. The day item, start positions and reply
			// are all cleared, so a later IsWatchVideo call only reaches clearData.
			string title = SevenDailyBonusResult.GetTips((SevenDailyBonusResult.ResponseType)res.Result);
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel,title));
			MoveStartPosition.Clear();

			if(null != GetDailyBonus_DayItem)
			{
				GetDailyBonus_DayItem = null;
			}

			res = null;
			
		}
		// Whether the claim succeeds or fails, the main menu daily badge is set to 0. The daily
		// sub-panel is redrawn only if the Daily tab is the one currently chosen.
		UI_Manage.Instance.uiMainMenuCreator.ShowNewTips(NewTipsType.Daily, 0);
		if (showDailyOrFreeGift == ShowDailyOrFreeGift.Daily)
		{
			DailyUpdateShow(ShowDailyOrFreeGift.Daily);
		}
		UI_DownHomeButtons.ResoponseObj = null;
		return true;
	}

	/// <summary>
	/// Is watch video.
	/// </summary>
	public void IsWatchVideo()
	{
		if (res == null)
		{
			clearData();
			return;
		}
		if (res.Result == 0)
		{
	
			// If no video was watched, nothing is opened and the state is cleared.
			if(res.HasWatchedVideo && res.WatchedVideo)
			{
				if(!res.HasChestReward2)
				{
					clearData();
					return;
				}
				CCChestReward chestReward = res.ChestReward2;
				if(null != GetDailyBonus_DayItem)
				{
					DailyBonusOriData dailyBonusOriData = GetDailyBonus_DayItem.dailyBonusDayItem.dailyBonusOriData;
					// For RewardType.Null only a failure tip is shown, and clearData is not
					// called, so res and the day item remain set.
					switch((RewardType)GetDailyBonus_DayItem.dailyBonusDayItem.dailyBonusOriData.reward_type)
					{
					case RewardType.Gold:
					case RewardType.Diamond:
					case RewardType.ArenaTicketLow:
					case RewardType.ArenaTicketHigh:
					case RewardType.Arrows:
						clearData();
						break;
					case RewardType.Chest:
						int challengeChestID = ChallengeChestLoader.GetChallengeChestOriData(dailyBonusOriData.reward_number).chest_id;//宝箱ID
						// The configured chest is looked up by reward_number to get the chest id
						// the chest screen displays.
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.OpenChest,ChestOpenType.single_settle,chestReward,4,challengeChestID,null,clearData));//打开来源，4 = 七天登陆TA
						break;
					case RewardType.Card:
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.GetCard,ChestOpenType.challenge_rank_settle,chestReward,5,0,null,clearData));
						break;
					case RewardType.Null:
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, CommonHints.GetRewardFailed));
						break;
					}
				}
			}else{
				clearData();
			}
		}
	}

	/// <summary>
	/// Clears the data.
	/// </summary>
	public void clearData()
	{
		if(null != GetDailyBonus_DayItem)
		{
			GetDailyBonus_DayItem = null;
		}
		res = null;
		SelectShowPanel (ShowDailyOrFreeGift.FreeGift);
	}

	#endregion

	#region  视频免费翻牌刷新

	/// <summary>
	/// The video new response.
	/// </summary>
	CCVideoNewResponse VideoNewResponse = null;

	/// <summary>
	/// Gets the video new response.
	/// </summary>
	bool GetVideoNewResponse()
	{
		if(!IsShowing())
			return false;
		
		if(OnlineData.ccVideoNewResponse == null)
			return false;

		VideoNewResponse = OnlineData.ccVideoNewResponse;
		SendReQuestHandleCtrl.Instance.RemoveRequestItem (ReSendRequestType.VIDEO_REWARD_NEW_RESPONSE);
		if (VideoNewResponse.Result == 0)
		{
			UI_DownHomeButtons.ResoponseObj = null;
			if(VideoNewResponse.HasRequireType)
			{
				// RequireType 0 refreshes the gift panel without showing any reward.
				if(VideoNewResponse.RequireType == 0)//刷牌，更新
				{
					DailyUpdateShow(ShowDailyOrFreeGift.FreeGift);
				}
				else if(VideoNewResponse.RequireType == 1)//宝箱版,看视频领取两倍
				{
					bool isWatchVideo = false;//false,不是,true为是
					if(VideoNewResponse.HasWatchedVideo)
					{
						if(VideoNewResponse.WatchedVideo)
						{
							Flurry.FlurryLog_Ad();
							isWatchVideo = true;
						}
					}

					// The reward is shown only when the reply has the has_rewarded field and
					// dailyGiftsData was set before the reply arrived. The gift panel is refreshed
					// either way.
					if(VideoNewResponse.HasHasRewarded)
					{
						CCChestReward chestReward = VideoNewResponse.ChestReward;
						if(dailyGiftsData != null)
						{
							int giveRewardCount = 0;
							ChestKind chestKind = ChestKind.chest_challenge;
							switch((RewardType)dailyGiftsData.reward_type)
							{
							case RewardType.Diamond:
								giveRewardCount = chestReward.Gem;
								// Doubling here needs both a watched video and VideoType 0. With
								// another VideoType the base amount is shown, even if a video was
								// watched.
								if(isWatchVideo && VideoNewResponse.VideoType == 0)
								{
									giveRewardCount = chestReward.Gem * 2;
								}
								UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
								// IsGiftWatchVideo is the callback, and it reads VideoNewResponse.
								// That field is kept after success, so it must not be cleared
								// before the tip closes.
								UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true,(int)TipRewardType.Diamond,giveRewardCount,dailyGiftsData.reward_number,false,chestReward,chestKind,null,IsGiftWatchVideo));
								break;
							case RewardType.Gold:
								giveRewardCount = chestReward.Gold;
								if(isWatchVideo && VideoNewResponse.VideoType == 0)
								{
									giveRewardCount = chestReward.Gold * 2;
								}
								UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
								UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true,(int)TipRewardType.Gold,giveRewardCount,dailyGiftsData.reward_number,false,chestReward,chestKind,null,IsGiftWatchVideo));
								break;
							case RewardType.ArenaTicketHigh:
								giveRewardCount = dailyGiftsData.reward_count;
								if(isWatchVideo && VideoNewResponse.VideoType == 0)
								{
									giveRewardCount = dailyGiftsData.reward_count * 2;
								}
								UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
								UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true,(int)TipRewardType.ArenaTicketHigh,giveRewardCount,dailyGiftsData.reward_number,false,chestReward,chestKind,null,IsGiftWatchVideo));
								break;
							case RewardType.ArenaTicketLow:
								giveRewardCount = dailyGiftsData.reward_count;
								if(isWatchVideo && VideoNewResponse.VideoType == 0)
								{
									giveRewardCount = dailyGiftsData.reward_count * 2;
								}
								UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
								UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true,(int)TipRewardType.ArenaTicketLow,giveRewardCount,dailyGiftsData.reward_number,false,chestReward,chestKind,null,IsGiftWatchVideo));
								break;
							case RewardType.Arrows:
								giveRewardCount = dailyGiftsData.reward_count;
								if(isWatchVideo && VideoNewResponse.VideoType == 0)
								{
									giveRewardCount = dailyGiftsData.reward_count * 2;
								}
								UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
								UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true,(int)TipRewardType.Arrows,giveRewardCount,dailyGiftsData.reward_number,false,chestReward,chestKind,null,IsGiftWatchVideo));
								break;
							case RewardType.Chest:
								UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
								giveRewardCount = dailyGiftsData.reward_count;
								if(isWatchVideo && VideoNewResponse.VideoType == 0)
								{
									List<CCChestReward> chestRewards = new List<CCChestReward>();
									chestRewards.Add(VideoNewResponse.ChestReward2);
									giveRewardCount = dailyGiftsData.reward_count * 2;
									UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true,(int)TipRewardType.Chest,giveRewardCount,dailyGiftsData.reward_number,false,chestReward,chestKind,chestRewards,IsGiftWatchVideo));	
								}else
								{
									UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true,(int)TipRewardType.Chest,giveRewardCount,dailyGiftsData.reward_number,false,chestReward,chestKind,null,IsGiftWatchVideo));
								}
								break;
							case RewardType.Card:
								UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward));
								giveRewardCount = CardGroupLoader.GetCardGroupOriData(dailyGiftsData.reward_number).sum_cards;
								if(isWatchVideo && VideoNewResponse.VideoType == 0)
								{
									List<CCChestReward> chestRewards = new List<CCChestReward>();
									chestRewards.Add(VideoNewResponse.ChestReward2);
									giveRewardCount = CardGroupLoader.GetCardGroupOriData(dailyGiftsData.reward_number).sum_cards*2;
									UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true,(int)TipRewardType.Card,giveRewardCount,dailyGiftsData.reward_number,false,chestReward,chestKind,chestRewards,IsGiftWatchVideo));
								}else
								{
									UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true,(int)TipRewardType.Card,giveRewardCount,dailyGiftsData.reward_number,false,chestReward,chestKind,null,IsGiftWatchVideo));
								}
								break;
							case RewardType.Null:
								UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel,CommonHints.GetRewardFailed));
								break;
							}
						}
					}
					DailyUpdateShow(ShowDailyOrFreeGift.FreeGift);
				}
			}

			if(VideoNewResponse.HasPlayer)
			{
				PlayerDataLoader.GetPlayerData().Update(VideoNewResponse.Player,false,true);
				UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(true);
			}
		}else{
			
			string title = HandleViedoNewError.GetTips((HandleViedoNewError.ResponseType)VideoNewResponse.Result);
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel,title));
			
			// On error both the gift selection and the cached reply are dropped, so
			// IsGiftWatchVideo would only reach clearGiftData.
			if(null != dailyGiftsData)
			{
				dailyGiftsData = null;
			}
			VideoNewResponse = null;
		}
		UI_DownHomeButtons.ResoponseObj = null;
		return true;
	
	}
	
	/// <summary>
	/// Follow-up to the gift reward tip. For chests and cards it opens the second reward with
	/// clearGiftData as the completion. Currency types change no state.
	/// </summary>
	public void IsGiftWatchVideo()
	{
		if (VideoNewResponse == null)
		{
			clearGiftData();
			return;
		}
		if (VideoNewResponse.Result == 0)
		{
			if(VideoNewResponse.HasRequireType ==true)
			{
				// All four conditions are needed, and they match the doubling condition used in
				// GetVideoNewResponse. If RequireType is present but they fail, nothing is
				// cleared. The else below only covers a reply with no RequireType.
				if(VideoNewResponse.RequireType == 1 && VideoNewResponse.HasWatchedVideo && VideoNewResponse.WatchedVideo && VideoNewResponse.VideoType == 0)//不刷牌，宝箱版看视频翻倍
				{
					if(!VideoNewResponse.HasChestReward2)
					{
						clearGiftData();
						return;
					}
					
					CCChestReward chestReward = VideoNewResponse.ChestReward2;
					
					if(dailyGiftsData != null)
					{
						switch((RewardType)dailyGiftsData.reward_type)
						{
						case RewardType.Diamond:
						case RewardType.Gold:
						case RewardType.ArenaTicketLow:
						case RewardType.ArenaTicketHigh:
						case RewardType.Arrows:
							// Unlike IsWatchVideo, currency rewards leave dailyGiftsData and the
							// reply set here.
							break;
						case RewardType.Chest:
							int challengeChestID = ChallengeChestLoader.GetChallengeChestOriData(dailyGiftsData.reward_number).chest_id;//宝箱ID
							UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.OpenChest,ChestOpenType.single_settle,chestReward,4,challengeChestID,null,clearGiftData));
							break;
						case RewardType.Card:
							UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.GetCard,ChestOpenType.challenge_rank_settle,chestReward,5,0,null,clearGiftData));
							break;
						case RewardType.Null:
							UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel,CommonHints.GetRewardFailed));
							break;
						}
					}
				}
			}else{
				clearGiftData();
			}
		}		
	}

	#endregion
	/// <summary>
	/// Clears the gift data.
	/// </summary>
	public void clearGiftData()
	{
		if(null != dailyGiftsData)
		{
			dailyGiftsData = null;
		}
		VideoNewResponse = null;
	}				
	
	#endregion
	
	#region UI事件处理
	/// <summary>
	/// Buttons the on clicked.
	/// </summary>
	/// <param name="button">Button.</param>
	private void ButtonOnClicked(GameObject button)
	{
		// The sender is compared by GameObject identity. Back plays the close sound and hides the
		// screen, and each tab button plays the click sound and selects its tab.
		if (button == btBack.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close);
			Hide(null);	
		}
		else if (button == btnDailyBonus.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);

			SelectShowPanel(ShowDailyOrFreeGift.Daily);
		}
		else if (button == btnFreeGift.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			SelectShowPanel(ShowDailyOrFreeGift.FreeGift);
		}
	}
	#endregion

	/// <summary>
	/// Determines whether this instance is showing.
	/// </summary>
	/// <returns><c>true</c> if this instance is showing; otherwise, <c>false</c>.</returns>
	public bool IsShowing()
	{
		return this.gameObject.activeInHierarchy;
	}

	/// <summary>
	/// Opens the coin gem animation.
	/// </summary>
	/// <param name="rewardType">Reward type.</param>
	/// <param name="ShowObjCount">Show object count.</param>
	public void OpenCoinGemAnim(ChestRewardType rewardType,int ShowObjCount)
	{		
		CoinGem coinGem = new CoinGem ();
		
		coinGem.MoveCount = 2;
		coinGem.showAnimType = rewardType;
		coinGem.SetCoinGemNum (ShowObjCount);
		coinGem.callCoinGemMoveAnimFrom = CallCoinGemMoveAnimFrom.OtherUIParam;
		
		// Only Gem and Gold set a target. Any other reward type leaves the end point at
		// Vector3.zero and later takes the gold end rotation.
		Vector3 v3 = Vector3.zero;
		if(rewardType == ChestRewardType.Gem)
		{
			v3 =  coinGem.GetWorldPosByUI3DCamera(UI_TopMoneyButtons.tDiamondIcon.position);
		}
		else if(rewardType == ChestRewardType.Gold)
		{
			v3 =  coinGem.GetWorldPosByUI3DCamera(UI_TopMoneyButtons.tGoldIcon.position);
		}
		
		coinGem.MovePosition = new List<Dictionary<movePositionValue, MovePositionValue>> ();
		Vector3 diamPosition = coinGem.GetWorldPosByUI3DCamera (MoveStartPosition[0]);
		v3 = new Vector3 (v3.x,v3.y,v3.z);

		coinGem.MovePosition.Add (coinGem.SetCoinGemValue(movePositionValue.FixedValues,new MovePositionValue(diamPosition)));
		// Random middle point, relative to the start. x ranges from -MoveX/2 to +MoveX. y ranges
		// from minY/2 to maxY/2 above the start. z ranges from MoveZ to 2×MoveZ behind it.
		coinGem.MovePosition.Add (coinGem.SetCoinGemValue(movePositionValue.RangeValue,new MovePositionValue(new Vector3(diamPosition.x -MonoInstance<Coin_MoveTimeCtrl>.instance.MoveX /2,
		                                                                                                       diamPosition.y + MonoInstance<Coin_MoveTimeCtrl>.instance.minY /2,
		                                                                                                       diamPosition.z - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveZ),
		                                                                                                      new Vector3(diamPosition.x + MonoInstance<Coin_MoveTimeCtrl>.instance.MoveX,
		                                                                                                                  diamPosition.y + MonoInstance<Coin_MoveTimeCtrl>.instance.maxY /2,
		                                                                                                                  diamPosition.z - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveZ*2))));
		coinGem.MovePosition.Add (coinGem.SetCoinGemValue (movePositionValue.FixedValues, new MovePositionValue (v3)));
		
		// The centre is raised by minY plus three fifths of the y span. For example, minY 1 and
		// maxY 6 give 1 + 5×3/5 = 4 above the start.
		coinGem.RangePositionCenter = new Vector3 (diamPosition.x, diamPosition.y + MonoInstance<Coin_MoveTimeCtrl>.instance.minY + (MonoInstance<Coin_MoveTimeCtrl>.instance.maxY - MonoInstance<Coin_MoveTimeCtrl>.instance.minY) * 3 / 5, diamPosition.z);
		
		
		coinGem.MoveScale = new List<Dictionary<movePositionValue, MovePositionValue>> ();

		// Each of the three scale keyframes is the controller's value scaled by 0.9.
		coinGem.MoveScale.Add (coinGem.SetCoinGemValue (movePositionValue.FixedValues, new MovePositionValue (Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.StartScale * 0.9f)));
		coinGem.MoveScale.Add (coinGem.SetCoinGemValue (movePositionValue.FixedValues, new MovePositionValue (Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.MiddleScale * 0.9f)));
		coinGem.MoveScale.Add (coinGem.SetCoinGemValue (movePositionValue.FixedValues, new MovePositionValue (Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.EndScale * 0.9f)));
		
		coinGem.MoveRotation = new List<Dictionary<movePositionValue, MovePositionValue>> ();
		
		coinGem.MoveRotation.Add (coinGem.SetCoinGemValue (movePositionValue.FixedValues, new MovePositionValue (Vector3.zero)));
		// The middle rotation is random within ±720 degrees on each axis, and the end rotation
		// depends on whether gems or gold are shown.
		coinGem.MoveRotation.Add (coinGem.SetCoinGemValue (movePositionValue.RangeValue, new MovePositionValue (new Vector3 (-720, -720,-720), new Vector3 (720, 720, 720))));
		if(rewardType == ChestRewardType.Gem)
		{
			coinGem.MoveRotation.Add (coinGem.SetCoinGemValue (movePositionValue.FixedValues,new MovePositionValue(MonoInstance<Coin_MoveTimeCtrl>.instance.DiamEndRotation)));
		}else{
			coinGem.MoveRotation.Add (coinGem.SetCoinGemValue (movePositionValue.FixedValues, new MovePositionValue(MonoInstance<Coin_MoveTimeCtrl>.instance.GoldEndRotation)));
		}

		List<ChestOpen_CoinGemMoveAnim> ChestOpen_CoinGemMoveAnimList = coinGem.GetShowAnimList ();
		
		List<ChestOpen_CoinGemMoveAnim> ChestOpen_CoinGemNewMove = new List<ChestOpen_CoinGemMoveAnim>();
		ChestOpen_CoinGemNewMove.Clear();
		// A null list from GetShowAnimList becomes an empty list, so the handoff always gets a
		// non-null list.
		if(ChestOpen_CoinGemMoveAnimList != null)
		{
			for (int i = 0; i < ChestOpen_CoinGemMoveAnimList.Count ; i++) 
			{
				ChestOpen_CoinGemNewMove.Add(ChestOpen_CoinGemMoveAnimList[i]);
			}
		}
		CoinAndGemSetMoveValue.OpenCoinGemAnim (coinGem , ChestOpen_CoinGemNewMove);

		
	}

	/// <summary>
	/// The move start position.
	/// </summary>
	public List<Vector3> MoveStartPosition = new List<Vector3>();

	/// <summary>
	/// Gets the open count.
	/// </summary>
	/// <returns>The open count.</returns>
	/// <param name="chestReward">Chest reward.</param>
	public  int GetOpenCount(com.simple.proto.CCChestReward chestReward)
	{
		int  count = 0;
		if(null != chestReward)
		{
			//金币
			if(chestReward.HasGold)
			{
				if(chestReward.Gold > 0)
					count ++;	
			}
			//钻石
			
			if(chestReward.HasGem){
				if(chestReward.Gem > 0)
					count ++;	
			}
			//积分
			
			if((chestReward.HasArenaTicketClassic && chestReward.ArenaTicketClassic > 0) || (chestReward.HasArenaTicketGrand && chestReward.ArenaTicketGrand >0))
			{
				count ++;
			}
			//卡牌-不吃卡牌组
			if(chestReward.CardEquipKindCount > 0)
			{
				count += chestReward.CardEquipKindCount;
			}
			//弓箭
			if(chestReward.ArrowIdCount > 0)
			{
				count += chestReward.ArrowIdCount;
			}
		}
		return count;
	}
}
