/*
 * Runs the challenge join screen. Show loads the saved flags, takes the player's highest challenge
 * group clamped to the unlocked range, and passes it to SetChallengeGroup. SetChallengeGroup
 * refreshes the list and the tab bar, then asks IsChallengeOpening whether the season is open. If
 * it is open, ChangeBtn shows the select button or the locked button, with the entry fee. If it is
 * closed, a countdown label appears, and Update refreshes it whenever the regulator period ends.
 * Show registers ChallengeJoinResponse and the escape handler with UI_Manage, and Hide removes
 * both.
 */
using UnityEngine;
using DG.Tweening;
using LitJson;

public class UI_ChallengeLevel_Join : MonoBehaviour
{
	public UI_ChallengeLevel_Join_List uiList;
	public UI_ChallengeLevel_Join_CommonButton uiCommonButton;
	public UIButton btSelect;
	public UIButton btLocked;
	public UILabel lEntryFee;
	public UILabel lUnlockedSegment;
	public GameObject GameNotOpen;
	public UILabel lOpenTime;

    public UIButton btnShowLastWeekRank;

	public GameObject oOpenTime;
	public UI_AnimationCtrl AnimInfoTips;

    public UI_AnimationCtrl uiRuleShowAnim;
    public UIPanel pRule;
    public UIButton btnInfo;
    public UIButton btnCloseRules;

	public UIButton btBack;

    /// <summary>
    /// Default instance, kept when nothing is saved. Show replaces it with the saved JSON. Show and
    /// the info button each write it back after changing one flag.
    /// </summary>
    UnLockGameModeLevel unLockGameModeLevel = new UnLockGameModeLevel();

    #region ///////////////PUBLIC
    //时间刷新
    public FlexibleRealTimeRegulator m_tRegulator = new FlexibleRealTimeRegulator();
    #endregion

    UI_ChallengeLevel uiChallengeLevel;

	/// <summary>
	/// Set by EnableButtons and DisableButtons; KeyEscapeClicked acts only while it is true.
	/// </summary>
	bool buttonEnable = true;
	bool hasSetScale = false;

	/// <summary>
	/// Group last passed to SetChallengeGroup. The select button opens the popup for it, and a
	/// failed join redraws it.
	/// </summary>
	ChallengeGroup showGroup;
	#region ///////////////RuntimeMethod

	void Start()
	{
		// All six buttons share one handler, which tells them apart by the clicked GameObject.
		UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btSelect.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btLocked.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnInfo.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnCloseRules.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnShowLastWeekRank.gameObject).onClick = ButtonOnClicked;
	}

	#endregion

	#region ///////////////PublicMethod
    public void Show(UI_ChallengeLevel _uiChallengeLevel, object param)
    {
        uiChallengeLevel = _uiChallengeLevel;
        NGUITools.SetActive(gameObject, true);

        // The rules panel always starts closed, so escape goes to the back path until the info
        // button opens it.
        NGUITools.SetActive(pRule.gameObject, false);

        // If no saved string exists, the default instance from the field initializer stays in use,
        // with its default flags.
        if (!string.IsNullOrEmpty(GameDataSave.ReadGameModeUnLockLevel()))
        {
            unLockGameModeLevel = JsonMapper.ToObject<UnLockGameModeLevel>(GameDataSave.ReadGameModeUnLockLevel());
        }

        // The first-entry flag is cleared and saved at once, so later calls to Show skip this
        // step.
        if (unLockGameModeLevel.isFirstEnterChallenge)
        {
            unLockGameModeLevel.isFirstEnterChallenge = false;
            string _json = JsonMapper.ToJson(unLockGameModeLevel);
            GameDataSave.SaveGameModeUnLockLevel(_json);
        }
        // The info tip pulses until the player has clicked the info button once; that click
        // persists isClickChallengeInfo.
        if (!unLockGameModeLevel.isClickChallengeInfo)
        {
            NGUITools.SetActive(AnimInfoTips.gameObject, true);
        }
        else
        {
            NGUITools.SetActive(AnimInfoTips.gameObject, false);
        }

        EnableButtons();

        ChallengeGroup group = PlayerDataLoader.GetPlayerData().challenge_data.GetMaxChallengeGroup();
        // Clamps the group's integer value between Amateur and
        // GameParam.UNLOCKED_MAX_CHALLENGE_GROUP, so a stored group above the unlocked maximum
        // opens on the highest unlocked tab.
        group = (ChallengeGroup)Mathf.Clamp((int)group, (int)ChallengeGroup.Amateur, GameParam.UNLOCKED_MAX_CHALLENGE_GROUP);
        SetChallengeGroup(group);
        // Pairs with the unregister and pop calls in Hide; showing twice without hiding would
        // register the handlers twice.
        UI_Manage.Instance.RegisteredChallengeJoin(ChallengeJoinResponse);
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }

    public void SetChallengeGroup(ChallengeGroup group)
    {
		// Both action buttons are hidden first, so that at most one of them (from ChangeBtn) is
		// visible afterwards. While the season is closed, neither is visible.
		NGUITools.SetActive(btSelect.gameObject, false);
		NGUITools.SetActive(btLocked.gameObject, false);
		
		NGUITools.SetActive(GameNotOpen, false);
		
		showGroup = group;
		uiList.UpdateState(group);
		uiCommonButton.UpdateState(group);
		
		NGUITools.SetActive(GameNotOpen, true);
		// This check also starts or stops the countdown regulator as a side effect.
		if(IsChallengeOpening() == false)
		{
            //调试期间，可以解锁所有的锦标赛
            if (UI_Loading_Connect.unlock_all_level)
            {
                NGUITools.SetActive(oOpenTime, false);
                ChangeBtn(group);
            }
            else
            {
                NGUITools.SetActive(oOpenTime, true);

                PlayerData pData = PlayerDataLoader.GetPlayerData();
                switch (group)
                {
                    case ChallengeGroup.Amateur:
                        lEntryFee.text = StringCtrl.NumberFormatToStringComma(GameParam.CHALLENGE_JOIN_Amateur);

                        // The shortfall is the unlock threshold minus the trophies already won.
                        // With a threshold of 50 and 30 trophies, the label reads "Win 20 more".
                        // Nothing here stops the value from going to zero or below.
                        long trophy_need = GameParam.CHALLENGE_UNLOCK_NEED_TROPHY_1 - pData.get_trophy;
                        lUnlockedSegment.text = "Win " + StringCtrl.NumberFormatToStringComma(trophy_need) + " more";
                        break;
                    case ChallengeGroup.Professional:
                        lEntryFee.text = StringCtrl.NumberFormatToStringComma(GameParam.CHALLENGE_JOIN_Professional);

                        long trophy_need1 = GameParam.CHALLENGE_UNLOCK_NEED_TROPHY_2 - pData.get_trophy;
                        lUnlockedSegment.text = "Win " + StringCtrl.NumberFormatToStringComma(trophy_need1) + " more";
                        break;
                    case ChallengeGroup.Expert:
                        lEntryFee.text = StringCtrl.NumberFormatToStringComma(GameParam.CHALLENGE_JOIN_Expert);

                        long trophy_need2 = GameParam.CHALLENGE_UNLOCK_NEED_TROPHY_3 - pData.get_trophy;
                        lUnlockedSegment.text = "Win " + StringCtrl.NumberFormatToStringComma(trophy_need2) + " more";
                        break;
                    case ChallengeGroup.Master:
                        lEntryFee.text = StringCtrl.NumberFormatToStringComma(GameParam.CHALLENGE_JOIN_Master);

                        long trophy_need3 = GameParam.CHALLENGE_UNLOCK_NEED_TROPHY_4 - pData.get_trophy;
                        lUnlockedSegment.text = "Win " + StringCtrl.NumberFormatToStringComma(trophy_need3) + " more";
                        break;
                }
            }
		}
		else
		{
			NGUITools.SetActive(oOpenTime, false);
			ChangeBtn(group);
		}
    }
	
	/// <summary>
	/// Shows btSelect when the group is unlocked (or unlock_all_level is set). Otherwise it shows
	/// btLocked with the trophy shortfall. Either way it sets the entry fee label. It expects both
	/// buttons to have been hidden beforehand, as SetChallengeGroup does.
	/// </summary>
	public void ChangeBtn(ChallengeGroup group)
	{
		PlayerData pData = PlayerDataLoader.GetPlayerData();
        // The same clamp as in Show, so a direct caller also gets a group the switch handles.
        group = (ChallengeGroup)Mathf.Clamp((int)group, (int)ChallengeGroup.Amateur, GameParam.UNLOCKED_MAX_CHALLENGE_GROUP);
		switch(group)
		{
		case ChallengeGroup.Amateur:
			if(pData.challenge_data.unlocked_level_1 || UI_Loading_Connect.unlock_all_level)
			{
				NGUITools.SetActive(btSelect.gameObject, true);
			}
			else
			{
				long trophy_need = GameParam.CHALLENGE_UNLOCK_NEED_TROPHY_1 - pData.get_trophy;
				NGUITools.SetActive(btLocked.gameObject, true);
				lUnlockedSegment.text = "Win " + StringCtrl.NumberFormatToStringComma(trophy_need) + " more";
			}
			lEntryFee.text = StringCtrl.NumberFormatToStringComma(GameParam.CHALLENGE_JOIN_Amateur);
			break;
		case ChallengeGroup.Professional:
			if(pData.challenge_data.unlocked_level_2 || UI_Loading_Connect.unlock_all_level)
			{
				NGUITools.SetActive(btSelect.gameObject, true);
			}
			else
			{
				long trophy_need = GameParam.CHALLENGE_UNLOCK_NEED_TROPHY_2 - pData.get_trophy;
				NGUITools.SetActive(btLocked.gameObject, true);
				lUnlockedSegment.text = "Win " + StringCtrl.NumberFormatToStringComma(trophy_need) + " more";
			}
			lEntryFee.text = StringCtrl.NumberFormatToStringComma(GameParam.CHALLENGE_JOIN_Professional);
			break;
		case ChallengeGroup.Expert:
			if(pData.challenge_data.unlocked_level_3 || UI_Loading_Connect.unlock_all_level)
			{
				NGUITools.SetActive(btSelect.gameObject, true);
			}
			else
			{
				long trophy_need = GameParam.CHALLENGE_UNLOCK_NEED_TROPHY_3 - pData.get_trophy;
				NGUITools.SetActive(btLocked.gameObject, true);
				lUnlockedSegment.text = "Win " + StringCtrl.NumberFormatToStringComma(trophy_need) + " more";
			}
			lEntryFee.text = StringCtrl.NumberFormatToStringComma(GameParam.CHALLENGE_JOIN_Expert);
			break;
		case ChallengeGroup.Master:
			if(pData.challenge_data.unlocked_level_4 || UI_Loading_Connect.unlock_all_level)
			{
				NGUITools.SetActive(btSelect.gameObject, true);
			}
			else
			{
				long trophy_need = GameParam.CHALLENGE_UNLOCK_NEED_TROPHY_4 - pData.get_trophy;
				NGUITools.SetActive(btLocked.gameObject, true);
				lUnlockedSegment.text = "Win " + StringCtrl.NumberFormatToStringComma(trophy_need) + " more";
			}
			lEntryFee.text = StringCtrl.NumberFormatToStringComma(GameParam.CHALLENGE_JOIN_Master);
			break;
		}
	}

	public void Hide(object param)
	{
		// Unregisters the response handler and pops the escape handler, which undoes what Show
		// registered.
		DisableButtons();
		UI_Manage.Instance.UnregisteredChallengeJoin (ChallengeJoinResponse);
		UI_Manage.Instance.PopInputEscapeLisener (KeyEscapeClicked);
		NGUITools.SetActive(gameObject, false);
	}
	
	public void EnableButtons()
	{
        buttonEnable = true;
        btSelect.isEnabled = true;
        btLocked.isEnabled = true;
        btBack.isEnabled = true;
        btnCloseRules.isEnabled = true;
        btnInfo.isEnabled = true;
    }
	
	public void DisableButtons()
	{
        buttonEnable = false;
        btSelect.isEnabled = false;
        btLocked.isEnabled = false;
        btBack.isEnabled = false;
        btnCloseRules.isEnabled = false;
        btnInfo.isEnabled = false;
    }

    public void KeyEscapeClicked()
	{
		// Escape is ignored while the panel is hidden or its buttons are disabled. This keeps the
		// screen from reacting after Hide or while the popup has disabled it.
		if(gameObject.activeInHierarchy == true && buttonEnable == true)
		{
            // An open rules panel is closed first; only with it closed does escape act as the back
            // button.
            if (pRule.gameObject.activeInHierarchy == true)
            {
                ButtonOnClicked(btnCloseRules.gameObject);
            }
            else
            {
                ButtonOnClicked(btBack.gameObject);
            }
        }
	}

    /// <summary>
    /// Entry point for the tab bar in UI_ChallengeLevel_Join_CommonButton; redraws the whole screen
    /// for the chosen group.
    /// </summary>
    public void ChallengeGroupClicked(ChallengeGroup group)
    {
        SetChallengeGroup(group);
    }

    #endregion

    #region ///////////////PrivateMethod

    void ButtonOnClicked(GameObject button)
	{
		MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1, false);
		
		if(button == btSelect.gameObject)
		{
            // Opens the join popup for the current group. The popup sends the join request, and
            // the outcome arrives in ChallengeJoinResponse.
            uiChallengeLevel.uiJoinPopup.Show(showGroup);
        }
		else if(button == btLocked.gameObject)
		{
		}
        else if (button == btnInfo.gameObject)
        {
            // The tip is visible only until the first click. Hiding it and saving
            // isClickChallengeInfo makes Show keep it hidden from then on.
            if (AnimInfoTips.gameObject.activeInHierarchy)
            {
                NGUITools.SetActive(AnimInfoTips.gameObject, false);
                unLockGameModeLevel.isClickChallengeInfo = true;
                string _json = JsonMapper.ToJson(unLockGameModeLevel);
                GameDataSave.SaveGameModeUnLockLevel(_json);
            }

            NGUITools.SetActive(pRule.gameObject, true);
            uiRuleShowAnim.Show(UIAnimationType.All, null, null);
        }
		else if(button == btBack.gameObject)
		{
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1, false);
            // Hide runs before the UI_Manage messages, so this panel's handlers are gone before
            // the game mode screen takes input.
            Hide (null);
            UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_ChallengeLevel_Hide, null);
			UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_GameMode_Show, null);
        }
        else if (button == btnCloseRules.gameObject)
        {
            NGUITools.SetActive(pRule.gameObject, false);
        }
        else if (button == btnShowLastWeekRank.gameObject)
        {
            // The panel hides itself before opening the last-week ranking window, passing the
            // parent UI_ChallengeLevel so that window can reach the other panels.
            Hide(null);
            uiChallengeLevel.uiRank.Show(uiChallengeLevel, new UIChallengeRankParam(ChallengeRankWindows.Ranking, ChallengeRankCallType.ShowLastWeekRank));
        }

    }

    public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}

	/// <summary>
	/// Handles the join result, which is ignored unless this panel is visible. The join counts as
	/// successful if the response says so or the player data already shows a join. On success it
	/// logs the signup, hides, and opens the level list. On failure it shows the reason as an error
	/// tip and redraws the current group.
	/// </summary>
	public void ChallengeJoinResponse()
	{
		if(IsShowing() == false)
			return;
		
		if(OnlineData.ccChallengeJoinResponse.IsSuccess == true 
            || PlayerDataLoader.GetPlayerData().challenge_data.has_join == true)
		{
			Flurry.FlurryLog_Challenge(Flurry.ChallengeType_Signup, (ChallengeGroup)PlayerDataLoader.GetPlayerData().challenge_data.challenge_group, -1);//记录锦标赛报名事件
			Hide(null);

			uiChallengeLevel.uiLevelList.Show(uiChallengeLevel);
			return;
		}
		else
		{
            //显示错误信息
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show,
                new UITipParam(TipTitleType.Error, TipButtonType.Ok, ChallengeJoinResult.GetTips(OnlineData.ccChallengeJoinResponse.Reason), string.Empty));
            // Redraws the current group so the buttons and countdown match the state after the
            // failure.
            SetChallengeGroup(showGroup);
        }
	}
	#endregion
	#region ///////////////TimerTiggerSystem

    //返回是否开启
	public bool IsChallengeOpening()
	{
		ChallengeData challenge_data = PlayerDataLoader.GetPlayerData().challenge_data;
		long serverTimeMil = TimeManager.GetServeTimeMil();
		
		///是否自动开启是否已经开启
		if (challenge_data.this_season_has_unlocked == true)
		{
			if (serverTimeMil >= challenge_data.this_season_end_time ) //进入下一周期
			{
                long leftTime = 345600000L - (serverTimeMil - challenge_data.this_season_end_time);
                // 打开时间显示
                m_tRegulator.ResetPeriodTime(0.2f);
				SetChallengeTime(false, leftTime);
				return false;
			}
			else
			{
                #region 关闭时间显示
                m_tRegulator.DisableRegulator();

                return true;
                #endregion
			}
		}
		else //大于本周期的开始时间（main.cs中已经保证：未达到下一周期之前，设定为上一周期）
		{
			// A season that has not unlocked is open only inside the half-open range from start
			// time (inclusive) to end time (exclusive).
			if (serverTimeMil >= challenge_data.this_season_start_time &&
			    serverTimeMil < challenge_data.this_season_end_time)
			{
                #region 关闭时间显示
                m_tRegulator.DisableRegulator();
                return true;
                #endregion
			}
			else if (serverTimeMil < challenge_data.this_season_start_time)	
			{
                // Example: a start time 10,000 ms ahead gives leftTime 10,000, which
                // SetChallengeTime turns into 10 seconds for the label.
                long leftTime = challenge_data.this_season_start_time - serverTimeMil;

                // 打开时间显示
                m_tRegulator.ResetPeriodTime(0.2f);

                SetChallengeTime(false, leftTime);
                return false;
			}
			else//大于本周期的结束时间，不可能，MAIN.cs中已经处理
			{
                long leftTime = 345600000L - (serverTimeMil - challenge_data.this_season_end_time);

                // 打开时间显示
                m_tRegulator.ResetPeriodTime(0.2f);
                SetChallengeTime(false, leftTime);
                return false;
            }
		}
	}

	/////////////TimerTiggerSystem

	void Update()
	{
        #region 时间刷新
        //时间刷新
        if (m_tRegulator.IsTimeEnd())
        {
            // The regulator is re-armed before the check. IsChallengeOpening may then disable it
            // again if the season has opened. This refresh updates only the countdown label; the
            // buttons change only when SetChallengeGroup runs.
            m_tRegulator.ReEnableRegulator();
            IsChallengeOpening();
        }
        #endregion
    }

    /// <summary>
    /// Converts the millisecond value to whole seconds before formatting, so 90,500 ms is shown as
    /// 90 seconds.
    /// </summary>
    void SetChallengeTime(bool isOpening, long LeftTimeMil)
	{
		string tempString = string.Empty;
		
		if(isOpening == true)
		{
			tempString = "Ends In:";
			lOpenTime.text = tempString + TimeUtil.GetTimeLeftMainMenu(LeftTimeMil / 1000);
		}
		else
		{
			tempString = "Starts In:";
			lOpenTime.text = tempString + TimeUtil.GetTimeLeftMainMenu( LeftTimeMil / 1000);
		}
	}

    #endregion
}
