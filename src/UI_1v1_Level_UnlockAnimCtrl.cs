/*
 * Drives a timed unlock sequence for a level panel. Show puts the background up, rewinds the
 * animations and arms a 0.5 second regulator. FixedUpdate then steps a three-state machine. When
 * that time ends, the particle effects and background animation start and a 1.8 second phase
 * begins. When that phase ends, the unlock panel and lock window are closed and the unlock
 * animation plays. Its completion callback, PlayEnd, runs any action given to SetAction and hides
 * everything. The logo is drawn at depth 40 during the final animation, and its earlier depth is
 * put back one second later.
 */
using UnityEngine;

public class UI_1v1_Level_UnlockAnimCtrl : MonoBehaviour {
    public GameObject oGameLevelUnLockBg;
    public GameObject oGameLevelUnLockAnim;
    public GameObject oGameLevelUnLockEffect;
    public ParticleSystem pChainExplosion;
    public ParticleSystem pPayLine;
    public ParticleSystem pBlingBling;
    public ParticleSystem pStart;
    public UISprite sLogo;

    public UI_AnimationCtrl uiGameLevelBgAnim;
    public UI_AnimationCtrl uiGameLevelUnLockAnim;
    /// <summary>
    /// True only between PlayAnim and PlayEnd; Show also resets it to false.
    /// </summary>
    public bool isPlayAniming = false;

    UI_Level1v1_Unlock uiLevel1v1Unlock;
    FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
    /// <summary>
    /// Times the logo depth restore: disabled in Show, then armed for one second when the break
    /// phase ends.
    /// </summary>
    FlexibleRealTimeRegulator m_tTimeRegulatorBackDepth = new FlexibleRealTimeRegulator();
    /// <summary>
    /// Logo depth captured when the break phase starts; the initial 3 applies only until the first
    /// capture.
    /// </summary>
    int oldDepth = 3;
    enum UnLockAnimState {
        Show,
        PlayLockAnim,
        PlayBreakAnim,
    }

    UnLockAnimState unLockAnimState = UnLockAnimState.Show;

    System.Action AnimEndaction = null;

    public void Show(object Param) {
        // The cast throws if Param is any other type; the panel is used later for SetPlayAnim and
        // Hide.
        uiLevel1v1Unlock = (UI_Level1v1_Unlock)Param;
        isPlayAniming = false;
        PlayerData playerData = PlayerDataLoader.GetPlayerData();

        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(oGameLevelUnLockBg, true);
        // Rewinds both animations to sample 0 so a repeated Show starts them from the beginning.
        ResetAnim();
        NGUITools.SetActive(oGameLevelUnLockAnim, false);
        NGUITools.SetActive(oGameLevelUnLockEffect, false);

        // Drops any depth restore still pending from an earlier run before a new sequence starts.
        m_tTimeRegulatorBackDepth.DisableRegulator();
        m_tTimeRegulator.ResetPeriodTime(0.5f);
        unLockAnimState = UnLockAnimState.PlayLockAnim;
    }

    void FixedUpdate() {
        switch (unLockAnimState) {
            case UnLockAnimState.Show:
                // Show doubles as the idle state, so this check runs every fixed step until the
                // one-second restore timer expires and the logo returns to its saved depth.
                if (m_tTimeRegulatorBackDepth.IsTimeEnd()) {
                    sLogo.depth = oldDepth;
                }
                break;
            case UnLockAnimState.PlayLockAnim:
                if (m_tTimeRegulator.IsTimeEnd()) {
                    m_tTimeRegulator.ResetPeriodTime(1.8f);
                    unLockAnimState = UnLockAnimState.PlayBreakAnim;
                    PlayAnimEffect();
                    uiLevel1v1Unlock.SetPlayAnim(true);
                    // Captured before PlayAnim raises the depth to 40, so the restore has the
                    // original value.
                    oldDepth = sLogo.depth;
                }
                break;
            case UnLockAnimState.PlayBreakAnim:
                if (m_tTimeRegulator.IsTimeEnd()) {
                    unLockAnimState = UnLockAnimState.Show;
                    // Arming the restore before PlayAnim means the logo stays at depth 40 for
                    // about one second of the final animation.
                    m_tTimeRegulatorBackDepth.ResetPeriodTime(1);
                    m_tTimeRegulator.DisableRegulator();
                    uiLevel1v1Unlock.SetPlayAnim(false);
                    uiLevel1v1Unlock.Hide();
                    UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Lock_GameMode, null);
                    PlayAnim();
                }
                break;
        }
    }
    public void PlayAnimEffect() {
        NGUITools.SetActive(oGameLevelUnLockEffect, true);
        pChainExplosion.Play();
        pPayLine.Play();
        pBlingBling.Play();
        pStart.Play();
        uiGameLevelBgAnim.Show(UIAnimationType.All, null, null);

        MusicCtrl.Instance.PlayEffectSound(soundEffect.equip_upgrade, 1f, 1f);

    }

    public void PlayAnim() {
        isPlayAniming = true;
        sLogo.depth = 40;
        NGUITools.SetActive(oGameLevelUnLockAnim, true);
        NGUITools.SetActive(oGameLevelUnLockBg, false);
        // PlayEnd is passed as the completion callback, so the end action and Hide happen when
        // this animation finishes.
        uiGameLevelUnLockAnim.Show(UIAnimationType.All, PlayEnd, null);
    }
    public void PlayEnd() {
        if (AnimEndaction != null) {
            AnimEndaction();
        }

        // Hide clears AnimEndaction after it has run, so an action given to SetAction fires at
        // most once.
        Hide();
        isPlayAniming = false;
    }
    public void SetAction(System.Action animEndaction) {
        AnimEndaction = animEndaction;
    }
    public void Hide() {
        AnimEndaction = null;
        NGUITools.SetActive(gameObject, false);
        NGUITools.SetActive(oGameLevelUnLockAnim, false);
        NGUITools.SetActive(oGameLevelUnLockEffect, false);
    }
    public void ResetAnim() {
        uiGameLevelBgAnim.setAniSample(0);
        uiGameLevelUnLockAnim.setAniSample(0);
        uiGameLevelUnLockAnim.ResetAniToBegin();
        uiGameLevelBgAnim.ResetAniToBegin();
    }

    public bool IsShowing()
    {
        // activeInHierarchy is false while any parent is inactive, even if this object itself is
        // active.
        return gameObject.activeInHierarchy;
    }
}
