/*
 * Gives an NGUI button a scale animation on press and release. Awake adjusts the UIButton tint
 * states and builds two TweenScale components unless some are assigned. It then maps them to
 * press-down and press-up and subscribes to the press event. Pressing shrinks the button and
 * releasing plays a bounce. Disabling the button rewinds both tweens, and enabling it can play one
 * of them straight away.
 */
using System;
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;

public class UI_Button_AnimCtrl : MonoBehaviour
{
    public List<TweenScale> PressAnims;
    public List<AnimationCurve> AnimCurve;
    public bool isActivePlayAnim;
    public ButtonAnimType buttonAnimType;
    public BtnChangeColor btnChangeColor;

    private Dictionary<ButtonAnimType, TweenScale> AnimsAllType = new Dictionary<ButtonAnimType, TweenScale>();
    /// <summary>
    /// The two built tweens get tween groups 98 and 99.
    /// </summary>
    private int TweenGroup = 98;

    private void Awake()
    {
        UIButton thisButton = transform.GetComponent<UIButton>();
        // Only the NGUI tint states named by the setting keep their colour; the rest are set to
        // defaultColor. Nothing is changed when there is no UIButton.
        if (thisButton != null) switch (btnChangeColor)
        {
            case BtnChangeColor.ClickChange:
            case BtnChangeColor.PressChange:
                thisButton.hover = thisButton.defaultColor;
                thisButton.disabledColor = thisButton.defaultColor;
                break;
            case BtnChangeColor.HoverChange:
                if (thisButton != null)
                {
                    thisButton.pressed = thisButton.defaultColor;
                    thisButton.disabledColor = thisButton.defaultColor;
                }
                break;
            case BtnChangeColor.Null:
                thisButton.hover = thisButton.defaultColor;
                thisButton.pressed = thisButton.defaultColor;
                thisButton.disabledColor = thisButton.defaultColor;
                break;
            default:
                break;
        }

        // Built tweens start from the local scale read in Awake, so they do not follow later
        // changes to that scale.
        if (PressAnims == null || PressAnims.Count == 0)
        {
            PressAnims = new List<TweenScale>();
            AnimCurve = new List<AnimationCurve>();

            for (int i = 0; i < 2; i++)
            {
                Vector3 _tempScale = transform.localScale;
                PressAnims.Add(transform.gameObject.AddComponent<TweenScale>());
                PressAnims[i].tweenGroup = TweenGroup + i;
                PressAnims[i].style = UITweener.Style.Once;
                PressAnims[i].from = _tempScale;
                PressAnims[i].enabled = false;
                if (i == 0)
                {

                    // This is the release curve, keyed on the normalised time of the 0.6 s tween.
                    // It rises to 0.505 at 0.128, dips to -0.334 at 0.3457 and returns to 0 at
                    // 0.5. TweenScale blends from and to by this value, so the scale peaks near
                    // 1.03x (1 + 0.06 × 0.505), dips near 0.98x (1 - 0.06 × 0.334) and settles
                    // back at the start scale.
                    AnimationCurve _temp = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(0.128f, 0.505f), new Keyframe(0.1286f, 0.505f), new Keyframe(0.3457f, -0.334f), new Keyframe(0.5f, 0f));
                    AnimCurve.Add(_temp);
                    PressAnims[i].animationCurve = _temp;
                    PressAnims[i].to = _tempScale * 1.06f;
                    PressAnims[i].duration = 0.6f;

                    AnimsAllType.Add(ButtonAnimType.OnPressUp, PressAnims[i]);

                }
                else if (i == 1)
                {
                    // The press curve is a straight line from 0 to 1, so the scale shrinks evenly
                    // to 0.95x over 0.2 s.
                    AnimationCurve _temp = new AnimationCurve(new Keyframe(0f, 0f, 1, 1), new Keyframe(1f, 1, 1, 1));
                    AnimCurve.Add(_temp);
                    PressAnims[i].animationCurve = _temp;
                    PressAnims[i].method = UITweener.Method.Linear;
                    PressAnims[i].to = _tempScale * 0.95f;
                    PressAnims[i].duration = 0.2f;
                    AnimsAllType.Add(ButtonAnimType.OnPressDown, PressAnims[i]);
                }
            }
        }

        // When tweens are assigned rather than built, the map is filled by position: the first
        // entry becomes the release tween and the second the press tween. The list therefore needs
        // at least two entries.
        if (AnimsAllType.Count < 2)
        {
            AnimsAllType.Clear();
            for (int i = 0; i < 2; i++)
            {
                if (i == 0)
                {
                    AnimsAllType.Add(ButtonAnimType.OnPressUp, PressAnims[i]);
                }
                else if (i == 1)
                {
                    AnimsAllType.Add(ButtonAnimType.OnPressDown, PressAnims[i]);
                }
            }
        }

        UIEventListener.Get(transform.gameObject).onPress = ButtonOnPress;      //按键按下调用事件
    }

    public void GetPressAnimsAnim()
    {
    }

    /// <summary>
    /// NGUI passes true on press and false on release, so the true branch shrinks the button and
    /// the false branch bounces it. Each branch first snaps the other tween back to its start and
    /// disables it, so the two never drive the scale together. Calling ResetToBeginning after
    /// PlayForward restarts the tween from its first frame on every press.
    /// </summary>
    private void ButtonOnPress(GameObject go, bool isUP)
    {
        if (go == transform.gameObject)
        {
            if (!isUP)
            {
                AnimsAllType[ButtonAnimType.OnPressDown].Sample(0f, true);
                AnimsAllType[ButtonAnimType.OnPressDown].enabled = false;
                AnimsAllType[ButtonAnimType.OnPressUp].PlayForward();
                AnimsAllType[ButtonAnimType.OnPressUp].ResetToBeginning();
            }
            else
            {
                AnimsAllType[ButtonAnimType.OnPressUp].Sample(0f, true);
                AnimsAllType[ButtonAnimType.OnPressUp].enabled = false;
                AnimsAllType[ButtonAnimType.OnPressDown].PlayForward();
                AnimsAllType[ButtonAnimType.OnPressDown].ResetToBeginning();
            }
        }
    }

    private void ButtonOnClick(GameObject go)
    {
        if (go == transform.gameObject)
        {
            // Snaps the press tween to its end, the shrunken scale, before the bounce starts from
            // the beginning.
            AnimsAllType[ButtonAnimType.OnPressDown].Sample(1f, true);
            AnimsAllType[ButtonAnimType.OnPressUp].PlayForward();
            AnimsAllType[ButtonAnimType.OnPressUp].ResetToBeginning();
        }
    }

    /// <summary>
    /// Rewinding and disabling both tweens returns the button to its start scale, so it does not
    /// reappear shrunk.
    /// </summary>
    void OnDisable()
    {
        for (int i = 0; i < PressAnims.Count; i++)
        {
            PressAnims[i].Sample(0f, true);
            PressAnims[i].enabled = false;
            PressAnims[i].ResetToBeginning();
        }
    }

    void OnEnable()
    {
        // OnEnable runs after Awake on the first activation, so the map is already filled.
        // buttonAnimType picks which tween plays as the button appears.
        if (isActivePlayAnim)
        {
            if (buttonAnimType == ButtonAnimType.OnPressDown)
            {
                AnimsAllType[ButtonAnimType.OnPressDown].PlayForward();
                AnimsAllType[ButtonAnimType.OnPressDown].ResetToBeginning();
            }else if(buttonAnimType == ButtonAnimType.OnPressUp)
            {
                AnimsAllType[ButtonAnimType.OnPressUp].PlayForward();
                AnimsAllType[ButtonAnimType.OnPressUp].ResetToBeginning();
            }
        }
    }
}
