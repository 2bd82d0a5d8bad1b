/*
 * Static DOTween helpers for popup scale-in and scale-out, a background colour fade, and simple
 * timers. The shorter overloads pass null and end in the full version. The show and hide methods
 * first kill existing tweens on the target with complete set to true. A running tween therefore
 * jumps to its end and fires its completion before the new tween starts.
 */
using DG.Tweening;
using UnityEngine;


public class DoTweenUtil
{
    /// <summary>
    /// Both colours are white, differing only in alpha: 0.7 when shown and 0 when hidden.
    /// </summary>
    public static Color blackBgEndColor = new Color(1, 1, 1, 0.7f);
    public static Color blackBgStartColor = new Color(1, 1, 1, 0f);

    //弹框出现动画
    public static void FrameShowTween(Transform targetTF)
    {
        FrameShowTween(targetTF, null);
    }

    public static void FrameShowTween(Transform targetTF, TweenCallback completeCallBack)
    {
        FrameShowTween(targetTF, completeCallBack, null);
    }

    public static void FrameShowTween(Transform targetTF, TweenCallback completeCallBack, TweenCallback updateCallBack)
    {
        targetTF.DOKill(true);
        // Scale is reset to 0.3 on each call, so the popup always grows from 0.3 to 1 over 0.5 s,
        // overshooting slightly with OutBack.
        targetTF.localScale = new Vector3(0.3f, 0.3f, 0.3f);

        Tweener tw = targetTF.DOScale(1f, 0.5f).SetEase(Ease.OutBack);

        if (completeCallBack != null)
        {
            tw.OnComplete(completeCallBack);
        }
        if (updateCallBack != null)
        {
            tw.OnUpdate(updateCallBack);
        }
    }


    //弹框隐藏动画
    public static void FrameHideTween(Transform targetTF)
    {
        FrameHideTween(targetTF, null, null);
    }

    public static void FrameHideTween(Transform targetTF, TweenCallback completeCallBack)
    {
        FrameHideTween(targetTF, completeCallBack, null);
    }

    public static void FrameHideTween(Transform targetTF, TweenCallback completeCallBack, TweenCallback updateCallBack)
    {
        targetTF.DOKill(true);
        // The mirror of the show tween: it snaps to full size, then shrinks to 0.3 with InBack. It
        // leaves the object at 0.3 scale, not hidden.
        targetTF.localScale = new Vector3(1f, 1.0f, 1.0f);

        Tweener tw = targetTF.DOScale(0.3f, 0.5f).SetEase(Ease.InBack);

        if (completeCallBack != null)
        {
            tw.OnComplete(completeCallBack);
        }
        if (updateCallBack != null)
        {
            tw.OnUpdate(updateCallBack);
        }
    }


    //背景动画
    public static void BlackBgShowTween(UIWidget widget)
    {
        BlackBgShowTween(widget, null);
    }

    public static void BlackBgShowTween(UIWidget widget, TweenCallback callBack)
    {
        // This Kill call finds earlier fades only because each fade tween is registered with
        // SetTarget(widget).
        DOTween.Kill(widget, true);
        widget.color = blackBgStartColor;

        if (callBack != null)
        {
            DOTween.To(() => widget.color, x => widget.color = x, blackBgEndColor, 0.5f).SetTarget(widget).OnComplete(callBack);
        }
        else
        {
            DOTween.To(() => widget.color, x => widget.color = x, blackBgEndColor, 0.5f).SetTarget(widget);
        }

    }

    public static void BlackBgHideTween(UIWidget widget)
    {
        BlackBgHideTween(widget, null);
    }

    /// <summary>
    /// Unlike the show version, it does not reset the colour, so the fade to alpha 0 starts from
    /// the widget's current colour.
    /// </summary>
    public static void BlackBgHideTween(UIWidget widget, TweenCallback callBack)
    {
        DOTween.Kill(widget, true);
        if (callBack != null)
        {
            DOTween.To(() => widget.color, x => widget.color = x, blackBgStartColor, 0.5f).SetTarget(widget).SetEase(Ease.InQuad).OnComplete(callBack);
        }
        else
        {
            DOTween.To(() => widget.color, x => widget.color = x, blackBgStartColor, 0.5f).SetTarget(widget).SetEase(Ease.InQuad);
        }
    }

    ////////循环动画///////////
    public static void DelayAction(float delay, TweenCallback callBack)
    {
        // Tweens a local int from 0 to 0, so nothing visible changes. The tween serves only as a
        // timer that calls callBack after `delay` seconds.
        int tmp = 0;
        DOTween.To(() => tmp, x => tmp = x, 0, delay).OnComplete(callBack);
    }



    public static void LoopAction(float span, int loopNum, TweenCallback callBack, float delayTime = 0)
    {
        int tmp = 0;
        // callBack runs at the end of every loop, after the initial delay. A loopNum of -1 loops
        // forever in DOTween.
        DOTween.To(() => tmp, x => tmp = x, 0, span).SetDelay(delayTime).OnStepComplete(callBack).SetLoops(loopNum);
    }

    /// <summary>
    /// Calls callBack loopNum times in all, starting half a span in. Example with span 1 and
    /// loopNum 3: calls at 0.5, 1.5 and 2.5 s. A loopNum of 0 or less does nothing.
    /// </summary>
    public static void LoopStepAudioAction(float span, int loopNum, TweenCallback callBack)
    {
        int tmp = 0;
        if (loopNum == 1)
        {
            DOTween.To(() => tmp, x => tmp = x, 0, span).SetDelay(span / 2).OnStart(callBack);
        }
        else if (loopNum > 1)
        {
            // OnStart gives the first call, then loopNum - 1 loops each add one more call when
            // they finish.
            DOTween.To(() => tmp, x => tmp = x, 0, span).SetDelay(span / 2).OnStart(callBack).OnStepComplete(callBack).SetLoops(loopNum - 1);
        }
        
    }
}
