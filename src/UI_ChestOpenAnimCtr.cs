/*
 * Plays a set of UITweener components on one GameObject as a single animation and tracks whether
 * it is Playing or AfterPlay. GetAllUITween must fill AllUITween first. SetAnimStart then plays
 * every tween from its start and makes the tween at index AnimRestCount-1 end the whole set.
 * SetAnimEnd jumps all of the tweens to their final pose instead.
 */
using System.Collections.Generic;
using UnityEngine;

public class UI_ChestOpenAnimCtr : MonoBehaviour
{
    public UITweener[] AllUITween;

    /// <summary>
    /// Number of tweens to count, kept no higher than AllUITween.Length by Update; AnimRestCount-1
    /// picks the tween whose finish ends the set, and 0 means no tween is watched.
    /// </summary>
    public int AnimRestCount;
    public AnimState animState;
    public List<EventDelegate> onfinsihed = new List<EventDelegate>();


    public void GetAllUITween()
    {
        AllUITween = this.transform.GetComponents<UITweener>();
    }

    private void Update()
    {
        if (AllUITween != null)
        {
            if (AnimRestCount > AllUITween.Length)
            {
                AnimRestCount = AllUITween.Length;
            }
        }
    }

    public void SetAnimStart()
    {
        animState = AnimState.Playing;
        if (AllUITween == null)
        {
            return;
        }
        for (int i = 0; i < AllUITween.Length; i++)
        {
            AllUITween[i].enabled = true;
            if (AnimRestCount != 0)
            {
                EventDelegate.Add(AllUITween[AnimRestCount - 1].onFinished, new EventDelegate.Callback(SetEquipAnimUnable), true);
            }

            AllUITween[i].PlayForward();
            AllUITween[i].ResetToBeginning();
        }
    }

    public void AddOnFinish(EventDelegate callback)
    {
        if (callback != null)
        {
            // Needs AllUITween set and AnimRestCount of at least 1; it replaces every callback on
            // that tween, including the SetEquipAnimUnable one added by SetAnimStart.
            AllUITween[AnimRestCount - 1].onFinished.Clear();
            AllUITween[AnimRestCount - 1].onFinished.Add(callback);
        }
    }

    public void SetAnimEnd()
    {
        if (AllUITween == null)
        {
            return;
        }
        for (int i = 0; i < AllUITween.Length; i++)
        {
            AllUITween[i].Sample(1, true);
            animState = AnimState.AfterPlay;
            AllUITween[i].enabled = false;
        }

    }

    public void SetEquipAnimUnable()
    {
        if (AllUITween == null)
        {
            return;
        }
        for (int i = 0; i < AllUITween.Length; i++)
        {
            AllUITween[i].enabled = false;
            animState = AnimState.AfterPlay;
        }
    }
}
