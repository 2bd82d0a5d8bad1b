/*
 * A popup that announces the challenge season. Show resets the panel, registers the escape
 * handler, plays the entry animation and then calls ShowTips. ShowTips reads the player's
 * challenge data and picks either the "started, join now" text with the Yes button or the
 * "challenges left" text with the Continue button. While the popup is active, Update polls every
 * 0.2 seconds. On each poll, CheckChallengeState compares server time with the season window and
 * either refreshes the countdown or hides the popup. Hide pops the escape handler that Show
 * pushed, so the two calls must stay paired.
 */
using UnityEngine;

/// <summary>
/// Chooses the ShowTips variant: Start for a player who has not both joined and unlocked this
/// season, Playing once both hold.
/// </summary>
public enum ShowChallengeType
{
    Start,
    Playing
};
public class UI_ChallengeStartTips : MonoInstance<UI_ChallengeStartTips>, UIBase
{
    public UI_AnimationCtrl uiAnimationCtrl;

    public UIButton btYes;
    public UIButton btContinue;
    public UIButton btNo;
    public UISprite sChallengeBg;

    public GameObject oStartTime;
    /// <summary>
    /// Sprite name given to the background on every Show.
    /// </summary>
    private string sprite = "ChallengeHasStarted";

    public UILabel lTips;
    public UILabel lTipsBg;
    public UILabel lTipsSmall;
    public UILabel lTipsSmallBg;
    public UILabel lStartTimeLeft;
    public UILabel lStartTimeLeftbg;
    /// <summary>
    /// Set only on the first Show, so the scale is forced to one a single time.
    /// </summary>
    bool hasSetScale = false;

    /// <summary>
    /// Armed with a 0.2 second period in Show and polled in Update to pace the countdown checks.
    /// </summary>
    public FlexibleRealTimeRegulator m_tRegulator = new FlexibleRealTimeRegulator();
    void Start()
    {
        UIEventListener.Get(btYes.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btNo.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btContinue.gameObject).onClick = ButtonOnClicked;

    }
    public void Show(object param)
    {
        // The scale reset happens only once, so later changes to the scale are not undone on a
        // second Show.
        if (!hasSetScale)
        {
        transform.localScale = Vector3.one;

            hasSetScale = true;
        }
        // If the atlas is not loaded yet, Show returns before it activates anything or pushes the
        // escape listener, so the popup stays hidden.
        if (null == UI_Manage.Instance.atlasManage.UIAtlas15)
        {
            return;
        }
        sChallengeBg.atlas = UI_Manage.Instance.atlasManage.UIAtlas15;
        sChallengeBg.spriteName = sprite;
        NGUITools.SetActive(gameObject, true);

        // The countdown and both action buttons start hidden until ShowTips chooses which of them
        // to turn on.
        NGUITools.SetActive(oStartTime, false);
        NGUITools.SetActive(btContinue.gameObject, false);
        NGUITools.SetActive(btYes.gameObject, false);
        m_tRegulator.ResetPeriodTime((float)0.2);
        EnableButtons();
        // This push must come before ShowTips, because ShowTips can call Hide, which pops this
        // same listener.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        uiAnimationCtrl.Show(UIAnimationType.All);
        ShowTips();


    }
    public void ShowTips()
    {
        PlayerData m_playerData = PlayerDataLoader.GetPlayerData();
        ChallengeData m_challengeData = m_playerData.challenge_data;
        ShowChallengeType m_challengeTye = ShowChallengeType.Start;
        int m_levelPass = 0;
        // The Playing variant needs both flags; any other combination falls back to Start.
        if (m_challengeData.has_join == true && m_challengeData.this_season_has_unlocked == true)
        {
            m_challengeTye = ShowChallengeType.Playing;
            m_levelPass = m_challengeData.pass_level_info.Count;
            // 30 passed levels is treated as the full run. For example, 12 passed levels gives
            // "You Have 18 Challenges left!", while 30 or more hides the popup at once.
            if (m_levelPass >= 30)
            {
                Hide(null);
                return;
            }
        }
        // The countdown object is shown here, but its text is only filled by CheckChallengeState
        // on the next 0.2 second tick.
        NGUITools.SetActive(oStartTime.gameObject, true);
        switch (m_challengeTye)
        {
            case ShowChallengeType.Start:
                lTips.text = "Challenge Has Started!";
                // Each background label copies the text of its main label.
                lTipsBg.text = lTips.text;
                lTipsSmall.text = "Join now and win BIG PRIZE!";
                lTipsSmallBg.text = lTipsSmall.text;
                NGUITools.SetActive(btContinue.gameObject, false);
                NGUITools.SetActive(btYes.gameObject, true);
                break;
            case ShowChallengeType.Playing:
                lTips.text = "You Have " + (30 - m_levelPass) + " Challenges left!";
                lTipsBg.text = lTips.text;
                lTipsSmall.text = "Complete challenge to win BIG PRIZE!";
                lTipsSmallBg.text = lTipsSmall.text;
                NGUITools.SetActive(btContinue.gameObject, true);
                NGUITools.SetActive(btYes.gameObject, false);
                break;
        }
    }

    void CheckChallengeState()
    {
        // While offline, polling has no effect and the countdown keeps its last text.
        if (NetMgr.IsOfflineState())
        {
            return;
        }
        PlayerData m_playerData = PlayerDataLoader.GetPlayerData();
        ChallengeData m_challengeData = m_playerData.challenge_data;
        long serveTime = TimeManager.GetServeTimeMil();
        // For an unlocked season, the countdown runs only until the end time. After that, the
        // false flag makes SetChallengeTime hide the popup, so the computed leftTime is never
        // shown.
        if (m_challengeData.this_season_has_unlocked)
        {
            if (serveTime >= m_challengeData.this_season_end_time)
            {
                long leftTime = 345600000L - (serveTime - m_challengeData.this_season_end_time);
                SetChallengeTime(false, leftTime);
            }
            else
            {
                SetChallengeTime(true, m_challengeData.this_season_end_time - serveTime);
            }
        }
        else
        {
            // For a season that is not unlocked: inside the start-to-end window it counds down to
            // the end; before the start or after the end, the popup hides.
            if (serveTime >= m_challengeData.this_season_start_time && serveTime < m_challengeData.this_season_end_time)
            {
                SetChallengeTime(true, m_challengeData.this_season_end_time - serveTime);
            }
            else if (serveTime < m_challengeData.this_season_start_time)
            {
                SetChallengeTime(false, m_challengeData.this_season_start_time - serveTime);
            }
            else
            {
                long leftTime = 345600000L - (serveTime - m_challengeData.this_season_end_time);
                SetChallengeTime(false, leftTime);
            }
        }
    }
    void Update()
    {
        //试探型时间，采用间隔探测
        if (m_tRegulator.IsTimeEnd())
        {
            // The regulator is re-armed before the check, so the next check falls one period later
            // even if this one hides the popup.
            m_tRegulator.ReEnableRegulator();
            CheckChallengeState();
        }
    }

    /// <summary>
    /// Milliseconds are turned into whole seconds by integer division; for example, 90,500 ms is
    /// formatted as 90 seconds. A closed season hides the popup instead of showing text.
    /// </summary>
    private void SetChallengeTime(bool isOpening, long LeftTimeMil)
    {
        string tmpString = string.Empty;
        if (isOpening)
        {
            tmpString = "Ends In:";
            lStartTimeLeft.text = tmpString + TimeUtil.GetTimeLeftMainMenu(LeftTimeMil / 1000);
            lStartTimeLeftbg.text = tmpString + TimeUtil.GetTimeLeftMainMenu(LeftTimeMil / 1000);
            NGUITools.SetActive(oStartTime.gameObject, true);
        }
        else
        {
            Hide(null);
        }
    }

    /// <summary>
    /// Turns off Yes and No, removes the escape listener and deactivates the popup.
    /// </summary>
    public void Hide(object param)
    {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
    }

    /// <summary>
    /// Set by EnableButtons and DisableButtons. It gates the escape key, and those two methods
    /// cover only Yes and No.
    /// </summary>
    bool buttonEnable = true;
    public void EnableButtons()
    {
        buttonEnable = true;
        btYes.isEnabled = true;
        btNo.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btYes.isEnabled = false;
        btNo.isEnabled = false;
    }

    /// <summary>
    /// Escape behaves like pressing No, but only while the popup is visible and the buttons are
    /// enabled.
    /// </summary>
    public void KeyEscapeClicked()
    {
        if (gameObject.activeInHierarchy && buttonEnable == true)
        {
            ButtonOnClicked(btNo.gameObject);
        }
    }

    /// <summary>
    /// Every click plays the click sound. Yes and Continue lead to the same place: both hide the
    /// popup and read the saved game-mode unlock JSON. An empty save falls back to a default
    /// UnLockGameMode. When isChallengeShowAnim is false, the challenge level screen opens for the
    /// Amateur group; when it is true, the game mode screen opens. No only hides.
    /// </summary>
    void ButtonOnClicked(GameObject button)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
        if (button == btYes.gameObject)
        {
            Hide(null);
            UnLockGameMode data = new UnLockGameMode();
            if (!string.IsNullOrEmpty(GameDataSave.ReadGameModeUnLock()))
            {
                data = LitJson.JsonMapper.ToObject<UnLockGameMode>(GameDataSave.ReadGameModeUnLock());
            }
            if (!data.isChallengeShowAnim)
            {

                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Hide);
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Show, new UIChallengeLevelRootParam(false, 0, ChallengeGroup.Amateur));
            }
            else
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Hide);
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Show);
            }

        }
        else if (button == btContinue.gameObject)
        {
            Hide(null);
            UnLockGameMode data = new UnLockGameMode();
            if (!string.IsNullOrEmpty(GameDataSave.ReadGameModeUnLock()))
            {
                data = LitJson.JsonMapper.ToObject<UnLockGameMode>(GameDataSave.ReadGameModeUnLock());
            }
            if (!data.isChallengeShowAnim)
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Hide);
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Show, new UIChallengeLevelRootParam(false, 0, ChallengeGroup.Amateur));
            }
            else
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Hide);
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Show);
            }
        }
        else if (button == btNo.gameObject)
        {
            Hide(null);
        }
    }

    
}
