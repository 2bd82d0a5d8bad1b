/*
 * Plays a repeating bounce on an arrow widget. Awake adds a TweenScale and a TweenPosition to the
 * same object, each driven by its own curve, and arrowAnimType sets the direction as up or down.
 * Update runs two timers. The first fires one second after enabling or PlayAnim, starts both
 * tweens from the start and rearms itself for three seconds; the second waits AnimTime and then
 * stops and rewinds the tweens. OnDisable puts the arrow back at its starting scale and position.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_UpgradeArrow_Anim : MonoBehaviour {

    [HideInInspector]
    public TweenScale ScaleAnims;
    [HideInInspector]
    public TweenPosition PositionAnims;
    /// <summary>
    /// Holds the curves built in GetMoveAnim, scale first and then position.
    /// </summary>
    public List<AnimationCurve> AnimCurve;
    /// <summary>
    /// Largest duration plus delay among the configured tweens; the second timer waits this long
    /// before rewinding.
    /// </summary>
    private float AnimTime;
    /// <summary>
    /// 动效播放类型
    /// </summary>
    public ArrowAnimType arrowAnimType;    
    /// <summary>
    /// 动效的组ID
    /// </summary>
    private int TweenGroup = 98;
    /// <summary>
    /// 动效需要移动的距离
    /// </summary>
    private float MoveHeight = 30f;

    /// <summary>
    /// 控制动效的开始播放
    /// </summary>
    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();

    /// <summary>
    /// Fires once a play has run its course and calls AnimPlayerFinish; it is disabled after
    /// firing, so it fires once per play.
    /// </summary>
    public FlexibleRealTimeRegulator m_tTimeRegulatorAnimEnd = new FlexibleRealTimeRegulator();
    /// <summary>
    /// 判断是否播放动效
    /// </summary>
    public bool isEnablePlayingAnim = true;


    void Awake()
    {
        // Tweens are created here, so arrowAnimType must be set before Awake; changes made later
        // have no effect.
        GetMoveAnim();
    }
    /// <summary>
    /// 获取动效
    /// </summary>
    public void GetMoveAnim()
    {
        AnimCurve = new List<AnimationCurve>();
        // Captured once as the start values of the tweens; both curves end at 0, so each play
        // finishes back here.
        Vector3 scale = transform.localScale;
        Vector3 position = transform.localPosition;
        AnimationCurve scaleCruve = new AnimationCurve();
        AnimationCurve positionCurve = new AnimationCurve();
        switch (arrowAnimType)
        {
            case ArrowAnimType.MoveUp:
                //缩放动效
                ScaleAnims = gameObject.AddComponent<TweenScale>();
                ScaleAnims.from = scale;
                ScaleAnims.to = new Vector3(1.3f, 0.8f);
                // A curve value of 0 means the from value and 1 the to value. The dip to -1 pushes
                // the scale past the start in the opposite direction, giving a squash after the
                // stretch.
                scaleCruve = new AnimationCurve(new Keyframe(0, 0),   // Starts at scale 0
                                          new Keyframe(0.2f, 1),     //Anim Time , Scale
                                          new Keyframe(0.5f, -1),
                                          new Keyframe(0.8f, 0.7f),
                                          new Keyframe(1, 0));    //Ends at scale 0
                AnimCurve.Add(scaleCruve);
                SetAnimValue(ScaleAnims, scaleCruve,1,0);

                //位移动效
                PositionAnims = gameObject.AddComponent<TweenPosition>();
                PositionAnims.from = position;
                // The travel distance comes from the widget size so it scales with the sprite; see
                // GetMovePosition.
                PositionAnims.to = new Vector3(position.x, position.y + GetMovePosition(MoveHeight), position.z);
                positionCurve = new AnimationCurve(new Keyframe(0, 0),
                                          new Keyframe(0.2f, -0.202f),
                                          new Keyframe(0.6f, 1),
                                          new Keyframe(0.9f, -0.138f),
                                          new Keyframe(1, 0));
                AnimCurve.Add(positionCurve);
                SetAnimValue(PositionAnims, positionCurve, 1, 0);

                break;
            case ArrowAnimType.MoveDown:
                //缩放动效
                ScaleAnims = gameObject.AddComponent<TweenScale>();
                ScaleAnims.from = scale;
                ScaleAnims.to = new Vector3(1.3f, 0.8f);
                scaleCruve = new AnimationCurve(new Keyframe(0, 0),   // Starts at scale 0
                                          new Keyframe(0.2f, 1),     //Anim Time , Scale
                                          new Keyframe(0.5f, -1),
                                          new Keyframe(0.8f, 0.7f),
                                          new Keyframe(1, 0));    //Ends at scale 0
                AnimCurve.Add(scaleCruve);
                SetAnimValue(ScaleAnims, scaleCruve,1,0);

                //位移动效
                PositionAnims = gameObject.AddComponent<TweenPosition>();
                PositionAnims.from = position;
                // Same as MoveUp, except the offset is subtracted.
                PositionAnims.to = new Vector3(position.x, position.y - GetMovePosition(MoveHeight), position.z);
                positionCurve = new AnimationCurve(new Keyframe(0, 0),
                                          new Keyframe(0.2f, -0.202f),
                                          new Keyframe(0.6f, 1),
                                          new Keyframe(0.9f, -0.138f),
                                          new Keyframe(1, 0));
                AnimCurve.Add(positionCurve);
                SetAnimValue(PositionAnims, positionCurve, 1, 0);
                break;
        }
    }
    /// <summary>
    /// 计算生成的动效在NGUI中高度
    /// </summary>
    /// <param name="MaxHeight">实际Texture对应的高度</param>
    public float GetMovePosition(float MaxHeight)
    {
        UIWidget tmpWidget = transform.GetComponent<UIWidget>();
        int iWidth = tmpWidget.width;
        int iHeight = tmpWidget.height;
        //自动调整大小
        tmpWidget.MakePixelPerfect();
        int iPWidth = tmpWidget.width;
        // Restoring the size undoes the pixel-perfect resize, so measuring leaves the widget
        // unchanged.
        tmpWidget.width = iWidth;
        tmpWidget.height = iHeight;
        return MaxHeight * iHeight / iPWidth;
    }
    /// <summary>
    /// 进行设置
    /// </summary>
    /// <param name="tween"></param>
    /// <param name="animationCurve"></param>
    /// <param name="duration">时长</param>
    /// <param name="DeltyTime">延迟</param>
    public void SetAnimValue(UITweener tween, AnimationCurve animationCurve,float duration, float DeltyTime = 0f)
    {
        tween.tweenGroup = TweenGroup;
        tween.style = UITweener.Style.Once;
        tween.enabled = false;
        tween.animationCurve = animationCurve;
        tween.method = UITweener.Method.Linear;
        tween.duration = 1;
        tween.delay = DeltyTime;
        if (duration + DeltyTime > AnimTime)
        {
            AnimTime = duration + DeltyTime;
        }
    }
    void Update()
    {
        if (m_tTimeRegulator.IsTimeEnd())
        {
            m_tTimeRegulator.ReEnableRegulator();
            // The next play is three seconds later, so the arrow bounces every three seconds while
            // enabled.
            m_tTimeRegulator.ResetPeriodTime(3f);

            if (null != ScaleAnims)
            {
                ScaleAnims.PlayForward();
                // Resetting right after PlayForward makes each play start from the beginning
                // instead of resuming where the last one stopped.
                ScaleAnims.ResetToBeginning();
            }

            if (null != PositionAnims)
            {
                PositionAnims.PlayForward();
                PositionAnims.ResetToBeginning();
            }
            //下次开启动效的时间设置
            m_tTimeRegulatorAnimEnd.ReEnableRegulator();
            m_tTimeRegulatorAnimEnd.ResetPeriodTime(AnimTime);
        }
        if (m_tTimeRegulatorAnimEnd.IsTimeEnd())
        {
            m_tTimeRegulatorAnimEnd.DisableRegulator();
            AnimPlayerFinish();
        }
    }
    /// <summary>
    /// 当一次性动画播放结束时，恢复到初始位置
    /// </summary>
    public void AnimPlayerFinish()
    {
        if (null != ScaleAnims)
        {
            ScaleAnims.enabled = false;
            ScaleAnims.ResetToBeginning();
        }
        if (null != PositionAnims)
        {
            PositionAnims.enabled = false;
            PositionAnims.ResetToBeginning();
        }

    }

    void OnEnable()
    {
        if (isEnablePlayingAnim)
        {
            // The first play waits one second after the object becomes active.
            m_tTimeRegulator.ReEnableRegulator();
            m_tTimeRegulator.ResetPeriodTime(1f);   
        }
    }
    /// <summary>
    /// 再次开启动效
    /// </summary>
    public void PlayAnim()
    {
        m_tTimeRegulator.ReEnableRegulator();
        m_tTimeRegulator.ResetPeriodTime(1f);  // 下一次刷新的时间
    }

    void OnDisable()
    {
        if (null != ScaleAnims)
        {
            // Sampling at 0 writes the start scale and position before the tween is disabled.
            ScaleAnims.Sample(0, true);
            ScaleAnims.enabled = false;
            ScaleAnims.ResetToBeginning();
        }

        if (null != PositionAnims)
        {
            PositionAnims.Sample(0, true);
            PositionAnims.enabled = false;
            PositionAnims.ResetToBeginning();
        }
    }

}
