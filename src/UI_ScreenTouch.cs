/*
 * Forwards NGUI touch events on this object to replaceable callbacks while following a single
 * touch. The first press records UICamera.currentTouchID in the static curTouchID, and only that
 * same touch can release it or report positions; drags are forwarded for any touch. Because
 * curTouchID is static, every instance shares one tracked touch.
 */
using UnityEngine;

public class UI_ScreenTouch : MonoBehaviour
{
	/// <summary>
	/// Marks that no touch is currently being tracked.
	/// </summary>
	private const int InvalidTouchId = -10000;
	public static int curTouchID = InvalidTouchId;
	
	public delegate void OnDragDelegate(Vector2 delta);
	public delegate void OnPressDelegate(bool isPress);
	public delegate void OnTouchPosDelegate(Vector2 screenPos);
	
	OnDragDelegate dragDelegate;
	OnPressDelegate pressDelegate;
	OnTouchPosDelegate touchPosDelegate;
	
	bool useUICameraDrag = true;


	
	public bool UseUICameraDrag
	{
		get	{
			return useUICameraDrag;
		}
		set{			
			useUICameraDrag = value;		
		}
	}
	
	public OnDragDelegate DragDelegate
	{
		get {
			return dragDelegate;
		}
		set {
			dragDelegate = value;
		}
	}
	
	public OnPressDelegate PressDelegate
	{
		get {
			return pressDelegate;
		}
		set {
			pressDelegate = value;
		}
	}

	public OnTouchPosDelegate TouchPosDelegate
	{
		get {
			return touchPosDelegate;
		}
		set {
			touchPosDelegate = value;
		}
	}


	public static void ClearTouch()
	{
		curTouchID = InvalidTouchId;
	}


	void OnDrag(Vector2 delta){

		if (DragDelegate != null)
			DragDelegate(delta);
	}


	void OnPress (bool press)
	{
		// A press from another touch while one is tracked is ignored, so the press callback
		// receives one true and then one false per tracked touch.
		if(curTouchID == InvalidTouchId && press)
		{
			curTouchID = UICamera.currentTouchID;
            if (PressDelegate != null)
                PressDelegate(press);
		}
		else if(!press && curTouchID == UICamera.currentTouchID)
		{
			ClearTouch();
            if (PressDelegate != null)
                PressDelegate(press);
		}
	}
	//获得最后点击屏幕的位置
	void OnTouchPos(Vector2 curPos)
	{
		// Positions from touches other than the tracked one are dropped.
		if(curTouchID == UICamera.currentTouchID && TouchPosDelegate != null)
			TouchPosDelegate(curPos);
	}

}
