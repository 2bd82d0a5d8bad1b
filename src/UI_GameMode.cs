/*
 * Drives the game-mode selection screen: it shows each mode button, covers modes that are not
 * unlocked with a lock, plays unlock animations one after another, and sends clicks to the
 * matching level screen. Show loads the saved unlock record, takes the unlock flags from player
 * data when online, counts pending animations with getPlayerAnimCount and then calls
 * CheckGameModeIsLock. That method starts at most one animation per call: it sets a timer and an
 * animation state, and Update calls it again when the timer ends, so pending modes play in order.
 * When a call starts no animation, it saves the record, enables the buttons and shows the finger
 * hint.
 */
using UnityEngine;

/// <summary>
/// Update reads this state. In each Play*Anim state it waits for m_tTimeRegulator and then calls
/// CheckGameModeIsLock again. In Null it hides MaxTopPanel. In Offline Update does nothing.
/// </summary>
public enum UIGameModeState
{
    Null,
    PlayClassicAnim,
    PlayRushAnim,
    PlayBingoAnim,
    PlayArenaAnim,
    PlayChallengeAnim,
    Offline
}

/// <summary>
/// Screen controller that implements UIBase through Show and Hide. Its mode buttons, lock overlays,
/// tips and panels are assigned as public fields.
/// </summary>
public class UI_GameMode : MonoInstance<UI_GameMode>, UIBase
{
    public UIButton btBack;
    public UIButton btSingle;
    public UIButton btClassicMode;
    public LabelFlashScroll SClassNew;
    public UIButton btTimeMode;
    public LabelFlashScroll STimeNew;
    public UIButton btBingo;
    public LabelFlashScroll SBingoNew;
    public UIButton btArena;
    public UIButton btChallenge;
    public UILabel lArenaWinNum;
    public UILabel lArenaLoseNum;
    public UI_GameMode_Lock uiRushGameModeLock;
    public UI_GameMode_Lock uiBingoGameModeLock;
    public UI_GameMode_Lock uiArenaGameModeLock;
    public UI_GameMode_Lock uiChallengeGameModeLock;
    public UI_LittleTips uiRushLittleTips;
    public UI_LittleTips uiBingoLittleTips;
    public UI_LittleTips uiArenaLittleTips;
    public UI_LittleTips uiChallengeLittleTips;
    public UI_GameMode_Challenge uiChallenge;
    public UI_AnimationCtrl uiAnimationCtrl;
    public UILabel lSingleModeStat;
    public UI_Finger_Click uiFingerClick;

    /// <summary>
    /// Set only through ChangeState. Update acts on it every frame.
    /// </summary>
    private UIGameModeState uiGameModeState = UIGameModeState.Null;
    /// <summary>
    /// Timer length for an unlock animation whose mode is not the last pending one (see last).
    /// </summary>
    private float UnlockAnimtime = 0.7f;
    /// <summary>
    /// Passed to ChangeLockAnimPanelLevel when more than one unlock animation is pending.
    /// </summary>
    private float ChangeAnimPanelLeveltime = 2.1f;
    /// <summary>
    /// Timer length for the unlock animation of the last pending mode. For example, with rush and
    /// bingo pending, rush waits 0.7s and bingo waits 4.0s.
    /// </summary>
    private float MaxUnlockAnimtime = 4.0f;
    /// <summary>
    /// When its period ends, Update moves on to the next CheckGameModeIsLock pass. ResetPeriodTime
    /// sets how long each step waits.
    /// </summary>
    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
    private PlayerData playerData = null;
    /// <summary>
    /// Unlock record loaded from the save in Show and written back at the end of a completed
    /// CheckGameModeIsLock pass. Its is*ShowAnim flags mark animations still to play; each flag is
    /// cleared as its animation starts.
    /// </summary>
    private UnLockGameMode unLockGameMode = new UnLockGameMode();
    private UnLockGameModeLevel unLockGameModeLevel = new UnLockGameModeLevel();
    /// <summary>
    /// Makes the localScale reset happen only on the first Show.
    /// </summary>
    private bool hasSetScale = false;
    public UIPanel MaxTopPanel;
    public UIPanel uiPanel;
    public GameObject oOfflinePanel;
    /// <summary>
    /// Set by getPlayerAnimCount when any animation is pending. It makes CheckGameModeIsLock spend
    /// one 0.5s PlayClassicAnim step before the first mode animation.
    /// </summary>
    private bool ShowClassic = false;
    /// <summary>
    /// Number of modes that are unlocked and still flagged for animation. A value above 1 makes
    /// each animation get a ChangeLockAnimPanelLevel argument instead of null.
    /// </summary>
    private int count = 0;
    /// <summary>
    /// Last pending mode in check order rush, bingo, arena, challenge; that mode's animation gets
    /// MaxUnlockAnimtime.
    /// </summary>
    private UIGameModeState last = UIGameModeState.Null;

    /// <summary>
    /// Mirrors EnableButtons/DisableButtons so the escape key only acts as Back while the buttons
    /// are usable.
    /// </summary>
    private bool buttonEnable = true;

    /// <summary>
    /// All seven buttons share ButtonOnClicked, which tells them apart by comparing the clicked
    /// GameObject.
    /// </summary>
    void Start()
    {
        UIEventListener.Get(btSingle.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btClassicMode.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btTimeMode.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btBingo.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btArena.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btChallenge.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
    }

    /// <summary>
    /// Order matters here. The lock overlays are shown first because CheckGameModeIsLock only plays
    /// an unlock animation on a lock that IsShowing. getPlayerAnimCount must run before
    /// CheckGameModeIsLock, because it sets ShowClassic, count and last. CheckGameModeIsLock may
    /// disable the buttons again right after EnableButtons if an animation starts.
    /// </summary>
    public void Show(object param)
    {
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        NGUITools.SetActive(this.gameObject, true);

        // The finger hint starts hidden. ShowHand brings it back only when some mode matches its
        // conditions.
        NGUITools.SetActive(uiFingerClick.gameObject, false);

        // Every lock starts visible. CheckGameModeIsLock later hides the locks of unlocked modes.
        uiRushGameModeLock.Show(this);
        uiBingoGameModeLock.Show(this);
        uiArenaGameModeLock.Show(this);
        uiChallengeGameModeLock.Show(this);
        uiChallenge.SetTimeHide();
        uiRushLittleTips.Hide(null);
        uiBingoLittleTips.Hide(null);
        uiArenaLittleTips.Hide(null);
        uiChallengeLittleTips.Hide(null);
        NGUITools.SetActive(SClassNew.gameObject,false);
        NGUITools.SetActive(STimeNew.gameObject,false);
        NGUITools.SetActive(SBingoNew.gameObject,false);

        // Clears any timer left running from an earlier showing of this screen.
        m_tTimeRegulator.DisableRegulator();

        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.Background, null);
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.DownHomeButtons, 
            new UIDownButtonParam(ButtonType.BtDownHome, ButtonCommonClicked));
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.TopMoneyWithPlayerInfo, 
            new UITopMoneyParam(true, ButtonCommonClicked, true));

        // The saved JSON replaces the default record only when the stored string is not null or
        // empty. Otherwise a fresh UnLockGameMode is kept.
        if (!string.IsNullOrEmpty(GameDataSave.ReadGameModeUnLock()))
        {
            unLockGameMode = LitJson.JsonMapper.ToObject<UnLockGameMode>(GameDataSave.ReadGameModeUnLock());
        }
        if (!string.IsNullOrEmpty(GameDataSave.ReadGameModeUnLockLevel()))
        {
            unLockGameModeLevel = LitJson.JsonMapper.ToObject<UnLockGameModeLevel>(GameDataSave.ReadGameModeUnLockLevel());
        }
        playerData = PlayerDataLoader.GetPlayerData();

        // Online, only the five unlock flags are overwritten from the server state. The
        // is*ShowAnim flags keep the values from the save.
        if (!NetMgr.IsOfflineState())
        {
            unLockGameMode.pla_unloc_classic = playerData.game_mode_state.pla_unloc_classic;
            unLockGameMode.pla_unloc_rush = playerData.game_mode_state.pla_unloc_rush;
            unLockGameMode.pla_unloc_bingo = playerData.game_mode_state.pla_unloc_bingo;
            unLockGameMode.pla_unloc_arena = playerData.game_mode_state.pla_unloc_arena;
            unLockGameMode.pla_unloc_challenge = playerData.game_mode_state.pla_unloc_challenge;
        }

        // Both registrations are undone in Hide, so Show and Hide must stay paired.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        UI_Manage.Instance.RegisteredUpdatePlayer(UpdatePlayerInfo);
        uiAnimationCtrl.Show(UIAnimationType.All, null, null);
        SetUIOfflinePanel();
        // 刷新界面
        UpdateState();
        this.ChangeState(UIGameModeState.Null);
        EnableButtons();
        getPlayerAnimCount();
        CheckGameModeIsLock();
    }

    /// <summary>
    /// Counts modes that are unlocked and still flagged for an animation. For example, with rush
    /// and arena pending, count is 2 and last is PlayArenaAnim. ShowClassic becomes true and
    /// MaxTopPanel is raised. ShowClassic is only ever set to true here, never reset.
    /// </summary>
    public void getPlayerAnimCount()
    {
        count = 0;
        last = UIGameModeState.Null;
        // Offline, a missing record, or unlock_all_game_mode leave count at 0 and last at Null, so
        // no unlock sequence is prepared.
        if (unLockGameMode == null || NetMgr.IsOfflineState() || UI_Loading_Connect.unlock_all_game_mode)
        {
            return;
        }
        if (unLockGameMode.pla_unloc_rush && unLockGameMode.isRushShowAnim)
        {
            last = UIGameModeState.PlayRushAnim;
            count += 1;
        }
        if (unLockGameMode.pla_unloc_bingo && unLockGameMode.isBingoShowAnim)
        {
            last = UIGameModeState.PlayBingoAnim;
            count += 1;
        }
        if (unLockGameMode.pla_unloc_arena && unLockGameMode.isArenaShowAnim)
        {
            last = UIGameModeState.PlayArenaAnim;
            count += 1;
        }
        if (unLockGameMode.pla_unloc_challenge && unLockGameMode.isChallengeShowAnim)
        {
            last = UIGameModeState.PlayChallengeAnim;
            count += 1;
        }
        if (count > 0)
        {
            ShowClassic = true;
        }
        // MaxTopPanel stays up while animations run. Update lowers it once the state returns to
        // Null.
        if (last != UIGameModeState.Null)
        {
            SetMaxTopPanel(true);
        }

    }

    /// <summary>
    /// A step function that is re-entered from Update each time the timer ends, and also from
    /// UpdatePlayerInfo. Each call walks the modes in fixed order, clearing animation flags as it
    /// goes. It returns as soon as it starts one animation, so the next call skips that mode. Only
    /// a call that starts nothing reaches the save, the button enabling and ShowHand.
    /// </summary>
    public void CheckGameModeIsLock()
    {
        // Offline or without a record, the locks stay as Show left them and nothing is saved.
        if (unLockGameMode == null || NetMgr.IsOfflineState())
        {
            return;
        }
        if (unLockGameMode.pla_unloc_classic)
        {
            // The first step only waits 0.5s in PlayClassicAnim. Clearing ShowClassic lets the
            // next call go on to the mode animations.
            if (ShowClassic)
            {
                ShowClassic = false;
                m_tTimeRegulator.ResetPeriodTime(0.5f);
                ChangeState(UIGameModeState.PlayClassicAnim);
                return;
            }
            unLockGameMode.isClassicShowAnim = false;
            // The activeInHierarchy test keeps repeated passes from restarting the label's flash.
            if (unLockGameModeLevel.isClassicLevelShowAnim && !SClassNew.gameObject.activeInHierarchy)
            {
                NGUITools.SetActive(SClassNew.gameObject,true);
                SClassNew.SetFlash(true);
            }
        }
        
        // unlock_all_game_mode bypasses the lock for this mode, as it does for the three modes
        // below.
        if ((!unLockGameMode.pla_unloc_rush) && (!UI_Loading_Connect.unlock_all_game_mode))
        {
            uiRushGameModeLock.Show(this);
        }
        else
        {
            // The flag is cleared before playing, so later passes and the saved record treat this
            // animation as done. If the lock is already hidden, the flag is dropped and no
            // animation plays.
            if (unLockGameMode.isRushShowAnim)
            {
                unLockGameMode.isRushShowAnim = false;
                if (uiRushGameModeLock.IsShowing())
                {
                    if (last == UIGameModeState.PlayRushAnim)
                    {
                        m_tTimeRegulator.ResetPeriodTime(MaxUnlockAnimtime);
                    }
                    else
                    {
                        m_tTimeRegulator.ResetPeriodTime(UnlockAnimtime);
                    }

                    DisableButtons();
                    // With several pending animations, the animation receives a
                    // ChangeLockAnimPanelLevel built from ChangeAnimPanelLeveltime and 3. A single
                    // pending animation passes null.
                    if (count > 1)
                    {
                        uiRushGameModeLock.PlayAnim(new ChangeLockAnimPanelLevel(this, ChangeAnimPanelLeveltime, 3, true));
                    }
                    else
                    {
                        uiRushGameModeLock.PlayAnim(null);
                    }
                    ChangeState(UIGameModeState.PlayRushAnim);
                    return;
                }
            }
            // The lock is hidden only when it is not mid-animation, so a later pass does not cut
            // off an animation that is still playing.
            if (!uiRushGameModeLock.isPlayAniming)
            {
                uiRushGameModeLock.PlayEnd();
                uiRushGameModeLock.Hide();
            }
            if (unLockGameModeLevel.isRushLevelShowAnim && !STimeNew.gameObject.activeInHierarchy)
            {
                NGUITools.SetActive(STimeNew.gameObject,true);
                STimeNew.SetFlash(true);
            }
        }
        

        // Same sequence as rush for bingo, with 4 passed to ChangeLockAnimPanelLevel.
        if ((!unLockGameMode.pla_unloc_bingo) && (!UI_Loading_Connect.unlock_all_game_mode))
        {
            uiBingoGameModeLock.Show(this);
        }
        else
        {
            if (unLockGameMode.isBingoShowAnim)
            {
                unLockGameMode.isBingoShowAnim = false;
                if (uiBingoGameModeLock.IsShowing())
                {
                    if (last == UIGameModeState.PlayBingoAnim)
                    {
                        m_tTimeRegulator.ResetPeriodTime(MaxUnlockAnimtime);
                    }
                    else
                    {
                        m_tTimeRegulator.ResetPeriodTime(UnlockAnimtime);
                    }

                    DisableButtons();
                    if (count > 1)
                    {
                        uiBingoGameModeLock.PlayAnim(new ChangeLockAnimPanelLevel(this, ChangeAnimPanelLeveltime, 4, true));
                    }
                    else
                    {
                        uiBingoGameModeLock.PlayAnim(null);
                    }
                    ChangeState(UIGameModeState.PlayBingoAnim);
                    return;
                }
            }
            if (!uiBingoGameModeLock.isPlayAniming)
            {
                uiBingoGameModeLock.PlayEnd();
                uiBingoGameModeLock.Hide();
            }
            if (unLockGameModeLevel.isBingoLevelShowAnim && !SBingoNew.gameObject.activeInHierarchy)
            {
                NGUITools.SetActive(SBingoNew.gameObject,true);
                SBingoNew.SetFlash(true);
            }
        }
        // Same sequence for arena, with 5 passed to ChangeLockAnimPanelLevel.
        if ((!unLockGameMode.pla_unloc_arena) && (!UI_Loading_Connect.unlock_all_game_mode))
        {
            uiArenaGameModeLock.Show(this);
        }
        else
        {
            if (unLockGameMode.isArenaShowAnim)
            {
                unLockGameMode.isArenaShowAnim = false;
                if (uiArenaGameModeLock.IsShowing())
                {
                    if (last == UIGameModeState.PlayArenaAnim)
                    {
                        m_tTimeRegulator.ResetPeriodTime(MaxUnlockAnimtime);
                    }
                    else
                    {
                        m_tTimeRegulator.ResetPeriodTime(UnlockAnimtime);
                    }

                    if (count > 1)
                    {
                        uiArenaGameModeLock.PlayAnim(new ChangeLockAnimPanelLevel(this, ChangeAnimPanelLeveltime, 5, true));
                    }
                    else
                    {
                        uiArenaGameModeLock.PlayAnim(null);
                    }
                    ChangeState(UIGameModeState.PlayArenaAnim);
                    return;
                }
            }
            if (!uiArenaGameModeLock.isPlayAniming)
            {
                uiArenaGameModeLock.PlayEnd();
                uiArenaGameModeLock.Hide();
            }
        }
        // Same sequence for challenge, with 6 passed to ChangeLockAnimPanelLevel.
        if ((!unLockGameMode.pla_unloc_challenge) && (!UI_Loading_Connect.unlock_all_game_mode))
        {
            uiChallengeGameModeLock.Show(this);
        }
        else
        {
            if (unLockGameMode.isChallengeShowAnim)
            {
                unLockGameMode.isChallengeShowAnim = false;
                if (uiChallengeGameModeLock.IsShowing())
                {
                    if (last == UIGameModeState.PlayChallengeAnim)
                    {
                        m_tTimeRegulator.ResetPeriodTime(MaxUnlockAnimtime);
                    }
                    else
                    {
                        m_tTimeRegulator.ResetPeriodTime(UnlockAnimtime);
                    }
                    if (count > 1)
                    {
                        uiChallengeGameModeLock.PlayAnim(new ChangeLockAnimPanelLevel(this, ChangeAnimPanelLeveltime, 6, true));
                    }
                    else
                    {
                        uiChallengeGameModeLock.PlayAnim(null);
                    }
                    ChangeState(UIGameModeState.PlayChallengeAnim);
                    return;
                }
            }
            if (!uiChallengeGameModeLock.isPlayAniming)
            {
                uiChallengeGameModeLock.Hide();
            }
        }
        // Reached only when this pass started no animation. Saving the cleared flags keeps
        // finished animations from playing again on the next Show.
        string unRead = LitJson.JsonMapper.ToJson(unLockGameMode);
        GameDataSave.SaveGameModeUnLock(unRead);

        // The challenge panel appears only once challenge is unlocked and its animation flag has
        // been cleared.
        if (unLockGameMode.pla_unloc_challenge && !unLockGameMode.isChallengeShowAnim)
        {
            uiChallenge.Show();
        }
        // Ends the sequence: buttons become usable, Update then lowers MaxTopPanel, and the finger
        // hint is placed.
        EnableButtons();
        ChangeState(UIGameModeState.Null);
        ShowHand();
    }

    /// <summary>
    /// Only stores the state. Its effect comes from Update on the following frames.
    /// </summary>
    public void ChangeState(UIGameModeState _uiGameModeState)
    {
        uiGameModeState = _uiGameModeState;
    }

    /// <summary>
    /// In the Null state, SetMaxTopPanel(false) runs every frame. Each Play*Anim state polls the
    /// timer and resumes CheckGameModeIsLock when it ends.
    /// </summary>
    void Update()
    {
        switch(uiGameModeState)
        {
            case UIGameModeState.Null:
                SetMaxTopPanel(false);
                break;
            case UIGameModeState.PlayClassicAnim:
                if (m_tTimeRegulator.IsTimeEnd())
                {
                    CheckGameModeIsLock();
                }
                break;
            case UIGameModeState.PlayRushAnim:
                if (m_tTimeRegulator.IsTimeEnd())
                {
                    CheckGameModeIsLock();
                }
                break;
            case UIGameModeState.PlayBingoAnim:
                if (m_tTimeRegulator.IsTimeEnd())
                {
                    CheckGameModeIsLock();
                }
                break;
            case UIGameModeState.PlayArenaAnim:
                if (m_tTimeRegulator.IsTimeEnd())
                {
                    CheckGameModeIsLock();
                }
                break;
            case UIGameModeState.PlayChallengeAnim:
                if (m_tTimeRegulator.IsTimeEnd())
                {
                    CheckGameModeIsLock();
                }
                break;
            case UIGameModeState.Offline:
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Offline, a full-screen tutorial cover is shown. The offline object gets its own UIPanel,
    /// added if missing, with a depth one above TutorialPanelLevel so it is drawn over the cover.
    /// Online, that UIPanel component is removed.
    /// </summary>
    private void SetUIOfflinePanel()
    {

        UIPanel panel = oOfflinePanel.GetComponent<UIPanel>();

        if (NetMgr.IsOfflineState())
        {
            UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.TutorialPanel,
                new UITutorialPanelParam(TutorialBlackType.FullScreen, 20));

            if (panel == null)
            {
                panel = oOfflinePanel.AddComponent<UIPanel>();
            }

            // The depth must exceed the tutorial panel's level, or the offline content would sit
            // under the full-screen cover.
            panel.depth = UI_TutorialPanel.TutorialPanelLevel + 1;
            // Deactivating and reactivating makes the object go through activation again with the
            // new depth in place.
            NGUITools.SetActiveSelf(panel.gameObject, false);
            NGUITools.SetActiveSelf(panel.gameObject, true);

            panel.SetDirty();
            uiPanel.SetDirty();
        }
        else
        {
            // 删除新加的panel
            if (panel != null)
            {
                // Destroys only the UIPanel component. The GameObject itself stays.
                Destroy(panel);
            }
            uiPanel.SetDirty();
        }
    }

    /// <summary>
    /// Raising always refreshes. Lowering hides the panel and shows the hint only if it was active,
    /// so the per-frame call from Update in the Null state does not repeat ShowHand every frame.
    /// </summary>
    private void SetMaxTopPanel(bool isActive)
    {
        if (isActive)
        {
            NGUITools.SetActive(MaxTopPanel.gameObject, isActive);
            RefreshPanel();
        }
        else
        {
            if (MaxTopPanel.gameObject.activeInHierarchy)
            {
                NGUITools.SetActive(MaxTopPanel.gameObject, isActive);
                ShowHand();
            }

            RefreshPanel();
        }
    }

    /// <summary>
    /// Marks every panel this screen draws with as dirty, skipping the offline panel and any lock
    /// panel that does not exist.
    /// </summary>
    public void RefreshPanel()
    {
        if (oOfflinePanel != null)
        {
            UIPanel panel = oOfflinePanel.GetComponent<UIPanel>();
            if (panel != null)
            {
                panel.SetDirty();
            }
        }

        uiPanel.SetDirty();
        MaxTopPanel.SetDirty();
        if (null != uiRushGameModeLock.oGameModePanel)
        {
            uiRushGameModeLock.oGameModePanel.SetDirty();
        }
        if (null != uiBingoGameModeLock.oGameModePanel)
        {
            uiBingoGameModeLock.oGameModePanel.SetDirty();
        }
        if (null != uiArenaGameModeLock.oGameModePanel)
        {
            uiArenaGameModeLock.oGameModePanel.SetDirty();
        }
        if (null != uiChallengeGameModeLock.oGameModePanel)
        {
            uiChallengeGameModeLock.oGameModePanel.SetDirty();
        }
    }

    /// <summary>
    /// Points the finger at no more than one button. isFirst makes the first match win in the order
    /// classic (fewer than 3 games), rush (no games), bingo (no games), arena, then challenge. For
    /// example, with classic at 5 games and rush at 0, the hint lands on btTimeMode. Player data is
    /// re-read here rather than taken from the cached field.
    /// </summary>
    public void ShowHand()
    {
        PlayerData tempPlayerData = PlayerDataLoader.GetPlayerData();
        bool isFirst = false;
        Vector3 start = Vector3.zero;

        if (tempPlayerData.game_mode_state.pla_unloc_classic && (!isFirst) && tempPlayerData.classic_data.sum_games < 3)
        {
            start = btClassicMode.transform.position;
            isFirst = true;
        }

        if (tempPlayerData.game_mode_state.pla_unloc_rush && (!isFirst) && tempPlayerData.rush_data.sum_games < 1)
        {
            start = btTimeMode.transform.position;
            isFirst = true;
        }

        if (tempPlayerData.game_mode_state.pla_unloc_bingo && (!isFirst) && tempPlayerData.bingo_data.sum_games < 1)
        {
            start = btBingo.transform.position;
            isFirst = true;
        }

        // Arena needs the first-enter flag, no finished arena run and no arena games.
        if (tempPlayerData.game_mode_state.pla_unloc_arena && (!isFirst) && unLockGameModeLevel.isFirstEnterArena 
            && tempPlayerData.arena_data.arena_finished_times < 1 && tempPlayerData.arena_data.sum_games < 1)
        {
            start = btArena.transform.position;
            isFirst = true;
        }

        // Challenge needs it to be open now, no best rank yet and its first-enter flag.
        if (tempPlayerData.game_mode_state.pla_unloc_challenge && (!isFirst) && uiChallenge.IsChallengeOpening() 
            && !tempPlayerData.challenge_data.has_best_rank && unLockGameModeLevel.isFirstEnterChallenge)
        {
            start = btChallenge.transform.position;
            isFirst = true;
        }

        if (isFirst)
        {
            // The button position goes to screen space, moves 30 pixels down and goes back to
            // world space. The finger is drawn one depth above uiPanel.
            start = UICamera.currentCamera.WorldToScreenPoint(start);
            start = new Vector3(start.x, start.y - 30, start.z);
            Vector3 end = UICamera.currentCamera.ScreenToWorldPoint(start);
            uiFingerClick.Show(new FingerClickData(end, uiPanel.depth + 1));
        }
    }

    /// <summary>
    /// The single-player progress label is filled even offline. The arena win and loss counts use
    /// the cached playerData and show "--" until the player has joined the arena.
    /// </summary>
    private void UpdateState()
    {
        lSingleModeStat.text = GetSingleMode();

        if (NetMgr.IsOfflineState())
        {
            return;
        }

        if (playerData.arena_data.has_join)
        {
            lArenaWinNum.text = playerData.arena_data.win_games.ToString();
            lArenaLoseNum.text = playerData.arena_data.lose_games.ToString();
        }
        else
        {
            lArenaWinNum.text = "--";
            lArenaLoseNum.text = "--";
        }
    }

    /// <summary>
    /// 获取单机游戏进度
    /// </summary>
    /// <returns></returns>
    public string GetSingleMode()
    {
        // The total is three per level kind, and the current value comes from GetNowStart. For
        // example, 10 kinds with 17 earned gives "17/30".
        string total = (LevelSingleLoader.GetLevelKindIDs().Count * 3).ToString();
        string now = LevelSingleLoader.GetNowStart().ToString();
        return now + "/" + total;
    }

    /// <summary>
    /// Undoes what Show registered. The buttons are disabled so nothing reacts while the screen is
    /// hidden.
    /// </summary>
    public void Hide(object param)
    {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(this.gameObject, false);
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Background, null);
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel, null);
        UI_Manage.Instance.UnregisteredUpdatePlayer(UpdatePlayerInfo);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btSingle.isEnabled = true;
        btClassicMode.isEnabled = true;
        btTimeMode.isEnabled = true;
        btBingo.isEnabled = true;
        btArena.isEnabled = true;
        btChallenge.isEnabled = true;
        btBack.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btSingle.isEnabled = false;
        btClassicMode.isEnabled = false;
        btTimeMode.isEnabled = false;
        btBingo.isEnabled = false;
        btArena.isEnabled = false;
        btChallenge.isEnabled = false;
        btBack.isEnabled = false;
    }

    /// <summary>
    /// Escape acts as Back only while the screen is visible and the buttons are enabled, so it is
    /// ignored during unlock animations.
    /// </summary>
    public void KeyEscapeClicked()
    {
        if (gameObject.activeInHierarchy)
        {
            if (buttonEnable)
            {
                ButtonOnClicked(btBack.gameObject);
            }
        }
    }

    /// <summary>
    /// Each mode button opens its screen only when the mode is unlocked, its unlock animation is
    /// done and the server has not locked it. unlock_all_game_mode overrides all three checks.
    /// Otherwise a tip is shown next to that mode's lock.
    /// </summary>
    private void ButtonOnClicked(UnityEngine.GameObject button)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);

        if (button == btBack.gameObject)
        {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Hide, null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Show, new UIMainMenuParam(false, GameType.Classic));
        }
        else if(button == btSingle.gameObject)
        {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Hide, null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OfflineLevel_Show, null);
        }
        else if(button == btClassicMode.gameObject)
        {
            // When classic fails the check but is not server-locked, no tip is shown.
            if ((unLockGameMode.pla_unloc_classic && (!unLockGameMode.isClassicShowAnim)
                && (!playerData.game_mode_state.ser_locked_classic)) || UI_Loading_Connect.unlock_all_game_mode)
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Hide, null);
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelClassic_Show, new LevelClassicParam());
            }
            else
            {
                string text = string.Empty;
                if (playerData.game_mode_state.ser_locked_classic)
                {
                    text = "This mode is closed temporarily. ";
                    uiRushLittleTips.Show(new LittleTipsData(text, uiRushGameModeLock.transform,
                                                                true, false, default(Vector3), 40, 382, 110f));
                }
            }
        }
        else if(button == btTimeMode.gameObject)
        {
            if ((unLockGameMode.pla_unloc_rush && (!unLockGameMode.isRushShowAnim) 
                && (!playerData.game_mode_state.ser_locked_rush)) || UI_Loading_Connect.unlock_all_game_mode)
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Hide, null);
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelTimeMode_Show, new LevelRushParam());
            }
            else
            {
                string text = string.Empty;
                // A remaining trophy need of zero or less, or a server lock, counts as temporarily
                // closed. Otherwise the tip shows the remaining number; with a need of 10 and 7
                // trophies it shows "Win 3 more ".
                if ((GameParam.RUSH_MODE_UNLOCK_NEED_TROPHY - playerData.get_trophy <= 0) 
                    || (playerData.game_mode_state.ser_locked_rush))
                {
                    text = "This mode is closed temporarily. ";
                    uiRushLittleTips.Show(new LittleTipsData(text, uiRushGameModeLock.transform,
                                                                true, false, default(Vector3), 40, 382, 110f));
                }
                else
                {
                    text = "Win " + (GameParam.RUSH_MODE_UNLOCK_NEED_TROPHY - playerData.get_trophy) + " more " ;
                    uiRushLittleTips.Show(new LittleTipsData(text, uiRushGameModeLock.transform,
                                                                true, true, default(Vector3), 40, 382, 110f));
                }
            }
        }
        else if (button == btBingo.gameObject)
        {
            if ((unLockGameMode.pla_unloc_bingo && (!unLockGameMode.isBingoShowAnim)
                && (!playerData.game_mode_state.ser_locked_bingo)) || UI_Loading_Connect.unlock_all_game_mode)
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Hide, null);
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_BingoLevel_Show, new LevelBingoParam());
            }
            else
            {
                string text = string.Empty;
                if ((GameParam.BINGO_MODE_UNLOCK_NEED_TROPHY - playerData.get_trophy <= 0)
                    || (playerData.game_mode_state.ser_locked_bingo))
                {
                    text = "This mode is closed temporarily. ";
                    uiBingoLittleTips.Show(new LittleTipsData(text, uiBingoGameModeLock.transform,
                                                                true, false, default(UnityEngine.Vector3), 40, 382, 110f));
                }
                else
                {
                    text = "Win " + (GameParam.BINGO_MODE_UNLOCK_NEED_TROPHY - playerData.get_trophy) + " more ";
                    uiBingoLittleTips.Show(new LittleTipsData(text, uiBingoGameModeLock.transform,
                                                                true, true, default(Vector3), 40, 382, 110f));
                }
            }
        }
        else if (button == btArena.gameObject)
        {
            // Arena re-reads player data before deciding and does nothing if there is none.
            playerData = PlayerDataLoader.GetPlayerData();
            if (playerData == null)
            {
                return;
            }
            if ((unLockGameMode.pla_unloc_arena && (!unLockGameMode.isArenaShowAnim)
                && (!playerData.game_mode_state.ser_locked_arena)) || UI_Loading_Connect.unlock_all_game_mode)
            {
                // has_join picks between the arena start screen and the arena level screen.
                if (playerData.arena_data.has_join)
                {
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Hide, null);
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ArenaStart_Show, null); //进入 arena     ArenaStart 
                }
                else
                {
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Hide, null);
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ArenaLevel_Show, null);//进入 arena  Arena
                }
            }
            else
            {
                string text = string.Empty;
                // Same closed-or-remaining split as rush, using the arena trophy requirement.
                if ((GameParam.ARENA_MODE_UNLOCK_NEED_TROPHY - playerData.get_trophy <= 0)
                    || (playerData.game_mode_state.ser_locked_arena))
                {
                    text = "This mode is closed temporarily. ";
                    uiArenaLittleTips.Show(new LittleTipsData(text, uiArenaGameModeLock.transform,
                                                                true, false, default(UnityEngine.Vector3), 40, 382, 110f));
                }
                else
                {
                    text = "Win " + (GameParam.ARENA_MODE_UNLOCK_NEED_TROPHY - playerData.get_trophy) + " more " ;
                    uiArenaLittleTips.Show(new LittleTipsData(text, uiArenaGameModeLock.transform,
                                                                true, true, default(UnityEngine.Vector3), 40, 382, 110f));
                }
            }
        }
        else if (button == btChallenge.gameObject)
        {
            if ((unLockGameMode.pla_unloc_challenge && (!unLockGameMode.isChallengeShowAnim)
                && (!playerData.game_mode_state.ser_locked_challenge)) || UI_Loading_Connect.unlock_all_game_mode)
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Hide, null);
                // Opens the challenge level root with false, 0 and the Amateur group as its
                // parameters.
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Show, new UIChallengeLevelRootParam(false, 0, ChallengeGroup.Amateur));
            }
            else
            {
                string text = string.Empty;
                // Same closed-or-remaining split as rush, using the challenge trophy requirement.
                if ((GameParam.CHALLENGE_MODE_UNLOCK_NEED_TROPHY - playerData.get_trophy <= 0)
                    || (playerData.game_mode_state.ser_locked_challenge))
                {
                    text = "This mode is closed temporarily. ";
                    uiChallengeLittleTips.Show(new LittleTipsData(text, uiChallengeGameModeLock.transform,
                                                                true, false, default(UnityEngine.Vector3), 40, 382, 110f));
                }
                else
                {
                    text = "Win " + (GameParam.CHALLENGE_MODE_UNLOCK_NEED_TROPHY - playerData.get_trophy) + " more " ;
                    uiChallengeLittleTips.Show(new LittleTipsData(text, uiChallengeGameModeLock.transform,
                                                                true, true, default(UnityEngine.Vector3), 40, 382, 110f));
                }
            }
        }
    }

    /// <summary>
    /// The settings button is handled without leaving this screen. The currency and bottom-bar
    /// buttons hide this screen first and then hand off to the shared handlers. Any other button
    /// type is ignored.
    /// </summary>
    private void ButtonCommonClicked(ButtonType buttonType)
    {
        switch (buttonType)
        {
            case ButtonType.BtTopSetting:
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtTopGold:
            case ButtonType.BtTopDiamond:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Hide, null);
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtDownStore:
            case ButtonType.BtDownEquip:
            case ButtonType.BtDownHome:
            case ButtonType.BtDownChat:
            case ButtonType.BtDownRank:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Hide, null);
                UI_DownHomeButtons.CommonButtonResponse(buttonType);
                break;
        }
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }

    /// <summary>
    /// Runs only while visible. It refreshes the money bar and labels, then re-runs
    /// CheckGameModeIsLock against the current unlock record, which may start a pending animation.
    /// </summary>
    public void UpdatePlayerInfo(bool updateMoney)
    {
        if (!IsShowing())
        {
            return;
        }

        UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(updateMoney);
        UpdateState();
        CheckGameModeIsLock();
    }
}
