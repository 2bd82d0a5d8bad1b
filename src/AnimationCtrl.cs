/*
 * Drives a character model's legacy Animation component through clip names looked up by enum, and
 * tracks one current clip for the move layer and one for all other layers. InitAnmation must run
 * before anything else: it fills the shared name table once, binds the model, turns off auto-play
 * and sets wrap modes. Every PlayAnimation overload ends in PlayAnimationFinal, which picks the
 * play direction, resets the clip time, records which slot the clip fills and cross-fades to it.
 * With weight rectification on, Update raises the new clip's weight while older clips still play.
 * The query methods read clip speed, time and length, and StoreAnimationState with
 * RecoverAnimation saves and then resumes play of the two tracked clips.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
public class AnimationCtrl : MonoBehaviour {
    [HideInInspector]
    Player player;

    /// <summary>
    /// Static and shared by every instance: it maps each enum value to its ToString name, and that
    /// name is used as the clip name on the Animation component, so each clip must be named exactly
    /// like its enum value.
    /// </summary>
    public static Dictionary<AnimationType, string> AnimationNames = new Dictionary<AnimationType, string>();
    [HideInInspector]public GameObject charactorHolder;

    private AnimationType currentAnimationType;
    private AnimationType currentAnimationTypeLayer1;
    /// <summary>
    /// Clips in this list play backwards: PlayAnimationFinal forces their speed negative and starts
    /// them at the clip's end.
    /// </summary>
    List<AnimationType> aniPlayBackList = new List<AnimationType>();

    /// <summary>
    /// A clip whose AnimationState.layer equals this value is tracked in currentAnimationType, and
    /// a clip on any other layer is tracked in currentAnimationTypeLayer1.
    /// </summary>
    int MoveLayer = -1;

    public static void InitAnimationName()
    {
        // Dictionary.Add throws on a duplicate key, so this flag keeps a second call from adding
        // the same enum values again.
        if (initAniName) return;
        System.Array a = System.Enum.GetValues(typeof(AnimationType));
        foreach (var v in a)
            AnimationNames.Add((AnimationType)v, ((AnimationType)v).ToString());

        initAniName = true;
    }

    static bool initAniName = false;

    public void InitAnmation(Player _player,GameObject model, ModelType modelType)
    {
        InitAnimationName();

        player = _player;
        charactorHolder = model;
        // Stops the model's default clip from starting on its own, so only PlayAnimation calls
        // start clips.
        model.animation.playAutomatically = false;
        aniPlayBackList.Clear();
        AddAnimationClip(modelType);
        SetMixAnimation(modelType);
        SetAnimationWrapMode(modelType);
        SetAnimationLayer(modelType);
        AddAnimationEvent(modelType);
    }

    void AddAnimationClip(ModelType modelType)
    {
   
    }
    void SetMixAnimation(ModelType modelType)
    {
  
    }

    void SetAnimationLayer(ModelType modelType)
    {
    }
    void SetAnimationWrapMode(ModelType modelType)
    {
        // These clips must exist on the model, because the Animation indexer returns null for a
        // missing name and setting wrapMode would then throw. ClampForever holds the last frame,
        // so the state still counts as playing after the clip ends, while stand_idle loops.
        charactorHolder.animation[AnimationNames[AnimationType.fang_jian]].wrapMode = WrapMode.ClampForever;
        charactorHolder.animation[AnimationNames[AnimationType.la_gong]].wrapMode = WrapMode.ClampForever;
        charactorHolder.animation[AnimationNames[AnimationType.stand_idle]].wrapMode = WrapMode.Loop;
    }
    void AddAnimationEvent(ModelType modelType)
    {

    }

    public void StopAnimationLayer1()
    {
        // Null marks an empty slot. The clip is stopped only if it is still playing, and the slot
        // is then cleared, so IsAnimationFinish reports any type as finished until a new clip is
        // played.
        if (currentAnimationTypeLayer1 != AnimationType.Null)
        {
            string animaName = AnimationNames[currentAnimationTypeLayer1];
            if (charactorHolder.animation.IsPlaying(animaName))
                charactorHolder.animation.Stop(animaName);

            currentAnimationTypeLayer1 = AnimationType.Null;
        }
    }

    public void StopAnimationLayer0()
    {
        if (currentAnimationType != AnimationType.Null)
        {
            string animaName = AnimationNames[currentAnimationType];
            if (charactorHolder.animation.IsPlaying(animaName))
                charactorHolder.animation.Stop(animaName);

            currentAnimationType = AnimationType.Null;
        }
    }

    /// <summary>
    /// enableWeightRectify decides whether PlayAnimationFinal queues the clip being replaced, while
    /// weightRectify is set on each such switch and cleared by Update once the new clip's weight
    /// reaches 1.
    /// </summary>
    bool enableWeightRectify;
    bool weightRectify;
    ///运行权重矫正:播放混合动作切换到非混合动作时矫正权重，播放动作发生切换的动作要设为true
    void Update()
    {
        if (weightRectify)
        {
            float weight = 0;
            // Adds up the weights of the queued earlier clips that are still playing and drops
            // from the queue the ones that have stopped.
            for (int i = 0; i < playingPreAnimation.Count; i++)
            {
                if (charactorHolder.animation.IsPlaying(AnimationNames[playingPreAnimation[i]]))
                    weight += charactorHolder.animation[AnimationNames[playingPreAnimation[i]]].weight;
                else
                    playingPreAnimation.RemoveAt(i);
            }
            if (playingPreAnimation.Count > 0)
            {
                // Example: earlier clips weigh 0.3 in total and the new clip 0.5, so 0.8 < 1 and
                // the new weight becomes 1.01 - 0.3 = 0.71, which makes the blend sum 1.01.
                if (weight + curAniState.weight < 1)
                    curAniState.weight = 1.01f - weight;
            }
            // Rectification goes on frame by frame until the new clip's own weight reaches 1, for
            // example when its cross-fade is done, and then the queue is emptied.
            if (curAniState.weight >= 1)
            {
                weightRectify = false;
                playingPreAnimation.Clear();
            }
        }
    }

    #region PlayAnimation 播放动画,播放速度为正常速度
    /// <summary>
    /// These overloads pass a 0.2 s fade and a weight of 0 when none is given.
    /// </summary>
    public void PlayAnimation(float speed, AnimationType animationType, bool enableWeight = true)
    {
        PlayAnimationFinal(speed, 0.2f, animationType, 0, enableWeight);
    }
    public void PlayAnimation(float speed, AnimationType animationType, float weight, bool enableWeight = true)
    {
        PlayAnimationFinal(speed, 0.2f, animationType, weight, enableWeight);
    }
    public void PlayAnimation(float speed, float crossFadeTime, AnimationType animationType, bool enableWeight = true)
    {
        PlayAnimationFinal(speed, crossFadeTime, animationType, 0, enableWeight);
    }
    public void PlayAnimation(float speed, float crossFadeTime, AnimationType animationType, float weight, bool enableWeight = true)
    {
        PlayAnimationFinal(speed, crossFadeTime, animationType, weight, enableWeight);
    }

    /// <summary>
    /// weight默认0表示保持原值
    /// </summary>
    void PlayAnimationFinal(float speed, float crossFadeTime, AnimationType animationType, float weight, bool enableWeight = true)
    {

        // The sign of the speed comes from the reverse list, whatever sign the caller passes: -1.5
        // for a clip that is not in the list becomes 1.5.
        if (aniPlayBackList.Contains(animationType))
        {
            speed = -Mathf.Abs(speed);
        }
        else
        {
            speed = Mathf.Abs(speed);
        }

        string animaName = AnimationNames[animationType];
        charactorHolder.animation[animaName].speed = speed;
        // A reversed clip starts at its end, so its negative speed plays the whole clip backwards.
        if (speed < 0)
        {
            charactorHolder.animation[animaName].time = charactorHolder.animation[animaName].clip.length;
        }
        // With a zero fade the clip restarts hard, rewound to its start or its end, even if it is
        // already playing. With a fade, a forward clip keeps its current time.
        if (crossFadeTime < float.Epsilon)
        {
            if (speed > 0)
            {
                charactorHolder.animation[animaName].time = 0;
            }
            else
            {
                charactorHolder.animation[animaName].time = charactorHolder.animation[animaName].clip.length;
            }
        }

        // The slot is chosen by the clip's layer: the move layer goes to currentAnimationType, and
        // any other layer gets its weight set and goes to currentAnimationTypeLayer1.
        if (charactorHolder.animation[animaName].layer == MoveLayer)
        {
            currentAnimationType = animationType;
        }
        else
        {
            charactorHolder.animation[animaName].weight = weight;

            if (!enableWeightRectify)
            {
                currentAnimationTypeLayer1 = animationType;
            }
            else
            {
                if (enableWeight)
                {
                    // The replaced clip is queued only if it is still playing and is a different
                    // type, but curAniState and weightRectify are set even when the same type is
                    // played again.
                    if (currentAnimationTypeLayer1 != AnimationType.Null)
                    {
                        if (charactorHolder.animation.IsPlaying(AnimationNames[currentAnimationTypeLayer1]))
                        {
                            if (!playingPreAnimation.Contains(currentAnimationTypeLayer1) && currentAnimationTypeLayer1 != animationType)
                                playingPreAnimation.Add(currentAnimationTypeLayer1);

                            curAniState = charactorHolder.animation[AnimationNames[animationType]];
                            weightRectify = true;
                        }
                    }
                }
                currentAnimationTypeLayer1 = animationType;
            }
        }
        // CrossFade fades the clip in over crossFadeTime and, in Unity's default mode, fades out
        // the other clips on the same layer.
        charactorHolder.animation.CrossFade(animaName, crossFadeTime);
    }  
    #endregion

    AnimationState curAniState;
    List<AnimationType> playingPreAnimation = new List<AnimationType>();

 
    /// <summary>
    /// 判断动画是否播完，如果已经播完，由于动画过渡，停在最后一帧，需要玩家下不回合才会停止
    /// </summary>
    /// <param name="animationType"></param>
    /// <returns></returns>
    public bool IsAnimationFinish(AnimationType animationType,float time)
    {
        // A type held in neither slot counts as finished. Otherwise, while it plays, the result is
        // whether its normalizedTime has passed time: with time 0.9 it turns true after 90% of the
        // clip. A clip that has stopped counts as finished.
        if (currentAnimationType != animationType && currentAnimationTypeLayer1 != animationType)
            return true;
        string animaName = AnimationNames[animationType];
        if(charactorHolder.animation.IsPlaying(animaName))
            return charactorHolder.animation[animaName].normalizedTime > time;
        return true;
    }

    /// <summary>
    /// The reverse-play twin of IsAnimationFinish: with time 0.1, a backwards clip counts as
    /// finished once its normalizedTime falls below 10%.
    /// </summary>
    public bool IsAnimationFinishBack(AnimationType animationType, float time)
    {
        if (currentAnimationType != animationType && currentAnimationTypeLayer1 != animationType)
            return true;
        string animaName = AnimationNames[animationType];
        if (charactorHolder.animation.IsPlaying(animaName))
            return charactorHolder.animation[AnimationNames[animationType]].normalizedTime < time;
        return true;
    }    

    public float GetAnimationSpeed(AnimationType animType)
    {
        return charactorHolder.animation[AnimationNames[animType]].speed;
    }

    /// <summary>
    /// 更改当前动画速度
    /// </summary>
    /// <param name="animType"></param>
    /// <param name="speed"></param>
    public void SetCurrentAnimationSpeed(AnimationType animType,float speed)
    {
        string animaName = AnimationNames[animType];
        float animaSpeed = charactorHolder.animation[animaName].speed;
        // Keeps the clip's current direction and changes only its magnitude. A current speed of
        // exactly 0 goes to the negative branch.
        if (animaSpeed > 0)
        {
            speed = Mathf.Abs(speed);
        }
        else
        {
            speed = -Mathf.Abs(speed);
        }
        charactorHolder.animation[animaName].speed = speed;
    }


    /// <summary>
    /// 更改动画正规化时间.
    /// </summary>
    public void SetCurrentAnimationNormalizedTime(AnimationType animType, float normalizeTime)
    {
        string animaName = AnimationNames[animType];
        // The Animation indexer returns null for an unknown clip name, so a missing clip leaves
        // the call with no effect here and makes the getters below return 0.
        if (charactorHolder.animation[animaName] != null)
        {
            charactorHolder.animation[animaName].normalizedTime = normalizeTime;
        }
    }

    /// <summary>
    /// 获得动画正规化时间.
    /// </summary>
    public float GetCurrentAnimationNormalizedTime(AnimationType animType)
    {
        string animaName = AnimationNames[animType];
        if (charactorHolder.animation[animaName] != null)
        {
            return charactorHolder.animation[animaName].normalizedTime;
        }
        return 0;
    }

    /// <summary>
    /// 获取当前动画的时间长度
    /// </summary>
    /// <param name="animType"></param>
    public  float GetCurrentAnimationLengthTime(AnimationType animType)
    {        
        string animaName = AnimationNames[animType];
        if (charactorHolder.animation[animaName] != null)
        {
            return charactorHolder.animation[animaName].length;
        }   
        return 0;

    }

    /// <summary>
    /// Returns the clip length in seconds, the same value as GetCurrentAnimationLengthTime.
    /// </summary>
    public float GetAnimationTime(AnimationType animationType)
    {
        string animaName = AnimationNames[animationType];
        if (charactorHolder.animation[animaName] != null)
        {
            return charactorHolder.animation[animaName].length;
        }
        return 0;
    }

    public AnimationType GetCurrentAnimationType()
    {
        return currentAnimationType;
    }

    public AnimationType GetCurrentAnimationTypeLayer1()
    {
        return currentAnimationTypeLayer1;
    }

    /// <summary>
    /// 动画是否正在播放
    /// </summary>
    public bool IsPlaying(AnimationType animationType)
    {
        return charactorHolder.animation.IsPlaying(AnimationNames[animationType]);
    }

    public void StopAllAnimation()
    {
        // Stops every clip but keeps both tracked types, so the getters still return them and
        // IsAnimationFinish then finds them not playing and reports true.
        charactorHolder.animation.Stop();
    }

    /// <summary>
    /// 储存动画状态
    /// </summary>
    public void StoreAnimationState()
    {
        // Only a slot that holds a type has its flag refreshed. An empty slot keeps its old flag,
        // which RecoverAnimation ignores because it also checks for Null.
        if (currentAnimationTypeLayer1 != AnimationType.Null)
        {
            IsPlayingLayer1 = charactorHolder.animation.IsPlaying(AnimationNames[this.currentAnimationTypeLayer1]);
        }

        if (currentAnimationType != AnimationType.Null)
        {
            IsPlayingLayer0 = charactorHolder.animation.IsPlaying(AnimationNames[this.currentAnimationType]);
        }
    }

    /// <summary>
    /// 恢复动画状态
    /// </summary>
    public void RecoverAnimation()
    {
        if (currentAnimationTypeLayer1 != AnimationType.Null && IsPlayingLayer1)
        {
            // Play starts the clip at once, with no cross-fade. The layer-1 clip is resumed before
            // the move-layer clip.
            charactorHolder.animation.Play(AnimationNames[currentAnimationTypeLayer1]);
        }

        if (currentAnimationType != AnimationType.Null && IsPlayingLayer0)
        {
            charactorHolder.animation.Play(AnimationNames[currentAnimationType]);
        }
    }
    private bool IsPlayingLayer0;
    private bool IsPlayingLayer1;

}
