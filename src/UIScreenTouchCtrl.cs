/*
 * Shows and hides a full-screen touch catcher. Show activates the object, resets touch tracking in
 * both InputPool and UI_ScreenTouch, then copies the three callbacks from a UIScreenTouchCtrlParam
 * onto the UI_ScreenTouch. Hide nulls those callbacks before deactivating the object.
 */
using UnityEngine;


public class UIScreenTouchCtrlParam
{
	public UI_ScreenTouch.OnDragDelegate OnDrag;
	public UI_ScreenTouch.OnPressDelegate OnPress;
	public UI_ScreenTouch.OnTouchPosDelegate OnTouchPos;
	public UIScreenTouchCtrlParam()
	{
		OnDrag = null;
		OnPress = null;
		OnTouchPos = null;
	}
	public UIScreenTouchCtrlParam(UI_ScreenTouch.OnDragDelegate _OnDrag,UI_ScreenTouch.OnPressDelegate _OnPress,UI_ScreenTouch.OnTouchPosDelegate _OnTouchPos)
	{
		OnDrag = _OnDrag;
		OnPress = _OnPress;
		OnTouchPos = _OnTouchPos;
	}
}

public class UI_ScreenTouchCtrl : MonoBehaviour 
{
	public UI_ScreenTouch uiScreenTouch;

	public void Show(object param)
	{
		NGUITools.SetActive (this.gameObject,true);
		InputPool.ClearTouch ();
		UI_ScreenTouch.ClearTouch ();
		// A null param leaves the callbacks the UI_ScreenTouch already holds. Any other param must
		// be a UIScreenTouchCtrlParam or the cast throws, and each of its null fields clears the
		// matching callback.
		if(param!= null)
		{
			UIScreenTouchCtrlParam info = (UIScreenTouchCtrlParam)param;
			SetDragDelegate(info.OnDrag);
			SetPressDelegate(info.OnPress);
			SetTouchPosDelegate(info.OnTouchPos);
		}
	}

	void SetDragDelegate(UI_ScreenTouch.OnDragDelegate para)
	{
		uiScreenTouch.DragDelegate = para;
	}
	
	void SetPressDelegate(UI_ScreenTouch.OnPressDelegate para)
	{
		uiScreenTouch.PressDelegate = para;
	}

	void SetTouchPosDelegate(UI_ScreenTouch.OnTouchPosDelegate para)
	{
		uiScreenTouch.TouchPosDelegate = para;
	}

	public void Hide(object param)
	{
		// Callbacks are cleared before deactivation, so no drag, press or position callback is
		// invoked after Hide.
		uiScreenTouch.DragDelegate = null;
		uiScreenTouch.PressDelegate = null;
		uiScreenTouch.TouchPosDelegate = null;
		NGUITools.SetActive (this.gameObject, false);
	}
}
