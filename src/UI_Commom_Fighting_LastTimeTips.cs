/*
 * Shows an animated tip whose alpha tween duration comes from FightingLastTimeTipsParam. The
 * animation is restarted only when something has changed.
 */
using UnityEngine;
using DG.Tweening;

public class FightingLastTimeTipsParam {
    public float AlphaTime = 1.0f;
    public FightingLastTimeTipsParam(float _alphaTime)
    {
        // Durations of zero or more pass through unchanged.
        AlphaTime = Mathf.Clamp(_alphaTime, 0, _alphaTime);
    }
}

public class UI_Commmon_Fighting_LastTimeTips : MonoBehaviour
{
    public TweenAlpha tweenAlphaShow;
    public UI_AnimationCtrl uiAni;
    FightingLastTimeTipsParam fightingLastTimeTipsParam;

    public void Show(object param)
    {
        // A null param keeps the previous parameter, so later calls can reuse the last duration.
        if(param!=null)
        {
            fightingLastTimeTipsParam = (FightingLastTimeTipsParam)param;
        }

        if(fightingLastTimeTipsParam!=null)
        {
            // Repeated Show calls with the same duration while the tip is already visible do not
            // restart the animation. IsShow is checked before the object is activated below, so a
            // hidden tip always replays.
            if (tweenAlphaShow.duration != fightingLastTimeTipsParam.AlphaTime || !IsShow())
            {
                tweenAlphaShow.duration = fightingLastTimeTipsParam.AlphaTime;
                uiAni.Show(UIAnimationType.All);
            }
        }
        NGUITools.SetActive(this.gameObject, true);

    }

    public void AnimationFinished()
    {
        Hide();
    }

    public void Hide()
    {
        NGUITools.SetActive(this.gameObject, false);
    }

    public bool IsShow()
    {
      return  this.gameObject.activeInHierarchy;
    }
}
