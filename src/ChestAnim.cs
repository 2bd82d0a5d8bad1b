/*
 * Drives a chest model through a fixed run of states, one step per call to setCurrChestState: Idle
 * to Fall, Fall to Hold, Hold to Open, Open to OpenAgain, and OpenAgain repeating itself. Show
 * copies the Animation component's clips into a list in order, and step N plays the clip at a
 * fixed index from 0 to 3, so the model needs at least four clips. Each step plays a sound and a
 * clip and, unless the device is flagged by IsBadPhone, a matching ChestEffect method. The Open
 * and OpenAgain steps also reset the timer held by uiChestOpen, while Fall uses this component's
 * own timer, which Update polls to start the not-open effect.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 从UIChestOpen界面点击后出现箱子
/// 之后按状态依次播放动画
/// </summary>
public class ChestAnim : MonoBehaviour
{
    /// <summary>
    /// Timer for the Fall step only; Show replaces it with a new instance each time, and Update
    /// disables it once it reports the end.
    /// </summary>
    public FlexibleTimeRegulator m_tTimeRegulator;
    [HideInInspector]
    public UI_ChestOpen uiChestOpen;
    public Animation chestAnimation;
    /// <summary>
    /// Index 0 is played on entering Fall, 1 on Hold, 2 on Open, and 3 on OpenAgain and every
    /// repeat after it.
    /// </summary>
    public List<AnimationState> chestAnimState = new List<AnimationState>();
    public ChestState currentState;
    public void Show(ChestEffect _chestEffect)
    {
        chestEffect = _chestEffect;
        // Cleared first so that repeated Show calls mirror the component's current clips instead
        // of growing the list.
        chestAnimState.Clear();
        foreach (AnimationState animationState in chestAnimation)
        {
            chestAnimState.Add(animationState);
        }
        m_tTimeRegulator = new FlexibleTimeRegulator();
        chestEffect.Show();
        // Starting from Idle and stepping at once means the fall clip and sound begin as soon as
        // Show runs.
        currentState = ChestState.Idle;
        setCurrChestState();
    }

    void Update()
    {
        if (currentState == ChestState.Fall)
        {
            if (m_tTimeRegulator.IsTimeEnd())
            {
                m_tTimeRegulator.DisableRegulator();
                if (!GamePerformanceCtrl.IsBadPhone())
                {
                    chestEffect.PlayNotOpenEffect();
                }
            }
        }
    }
    private ChestEffect chestEffect;
    /// <summary>
    /// The case label is the state being left, not the one entered: with currentState Hold, a call
    /// plays the open clip and sets Open.
    /// </summary>
    public void setCurrChestState()
    {
        switch (currentState)
        {
            case ChestState.Idle:
                MusicCtrl.Instance.PlayEffectSound(soundEffect.chest_fall, 1.0f, 1.0f);
                currentState = ChestState.Fall;
                // Play starts the fall clip outright; later steps use CrossFade to blend from
                // whatever clip is playing.
                chestAnimation.Play(chestAnimState[0].name);
                m_tTimeRegulator.ResetPeriodTime(0.25f);
                break;
            case ChestState.Fall:
                // Started with the extra true argument and stopped by StopLoopEffectSound in the
                // Hold step.
                MusicCtrl.Instance.PlayEffectSound(soundEffect.chest_shake, 1.0f, 1.0f, true);
                currentState = ChestState.Hold;
                chestAnimation.CrossFade(chestAnimState[1].name);
                if (!GamePerformanceCtrl.IsBadPhone())
                {
                    chestEffect.PlayShakeEffect();
                }
                break;
            case ChestState.Hold:
                MusicCtrl.Instance.StopLoopEffectSound(soundEffect.chest_shake);
                MusicCtrl.Instance.PlayEffectSound(soundEffect.chest_open, 1.0f, 1.0f);
                currentState = ChestState.Open;
                chestAnimation.CrossFade(chestAnimState[2].name);
                // Sets the timer of uiChestOpen rather than this component's, with 0.5 here and
                // 0.05 in later steps, so uiChestOpen must be assigned before the Hold step runs.
                uiChestOpen.m_tTimeRegulator.ResetPeriodTime(0.5f);
                if (!GamePerformanceCtrl.IsBadPhone())
                {
                    chestEffect.PlayOpenEffect();
                }
                break;
            case ChestState.Open:
                MusicCtrl.Instance.PlayEffectSound(soundEffect.chest_card, 1.0f, 1.0f);
                currentState = ChestState.OpenAgain;
                chestAnimation.CrossFade(chestAnimState[3].name);
                chestAnimation.CrossFade(chestAnimState[3].name);
                uiChestOpen.m_tTimeRegulator.ResetPeriodTime(0.05f);
                if (!GamePerformanceCtrl.IsBadPhone())
                {
                    chestEffect.PlayOpenAgainEffect();
                }
                break;
            // The state does not change here, so each further call replays clip 3 with the card
            // sound and effect.
            case ChestState.OpenAgain:
                MusicCtrl.Instance.PlayEffectSound(soundEffect.chest_card, 1.0f, 1.0f);
                currentState = ChestState.OpenAgain;
                // Rewinding to normalizedTime 0 makes clip 3 play from its first frame again even
                // when it is already playing.
                chestAnimation[chestAnimState[3].name].normalizedTime = 0;
                chestAnimation.Play(chestAnimState[3].name);
                chestAnimation.CrossFade(chestAnimState[3].name);
                uiChestOpen.m_tTimeRegulator.ResetPeriodTime(0.05f);
                if (!GamePerformanceCtrl.IsBadPhone())
                {
                    chestEffect.PlayOpenAgainEffect();
                }
                break;
            default:
                break;
        }
    }
}
