/*
 * Runs the pre-battle matchmaking screen as a state machine stepped once per frame. Show picks a
 * starting state from the match parameters, sends the first match request and registers network
 * callbacks; Update then polls the server on a timer until OnlineData.ccMatchRoom is filled. The
 * callbacks either move the state or resend a request, and SetState does the one-time UI setup for
 * each state entered. Once a room exists, the screen reveals the opponent, flies coins from both
 * bet labels to the pot, counts the bets down and the pot up, then hides itself and starts the
 * fight. Hide undoes the listener registrations and the music volume change that Show made.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

/// <summary>
/// Singleton matchmaking panel. UI_Manage drives it through Show and Hide, and network results
/// reach it through the callbacks registered in Show.
/// </summary>
public class UI_Matching : MonoInstance<UI_Matching>, UIBase {

    /// <summary>
    /// States run in roughly this order. A friend inviter goes WaitingFriendAnswer, then
    /// WaitingFriendSuccess or WaitingFriendFailed. A guide match starts at ShowingGuideReward, a
    /// rematch at Rematching. All successful paths end in the Matched* chain and finish at
    /// MatchedFinished.
    /// </summary>
    public enum UIMatchingState
    {
        Null = 0,
        /// <summary>
        /// Guide match only: the match request is held back until the guide prize popup closes.
        /// </summary>
        ShowingGuideReward,
        WaitingFriendAnswer,			//等待朋友对战回复,针对邀请方
        WaitingFriendSuccess,			//等待朋友对战回复成功,针对邀请方
        WaitingFriendFailed,			//等待朋友对战回复失败,针对邀请方
        Matching,               //正在匹配对手
        Rematching,             //再来一局
        MatchedUpdatePlayerInfo,        //已经找到对手,更新玩家信息
        MatchedDelGoldAni,              //扣除金币动画
        MatchedPlayingAni,          //播放显示匹配到的动画
        MatchedFinished,              //匹配完成
    }
    
	/// <summary>
	/// Upper bound on the bet in friend matches, applied in GetBetNumber. For example, a level
	/// join_bet of 25000 is shown as 10000.
	/// </summary>
	private const int FRIEND_BET_MAX_COIN = 10000;
	
	public UIButton 	btBack;
	public GameObject	oBack;						//回退按钮

    public GameObject oTips;            // 匹配界面的 Tips
    public UILabel lGameTips;               // 匹配界面的 Tips 文本框
    public UI_AnimationCtrl uiTipShowAnim;          // 匹配界面的 Tips 动画
	public PlayerHeadShow	sPhotoMy;					//我的头像
	public UILabel			lNameMy;					//我的名字
	public UILabel			lBetGoldMy;					//我的下注
    public UILabel lTrophyMy;					//我的奖杯
	public UILabel			lSearching;					//正在搜索中
	public UILabel 			lNameOpp;					//对手的名字(SearchingText)
	public UILabel 			lBetGoldOpp;				//对手的下注(SearchingText)
	public UILabel lTrophyOpp;					//对手的奖杯
	
	public UISprite sBetGoldMy;		
	public UISprite sBetGoldOpp;
	public UISprite sSumPrize;
	public UILabel lSumPrize;

    private float sub_dec = 0.0f;
    /// <summary>
    /// Amount both bet labels count down from and half of what the pot counts up to. It is set in
    /// SetState just before the count animations start.
    /// </summary>
    private float temp_gold = 0;

    /// <summary>
    /// Bet for the current level and match type from GetBetNumber. It is recomputed on entering
    /// several states so the labels and the coin animation always use the current level.
    /// </summary>
    private int beg_gold = 0;
    /// <summary>
    /// Final pot, twice the bet, written to lSumPrize when MatchedFinished is entered.
    /// </summary>
    private int sum_gold = 0;

    public UISprite oMyTrophy;              // 我的奖杯
    public UISprite oOtherTrophy;           // 对手的奖杯

    public GameObject oOtherGold;           // 桌子上对方的金币
    public GameObject oMyGold;              // 桌子上自己的金币
    public GameObject oSumGold;             // 桌子上的总金币

    public UISprite sLogo;          // 关卡图片

    public GameObject oClassicMode;         // 经典模式
    public GameObject oClassic_PanDian;     // 猜大小
    public GameObject oClassic_HuiHe;       // 猜总和

    public GameObject oRushMode;            // 冲刺模式

    public GameObject oBingoMode;           // 宾果模式

    public GameObject oArenaMode;       // 竞技模式
    public GameObject oArena_PanDian;   // 竞技模式 - 猜大小
    public GameObject oArena_HuiHe;     // 竞技模式 - 猜总和
    public GameObject oArena_Rush;      // 竞技模式 - 冲刺模式

    public GameObject oGameNormal;        // 正常匹配
    public GameObject oGameFrineds;          // 朋友局匹配
    public UILabel lFriendsWaitingWords;        // 朋友局匹配界面-等待应答
    public UILabel lFriendsAcceptWords;          // 朋友局匹配界面-接受应答
    public UILabel lFriendsDeclinedWords;           // 朋友局匹配界面-拒绝应答

	public UI_Matching_OppPhoto uiOppPhoto;
	
	public TweenScale GoldTweenScale;
	
	public UI_AnimationCtrl uiBackBtnHideAnim;
    public UI_AnimationCtrl uiBackBtnShowAnim;
    public UI_AnimationCtrl uiGoldShowAnim;
    public UI_AnimationCtrl uiMyGoldDelAnim;
    public UI_AnimationCtrl uiOppGoldDelAnim;
    public UI_AnimationCtrl uiSumGoldAddAnim;
    public UI_AnimationCtrl uiAnimationCtrl;

	/// <summary>
	/// Current state read by Update. It only changes through SetState, so the per-state UI setup
	/// always runs.
	/// </summary>
	private UIMatchingState	curState = UIMatchingState.Null;

    /// <summary>
    /// Timer for the timed steps: the 1 s wait after a friend accepts, the 5 s rematch back-button
    /// delay, and each post-match animation phase.
    /// </summary>
    private FlexibleRealTimeRegulator m_tRealtimeRegulator = new FlexibleRealTimeRegulator();
    /// <summary>
    /// One-second tick that advances the trailing dots of the "Searching" label.
    /// </summary>
    private FlexibleTimeRegulator m_tTimeRegulator = new FlexibleTimeRegulator();
    /// <summary>
    /// Number of dots after "Searching". It cycles 1, 2, 3, 0, 1 and so on, one step per tick.
    /// </summary>
    int SearchingPointNum = 1;
    /// <summary>
    /// Seconds between in-matching status polls for normal and friend matches.
    /// </summary>
    float matchRequestUPdateTime = 10.0f;
    /// <summary>
    /// Poll interval used for guide matches once the prize popup has closed.
    /// </summary>
    float matchGuideUPdateTime = 8.0f;
    /// <summary>
    /// Periodic timer for IsInMatchingRequest polls. It is disabled in flows where this client does
    /// not poll, such as the invited friend and rematch.
    /// </summary>
    private FlexibleTimeRegulator m_tMatchingRequestUpdate = new FlexibleTimeRegulator();

    UIMatchParam uiMatchParam;
    /// <summary>
    /// Progress from 0 to 1 shared by PlayerTopAdd and SumAdd. It is zeroed at each transition so
    /// the next count animation starts from its beginning.
    /// </summary>
    float t = 0.0f;
	float Animtime;
	
	/// <summary>
	/// Extra gate on the back action. It lets Hide block Escape even when the button object is
	/// still active.
	/// </summary>
	bool buttonEnable = true;

	/// <summary>
	/// Makes Show force the panel scale to one only the first time it opens.
	/// </summary>
	bool hasSetScale = false;

    void Start()
    {
        // Back clicks and Escape (through KeyEscapeClicked) both go to ButtonOnClicked.
        UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
    }

    /// <summary>
    /// Steps the current state once per frame. Most states only wait for a timer or for
    /// OnlineData.ccMatchRoom, then call SetState.
    /// </summary>
    void Update()
    {
        #region 接受邀请界面自动拒绝好友邀请
        // Checked every frame, so a friend invite popup that appears during matchmaking is
        // declined right away and cannot be accepted.
        if (UI_Manage.Instance.uiCommon.uiFriendsInviteTips.IsShowing() == true)
        {
            UI_Manage.Instance.uiCommon.uiFriendsInviteTips.ForceGiveUp();
        }
        #endregion
        switch (curState)
        {
            case UIMatchingState.WaitingFriendAnswer:
                // The inviter keeps asking the server whether it is still queued. The reply goes
                // to IsInMatchingResponse, which re-sends the match request if the queue entry was
                // lost.
                if (m_tMatchingRequestUpdate.IsTimeEnd())
			    {
				    m_tMatchingRequestUpdate.ReEnableRegulator();
                    NetMgr.Instance.IsInMatchingRequest((int)UIMatchParam.matchType, (int)GameCtrlData.gameType, GameCtrlData.levelID);
			    }
                break;
            case UIMatchingState.WaitingFriendFailed:
                break;
            case UIMatchingState.WaitingFriendSuccess:
                // The 1 s timer set on entering WaitingFriendSuccess lets the "accepted" text show
                // before normal matching starts. Polling stops here because the room now arrives
                // through MatchResponse.
                if (m_tRealtimeRegulator.IsTimeEnd())
                {
                    m_tMatchingRequestUpdate.DisableRegulator();
				    SetState(UIMatchingState.Matching);
                }
                break;
            case UIMatchingState.ShowingGuideReward:
                #region 新手局匹配 - 等待方的奖励展示
                // The guide match request goes out only after the prize popup closes. Until then
                // this state does nothing each frame.
                if (!UI_Manage.Instance.uiGuideCreator.IsPrizeShowing())
                {
                    // Clearing the room first makes the Matching state wait for a fresh result
                    // instead of reacting to one left over from an earlier match.
                    OnlineData.ccMatchRoom = null;
                    NetMgr.Instance.MatchingRequest(UIMatchParam.matchType, GameCtrlData.gameType, GameCtrlData.levelID, 0, UIMatchParam.friend_uid);
                    // Guide matches poll every 8 s rather than 10 s.
                    m_tMatchingRequestUpdate.ResetPeriodTime(matchGuideUPdateTime);
                    uiAnimationCtrl.Show(UIAnimationType.All, AnimFinished);
                    SetState(UIMatchingState.Matching);
                    uiOppPhoto.Show(true);
                }
                #endregion
                break;
            // A filled room, set by the network layer, is the only exit from Matching. Until then
            // this state polls and animates the dots.
            case UIMatchingState.Matching:
                //匹配成功
			    if(OnlineData.ccMatchRoom != null)
			    {
				    // break skips the polling and dot update in the frame the match is detected.
				    SetState(UIMatchingState.MatchedUpdatePlayerInfo);
				    break;
			    }
			
			    //定时发送匹配状态请求
			    if(m_tMatchingRequestUpdate.IsTimeEnd())
			    {
				    // Restarting the regulator before the request keeps polls at a fixed interval.
				    m_tMatchingRequestUpdate.ReEnableRegulator();
                    NetMgr.Instance.IsInMatchingRequest((int)UIMatchParam.matchType, (int)GameCtrlData.gameType, GameCtrlData.levelID);
			    }
			
				//搜索中...点点点
				if(m_tTimeRegulator.IsTimeEnd())
				{

					// SetState(Matching) sets the count to 0 and this tick runs first, so the
					// first label shown is "Searching." with one dot.
					m_tTimeRegulator.ReEnableRegulator();
					SearchingPointNum++;
					// Wraps 3 to 0. The label cycles "Searching." to "Searching..." and then back
					// to plain "Searching".
					if(SearchingPointNum > 3)
						SearchingPointNum = 0;
					
					string isPoint = string.Empty;
					for(int i = 0; i < SearchingPointNum; i++)
					{
						isPoint += ".";
					}
					lSearching.text = "Searching" + isPoint;
				}
                break;
            // A rematch sends no request from this screen. It only waits for a room to appear.
            case UIMatchingState.Rematching:
                // 匹配成功
                if (OnlineData.ccMatchRoom != null)
                {
                    SetState(UIMatchingState.MatchedUpdatePlayerInfo);
                }
                else
                {
                    // After the 5 s timer set in SetState, the back button appears so the player
                    // can leave if no rematch arrives. Disabling the regulator stops this from
                    // running again.
                    if (m_tRealtimeRegulator.IsTimeEnd())
                    {
                        m_tRealtimeRegulator.DisableRegulator();//避免多执行
                        if (btBack.gameObject.activeInHierarchy == false)
                        {
                            NGUITools.SetActive(btBack.gameObject, true);
                            uiBackBtnShowAnim.Show(UIAnimationType.All);
                        }
                    }
                }
                break;
            case UIMatchingState.MatchedUpdatePlayerInfo:
                // The 1 s timer is set in SetHasFoundAdversaryUI, so the opponent's name and
                // trophy stay on screen for a second before the coins move.
                if (m_tRealtimeRegulator.IsTimeEnd())
                {
                    m_tRealtimeRegulator.DisableRegulator();//避免多执行
                    t = 0;
                    SetState(UIMatchingState.MatchedDelGoldAni);
                    // SetState runs first because it recomputes beg_gold and sets the phase timer
                    // that OpenCoinGemAnim's coin flight is timed against.
                    OpenCoinGemAnim(beg_gold);
                }
                break;
            case UIMatchingState.MatchedDelGoldAni:
                // Counts both bet labels down every frame. PlayerTopAdd may change the state
                // itself before the timer check below runs.
                PlayerTopAdd();
                // Backup exit if the phase timer, coin flight time minus 1 s, ends before the
                // countdown reaches zero.
                if (m_tRealtimeRegulator.IsTimeEnd())
			    {
				    SetState(UIMatchingState.MatchedPlayingAni);
			    }
                break;
            case UIMatchingState.MatchedPlayingAni:
                // The 1 s timer from SetState(MatchedPlayingAni) delays the pot count. After it
                // ends, SumAdd advances the count on each frame it is reached.
                if (m_tRealtimeRegulator.IsTimeEnd())
				{
                    SumAdd();
                }
                break;
            case UIMatchingState.MatchedFinished:
                // The 0.2 s pause set by SumAdd lets the final pot value show before the screen is
                // hidden.
                if (m_tRealtimeRegulator.IsTimeEnd())
			    {
				    m_tRealtimeRegulator.DisableRegulator();
				    
				    // The panel is hidden before the fight starts, which also unregisters the
				    // match callbacks and restores the music volume.
				    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Hide, null);
				    switch(UIMatchParam.matchType)
				    {
					    case MatchType.match_friend:
						    Flurry.FlurryLog_Friends(Flurry.FriendsType_Battle, GameCtrlData.gameType, GameCtrlData.levelID);
						    break;
				    }
				    // Only friend matches send an analytics event here. Every match type then
				    // enters the fight.
				    GameCtrl.GoToFighting();
			    }
                break;
        }
    }

    //玩家头上添加金钱
    public void PlayerTopAdd()
    {
        // Counts both bet labels from temp_gold down to 0 over about 0.5 s, since t grows by twice
        // the frame time. Example: temp_gold 500 and t 0.3 give a progress of 0.7, so both labels
        // read 350. When t reaches 1, it writes exact zeros, resets t for SumAdd, stops the timer
        // and moves to MatchedPlayingAni.
        if (t < 1)
        {
            t += Time.deltaTime * 2;
            float progressMy = UnityEngine.Mathf.Lerp(1, 0, t);
            long setNumMy = (long)(progressMy * temp_gold);

            float progressOpp = (UnityEngine.Mathf.Lerp(1, 0, t));
            long setNumOpp = (long)(progressOpp * temp_gold);

            lBetGoldMy.text = StringCtrl.NumberFormatToStringComma(setNumMy);
            lBetGoldOpp.text = StringCtrl.NumberFormatToStringComma(setNumOpp);
        }
        if (t >= 1.0f)
        {
            lBetGoldMy.text = "0";
            lBetGoldOpp.text = "0";
            t = 0;
            m_tRealtimeRegulator.DisableRegulator();
            SetState(UIMatchingState.MatchedPlayingAni);
        }
    }

    //总和金额增加
    public void SumAdd()
    {
        // Counts the pot from 0 to twice temp_gold over about 1.25 s, since t grows by 0.8 times
        // the frame time. Mathf.Lerp clamps its input, so the last frame shows exactly the doubled
        // bet: 500 becomes 1000. On finishing, it sets a 0.2 s timer and enters MatchedFinished.
        t += Time.deltaTime * 0.8f;
        float progress = UnityEngine.Mathf.Lerp(0, 1, t);
        long setSumNum = (long)(progress * (temp_gold * 2));
        lSumPrize.text = StringCtrl.NumberFormatToStringComma(setSumNum);
        if (t >= 1.0f)
        {
            lSumPrize.text = StringCtrl.NumberFormatToStringComma(setSumNum);
            t = 0;
            m_tRealtimeRegulator.ResetPeriodTime(0.2f);
            SetState(UIMatchingState.MatchedFinished);
        }
    }

	/// <summary>
	/// Entry point called by UI_Manage with a UIMatchParam. It prepares the panel, registers the
	/// network callbacks that Hide later removes, and picks the first state. The match type and
	/// friend fields are read from static members of UIMatchParam, while isRematch and isInviter
	/// come from this instance.
	/// </summary>
	public void Show(object param)
	{
        #region 接受邀请界面自动拒绝好友邀请
        if (UI_Manage.Instance.uiCommon.uiFriendsInviteTips.IsShowing() == true)
        {
            UI_Manage.Instance.uiCommon.uiFriendsInviteTips.ForceGiveUp();
        }
        #endregion
        // Background music is lowered to half while matching and set back to 1.0 in Hide.
        MusicCtrl.Instance.ChangeBGMusciVolume(0.5f);

		uiMatchParam = (UIMatchParam)param;
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.DownHomeButtons, null);
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TopMoneyWithPlayerInfo, null);
		// The scale is forced to one only on the first Show, so later changes to the panel's scale
		// are left alone.
		if(hasSetScale == false)
		{
			this.transform.localScale = Vector3.one;
			hasSetScale = true;
		}
		NGUITools.SetActive(gameObject, true);

        UpdateGameModeState();
        // Every animation is reset to its first frame, so a reopened panel does not start from
        // where the last session ended.
        RsetAnimValue();

        sPhotoMy.UpdateSelfAvatar();

        t = 0;
		
		MusicCtrl.Instance.PlayEffectSound(soundEffect.matching_enter);
		
		UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.Background, null);

		EnableButtons();
		
		// These registrations pair with the unregister calls in Hide. Without Hide, later network
		// replies would still reach this panel.
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        UI_Manage.Instance.RegisteredMatchResponse(MatchResponse);
        UI_Manage.Instance.RegisteredMatchConfirm(MatchConfirmResponse);
        UI_Manage.Instance.RegisteredIsInMatching(IsInMatchingResponse);

        #region 新手局返回和再来一局处理
        // A rematch skips the request and polling. It only shows the known opponent's photo and
        // waits in Rematching for a room.
        if (uiMatchParam.isRematch)//再来一局
        {
            m_tMatchingRequestUpdate.DisableRegulator();
            SetState(UIMatchingState.Rematching);

            uiOppPhoto.Show(false);
            // Friend rematches use the friend fields from the parameters. Other rematches use the
            // last opponent, if one is stored.
            if (UIMatchParam.matchType == MatchType.match_friend)
            {
                uiOppPhoto.SetFriendDownload(UIMatchParam.friend_uid, UIMatchParam.friend_fid, UIMatchParam.hide_facebook_head);
            }
            else
            {
                if (OnlineData.oppPLayer != null)
                {
                    uiOppPhoto.SetFriendDownload(OnlineData.oppPLayer.Id, OnlineData.oppPLayer.FacebookId, OnlineData.oppPLayer.HideFacebookPhoto);
                }
            }
            uiAnimationCtrl.Show(UIAnimationType.All, AnimFinished);
            return;
        }
        else
        {
            // Non-rematch entries start with the tips banner hidden.
            ShowTips(false);
        }
        #endregion
        switch (UIMatchParam.matchType)
		{
        #region 朋友匹配
            case MatchType.match_friend:
			    uiAnimationCtrl.Show(UIAnimationType.All, AnimFinished);
                // Only the inviter sends the friend match request and polls. The invited side just
                // waits in Matching for the room, with polling off.
                if(uiMatchParam.isInviter == true)//邀请方
                {
				    OnlineData.ccMatchRoom = null;
                    NetMgr.Instance.MatchingRequest(UIMatchParam.matchType, GameCtrlData.gameType, GameCtrlData.levelID, 0, UIMatchParam.friend_uid);
				    m_tMatchingRequestUpdate.ResetPeriodTime(matchRequestUPdateTime);
				    SetState(UIMatchingState.WaitingFriendAnswer);
                }
				else//应答方
				{
					// The old room is cleared so Update's check in the Matching state cannot fire
					// on a stale result.
					OnlineData.ccMatchRoom = null;
					m_tMatchingRequestUpdate.DisableRegulator();
					SetState(UIMatchingState.Matching);
				}
			    uiOppPhoto.Show(false);
			    uiOppPhoto.SetFriendDownload(UIMatchParam.friend_uid, UIMatchParam.friend_fid, UIMatchParam.hide_facebook_head);
                break;
        #endregion
            default:
                switch (GameCtrlData.gameType)
                {
                    #region 新手局匹配
                    // A guide match hides the back button and delays the request until the prize
                    // popup closes, which Update handles in ShowingGuideReward.
                    case GameType.GuideVS:
                        SetBackBtnHide();
                        Flurry.FlurryLog_Guide("4", PlayerDataLoader.GetPlayerData().guide_finished);
                        SetState(UIMatchingState.ShowingGuideReward);
                        break;
                    #endregion
                    default:
                        // Standard flow: clear the old room, request a match, poll every 10 s, and
                        // show the searching UI with an anonymous opponent photo.
                        OnlineData.ccMatchRoom = null;
                        NetMgr.Instance.MatchingRequest(UIMatchParam.matchType, GameCtrlData.gameType, GameCtrlData.levelID, 0, UIMatchParam.friend_uid);
                        m_tMatchingRequestUpdate.ResetPeriodTime(matchRequestUPdateTime);
                        SetState(UIMatchingState.Matching);

                        uiAnimationCtrl.Show(UIAnimationType.All, AnimFinished);
                        uiOppPhoto.Show(true);
                        break;
                }
                break;
        }
	}

    /// <summary>
    /// Called when the opening animation finishes. It starts the looping search sound, which is
    /// stopped on a match or in Hide. Friend matches play no search sound.
    /// </summary>
    public void AnimFinished()
    {
        switch (UIMatchParam.matchType)
        {
            case MatchType.match_friend://朋友局不加匹配音效
                break;
            default:
                MusicCtrl.Instance.PlayEffectSound(soundEffect.matching_search, 1.0f, 1.0f, true);
                break;
        }
    }

    /// <summary>
    /// Shows the badge and logo for the current game type. levelIndex -1 means the round is not
    /// known yet. When a room arrives, SetState passes its LevelIndex so the sub-mode badge appears
    /// and GameCtrlData.pvpType is stored for the fight.
    /// </summary>
    private void UpdateGameModeState(int levelIndex = -1)
    {
        // Every badge is hidden first, so only the ones switched on below remain visible. Types
        // without a case, such as OfflineMode or Challenge, show no badge.
        NGUITools.SetActive(oClassicMode, false);
        NGUITools.SetActive(oClassic_PanDian, false);
        NGUITools.SetActive(oClassic_HuiHe, false);

        NGUITools.SetActive(oRushMode, false);

        NGUITools.SetActive(oBingoMode, false);

        NGUITools.SetActive(oArenaMode, false);
        NGUITools.SetActive(oArena_PanDian, false);
        NGUITools.SetActive(oArena_HuiHe, false);
        NGUITools.SetActive(oArena_Rush, false);

        // Each case chooses the logo atlas the same way: scene ids that are defined in SceneType
        // use UIAtlas4, and any other id uses UIAtlas16.
        switch (GameCtrlData.gameType)
        {
            case GameType.Bingo:
                {
                    BingoLevelOriData bloriData = LevelBingoLoader.GetBingoLevelOriData(GameCtrlData.levelID);
                    NGUITools.SetActive(oBingoMode, true);
                    if (bloriData != null)
                    {
                        if (System.Enum.IsDefined(typeof(SceneType), bloriData.scene_id))
                        {
                            sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas4;
                        }
                        else
                        {
                            sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas16;
                        }
                        sLogo.spriteName = UISpriteName.GetSceneLogo((SceneType)bloriData.scene_id);
                    }
                    break;
                }
            case GameType.ChongCi:
                {
                    LevelChongCiOriData lcoriData = LevelChongCiLoader.GetLevelChongCiOriData(GameCtrlData.levelID);
                    NGUITools.SetActive(oRushMode, true);
                    if (lcoriData != null)
                    {
                        if (System.Enum.IsDefined(typeof(SceneType), lcoriData.scene_id))
                        {
                            sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas4;
                        }
                        else
                        {
                            sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas16;
                        }
                        sLogo.spriteName = UISpriteName.GetSceneLogo((SceneType)lcoriData.scene_id);
                    }
                    break;
                }
            case GameType.Classic:
            case GameType.GuideVS:
                {
                    LevelClassicOriData lcoriData = LevelClassicLoader.GetLevelClassicOriData(GameCtrlData.levelID);
                    NGUITools.SetActive(oClassicMode, true);
                    // The sub-mode is looked up only when a round index is known. Classic can show
                    // HuiHe or PanDian, while Arena below can also show ChongCi.
                    if (levelIndex != -1)
                    {
                        PvpType pvpType = (PvpType)LevelClassicTargetsLoader.GetLevelClassicTargetsOriData(GameCtrlData.levelID, levelIndex).pvp_type;
                        switch (pvpType)
                        {
                            case PvpType.HuiHe:
                                NGUITools.SetActive(oClassic_HuiHe, true);
                                break;
                            case PvpType.PanDian:
                                NGUITools.SetActive(oClassic_PanDian, true);
                                break;
                            default:
                                break;
                        }
                        GameCtrlData.pvpType = pvpType;
                    }
                    if (lcoriData != null)
                    {
                        if (System.Enum.IsDefined(typeof(SceneType), lcoriData.scene_id))
                        {
                            sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas4;
                        }
                        else
                        {
                            sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas16;
                        }
                        sLogo.spriteName = UISpriteName.GetSceneLogo((SceneType)lcoriData.scene_id);
                    }
                    break;
                }
            case GameType.Arena:
                {
                    LevelArenaOriData lcoriData = LevelArenaLoader.GetLevelArenaOriData(GameCtrlData.levelID);
                    NGUITools.SetActive(oArenaMode, true);
                    if (levelIndex != -1)
                    {
                        PvpType pvpType = (PvpType)LevelArenaTargetsLoader.GetLevelArenaTargetsOriData(GameCtrlData.levelID, levelIndex).pvp_type;
                        switch (pvpType)
                        {
                            case PvpType.HuiHe:
                                NGUITools.SetActive(oArena_HuiHe, true);
                                break;
                            case PvpType.PanDian:
                                NGUITools.SetActive(oArena_PanDian, true);
                                break;
                            case PvpType.ChongCi:
                                NGUITools.SetActive(oArena_Rush, true);
                                break;
                            default:
                                break;
                        }
                        GameCtrlData.pvpType = pvpType;
                    }
                    if (lcoriData != null)
                    {
                        if (System.Enum.IsDefined(typeof(SceneType), lcoriData.scene_id))
                        {
                            sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas4;
                        }
                        else
                        {
                            sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas16;
                        }
                        sLogo.spriteName = UISpriteName.GetSceneLogo((SceneType)lcoriData.scene_id);
                    }
                    break;
                }
        }

        // Resizes the logo to its best pixel size at a width of 380, keeping the aspect ratio from
        // the width.
        UISpriteName.SetIconBestPixel(sLogo, 380, UIWidget.AspectRatioSource.BasedOnWidth);
    }
	
	/// <summary>
	/// Reverses Show: blocks input, stops the search loop, removes the Escape and network
	/// listeners, hides the panel and background, and restores the music volume.
	/// </summary>
	public void Hide(object param)
	{
        DisableButtons();

        MusicCtrl.Instance.StopLoopEffectSound(soundEffect.matching_search);

        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        UI_Manage.Instance.UnregisteredMatchResponse(MatchResponse);
        UI_Manage.Instance.UnregisteredMatchConfirm(GlobalMatchConfirmResponse);
        UI_Manage.Instance.UnregisteredMatchConfirm(MatchConfirmResponse);
        UI_Manage.Instance.UnregisteredIsInMatching(IsInMatchingResponse);
        NGUITools.SetActive(gameObject, false);
		
		UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Background, null);
		
		MusicCtrl.Instance.ChangeBGMusciVolume(1.0f);
	}
	
	/// <summary>
	/// buttonEnable and the back button's own flag are changed together, so Escape and clicks are
	/// blocked at the same moments.
	/// </summary>
	public void EnableButtons()
	{
		buttonEnable = true;
		btBack.isEnabled = true;
	}
	public void DisableButtons()
	{
		buttonEnable = false;
		btBack.isEnabled = false;
	}
	
	/// <summary>
	/// Escape acts as the back button only while that button is visible and both enable flags are
	/// set, so it is ignored during the hidden-back phases after a match.
	/// </summary>
	public void KeyEscapeClicked()
	{
		if(btBack.gameObject.activeInHierarchy == true && btBack.isEnabled == true && buttonEnable == true)
		{
			ButtonOnClicked(btBack.gameObject);
		}
	}
	
	/// <summary>
	/// Leaves matchmaking. It tells the server to stop matching, hides this panel, and opens the
	/// screen the player came from based on the match type and game type. MatchResponse also calls
	/// it to leave after a failure.
	/// </summary>
	private void ButtonOnClicked(GameObject button)
	{
		if(button == btBack.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);

			// The quit request is sent before the UI switch, so the server drops the queue entry
			// whatever screen opens next.
			NetMgr.Instance.MatchingQuitRequest();

			// Friend matches return to the friends list. Other matches return to the level screen
			// of their game type, or to the game mode screen for any unlisted type.
			switch(UIMatchParam.matchType)
			{
				case MatchType.match_friend:
					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Hide, null);
					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Friends_Show, null);
					break;
				default:
                    switch (GameCtrlData.gameType)
                    {
						case GameType.Classic:

							UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Hide, null);
							UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelClassic_Show, new LevelClassicParam(false, GameCtrlData.levelID));
							break;
						case GameType.ChongCi:

							UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Hide, null);
							UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelTimeMode_Show, new LevelRushParam(false, GameCtrlData.levelID));
							break;
						case GameType.Bingo:

							UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Hide, null);
							UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_BingoLevel_Show, new LevelBingoParam(false, GameCtrlData.levelID));
							break;
                        case GameType.OfflineMode:
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Hide, null);
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OfflineLevel_Show, null);
                            break;
						case GameType.Arena:

							UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Hide, null);
							UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ArenaStart_Show, null);
							break;
                        case GameType.Challenge:
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Hide, null);
                            // Challenge always goes back to the Amateur group level list, with the
                            // first argument false and index 0.
                            UIChallengeLevelRootParam levelRootParam =
                                new UIChallengeLevelRootParam(false, 0, ChallengeGroup.Amateur);
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Show, levelRootParam);
                            break;
						default:
							UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Hide, null);
							UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Show, null);
							break;
					}
					break;
			}
		}
	}

    /// <summary>
    /// Enters a state and does its one-time UI work. curState is set before the player data check,
    /// so with no player data the state still changes but no UI updates run.
    /// </summary>
    private void SetState(UIMatchingState state)
    {
		// Each state change clears the searching text. Only Matching sets it again.
		lSearching.text = string.Empty;		//清空正在搜索文字
        curState = state;

        PlayerData pdata = PlayerDataLoader.GetPlayerData();
        if (pdata == null)
            return;

        switch (curState)
        {
            // Inviter waiting: shows the friend panel with the "waiting" line and the friend's
            // name, and keeps the back button available to cancel.
            case UIMatchingState.WaitingFriendAnswer:
                NGUITools.SetActive(oGameNormal, false);

                NGUITools.SetActive(btBack.gameObject, true);
                uiBackBtnShowAnim.Show(UIAnimationType.All);
                NGUITools.SetActive(oGameFrineds, true);
                NGUITools.SetActive(lFriendsWaitingWords.gameObject, true);
                NGUITools.SetActive(lFriendsAcceptWords.gameObject, false);
                NGUITools.SetActive(lFriendsDeclinedWords.gameObject, false);

                NGUITools.SetActive(oOtherTrophy.gameObject, false);
                lNameOpp.text = UIMatchParam.friend_name;
                break;
            // Friend accepted: hides back and tips and starts the 1 s timer that Update waits on
            // before entering Matching.
            case UIMatchingState.WaitingFriendSuccess:
                NGUITools.SetActive(oGameNormal, false);

                uiBackBtnHideAnim.Show(UIAnimationType.All, SetBackBtnHide);
                ShowTips(false);
                NGUITools.SetActive(oGameFrineds, true);
                NGUITools.SetActive(lFriendsAcceptWords.gameObject, true);
                NGUITools.SetActive(lFriendsWaitingWords.gameObject, false);
                NGUITools.SetActive(lFriendsDeclinedWords.gameObject, false);

                m_tRealtimeRegulator.ResetPeriodTime(1.0f);
                break;
            // Friend refused or unavailable. The message comes from the room's failure reason when
            // a room exists, and otherwise defaults to the declined text. The back button is shown
            // so the player can leave.
            case UIMatchingState.WaitingFriendFailed:
                NGUITools.SetActive(oGameNormal, false);
                NGUITools.SetActive(oGameFrineds, true);
                if (btBack.gameObject.activeInHierarchy == false)
                {
                    NGUITools.SetActive(btBack.gameObject, true);
                    uiBackBtnShowAnim.Show(UIAnimationType.All);
                }
                NGUITools.SetActive(lFriendsDeclinedWords.gameObject, true);
                NGUITools.SetActive(lFriendsWaitingWords.gameObject, false);
                NGUITools.SetActive(lFriendsAcceptWords.gameObject, false);
			    // This state is entered from MatchResponse, so the room's Reason holds the
			    // server's failure code.
			    if(OnlineData.ccMatchRoom != null)
			    {
				    lFriendsDeclinedWords.text = MatchResult.GetErrorTips((MatchResult.ErrorType)OnlineData.ccMatchRoom.Reason);
			    }
			    else
			    {
				    lFriendsDeclinedWords.text = MatchResult.GetErrorTips(MatchResult.ErrorType.MATCH_ERR_FRIEND_DECLINED);
			    }
                break;
            // Normal searching layout. Both bet labels show the full bet, opponent details are
            // blank, and the table coins are hidden until SetHasFoundAdversaryUI shows them.
            case UIMatchingState.Matching:
                NGUITools.SetActive(oGameNormal, true);
                uiGoldShowAnim.Show(UIAnimationType.All);
                NGUITools.SetActive(oGameFrineds, false);

                // If a room already exists, as for an invited friend whose room came early, the
                // back button is hidden. Otherwise it is shown or replayed so the player can
                // cancel.
                if(OnlineData.ccMatchRoom != null)
                {
                    if (btBack.gameObject.activeInHierarchy == true)
                    {
                        uiBackBtnHideAnim.Show(UIAnimationType.All, SetBackBtnHide);
                        ShowTips(false);
                    }
                }
                else
                {
                    if (btBack.gameObject.activeInHierarchy == false)
                    {
                        NGUITools.SetActive(btBack.gameObject, true);
                        uiBackBtnShowAnim.Show(UIAnimationType.All);
                    }
                    else
                    {
                        uiBackBtnShowAnim.Show(UIAnimationType.All);
                    }
                }
                
                // Guide matches never offer the back button while searching.
                if (GameCtrlData.gameType == GameType.GuideVS)
                {
                    SetBackBtnHide();
                }
			
                beg_gold = GetBetNumber(UIMatchParam.matchType, GameCtrlData.gameType, GameCtrlData.levelID);
                oMyTrophy.spriteName = UISpriteName.GetTrophyLogo(pdata.GetCurChallengeGroup());

                lNameMy.text = pdata.name;
                lBetGoldMy.text = StringCtrl.NumberFormatToStringComma(beg_gold);
                lBetGoldOpp.text = StringCtrl.NumberFormatToStringComma(beg_gold);
                lTrophyMy.text = StringCtrl.NumberFormatToStringComma(pdata.get_trophy);

                lSearching.text = "Searching";          //搜索中信息
                lNameOpp.text = string.Empty;

				m_tTimeRegulator.ResetPeriodTime(1.0f);
				// It is set to 0 because the first timer tick increments it before drawing.
				SearchingPointNum = 0;          //搜索中从1个点开始

                lTrophyOpp.text = "0";
                lSumPrize.text = "0";

                NGUITools.SetActive(oOtherTrophy.gameObject, false);
                NGUITools.SetActive(oOtherGold, false);
                NGUITools.SetActive(oMyGold, false);
                NGUITools.SetActive(oSumGold, false);
                break;
            // Same layout as Matching but without the searching label, and back stays hidden until
            // Update's 5 s timer runs out.
            case UIMatchingState.Rematching:
                {
                    SetBackBtnHide();
                    NGUITools.SetActive(oGameNormal, true);
                    uiGoldShowAnim.Show(UIAnimationType.All);
                    NGUITools.SetActive(oGameFrineds, false);

                    m_tRealtimeRegulator.ResetPeriodTime(5.0f);
                    beg_gold = GetBetNumber(UIMatchParam.matchType, GameCtrlData.gameType, GameCtrlData.levelID);
                    oMyTrophy.spriteName = UISpriteName.GetTrophyLogo(pdata.GetCurChallengeGroup());

                    lNameMy.text = pdata.name;
                    lBetGoldMy.text = StringCtrl.NumberFormatToStringComma(beg_gold);
                    lBetGoldOpp.text = StringCtrl.NumberFormatToStringComma(beg_gold);
                    lTrophyMy.text = StringCtrl.NumberFormatToStringComma(pdata.get_trophy);
                    lSumPrize.text = "0";
                }
                break;
            // Match found: the search sound is swapped for the success sound, the badge is
            // refreshed with the room's round index, and the opponent is shown. If no opponent
            // data exists, it returns before SetHasFoundAdversaryUI, which is also what sets the 1
            // s timer.
            case UIMatchingState.MatchedUpdatePlayerInfo:
                uiBackBtnHideAnim.Show(UIAnimationType.All, SetBackBtnHide);
                ShowTips(false);
                MusicCtrl.Instance.StopLoopEffectSound(soundEffect.matching_search);
                MusicCtrl.Instance.PlayEffectSound(soundEffect.matching_success);
                if (OnlineData.ccMatchRoom != null)
                {
                    int LevelIndex = OnlineData.ccMatchRoom.LevelIndex;
                    UpdateGameModeState(LevelIndex);
                }
                if (OnlineData.oppPLayer == null)
                {
                    return;
                }
                SetHasFoundAdversaryUI();
                break;
            // Prepares the bet countdown: t from 0, temp_gold set to the bet, and a phase length
            // taken from the coin flight timing.
            case UIMatchingState.MatchedDelGoldAni:
                t = 0;
                beg_gold = GetBetNumber(UIMatchParam.matchType, GameCtrlData.gameType, GameCtrlData.levelID);
                temp_gold = beg_gold;
                // Flight time of the first coin, start plus travel, minus one second. The state
                // ends about a second before the coins land, unless PlayerTopAdd finishes first.
                m_tRealtimeRegulator.ResetPeriodTime(MonoInstance<Coin_MoveTimeCtrl>.instance.GetMoveFirstTime(0) + MonoInstance<Coin_MoveTimeCtrl>.instance.GetMoveToTime(0) - 1f);
                break;
            // Prepares the pot count. sum_gold is twice the bet, for example 500 becomes 1000, and
            // the 1 s timer delays the start of SumAdd.
            case UIMatchingState.MatchedPlayingAni:
                beg_gold = GetBetNumber(UIMatchParam.matchType, GameCtrlData.gameType, GameCtrlData.levelID);
                sum_gold = beg_gold * 2;
                sub_dec = beg_gold / 1.2f;
                temp_gold = beg_gold;

                t = 0;
                m_tRealtimeRegulator.ResetPeriodTime(1.0f);
                break;
            // The labels are set to exact final values, so rounding from the count animations
            // cannot remain on screen.
            case UIMatchingState.MatchedFinished:
                lBetGoldMy.text = "0";
                lBetGoldOpp.text = "0";
                lSumPrize.text = StringCtrl.NumberFormatToStringComma(sum_gold);
                break;
        }
    }
	
	/// <summary>
	/// Reveals the found opponent: table coins, name, trophy count and a trophy icon worked out
	/// from the opponent's league segment. It also starts the 1 s timer that
	/// MatchedUpdatePlayerInfo waits on. It reads OnlineData.oppPLayer, so callers must check it
	/// first, as SetState does.
	/// </summary>
	public void SetHasFoundAdversaryUI()
    {
        m_tRealtimeRegulator.ResetPeriodTime(1.0f);

        NGUITools.SetActive(oOtherTrophy.gameObject, true);
        NGUITools.SetActive(oOtherGold, true);
        NGUITools.SetActive(oMyGold, true);
        NGUITools.SetActive(oSumGold, true);

        lNameOpp.text = OnlineData.oppPLayer.Name;
        lTrophyOpp.text = StringCtrl.NumberFormatToStringComma(OnlineData.oppPLayer.GetTrophy);

        int oppPlayerSegment = OnlineData.oppPLayer.LeagueData.Segment;
        oOtherTrophy.spriteName = UISpriteName.GetTrophyLogo(PlayerDataLoader.GetCurChallengeGroup(oppPlayerSegment));

        // Friend matches load the photo from the friend's ids. Other matches use the photo path
        // given by SetNormalDownload.
        switch (UIMatchParam.matchType)
        {
            #region 朋友局匹配
            case MatchType.match_friend:
                if (OnlineData.oppPLayer != null)
                {
                    uiOppPhoto.SetFriendDownload(UIMatchParam.friend_uid, OnlineData.oppPLayer.FacebookId, OnlineData.oppPLayer.HideFacebookPhoto);
                }
                oOtherTrophy.GetComponent<UI_AnimationCtrl>().Show(UIAnimationType.All);
                break;
            #endregion
            default:
                uiOppPhoto.SetNormalDownload();
                break;
        }

        oOtherTrophy.GetComponent<UI_AnimationCtrl>().Show(UIAnimationType.All);
    }

	/// <summary>
	/// Returns the entry bet from the level data of the given game type. Types without a case
	/// return 0. Friend matches are then capped at FRIEND_BET_MAX_COIN.
	/// </summary>
	public static int GetBetNumber(MatchType matchType, GameType gameType, int levelID)
	{
		int retNum = 0;
		switch(gameType)
		{
			case GameType.Bingo:
				BingoLevelOriData bloriData = LevelBingoLoader.GetBingoLevelOriData(levelID);
				retNum = bloriData.join_bet;
				break;
			case GameType.ChongCi:
				LevelChongCiOriData lcoriData = LevelChongCiLoader.GetLevelChongCiOriData(levelID);
				retNum = lcoriData.join_bet;
				break;
			case GameType.Classic:
            case GameType.GuideVS:
				LevelClassicOriData lcoriData1 = LevelClassicLoader.GetLevelClassicOriData(levelID);
				retNum = lcoriData1.join_bet;
				break;
			case GameType.Arena:
				LevelArenaOriData lcoriData2 = LevelArenaLoader.GetLevelArenaOriData(levelID);
				retNum = lcoriData2.join_bet;
				break;
		}

		// The cap applies only to friend matches. Other match types keep the level's join_bet
		// unchanged.
		switch(matchType)
		{
			case MatchType.match_friend:
				if(retNum > FRIEND_BET_MAX_COIN)
				{
					retNum = FRIEND_BET_MAX_COIN;
				}
				break;
		}
		return retNum;
	}

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }

	/***
	*	比赛结果返回
	**/
    public bool MatchResponse()
    {
        // Handles a match result from the server and reports whether this panel took it. If the
        // panel is inactive it returns false without reading the room. This path reads
        // OnlineData.ccMatchRoom directly, so the room must be filled before this is called.
        if (gameObject.activeInHierarchy == false)
            return false;

		
		Debug.Log("UI_Matching,MatchResponse,curState:" + curState);
        // Failed results are sorted by reason code. Friend-related reasons stay on this screen in
        // WaitingFriendFailed. Every other reason leaves through ButtonOnClicked and then shows a
        // popup.
        if (OnlineData.ccMatchRoom.IsSuccess == false)
        {
            string tipString = string.Empty;
            switch (OnlineData.ccMatchRoom.Reason)
            {
                #region 好友对战结果
                // These four reasons keep the player here with the refusal text, so they can read
                // it and press back themselves.
                case (int)MatchResult.ErrorType.MATCH_ERR_FRIEND_BUSY://对手忙
                case (int)MatchResult.ErrorType.MATCH_ERR_FRIEND_DECLINED://对手拒绝
                case (int)MatchResult.ErrorType.MATCH_FRIEND_NOT_ONLINE://对手不在线
                case (int)MatchResult.ErrorType.MATCH_FRIEND_REQUEST_TIMEOUT://对方无响应
                    SetState(UIMatchingState.WaitingFriendFailed);
                    break;
                #endregion
                case (int)MatchResult.ErrorType.MATCH_ERR_BY_CHEAT://被封间
                    // ButtonOnClicked runs before the tip is shown, so the popup opens over the
                    // previous screen. Cheat bans use a Tips title and all other errors an Error
                    // title.
                    ButtonOnClicked(btBack.gameObject);
                    tipString = MatchResult.GetErrorTips((MatchResult.ErrorType)OnlineData.ccMatchRoom.Reason);
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Ok, tipString, string.Empty));
                    break;
                default:
                    ButtonOnClicked(btBack.gameObject);
                    tipString = MatchResult.GetErrorTips((MatchResult.ErrorType)OnlineData.ccMatchRoom.Reason);
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Error, TipButtonType.Ok, tipString, string.Empty));
                    break;
            }
        }
        else
        {
            // A success reply only changes the inviter's state here. In Matching and Rematching,
            // Update notices the filled room on the next frame.
            if (curState == UIMatchingState.WaitingFriendAnswer)
            {
                SetState(UIMatchingState.WaitingFriendSuccess);
            }
        }

        return true;
    }

    /// <summary>
    /// While the panel is active, every match confirm request is accepted at once, without asking
    /// the player.
    /// </summary>
    public bool MatchConfirmResponse()
    {
        if (gameObject.activeInHierarchy == false)
            return false;

        NetMgr.Instance.MatchConfirmRequest(true);
        return true;
    }

    /// <summary>
    /// Static confirm handler for entering from an accepted friend invite, when this panel's
    /// instance handler may not be active. In that case it accepts and reports the message as
    /// handled.
    /// </summary>
    public static bool GlobalMatchConfirmResponse()
    {
        if (UICtrl.EnterState == EnterUIState.from_accept_friend_inviting)
        {
            NetMgr.Instance.MatchConfirmRequest(true);
            return true;
        }
        return false;
    }

    //返回按钮
    public void SetBackBtnHide()
    {
        NGUITools.SetActive(btBack.gameObject, false);
    }
	
	//重制动画
	public void RsetAnimValue()
	{
        // Samples every animation controller at time 0 so each Show starts with the animated parts
        // in their first frame.
        uiBackBtnHideAnim.setAniSample(0.0f, true);
        uiBackBtnShowAnim.setAniSample(0.0f, true);
        uiGoldShowAnim.setAniSample(0.0f, true);
        uiMyGoldDelAnim.setAniSample(0.0f, true);
        uiOppGoldDelAnim.setAniSample(0.0f, true);
        uiSumGoldAddAnim.setAniSample(0.0f, true);
        uiAnimationCtrl.setAniSample(0.0f, true);
    }

    //匹配中请求
    public void IsInMatchingResponse()
    {
        // Reply to the periodic IsInMatchingRequest. Ignored when the panel is hidden.
        if (!gameObject.activeInHierarchy)
            return;

        // The server says this player is no longer queued. If still waiting and no room has come,
        // the request is re-sent so the search goes on instead of stalling.
        if (OnlineData.isInMatchingResponse != null && !OnlineData.isInMatchingResponse.IsInMatching)
        {
            UnityEngine.Debug.LogError("OnlineData.isInMatchingResponse.IsInMatching:" + OnlineData.isInMatchingResponse.IsInMatching);
            UnityEngine.Debug.LogError("OnlineData.ccMatchRoom == null" + (OnlineData.ccMatchRoom == null));
            // Only the waiting states re-request. After a match or failure, a late reply changes
            // nothing.
            if (curState == UIMatchingState.WaitingFriendAnswer || curState == UIMatchingState.Matching)
            {
                if (OnlineData.ccMatchRoom == null)
                    NetMgr.Instance.MatchingRequest(UIMatchParam.matchType, GameCtrlData.gameType, GameCtrlData.levelID, 0, UIMatchParam.friend_uid);
            }
        }
    }

    #region 金币从匹配UI展示到金币上（请勿简单复制移植）
    /// <summary>
    /// Starts two coin flights of ShowObjCount coins, one from each bet label to the pot sprite,
    /// timed by Coin_MoveTimeCtrl. The two configurations match except for the start label. If
    /// either produces no coins, neither flight starts, because both are launched together only at
    /// the end.
    /// </summary>
    public void OpenCoinGemAnim(int ShowObjCount)
    {
        CoinGem cg = new CoinGem();
        List<ChestOpen_CoinGemMoveAnim> CoinGemMoveAnim_List = new List<ChestOpen_CoinGemMoveAnim>();
        CoinGemMoveAnim_List.Clear();
        // Three position, scale and rotation keyframes are set below, each with a fixed start, a
        // middle and a fixed end.
        cg.MoveCount = 2;
        cg.showAnimType = ChestRewardType.Gold;
        cg.SetCoinGemNum(ShowObjCount);

        cg.callCoinGemMoveAnimFrom = CallCoinGemMoveAnimFrom.OtherUIParam;

        Vector3 SumStartPos = Vector3.zero;
        // Both flights end at the pot sprite, converted to world space through the UI 3D camera,
        // so this point is computed once and reused for the opponent's coins.
        SumStartPos = cg.GetWorldPosByUI3DCamera(sSumPrize.transform.position);//匹配UI总奖励信息
        SumStartPos = new Vector3(SumStartPos.x, SumStartPos.y, SumStartPos.z);

        // My coins start at my bet label.
        Vector3 startPos = cg.GetWorldPosByUI3DCamera(lBetGoldMy.transform.position);//匹配UI玩家奖励
        cg.MovePosition = new List<Dictionary<movePositionValue, MovePositionValue>>();
        cg.MovePosition.Add(cg.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(startPos)));
        // Each coin's middle point is random inside a box above the start: x within plus or minus
        // MoveX, y from minY/2 to 2/3 of maxY above the start, and z from MoveZ to 2·MoveZ behind
        // it.
        cg.MovePosition.Add(cg.SetCoinGemValue(movePositionValue.RangeValue
        , new MovePositionValue(new Vector3(startPos.x - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveX, startPos.y + MonoInstance<Coin_MoveTimeCtrl>.instance.minY / 2, startPos.z - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveZ)
        , new Vector3(startPos.x + MonoInstance<Coin_MoveTimeCtrl>.instance.MoveX, startPos.y + MonoInstance<Coin_MoveTimeCtrl>.instance.maxY * 2 / 3, startPos.z - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveZ * 2))));
        cg.MovePosition.Add(cg.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(SumStartPos)));

        // Reference point inside the random box: 3/5 of the way from minY to maxY above the start.
        // For example, minY 1 and maxY 6 put it 4 units higher.
        cg.RangePositionCenter = new Vector3(startPos.x, startPos.y + MonoInstance<Coin_MoveTimeCtrl>.instance.minY + ((MonoInstance<Coin_MoveTimeCtrl>.instance.maxY - MonoInstance<Coin_MoveTimeCtrl>.instance.minY) * 3 / 5), startPos.z);

        // Coins start at StartScale, pass through MiddleScale and end at EndScale.
        cg.MoveScale = new List<Dictionary<movePositionValue, MovePositionValue>>();
        cg.MoveScale.Add(cg.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.StartScale)));
        cg.MoveScale.Add(cg.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.MiddleScale)));
        cg.MoveScale.Add(cg.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.EndScale)));

        cg.MoveRotation = new List<Dictionary<movePositionValue, MovePositionValue>>();
        cg.MoveRotation.Add(cg.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.zero)));
        // Each coin spins to a random rotation of up to 720 degrees either way per axis, then
        // settles at GoldEndRotation.
        cg.MoveRotation.Add(cg.SetCoinGemValue(movePositionValue.RangeValue
        , new MovePositionValue(new Vector3(-720f, -720f, -720f)
        , new Vector3(720f, 720f, 720f))));
        cg.MoveRotation.Add(cg.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(MonoInstance<Coin_MoveTimeCtrl>.instance.GoldEndRotation)));

        // Only the coin objects this configuration produces are collected. A null list leaves the
        // collection empty, which ends the method below.
        List<ChestOpen_CoinGemMoveAnim> list = cg.GetShowAnimList();
        if (list != null)
        {
            for (int i = 0; i < list.Count; i++)
            {
                CoinGemMoveAnim_List.Add(list[i]);
            }
        }

        if (CoinGemMoveAnim_List == null || CoinGemMoveAnim_List.Count <= 0)
            return;
        // Second flight for the opponent's side. It is built the same way but starts at the
        // opponent's bet label.
        CoinGem cg1 = new CoinGem();
        List<ChestOpen_CoinGemMoveAnim> CoinGemMoveAnim_List1 = new List<ChestOpen_CoinGemMoveAnim>();
        CoinGemMoveAnim_List1.Clear();
        cg1.MoveCount = 2;
        cg1.showAnimType = ChestRewardType.Gold;
        cg1.SetCoinGemNum(ShowObjCount);

        cg1.callCoinGemMoveAnimFrom = CallCoinGemMoveAnimFrom.OtherUIParam;

        Vector3 startPos1 = cg1.GetWorldPosByUI3DCamera(lBetGoldOpp.transform.position);//匹配UI对手奖励
        cg1.MovePosition = new List<Dictionary<movePositionValue, MovePositionValue>>();
        cg1.MovePosition.Add(cg1.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(startPos1)));
        cg1.MovePosition.Add(cg1.SetCoinGemValue(movePositionValue.RangeValue
        , new MovePositionValue(new Vector3(startPos1.x - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveX, startPos1.y + MonoInstance<Coin_MoveTimeCtrl>.instance.minY / 2, startPos1.z - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveZ)
        , new Vector3(startPos1.x + MonoInstance<Coin_MoveTimeCtrl>.instance.MoveX, startPos1.y + MonoInstance<Coin_MoveTimeCtrl>.instance.maxY * 2 / 3, startPos1.z - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveZ * 2))));
        cg1.MovePosition.Add(cg1.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(SumStartPos)));

        cg1.RangePositionCenter = new Vector3(startPos1.x, startPos1.y + MonoInstance<Coin_MoveTimeCtrl>.instance.minY + ((MonoInstance<Coin_MoveTimeCtrl>.instance.maxY - MonoInstance<Coin_MoveTimeCtrl>.instance.minY) * 3 / 5), startPos1.z);

        cg1.MoveScale = new List<Dictionary<movePositionValue, MovePositionValue>>();
        cg1.MoveScale.Add(cg1.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.StartScale)));
        cg1.MoveScale.Add(cg1.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.MiddleScale)));
        cg1.MoveScale.Add(cg1.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.EndScale)));

        cg1.MoveRotation = new List<Dictionary<movePositionValue, MovePositionValue>>();
        cg1.MoveRotation.Add(cg1.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.zero)));
        cg1.MoveRotation.Add(cg1.SetCoinGemValue(movePositionValue.RangeValue
        , new MovePositionValue(new Vector3(-720f, -720f, -720f)
        , new Vector3(720f, 720f, 720f))));
        cg1.MoveRotation.Add(cg1.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(MonoInstance<Coin_MoveTimeCtrl>.instance.GoldEndRotation)));

        list = cg1.GetShowAnimList();
        if (list != null)
        {
            for (int i = 0; i < list.Count; i++)
            {
                CoinGemMoveAnim_List1.Add(list[i]);
            }
        }

        if (CoinGemMoveAnim_List1 == null || CoinGemMoveAnim_List1.Count <= 0)
            return;
        // Both flights start in the same frame, so the two stacks reach the pot together.
        CoinAndGemSetMoveValue.OpenCoinGemAnim(cg, CoinGemMoveAnim_List);
        CoinAndGemSetMoveValue.OpenCoinGemAnim(cg1, CoinGemMoveAnim_List1);
    }
    #endregion

    /// <summary>
    /// Shows a tips line when isShow is true and tip data exists. Otherwise it plays the hide
    /// animation. The tip data is fetched even when hiding.
    /// </summary>
    public void ShowTips(bool isShow)
    {
        SceneLoadingTipsOriData sltOriData = SceneLoadingTipsLoader.GetRangeOridata();
        if (isShow && sltOriData != null)
        {
            NGUITools.SetActive(oTips, isShow);

            // "&&" in the tip text is turned into commas before display.
            string levelTipStr = sltOriData.text.Replace("&&", ",");
            lGameTips.text = "Tip: " + levelTipStr;
            uiTipShowAnim.Show(UIAnimationType.All);
        }
        else
        {
            uiTipShowAnim.Hide();
        }

    }
}
