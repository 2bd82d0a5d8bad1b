/*
 * Displays the details panel for one chest and the actions the player can take on it. Show stores
 * the UIChestInfoParam and calls UpdateState, which branches on chest kind to fill the header,
 * card totals, guaranteed-card rows and challenge arrows. It then calls SetButtonState to pick the
 * action row from the open type, and SetPosition to shrink the frame around whatever is shown.
 * Every button goes to ButtonOnClicked, which plays a sound, sends a NetMgr request or opens
 * another window, and usually hides the panel. Update keeps a running unlock countdown current and
 * animates a waiting label while an unlock reply is pending. Show registers the escape key and two
 * server-response callbacks with UI_Manage, and Hide removes them.
 */
using System.Linq;
using UnityEngine;

public class UI_ChestInfo : MonoInstance<UI_ChestInfo>, UIBase
{
	// Common
	public UI_AnimationCtrl uiAnimationCtrl;
	public UISprite sChestIconBack;
	public UI_AnimationCtrl uiChestShowAnimationCtrl; // 宝箱开启动画

	public UILabel lGradeNum;
	public UILabel lChestName;

	public Transform tForFullWindow;
	public UIWidget wBackFrame;
	
	// Cards
	public UILabel lTotalCards;
	/// <summary>
	/// Shows the segment bonus that GetCardExtraAdd computes from the chest's total card count.
	/// </summary>
	public UILabel lTotalAddCards;

	/// <summary>
	/// Parent of both guaranteed-card rows. SetGuaranteedCardsNumAndPos hides it when neither the
	/// orange nor the purple count is above zero.
	/// </summary>
	public GameObject oGuaranteedAll;
	
	public GameObject oGuaranteedOrange;
	public GameObject oGuaranteedPurple;
	
	/// <summary>
	/// Orange row labels: the minimum count, and the segment bonus for that count written with a
	/// leading "+".
	/// </summary>
	public UILabel lGOrangeNum;
	public UILabel lGOrangeAdd;

	public UILabel lGPurpleNum;
	public UILabel lGPurpleAdd;
	
	// Arrows
	public GameObject oArrowsAll;

	/// <summary>
	/// The arrow rows are switched on only by UpdateState_Challenge, and only for a slot whose
	/// arrow_count is above zero.
	/// </summary>
	public GameObject oArrow1;
	public UISprite sArrow1;
	public UILabel lArrowNumAndName1;
	
	public GameObject oArrow2;
	public UISprite sArrow2;
	public UILabel lArrowNumAndName2;
	
	/// <summary>
	/// The arrow buttons open equipment details from challengeChestOriData, which only
	/// UpdateState_Challenge fills.
	/// </summary>
	public UIButton btArrow1;
	public UIButton btArrow2;
	// Others
	public UIButton btExit;
	
	// Buttons
	public GameObject oButtonsAll;

	// Button ShopBuy
	public GameObject oButtonBuy;
	public UI_LittleTips uiLittleTips_Buy;

	public UIButton btBuy;
	/// <summary>
	/// Exactly one of the white and red price labels is shown: white when the player can afford the
	/// price, red when not. Both are also used for gold prices.
	/// </summary>
	public UILabel lBuyDiamondWhite;
	public UILabel lBuyDiamondRed;
	public UILabel lFree;
	public UISprite sShopBuyPrice;

	// Button Unlock
	public GameObject oButtonStartUnlock;
	public UIButton btStartUnlock;
	/// <summary>
	/// Before unlocking starts, this label shows the chest's full duration_time.
	/// </summary>
	public UILabel lStartUnlockTime;
	/// <summary>
	/// This label and lStartWaiting swap places while a start-unlock reply is awaited.
	/// </summary>
	public UILabel lStartUnlockTimeTips;
	public UILabel lStartWaiting;
	/// <summary>
	/// Set to a 6-second period when start-unlock is clicked in the UseA variant. When it ends,
	/// Update gives up waiting and re-enables the button.
	/// </summary>
	public FlexibleRealTimeRegulator m_tWaitResponseTimeRegulator = new FlexibleRealTimeRegulator();
	/// <summary>
	/// Set to a 0.2-second period while waiting. Each time it ends, Update adds one more dot to the
	/// waiting label.
	/// </summary>
	public FlexibleRealTimeRegulator m_tWaitShowTimeRegulator = new FlexibleRealTimeRegulator();
	/// <summary>
	/// Number of dots in the waiting label. Kept in the range 1 to 3.
	/// </summary>
	private int waitPoint = 1;

	// Button BuyTime
	public GameObject oButtonBuyTime;
	public UIButton btBuyTime;
	public UI_LittleTips uiLittleTips_BuyTime;

	/// <summary>
	/// Shown when a different slot is already counting down, so this chest can only be opened by
	/// paying gems.
	/// </summary>
	public GameObject oAnotherUnlicked;
	public GameObject oUnlockTimeLeft;
	public UILabel lTimeLeft;
	public UILabel lBuyTimeCost;
	/// <summary>
	/// Gem price for skipping the remaining time. SetButtonState_MainMenu computes it, and the
	/// buy-time click compares it with the player's gems, so it is only as fresh as the last
	/// refresh.
	/// </summary>
	private int GemCost;
	public UIButton btnWatchVideo;
    public UISprite sBtnVideo;
	public UILabel lTimeReduce;
	/// <summary>
	/// Countdown shown beside the watch-video button. lChestTimeLeftAnim plays after a video has
	/// reduced the time.
	/// </summary>
	public GameObject oChestTimeLeft;
	public UILabel lChestTimeLeft;
	public UI_AnimationCtrl lChestTimeLeftAnim;
	
	// Guide
	public GameObject oGuideBack;

	// Challenge
	private ChallengeChestOriData challengeChestOriData;

	// 缩放
	private bool hasSetScale = false;
	
	// Data
	private UIChestInfoParam uiParam;
	/// <summary>
	/// Records which action row is showing. Only BuyTime_Unlocked makes Update do work each frame.
	/// </summary>
	public enum ButtonStates
	{
		Null,
		Unlock,
		BuyTime_Unlocked,
		BuyTime_Locked,

		ShopBuy
	}
	private ButtonStates buttonState = ButtonStates.Null;
	/// <summary>
	/// Local y positions for the guaranteed rows: middle when only one row is shown; top (purple)
	/// and down (orange) when both are shown.
	/// </summary>
	float guaranteedCardYmiddle = 0f;
	float guaranteedCardYtop = 85f;
	float guaranteedCardYdown = -51f;
	
	/// <summary>
	/// These sizes drive heights and y offsets in SetPosition. The frame's height is BackMaxWidth
	/// minus the space taken by sections that are not shown.
	/// </summary>
	int BackMaxWidth = 1120;
	int GuarranteedWidth = 271;
	int ArrowOneWidth = 102;
	int ButtonWidth = 130;

	/// <summary>
	/// Mirrors Enable/DisableButtons so that KeyEscapeClicked can ignore the escape key while the
	/// panel is locked.
	/// </summary>
	private bool buttonEnable = true;

	#region Start
	/// <summary>
	/// All seven buttons share one handler, which tells them apart by comparing the clicked
	/// GameObject.
	/// </summary>
	void Start()
	{
		// Buttons
		UIEventListener.Get(btBuy.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btExit.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btStartUnlock.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btBuyTime.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btArrow1.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btArrow2.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnWatchVideo.gameObject).onClick = ButtonOnClicked;
	}
	#endregion

	#region Update
	void Update()
	{
		// In BuyTime_Unlocked, SetButtonState runs every frame so the countdown labels and GemCost
		// follow server time. When the countdown runs out, SetButtonState_MainMenu sends the hide
		// message and leaves the state at Null.
		switch (buttonState)
		{
		case ButtonStates.Null:
			break;
		case ButtonStates.ShopBuy:
			break;
		case ButtonStates.Unlock:
			break;
		case ButtonStates.BuyTime_Locked:
			break;
		case ButtonStates.BuyTime_Unlocked:
			SetButtonState();
			// The state changing away from BuyTime_Unlocked during the guide-chest tutorial means
			// the timer finished, so the panel hides itself here as well.
			if (IsTutorial() && buttonState != ButtonStates.BuyTime_Unlocked && !UI_Loading_Connect.ignore_guide)
            {
                Hide(null);
            }
			break;
		}

        // No unlock reply arrived within the response period. This restores the tips label and the
        // button, and disables both regulators so the dots stop cycling.
        if (m_tWaitResponseTimeRegulator.IsTimeEnd())
        {
            NGUITools.SetActive(lStartUnlockTimeTips.gameObject, true);
            NGUITools.SetActive(lStartWaiting.gameObject, false);
            m_tWaitShowTimeRegulator.DisableRegulator();
            m_tWaitResponseTimeRegulator.DisableRegulator();
            btStartUnlock.isEnabled = true;
            waitPoint = 1;
        }
        // Restarts the 0.2-second period, then steps the dot count 1→2→3→1. For example, at 3 it
        // wraps to 1 and the label shows "Waiting.".
        if (m_tWaitShowTimeRegulator.IsTimeEnd())
        {
            m_tWaitShowTimeRegulator.ReEnableRegulator();
            if (waitPoint < 3)
            {
                waitPoint++;
            }
            else
            {
                waitPoint = 1;
            }
            if (waitPoint == 1)
            {
                lStartWaiting.text = "Waiting.";
            }
            else if (waitPoint == 2)
            {
                lStartWaiting.text = "Waiting..";
            }
            else if (waitPoint == 3)
            {
                lStartWaiting.text = "Waiting...";
            }
        }
	}
	#endregion
	
	#region Public Manage

	/// <summary>
	/// Order matters here. uiParam must be set before EnableButtons and UpdateState read it, and
	/// challengeChestOriData is cleared so arrow data from a previous chest is not reused.
	/// UpdateState also sets buttonState, which ShowTutorial reads at the end.
	/// </summary>
	public void Show(object param)
	{		
		NGUITools.SetActive(gameObject, true);

		uiParam = (UIChestInfoParam)param;
		EnableButtons();
        // Sets the chest-opening animation sample to 0 before PlayChestShowAnim replays it.
        uiChestShowAnimationCtrl.setAniSample(0f, true);
		challengeChestOriData = null;
		UpdateState();

        // These registrations are matched by the unregister calls in Hide, so each Show must be
        // paired with a Hide.
        UI_Manage.Instance.RegisteredUpdateChestUnLock(UpdateChestUnLockResponse);
        UI_Manage.Instance.RegisteredVideoSubChestTime(VideoSubChestTimeResponse);
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        // Clears any waiting state left over from an earlier showing.
        m_tWaitResponseTimeRegulator.DisableRegulator();
        m_tWaitShowTimeRegulator.DisableRegulator();
        waitPoint = 1;
        uiAnimationCtrl.Show(UIAnimationType.All, null, null);

        PlayChestShowAnim();

		// The tutorial runs only for guide chest ID 1 (see IsTutorial), and only when the guide is
		// not being ignored.
		if (IsTutorial() && !UI_Loading_Connect.ignore_guide)
		{
            ShowTutorial();
        }
        else
        {
            HideTutorial();
        }
	}

    /// <summary>
    /// Activates the animation object before showing it. It is public, so other code can replay the
    /// opening animation.
    /// </summary>
    public void PlayChestShowAnim()
    {
        NGUITools.SetActive(uiChestShowAnimationCtrl.gameObject, true);
        uiChestShowAnimationCtrl.Show(UIAnimationType.All, null, null);
    }

	/// <summary>
	/// For an unknown chest kind, nothing is refreshed and the panel keeps its previous contents.
	/// </summary>
	private void UpdateState()
	{
		switch (uiParam.chestKind)
		{
		case ChestKind.chest_guide:
			UpdateState_Guide();
			break;
		case ChestKind.chest_classic:
			UpdateState_Classic();
			break;
		case ChestKind.chest_league:
			UpdateState_League();
			break;
		case ChestKind.chest_challenge:
			UpdateState_Challenge();
			break;
		default:
			break;
		}
	}

	/// <summary>
	/// Resets every optional part so nothing from an earlier chest stays visible. The containers
	/// are switched on while their children are switched off, and later steps enable only what
	/// applies.
	/// </summary>
	private void UpdateState_HideAll()
	{
		NGUITools.SetActive(oGuaranteedAll, false);
		NGUITools.SetActive(oGuaranteedOrange, false);
		NGUITools.SetActive(oGuaranteedPurple, false);
		
		NGUITools.SetActiveSelf(oArrowsAll, true);
		NGUITools.SetActive(oArrow1, false);
		NGUITools.SetActive(oArrow2, false);

		NGUITools.SetActive(lBuyDiamondWhite.gameObject, false);
		NGUITools.SetActive(lBuyDiamondRed.gameObject, false);
		
		NGUITools.SetActiveSelf(oButtonsAll, true);
		// Button ShopBuy
		NGUITools.SetActive(oButtonStartUnlock, false);
		NGUITools.SetActive(oButtonBuyTime, false);
		NGUITools.SetActive(oButtonBuy, false);
		NGUITools.SetActive(oAnotherUnlicked, false);
		NGUITools.SetActive(oUnlockTimeLeft, false);
		NGUITools.SetActive(uiLittleTips_Buy.gameObject, false);
		NGUITools.SetActive(uiLittleTips_BuyTime.gameObject, false);
        NGUITools.SetActive(btnWatchVideo.gameObject, false);
        NGUITools.SetActive(oChestTimeLeft.gameObject, false);
        NGUITools.SetActive(lStartWaiting.gameObject, false);
	}

	/// <summary>
	/// The state is reset first, so any open type other than the two handled here leaves Null. The
	/// return value tells SetPosition whether to reserve height for the button row.
	/// </summary>
	private bool SetButtonState()
	{
		buttonState = ButtonStates.Null;

		switch (uiParam.chestOpenType)
		{
		case ChestOpenType.mainmenu_1_VS_1:
			SetButtonState_MainMenu();
			return true;
			
		case ChestOpenType.shop_buy:
			SetButtonState_ShopBuy();
			return true;
		}
		return false;
	}

	/// <summary>
	/// Scans slots 1 to 4 in order and stops at the first one still counting down: unlocked, with
	/// elapsed milliseconds below duration_time × 1000. For example, unlocked at 1,000,000 ms with
	/// a duration of 3600 s and now at 2,000,000 ms gives 1,000,000 &lt; 3,600,000, so that slot is
	/// counting.
	/// </summary>
	private void SetButtonState_MainMenu()
	{
		// Try to get chest info
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		ChestClassicData data = playerData.chest_classic_data;
		ChestClassicSingle chestData = null;

		// Is there already unlocked?
		bool hasUnlocked = false;
		int unlockedIndex = 1;
		if (data.has_chest_1
		    && data.data_chest_1.has_unlocked
		    && TimeManager.GetServeTimeMil() - data.data_chest_1.unlocked_time < data.data_chest_1.duration_time * 1000)
		{
			hasUnlocked = true;
			unlockedIndex = 1;
		}
		else if (data.has_chest_2
		         && data.data_chest_2.has_unlocked
		         && TimeManager.GetServeTimeMil() - data.data_chest_2.unlocked_time < data.data_chest_2.duration_time * 1000)
		{
			hasUnlocked = true;
			unlockedIndex = 2;
		}
		else if (data.has_chest_3
		         && data.data_chest_3.has_unlocked
		         && TimeManager.GetServeTimeMil() - data.data_chest_3.unlocked_time < data.data_chest_3.duration_time * 1000)
		{
			hasUnlocked = true;
			unlockedIndex = 3;
		}
		else if (data.has_chest_4
		         && data.data_chest_4.has_unlocked
		         && TimeManager.GetServeTimeMil() - data.data_chest_4.unlocked_time < data.data_chest_4.duration_time * 1000)
		{
			hasUnlocked = true;
			unlockedIndex = 4;
		}

		// chestIndex picks the slot (1 to 4) whose data drives the buttons below.
		switch (uiParam.chestIndex)
		{
		case 1:
			chestData = data.data_chest_1;
			break;
		case 2:
			chestData = data.data_chest_2;
			break;
		case 3:
			chestData = data.data_chest_3;
			break;
		case 4:
			chestData = data.data_chest_4;
			break;
		default:
			break;
		}

		// There are three outcomes. A locked chest with no other slot counting offers Start
		// Unlock. A locked chest while another slot counts offers a gem purchase priced on the
		// full duration. An unlocked chest shows its countdown.
		if (!chestData.has_unlocked)
		{
			if (!hasUnlocked)
			{
				// Unlock Start
				NGUITools.SetActive(oButtonStartUnlock,true);
				NGUITools.SetActive(lStartUnlockTimeTips.gameObject,true);
				NGUITools.SetActive(lStartWaiting.gameObject,false);
				buttonState = ButtonStates.Unlock;
				long leftTime = chestData.duration_time;
				lStartUnlockTime.text = TimeUtil.GetTimeLeftMainMenu(leftTime);
			}
			else
			{
				// Buy Time
				NGUITools.SetActive(oButtonBuyTime,true);
				NGUITools.SetActive(oAnotherUnlicked,true);
				buttonState = ButtonStates.BuyTime_Locked;
				long leftTime = chestData.duration_time;
				GemCost = UI_MainMenu_ChestItem_TimeLeft.GetChestBuyTimeCost(leftTime);
				UISpriteName.SetMoneyColor(lBuyTimeCost, GemCost, playerData.gem);
				lBuyTimeCost.text = StringCtrl.NumberFormatToStringComma(GemCost);
			}
		}
		else
		{
			// Buy Time
			// Has unlocked

			if ((TimeManager.GetServeTimeMil() - chestData.unlocked_time) >= chestData.duration_time * 1000)
			{
				NGUITools.SetActive(oButtonBuyTime,false);
				NGUITools.SetActive(oUnlockTimeLeft,false);
				NGUITools.SetActive(oAnotherUnlicked,false);
				NGUITools.SetActive(oButtonStartUnlock,false);
				UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Hide, null);
				return;
			}

			NGUITools.SetActive(oButtonBuyTime,true);
			// The watch-video row replaces the plain countdown only outside the tutorial and only
			// when ABShow returns UseA.
			if (!this.IsTutorial() && ABShow() == SpinABShow.UseA)
			{
				NGUITools.SetActive(oUnlockTimeLeft,false);
				NGUITools.SetActive(btnWatchVideo.gameObject, true);
				NGUITools.SetActive(oChestTimeLeft, true);
                
                ChestSpeedupAdOriData chestSpeedupAdData = null;
                // Resolves the config chest_kind that keys the speed-up-ad data. Challenge chests
                // bought in the shop are reached through the shop entry's reward_number, as in
                // UpdateState_Challenge. An unmatched kind leaves the data null, which leads to
                // the disabled "Preparing" state.
                switch (uiParam.chestKind)
                {
                    case ChestKind.chest_guide:
                        GuideChestOriData gcData = GuideChestLoader.GetGuideChestOriData(uiParam.chestID);
                        chestSpeedupAdData = ChestSpeedupAdLoader.GetChestSpeedupAdOriData(gcData.chest_kind);
                        break;
                    case ChestKind.chest_classic:
                        ClassicChestOriData ccData = ClassicChestLoader.GetClassicChestOriData(uiParam.chestID);
                        chestSpeedupAdData = ChestSpeedupAdLoader.GetChestSpeedupAdOriData(ccData.chest_kind);
                        break;
                    case ChestKind.chest_league:
                        LeagueChestOriData lcData = LeagueChestLoader.GetLeagueChestOriData(uiParam.chestID);
                        chestSpeedupAdData = ChestSpeedupAdLoader.GetChestSpeedupAdOriData(lcData.chest_kind);
                        break;
                    case ChestKind.chest_challenge:
                        switch (uiParam.priceType)
                        {
                            case PriceType.Free:
                            case PriceType.Gold:
                            case PriceType.Gem:
                                ShopCardFreeOriData sData = ShopCardFreeLoader.GetShopCardFreeOriData(uiParam.chestID);
                                ChallengeChestOriData cData = ChallengeChestLoader.GetChallengeChestOriData(sData.reward_number);
                                chestSpeedupAdData = ChestSpeedupAdLoader.GetChestSpeedupAdOriData(cData.chest_kind);
                                break;
                            case PriceType.Null:
                            default:
                                ChallengeChestOriData ctData = ChallengeChestLoader.GetChallengeChestOriData(uiParam.chestID);
                                chestSpeedupAdData = ChestSpeedupAdLoader.GetChestSpeedupAdOriData(ctData.chest_kind);
                                break;
                        }
                        break;
                }

                // The video button is enabled only when ad data exists, the player has ad uses
                // left (isCanPlayVideo), and the platform reports a video ready.
                if (chestSpeedupAdData != null && isCanPlayVideo(chestSpeedupAdData.chest_kind) && Platform.isVideoAvailable(false))
                {
                    btnWatchVideo.isEnabled = true;
                    sBtnVideo.spriteName = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.GiveGiftsAllGreen);
                    lTimeReduce.text = "-" + chestSpeedupAdData.speedup_time + "min";
                }
                else
                {
                    btnWatchVideo.isEnabled = false;
                    sBtnVideo.spriteName = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.GiveGiftsAllGray);
                    lTimeReduce.text = "Preparing";
                }
				
			}
			else
			{
				NGUITools.SetActive(btnWatchVideo.gameObject, false);
				NGUITools.SetActive(oUnlockTimeLeft,true);
			}
			buttonState = ButtonStates.BuyTime_Unlocked;
			// Remaining time in seconds: duration minus elapsed milliseconds divided by 1000. For
			// example, a duration of 3600 with 1,234,567 ms elapsed gives 3600 − 1234 = 2366 s.
			long leftTime = chestData.duration_time - (TimeManager.GetServeTimeMil() - chestData.unlocked_time)/1000;
			GemCost = UI_MainMenu_ChestItem_TimeLeft.GetChestBuyTimeCost(leftTime);
			lTimeLeft.text = TimeUtil.GetTimeLeftMainMenu(leftTime);
			lChestTimeLeft.text = TimeUtil.GetTimeLeftMainMenu(leftTime);
			UISpriteName.SetMoneyColor(lBuyTimeCost, GemCost, playerData.gem);
			lBuyTimeCost.text = StringCtrl.NumberFormatToStringComma(GemCost);
		}
	}

	/// <summary>
	/// Shows the Buy row, with the price on a diamond icon by default. The Gold branch switches the
	/// icon, and Free replaces the price with the free label.
	/// </summary>
	private void SetButtonState_ShopBuy()
	{
		PlayerData playerData = PlayerDataLoader.GetPlayerData();

		NGUITools.SetActive(oButtonBuy, true);

		// Init Button
		NGUITools.SetActive(lBuyDiamondWhite.gameObject, false);
		NGUITools.SetActive(lBuyDiamondRed.gameObject, false);
		NGUITools.SetActive(lFree.gameObject, false);
		NGUITools.SetActive(sShopBuyPrice.gameObject, true);

		// Message
		buttonState = ButtonStates.ShopBuy;

		// Set Button
		sShopBuyPrice.spriteName = UISpriteName.UIDiamond;
		UISpriteName.SetIconBestPixel(sShopBuyPrice, 54, UIWidget.AspectRatioSource.BasedOnWidth);

		switch (uiParam.priceType)
		{

		// With no price type, the price comes from the classic chest config instead of
		// uiParam.price.
		case PriceType.Null:
		{
			// Check chest
			ClassicChestOriData chestData = ClassicChestLoader.GetClassicChestOriData(uiParam.chestID);

			if (playerData.gem >= chestData.chest_price)
			{
				NGUITools.SetActive(lBuyDiamondWhite.gameObject, true);
				lBuyDiamondWhite.text = StringCtrl.NumberFormatToStringComma(chestData.chest_price);
			}
			else
			{
				NGUITools.SetActive(lBuyDiamondRed.gameObject, true);
				lBuyDiamondRed.text = StringCtrl.NumberFormatToStringComma(chestData.chest_price);
			}
		}
			break;

		case PriceType.Gem:
			if (playerData.gem >= uiParam.price)
			{
				NGUITools.SetActive(lBuyDiamondWhite.gameObject, true);
				lBuyDiamondWhite.text = StringCtrl.NumberFormatToStringComma(uiParam.price);
			}
			else
			{
				NGUITools.SetActive(lBuyDiamondRed.gameObject, true);
				lBuyDiamondRed.text = StringCtrl.NumberFormatToStringComma(uiParam.price);
			}
			break;

		// Gold prices reuse the diamond price labels but compare against playerData.gold.
		case PriceType.Gold:
			sShopBuyPrice.spriteName = UISpriteName.UIGold;
			UISpriteName.SetIconBestPixel(sShopBuyPrice, 54, UIWidget.AspectRatioSource.BasedOnWidth);
			if (playerData.gold >= uiParam.price)
			{
				NGUITools.SetActive(lBuyDiamondWhite.gameObject, true);
				lBuyDiamondWhite.text = StringCtrl.NumberFormatToStringComma(uiParam.price);
			}
			else
			{
				NGUITools.SetActive(lBuyDiamondRed.gameObject, true);
				lBuyDiamondRed.text = StringCtrl.NumberFormatToStringComma(uiParam.price);
			}
			break;

		case PriceType.Free:
			NGUITools.SetActive(sShopBuyPrice.gameObject, false);
			NGUITools.SetActive(lFree.gameObject, true);
			break;
		}
	}

	/// <summary>
	/// Guide chests list their guaranteed cards as per-entry counts, so the totals are sums. For
	/// example, orange_card_nums [1, 2] gives 3. No arrows are shown.
	/// </summary>
	private void UpdateState_Guide()
	{

		// Segment
		int Segment = PlayerDataLoader.GetPlayerData().league_data.segment;

		// Hide All
		UpdateState_HideAll();

		// Chest
		GuideChestOriData chestData = GuideChestLoader.GetGuideChestOriData(uiParam.chestID);
		
		// Top
		sChestIconBack.spriteName = UISpriteName.GetChestBackBigIcon(chestData.chest_kind);
		lGradeNum.text = chestData.grade.ToString();
		lChestName.text = chestData.name;

		// Guaranteed Card
		lTotalCards.text = "+" + StringCtrl.NumberFormatToStringComma(chestData.sum_cards);
		lTotalAddCards.text = "+" + StringCtrl.NumberFormatToStringComma(GetCardExtraAdd(Segment, chestData.sum_cards));

		bool HasGuaranteedCard = false;
		int OrangeMinNum = 0;
		int PurpleMinNum = 0;
		for (int i = 0; i < chestData.orange_card_nums.Count; i++)
		{
			OrangeMinNum += chestData.orange_card_nums[i];
		}
		for (int i = 0; i < chestData.purple_card_nums.Count; i++)
		{
			PurpleMinNum += chestData.purple_card_nums[i];
		}
		SetGuaranteedCardsNumAndPos(Segment, OrangeMinNum, PurpleMinNum);
		
		// Without a guaranteed row, SetPosition takes back that row's height.
		HasGuaranteedCard = (OrangeMinNum > 0 || PurpleMinNum > 0);

		// Arrow
		int ArrowKindNum = 0;
		
		// Buttons
		bool hasButton = SetButtonState();
		
		// Set
		SetPosition(HasGuaranteedCard, ArrowKindNum, hasButton);
	}
	
	/// <summary>
	/// Same layout as the guide chest, but the grade comes from MaxGrade and the card data from the
	/// classic config.
	/// </summary>
	private void UpdateState_Classic()
	{
		// Segment
		int Segment = PlayerDataLoader.GetPlayerData().league_data.segment;

		// Hide All
		UpdateState_HideAll();
		
		// Chest
		ClassicChestOriData chestData = ClassicChestLoader.GetClassicChestOriData(uiParam.chestID);
		
		// Top
		sChestIconBack.spriteName = UISpriteName.GetChestBackBigIcon(chestData.chest_kind);
		lGradeNum.text = chestData.MaxGrade().ToString();
		lChestName.text = chestData.name;
		
		// Guaranteed Card
		lTotalCards.text = "+" + StringCtrl.NumberFormatToStringComma(chestData.sum_cards);
		lTotalAddCards.text = "+" + StringCtrl.NumberFormatToStringComma(GetCardExtraAdd(Segment, chestData.sum_cards));
		
		bool HasGuaranteedCard = false;
		// A minimum counts as guaranteed only at 100% probability or more. For example,
		// probability 100 with count_min 2 gives 2, while probability 60 gives 0 and the row is
		// hidden.
		int OrangeMinNum = chestData.orange_card_probability >= 100 ? chestData.orange_card_count_min : 0;
		int PurpleMinNum = chestData.purple_card_probability >= 100 ? chestData.purple_card_count_min : 0;
		SetGuaranteedCardsNumAndPos(Segment, OrangeMinNum, PurpleMinNum);

		HasGuaranteedCard = (OrangeMinNum > 0 || PurpleMinNum > 0);

		// Arrow
		int ArrowKindNum = 0;

		// Buttons
		bool hasButton = SetButtonState();

		// Set
		SetPosition(HasGuaranteedCard, ArrowKindNum, hasButton);
	}
	
	/// <summary>
	/// Like the classic chest, except that a grade of zero or less is replaced by a grade derived
	/// from the player's trophies.
	/// </summary>
	private void UpdateState_League()
	{
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		// Segment
		int Segment = playerData.league_data.segment;

		// Hide All
		UpdateState_HideAll();
		
		// Chest
		LeagueChestOriData chestData = LeagueChestLoader.GetLeagueChestOriData(uiParam.chestID);
		
		// Top
		sChestIconBack.spriteName = UISpriteName.GetChestBackBigIcon(chestData.chest_kind);

		// A positive configured grade uses MaxGrade; otherwise the grade comes from ChestCtrl
		// based on get_trophy.
		if (chestData.grade > 0)
		{
			lGradeNum.text = chestData.MaxGrade().ToString();
		}
		else
		{
			lGradeNum.text = ChestCtrl.GetChestGradeFromTrophy(playerData.get_trophy) + "";
		}
		lChestName.text = chestData.name;
		
		// Guaranteed Card
		lTotalCards.text = "+" + StringCtrl.NumberFormatToStringComma(chestData.sum_cards);
		lTotalAddCards.text = "+" + StringCtrl.NumberFormatToStringComma(GetCardExtraAdd(Segment, chestData.sum_cards));
		
		bool HasGuaranteedCard = false;
		int OrangeMinNum = chestData.orange_card_probability >= 100 ? chestData.orange_card_count_min : 0;
		int PurpleMinNum = chestData.purple_card_probability >= 100 ? chestData.purple_card_count_min : 0;
		SetGuaranteedCardsNumAndPos(Segment, OrangeMinNum, PurpleMinNum);

		HasGuaranteedCard = (OrangeMinNum > 0 || PurpleMinNum > 0);

		// Arrow
		int ArrowKindNum = 0;

		// Buttons
		bool hasButton = SetButtonState();
		
		// Set
		SetPosition(HasGuaranteedCard, ArrowKindNum, hasButton);
	}
	
	/// <summary>
	/// The only chest kind that shows arrows. It keeps its config in challengeChestOriData so the
	/// arrow buttons can open details later.
	/// </summary>
	private void UpdateState_Challenge()
	{
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		// Segment
		int Segment = playerData.league_data.segment;

		// Hide All
		UpdateState_HideAll();

		// Chest

		switch (uiParam.priceType)
		{
		case PriceType.Free:
		case PriceType.Gold:
		case PriceType.Gem:
			// Shop-priced challenge chests store a shop entry ID, whose reward_number is the
			// challenge chest ID. Unpriced ones use chestID directly.
			ShopCardFreeOriData scData = ShopCardFreeLoader.GetShopCardFreeOriData(uiParam.chestID);
			challengeChestOriData = ChallengeChestLoader.GetChallengeChestOriData(scData.reward_number);
			break;
		case PriceType.Null:
		default:
			challengeChestOriData = ChallengeChestLoader.GetChallengeChestOriData(uiParam.chestID);
			break;
		}
	
		// Top
		sChestIconBack.spriteName = UISpriteName.GetChestBackBigIcon(challengeChestOriData.chest_kind);

		if (challengeChestOriData.grade > 0)
		{
			lGradeNum.text = challengeChestOriData.MaxGrade().ToString();
		}
		else
		{
			lGradeNum.text = ChestCtrl.GetChestGradeFromTrophy(playerData.get_trophy) + "";
		}
		lChestName.text = challengeChestOriData.name;
		
		// Guaranteed Card
		lTotalCards.text = "+" + StringCtrl.NumberFormatToStringComma(challengeChestOriData.sum_cards);
		lTotalAddCards.text = "+" + StringCtrl.NumberFormatToStringComma(GetCardExtraAdd(Segment, challengeChestOriData.sum_cards));
		
		bool HasGuaranteedCard = false;
		// Challenge counts are used as they are, with no probability check.
		int OrangeMinNum = challengeChestOriData.orange_card_count;
		int PurpleMinNum = challengeChestOriData.purple_card_count;
		SetGuaranteedCardsNumAndPos(Segment, OrangeMinNum, PurpleMinNum);

		HasGuaranteedCard = (OrangeMinNum > 0 || PurpleMinNum > 0);

		// Arrow
		int ArrowKindNum = 0;
		// One
		if (challengeChestOriData.arrow_count.Count >= 1 
		    && challengeChestOriData.arrow_count[0] > 0 )
		{
			NGUITools.SetActive(oArrow1, true);
			ArrowKindNum ++;

			// The arrow kind leads to the equipment statistics' start_id, which leads to the arrow
			// data for the icon atlas, sprite and name.
			int start_id = EquipLoader.GetEquipStatistics(challengeChestOriData.arrow_kinds[0]).start_id;
			EquipArrowsOriData oriData = EquipArrowsLoader.GetEquipArrowsOriData(start_id);

			sArrow1.atlas = UISpriteName.GetEquipArrowUIAtlas(oriData.model_index);
			sArrow1.spriteName = UISpriteName.GetEquipArrowUISpriteName(oriData.model_index);
            UISpriteName.SetIconBestPixel(sArrow1, 82, UIWidget.AspectRatioSource.BasedOnWidth);

			// Label text such as "12 " followed by the arrow name, with the count comma-formatted.
			lArrowNumAndName1.text = StringCtrl.NumberFormatToStringComma(challengeChestOriData.arrow_count[0]) + " " + oriData.name;
		}
		// Two
		if (challengeChestOriData.arrow_count.Count >= 2
		    && challengeChestOriData.arrow_count[1] > 0 )
		{
			NGUITools.SetActive(oArrow2, true);
			ArrowKindNum ++;

			int start_id = EquipLoader.GetEquipStatistics(challengeChestOriData.arrow_kinds[1]).start_id;
			EquipArrowsOriData oriData = EquipArrowsLoader.GetEquipArrowsOriData(start_id);

			sArrow2.atlas = UISpriteName.GetEquipArrowUIAtlas(oriData.model_index);
			sArrow2.spriteName = UISpriteName.GetEquipArrowUISpriteName(oriData.model_index);
            UISpriteName.SetIconBestPixel(sArrow2, 82, UIWidget.AspectRatioSource.BasedOnWidth);

			lArrowNumAndName2.text = StringCtrl.NumberFormatToStringComma(challengeChestOriData.arrow_count[1]) + " " + oriData.name;
		}

		// Buttons
		bool hasButton = SetButtonState();
		
		// Set
		SetPosition(HasGuaranteedCard, ArrowKindNum, hasButton);
	}

	/// <summary>
	/// TotalMove adds up the height of the sections not shown: 271 with no guaranteed cards, 102
	/// for each arrow slot below 2, and 130 with no button row. For example, with no guaranteed
	/// cards, no arrows and a button, TotalMove is 271 + 204 = 475, so the frame height is 645 and
	/// the window y is −237.
	/// </summary>
	private void SetPosition(bool HasGuaranteedCard, int ArrowKindNum, bool hasButton)
	{
		int TotalMove = 0;
		if (! HasGuaranteedCard)
		{
			TotalMove += GuarranteedWidth;
		}
		
		Vector3 pos = oArrowsAll.transform.localPosition;
		// Moves the arrows up by the freed guaranteed height. They are placed before the arrow
		// space is added, so only the button row is shifted by missing arrows.
		pos.y = TotalMove;
		oArrowsAll.transform.localPosition = pos;
		
		// The clamp keeps the count of missing slots within 0 to 2, even if ArrowKindNum were
		// outside 0 to 2.
		TotalMove += Mathf.Clamp(2 - ArrowKindNum, 0, 2) * ArrowOneWidth;
		
		pos = oButtonsAll.transform.localPosition;
		pos.y = TotalMove;
		oButtonsAll.transform.localPosition = pos;

		if (! hasButton)
		{
			TotalMove += ButtonWidth;
		}
		
		// Remove remaining
		wBackFrame.height = BackMaxWidth - TotalMove;
		pos = tForFullWindow.localPosition;
		// Integer division centres the shortened window. An odd TotalMove loses half a unit, for
		// example −475 / 2 = −237.
		pos.y = - TotalMove / 2;
		tForFullWindow.localPosition = pos;
	}
	
	/// <summary>
	/// There are four cases. With neither count above zero the block is hidden. With exactly one,
	/// that row is centred at guaranteedCardYmiddle. With both, purple goes to the top position and
	/// orange to the bottom. Each row's bonus is GetCardExtraAdd applied to that row's own count.
	/// </summary>
	private void SetGuaranteedCardsNumAndPos(int Segment, int OrangeMinNum, int PurpleMinNum)
	{
		if (OrangeMinNum <= 0 && PurpleMinNum <= 0)
		{
			NGUITools.SetActive(oGuaranteedAll, false);
		}
		else if (OrangeMinNum <= 0)
		{
			NGUITools.SetActive(oGuaranteedAll, true);
			NGUITools.SetActive(oGuaranteedOrange, false);
			NGUITools.SetActive(oGuaranteedPurple, true);
			
			Vector3 pos = oGuaranteedPurple.transform.localPosition;
			pos.y = guaranteedCardYmiddle;
			oGuaranteedPurple.transform.localPosition = pos;
			
			lGPurpleNum.text = StringCtrl.NumberFormatToStringComma(PurpleMinNum);
			lGPurpleAdd.text = "+" + StringCtrl.NumberFormatToStringComma(GetCardExtraAdd(Segment, PurpleMinNum));
		}
		else if (PurpleMinNum <= 0)
		{
			NGUITools.SetActive(oGuaranteedAll, true);
			NGUITools.SetActive(oGuaranteedOrange, true);
			NGUITools.SetActive(oGuaranteedPurple, false);
			
			Vector3 pos = oGuaranteedOrange.transform.localPosition;
			pos.y = guaranteedCardYmiddle;
			oGuaranteedOrange.transform.localPosition = pos;
			
			lGOrangeNum.text = StringCtrl.NumberFormatToStringComma(OrangeMinNum);
			lGOrangeAdd.text = "+" + StringCtrl.NumberFormatToStringComma(GetCardExtraAdd(Segment, OrangeMinNum));
		}
		else
		{
			NGUITools.SetActive(oGuaranteedAll, true);
			NGUITools.SetActive(oGuaranteedOrange, true);
			NGUITools.SetActive(oGuaranteedPurple, true);
			
			Vector3 pos = oGuaranteedOrange.transform.localPosition;
			pos.y = guaranteedCardYdown;
			oGuaranteedOrange.transform.localPosition = pos;
			
			lGOrangeNum.text = OrangeMinNum.ToString();
			lGOrangeAdd.text = "+" + GetCardExtraAdd(Segment, OrangeMinNum);
			
			pos = oGuaranteedPurple.transform.localPosition;
			pos.y = guaranteedCardYtop;
			oGuaranteedPurple.transform.localPosition = pos;
			
			lGPurpleNum.text = StringCtrl.NumberFormatToStringComma(PurpleMinNum);
			lGPurpleAdd.text = "+" + StringCtrl.NumberFormatToStringComma(GetCardExtraAdd(Segment, PurpleMinNum));
		}
	}
	
	/// <summary>
	/// Buttons are disabled first, and the listeners registered in Show are removed before the
	/// object is deactivated. The regulators are stopped so a pending wait cannot fire on the next
	/// Show.
	/// </summary>
	public void Hide(object param)
	{
		DisableButtons();
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        UI_Manage.Instance.UnregisteredUpdateChestUnLock(UpdateChestUnLockResponse);
        UI_Manage.Instance.UnregisteredVideoSubChestTime(VideoSubChestTimeResponse);

		NGUITools.SetActive(gameObject, false);
        m_tWaitResponseTimeRegulator.DisableRegulator();
        m_tWaitShowTimeRegulator.DisableRegulator();
	    
	    if (IsTutorial())
	    {
            // Lets the main menu move its tutorial on after the guide chest panel closes.
            UI_Manage.Instance.uiMainMenuCreator.UpdateTutorial();
        }
	}
	
	/// <summary>
	/// Called by Show before UpdateState, which may then disable the video button again depending
	/// on availability.
	/// </summary>
	public void EnableButtons()
	{
        buttonEnable = true;

        btBuy.isEnabled = true;
		btExit.isEnabled = true;
        btStartUnlock.isEnabled = true;
        btBuyTime.isEnabled = true;

		btArrow2.isEnabled = true;
		btArrow1.isEnabled = true;
        btnWatchVideo.isEnabled = true;
    }
	
	public void DisableButtons()
	{
        buttonEnable = false;

        btBuy.isEnabled = false;
		btExit.isEnabled = false;
		btStartUnlock.isEnabled = false;
		btBuyTime.isEnabled = false;

		btArrow2.isEnabled = false;
		btArrow1.isEnabled = false;
        btnWatchVideo.isEnabled = false;
    }
	
	/// <summary>
	/// Acts like pressing Exit, but only while the panel is active, the buttons are enabled, and
	/// the guide-chest tutorial is not running.
	/// </summary>
	public void KeyEscapeClicked()
	{
		if (gameObject.activeInHierarchy && buttonEnable && !IsTutorial())
		{
			ButtonOnClicked(btExit.gameObject);
		}
	}
	#endregion
	
	#region Private Manage
	
	/// <summary>
	/// Raises the button on clicked event.
	/// </summary>
	/// <param name="button">Button.</param>
	void ButtonOnClicked(GameObject button)
	{
		// Sends the unlock request. In the tutorial, or when ABShow is not UseA, the panel closes
		// at once. In UseA it stays open with the waiting label until UpdateChestUnLockResponse
		// arrives or the 6-second period ends.
		if (button == btStartUnlock.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1.0f, 1.0f, false);
			NetMgr.Instance.UnlockChestRequest(uiParam.chestIndex, (int)uiParam.chestKind, uiParam.chestID);

			if (IsTutorial() && !UI_Loading_Connect.ignore_guide)
			{
				UI_Manage.Instance.uiCommon.uiTutorialPanel.HideFingerTouch();
				Hide(null);
			}
            else if (ABShow() != SpinABShow.UseA)
            {
                Hide(null);
            }
            else
            {
                NGUITools.SetActive(lStartUnlockTimeTips.gameObject, false);
                NGUITools.SetActive(lStartWaiting.gameObject, true);
                m_tWaitShowTimeRegulator.ResetPeriodTime(0.2f);
                m_tWaitResponseTimeRegulator.ResetPeriodTime(6.0f);
                btStartUnlock.isEnabled = false;
                waitPoint = 1;
                lStartWaiting.text = "Waiting.";
            }
		}
		else if (button == btBuy.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1.0f, 1.0f, false);
			// The panel hides before the affordability check, so both the purchase and the
			// shortage tip happen with it closed.
			Hide(null);

			if (IsGemEnough())
			{
				switch(uiParam.priceType)
				{
				// Unpriced chests are bought as ShopBuyType.Chest, while priced or free shop
				// entries use ShopBuyFreeCard with the same chestID.
				case PriceType.Null:
					NetMgr.Instance.BuyShopRequest(ShopBuyType.Chest, uiParam.chestID);
					SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.BUY_SHOP_RESPONSE, 3.0f, 1, null));
					break;

				case PriceType.Free:
				case PriceType.Gold:
				case PriceType.Gem:
					NetMgr.Instance.BuyShopRequest(ShopBuyType.ShopBuyFreeCard, uiParam.chestID);
					SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.BUY_SHOP_RESPONSE, 3.0f, 1, null));
					break;
				}
			}
			else
			{
				// IsGemEnough returns true for Free, so the Free case here is never reached. Gem
				// and unpriced purchases open the gem tip, and Gold opens the gold tip.
				switch(uiParam.priceType)
				{
				case PriceType.Free:
					break;

				case PriceType.Null:
				case PriceType.Gem:
				default:
					DollarBuyCtrl.BUY_GEM_REASON = 7;
					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show,new UITipParam(TipTitleType.ShopBuy_Gem,TipButtonType.Shop,CommonTips.WordsGoShopBuy,string.Empty));
					UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(GoToShopBuyGem);
					break;

				case PriceType.Gold:
					DollarBuyCtrl.BUY_GEM_REASON = 7;
					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show,new UITipParam(TipTitleType.ShopBuy_gold,TipButtonType.Shop,CommonTips.WordsGoShopBuy,string.Empty));
					UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(GoToShopBuyGold);
					break;
				}
			}

			if (uiLittleTips_Buy.isShowing())
			{
				uiLittleTips_Buy.Hide(null);
			}
		}
		else if (button == btExit.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1.0f, 1.0f, false);
			if (IsTutorial() && !UI_Loading_Connect.ignore_guide)
			{
				UI_Manage.Instance.uiCommon.uiTutorialPanel.HideFingerTouch();
			}
			Hide(null);
		}
		else if (button == btBuyTime.gameObject)
		{
            // Logs a guide step when slot 1 holds chest_kind 1 with chest_id 1.
            if (PlayerDataLoader.GetPlayerData().chest_classic_data.data_chest_1 != null)
            {
                if (PlayerDataLoader.GetPlayerData().chest_classic_data.data_chest_1.chest_kind == 1 && PlayerDataLoader.GetPlayerData().chest_classic_data.data_chest_1.chest_id == 1)
                {
                    Flurry.FlurryLog_Guide("7", false);
                }
            }
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1.0f, 1.0f, false);
			Hide(null);

			// Compares against GemCost from the last SetButtonState call, not a freshly computed
			// price.
			if (PlayerDataLoader.GetPlayerData().gem >= GemCost)
			{
				NetMgr.Instance.BuyTimeChestRequest(uiParam.chestIndex, (int)uiParam.chestKind, uiParam.chestID);
				SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.BUY_TIME_CHEST_RESPONSE,3.0f,1,null));
			}
			else
			{
                DollarBuyCtrl.BUY_GEM_REASON = 3;
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show,new UITipParam(TipTitleType.ShopBuy_Gem,TipButtonType.Shop,CommonTips.WordsGoShopBuy,string.Empty));
                UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(JumpToShopBuyGemFromMainMenu);
			}

			if (uiLittleTips_BuyTime.isShowing())
			{
				uiLittleTips_BuyTime.Hide(null);
			}
		}
		else if (btArrow1.gameObject == button)
		{
			// The same arrow_count check as in UpdateState_Challenge. The button only has a
			// visible row when this is true.
			if (challengeChestOriData.arrow_count.Count >= 1 
			    && challengeChestOriData.arrow_count[0] > 0 )
			{
				EquipType equip_kind = EquipType.arrow;
				int equip_kind_id = challengeChestOriData.arrow_kinds[0];

				UIEquipParam uOEP = new UIEquipParam(true, WhichCallEquip.Shop, EquipWindows.Top_Detail,
				                                     new UIDetailParam(WhichCallEquip.OnlyShowInfo, equip_kind, equip_kind_id, 0));
				UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show, uOEP);
			}
		}
		else if (btArrow2.gameObject == button)
		{
			if (challengeChestOriData.arrow_count.Count >= 2 
			    && challengeChestOriData.arrow_count[1] > 0 )
			{
				EquipType equip_kind = EquipType.arrow;
				int equip_kind_id = challengeChestOriData.arrow_kinds[1];
				UIEquipParam uOEP = new UIEquipParam(true, WhichCallEquip.Shop, EquipWindows.Top_Detail,
				                                     new UIDetailParam(WhichCallEquip.OnlyShowInfo, equip_kind, equip_kind_id, 0));
				UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show, uOEP);
			}
		}
        else if (btnWatchVideo.gameObject == button)
        {
            // Resolves the config chest_kind in the same way as SetButtonState_MainMenu. A result
            // of 0 means the chest could not be resolved, and the button is disabled.
            int chestKind = 0;
            switch (uiParam.chestKind)
            {
                case ChestKind.chest_guide:
                    GuideChestOriData gcData = GuideChestLoader.GetGuideChestOriData(uiParam.chestID);
                    chestKind = gcData.chest_kind;
                    break;
                case ChestKind.chest_classic:
                    ClassicChestOriData ccData = ClassicChestLoader.GetClassicChestOriData(uiParam.chestID);
                    chestKind = ccData.chest_kind;
                    break;
                case ChestKind.chest_league:
                    LeagueChestOriData lcData = LeagueChestLoader.GetLeagueChestOriData(uiParam.chestID);
                    chestKind = lcData.chest_kind;
                    break;
                case ChestKind.chest_challenge:
                    ChallengeChestOriData ctData = null;
                    switch (uiParam.priceType)
                    {
                        case PriceType.Free:
                        case PriceType.Gold:
                        case PriceType.Gem:
                            ShopCardFreeOriData scData = ShopCardFreeLoader.GetShopCardFreeOriData(uiParam.chestID);
                            ctData = ChallengeChestLoader.GetChallengeChestOriData(scData.reward_number);
                            break;
                        case PriceType.Null:
                        default:
                            ctData = ChallengeChestLoader.GetChallengeChestOriData(uiParam.chestID);
                            break;
                    }
                    if (ctData != null)
                    {
                        chestKind = ctData.chest_kind;
                    }
                    break;
            }
            
            if (chestKind > 0)
            {
                // Availability is checked again at click time, because ad values or video
                // readiness may have changed since the row was drawn.
                if (isCanPlayVideo(chestKind) && Platform.isVideoAvailable(false))
                {
                    Platform.Instance().playVideo(PlayerVideo);
                }
                else
                {
                    btnWatchVideo.isEnabled = false;
                }
            }
            else
            {
                btnWatchVideo.isEnabled = false;
            }
        }
    }

    /// <summary>
    /// Callback from the platform video player. A finished video disables the button and requests
    /// the time reduction, and VideoSubChestTimeResponse re-enables it. An unfinished video
    /// re-enables the button straight away.
    /// </summary>
    public void PlayerVideo(bool isFinish)
    {
        if (isFinish)
        {
            btnWatchVideo.isEnabled = false;
            NetMgr.Instance.VideoSubChestTimeRequest(uiParam.chestIndex, (int)uiParam.chestKind, uiParam.chestID);
        }
        else
        {
            btnWatchVideo.isEnabled = true;
        }
    }

	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
	#endregion

    /// <summary>
    /// Affordability is checked only for shop_buy. Every other open type returns true. For Gold
    /// prices it compares gold, not gems.
    /// </summary>
    private bool IsGemEnough()
    {
        switch (uiParam.chestOpenType)
        {
            case ChestOpenType.shop_buy:
                PlayerData playerData = PlayerDataLoader.GetPlayerData();
                switch (uiParam.priceType)
                {
                    case PriceType.Null:
                        ClassicChestOriData chestData = ClassicChestLoader.GetClassicChestOriData(uiParam.chestID);
                        if (playerData.gem >= chestData.chest_price)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    case PriceType.Gem:
                        if (playerData.gem >= uiParam.price)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    case PriceType.Gold:
                        if (playerData.gold >= uiParam.price)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    case PriceType.Free:
                        return true;
                    default:
                        break;
                }
                break;
        }

        return true;
    }

    public void GoToShopBuyGem()
    {
        UI_Manage.Instance.uiShopCreator.ScrollToGem();
    }

    public void GoToShopBuyGold()
    {
        UI_Manage.Instance.uiShopCreator.ScrollToGold();
    }

    public void JumpToShopBuyGemFromMainMenu()
    {
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Hide, null);
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Show, new UIShopParam(ShopBuyType.MoneyBuyGem));
    }

    /// <summary>
    /// Bonus cards are the segment's card_add_percent of CardNum, with fractions of 0.5 or more
    /// rounded up. For example, 25 cards at 10% gives 2.5, which becomes 3. A count of zero or
    /// less, or a segment with no info, gives 0.
    /// </summary>
    private static int GetCardExtraAdd(int Segment, int CardNum)
    {
        if (CardNum <= 0) return 0;

        SegmentInfoOriData infoData = SegmentInfoLoader.GetSegmentInfoOriData(Segment);
        if (infoData == null)
        {
            return 0;
        }
        
        float extra = CardNum * infoData.card_add_percent / 100.0f;
        int addNum = (int)extra;
        float fraction = extra - addNum;
        if (fraction >= 0.5f) addNum++;//大于0.5四舍五入

        return addNum;
    }

	/// <summary>
	/// The tutorial applies only to guide chest ID 1, and is false before any Show has set uiParam.
	/// </summary>
	private bool IsTutorial()
	{
		if (uiParam != null)
		{
			return (uiParam.chestKind == ChestKind.chest_guide && uiParam.chestID == 1);
		}
		else
		{
			return false;
		}
	}
	
	/// <summary>
	/// Hides the tutorial.
	/// </summary>
	private void HideTutorial()
	{
		NGUITools.SetActive(oGuideBack, false);
	}
	
	/// <summary>
	/// Shows the tutorial.
	/// </summary>
	private void ShowTutorial()
	{
		switch (buttonState)
		{
		case ButtonStates.Unlock:
			Flurry.FlurryLog_Guide("6", false);
			NGUITools.SetActive(oGuideBack, true);
			string unlockStr = "Touch to start unlock."; 
			uiLittleTips_BuyTime.Show(new LittleTipsData(unlockStr, oButtonBuy.transform, false, false, Vector3.zero, 40, 382f, 110f));
			UI_Manage.Instance.uiCommon.uiTutorialPanel.ShowFingerClick(oButtonBuy.transform.position, 65);
			break;
			
		case ButtonStates.BuyTime_Unlocked:
			NGUITools.SetActive(oGuideBack, false);
			string buyStr = "Open it!";
			uiLittleTips_Buy.Show(new LittleTipsData(buyStr, oButtonBuy.transform, false, false, Vector3.zero, 40, 382f, 110f));
			UI_Manage.Instance.uiCommon.uiTutorialPanel.ShowFingerClick(btBuyTime.transform.position, 65);
			break;
			
		default:
			HideTutorial();
			break;
		}
	}

    /// <summary>
    /// Acts only while the panel is visible and a response is stored. A failed response leaves the
    /// waiting label up until the 6-second period ends.
    /// </summary>
    public void UpdateChestUnLockResponse()
    {
        if (!IsShowing())
        {
            return;
        }

        if (OnlineData.ccChestUnlockResponse == null)
        {
            return;
        }

        com.simple.proto.CCChestUnlockResponse proto = OnlineData.ccChestUnlockResponse;
        if (proto.IsSuccess)
        {
            // Refreshes only when the reply is for this exact chest and slot, and only in UseA,
            // the variant where the panel stays open.
            if (proto.ChestId == uiParam.chestID && proto.ChestKind == (int)uiParam.chestKind && proto.ChestClassicIndex == uiParam.chestIndex && ABShow() == SpinABShow.UseA)
            {
                UpdateState();
            }
            m_tWaitShowTimeRegulator.DisableRegulator();
            m_tWaitResponseTimeRegulator.DisableRegulator();
            btStartUnlock.isEnabled = true;
            waitPoint = 1;
        }
    }

    /// <summary>
    /// The video button is re-enabled on every stored response. The UpdateState call below may then
    /// disable it again if no ad uses remain.
    /// </summary>
    public void VideoSubChestTimeResponse()
    {
        if (!IsShowing())
        {
            return;
        }

        if (OnlineData.ccVideoSubChestTimeResponse == null)
        {
            return;
        }

        com.simple.proto.CCVideoSubChestTimeResponse proto = OnlineData.ccVideoSubChestTimeResponse;
        btnWatchVideo.isEnabled = true;
        if (proto.IsSuccess && proto.ChestId == uiParam.chestID && proto.ChestKind == (int)uiParam.chestKind && proto.ChestClassicIndex == uiParam.chestIndex)
        {
            UpdateState();
            // Plays the countdown animation to show that the time was reduced.
            lChestTimeLeftAnim.Show(UIAnimationType.All, null, null);
        }
    }

    public SpinABShow ABShow()
    {
        return GameParam.ABShow((SpinABShow)GameParam.WATCH_VIDEO_SUB_TIMES);
    }

    /// <summary>
    /// Ad uses regenerate one per ad_value_time minutes since ad_last_update_mils, capped at
    /// total_ad_value. For example, with a 30-minute period, 75 minutes elapsed, 0 uses stored and
    /// a cap of 3, the result is min(2 + 0, 3) = 2, which returns true.
    /// </summary>
    public bool isCanPlayVideo(int ChestKind)
    {
        PlayerData pData = PlayerDataLoader.GetPlayerData();
        ChestClassicData ccData = pData.chest_classic_data;
        ChestSpeedupAdOriData ccAD = ChestSpeedupAdLoader.GetChestSpeedupAdOriData(ChestKind);

        if (ccAD == null)
        {
            return false;
        }
        // A consume value of zero or less means watching costs no ad uses, so it is always
        // allowed.
        if (ccAD != null && ccAD.consume_ad_value <= 0)
        {
            return true;
        }

        int valuesAdd = Mathf.FloorToInt((TimeManager.GetServeTimeMil() - ccData.ad_last_update_mils) / (ccAD.ad_value_time * 60 * 1000));
        int valuesLeft = Mathf.Min(valuesAdd + ccData.ad_values_left, ccAD.total_ad_value);

        if (valuesLeft >= 1)
        {
            return true;
        }

        return false;
    }
}
