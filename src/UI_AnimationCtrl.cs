/*
 * Drives the NGUI tween components on its own GameObject as one show or hide animation and reports
 * when it ends. Show and Hide pass the call down to the nested controllers in uiChildAni and
 * uiMoreChildAni, then start the in or out tweens for the animation type that Show stored. No
 * tween completion callback is used here. Each start instead arms a timer regulator with the
 * expected length, and Update polls the in and out timers to call the matching listener. On the
 * out path it can also deactivate the object. The remaining public methods enable, rewind or pose
 * every tween and recurse into the same children.
 */
using UnityEngine;

public class UI_AnimationCtrl : MonoBehaviour
{
    /// <summary>
    /// Nested controller that receives the same Show, Hide, SetAniEnable, ResetAniToBegin and
    /// setAniSample calls as this one.
    /// </summary>
    public UI_AnimationCtrl uiChildAni;
    /// <summary>
    /// Further nested controllers handled like uiChildAni, in array order; a null array is skipped.
    /// </summary>
    public UI_AnimationCtrl[] uiMoreChildAni;
    /// <summary>
    /// Tween components cached from this GameObject in Awake; any that are absent stay null, and
    /// every branch that uses them skips its step.
    /// </summary>
    private TweenAlpha tweenAlpha;
    private TweenColor tweenColor;
    private TweenScale tweenScale;
    private TweenTransform tweenTransform;
    private TweenPosition tweenPosition;
    private TweenRotation tweenRotation;
    /// <summary>
    /// Set only by Show and read by both PlayInAnimation and PlayOutAnimation, so Hide replays
    /// whichever type the last Show chose.
    /// </summary>
    private UIAnimationType animationType;
    /// <summary>
    /// Called when the in timer runs out, or at once for the Null type; every Show replaces it,
    /// even with null.
    /// </summary>
    private AnimationInFinishListener AnimationInListener;
    /// <summary>
    /// Called when the out timer runs out, before any deactivation. Show always replaces it; Hide
    /// replaces it only when given a non-null listener.
    /// </summary>
    private AnimationOutFinishListener AnimationOutListener;
    /// <summary>
    /// Longest tween length in seconds found by the All case; the in and out paths both write it.
    /// </summary>
    private float totalTime;
    /// <summary>
    /// Tween that gave totalTime; its ignoreTimeScale decides which regulator type times the All
    /// case.
    /// </summary>
    private UITweener maxTimeAnim;
    /// <summary>
    /// One timer pair per direction: the real-time regulator is armed when the deciding tween
    /// ignores time scale, the other when it follows it, and a single play arms at most one of each
    /// pair.
    /// </summary>
    private FlexibleRealTimeRegulator realTimeRegulatorIn = new FlexibleRealTimeRegulator();
    private FlexibleTimeRegulator timeRegulatorIn = new FlexibleTimeRegulator();
    private FlexibleRealTimeRegulator realTimeRegulatorOut = new FlexibleRealTimeRegulator();
    private FlexibleTimeRegulator timeRegulatorOut = new FlexibleTimeRegulator();
    /// <summary>
    /// When true, OnFinishedOut deactivates the object after the out listener runs; Hide sets it on
    /// each call and it starts true.
    /// </summary>
    private bool HideSetFalse = true;
    public delegate void AnimationInFinishListener();
    public delegate void AnimationOutFinishListener();
    /// <summary>
    /// GetComponent returns the first component of each type on this GameObject; a Show before
    /// Awake has run finds every tween null, plays nothing and arms no timer.
    /// </summary>
    void Awake()
    {
        tweenAlpha = gameObject.GetComponent<TweenAlpha>();
        tweenScale = gameObject.GetComponent<TweenScale>();
        tweenTransform = gameObject.GetComponent<TweenTransform>();
        tweenPosition = gameObject.GetComponent<TweenPosition>();
        tweenRotation = gameObject.GetComponent<TweenRotation>();
        tweenColor = gameObject.GetComponent<TweenColor>();
    }

    /// <summary>
    /// Polls both directions every frame; either regulator of a pair ending counts as the end of
    /// that direction.
    /// </summary>
    void Update()
    {
        if (realTimeRegulatorIn.IsTimeEnd() || timeRegulatorIn.IsTimeEnd())
        {
            // Both timers are disabled before the listener runs, so a listener that calls Show or
            // Hide again can arm fresh timers without them being cleared straight afterwards.
            realTimeRegulatorIn.DisableRegulator();

            timeRegulatorIn.DisableRegulator();

            OnFinishedIn();
        }

        if (realTimeRegulatorOut.IsTimeEnd() || timeRegulatorOut.IsTimeEnd())
        {
            realTimeRegulatorOut.DisableRegulator();

            timeRegulatorOut.DisableRegulator();

            OnFinishedOut();
        }
    }

    /// <summary>
    /// Stores the type and both listeners, shows the nested controllers first, then plays this
    /// object's in animation. The out listener given here is the one Hide uses unless Hide passes
    /// its own.
    /// </summary>
    public void Show(UIAnimationType _animationType = UIAnimationType.All, AnimationInFinishListener _AnimationInListener = null, AnimationOutFinishListener _AnimationOutListener = null)
    {
        animationType = _animationType;

        AnimationInListener = _AnimationInListener;

        AnimationOutListener = _AnimationOutListener;

        if (uiChildAni != null)
        {
            // Children always get the All type with no listeners, whatever type was passed here,
            // so only this controller's listeners fire.
            uiChildAni.Show();
        }

        if (uiMoreChildAni != null)
        {
            for (int i = 0; i < uiMoreChildAni.Length; i++)
            {
                uiMoreChildAni[i].Show();
            }
        }

        PlayInAnimation();
    }

    /// <summary>
    /// SetActive is stored as HideSetFalse and passed to every nested controller, so it decides
    /// whether the whole tree is deactivated once each out timer ends; the children get no
    /// listener.
    /// </summary>
    public void Hide(bool SetActive = true, AnimationOutFinishListener _AnimationOutListener = null)
    {
        HideSetFalse = SetActive;

        // A null listener keeps the one stored by the last Show, so a plain Hide() still reports
        // to that caller.
        if (_AnimationOutListener != null)
            AnimationOutListener = _AnimationOutListener;
        
        if (uiChildAni != null)
        {
            uiChildAni.Hide(SetActive);
        }

        if (uiMoreChildAni != null)
        {
            for (int i = 0; i < uiMoreChildAni.Length; i++)
            {
                uiMoreChildAni[i].Hide(SetActive);
            }
        }

        PlayOutAnimation();
    }

    /// <summary>
    /// Starts the tweens for the stored type forward from their start value and arms the in timer
    /// with duration plus delay.
    /// </summary>
    private void PlayInAnimation()
    {
        // All four timers are cleared first, so a pending finish from an earlier Show or Hide
        // cannot fire after this one starts, such as an out finish that would deactivate the
        // object just shown.
        realTimeRegulatorIn.DisableRegulator();

        timeRegulatorIn.DisableRegulator();

        realTimeRegulatorOut.DisableRegulator();

        timeRegulatorOut.DisableRegulator();

        switch (animationType)
        {
            case UIAnimationType.Null:
                // No tween plays, so the in listener is called right away, still inside Show.
                OnFinishedIn();
                break;
            case UIAnimationType.Alpha:              
                // If the tween for the chosen type is absent, nothing plays and no timer is armed,
                // so the in listener is not called for this Show.
                if (tweenAlpha != null)
                {
                    tweenAlpha.enabled = true;

                    // PlayForward sets the forward direction before ResetToBeginning rewinds, so
                    // in NGUI the rewind lands on the start value and the delay is waited out
                    // again.
                    tweenAlpha.PlayForward();

                    tweenAlpha.ResetToBeginning();

                    if (tweenAlpha.ignoreTimeScale)
                    {
                        // The timer covers delay plus duration: for duration 0.3 and delay 0.2,
                        // the in listener fires about 0.5 seconds later.
                        realTimeRegulatorIn.ResetPeriodTime(tweenAlpha.duration + tweenAlpha.delay);
                    }
                    else
                    {
                        timeRegulatorIn.ResetPeriodTime(tweenAlpha.duration + tweenAlpha.delay);
                    }
                }
                break;
            case UIAnimationType.Scale:
                if (tweenScale != null)
                {
                    tweenScale.enabled = true;

                    tweenScale.PlayForward();

                    tweenScale.ResetToBeginning();

                    if (tweenScale.ignoreTimeScale)
                    {
                        realTimeRegulatorIn.ResetPeriodTime(tweenScale.duration + tweenScale.delay);
                    }
                    else
                    {
                        timeRegulatorIn.ResetPeriodTime(tweenScale.duration + tweenScale.delay);
                    }
                }
                break;
            case UIAnimationType.Transform:
                if (tweenTransform != null)
                {
                    tweenTransform.enabled = true;

                    tweenTransform.PlayForward();

                    tweenTransform.ResetToBeginning();

                    if (tweenTransform.ignoreTimeScale)
                    {
                        realTimeRegulatorIn.ResetPeriodTime(tweenTransform.duration + tweenTransform.delay);
                    }
                    else
                    {
                        timeRegulatorIn.ResetPeriodTime(tweenTransform.duration + tweenTransform.delay);
                    }
                }
                break;
            case UIAnimationType.Position:
                if (tweenPosition != null)
                {
                    tweenPosition.enabled = true;

                    tweenPosition.PlayForward();

                    tweenPosition.ResetToBeginning();

                    if (tweenPosition.ignoreTimeScale)
                    {
                        realTimeRegulatorIn.ResetPeriodTime(tweenPosition.duration + tweenPosition.delay);
                    }
                    else
                    {
                        timeRegulatorIn.ResetPeriodTime(tweenPosition.duration + tweenPosition.delay);
                    }
                }
                break;
            // Alpha and scale play together, but only the alpha tween's length arms the timer;
            // with no alpha tween, no timer is armed even though scale plays.
            case UIAnimationType.Alpha_Scale:
                if (tweenAlpha != null)
                {
                    tweenAlpha.enabled = true;

                    tweenAlpha.PlayForward();

                    tweenAlpha.ResetToBeginning();

                    if (tweenAlpha.ignoreTimeScale)
                    {
                        realTimeRegulatorIn.ResetPeriodTime(tweenAlpha.duration + tweenAlpha.delay);
                    }
                    else
                    {
                        timeRegulatorIn.ResetPeriodTime(tweenAlpha.duration + tweenAlpha.delay);
                    }
                }

                if (tweenScale != null)
                {
                    tweenScale.enabled = true;

                    tweenScale.PlayForward();

                    tweenScale.ResetToBeginning();
                }
                break;
            case UIAnimationType.Rotation:
                if (tweenRotation != null)
                {
                    tweenRotation.enabled = true;

                    tweenRotation.PlayForward();

                    tweenRotation.ResetToBeginning();

                    if (tweenRotation.ignoreTimeScale)
                    {
                        realTimeRegulatorIn.ResetPeriodTime(tweenRotation.duration + tweenRotation.delay);
                    }
                    else
                    {
                        timeRegulatorIn.ResetPeriodTime(tweenRotation.duration + tweenRotation.delay);
                    }
                }
                break;
            case UIAnimationType.Color:
                if (tweenColor != null)
                {
                    tweenColor.enabled = true;

                    tweenColor.PlayForward();

                    tweenColor.ResetToBeginning();

                    if (tweenColor.ignoreTimeScale)
                    {
                        realTimeRegulatorIn.ResetPeriodTime(tweenColor.duration + tweenColor.delay);
                    }
                    else
                    {
                        timeRegulatorIn.ResetPeriodTime(tweenColor.duration + tweenColor.delay);
                    }
                }
                break;
            // Plays every present tween and times the finish by the longest duration plus delay
            // among them.
            case UIAnimationType.All:
                totalTime = 0f;

                if (tweenAlpha != null)
                {
                    tweenAlpha.enabled = true;

                    tweenAlpha.PlayForward();

                    tweenAlpha.ResetToBeginning();

                    totalTime = tweenAlpha.duration + tweenAlpha.delay;

                    maxTimeAnim = tweenAlpha;
                }

                if (tweenScale != null)
                {
                    tweenScale.enabled = true;

                    tweenScale.PlayForward();

                    tweenScale.ResetToBeginning();

                    // The comparison is strict, so on a tie the earlier tween in this order keeps
                    // maxTimeAnim. For alpha 0.3+0 and scale 0.25+0.1, scale wins and totalTime
                    // becomes 0.35.
                    if ((tweenScale.duration + tweenScale.delay) > totalTime)
                    {
                        maxTimeAnim = tweenScale;

                        totalTime = tweenScale.duration + tweenScale.delay;
                    }
                }

                if (tweenTransform != null)
                {
                    tweenTransform.enabled = true;

                    tweenTransform.PlayForward();

                    tweenTransform.ResetToBeginning();

                    if ((tweenTransform.duration + tweenTransform.delay) > totalTime)
                    {
                        maxTimeAnim = tweenTransform;

                        totalTime = tweenTransform.duration + tweenTransform.delay;
                    }
                }

                if (tweenPosition != null)
                {
                    tweenPosition.enabled = true;

                    tweenPosition.PlayForward();

                    tweenPosition.ResetToBeginning();

                    if ((tweenPosition.duration + tweenPosition.delay) > totalTime)
                    {
                        maxTimeAnim = tweenPosition;

                        totalTime = tweenPosition.duration + tweenPosition.delay;
                    }
                }

                if (tweenRotation != null)
                {
                    tweenRotation.enabled = true;

                    tweenRotation.PlayForward();

                    tweenRotation.ResetToBeginning();

                    if ((tweenRotation.duration + tweenRotation.delay) > totalTime)
                    {
                        maxTimeAnim = tweenRotation;

                        totalTime = tweenRotation.duration + tweenRotation.delay;
                    }
                }

                if (tweenColor != null)
                {
                    tweenColor.enabled = true;

                    tweenColor.PlayForward();

                    tweenColor.ResetToBeginning();

                    if ((tweenColor.duration + tweenColor.delay) > totalTime)
                    {
                        maxTimeAnim = tweenColor;

                        totalTime = tweenColor.duration + tweenColor.delay;
                    }
                }

                // The longest tween's ignoreTimeScale picks the timer type for all of them. When
                // maxTimeAnim is null, the scaled-time regulator is armed.
                if (maxTimeAnim != null && maxTimeAnim.ignoreTimeScale)
                {
                    realTimeRegulatorIn.ResetPeriodTime(totalTime);
                }
                else
                {
                    timeRegulatorIn.ResetPeriodTime(totalTime);
                }
                break;
        }
    }

    /// <summary>
    /// Invoked by Update when the in timer ends and directly for the Null type; it does nothing
    /// without a listener.
    /// </summary>
    public void OnFinishedIn()
    {
        if (AnimationInListener != null)
        {
            AnimationInListener();
        }
    }

    /// <summary>
    /// Plays the stored type's tweens backwards from where they are and arms the out timer with
    /// duration only, without the delay the in timer adds.
    /// </summary>
    private void PlayOutAnimation()
    {
        // Clearing the in timers here means an in listener still pending from Show is not called
        // once Hide starts.
        realTimeRegulatorIn.DisableRegulator();

        timeRegulatorIn.DisableRegulator();

        realTimeRegulatorOut.DisableRegulator();

        timeRegulatorOut.DisableRegulator();

        switch (animationType)
        {
            case UIAnimationType.Null:
                // No tween plays, so the out listener and any deactivation happen at once, still
                // inside Hide.
                OnFinishedOut();
                break;
            case UIAnimationType.Alpha:
                if (tweenAlpha != null)
                {
                    tweenAlpha.enabled = true;

                    // There is no ResetToBeginning here: reverse play starts from the tween's
                    // current state, so a Hide during the in animation turns it back from that
                    // point.
                    tweenAlpha.PlayReverse();

                    if (tweenAlpha.ignoreTimeScale)
                    {
                        // Timed by duration alone: a 0.3 second tween with a 0.2 second delay
                        // gives a 0.3 second out timer.
                        realTimeRegulatorOut.ResetPeriodTime(tweenAlpha.duration);
                    }
                    else
                    {
                        timeRegulatorOut.ResetPeriodTime(tweenAlpha.duration);
                    }
                }
                break;
            case UIAnimationType.Scale:
                if (tweenScale != null)
                {
                    tweenScale.enabled = true;

                    tweenScale.PlayReverse();

                    if (tweenScale.ignoreTimeScale)
                    {
                        realTimeRegulatorOut.ResetPeriodTime(tweenScale.duration);
                    }
                    else
                    {
                        timeRegulatorOut.ResetPeriodTime(tweenScale.duration);
                    }
                }
                break;
            case UIAnimationType.Transform:
                if (tweenTransform != null)
                {
                    tweenTransform.enabled = true;

                    tweenTransform.PlayReverse();

                    if (tweenTransform.ignoreTimeScale)
                    {
                        realTimeRegulatorOut.ResetPeriodTime(tweenTransform.duration);
                    }
                    else
                    {
                        timeRegulatorOut.ResetPeriodTime(tweenTransform.duration);
                    }
                }
                break;
            case UIAnimationType.Position:
                if (tweenPosition != null)
                {
                    tweenPosition.enabled = true;

                    tweenPosition.PlayReverse();

                    if (tweenPosition.ignoreTimeScale)
                    {
                        realTimeRegulatorOut.ResetPeriodTime(tweenPosition.duration);
                    }
                    else
                    {
                        timeRegulatorOut.ResetPeriodTime(tweenPosition.duration);
                    }
                }
                break;
            case UIAnimationType.Rotation:
                if (tweenRotation != null)
                {
                    tweenRotation.enabled = true;

                    tweenRotation.PlayReverse();

                    if (tweenRotation.ignoreTimeScale)
                    {
                        realTimeRegulatorOut.ResetPeriodTime(tweenRotation.duration);
                    }
                    else
                    {
                        timeRegulatorOut.ResetPeriodTime(tweenRotation.duration);
                    }
                }
                break;
            // As on the way in, only the alpha tween's duration sets the out timer; scale reverses
            // alongside without being timed.
            case UIAnimationType.Alpha_Scale:
                if (tweenAlpha != null)
                {
                    tweenAlpha.enabled = true;

                    tweenAlpha.PlayReverse();

                    if (tweenAlpha.ignoreTimeScale)
                    {
                        realTimeRegulatorOut.ResetPeriodTime(tweenAlpha.duration);
                    }
                    else
                    {
                        timeRegulatorOut.ResetPeriodTime(tweenAlpha.duration);
                    }
                }

                if (tweenScale != null)
                {
                    tweenScale.enabled = true;

                    tweenScale.PlayReverse();
                }
                break;
            case UIAnimationType.Color:
                if (tweenColor != null)
                {
                    tweenColor.enabled = true;

                    tweenColor.PlayReverse();

                    if (tweenColor.ignoreTimeScale)
                    {
                        realTimeRegulatorOut.ResetPeriodTime(tweenColor.duration);
                    }
                    else
                    {
                        timeRegulatorOut.ResetPeriodTime(tweenColor.duration);
                    }
                }
                break;
            // Same longest-wins search as the in case, but comparing durations only.
            case UIAnimationType.All:
                if (tweenAlpha != null)
                {
                    tweenAlpha.enabled = true;

                    tweenAlpha.PlayReverse();

                    totalTime = tweenAlpha.duration;

                    maxTimeAnim = tweenAlpha;
                }

                if (tweenScale != null)
                {
                    tweenScale.enabled = true;

                    tweenScale.PlayReverse();

                    if (tweenScale.duration > totalTime)
                    {
                        maxTimeAnim = tweenScale;

                        totalTime = tweenScale.duration;
                    }
                }

                if (tweenTransform != null)
                {
                    tweenTransform.enabled = true;

                    tweenTransform.PlayReverse();

                    if (tweenTransform.duration > totalTime)
                    {
                        maxTimeAnim = tweenTransform;

                        totalTime = tweenTransform.duration;
                    }
                }

                if (tweenPosition != null)
                {
                    tweenPosition.enabled = true;

                    tweenPosition.PlayReverse();

                    if (tweenPosition.duration > totalTime)
                    {
                        maxTimeAnim = tweenPosition;

                        totalTime = tweenPosition.duration;
                    }
                }

                if (tweenRotation != null)
                {
                    tweenRotation.enabled = true;

                    tweenRotation.PlayReverse();

                    if (tweenRotation.duration > totalTime)
                    {
                        maxTimeAnim = tweenRotation;

                        totalTime = tweenRotation.duration;
                    }
                }

                if (tweenColor != null)
                {
                    tweenColor.enabled = true;

                    tweenColor.PlayReverse();

                    if (tweenColor.duration > totalTime)
                    {
                        maxTimeAnim = tweenColor;

                        totalTime = tweenColor.duration;
                    }
                }

                // The longest reversing tween's ignoreTimeScale chooses the out timer type.
                if (maxTimeAnim != null && maxTimeAnim.ignoreTimeScale)
                {
                    realTimeRegulatorOut.ResetPeriodTime(totalTime);
                }
                else
                {
                    timeRegulatorOut.ResetPeriodTime(totalTime);
                }
                break;
        }
    }

    /// <summary>
    /// The listener runs before deactivation, so it still sees the object active. With HideSetFalse
    /// false, the object stays shown after its tweens reverse.
    /// </summary>
    public void OnFinishedOut()
    {
        if (AnimationOutListener != null)
            AnimationOutListener();

        if (HideSetFalse)
            this.SetActive(false);
    }

    /// <summary>
    /// Goes through NGUITools.SetActive on this GameObject; OnFinishedOut calls it with false.
    /// </summary>
    public void SetActive(bool active)
    {
        NGUITools.SetActive(gameObject, active);
    }

    /// <summary>
    /// Turns every present tween on or off, then recurses into the nested controllers; it touches
    /// no timer, so a pending finish still fires.
    /// </summary>
    public void SetAniEnable(bool Enable)
    {
        if (tweenAlpha != null)
        {
            tweenAlpha.enabled = Enable;
        }
        if (tweenScale != null)
        {
            tweenScale.enabled = Enable;
        }
        if (tweenTransform != null)
        {
            tweenTransform.enabled = Enable;
        }
        if (tweenPosition != null)
        {
            tweenPosition.enabled = Enable;
        }
        if (tweenRotation != null)
        {
            tweenRotation.enabled = Enable;
        }
        if (tweenColor != null)
        {
            tweenColor.enabled = Enable;
        }

        if (uiChildAni != null)
        {
            uiChildAni.SetAniEnable(Enable);
        }

        if (uiMoreChildAni != null)
        {
            for (int i = 0; i < uiMoreChildAni.Length; i++)
            {
                uiMoreChildAni[i].SetAniEnable(Enable);
            }
        }
    }

    /// <summary>
    /// Rewinds each tween to its start and leaves it disabled, so the object holds its start pose
    /// until PlayInAnimation enables the tweens again; nested controllers are rewound too.
    /// </summary>
    public void ResetAniToBegin()
    {
        if (tweenAlpha != null)
        {
            tweenAlpha.enabled = true;

            tweenAlpha.ResetToBeginning();

            tweenAlpha.enabled = false;
        }
        if (tweenScale != null)
        {
            tweenScale.enabled = true;

            tweenScale.ResetToBeginning();

            tweenScale.enabled = false;
        }
        if (tweenTransform != null)
        {
            tweenTransform.enabled = true;

            tweenTransform.ResetToBeginning();

            tweenTransform.enabled = false;
        }
        if (tweenPosition != null)
        {
            tweenPosition.enabled = true;

            tweenPosition.ResetToBeginning();

            tweenPosition.enabled = false;
        }
        if (tweenRotation != null)
        {
            tweenRotation.enabled = true;

            tweenRotation.ResetToBeginning();

            tweenRotation.enabled = false;
        }
        if (tweenColor != null)
        {
            tweenColor.enabled = true;

            tweenColor.ResetToBeginning();

            tweenColor.enabled = false;
        }

        if (uiChildAni != null)
        {
            uiChildAni.ResetAniToBegin();
        }

        if (uiMoreChildAni != null)
        {
            for (int i = 0; i < uiMoreChildAni.Length; i++)
            {
                uiMoreChildAni[i].ResetAniToBegin();
            }
        }
    }

    /// <summary>
    /// Poses every tween at factor value through Sample with the finished flag set, then disables
    /// it so it does not advance on its own; value 0.5 puts each tween halfway. With isChildSample
    /// false only this object is posed; with true the same value is passed down to every nested
    /// controller.
    /// </summary>
    public void setAniSample(float value, bool isChildSample = true)
    {
        if (tweenAlpha != null)
        {
            tweenAlpha.enabled = true;

            tweenAlpha.Sample(value, true);

            tweenAlpha.enabled = false;
        }
        if (tweenScale != null)
        {
            tweenScale.enabled = true;

            tweenScale.Sample(value, true);

            tweenScale.enabled = false;
        }
        if (tweenTransform != null)
        {
            tweenTransform.enabled = true;

            tweenTransform.Sample(value, true);

            tweenTransform.enabled = false;
        }
        if (tweenPosition != null)
        {
            tweenPosition.enabled = true;

            tweenPosition.Sample(value, true);

            tweenPosition.enabled = false;
        }
        if (tweenRotation != null)
        {
            tweenRotation.enabled = true;

            tweenRotation.Sample(value, true);

            tweenRotation.enabled = false;
        }
        if (tweenColor != null)
        {
            tweenColor.enabled = true;

            tweenColor.Sample(value, true);

            tweenColor.enabled = false;
        }

        if (isChildSample)
        {
            if (uiChildAni != null)
            {
                uiChildAni.setAniSample(value, isChildSample);
            }

            if (uiMoreChildAni != null)
            {
                for (int i = 0; i < uiMoreChildAni.Length; i++)
                {
                    uiMoreChildAni[i].setAniSample(value, isChildSample);
                }
            }
        }
    }

    /// <summary>
    /// Drops both listeners and disarms all four timers, so no finish callback or deactivation
    /// follows. The tweens themselves and the nested controllers are left untouched.
    /// </summary>
    public void ClearAnimData()
    {
        AnimationInListener = null;
        AnimationOutListener = null;

        realTimeRegulatorIn.DisableRegulator();

        timeRegulatorIn.DisableRegulator();

        realTimeRegulatorOut.DisableRegulator();

        timeRegulatorOut.DisableRegulator();
    }
}
