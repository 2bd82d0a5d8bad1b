/*
 * Drives the two-player strip of the game-over screen: both players' names, avatars and trophy
 * counts, the winner banner and effects, the mode logo, rematch speech bubbles and the animated
 * trophy change. Show resets every visual and sets commonPlayerState to ShowHead. Update then
 * advances a frame-driven state machine whose states are entered by the public methods here and by
 * animation completion callbacks. Each stage hands control back to
 * MonoInstance<UI_GameOver>.instance through PlayerHeadAnimFinish, PlayerWinAnim,
 * PlayerWinAnimFinish, PlayerRewardAnim or ShowWindow. The trophy stage runs a lose pass for sides
 * with a negative reward and then a win pass for sides with a positive one. Both passes share the
 * fields isMy, isOpp, isWin, t and the timer between Update and PlayerAdd.
 */
using System;
using UnityEngine;
using DG.Tweening;

public class UI_GO_Common_Player : MonoBehaviour
{
    /// <summary>
    /// Static, so it outlives this component. ShowWinAnimEffect sets it true for GameResult 1 and
    /// false for 3, and leaves it unchanged for result 2.
    /// </summary>
    public static bool isLastGameWin = false;

    /// <summary>
    /// The left-hand widgets describe the local player, with the name from PlayerDataLoader and the
    /// self avatar; the right-hand set below describes uiParam.oppPlayer.
    /// </summary>
    public PlayerHeadShow sLeftPhoto;
    public UILabel lLeftName;
    public UILabel lLeftTrophy;
    public GameObject objLeftWinTitle;
    public UISprite sLeftTrophy;
    public UISprite sLeftWinner;
    public ParticleSystem pLeftWinner;
    public UI_AnimationCtrl LeftWinAnim;
    public UI_AnimationCtrl LeftTrophyWinAnim;

    public PlayerHeadShow sRightPhoto;
    public UILabel lRightName;
    public UILabel lRightTrophy;
    public GameObject objRightWinTitle;
    public UISprite sRightTrophy;
    public UISprite sRightWinner;
    public ParticleSystem pRightWinner;
    public UI_AnimationCtrl RightWinAnim;
    public UI_AnimationCtrl RightTrophyWinAnim;

    public GameObject oMyWords;
    public UILabel lMyWords;
    public GameObject oOppWords;
    public UILabel lOppWords;

    public UI_AnimationCtrl uiAnimationCtrl;

    public ParticleSystem MyParticleSystem;

    public ParticleSystem otherParticleSystem;

    public UILabel lMyAddTrophy;

    public UILabel lMyTrophyFull;

    public UILabel lOtherAddTrophy;

    public UILabel lOtherTrophyFull;

    public UI_AnimationCtrl TrophyShow;

    public UI_AnimationCtrl TrophyHide;

    public GameObject Trophy;

    public UISprite sLogo;
    public GameObject oClassic;
    public GameObject oArena;
    public GameObject oBingo;
    public GameObject oRush;
    public GameObject oClassicMode;
    public GameObject oClassic_PanDian;
    public GameObject oClassic_HuiHe;
    public GameObject oRushMode;
    public GameObject oBingoMode;
    public GameObject oArenaMode;
    public GameObject oArena_PanDian;
    public GameObject oArena_HuiHe;
    public GameObject oArena_Rush;

    /// <summary>
    /// Assigned at the end of Show; Update first reads it on a later frame through Showhead, so the
    /// assignment order inside Show does not matter.
    /// </summary>
    private UIGameOverParam _uiGameOverParam;
    /// <summary>
    /// Per-player data cast from the object passed to Show. Its GameResult selects the outcome
    /// branch: 1 marks the left player as winner, 3 the right, and 2 shows both winner sprites.
    /// </summary>
    private UIGOPlayerParam uiParam;
    /// <summary>
    /// Update acts on ShowHead, ShowWin, ShowTrophyLose, ShowTrophyWin and the two wait states; the
    /// other states are idle holds that keep a one-shot step from repeating.
    /// </summary>
    public CommonPlayerState commonPlayerState;

    /// <summary>
    /// Countdown used by the two wait states: ResetPeriodTime starts it, Update polls IsTimeEnd,
    /// and DisableRegulator stops it.
    /// </summary>
    FlexibleTimeRegulator m_tTimeRegulator = new FlexibleTimeRegulator();
    /// <summary>
    /// State for PlayerAdd: isMy and isOpp choose which side's trophy label is animated, isWin
    /// picks the win or lose pass, and t is the elapsed time in seconds that drives the
    /// interpolation from 0 to 1.
    /// </summary>
    private bool isMy;
    private bool isOpp;
    private bool isWin;
    private float t;

    //显示部分
    public void Show(UIGameOverParam uiGameOverParam,object _uiParam)
    {
        // Cast without a check, so a non-null object of another type throws InvalidCastException.
        uiParam = (UIGOPlayerParam)_uiParam;
        NGUITools.SetActive(this.gameObject, true);
        // Hides every bubble, winner, particle and trophy object so a reused panel starts neutral
        // before the head animation.
        NGUITools.SetActive(oMyWords,false);
        NGUITools.SetActive(oOppWords,false);
        NGUITools.SetActive(sLeftWinner.gameObject,false);
        NGUITools.SetActive(sRightWinner.gameObject,false);
        NGUITools.SetActive(objLeftWinTitle,false);
        NGUITools.SetActive(objRightWinTitle,false);
        NGUITools.SetActive(pLeftWinner.gameObject,false);
        NGUITools.SetActive(pRightWinner.gameObject,false);
        NGUITools.SetActive(MyParticleSystem.gameObject,false);
        NGUITools.SetActive(otherParticleSystem.gameObject,false);
        NGUITools.SetActive(Trophy,false);
        RecoverAllAni();
        // Clears interpolation progress and any pending wait left from a previous round.
        t = 0;
        m_tTimeRegulator.DisableRegulator();
        ChangeCommonPlayerState(CommonPlayerState.Null);
        // Update picks this up on its next frame and calls Showhead once.
        ChangeCommonPlayerState(CommonPlayerState.ShowHead);
        _uiGameOverParam = uiGameOverParam;
    }

    //胜利显示
    public void ShowWinAniming()
    {
        // Reached from Update in the ShowWin state. It plays the outcome sounds and, for results 1
        // and 3, a particle effect, then continues into ShowWinAnimEffect. Any other GameResult
        // does nothing, leaving the state at ShowWining.
        switch (uiParam.GameResult)
        {
            case 1: NGUITools.SetActive(pLeftWinner.gameObject, true);
                pLeftWinner.Play();
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_clap4, 1, 1, false);
                 MusicCtrl.Instance.PlayEffectSound(soundEffect.result_win, 1, 1, false);
                ShowWinAnimEffect();
                break;
            case 2:
                MusicCtrl.Instance.PlayEffectSound(soundEffect.result_matchwin, 1, 1, false);
                ShowWinAnimEffect();
                break;
            case 3: NGUITools.SetActive(pRightWinner.gameObject, true);
                pRightWinner.Play();
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_miss, 1, 1, false);
                MusicCtrl.Instance.PlayEffectSound(soundEffect.result_lose, 1, 1,false);
                ShowWinAnimEffect();
                break;
        }
    }

    //胜利特效显示
    public void ShowWinAnimEffect()
    {
        // Shows the winner sprite or sprites and the title for the outcome. For results 1 and 3
        // the title's UI_AnimationCtrl runs with WinAnimPlay as its completion callback. Result 2
        // has no title animation and reports PlayerWinAnimFinish straight away.
        UI_AnimationCtrl winAni = null;
        switch (uiParam.GameResult)
        {
            case 1: NGUITools.SetActive(sLeftWinner.gameObject, true);
                NGUITools.SetActive(sRightWinner.gameObject, false);
                NGUITools.SetActive(objLeftWinTitle, true);
                NGUITools.SetActive(objRightWinTitle,false);
                winAni = objLeftWinTitle.GetComponent<UI_AnimationCtrl>();
                winAni.Show(UIAnimationType.All, WinAnimPlay);
                isLastGameWin = true;
                break;
            case 2: NGUITools.SetActive(sLeftWinner.gameObject, true);
                NGUITools.SetActive(sRightWinner.gameObject, true);
                NGUITools.SetActive(objLeftWinTitle, false);
                NGUITools.SetActive(objRightWinTitle, false);
                MonoInstance<UI_GameOver>.instance.PlayerWinAnimFinish();
                break;
            case 3: NGUITools.SetActive(sLeftWinner.gameObject, false);
                NGUITools.SetActive(sRightWinner.gameObject, true);
                NGUITools.SetActive(objLeftWinTitle, false);
                NGUITools.SetActive(objRightWinTitle, true);
                winAni = objRightWinTitle.GetComponent<UI_AnimationCtrl>();
                winAni.Show(UIAnimationType.All, WinAnimPlay);
                isLastGameWin = false;
                break;
        }
    }
    /// <summary>
    /// Completion callback of the winner title animation. It starts the particles on the winner's
    /// side, then either lets UI_GameOver continue after the win animation or, when the game was
    /// given up, opens the Reward window directly.
    /// </summary>
    public void WinAnimPlay()
    {
        switch (uiParam.GameResult)
        {
            case 1: NGUITools.SetActive(MyParticleSystem.gameObject, true);
                MyParticleSystem.Play();
                break;
            case 3: NGUITools.SetActive(otherParticleSystem.gameObject, true);
                otherParticleSystem.Play();
                break;
        }

        if (!_uiGameOverParam.IsGiveUp)
        {
            MonoInstance<UI_GameOver>.instance.PlayerWinAnimFinish();
        }
        else
        {
            MonoInstance<UI_GameOver>.instance.ShowWindow(GameOverWindow.Reward);
        }
    }

   
    //状态机
    public void ChangeCommonPlayerState(CommonPlayerState _commonPlayerState)
    {
        // It does no transition checks, so any state may follow any other.
        commonPlayerState = _commonPlayerState;
    }

    private void Update()
    { 
         // Each one-shot state first moves to its matching "...ing" state and then starts its
         // work. The work therefore runs once per entry even though Update runs every frame.
         switch (commonPlayerState)
        {
            case CommonPlayerState.ShowHead: ChangeCommonPlayerState(CommonPlayerState.ShowHeading);
                                             Showhead();
                                             break;

            case CommonPlayerState.ShowHeading: break;

            case CommonPlayerState.ShowWin: ChangeCommonPlayerState(CommonPlayerState.ShowWining);
                                            ShowWinAniming();
                                            break;

            case CommonPlayerState.ShowWining: break;

            // ShowTrophyLose and ShowTrophyWin stay set while PlayerAdd counts, so PlayerAdd runs
            // every frame until t reaches 1 and it switches the state itself.
            case CommonPlayerState.ShowTrophyLose: PlayerAdd(isMy , isOpp,isWin);
                break;
            case CommonPlayerState.ShowTrophyLoseling: break;
            // Entered only from PlayTrophyLoseWait with a one-second period. When it elapses, the
            // lose pass ends without any counting and PlayTrophyLoseHide starts the win pass.
            case CommonPlayerState.waitShowTrophyWin: if (m_tTimeRegulator.IsTimeEnd())
                {
                    m_tTimeRegulator.DisableRegulator();
                    PlayTrophyLoseHide();
                }
                break;
            case CommonPlayerState.ShowTrophyWin: PlayerAdd(isMy, isOpp,isWin);
                break;
            // Entered from ShowAddTrophy(true) with a zero period when neither reward is positive.
            // When the timer ends, HideTrophy asks UI_GameOver to play its reward animation.
            case CommonPlayerState.WaitingShowTrophyWining:
                if (m_tTimeRegulator.IsTimeEnd())
                {
                    m_tTimeRegulator.DisableRegulator();
                    ChangeCommonPlayerState(CommonPlayerState.ShowTrophyWining);
                    HideTrophy();
                }
                break;
            case CommonPlayerState.ShowTrophyWining: break;
        }
    }

    //显示对方头像
    public void Showhead()
    {
        // Fills both sides from the stored params and starts the head animation. Its callback is
        // PlayerHeadAnimFinish normally, or PlayerWinAnim when the game was given up, so
        // UI_GameOver skips ahead.
        UpdateState(_uiGameOverParam.gameType, _uiGameOverParam.pvpType, _uiGameOverParam.levelId);
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        lLeftName.text = playerData.name;
        if (uiParam.oppPlayer != null)
        {
            lRightName.text = uiParam.oppPlayer.Name;
        }

        sLeftPhoto.UpdateSelfAvatar();
        sRightPhoto.UpdateOtherAvatar( new UserHeadData(uiParam.oppPlayer.Id, uiParam.oppPlayer.FacebookId, uiParam.oppPlayer.HideFacebookPhoto));
        // The trophy labels start at the values from uiParam. PlayerAdd later rewrites these
        // labels and compares against their text to detect changes.
        lLeftTrophy.text = StringCtrl.NumberFormatToStringComma(uiParam.LeftTrophy);
        // The left icon comes from the local player's challenge group, the right from the group
        // for the opponent's league segment.
        sLeftTrophy.spriteName = UISpriteName.GetTrophyLogo(PlayerDataLoader.GetPlayerData().GetCurChallengeGroup());
        lRightTrophy.text = StringCtrl.NumberFormatToStringComma(uiParam.RightTrophy);
        sRightTrophy.spriteName = UISpriteName.GetTrophyLogo(PlayerDataLoader.GetCurChallengeGroup(uiParam.oppPlayer.LeagueData.Segment));
        if (!_uiGameOverParam.IsGiveUp)
            uiAnimationCtrl.Show(UIAnimationType.All,MonoInstance<UI_GameOver>.instance.PlayerHeadAnimFinish);
        else
            uiAnimationCtrl.Show(UIAnimationType.All, MonoInstance<UI_GameOver>.instance.PlayerWinAnim);
    }

    /// <summary>
    /// Opens the trophy-change panel with both add labels shown and both full labels hidden, then
    /// plays TrophyShow, whose callback ShowTrophyFalse begins the lose pass.
    /// </summary>
    public void ShowTyophy()
    {
        NGUITools.SetActive(Trophy, true);
        NGUITools.SetActive(lMyAddTrophy.gameObject ,true);
        NGUITools.SetActive(lMyTrophyFull.gameObject,false);
        NGUITools.SetActive(lOtherAddTrophy.gameObject,true);
        NGUITools.SetActive(lOtherTrophyFull.gameObject,false);
        TrophyShow.Show(UIAnimationType.All,ShowTrophyFalse);
        // When both rewards are zero or more, the sign comes from GameResult: for example, result
        // 1 with rewards 25 and 18 shows +25 and -18. A negative reward prints its own minus sign
        // through ToString.
        if (_uiGameOverParam.TrophyRewardMy >= 0 && _uiGameOverParam.TrophyRewardOpp >= 0)
        {
            switch (uiParam.GameResult)
            {
                case 1: lMyAddTrophy.text = "+" + _uiGameOverParam.TrophyRewardMy.ToString();
                    lOtherAddTrophy.text = "-" + _uiGameOverParam.TrophyRewardOpp.ToString();
                    // ShowFull may swap the gaining side's add label for its full label when that
                    // side's reward is 0.
                    ShowFull(PlayerType.Myself);
                    break;
                case 2: lMyAddTrophy.text = "+" + _uiGameOverParam.TrophyRewardMy.ToString();
                    lOtherAddTrophy.text = "+" + _uiGameOverParam.TrophyRewardOpp.ToString();
                    break;
                case 3: lMyAddTrophy.text = "-" + _uiGameOverParam.TrophyRewardMy.ToString();
                    lOtherAddTrophy.text = "+" + _uiGameOverParam.TrophyRewardOpp.ToString();
                    ShowFull(PlayerType.Opponent);
                    break;
            }
        }
        else if (_uiGameOverParam.TrophyRewardMy < 0 && _uiGameOverParam.TrophyRewardOpp < 0)
        {
            lMyAddTrophy.text = _uiGameOverParam.TrophyRewardMy.ToString();
            lOtherAddTrophy.text = _uiGameOverParam.TrophyRewardOpp.ToString();
        }
        else if (_uiGameOverParam.TrophyRewardMy < 0)
        {
            lMyAddTrophy.text = _uiGameOverParam.TrophyRewardMy.ToString();
            lOtherAddTrophy.text = "+" + _uiGameOverParam.TrophyRewardOpp.ToString();
            ShowFull(PlayerType.Opponent);
        }
        else if (_uiGameOverParam.TrophyRewardOpp < 0)
        {
            lMyAddTrophy.text = "+" + _uiGameOverParam.TrophyRewardMy.ToString();
            lOtherAddTrophy.text = _uiGameOverParam.TrophyRewardOpp.ToString();
            ShowFull(PlayerType.Myself);
        }
    }

    /// <summary>
    /// Skipped for friend matches and for game types other than Bingo, Classic and ChongCi.
    /// Otherwise a zero reward for the given side replaces its add label with the full label.
    /// </summary>
    public void ShowFull(PlayerType playerType)
    {
        if (UIMatchParam.matchType == MatchType.match_friend)
        {
            return;
        }
        if (_uiGameOverParam.gameType != GameType.Bingo && _uiGameOverParam.gameType != GameType.Classic && _uiGameOverParam.gameType != GameType.ChongCi) return;

        switch (playerType)
        {
            case PlayerType.Myself:
                if (_uiGameOverParam.TrophyRewardMy == 0)
                {
                    NGUITools.SetActive(lMyAddTrophy.gameObject, false);
                    NGUITools.SetActive(lMyTrophyFull.gameObject, true);
                }
                break;
            case PlayerType.Opponent:
                if (_uiGameOverParam.TrophyRewardOpp == 0)
                {
                    NGUITools.SetActive(lOtherAddTrophy.gameObject, false);
                    NGUITools.SetActive(lOtherTrophyFull.gameObject, true);
                }
                break;
        }
    }

    /// <summary>
    /// Parameterless wrapper so ShowAddTrophy(false) can be passed as the TrophyShow completion
    /// callback.
    /// </summary>
    public void ShowTrophyFalse() { ShowAddTrophy(false); }

    /// <summary>
    /// 获得奖杯数量动画显示
    /// </summary>
    public void ShowAddTrophy(bool _isWin)
    {
        // Sets up one pass. With _isWin false it marks sides with a negative reward and starts
        // counting, or, if neither is negative, only rewrites the labels and waits one second.
        // With _isWin true it marks sides with a positive reward, or takes the zero timer if none
        // is positive.
        isMy = false;
        isOpp = false;
        isWin = _isWin;
        if (_isWin)
        {
            // Win pass: both rewards at or below zero go to the timer, both above zero count both
            // sides, and otherwise only the side above zero counts.
            if (_uiGameOverParam.TrophyRewardMy<=0 && _uiGameOverParam.TrophyRewardOpp<=0)
            {
                ChangeCommonPlayerState(CommonPlayerState.WaitingShowTrophyWining);
                m_tTimeRegulator.ResetPeriodTime(0);
            }
            else if (_uiGameOverParam.TrophyRewardMy >0 && _uiGameOverParam.TrophyRewardOpp>0)
            {
                isMy = true;
                isOpp = true;
                PlayTrophyWinShow();
            }
            else if (_uiGameOverParam.TrophyRewardMy>0)
            {
                isMy = true;
                PlayTrophyWinShow();
            }
            else if (_uiGameOverParam.TrophyRewardOpp>0)
            {
                isOpp = true;
                PlayTrophyWinShow();
            }
        }
        else
        {
            if (_uiGameOverParam.TrophyRewardMy >= 0 && _uiGameOverParam.TrophyRewardOpp >= 0)
            {
                switch (uiParam.GameResult)
                {
                    case 1: lMyAddTrophy.text = "+" + _uiGameOverParam.TrophyRewardMy.ToString();
                        lOtherAddTrophy.text = "-" + _uiGameOverParam.TrophyRewardOpp.ToString();
                        break;
                    case 2: lMyAddTrophy.text = "+" + _uiGameOverParam.TrophyRewardMy.ToString();
                        lOtherAddTrophy.text = "+" + _uiGameOverParam.TrophyRewardOpp.ToString();
                        break;
                    case 3: lMyAddTrophy.text = "-" + _uiGameOverParam.TrophyRewardMy.ToString();
                        lOtherAddTrophy.text = "+" + _uiGameOverParam.TrophyRewardOpp.ToString();
                        break;
                }
                PlayTrophyLoseWait();
            }
            else if (_uiGameOverParam.TrophyRewardMy < 0 && _uiGameOverParam.TrophyRewardOpp < 0)
            {
                isMy = true;
                isOpp = true;
                lMyAddTrophy.text = _uiGameOverParam.TrophyRewardMy.ToString();
                lOtherAddTrophy.text = _uiGameOverParam.TrophyRewardOpp.ToString();
                PlayTrophyLoseShow();
            }
            else if (_uiGameOverParam.TrophyRewardMy < 0)
            {
                isMy = true;
                lMyAddTrophy.text = _uiGameOverParam.TrophyRewardMy.ToString();
                lOtherAddTrophy.text = "+" + _uiGameOverParam.TrophyRewardOpp.ToString();
                PlayTrophyLoseShow();
            }
            else if (_uiGameOverParam.TrophyRewardOpp < 0)
            {
                isOpp = true;
                lMyAddTrophy.text = "+" + _uiGameOverParam.TrophyRewardMy.ToString();
                lOtherAddTrophy.text = _uiGameOverParam.TrophyRewardOpp.ToString();
                PlayTrophyLoseShow();
            }
        }
    }

    public void PlayerAdd(bool _isMy, bool _isOpp,bool _isWin)
    {
        // Called every frame while counting. t grows by frame time and Mathf.Lerp clamps it at 1,
        // so a full count takes about one second whatever the reward.
        t += Time.deltaTime;
        int number1 = 0;
        int number2 = 0;
        // Targets are the before-values plus the rewards, so a negative reward counts down.
        // Example: before 100, reward -20, t 0.33 gives Lerp 93.4, floored to 93.
        int MyAddTrophy = _uiGameOverParam.TrophyBeforeMy + _uiGameOverParam.TrophyRewardMy;
        int OppAddTrophy = _uiGameOverParam.TrophyBeforeOpp + _uiGameOverParam.TrophyRewardOpp;
        if (_isMy)
        {
            number1 = Mathf.FloorToInt(Mathf.Lerp(_uiGameOverParam.TrophyBeforeMy, MyAddTrophy, t));
            // The tick sound and pulse animation play only on frames where the floored value
            // differs from the number on the label, so one frame that skips several numbers ticks
            // once.
            if (number1 != StringCtrl.StringFormatTolong(lLeftTrophy.text, ","))
            {
                MusicCtrl.Instance.PlayEffectSound(soundEffect.matching_trophy, 1, 1, false);
                LeftTrophyWinAnim.Show(UIAnimationType.All);
            }
            lLeftTrophy.text = StringCtrl.NumberFormatToStringComma(number1);
        }
        if (_isOpp)
        {
            number2 = Mathf.FloorToInt(Mathf.Lerp(_uiGameOverParam.TrophyBeforeOpp, OppAddTrophy, t));
            if (number2 != StringCtrl.StringFormatTolong(lRightTrophy.text, ","))
            {
                MusicCtrl.Instance.PlayEffectSound(soundEffect.matching_trophy, 1, 1, false);
                RightTrophyWinAnim.Show(UIAnimationType.All);
            }
            lRightTrophy.text = StringCtrl.NumberFormatToStringComma(number2);
        }

        // Once t reaches 1, the labels are set to the exact targets and t is reset for the next
        // pass. The state leaves its counting state so Update stops calling here; the lose pass
        // then hands over to PlayTrophyLoseHide and the win pass to PlayTrophyWinHide.
        if (_isMy && _isOpp && t >= 1)
        {
            lLeftTrophy.text = StringCtrl.NumberFormatToStringComma(MyAddTrophy);
            lRightTrophy.text = StringCtrl.NumberFormatToStringComma(OppAddTrophy);
            t = 0;
            if (!_isWin)
            {
                ChangeCommonPlayerState(CommonPlayerState.ShowTrophyLoseling);
                PlayTrophyLoseHide();
            }
            if(_isWin)
            {
                ChangeCommonPlayerState(CommonPlayerState.ShowTrophyWining);
                PlayTrophyWinHide();
            }
        }
        // The three blocks are exclusive by their flags and differ only in which labels they
        // finalize.
        if (_isMy &&!_isOpp&& t >= 1)
        {
            lLeftTrophy.text = StringCtrl.NumberFormatToStringComma(MyAddTrophy);
            t = 0;
            if (!_isWin)
            {
                ChangeCommonPlayerState(CommonPlayerState.ShowTrophyLoseling);
                PlayTrophyLoseHide();
            }
            if (_isWin)
            {
                ChangeCommonPlayerState(CommonPlayerState.ShowTrophyWining);
                PlayTrophyWinHide();
            }
        }
        if (!_isMy && _isOpp && t >= 1)
        {
            lRightTrophy.text = StringCtrl.NumberFormatToStringComma(OppAddTrophy); 
            t = 0;
            if (!_isWin)
            {
                ChangeCommonPlayerState(CommonPlayerState.ShowTrophyLoseling);
                PlayTrophyLoseHide();
            }
            if (_isWin)
            {
                ChangeCommonPlayerState(CommonPlayerState.ShowTrophyWining);
                PlayTrophyWinHide();
            }
        }
    }

    public void PlayTrophyLoseShow()
    {
        // Makes Update call PlayerAdd each frame with isWin false.
        ChangeCommonPlayerState(CommonPlayerState.ShowTrophyLose);
    }

    /// <summary>
    /// Starts win-pass counting and, in the same call, UI_GameOver's reward animation, so both run
    /// together.
    /// </summary>
    public void PlayTrophyWinShow()
    {
        ChangeCommonPlayerState(CommonPlayerState.ShowTrophyWin);
        MonoInstance<UI_GameOver>.instance.PlayerRewardAnim();
    }

    /// <summary>
    /// Ends the lose pass, whether it came from the one-second wait or from counting: it plays
    /// TrophyHide and immediately sets up the win pass.
    /// </summary>
    public void PlayTrophyLoseHide()
    {
        TrophyHide.Show(UIAnimationType.All);
        ShowAddTrophy(true);
    }

    /// <summary>
    /// Used when no reward is negative: it holds for a one-second period before PlayTrophyLoseHide.
    /// </summary>
    public void PlayTrophyLoseWait()
    {
        ChangeCommonPlayerState(CommonPlayerState.waitShowTrophyWin);
        m_tTimeRegulator.ResetPeriodTime(1);
    }

    public void PlayTrophyWinHide()
    {
    }
    /// <summary>
    /// End of the win pass when no side had a positive reward.
    /// </summary>
    public void HideTrophy()
    {
            MonoInstance<UI_GameOver>.instance.PlayerRewardAnim();
    }
    //隐藏
    public void Hide(object param)
    {
        t = 0;
		// Deactivating stops Update, freezing the current state until the next Show resets it.
		NGUITools.SetActive(this.gameObject, false);
	}

    public void ShowWords(bool isMy , RematchWords wordIndex)
    {
        // A rematch message is ignored while the panel is inactive. isMy selects the own or the
        // opponent bubble.
        if (!this.gameObject.activeInHierarchy)
        {
            return;
        }
        if (isMy)
        {
            NGUITools.SetActive(oMyWords,true);
            // The enum's integer value is used directly as the array index, so
            // MyString.RematchWords needs an entry for each value passed in.
            lMyWords.text = MyString.RematchWords[(int)wordIndex];
        }
        else
        {
            NGUITools.SetActive(oOppWords, true);
            lOppWords.text = MyString.RematchWords[(int)wordIndex];
        }
    }
    public void HideWords(bool isMy)
    {
        if (isMy)
        {
            NGUITools.SetActive(oMyWords, false);
        }
        else
        {
            NGUITools.SetActive(oOppWords, false);
        }
    }

    //内部方法
    private void RecoverAllAni()
    {
        // Rewinds the animation controllers used here so each Show plays them from their first
        // frame.
        LeftWinAnim.ResetAniToBegin();
        LeftTrophyWinAnim.ResetAniToBegin();
        RightWinAnim.ResetAniToBegin();
        RightTrophyWinAnim.ResetAniToBegin();
        TrophyShow.ResetAniToBegin();
        TrophyHide.ResetAniToBegin();
        uiAnimationCtrl.ResetAniToBegin();
    }
    private void UpdateState(GameType gameType, PvpType pvpType, int levelID)
    {
        // Shows only the root object for the current game type, then its mode sub-objects for
        // pvpType, and sets the logo from that type's level data. GuideVS shares the Classic
        // layout. Game types without a case leave all four roots hidden and the logo unchanged.
        NGUITools.SetActive(oClassic, false);
        NGUITools.SetActive(oArena, false);
        NGUITools.SetActive(oBingo, false);
        NGUITools.SetActive(oRush, false);
        switch (gameType)
        {
            case GameType.Bingo:
                NGUITools.SetActive(oBingo, true);
                NGUITools.SetActive(oBingoMode, false);
                // Level data may be null; the mode object is still shown, but the logo keeps its
                // previous atlas and sprite.
                BingoLevelOriData bData = LevelBingoLoader.GetBingoLevelOriData(levelID);
                NGUITools.SetActive(oBingoMode, true);
                if (bData != null)
                {
                    // Scene ids defined in SceneType take their logo from UIAtlas4, and any other
                    // id uses UIAtlas16 while still being cast to SceneType for the sprite name.
                    // The same rule repeats in every branch.
                    if (Enum.IsDefined(typeof(SceneType), bData.scene_id))
                    {
                        sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas4;
                    }
                    else
                    {
                        sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas16;
                    }
                    sLogo.spriteName = UISpriteName.GetSceneLogo((SceneType)bData.scene_id);
                    UISpriteName.SetIconBestPixel(sLogo, 380);
                }
                // Against a robot opponent, a right-side win (result 3) is logged through Flurry
                // as an AI win with the current game type and level. The Arena branch also passes
                // the player's arena type.
                if (OnlineData.isRobot)
                {
                    if(uiParam.GameResult == 3) Flurry.FlurryLog_AI(Flurry.AIEventType_Win, GameCtrlData.gameType, GameCtrlData.levelID);
                }
                break;
            case GameType.ChongCi:
                NGUITools.SetActive(oRush, true);
                NGUITools.SetActive(oRushMode, false);
                LevelChongCiOriData cData = LevelChongCiLoader.GetLevelChongCiOriData(levelID);
                NGUITools.SetActive(oRushMode, true);
                if (cData != null)
                {
                    if (Enum.IsDefined(typeof(SceneType), cData.scene_id))
                    {
                        sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas4; 
                    }
                    else
                    {
                        sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas16;
                    }
                    sLogo.spriteName = UISpriteName.GetSceneLogo((SceneType)cData.scene_id);
                    UISpriteName.SetIconBestPixel(sLogo, 380);
                }
                if (OnlineData.isRobot)
                {
                    if (uiParam.GameResult == 3) Flurry.FlurryLog_AI(Flurry.AIEventType_Win, GameCtrlData.gameType, GameCtrlData.levelID);
                }
                break;
            case GameType.Classic:
            case GameType.GuideVS:
                NGUITools.SetActive(oClassic, true);
                NGUITools.SetActive(oClassicMode, false);
                NGUITools.SetActive(oClassic_PanDian, false);
                NGUITools.SetActive(oClassic_HuiHe, false);
                LevelClassicOriData classicData = LevelClassicLoader.GetLevelClassicOriData(levelID);
                NGUITools.SetActive(oClassicMode, true);
                // Classic has sub-objects only for HuiHe and PanDian; other pvp types leave both
                // hidden.
                switch (pvpType)
                {
                    case PvpType.HuiHe:
                        NGUITools.SetActive(oClassic_HuiHe, true);
                        break;
                    case PvpType.PanDian:
                        NGUITools.SetActive(oClassic_PanDian, true);
                        break;
                }
                if (classicData != null)
                {
                    if (Enum.IsDefined(typeof(SceneType), classicData.scene_id))
                    {
                        sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas4;
                    }
                    else
                    {
                        sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas16;
                    }
                    sLogo.spriteName = UISpriteName.GetSceneLogo((SceneType)classicData.scene_id);
                    UISpriteName.SetIconBestPixel(sLogo, 380);
                }
                if (OnlineData.isRobot)
                {
                    if (uiParam.GameResult == 3) Flurry.FlurryLog_AI(Flurry.AIEventType_Win, GameCtrlData.gameType, GameCtrlData.levelID);
                }
                break;
            case GameType.Arena:
                NGUITools.SetActive(oArena, true);
                NGUITools.SetActive(oArenaMode, false);
                NGUITools.SetActive(oArena_PanDian, false);
                NGUITools.SetActive(oArena_HuiHe, false);
                NGUITools.SetActive(oArena_Rush, false);
                LevelArenaOriData arenaData = LevelArenaLoader.GetLevelArenaOriData(levelID);
                NGUITools.SetActive(oArenaMode, true);
                // Arena adds a Rush marker for PvpType.ChongCi alongside HuiHe and PanDian.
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
                }
                if (arenaData != null)
                {
                    if (Enum.IsDefined(typeof(SceneType), arenaData.scene_id))
                    {
                        sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas4;
                    }
                    else
                    {
                        sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas16;
                    }
                    sLogo.spriteName = UISpriteName.GetSceneLogo((SceneType)arenaData.scene_id);
                    UISpriteName.SetIconBestPixel(sLogo, 380);
                }
                if (OnlineData.isRobot)
                {
                    if (uiParam.GameResult == 3) Flurry.FlurryLog_AI(Flurry.AIEventType_Win, GameCtrlData.gameType, GameCtrlData.levelID, (ArenaType)PlayerDataLoader.GetPlayerData().arena_data.arena_type);
                }
                break;
        }
    }
}
