/*
 * Drives the locked and just-unlocked states of game-mode entries. UI_GameMode_Lock shows trophy
 * progress over a grey mode button and, on PlayAnim, plays the unlock animation. Two animation
 * callbacks then recolour the button, start the challenge timer and remove any temporary UIPanel,
 * while Update applies a delayed depth change described by ChangeLockAnimPanelLevel.
 * UI_GameMode_Unlock is the popup announcing an unlock: it reads and rewrites the saved
 * UnLockGameMode JSON so that each mode's tip is marked as shown. On close it chains the next
 * pending tip; on play it clears them all and loads the UI scene.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LitJson;
using DG.Tweening;

/// <summary>
/// Instructions for PlayAnim: when isShowPanel is set, the mode button gets its own UIPanel at
/// depth 2, and after ChangePanelTime Update moves it to PanelLevel and refreshes UIGameMode.
/// </summary>
public class ChangeLockAnimPanelLevel
{
    public float ChangePanelTime;
    public int PanelLevel = -1;
    public bool isShowPanel = false;
    public UI_GameMode UIGameMode;

    public ChangeLockAnimPanelLevel(UI_GameMode uiGameMode, float changePanelTime = 0, int panelLevel = -1, bool _isShowPanel = false)
    {
		ChangePanelTime = changePanelTime;
        PanelLevel = panelLevel;
        isShowPanel = _isShowPanel;
        UIGameMode = uiGameMode;
    }
}

public class UI_GameMode_Lock : MonoBehaviour
{
    public GameObject oGameMode;
    public GameObject oGameModeLockTrophy;
    public GameObject oGameModeUnLockEffect;
    public GameObject oGameModeUnLockWhite;
    public ParticleSystem pLight;
    public ParticleSystem pStart;
    public UILabel lUnLockTrophy;
    public UILabel lUnLockTrophybg;
    public UIProgressBar uiProgressBar;
    public UI_AnimationCtrl uiGameModeLockAnim;
    public UI_AnimationCtrl uiBtnSclceShowAnim;
    public UI_AnimationCtrl uiTimeShowAnim;
    public UI_AnimationCtrl uiBlackColorAnim;
    public bool isPlayAniming = false;
    public List<UIWidget> spriteContainers = new List<UIWidget>();
    private Color openColor = Color.white;
    private Color closeColor = Color.gray;
    public GameType gameType = GameType.Classic;
    /// <summary>
    /// Set by PlayAnim and cleared by Show and BtnScaleAnimPlayEnd; Update only acts while both
    /// this and oGameModePanel are non-null.
    /// </summary>
    private ChangeLockAnimPanelLevel changeLockAnimPanelLevel = null;
    public UIPanel oGameModePanel;
    /// <summary>
    /// Depth the temporary panel gets before the delayed move to PanelLevel.
    /// </summary>
    private int oldPanelLevel = 2;
    private UI_GameMode uiGameMode;
    private FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();

	/// <summary>
	/// Resets the overlay to the locked look: trophy row and white cover on, unlock effect off,
	/// animations rewound, any pending panel change dropped, and sprites grey.
	/// </summary>
	public void Show(object Param)
	{
        uiGameMode = (UI_GameMode)Param;
        isPlayAniming = false;
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(oGameModeLockTrophy, true);
        NGUITools.SetActive(oGameModeUnLockWhite, true);
        NGUITools.SetActive(oGameModeUnLockEffect, false);
        ResetAnim();
        changeLockAnimPanelLevel = null;
        oGameModePanel = null;
        m_tTimeRegulator.DisableRegulator();

        // Any mode not listed, such as Classic, keeps a requirement of 1. For example, 150
        // trophies against 300 needed shows "150 / 300" and fills the bar to 0.5.
        int needTrophy = 1;
        switch(gameType)
        {
            case GameType.Challenge:
                needTrophy = GameParam.CHALLENGE_MODE_UNLOCK_NEED_TROPHY;
            break;
            case GameType.ChongCi:
                needTrophy = GameParam.RUSH_MODE_UNLOCK_NEED_TROPHY;
            break;
            case GameType.Arena:
                needTrophy = GameParam.ARENA_MODE_UNLOCK_NEED_TROPHY;
            break;
            case GameType.Bingo:
                needTrophy = GameParam.BINGO_MODE_UNLOCK_NEED_TROPHY;
            break;
        }
        lUnLockTrophy.text = playerData.get_trophy + " / " + needTrophy;
        lUnLockTrophybg.text = playerData.get_trophy + " / " + needTrophy;
        uiProgressBar.value = (float)playerData.get_trophy / (float)needTrophy;
       
        SetSprite(closeColor);
	}

    /// <summary>
    /// Runs the delayed step armed in PlayAnim. Every branch disables the regulator, so the depth
    /// change is applied at most once per arming and is dropped if the panel or the instructions
    /// were cleared first.
    /// </summary>
    void Update()
    {
        if (m_tTimeRegulator.IsTimeEnd())
        {
            if (oGameModePanel == null)
            {
                m_tTimeRegulator.DisableRegulator();
                return;
            }
            if (changeLockAnimPanelLevel == null)
            {
                m_tTimeRegulator.DisableRegulator();
                return;
            }
            oGameModePanel.depth = changeLockAnimPanelLevel.PanelLevel;
            changeLockAnimPanelLevel.UIGameMode.RefreshPanel();
            oGameModePanel.SetDirty();
            m_tTimeRegulator.DisableRegulator();
        }
    }

	//unlock動畫
	public void PlayAnim(object Param)
    {
        // A null Param keeps instructions from an earlier call, but Show clears them, so after
        // Show a null Param means no panel change.
        if (Param != null)
        {
            changeLockAnimPanelLevel = (ChangeLockAnimPanelLevel)Param;
        }
        // A panel is set up only while none is held, so repeated PlayAnim calls reuse it.
        if (changeLockAnimPanelLevel != null && changeLockAnimPanelLevel.isShowPanel && oGameModePanel == null)
        {
            oGameModePanel = oGameMode.GetComponent<UIPanel>();
            if (oGameModePanel == null)
            {
                oGameModePanel = oGameMode.AddComponent<UIPanel>();
            }
            oGameModePanel.depth = oldPanelLevel;
            // Toggling the object off and on makes its widgets enable again under the panel just
            // found or added, before RefreshPanel and SetDirty redraw it.
            NGUITools.SetActiveSelf(oGameModePanel.gameObject, false);
            NGUITools.SetActiveSelf(oGameModePanel.gameObject, true);
            changeLockAnimPanelLevel.UIGameMode.RefreshPanel();
            oGameModePanel.SetDirty();
            // Arms the delay after which Update applies PanelLevel.
            m_tTimeRegulator.ResetPeriodTime(changeLockAnimPanelLevel.ChangePanelTime);
        }
        isPlayAniming = true;
		// The two animations have separate end callbacks: PlayEnd hides this overlay, and
		// BtnScaleAnimPlayEnd starts the challenge timer and removes the temporary panel.
		uiGameModeLockAnim.Show(UIAnimationType.All, PlayEnd, null);
        uiBtnSclceShowAnim.Show(UIAnimationType.All, BtnScaleAnimPlayEnd, null);
        NGUITools.SetActive(oGameModeLockTrophy, false);
        NGUITools.SetActive(oGameModeUnLockEffect, true);
		pLight.Play();
		pStart.Play();
		MusicCtrl.Instance.PlayEffectSound(soundEffect.equip_upgrade, 1f, 1f);
	}

    private void CheckChallengeState()
    {
        ChallengeData mChallaData = PlayerDataLoader.GetPlayerData().challenge_data;
        long timeNow = TimeManager.GetServeTimeMil();

        if (mChallaData.this_season_has_unlocked)
        {
            if (timeNow >= mChallaData.this_season_end_time)
            {
                long leftTime = 345600000L - (timeNow - mChallaData.this_season_end_time);
                NGUITools.SetActive(uiTimeShowAnim.gameObject, true);
                uiTimeShowAnim.Show(UIAnimationType.All);
                uiBlackColorAnim.Hide(false);
            }
        }
        else
        {
            if (timeNow < mChallaData.this_season_start_time)
            {
                NGUITools.SetActive(uiTimeShowAnim.gameObject, true);
                uiTimeShowAnim.Show(UIAnimationType.All);
                uiBlackColorAnim.Hide(false);
            }
            else
            {
                NGUITools.SetActive(uiTimeShowAnim.gameObject, true);
                uiTimeShowAnim.Show(UIAnimationType.All);
                uiBlackColorAnim.Hide(false);
            }

        }
    }

    /// <summary>
    /// For Challenge, the challenge timer is shown here, and it sets its own sprite colours; the
    /// other modes are recoloured in PlayEnd instead.
    /// </summary>
    public void BtnScaleAnimPlayEnd()
    {
        switch(gameType)
        {
            case GameType.Challenge:
                if (null != uiGameMode)
                {
                    uiGameMode.uiChallenge.Show();
                }
            break;
            case GameType.ChongCi:
            case GameType.Arena:
            case GameType.Bingo:
            break;
        }
        // Destroys the UIPanel held from PlayAnim, whether it was found or added there, and drops
        // the pending depth change so Update cannot apply it afterwards.
        if (oGameModePanel != null)
        {
            Destroy(oGameModePanel);
            changeLockAnimPanelLevel = null;
            m_tTimeRegulator.DisableRegulator();
        }
    }

    /// <summary>
    /// Challenge sprites are not recoloured here, since BtnScaleAnimPlayEnd shows the challenge
    /// timer for that mode. The overlay is then hidden and isPlayAniming is cleared.
    /// </summary>
    public void PlayEnd()
    {
        switch(gameType)
        {
            case GameType.ChongCi:
            case GameType.Arena:
            case GameType.Bingo:
            SetSprite(openColor);
            break;
        }
        NGUITools.SetActive(oGameModeLockTrophy, false);
        NGUITools.SetActive(oGameModeUnLockWhite, false);
        Hide();
        isPlayAniming = false;
    }

    public void SetSprite(Color color)
    {
        // A null or empty container list makes this a no-op.
        if (spriteContainers == null || spriteContainers.Count < 1)
        {
            return;
        }
        for (int i = 0; i < spriteContainers.Count; i++)
        {
            spriteContainers[i].color = color;
        }
    }

    public void Hide()
    {
        NGUITools.SetActive(gameObject, false);
        NGUITools.SetActive(oGameModeLockTrophy, false);
        NGUITools.SetActive(oGameModeUnLockWhite, false);
        NGUITools.SetActive(oGameModeUnLockEffect, false); 
    }

    /// <summary>
    /// Puts every animation back at sample 0 so a later PlayAnim starts from the locked pose.
    /// uiTimeShowAnim is optional and is skipped when unassigned.
    /// </summary>
    public void ResetAnim()
    {
        uiGameModeLockAnim.setAniSample(0f);
        uiBtnSclceShowAnim.setAniSample(0f);
        uiBlackColorAnim.setAniSample(0f);
        if (null != uiTimeShowAnim)
        {
            uiTimeShowAnim.setAniSample(0f);
            uiTimeShowAnim.ResetAniToBegin();
        }
        uiGameModeLockAnim.ResetAniToBegin();
        uiBtnSclceShowAnim.ResetAniToBegin();
        uiBlackColorAnim.ResetAniToBegin();
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}








/// <summary>
/// Popup announcing a newly unlocked mode. Its param must be the UI_GameOver_ShowTip window that
/// hosts it, whose gameOverShowTip names the mode.
/// </summary>
public class UI_GameMode_Unlock : MonoBehaviour {
	
	private UI_GameOver_ShowTip uiGameOverShowTip;
	public UILabel lTips;
	public UIButton btnClose;
	public UIButton btnplay;
	public GameObject oRushIcon;
    public GameObject oBingoIcon;
	public GameObject oArenaIcon;
    public GameObject oChallengeIcon;
	public UI_AnimationCtrl uiAnimationCtrl;
	private bool hasSetScale;
	private GameType gameType;
	
	/// <summary>
	/// Per-mode unlock and pending-tip flags, loaded from the saved JSON in Show and written back
	/// whenever a flag is cleared.
	/// </summary>
	private UnLockGameMode unLockGameMode = new UnLockGameMode();

    /// <summary>
    /// Mirrors the button state so that Escape is ignored while the buttons are disabled.
    /// </summary>
    private bool buttonEnable = true;

    void Start()
    {
        UIEventListener.Get(btnClose.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnplay.gameObject).onClick = ButtonOnClicked;

    }

    public void Show(object param)
    {
		// A second Show while visible, or one with no param, is ignored entirely, and the saved
		// flags are left untouched.
		if(isShowing())
	    {
	        return;
	    }
        if (param == null)
        {
            return;
        }
		// The scale is forced to 1 only on the first Show.
		if(!hasSetScale)
		{
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}
        uiGameOverShowTip = (UI_GameOver_ShowTip)param;
        gameType = uiGameOverShowTip.gameOverShowTip.gameType;
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(oRushIcon, false);
        NGUITools.SetActive(oBingoIcon, false);
        NGUITools.SetActive(oArenaIcon, false);
        NGUITools.SetActive(oChallengeIcon, false);
		// A saved record replaces the default object; with nothing saved, every flag keeps its
		// UnLockGameMode default.
		if(!string.IsNullOrEmpty(GameDataSave.ReadGameModeUnLock()))
		{
			unLockGameMode = JsonMapper.ToObject<UnLockGameMode>(GameDataSave.ReadGameModeUnLock());	
		}
		
        // Only the announced mode has its tip flag cleared, and the result is saved at once,
        // before any button is pressed.
        switch(gameType)
        {
			case GameType.ChongCi:
				NGUITools.SetActive(oRushIcon, true);
				unLockGameMode.show_unlock_rush_tips = false;
				break;
			case GameType.Bingo:
                NGUITools.SetActive(oBingoIcon, true);
				unLockGameMode.show_unlock_bingo_tips = false;
				break;
			case GameType.Arena:
				NGUITools.SetActive(oArenaIcon, true);
				unLockGameMode.show_unlock_arena_tips = false;
				break;
            case GameType.Challenge:
                NGUITools.SetActive(oChallengeIcon, true);
                unLockGameMode.show_unlock_challenge_tips = false;
                break;
        }
        string PlaerUnlockGameMode = JsonMapper.ToJson(unLockGameMode);
		GameDataSave.SaveGameModeUnLock(PlaerUnlockGameMode);
		MusicCtrl.Instance.PlayEffectSound(soundEffect.result_matchwin);
        lTips.text = "You have just unlocked!";
        EnableButtons();
        uiAnimationCtrl.Show(UIAnimationType.All);
        // Pushed here and popped in Hide, so Escape acts as Close only while this popup is up.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }

	public void Hide(object param)
	{
        DisableButtons();
        NGUITools.SetActive(gameObject, false);
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
    }


    public void EnableButtons()
    {
        buttonEnable = true;
        btnClose.isEnabled = true;
        btnplay.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btnClose.isEnabled = false;
        btnplay.isEnabled = false;
    }

    public void KeyEscapeClicked()
    {
        if (gameObject.activeInHierarchy && buttonEnable)
        {
            ButtonOnClicked(btnClose.gameObject);
        }
    }

    /// <summary>
    /// Close hides the hosting tip window and then chains the next pending unlock tip. Play leaves
    /// the PvP room, discards all pending tips, logs the jump for the announced mode and loads the
    /// UI scene.
    /// </summary>
    void ButtonOnClicked(GameObject button)
    {
        if (button == btnClose.gameObject)
        {
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close);
            uiGameOverShowTip.Hide(null);
            CheskIsUnlockGameMode(true);
        }
        if (button == btnplay.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            NetMgr.Instance.PvpLeaveRoomRequest();
            CheskIsUnlockGameMode(false);
            switch (gameType)
            {
                case GameType.Bingo:
                    Flurry.FlurryLog_Guide(Flurry.GuideValue_Unlock_Bingo_Jump);
                    break;
                case GameType.ChongCi:
                    Flurry.FlurryLog_Guide(Flurry.GuideValue_Unlock_Rush_Jump);
                    break;
                case GameType.Challenge:
                    Flurry.FlurryLog_Guide(Flurry.GuideValue_Unlock_Challenge_Jump);
                    break;
                case GameType.Arena:
                    Flurry.FlurryLog_Guide(Flurry.GuideValue_Unlock_Arena_Jump);
                    break;
            }
            GameCtrl.LoadUIScene(EnterUIState.from_game_over_show_game_unlock);
            uiGameOverShowTip.Hide(null);
        }
    }

    /// <summary>
    /// With isshow true, this opens at most one further tip: the first mode that is both unlocked
    /// and still pending, in the order rush, bingo, arena, challenge. It saves nothing itself. For
    /// example, with rush and arena both pending, only the rush tip is opened.
    /// </summary>
    public void CheskIsUnlockGameMode(bool isshow)
    {
        if (isshow == true)
        {
            if (unLockGameMode.pla_unloc_rush && unLockGameMode.show_unlock_rush_tips == true)
            {
                UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.GameOverTips, new GameOverShowTip(GameType.ChongCi, GameOverShowTipWindows.GameModeUnlock));
            }
            else if (unLockGameMode.pla_unloc_bingo && unLockGameMode.show_unlock_bingo_tips == true)
            {
                UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.GameOverTips, new GameOverShowTip(GameType.Bingo, GameOverShowTipWindows.GameModeUnlock));
            }
            else if (unLockGameMode.pla_unloc_arena && unLockGameMode.show_unlock_arena_tips == true)
            {
                UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.GameOverTips, new GameOverShowTip(GameType.Arena, GameOverShowTipWindows.GameModeUnlock));
            }
            else if (unLockGameMode.pla_unloc_challenge && unLockGameMode.show_unlock_challenge_tips == true)
            {
                UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.GameOverTips, new GameOverShowTip(GameType.Challenge, GameOverShowTipWindows.GameModeUnlock));
            }
        }
        else
        {
            // With isshow false, every pending tip whose mode is unlocked is cleared and the
            // result is saved, so none of them is shown later.
            if (unLockGameMode.pla_unloc_rush && unLockGameMode.show_unlock_rush_tips == true)
            {
                unLockGameMode.show_unlock_rush_tips = false;
            }
            if (unLockGameMode.pla_unloc_bingo && unLockGameMode.show_unlock_bingo_tips == true)
            {
                unLockGameMode.show_unlock_bingo_tips = false;
            }
            if (unLockGameMode.pla_unloc_arena && unLockGameMode.show_unlock_arena_tips == true)
            {
                unLockGameMode.show_unlock_arena_tips = false;
            }
            if (unLockGameMode.pla_unloc_challenge && unLockGameMode.show_unlock_challenge_tips == true)
            {
                unLockGameMode.show_unlock_challenge_tips = false;
            }

            string playerGameOverShowUnLockGameMode = JsonMapper.ToJson(unLockGameMode);
            GameDataSave.SaveGameModeUnLock(playerGameOverShowUnLockGameMode);

        }
    }

    public bool isShowing()
    {
        return transform.gameObject.activeInHierarchy;
    }
}
