/*
 * Runs the mini-game roulette screen. It has two wheels: a free wheel, which takes a timed free
 * spin, a rewarded video or a gem cost, and a pay wheel, which spends stored spin counts. Show
 * registers the network callbacks, picks the wheel from the free-spin timer and fills the UI
 * through UpdateInfo, and Hide undoes that registration. A spin starts on button release in
 * ButtonOnPress. A click-animation end handler then sends the request and arms resend and error
 * timers, GetRewardSuccess stops the turntable at the server's slot, and AnimEnd shows the prize.
 * Update polls the timers that run these delayed steps, and the shared fields spinType,
 * RouletteType, isSetGary and index decide which branch each step takes.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_MiniGames_Spin : MonoBehaviour {
	public UIPanel pMainPanel;
	public UIButton btBack;
	public UIButton btSpinShop;
	public UIButton btSpinFree;
	public UIButton btSpin;

	//切换类型按钮
	public UIButton btChangeSpinFreeType;
	public UIButton btChangeSpinSpinType;
	public UISprite sSpinFreeType;
	public UISprite sSpinSuperType;

	//竖线
	public UISprite sLine;

	//两个按钮的UI图
	public UITexture texFreeBtnTop;
	public UITexture texFreeBtnMiddle;
	public UITexture texSuperBtnTop;
	public UITexture texSuperBtnMiddle;

	public GameObject btSpinWhite;
	public GameObject btSpinFreeWhite;
	//使用时间免费时按钮图
	public GameObject btSpinFreeGary;
	//使用视频免费时按钮图
	public UISprite sFreeVideoGray;
	//使用钻石购买时按钮图
	public UISprite sFreeSpinGray;
	public GameObject btSpinGray;

	//钻石购买按钮
	public GameObject oFreeGems;
	public UILabel lFreeGems;

	public UISprite sVideoTips;
	public UI_LittleTips uiLittleTips;

	public UISprite sFreeVideo;

	public UILabel lSpin;
	public UILabel FreeSpinTips;

	//倒计时免费票显示
	public GameObject oFreeTicket;

	public UILabel lFreeTime;
	public GameObject oFreeRoulette;
	public GameObject oPayRoulette;

	//字眼
	public Transform tGoldIcon;
	public Transform tDiamondIcon;
	public UILabel lGoldCount;
	public UILabel lDiamondCount;

	public UISprite RoulettSpinArrow;
	public UISprite RoulettSpinBigBg;
	public UISprite RoulettSpinMoveBg;


	public UIButton btnFreePrizeList;
	public UIButton btnSpinPrizeList;

	public UI_MiniGamesSpin_LuckyPoint FreeLuckyPoint;
	public UI_MiniGamesSpin_LuckyPoint SpinLuckyPoint;

	public UI_AnimationCtrl FreeShowAnimCtrl;
	public UI_AnimationCtrl SpinShowAnimCtrl;
	public UI_AnimationCtrl FreeHideAnimCtrl;
	public UI_AnimationCtrl SpinHideAnimCtrl;

	//免费转盘的点击特效
	public GameObject FreeNormal;
	public GameObject FreeCircle;
	public GameObject FreeClickEffect;
	public GameObject FreeVideo;

	public UI_AnimationCtrl FreeNormalAnimCtrl;
	public UI_AnimationCtrl FreeCircleAnimCtrl;
	public UI_AnimationCtrl FreeClickAnimCtrl;
	public UI_AnimationCtrl FreeVideoAnimCtrl;

	//土豪转盘的点击特效
	public GameObject SpinNormal;
	public GameObject SpinCircle;
	public GameObject SpinClickEffect;
	public GameObject SpinCanRound;

	public UI_AnimationCtrl SpinNormalAnimCtrl;
	public UI_AnimationCtrl SpinCircleAnimCtrl;
	public UI_AnimationCtrl SpinClickAnimCtrl;
	public UI_AnimationCtrl SpinCanRoundAnimCtrl;

	//获得奖励的特效
	public UI_AnimationCtrl ResultEffectAnimCtrl;
	public GameObject ResultEffect;

	//两个按钮的抖动特效
	public UI_AnimationCtrl SpinBtnAnimCtrl;
	public UI_AnimationCtrl FreeBtnAnimCtrl;

	//播放不同奖励时的按钮是不同的Texture
	public Texture texTureFreeNormal;
	public Texture texTureFreeViedo;//视频免费时的正常用
	public Texture texTureFreeNormalFull;
	public Texture texTureFreeGem;
	public Texture texTureFreeGemFull;
	public Texture texTureFreeMiddleBlue;
	public Texture texTureFreeMiddleGreen;

	public Texture texTureSpinNormal;
	public Texture texTureSpinFull;
	public Texture texTureSpinMiddleRed;
	public Texture texTureSpinMiddleYellow;

	//赌大转盘的商店
	public UI_MiniGamesSpin_Store uiMiniGamesSpinStore;
	public UI_MiniGamesSpin_Result uiMiniGamesSpinResult;
	public UI_MiniGames_PrizeList uiMiniGamesPrizeList;

	/// <summary>
	/// Roulette state taken from the player data. UpdatePlayerdate, ChangeFreeSpinBtn and the
	/// failure path of GetRewardSuccess reassign it, and a successful response updates it in place.
	/// Local edits, such as the pay-spin decrement in ButtonOnPress, are written straight into this
	/// object.
	/// </summary>
	private GamblingRoulette gamblingRoulette;

	public UI_MiniGamesSpin_VideoTips uiMiniGamesSpinVideoTips;
	public UI_AnimationCtrl ui_AnimationCtrl;

	public ParticleSystem Spin_Free_PointFly;
	public UI_AnimationCtrl FreePointFlyAnimCtrl;
	public ParticleSystem Spin_Super_PointFly;
	public UI_AnimationCtrl SuperPointFlyAnimCtrl;

	public ParticleSystem SuperFull_BtnParticle;
	public ParticleSystem FreeFull_BtnParticle;

	//拉霸Ctrl
	public LuckyTurntable FreeluckyTurntable;
	public LuckyTurntable SpinluckyTurntable;

	//两个走字
	public UI_LogoScroll uiFreeLogoScroll;
	public UI_LogoScroll uiSpinLogoScroll;


	/// <summary>
	/// Seconds between resends of a pending spin request. Each time m_tRequestWaitTimeRegulator
	/// ends, Update sends the request again with the same reqTransId.
	/// </summary>
	private float requestTime = 3.0f;
	/// <summary>
	/// Seconds after a spin request before WaitErroTime gives up, unless a response has set
	/// NotRespons in the meantime.
	/// </summary>
	private float MaxWaitRequestTime = 14f;

	public List<UI_MiniGames_PrizeItem> FreePrizeItemList = new List<UI_MiniGames_PrizeItem>();


	public List<UI_MiniGames_PrizeItem> SpinPrizeItemList = new List<UI_MiniGames_PrizeItem>();

	
	/// <summary>
	/// Drives UpdateTimeLeft. It is re-armed with a 0.2 s period while the free-spin countdown runs
	/// and disabled once the countdown passes zero.
	/// </summary>
	public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();

	/// <summary>
	/// Delay before the gold and gem labels start counting up. UpdatePlayerdate's AddReward case
	/// arms it, and PlayerAddCoinAnim disables it when the count finishes.
	/// </summary>
	public FlexibleRealTimeRegulator m_tWaitTime = new FlexibleRealTimeRegulator();

	/// <summary>
	/// Delay before Update calls ShowAnim: 0.5 s on the first Show, 0 on later ones.
	/// </summary>
	public FlexibleRealTimeRegulator m_tShowAnimWaitTime = new FlexibleRealTimeRegulator();

	/// <summary>
	/// True while the video spin is on cooldown (set in UpdateInfo under variant B) or right after
	/// a video spin succeeded (set in GetRewardSuccess).
	/// </summary>
	public bool isFreeVideo = false;

	public GamblingRouletteCtrl.RouletteType RouletteType;

	/// <summary>
	/// Set by the first Show, so the scale reset and the longer opening delay happen only once.
	/// </summary>
	private bool hasSetScale;

	private PlayerData playerdata;

	private long GoldCount;
	private long GemCount;

	/// <summary>
	/// Progress of the count-up in PlayerAddCoinAnim, from 0 to 1. It resets to 0 when a count
	/// completes.
	/// </summary>
	private float t;
	/// <summary>
	/// How the current or last spin is paid for. It selects the button art, the video flag of the
	/// request, and which point-fly, turntable and error handlers run.
	/// </summary>
	public SpinType spinType;
	/// <summary>
	/// True means the spin button shows its pressed gray art, false the white idle art.
	/// AnimFinishBtnShowGary applies it according to spinType, so it must be set before that call.
	/// </summary>
	private bool isSetGary = false;

	public FlexibleRealTimeRegulator m_tWaitErrorWaitTime = new FlexibleRealTimeRegulator();
	/// <summary>
	/// Transaction id of the pending spin request, where -1 means none. Update resends only while
	/// the id is above 0, and Show and Hide clear it.
	/// </summary>
	public long reqTransId = -1;
	public FlexibleRealTimeRegulator m_tRequestWaitTimeRegulator = new FlexibleRealTimeRegulator();

	public bool isFreeTimeEnd;
	/// <summary>
	/// Set to true when a spin response arrives and back to false in AnimEnd. WaitErroTime acts
	/// only while it is false, so an error timer that ends after a response does nothing.
	/// </summary>
	public bool NotRespons = false;

	/// <summary>
	/// Runs the lucky-point fly effect. When it ends, Update calls SetFreePointFlyEnd or
	/// SetSpinPointFlyEnd according to spinType.
	/// </summary>
	public FlexibleRealTimeRegulator m_tFlyPointWaitTime = new FlexibleRealTimeRegulator();

	public List<ParticleSystem> EffectGetSpinReward = new List<ParticleSystem>();

	/// <summary>
	/// Mirrors the EnableButtons/DisableButtons state, so the escape key is ignored while a spin is
	/// in progress.
	/// </summary>
	private bool buttonEnable = true;

	/// <summary>
	/// Slot index from the last successful response, -1 before any. It is passed to the turntables'
	/// OnStartClick, and AnimEnd reads it to look up the prize.
	/// </summary>
	private int index = -1;

	void Start () 
	{
		// The two spin buttons get onPress instead of onClick. Their spin logic runs on release
		// inside ButtonOnPress, which first checks where the pointer was let go.
		UIEventListener.Get (btBack.gameObject).onClick = ButtonOnClicked;
		if (null != btSpinShop) 
		{
			UIEventListener.Get (btSpinShop.gameObject).onClick = ButtonOnClicked;
		}
		UIEventListener.Get (btnFreePrizeList.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get (btnSpinPrizeList.gameObject).onClick = ButtonOnClicked;

		//按钮抖动
		UIEventListener.Get (btSpinFree.gameObject).onPress = ButtonOnPress;
		UIEventListener.Get (btSpin.gameObject).onPress = ButtonOnPress;

		UIEventListener.Get (btChangeSpinFreeType.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get (btChangeSpinSpinType.gameObject).onClick = ButtonOnClicked;

		// Both turntables receive this screen once, here; Show and Hide only stop them with
		// ErrorStop.
		FreeluckyTurntable.Show (this);
		SpinluckyTurntable.Show (this);

	}

	public void Show(object Param)
	{
		// The first opening resets the scale and waits 0.5 s before the entry animation. Later
		// openings use 0, so Update starts ShowAnim at once.
		if (!hasSetScale)
		{
			transform.localScale = Vector3.one;
			hasSetScale = true;
			m_tShowAnimWaitTime.ResetPeriodTime(0.5f);
		}
		else
		{
			m_tShowAnimWaitTime.ResetPeriodTime(0);
		}
		NGUITools.SetActive(gameObject, true);

		// Stops any spin still running and hides every effect left visible from an earlier
		// opening, so the screen starts from the idle art.
		FreeluckyTurntable.ErrorStop ();
		SpinluckyTurntable.ErrorStop ();
		uiMiniGamesSpinStore.Hide (null);
		uiMiniGamesSpinResult.Hide (null);
		uiMiniGamesPrizeList.Hide (null);

		NGUITools.SetActive (FreeNormal, false);
		NGUITools.SetActive (FreeCircle, false);
		NGUITools.SetActive (FreeClickEffect, false);
		NGUITools.SetActive (FreeVideo, false);
		NGUITools.SetActive (SpinNormal, false);
		NGUITools.SetActive (SpinCircle, false);
		NGUITools.SetActive (SpinClickEffect, false);

		NGUITools.SetActive (SpinCanRound, false);

		NGUITools.SetActive (ResultEffect, false);

		NGUITools.SetActive (Spin_Free_PointFly.gameObject, false);
		NGUITools.SetActive (Spin_Super_PointFly.gameObject, false);

		NGUITools.SetActive (FreeFull_BtnParticle.gameObject, false);
		NGUITools.SetActive (SuperFull_BtnParticle.gameObject, false);
		reqTransId = -1;

		// Registered here and removed in Hide. GetRewardSuccess handles roulette responses and
		// GetRespons handles shop purchase responses while the screen is open.
		UI_Manage.Instance.RegisteredGamblingRoulette(GetRewardSuccess);
		UI_Manage.Instance.RegisteredBuyShop(GetRespons);
		RestAnim ();
		m_tTimeRegulator.DisableRegulator();
		m_tFlyPointWaitTime.DisableRegulator();
		m_tWaitErrorWaitTime.DisableRegulator();
		FreeLuckyPoint.Hide();
		SpinLuckyPoint.Hide();
		UI_Manage.Instance.uiGetAchievementTipsCreator.SetUIShowAnim(false);
		// Must run before the timer check below, because it loads gamblingRoulette from the player
		// data.
		UpdatePlayerdate (TopUpdateGoldType.Normal);

		// Remaining free-spin wait: 86400000 minus the time since the last free reward, on the
		// server clock. UpdateTimeLeft divides this value by 1000 and then by 3600, so the window
		// is 24 hours. Example: last reward at T and now T + 3,600,000 gives 82,800,000 > 0, so
		// the screen opens on the pay wheel. Once the result turns negative, it opens on the free
		// wheel.
		long Freenumber = 86400000L - (TimeManager.GetServeTimeMil () - gamblingRoulette.free_last_reward_start_time_mil);
		long Videonumber = 86400000L - (TimeManager.GetServeTimeMil () - gamblingRoulette.free_last_video_start_time_mil);
		if(Freenumber > 0)
		{
			RouletteType = GamblingRouletteCtrl.RouletteType.PayRoulette;
		}
		else
		{
			RouletteType = GamblingRouletteCtrl.RouletteType.FreeRoulette;
		}

		ui_AnimationCtrl.Show (UIAnimationType.All);

		// UpdateInfo may change FreeRoulette into FreeGemRoulette, so RouletteType is final only
		// after this call.
		UpdateInfo ();

		// Paired with PopInputEscapeLisener in Hide.
		UI_Manage.Instance.PushInputEscapeLisener (KeyEscapeClicked);

		EnableButtons ();
	}

	//实现界面的动画，底部，飘字，图标
	public void ShowAnim()
	{
		// Plays the entry animation of the current wheel only and hides the other wheel's idle
		// effect. ShowAnimEnd runs when the animation ends.
		if(RouletteType == GamblingRouletteCtrl.RouletteType.PayRoulette)
		{

			NGUITools.SetActive(FreeNormal, false);
			NGUITools.SetActive (SpinShowAnimCtrl.gameObject, true);
			SpinShowAnimCtrl.Show (UIAnimationType.All, ShowAnimEnd);

		}
		else
		{

			NGUITools.SetActive(SpinNormal, false);
			NGUITools.SetActive (FreeShowAnimCtrl.gameObject, true);
			FreeShowAnimCtrl.Show (UIAnimationType.All, ShowAnimEnd);

		}

		// Both press-shake animations go back to their first frame, so no half-played shake stays
		// on screen.
		FreeBtnAnimCtrl.setAniSample (0f, true);
		SpinBtnAnimCtrl.setAniSample (0f, true);
	}

	public void ShowAnimEnd()
	{

		// Runs when a wheel's show animation ends, whether started from ShowAnim or from
		// ChangeRouletteType. It turns on that wheel's idle effect, points the divider sprite at
		// that wheel's atlas, and shows the lucky-point bar unless variant B is active.
		switch(RouletteType)
		{
			case GamblingRouletteCtrl.RouletteType.PayRoulette:

				NGUITools.SetActive(SpinNormal, true);

				sLine.atlas = UI_Manage.Instance.atlasManage.UIAtlas6;
				sLine.spriteName = UISpriteName.SpinPay_line;

			if (ABShow () == SpinABShow.UseB)
				{
					SpinLuckyPoint.Hide();
				}
				else
				{
					SpinLuckyPoint.Show();
					SpinLuckyPoint.SetLuckyPoint(RouletteType , gamblingRoulette.pay_lucky_points  , false ,ChangeBtnTexture);
				}

				SpinNormalAnimCtrl.Show (UIAnimationType.All);

				// The can-spin glow and the scrolling text appear only while stored pay spins
				// remain.
				if(gamblingRoulette.pay_gambling_times > 0)
				{
				uiSpinLogoScroll.ShowFlow ();
					NGUITools.SetActive(SpinCanRound, true);
					SpinCanRoundAnimCtrl.Show (UIAnimationType.All);
				}
				else
				{
					uiSpinLogoScroll.Hide ();
					NGUITools.SetActive(SpinCanRound, false);
				}

				break;

			case GamblingRouletteCtrl.RouletteType.FreeRoulette:
			// FreeGemRoulette shares the free wheel's visuals and rules here.
			case GamblingRouletteCtrl.RouletteType.FreeGemRoulette:

            NGUITools.SetActive(FreeNormal, true);

				sLine.atlas = UI_Manage.Instance.atlasManage.UIAtlas10;
				sLine.spriteName = UISpriteName.SpinFree_line;
			if (ABShow () == SpinABShow.UseB)
				{
					FreeLuckyPoint.Hide();
				}
				else
				{
					FreeLuckyPoint.Show();
					FreeLuckyPoint.SetLuckyPoint(RouletteType , gamblingRoulette.free_lucky_points  , false ,ChangeBtnTexture);
				}

				FreeNormalAnimCtrl.Show (UIAnimationType.All);

				long Freenumber = 86400000L - (TimeManager.GetServeTimeMil () - gamblingRoulette.free_last_reward_start_time_mil);
				long Videonumber = 86400000L - (TimeManager.GetServeTimeMil () - gamblingRoulette.free_last_video_start_time_mil);

				// A negative value means the free wait is over, so the ready effect shows.
				// Otherwise, variant B shows the effect for a video spin once the video cooldown
				// has passed and a video is available. Variant A scrolls the text only when the
				// player has at least GAMBLING_COST_GEM gems.
				if(Freenumber < 0)
				{
					uiFreeLogoScroll.ShowFlow ();
				NGUITools.SetActive(FreeVideo, true);
					FreeVideoAnimCtrl.Show (UIAnimationType.All);
				}
				else
				{
					if (ABShow () == SpinABShow.UseB)
				{
							if(Videonumber < 0  && Platform.isVideoAvailable(false))
							{
								uiFreeLogoScroll.ShowFlow ();
								NGUITools.SetActive(FreeVideo, true);
								FreeVideoAnimCtrl.Show (UIAnimationType.All);
							}
						}
						else 
				{
						NGUITools.SetActive(FreeVideo, false);

						if(playerdata.gem >= GameParam.GAMBLING_COST_GEM)
						{
							uiFreeLogoScroll.ShowFlow ();
						}
						else
						{
						uiFreeLogoScroll.Hide ();
					}
				}
				}

				break;

		}
	}

	public void UpdatePlayerdate(TopUpdateGoldType topUpdateGoldType,PlayerData _playerdata = null)
	{
		// Uses the passed player data, or PlayerDataLoader when it is null, and rebinds
		// gamblingRoulette to it.
		if (_playerdata != null)
		{
			playerdata = _playerdata;
		}
		else
		{
			playerdata = PlayerDataLoader.GetPlayerData();
		}
		gamblingRoulette = playerdata.gambling_roulette;
		switch (topUpdateGoldType)
		{
		// Reads the values currently shown back out of the comma-formatted labels and uses them as
		// the start of the count-up. When a label is behind, m_tWaitTime is armed with the
		// coin-move durations, so the count starts once the flying coins land; otherwise the final
		// values are written at once.
		case TopUpdateGoldType.AddReward:
			GoldCount = StringCtrl.StringFormatTolong(lGoldCount.text,",");
			GemCount = StringCtrl.StringFormatTolong(lDiamondCount.text,",");
			if(GoldCount < playerdata.gold || GemCount <= playerdata.gem)
			{
				m_tWaitTime.ResetPeriodTime(MonoInstance<Coin_MoveTimeCtrl>.instance.GetMoveFirstTime(0) + MonoInstance<Coin_MoveTimeCtrl>.instance.GetMoveToTime(0));
			}
			else
			{
				lGoldCount.text = StringCtrl.NumberFormatToStringComma(playerdata.gold);
				lDiamondCount.text = StringCtrl.NumberFormatToStringComma(playerdata.gem);
			}
			break;

		case TopUpdateGoldType.Normal:
			lGoldCount.text = StringCtrl.NumberFormatToStringComma(playerdata.gold);
			lDiamondCount.text = StringCtrl.NumberFormatToStringComma(playerdata.gem);
			break;
		}
	}

	public void PlayerAddCoinAnim()
	{
		// Update calls this on frames where m_tWaitTime has ended. Each call adds 0.8 × deltaTime
		// to t, so a full count takes about 1.25 s. Example: gold shown 1,000, new gold 2,000 and
		// t = 0.5 give a label of 1,500.
		t += Time.deltaTime * 0.8f; //增加时间 * 0.8就是lerp走字的速度

		float n1 = Mathf.Lerp(0, 1, t);
		long i1 = (long)(n1 * (playerdata.gold - GoldCount)) + GoldCount;

		float n2 = Mathf.Lerp(0, 1, t);
		long i2 = (long)(n2 * (playerdata.gem - GemCount)) + GemCount;

		lGoldCount.text = StringCtrl.NumberFormatToStringComma(i1);
		lDiamondCount.text = StringCtrl.NumberFormatToStringComma(i2);
		// At the end the exact balances are written, the timer is disabled and t returns to 0 for
		// the next count-up.
		if (t >= 1) //让0开始的值 经过t的增量update累加到1 这样就实现了lerp的线性增长了
		{
			m_tWaitTime.DisableRegulator();
			lGoldCount.text = StringCtrl.NumberFormatToStringComma(playerdata.gold);
			lDiamondCount.text = StringCtrl.NumberFormatToStringComma(playerdata.gem);
			t = 0;
		}
	}

	public void UpdateInfo()
	{
		// Each wheel has 12 prize slots, and a wheel's prize data is looked up at wheel offset ×
		// 12 + slot.
		int slotsPerWheel = 12;//赌大概率转盘UI使用的
		// Both logo scrolls start hidden, and only the branch that applies shows one again.
		uiFreeLogoScroll.Hide ();
		uiSpinLogoScroll.Hide ();
		if (RouletteType == GamblingRouletteCtrl.RouletteType.FreeRoulette)
		{
			RestFreeNormalAnim();

			sSpinSuperType.color = Color.gray;
			sSpinFreeType.color = Color.white;
			oFreeRoulette.SetActive(true);
			
			// The gem-cost box, the video-gray sprite and the countdown start hidden; the branches
			// below turn on what applies.
			NGUITools.SetActive(oFreeGems.gameObject, false);
			NGUITools.SetActive(sFreeVideoGray.gameObject, false);
			NGUITools.SetActive(oFreeTicket.gameObject, false);

			lFreeGems.text =GameParam.GAMBLING_COST_GEM.ToString();
			UISpriteName.SetMoneyColor(lFreeGems,GameParam.GAMBLING_COST_GEM,playerdata.gem);
			spinType = SpinType.Free;
			
			NGUITools.SetActive(sVideoTips.gameObject, false);
			long Freenumber = 86400000L - (TimeManager.GetServeTimeMil () - gamblingRoulette.free_last_reward_start_time_mil);
			// The free wait is still running, so the countdown shows. Variant B offers a video
			// spin once per video cooldown. Variant A turns the free wheel into a gem-cost wheel
			// until the free spin returns.
			if(Freenumber > 0)
			{
				NGUITools.SetActive(oFreeTicket.gameObject, true);

				if(ABShow() == SpinABShow.UseB)
				{
					FreeLuckyPoint.Hide();
					long Videonumber = 86400000L - (TimeManager.GetServeTimeMil () - gamblingRoulette.free_last_video_start_time_mil);
					// A positive value means a video spin was used inside the cooldown window, so
					// the video offer is spent.
					if(Videonumber > 0)
					{
						isFreeVideo = true;
					}
					else
					{
						isFreeVideo = false;
					}

					if(!isFreeVideo)
					{
						// No video can play now, so the button shows gray with the video-gray
						// sprite.
						if(!Platform.isVideoAvailable(false))
						{
							NGUITools.SetActive(btSpinFreeWhite, false);
							NGUITools.SetActive(btSpinFreeGary, true);
							NGUITools.SetActive(sFreeVideo.gameObject, false);
							NGUITools.SetActive(sFreeVideoGray.gameObject, true);
							NGUITools.SetActive(sFreeSpinGray.gameObject, false);

							// Switching the panel off and on and marking it dirty makes NGUI
							// redraw it after the sprite swaps.
							pMainPanel.gameObject.SetActive(false);
							pMainPanel.gameObject.SetActive(true);
							pMainPanel.SetDirty();
						}
						else
						{
							NGUITools.SetActive(btSpinFreeWhite, true);
							NGUITools.SetActive(btSpinFreeGary, false);
							NGUITools.SetActive(sFreeVideo.gameObject, true);
							NGUITools.SetActive(sFreeVideoGray.gameObject, false);
							NGUITools.SetActive(sFreeSpinGray.gameObject, false);

							uiFreeLogoScroll.GetComponent<UITexture>().mainTexture = texTureFreeViedo;
							uiFreeLogoScroll.ShowFlow ();
							NGUITools.SetActive(FreeVideo, true);
							FreeSpinTips.text = "Watch AD For Free Spin";
							FreeVideoAnimCtrl.Show (UIAnimationType.All);
						}
					}
					else
					{
						NGUITools.SetActive(btSpinFreeWhite, false);
						NGUITools.SetActive(btSpinFreeGary, true);
						NGUITools.SetActive(sFreeVideo.gameObject, false);
						NGUITools.SetActive(sFreeVideoGray.gameObject, false);
						NGUITools.SetActive(sFreeSpinGray.gameObject, true);
					}
				}

				else
				{
					FreeLuckyPoint.Show();
					NGUITools.SetActive(FreeVideo, false);

					// From here on, the free wheel charges GAMBLING_COST_GEM per spin.
					// ChangeRouletteType ignores a switch to FreeRoulette while this type is set.
					RouletteType = GamblingRouletteCtrl.RouletteType.FreeGemRoulette;

					NGUITools.SetActive(btSpinFreeWhite, true);
					NGUITools.SetActive(btSpinFreeGary, false);
					NGUITools.SetActive(sFreeVideo.gameObject, false);
					NGUITools.SetActive(sFreeSpinGray.gameObject, false);

					NGUITools.SetActive(oFreeGems.gameObject, true);
					uiFreeLogoScroll.ShowFlow ();

					spinType = SpinType.Gems;
				}
			}

			// Runs in every free branch. While the wait runs, it starts the 0.2 s countdown
			// updates; once the wait has passed, it shows the ready button and sets isFreeTimeEnd.
			UpdateTimeLeft();

			// The free wheel's offset is 0, so slot i reads prize data i.
			int a = 0;
			for (int i = 0; i < FreePrizeItemList.Count; i++)
			{
				RouletteGiftsOriData RouletteGiftsOriData = RouletteGiftsLoader.GetRouletteGiftsOriData(a * slotsPerWheel + i);
				FreePrizeItemList[i].ShowReward(RouletteGiftsOriData,RouletteType);
			}
		}
		else if (RouletteType == GamblingRouletteCtrl.RouletteType.PayRoulette)
		{
			// Under variant B, the pay wheel can show a tip that points at the free-wheel switch
			// when a video spin is waiting.
			if(ABShow() == SpinABShow.UseB)
			{
				isShowVideoTips();
				SpinLuckyPoint.Hide();
			}
			else
			{
				SpinLuckyPoint.Show();
			}
			sSpinSuperType.color = Color.white;
			sSpinFreeType.color = Color.gray;

			RestSpinNormalAnim(); 
			oPayRoulette.SetActive(true);

			// The pay button always starts white here. If no spins are stored, the release opens
			// the store instead.
			NGUITools.SetActive(btSpinWhite, true);
			NGUITools.SetActive(btSpinGray, false);

			lSpin.text = StringCtrl.NumberFormatToStringComma(gamblingRoulette.pay_gambling_times);
			spinType = SpinType.Spin;
			if(gamblingRoulette.pay_gambling_times > 0)
			{
				uiSpinLogoScroll.ShowFlow ();
				NGUITools.SetActive(SpinCanRound, true);
				SpinCanRoundAnimCtrl.Show (UIAnimationType.All);
			}
			else
			{
				NGUITools.SetActive(SpinCanRound, false);
			}
			for (int i = 0; i < SpinPrizeItemList.Count; i++)
			{
				// Pay-wheel slot i reads the prize data at (int)RouletteType × 12 + i.
				RouletteGiftsOriData RouletteGiftsOriData = RouletteGiftsLoader.GetRouletteGiftsOriData((int)RouletteType * slotsPerWheel + i);
				SpinPrizeItemList[i].ShowReward(RouletteGiftsOriData,RouletteType);
			}
		}
	}

	public void isShowVideoTips()
	{
		// The hint shows only when the free spin is still waiting, the video cooldown has passed
		// and a video can play now. The tip is anchored to the free-wheel switch button.
		long Freenumber = 86400000L - (TimeManager.GetServeTimeMil () - gamblingRoulette.free_last_reward_start_time_mil);
		if(Freenumber > 0)
		{
			long Videonumber = 86400000L - (TimeManager.GetServeTimeMil () - gamblingRoulette.free_last_video_start_time_mil);

			if(Videonumber < 0 && Platform.isVideoAvailable(false))
			{
				NGUITools.SetActive(sVideoTips.gameObject, true);
				uiLittleTips.Show(new LittleTipsData(string.Empty ,btChangeSpinFreeType.transform , false , false , Vector3.zero , 40 , 382f ,110f ));
			}
			else
			{
				NGUITools.SetActive(sVideoTips.gameObject, false);
			}
		}
		else
		{
			NGUITools.SetActive(sVideoTips.gameObject, false);
		}
	}

	public void ChangeAltes(UIAtlas atlas)
	{
		// Points the three shared wheel sprites at another atlas and leaves their sprite names
		// unchanged.
		RoulettSpinArrow.atlas = atlas;
		RoulettSpinBigBg.atlas = atlas;
		RoulettSpinMoveBg.atlas = atlas;
	}

	void Update()
	{
		// Each frame, the timers are checked in a fixed order: entry animation, countdown, balance
		// count-up, point-fly end, error timeout and request resend.
		if (m_tShowAnimWaitTime.IsTimeEnd())
		{
			m_tShowAnimWaitTime.DisableRegulator();
			ShowAnim();
		}

		if (m_tTimeRegulator.IsTimeEnd())
		{
			UpdateTimeLeft();
		}

		// If playerdata was never loaded, there is nothing to count towards, so the timer is just
		// stopped.
		if(m_tWaitTime.IsTimeEnd())
		{
			if(playerdata != null)
			{
				PlayerAddCoinAnim();
			}
			else
			{
				m_tWaitTime.DisableRegulator();
			}
		}

		//处理增加粒子消失
		if(m_tFlyPointWaitTime.IsTimeEnd())
		{
			m_tFlyPointWaitTime.DisableRegulator();
			switch(spinType)
			{
				case SpinType.Free:
				case SpinType.Video:
				case SpinType.Gems:
					SetFreePointFlyEnd();
					break;
				case SpinType.Spin:
					SetSpinPointFlyEnd();
					break;
			}
		}

		//当网络断开时切换小怪会慢慢卡顿，为防止消除点击效果
		if (m_tWaitErrorWaitTime.IsTimeEnd())
		{
			m_tWaitErrorWaitTime.DisableRegulator();
			m_tRequestWaitTimeRegulator.DisableRegulator();
			WaitErroTime();
			
		}

		// Resend loop: while a request id is pending, the regulator is re-enabled and the same id
		// is sent again every requestTime. The video flag is true only for SpinType.Video, as in
		// the first request.
		if (m_tRequestWaitTimeRegulator.IsTimeEnd())
		{
			if (reqTransId > 0)
			{
				m_tRequestWaitTimeRegulator.ReEnableRegulator();
				switch(spinType)
				{
					case SpinType.Video:
						NetMgr.Instance.gamblingRouletteRequest(RouletteType,true, reqTransId);
						break;
					case SpinType.Free:
					case SpinType.Spin:
					case SpinType.Gems:
						NetMgr.Instance.gamblingRouletteRequest(RouletteType,false, reqTransId);
						break;
				}

			}
			else
			{
				m_tRequestWaitTimeRegulator.DisableRegulator();
			}
		}

		// A release anywhere other than the two spin buttons cancels the press shake of the
		// current wheel's button. The raycast uses the first touch if there is one, else the mouse
		// position.
		if (Input.GetMouseButtonUp(0)||(Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Ended))
		{
			RaycastHit hit = new RaycastHit();
			bool isHit = UICamera.Raycast(Input.touchCount > 0 ? (Vector3)Input.GetTouch(0).position : Input.mousePosition, out hit);
			if(isHit && (btSpinFree.gameObject != hit.collider.gameObject) && (btSpin.gameObject != hit.collider.gameObject))
			{
				if(RouletteType == GamblingRouletteCtrl.RouletteType.FreeRoulette)
				{
					FreeBtnAnimCtrl.ClearAnimData();
					FreeBtnAnimCtrl.Hide(false);
				}
				if(RouletteType == GamblingRouletteCtrl.RouletteType.FreeGemRoulette)
				{
					FreeBtnAnimCtrl.ClearAnimData();
					FreeBtnAnimCtrl.Hide(false);
				}
				if(RouletteType == GamblingRouletteCtrl.RouletteType.PayRoulette)
				{
					SpinBtnAnimCtrl.ClearAnimData();
					SpinBtnAnimCtrl.Hide(false);
				}
			}
		}

	}

	public void Hide(object param)
	{
		// Reverses Show: it unregisters both response callbacks, pops the escape listener and
		// clears reqTransId so the resend loop stops. Buttons are disabled before the object is
		// deactivated, and Show enables them again.
		GetRewardEffect(false);
		reqTransId = -1;
		UI_Manage.Instance.UnregisteredBuyShop(GetRespons);
		UI_Manage.Instance.UnregisteredGamblingRoulette(GetRewardSuccess);
		FreeluckyTurntable.ErrorStop ();
		SpinluckyTurntable.ErrorStop ();
		DisableButtons();
		UI_Manage.Instance.PopInputEscapeLisener (KeyEscapeClicked);
		NGUITools.SetActive(gameObject, false);
	}

	public void EnableButtons()
	{
		buttonEnable = true;
		btBack.isEnabled = true;
		btSpinShop.isEnabled = true;
		btSpinFree.isEnabled = true;
		btSpin.isEnabled = true;

		btChangeSpinFreeType.isEnabled = true;
		btChangeSpinSpinType.isEnabled = true;

		btnFreePrizeList.isEnabled = true;
		btnSpinPrizeList.isEnabled = true;
	}

	public void DisableButtons()
	{

		// The click-animation end handlers call this while a spin request is pending. AnimEnd or a
		// failure path re-enables the buttons, so no second spin or wheel change can start
		// mid-spin.
		buttonEnable = false;
		btBack.isEnabled = false;
		btSpinShop.isEnabled = false;
		btSpinFree.isEnabled = false;
		btSpin.isEnabled = false;

		btChangeSpinFreeType.isEnabled = false;
		btChangeSpinSpinType.isEnabled = false;

		btnFreePrizeList.isEnabled = false;
		btnSpinPrizeList.isEnabled = false;
	}

	public void KeyEscapeClicked()
	{
		// Escape acts as the back button, but only while the screen is active and the buttons are
		// enabled, so it cannot leave the screen during a spin.
		if(this.gameObject.activeInHierarchy && buttonEnable == true)
		{
			ButtonOnClicked(btBack.gameObject);
		}
	}

	public void ChangeRouletteType(GamblingRouletteCtrl.RouletteType toRouletteType)
	{
		// Player data is refreshed and any pending point-fly is cancelled even when the type does
		// not change.
		UpdatePlayerdate (TopUpdateGoldType.Normal);
		m_tFlyPointWaitTime.DisableRegulator();
		
		if(RouletteType == toRouletteType)
		{
			return;
		}
		// Switching resets the leaving wheel's idle effects and plays its hide animation. It then
		// rewinds the incoming wheel's move animations, refreshes through UpdateInfo, and plays
		// the show animation, which ends in ShowAnimEnd.
		if(toRouletteType == GamblingRouletteCtrl.RouletteType.PayRoulette)
		{
			RouletteType = GamblingRouletteCtrl.RouletteType.PayRoulette;

			RestFreeNormalAnim();

			FreeHideAnimCtrl.Show (UIAnimationType.All);

			NGUITools.SetActive(SpinShowAnimCtrl.gameObject, true);
			RestSpinMoveAnim();
			UpdateInfo();

			SpinShowAnimCtrl.Show (UIAnimationType.All, ShowAnimEnd);
		}
		else if(toRouletteType == GamblingRouletteCtrl.RouletteType.FreeRoulette)
		{
			// FreeGemRoulette is already the free wheel, so a request for FreeRoulette leaves it
			// unchanged.
			if(RouletteType == GamblingRouletteCtrl.RouletteType.FreeGemRoulette)
			{
				return;
			}
			RouletteType = GamblingRouletteCtrl.RouletteType.FreeRoulette;

			RestSpinNormalAnim();

			SpinHideAnimCtrl.Show (UIAnimationType.All);

			NGUITools.SetActive(FreeShowAnimCtrl.gameObject, true);

			// The free button starts gray here, and UpdateInfo then sets its actual state.
			NGUITools.SetActive(btSpinFreeGary, true);

			RestFreeMoveAnim();
			UpdateInfo();

			FreeShowAnimCtrl.Show (UIAnimationType.All, ShowAnimEnd);
		}



		
	}

	public void ChangeFreeSpinBtn(SpinType _spinType)
	{
		// Reloads the player data, then branches on the spinType of the spin just made.
		playerdata = PlayerDataLoader.GetPlayerData();
		gamblingRoulette = playerdata.gambling_roulette;
			// Variant B resets the button state and moves a finished free or video spin over to
			// the pay wheel.
			if(ABShow () == SpinABShow.UseB)
			{
				AfterGetRewardChangeBtn ();
				switch (spinType)
				{
				case SpinType.Free:
					ChangeRouletteType (GamblingRouletteCtrl.RouletteType.PayRoulette);
					break;
				case SpinType.Video:
					ChangeRouletteType (GamblingRouletteCtrl.RouletteType.PayRoulette);
					break;
				case SpinType.Spin:
					UpdateInfo ();
					break;
				}
			}
			else
			{
				switch (spinType)
				{
				case SpinType.Free:
				case SpinType.Video:
				case SpinType.Gems:

						RestFreeNormalAnim();
						NGUITools.SetActive(FreeNormal, true);
						FreeNormalAnimCtrl.Show (UIAnimationType.All);
						UISpriteName.SetMoneyColor(lFreeGems,GameParam.GAMBLING_COST_GEM ,playerdata.gem);

					// With points above 0, the fly effect plays for 0.8 s; without points it is
					// skipped and the timer fires after 0.1 s. In both cases Update then calls the
					// matching fly-end handler.
					if(gamblingRoulette.free_lucky_points <= 0)
					{
						m_tFlyPointWaitTime.ResetPeriodTime(0.1f);
					}
					else
					{
						m_tFlyPointWaitTime.ResetPeriodTime(0.8f);
						NGUITools.SetActive(Spin_Free_PointFly.gameObject, true);
						FreePointFlyAnimCtrl.Show (UIAnimationType.All);
					}

						break;
				case SpinType.Spin:
					UpdateInfo();
						RestSpinNormalAnim();

						NGUITools.SetActive(SpinNormal, true);
						SpinNormalAnimCtrl.Show (UIAnimationType.All);

					if(gamblingRoulette.pay_lucky_points <= 0)
					{
						m_tFlyPointWaitTime.ResetPeriodTime(0.1f);
					}
					else
					{
						NGUITools.SetActive(Spin_Super_PointFly.gameObject, true);
						m_tFlyPointWaitTime.ResetPeriodTime(0.8f);
						SuperPointFlyAnimCtrl.Show (UIAnimationType.All);
					}
						break;
				}
			}
	}

	public void SetFreePointFlyEnd()
	{
		// Ends the fly effect and sets the free button for its next state. It shows the countdown
		// again if the free wait is running, then animates the bar to the new free_lucky_points
		// with ChangeBtnTexture as the callback.
		NGUITools.SetActive(Spin_Free_PointFly.gameObject, false);
		
		AfterGetRewardChangeBtn ();

		long Freenumber = 86400000L - (TimeManager.GetServeTimeMil () - gamblingRoulette.free_last_reward_start_time_mil);
		if(Freenumber > 0)
		{
			NGUITools.SetActive(oFreeTicket.gameObject, true);
		}
		UpdateTimeLeft ();

		FreeLuckyPoint.SetLuckyPoint (RouletteType, gamblingRoulette.free_lucky_points , true,ChangeBtnTexture);

	}

	public void SetSpinPointFlyEnd()
	{
		// Pay-wheel counterpart of SetFreePointFlyEnd.
		NGUITools.SetActive(Spin_Super_PointFly.gameObject, false);
		AfterGetRewardChangeBtn ();

		SpinLuckyPoint.SetLuckyPoint(RouletteType , gamblingRoulette.pay_lucky_points  , true ,ChangeBtnTexture);
	}

	private void ButtonOnPress(GameObject button, bool down)
	{
		// A press plays the click sound and starts the shake. A release checks where the pointer
		// ended and either cancels or starts the spin for that button and wheel. Each start path
		// sets spinType and isSetGary before hiding the shake, because the hide callback
		// AnimFinishBtnShowGary reads both.
		if(down)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click,1,1,false);
			
			if(button == btSpin.gameObject)
			{
				SpinBtnAnimCtrl.Show (UIAnimationType.All);
			}
			else if(button == btSpinFree.gameObject)
			{
				FreeBtnAnimCtrl.Show (UIAnimationType.All);
			}
		}
		else
		{
			
			if (Input.GetMouseButtonUp(0)||(Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Ended))
			{
				RaycastHit hit = new RaycastHit();
				bool isHit = UICamera.Raycast(Input.touchCount > 0 ? (Vector3)Input.GetTouch(0).position : Input.mousePosition, out hit);
				if(isHit)
				{
					// The release must land on one of the two spin buttons; the branch that runs
					// then depends on which button was pressed.
					if(!( btSpinFree.gameObject == hit.collider.gameObject) && !( btSpin.gameObject == hit.collider.gameObject))
					{
						if(RouletteType == GamblingRouletteCtrl.RouletteType.FreeRoulette || RouletteType == GamblingRouletteCtrl.RouletteType.FreeGemRoulette)
						{
							FreeBtnAnimCtrl.Hide(false);
						}
						if(RouletteType == GamblingRouletteCtrl.RouletteType.PayRoulette)
						{
							SpinBtnAnimCtrl.Hide(false);
						}
					}
					else
					{
						if(button == btSpinFree.gameObject)
						{
							if(RouletteType == GamblingRouletteCtrl.RouletteType.FreeRoulette)
							{
								// sFreeVideo is visible only while the free wheel offers a video
								// spin.
								if(sFreeVideo.gameObject.activeInHierarchy)//看视频获取
								{
									if(ABShow() == SpinABShow.UseA)
									{
										spinType = SpinType.Video;
										if(!isFreeVideo)
										{
											long Videonumber = 86400000L - (TimeManager.GetServeTimeMil () - gamblingRoulette.free_last_video_start_time_mil);
											// Variant A moves the free button back to the gem
											// state through CloseFreeVideo when no video can play,
											// when the cooldown is still running, or when
											// isFreeVideo is set. Otherwise it opens the video tip
											// panel and turns the button gray.
											if(Platform.isVideoAvailable(true) == false || Videonumber > 0)
											{
												isSetGary = false;
												FreeBtnAnimCtrl.Hide(false,CloseFreeVideo);
											}
											else
											{
												RouletteType = GamblingRouletteCtrl.RouletteType.FreeRoulette;
												uiMiniGamesSpinVideoTips.Show(null);
												isSetGary = true;
												FreeBtnAnimCtrl.Hide(false,AnimFinishBtnShowGary);
											}
										}
										else
										{
											isSetGary = false;
											FreeBtnAnimCtrl.Hide(false,CloseFreeVideo);
										}
										return;
									}
									else
									{
										if(sFreeVideo.gameObject.activeInHierarchy)//看视频获取
										{
											spinType = SpinType.Video;
											if(!isFreeVideo)
											{
												// Variant B: with no video available, the button
												// resets and a tip explains why. With a video,
												// PlayerVideo runs after the shake hides and plays
												// it.
												if(Platform.isVideoAvailable(true) == false)
												{
													isSetGary = false;
													FreeBtnAnimCtrl.Hide(false,AnimFinishBtnShowGary);
													UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show,new UITipParam(TipTitleType.Tips , TipButtonType.Ok , "Sorry, there aren't any videos available right now. Please try again later!" , string.Empty));
												}
												else
												{
													isSetGary = true;
													FreeBtnAnimCtrl.Hide(false,PlayerVideo);
													NGUITools.SetActive(FreeVideo, false);
												}
											}
											else
											{
												isSetGary = false;
												FreeBtnAnimCtrl.Hide(false,AnimFinishBtnShowGary);
											}
											return;
										}
									}
								}
								else 
								{
									// UpdateTimeLeft sets isFreeTimeEnd when the wait reaches
									// zero. Before that, the free spin is refused with a tip.
									if(!isFreeTimeEnd)
									{
										spinType = SpinType.Free;
										isSetGary = true;
										FreeBtnAnimCtrl.Hide(false);
										UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show,new UITipParam(TipTitleType.Tips , TipButtonType.Cancel ,"FreeRoulette time not end!Please wait next chance." , string.Empty));
										return;
									}
									else
									{
										spinType = SpinType.Free;
										isSetGary = true;
										FreeBtnAnimCtrl.Hide(false,AnimFinishBtnShowGary);
										NGUITools.SetActive(FreeNormal, false);
										NGUITools.SetActive(FreeClickEffect, true);

										
										//播放拉霸动画
										FreeluckyTurntable.OnStartClick(index);
										FreeClickAnimCtrl.Show(UIAnimationType.All,FreeClickAnimEnd);
									}
								}
							}
							else if(RouletteType == GamblingRouletteCtrl.RouletteType.FreeGemRoulette)
							{
								if(oFreeGems.gameObject.activeInHierarchy)
								{
								spinType = SpinType.Gems;
									// The gem balance is checked locally against
									// GAMBLING_COST_GEM. Unlike the pay path, no local count
									// changes here.
									if(playerdata.gem >= GameParam.GAMBLING_COST_GEM)
									{
								isSetGary = true;
										FreeBtnAnimCtrl.Hide(false,AnimFinishBtnShowGary);
										NGUITools.SetActive(FreeNormal, false);
										NGUITools.SetActive(FreeClickEffect, true);

										//播放拉霸动画
										FreeluckyTurntable.OnStartClick(index);
										FreeClickAnimCtrl.Show(UIAnimationType.All,FreeClickAnimEnd);
									}
									else
									{
										isSetGary = false;
										FreeBtnAnimCtrl.Hide(false,AnimFinishBtnShowGary);

										// Not enough gems: a shop tip opens, and its middle button
										// calls GoToShopBuyGem.
										DollarBuyCtrl.BUY_GEM_REASON = 7;
										UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.ShopBuy_Gem,TipButtonType.Shop, CommonTips.WordsGoShopBuy, string.Empty));
										UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(GoToShopBuyGem);
								}
							}
						}
						}
						if(button == btSpin.gameObject)
						{
							if(RouletteType == GamblingRouletteCtrl.RouletteType.PayRoulette)
							{
								// No stored pay spins, so the store opens instead of a spin.
								if(gamblingRoulette.pay_gambling_times <= 0)
								{
									spinType = SpinType.Spin;
									isSetGary = true;
							SpinBtnAnimCtrl.Hide(false);
									uiMiniGamesSpinStore.Show(this);
									return;
								}
								// The stored count is lowered and shown before the request is
								// sent. Example: 3 stored shows 2 during the spin. If the request
								// fails, GetRewardSuccess reloads the label from PlayerDataLoader.
								gamblingRoulette.pay_gambling_times = gamblingRoulette.pay_gambling_times - 1;

								lSpin.text = StringCtrl.NumberFormatToStringComma(gamblingRoulette.pay_gambling_times);

								spinType = SpinType.Spin;
								isSetGary = true;
								SpinBtnAnimCtrl.Hide(false,AnimFinishBtnShowGary);

				NGUITools.SetActive(SpinNormal, false);
				NGUITools.SetActive(SpinCanRound, false);
				NGUITools.SetActive(SpinClickEffect, true);

								//播放拉霸动画
								SpinluckyTurntable.OnStartClick(index);
								SpinClickAnimCtrl.Show(UIAnimationType.All,SpinClickAnimEnd);
							}
						}
					}
				}
			}
		}
	}

	public void GoToShopBuyGem()
	{
		// Closes this screen and the mini-games screen before the gem shop opens.
		Hide(null);
		UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_MiniGames_Hide, null);
		UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Show,new UIShopParam(ShopBuyType.MoneyBuyGem));
	}

	public void SpinClickAnimEnd()
	{
		// Runs when the pay click animation ends. It sends a new request (id -1) and keeps the
		// returned transaction id for resends. It then arms the 3 s resend timer and the 14 s
		// error timer, shows the spinning effect, and locks the buttons until a response arrives
		// or the timeout fires.
		reqTransId = NetMgr.Instance.gamblingRouletteRequest (RouletteType,false,-1);
		m_tRequestWaitTimeRegulator.ResetPeriodTime (requestTime);

		m_tWaitErrorWaitTime.ResetPeriodTime (MaxWaitRequestTime);
		NGUITools.SetActive(SpinCircle, true);
		NGUITools.SetActive(SpinClickEffect, false);
		SpinCircleAnimCtrl.Show(UIAnimationType.All);

		// Under variant A, a full bar (100 or more points) is animated back to 0 as the spin
		// starts.
		if(ABShow() == SpinABShow.UseA)
		{
			if(gamblingRoulette.pay_lucky_points >= 100)
			{
				SpinLuckyPoint.SetLuckyPoint(RouletteType , 0f  , true , ChangeBtnTexture);
			}
		}
		DisableButtons();
	}

	public void PlayerVideoFinish(bool isFinished)
	{
		// Callback from playVideo. If the video was watched to the end, the free turntable starts
		// and the video request is sent when the click animation ends. If not, variant A drops
		// back to the gem state and variant B restores the video offer with a white button.
		if(isFinished)
		{
			spinType = SpinType.Video;

			NGUITools.SetActive(FreeNormal, false);
			NGUITools.SetActive(FreeClickEffect, true);

			//播放拉霸动画
			FreeluckyTurntable.OnStartClick(index);
			FreeClickAnimCtrl.Show(UIAnimationType.All,FreeVideoClickAnimEnd);
		}
		else if(ABShow() == SpinABShow.UseA)
		{
			CloseFreeVideo();
		}
		else
		{
			NGUITools.SetActive(FreeNormal, true);
			NGUITools.SetActive(FreeClickEffect, false);
			NGUITools.SetActive(FreeVideo, true);
			isSetGary = false;
			AnimFinishBtnShowGary();
		}
	}

	public void FreeVideoClickAnimEnd()
	{
		// Same steps as FreeClickAnimEnd, except the request is sent with the video flag set to
		// true.
		reqTransId = NetMgr.Instance.gamblingRouletteRequest (RouletteType,true,-1);
		m_tRequestWaitTimeRegulator.ResetPeriodTime (requestTime);

		m_tWaitErrorWaitTime.ResetPeriodTime (MaxWaitRequestTime);
		NGUITools.SetActive(FreeCircle, true);
		FreeCircleAnimCtrl.Show(UIAnimationType.All);
		
		if(ABShow() == SpinABShow.UseA)
		{
			if(gamblingRoulette.free_lucky_points >= 100)
			{
				FreeLuckyPoint.SetLuckyPoint(RouletteType,0f,true,ChangeBtnTexture);
			}
		}
		DisableButtons();
	}

	public void FreeClickAnimEnd()
	{
		// Request for a free or gem spin, with the same timers and button locking as
		// SpinClickAnimEnd but the free wheel's effect and bar.
		reqTransId = NetMgr.Instance.gamblingRouletteRequest (RouletteType,false,-1);
		m_tRequestWaitTimeRegulator.ResetPeriodTime (requestTime);

		m_tWaitErrorWaitTime.ResetPeriodTime (MaxWaitRequestTime);
		NGUITools.SetActive(FreeCircle, true);
		FreeCircleAnimCtrl.Show(UIAnimationType.All);

		if(ABShow() == SpinABShow.UseA)
		{
			if(gamblingRoulette.free_lucky_points >= 100)
			{
				FreeLuckyPoint.SetLuckyPoint(RouletteType,0f,true,ChangeBtnTexture);
			}
		}

		DisableButtons();
	}

	public void AnimFinishBtnShowGary()
	{
		// Applies isSetGary to the button of the current spinType: gray art when true, white art
		// when false.
		if(spinType == SpinType.Free)
		{
			NGUITools.SetActive(btSpinFreeWhite, !isSetGary);
			NGUITools.SetActive(btSpinFreeGary, isSetGary);
			NGUITools.SetActive(sFreeVideo.gameObject, false);
			NGUITools.SetActive(sFreeVideoGray.gameObject, false);
			NGUITools.SetActive(sFreeSpinGray.gameObject, isSetGary);
		}
		else if(spinType == SpinType.Video)
		{
			// Under variant A, when a video or gem button is set back to white while the video
			// cooldown is still running, the free wheel also falls back to the gem state through
			// CloseFreeVideo.
			if(ABShow() == SpinABShow.UseA)
			{
				NGUITools.SetActive(sFreeSpinGray.gameObject, !isSetGary);
				NGUITools.SetActive(sFreeVideoGray.gameObject, isSetGary);
				long Videonumber = 86400000L - (TimeManager.GetServeTimeMil () - gamblingRoulette.free_last_video_start_time_mil);
				if(Videonumber > 0 && !isSetGary)
				{
					CloseFreeVideo();
				}
			}
			else
			{
				NGUITools.SetActive(sFreeSpinGray.gameObject, !isSetGary);
				NGUITools.SetActive(sFreeVideoGray.gameObject, isSetGary);
			}
			NGUITools.SetActive(btSpinFreeWhite, !isSetGary);
			NGUITools.SetActive(btSpinFreeGary, isSetGary);
			NGUITools.SetActive(sFreeVideo.gameObject, !isSetGary);
		}
		else if(spinType == SpinType.Gems)
		{
			if(ABShow() == SpinABShow.UseA)
			{
				long Videonumber = 86400000L - (TimeManager.GetServeTimeMil () - gamblingRoulette.free_last_video_start_time_mil);
				if(Videonumber > 0 && !isSetGary )
				{
					CloseFreeVideo();
				}
			}

			NGUITools.SetActive(sFreeVideoGray.gameObject, false);
			NGUITools.SetActive(btSpinFreeWhite, !isSetGary);
			NGUITools.SetActive(btSpinFreeGary, isSetGary);
			NGUITools.SetActive(sFreeVideo.gameObject, false);
			NGUITools.SetActive(sFreeSpinGray.gameObject, isSetGary);
		}
		else if(spinType == SpinType.Spin)
		{
			NGUITools.SetActive(btSpinWhite, !isSetGary);
			NGUITools.SetActive(btSpinGray, isSetGary);
		}
	}

	public void PlayerVideo()
	{
		// Plays a rewarded video only if one is available. The button turns gray first, with the
		// video-gray sprite under variant B and the spin-gray sprite under variant A, and
		// PlayerVideoFinish receives the result.
		if(Platform.isVideoAvailable(false))
		{
			//设置免费按钮点击状态
			isSetGary = true;

			spinType = SpinType.Video;

			NGUITools.SetActive(FreeVideo, false);

			NGUITools.SetActive(btSpinFreeWhite, !isSetGary);
			NGUITools.SetActive(btSpinFreeGary, isSetGary);
			NGUITools.SetActive(sFreeVideo.gameObject, !isSetGary);
			if(ABShow() == SpinABShow.UseB)
			{
				NGUITools.SetActive(sFreeSpinGray.gameObject, false);
				NGUITools.SetActive(sFreeVideoGray.gameObject, isSetGary);
			}
			else
			{
				NGUITools.SetActive(sFreeSpinGray.gameObject, true);
				NGUITools.SetActive(sFreeVideoGray.gameObject, false);
			}
			if(isSetGary)
			{

				Platform.Instance().playVideo(PlayerVideoFinish);

			}
		}
	}

	public void CloseFreeVideo()
	{
		// Moves the free wheel back to the gem-cost state. spinType is set to Gems before
		// AfterGetRewardChangeBtn runs; that method's Gems branch does not call back here, so the
		// two cannot loop.
		spinType = SpinType.Gems;
		ChangeBtnTexture ();
		AfterGetRewardChangeBtn ();
	}

	public void AfterGetRewardChangeBtn()
	{
		//设置免费按钮点击状态
		isSetGary = false;

		// After a free spin, the free button stays gray because the wait restarts. Variant A then
		// opens the video tip when a video is available, or else moves to the gem state.
		if(spinType == SpinType.Free)
		{
			NGUITools.SetActive(btSpinFreeWhite, false);
			NGUITools.SetActive(btSpinFreeGary, true);
			NGUITools.SetActive(sFreeVideo.gameObject, false);
			NGUITools.SetActive(sFreeSpinGray.gameObject, true);
			NGUITools.SetActive(sFreeVideoGray.gameObject, false);
			NGUITools.SetActive(oFreeGems.gameObject, false);
			NGUITools.SetActive(FreeVideo, false);

			if(ABShow() == SpinABShow.UseA)
			{
				if(Platform.isVideoAvailable(false) == true)
				{
					RouletteType = GamblingRouletteCtrl.RouletteType.FreeRoulette;
					uiMiniGamesSpinVideoTips.Show(null);
				}
				else
				{
					CloseFreeVideo();
				}
			}
		}
		else if(spinType == SpinType.Video)
		{
			if(ABShow() == SpinABShow.UseB)
			{
				NGUITools.SetActive(btSpinFreeWhite, true);
				NGUITools.SetActive(btSpinFreeGary, false);
				NGUITools.SetActive(sFreeVideo.gameObject, false);
				NGUITools.SetActive(sFreeVideoGray.gameObject, false);
				NGUITools.SetActive(sFreeSpinGray.gameObject, false);
				NGUITools.SetActive(oFreeGems.gameObject, false);
				NGUITools.SetActive(FreeVideo, false);
			}
			else
			{
				CloseFreeVideo();
			}

		}
		else if(spinType == SpinType.Gems)
		{
			NGUITools.SetActive(btSpinFreeWhite, true);
			NGUITools.SetActive(btSpinFreeGary, false);
			NGUITools.SetActive(sFreeVideo.gameObject, false);
			NGUITools.SetActive(sFreeVideoGray.gameObject, false);
			NGUITools.SetActive(sFreeSpinGray.gameObject, false);
			NGUITools.SetActive(oFreeGems.gameObject, true);
			NGUITools.SetActive(FreeVideo, false);
			// The gem branch re-arms the gem-cost button and sets RouletteType to FreeGemRoulette,
			// so the next free-button release charges gems.
			RouletteType = GamblingRouletteCtrl.RouletteType.FreeGemRoulette;

		}
		else if(spinType == SpinType.Spin)
		{
			NGUITools.SetActive(btSpinWhite, true);
			NGUITools.SetActive(btSpinGray, false);
		}
	}

	public void ChangeBtnTexture()
	{
		// Chooses the button art from the lucky points. Below 100 it uses the normal art with the
		// full-button particle off; at 100 or more it uses the full art and plays the particle.
		// Example: 99 gives normal art, 100 gives full art. A video spin leaves the textures
		// unchanged, and SetLuckyPoint calls this as its callback.
		if(spinType == SpinType.Free)
		{
			float a = gamblingRoulette.free_lucky_points;
			if(a < 100)
			{
				texFreeBtnTop.mainTexture = texTureFreeNormal;
				texFreeBtnMiddle.mainTexture = texTureFreeMiddleBlue;
				NGUITools.SetActive(FreeFull_BtnParticle.gameObject, false);
			}
			else
			{
				texFreeBtnTop.mainTexture = texTureFreeNormalFull;
				texFreeBtnMiddle.mainTexture = texTureFreeMiddleGreen;

				if(null != FreeFull_BtnParticle)
				{
					NGUITools.SetActive(FreeFull_BtnParticle.gameObject, true);
					FreeFull_BtnParticle.Play();
				}
			}
		}
		else if(spinType == SpinType.Video)
		{

		}
		else if(spinType == SpinType.Gems)
		{
			float a = gamblingRoulette.free_lucky_points;
			if(a < 100)
			{
				texFreeBtnTop.mainTexture = texTureFreeGem;
				texFreeBtnMiddle.mainTexture = texTureFreeMiddleBlue;
				NGUITools.SetActive(FreeFull_BtnParticle.gameObject, false);
			}
			else
			{
				texFreeBtnTop.mainTexture = texTureFreeGemFull;
				texFreeBtnMiddle.mainTexture = texTureFreeMiddleGreen;

				if(null != FreeFull_BtnParticle)
				{
					NGUITools.SetActive(FreeFull_BtnParticle.gameObject, true);
					FreeFull_BtnParticle.Play();
				}
			}
		}
		else if(spinType  == SpinType.Spin)
		{
			float a = gamblingRoulette.pay_lucky_points;
			if(a < 100)
			{
				texSuperBtnTop.mainTexture = texTureSpinNormal;
				texSuperBtnMiddle.mainTexture  = texTureSpinMiddleRed;
				NGUITools.SetActive(SuperFull_BtnParticle.gameObject, false);
			}
			else
			{
				texSuperBtnTop.mainTexture = texTureSpinFull;
				texSuperBtnMiddle.mainTexture  = texTureSpinMiddleYellow;

				if(null != SuperFull_BtnParticle)
				{
					NGUITools.SetActive(SuperFull_BtnParticle.gameObject, true);
					SuperFull_BtnParticle.Play();
				}
			}
		}
	}

	private void ButtonOnClicked(GameObject button)
	{
		// Handles every non-spin button. Each check is a separate if, so only the branch that
		// matches the clicked object runs.
		MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click,1,1,false);
		
		//退回mainmenu
		if (button == btBack.gameObject)
		{

			// Back: this screen hides first, then the mini-games screen, and then the main menu
			// opens.
			Hide (null);
			UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_MiniGames_Hide, null);
			UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_MainMenu_Show, new UIMainMenuParam (false,GameType.Classic));
		}

		//钻石购买界面
		if (button == btSpinShop.gameObject)
		{
			
			uiMiniGamesSpinStore.Show(this);
		}

		//切换游戏模式类型
		if(button == btChangeSpinFreeType.gameObject)
		{
			ChangeRouletteType(GamblingRouletteCtrl.RouletteType.FreeRoulette);
		}

		if(button == btChangeSpinSpinType.gameObject)
		{
			ChangeRouletteType(GamblingRouletteCtrl.RouletteType.PayRoulette);
		}

		if(button == btnFreePrizeList.gameObject)
		{
			uiMiniGamesPrizeList.Show (GamblingRouletteCtrl.RouletteType.FreeRoulette);
		}

		if(button == btnSpinPrizeList.gameObject)
		{
			uiMiniGamesPrizeList.Show (GamblingRouletteCtrl.RouletteType.PayRoulette);
		}

		
	}

	private void UpdateTimeLeft()
	{
		// Same 24-hour remaining-wait formula as in Show.
		long time = 86400000L - (TimeManager.GetServeTimeMil () - gamblingRoulette.free_last_reward_start_time_mil);
		// The wait is over: the timer stops, isFreeTimeEnd is set, the label reads 00:00:00, and
		// the free button switches to its white ready state.
		if(time < 0)
		{
			m_tTimeRegulator.DisableRegulator();
			isFreeTimeEnd = true;
			lFreeTime.text = "00:00:00";
			NGUITools.SetActive(sFreeSpinGray.gameObject, false);
			NGUITools.SetActive(sFreeVideo.gameObject, false);
			NGUITools.SetActive(sFreeVideoGray.gameObject, false);
			NGUITools.SetActive(oFreeTicket.gameObject, false);
			NGUITools.SetActive(sFreeVideo.gameObject, false);

			NGUITools.SetActive(btSpinFreeWhite, true);
			NGUITools.SetActive(btSpinFreeGary, false);
			NGUITools.SetActive(FreeVideo, true);
			FreeSpinTips.text = "Free Spin";
			FreeVideoAnimCtrl.Show(UIAnimationType.All);

			if(ABShow() == SpinABShow.UseB)
			{
				SpinLuckyPoint.Hide();
			}
			else
			{
				SpinLuckyPoint.Show();
				FreeLuckyPoint.SetLuckyPoint(RouletteType, gamblingRoulette.free_lucky_points , false,ChangeBtnTexture);
			}
			uiFreeLogoScroll.ShowFlow ();
		}
		else
		{
			// The wait is still running: the timer is re-enabled with a 0.2 s period, so Update
			// calls this method again.
			m_tTimeRegulator.ReEnableRegulator();
			m_tTimeRegulator.ResetPeriodTime(0.2f);

			// Example: 3,725,000 ms becomes 3725 s, which is 1 h, 2 min and 5 s, so the label
			// reads "1:2:5". The last assignment replaces the TimeUtil text, so the fields are not
			// zero-padded.
			long ssTime = time / 1000;
			string free = TimeUtil.GetTimesNotShowDay(ssTime);
			lFreeTime.text = free;
			long hh = ssTime / 3600;
			long mm = ssTime % 3600 / 60;
			long ss = ssTime % 3600 % 60;

			lFreeTime.text = hh.ToString() + ":" + mm.ToString() + ":" + ss.ToString();
		}

	}


	public bool GetRewardSuccess()
	{
		// Roulette response callback. While the screen is hidden it returns false and changes
		// nothing; otherwise it returns true.
		if(!IsShowing())
		{
			return false;
		}
		
		// Stopping both timers and setting NotRespons means neither a resend nor an error timeout
		// follows this response.
		m_tRequestWaitTimeRegulator.DisableRegulator();
		m_tWaitErrorWaitTime.DisableRegulator();

		NotRespons = true;

		int id = 0;
		if(OnlineData.ccGamblingRouletteResponse.IsSuccess)
		{
			// Success: the button stays gray and the screen stays locked. The server's slot index
			// is stored for AnimEnd, the server roulette state is merged, and the matching
			// turntable is told to stop at that index.
			isSetGary = true;
			AnimFinishBtnShowGary ();

			DisableButtons();
			id = OnlineData.ccGamblingRouletteResponse.RouletteType;
			index = OnlineData.ccGamblingRouletteResponse.RouletteId;
			
			if(OnlineData.ccGamblingRouletteResponse.HasPlayer)
			{
				gamblingRoulette.Update(OnlineData.ccGamblingRouletteResponse.Player.GamblingRoulette);
			}
			
			
			if(spinType == SpinType.Video)
			{
				//sendMessage 给GetRewards发送点击视频免费次数统计
				Flurry.FlurryLog_Roulette(Flurry.RouletteType_Free, spinType, 0);
				Flurry.FlurryLog_Roulette(Flurry.RouletteType_Free_Reward, spinType ,index);
				Flurry.FlurryLog_Ad ();

				isFreeVideo = true;

				//播放拉霸动画
				FreeluckyTurntable.OnStopClick (index);
			}
			else if(spinType == SpinType.Free)
			{
				//sendMessage 给GetRewards发送点击间隔时间免费次数统计
				Flurry.FlurryLog_Roulette(Flurry.RouletteType_Free, spinType, 0);
				Flurry.FlurryLog_Roulette(Flurry.RouletteType_Free_Reward, spinType ,index);

				//播放拉霸动画
				FreeluckyTurntable.OnStopClick (index);
			}
			else if(spinType == SpinType.Gems)
			{
				//sendMessage 给GetRewards发送点击钻石免费次数统计
				Flurry.FlurryLog_Roulette(Flurry.RouletteType_Free, spinType, 0);
				Flurry.FlurryLog_Roulette(Flurry.RouletteType_Free_Reward, spinType ,index);
				FreeluckyTurntable.OnStopClick (index);

			}
			else if(spinType == SpinType.Spin)
			{
				//sendMessage 给GetRewards发送点击间隔时间付费次数统计
				Flurry.FlurryLog_Roulette(Flurry.RouletteType_Pay_Reward, spinType ,index);
				//播放拉霸动画
				SpinluckyTurntable.OnStopClick (index);
			}
			

			
		}
		else
		{	
			// Failure: the buttons unlock, the turntable stops through ErrorStop, and the server's
			// reason is shown in an error tip.
			EnableButtons ();

			if(spinType == SpinType.Video)
			{
				FreeluckyTurntable.ErrorStop ();
				if(ABShow() == SpinABShow.UseA)
				{
					FreeLuckyPoint.SetLuckyPoint(RouletteType, gamblingRoulette.free_lucky_points , false,ChangeBtnTexture);
					if(Platform.isVideoAvailable(false) == false)
					{
						CloseFreeVideo();
					}
				}
			}
			else if(spinType == SpinType.Free)
			{
				FreeluckyTurntable.ErrorStop ();
				if(ABShow() == SpinABShow.UseA)
				{
					FreeLuckyPoint.SetLuckyPoint(RouletteType, gamblingRoulette.free_lucky_points , false,ChangeBtnTexture);
				}
			}
			else if(spinType == SpinType.Gems)
			{
				FreeluckyTurntable.ErrorStop ();
				if(ABShow() == SpinABShow.UseA)
				{
					FreeLuckyPoint.SetLuckyPoint(RouletteType, gamblingRoulette.free_lucky_points , false,ChangeBtnTexture);
				}
			}
			else if(spinType == SpinType.Spin)
			{
				SpinluckyTurntable.ErrorStop ();
				if(ABShow() == SpinABShow.UseA)
				{
					FreeLuckyPoint.SetLuckyPoint(RouletteType, gamblingRoulette.free_lucky_points , false,ChangeBtnTexture);
				}
			}
			// Reloading here replaces the locally decremented pay_gambling_times with the stored
			// value before UpdateInfo redraws the screen.
			PlayerData playerdata = PlayerDataLoader.GetPlayerData();
			lSpin.text = StringCtrl.NumberFormatToStringComma(playerdata.gambling_roulette.pay_gambling_times);

			gamblingRoulette = playerdata.gambling_roulette;
			string tips = GetRouletteResult.GetTips((GetRouletteResult.ResponseType)OnlineData.ccGamblingRouletteResponse.Reason);
            UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Error,TipButtonType.Ok,tips,string.Empty));


			UpdateInfo ();
			isSetGary = false;
			AnimFinishBtnShowGary ();
		}
		return true;
	}

	public void WaitErroTime()
	{

		// Called from Update 14 s after a spin request. It acts only if no response arrived: it
		// unlocks the buttons, stops the turntable, and shows an error tip whose middle and close
		// buttons both call SetTipAction.
		if(!NotRespons)
		{
		EnableButtons ();
		NotRespons = false;

			if(spinType == SpinType.Video)
			{
				FreeluckyTurntable.ErrorStop ();
				if(ABShow() == SpinABShow.UseA)
				{
				FreeLuckyPoint.SetLuckyPoint(RouletteType, gamblingRoulette.free_lucky_points , false,ChangeBtnTexture);
					if(Platform.isVideoAvailable(false) == false)
					{
						CloseFreeVideo();
					}
				}
			}
			else if(spinType == SpinType.Free)
			{
				FreeluckyTurntable.ErrorStop ();
				if (ABShow() == SpinABShow.UseA)
				{
					FreeLuckyPoint.SetLuckyPoint(RouletteType, gamblingRoulette.free_lucky_points , false,ChangeBtnTexture);
				}
			}
			else if(spinType == SpinType.Gems)
			{
				FreeluckyTurntable.ErrorStop ();
				if (ABShow() == SpinABShow.UseA)
			{
				FreeLuckyPoint.SetLuckyPoint(RouletteType, gamblingRoulette.free_lucky_points , false,ChangeBtnTexture);
			}
			}
			else if(spinType == SpinType.Spin)
			{
				SpinluckyTurntable.ErrorStop ();
				if (ABShow() == SpinABShow.UseA)
				{
				FreeLuckyPoint.SetLuckyPoint(RouletteType, gamblingRoulette.free_lucky_points , false,ChangeBtnTexture);
				}
			}
		string Tostring = "Network request failed, please try again later!";
            UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Error,TipButtonType.Ok,Tostring,string.Empty));
			UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(SetTipAction);
			UI_Manage.Instance.uiTipsCreator.SetButtonCloseAction(SetTipAction);

		isSetGary = false;
		AnimFinishBtnShowGary ();
		}
	}

	public void SetTipAction()
	{
		// Leaves for the main menu and then starts a reconnect.
		Hide (null);
		UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_MiniGames_Hide, null);
		UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_MainMenu_Show, new UIMainMenuParam (false,GameType.Classic));
		GameInit.Reconnect ();
	}

	//动画执行完执行
	public void AnimEnd()
	{
		// Final step of a successful spin. It reads the prize at the index that GetRewardSuccess
		// stored, so it must run after that method. It shows the result panel, plays the reward
		// effects, unlocks the buttons, and clears NotRespons for the next spin.
		isSetGary = true;
		AnimFinishBtnShowGary ();
		EnableButtons();
		RouletteGiftsOriData RouletteGiftsOriData = RouletteGiftsLoader.GetRouletteGiftsOriData(index);
		
		uiMiniGamesSpinResult.Show(RouletteGiftsOriData);

		m_tRequestWaitTimeRegulator.DisableRegulator();

		MusicCtrl.Instance.PlayEffectSound(soundEffect.reward_bomb,1,1,false);
		GetRewardEffect (true);

		NotRespons = false;
	}

	public void GetRewardEffect(bool isShow)
	{
		// With true, the reward particles play and the result animation runs, ending in
		// HideEffect. With false, the result effect is hidden.
		for(int i = 0 ; i < EffectGetSpinReward.Count ; i++)
		{
			NGUITools.SetActive(EffectGetSpinReward[i].gameObject , true);
			if(isShow)
			{
				EffectGetSpinReward[i].Play ();
			}
		}
		if(isShow)
		{
			NGUITools.SetActive(ResultEffect , true);
			ResultEffectAnimCtrl.Show (UIAnimationType.All,HideEffect);
		}
		else
		{
			NGUITools.SetActive(ResultEffect , false);
		}
	}

	public void HideEffect()
	{
		NGUITools.SetActive(ResultEffect , false);
		for(int i = 0 ; i < EffectGetSpinReward.Count ; i++)
		{
			NGUITools.SetActive(EffectGetSpinReward[i].gameObject , false);
		}
	}

	public bool IsShowing()
	{
		// Uses activeInHierarchy, so this is also false when a parent object is inactive.
		return gameObject.activeInHierarchy;
	}

	public void RestFreeNormalAnim()
	{
		// Rewinds the four free-wheel effect animations to their first frame and hides their
		// objects. ShowAnimEnd or ChangeFreeSpinBtn later turns the idle one back on.
		FreeNormalAnimCtrl.setAniSample (0f,true);
		FreeCircleAnimCtrl.setAniSample (0f,true);
		FreeClickAnimCtrl.setAniSample (0f,true);
		FreeVideoAnimCtrl.setAniSample(0f,true);

		NGUITools.SetActive(FreeNormal, false);
		NGUITools.SetActive(FreeCircle, false);
		NGUITools.SetActive(FreeClickEffect, false);
		NGUITools.SetActive(FreeVideo, false);
	}
	public void RestSpinNormalAnim()
	{
		SpinNormalAnimCtrl.setAniSample (0f,true);
		SpinCircleAnimCtrl.setAniSample (0f,true);
		SpinClickAnimCtrl.setAniSample (0f,true);
		SpinCanRoundAnimCtrl.setAniSample (0f,true);

		NGUITools.SetActive(SpinNormal, false);
		NGUITools.SetActive(SpinCircle, false);
		NGUITools.SetActive(SpinClickEffect, false);
		NGUITools.SetActive(SpinCanRound, false);
	}
	public void RestFreeMoveAnim()
	{
		RestAnim (GamblingRouletteCtrl.RouletteType.FreeRoulette);
	}

	public void RestSpinMoveAnim()
	{
		RestAnim (GamblingRouletteCtrl.RouletteType.PayRoulette);
	}

	public void RestAnim(object RestAnimType = null)
	{
		// With null, all four show/hide animations are rewound. Otherwise the argument must be a
		// boxed GamblingRouletteCtrl.RouletteType, since unboxing any other type throws, and only
		// that wheel's pair is rewound. FreeGemRoulette counts as the free wheel.
		if(RestAnimType != null)
		{
			switch ((GamblingRouletteCtrl.RouletteType)RestAnimType)
			{
			case GamblingRouletteCtrl.RouletteType.FreeRoulette:
			case GamblingRouletteCtrl.RouletteType.FreeGemRoulette:
				FreeShowAnimCtrl.setAniSample (0f,true);
				FreeHideAnimCtrl.setAniSample (0f,true);

				FreeShowAnimCtrl.ResetAniToBegin();
				FreeHideAnimCtrl.ResetAniToBegin();
				break;
			case GamblingRouletteCtrl.RouletteType.PayRoulette:
				SpinShowAnimCtrl.setAniSample (0f,true);
				SpinHideAnimCtrl.setAniSample (0f,true);

				SpinShowAnimCtrl.ResetAniToBegin();
				SpinHideAnimCtrl.ResetAniToBegin();
				break;
			}
		}
		else
		{
			FreeShowAnimCtrl.setAniSample (0f,true);
			FreeHideAnimCtrl.setAniSample (0f,true);
			SpinShowAnimCtrl.setAniSample (0f,true);
			SpinHideAnimCtrl.setAniSample (0f,true);

			FreeShowAnimCtrl.ResetAniToBegin();
			FreeHideAnimCtrl.ResetAniToBegin();
			SpinShowAnimCtrl.ResetAniToBegin();
			SpinHideAnimCtrl.ResetAniToBegin();

		}

	}

	public bool GetRespons()
	{
		// Shop purchase callback. It first removes the pending BUY_SHOP_RESPONSE resend entry so
		// that request is not sent again. On success it refreshes through UpdateInfo and shows the
		// reward tip. It always returns true.
		SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.BUY_SHOP_RESPONSE);

		if (OnlineData.ccBuyShopResponse.IsSuccess )
		{
			
			PlayerData playerdata = PlayerDataLoader.GetPlayerData();
			
			UpdateInfo();
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations ,TipButtonType.Collect , TipsType.GetBuyReward , null));
			UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(OnlineData.ccBuyShopResponse.IsSuccess , OnlineData.ccBuyShopResponse.ShopBuyType,OnlineData.ccBuyShopResponse.ShopBuyIndex,OnlineData.ccBuyShopResponse.ShopBuyId,true,OnlineData.ccBuyShopResponse.ChestReward,ChestKind.chest_challenge,null,null));
		}
		else
		{
			UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips,TipButtonType.Ok,"Purchase failed!",string.Empty));
		}
		return true;
	}

	public SpinABShow ABShow()
	{
		// Returns UseB when GAMBLING_AB_TEST_TYPE is UseB, or when it is UseAorB and the current
		// version type is neither of the two Global version types; every other case returns UseA.
		SpinABShow roulettetype = (SpinABShow)GameParam.GAMBLING_AB_TEST_TYPE;
		bool isInRuleArea = Platform.GetCurrentVersionType() == (int)VersionType.Global_Google || Platform.GetCurrentVersionType() == (int)VersionType.Global_Apple;
		if(roulettetype == SpinABShow.UseB || (roulettetype == SpinABShow.UseAorB && !isInRuleArea))
		{
			return SpinABShow.UseB;
		}
		else
		{
			return SpinABShow.UseA;
		}
	}

}
