/*
 * Splits touch input between two nested NGUI scroll views: a vertical one underneath and a
 * horizontal one on top. Each UIScrollViewMy that has a uiDoubleCtrl sends its Press and Drag to
 * UIScrollViewDouble instead of handling them itself. The controller decides which view actually
 * moves. While the drag direction is still unknown, both views are fed. Once the drag is far
 * enough to judge, only the view whose axis dominates keeps receiving drags until the next press.
 */
using UnityEngine;

public class UIScrollViewDouble : MonoBehaviour
{
    public UIScrollViewMy DownVerScroll;
    public UIScrollViewMy TopHorScroll;
    /// <summary>                对界面的状态判断                 
    /// Judgeing 判断状态		       
    /// DownVer 下层的垂直状态	
    /// HopHor 上层的横向状态   
    /// </summary>                
    public enum State
    {
        Judgeing,
        DownVer,
        HopHor,
    }
    public State state = State.Judgeing;
    /// <summary>
    /// Every press resets the decision. Pressing the top horizontal view forwards the press to both
    /// views and leaves the direction to be judged while dragging. Pressing the lower view locks
    /// straight to vertical.
    /// </summary>
    public void OnPress(UIScrollViewMy touchLayer, bool Pressed)
    {
        state = State.Judgeing;
		if(touchLayer == TopHorScroll) {
        TopHorScroll.BasePress(Pressed);
        DownVerScroll.BasePress(Pressed);
		}else{
			DownVerScroll.BasePress(Pressed);
			state = State.DownVer;
		}
    }
    public void OnDrag()
    {
        switch (state)
        {
            case State.Judgeing:
                // Both views drag while undecided, so neither lags behind once one of them is
                // chosen.
                DownVerScroll.baseDrag();
                TopHorScroll.baseDrag();
                // The accumulated drag is converted from pixels to centimetres, so the 0.1
                // threshold below is a physical distance and does not depend on screen density.
                float totalDragMagnitude = MathfVec.Convert(UICamera.currentTouch.totalDelta.magnitude, DistanceUnit.Pixels, DistanceUnit.Centimeters);
                if (totalDragMagnitude > 0.1f)
                {
                    // A total delta of (3, 10) pixels is mostly vertical, so it picks DownVer. An
                    // exact tie between the axes falls to HopHor.
                    if (UnityEngine.Mathf.Abs(UICamera.currentTouch.totalDelta.x) < UnityEngine.Mathf.Abs(UICamera.currentTouch.totalDelta.y))
                    {
                        state = State.DownVer;
                    }
                    else
                    {
                        state = State.HopHor;
                    }

                }
                break;
            case State.DownVer:
                DownVerScroll.baseDrag();
                break;
            case State.HopHor:
                TopHorScroll.baseDrag();
                break;
        }
    }
}
public class UIScrollViewMy : UIScrollView {
    public UIScrollViewDouble uiDoubleCtrl;
    [HideInInspector]    public bool CanMove=true;
    /// <summary>
    /// These call the base UIScrollView directly. The controller uses them to move this view
    /// without going back through the overrides below, which would route straight back to the
    /// controller.
    /// </summary>
    public void BasePress(bool pressed) {
        base.Press(pressed);
    }public void baseDrag() {
            base.Drag();
    }
    /// <summary>
    /// With a controller assigned, the press goes to the controller, which chooses which views
    /// receive it. Without one, the view behaves as a plain UIScrollView.
    /// </summary>
    public override void Press(bool pressed)
    {
        if (uiDoubleCtrl != null)
        {
            uiDoubleCtrl.OnPress(this, pressed);
        }
        else
        {
            BasePress(pressed);
        }
    }
    public override void Drag()
    {
        if (uiDoubleCtrl != null)
        {
            uiDoubleCtrl.OnDrag();
        }
        else
        {
            baseDrag();
        }
    }
    /// <summary>
    /// Clears the base scroll view's mShouldMove flag.
    /// </summary>
    public void DisableMove()
    {
        mShouldMove = false;
    }
}
