/*
 * Base for windows with a four-step lifecycle (appearing, finish_appearing, disappearing,
 * disappeared) held in windowState. Subclasses start a transition with BaseShow or BaseHide and
 * end it by calling OnFinishAppearing or OnFinishDisappearing. The query methods read windowState
 * to decide whether showing, hiding or updating is allowed. Input is gated by windowTopCollideGo:
 * while that object is active the window counts as untouchable, so it is switched on during
 * transitions and off once the window is fully shown.
 */
using System;
using UnityEngine;

public class BaseWindow : MonoBehaviour
{

	public GameObject windowTopCollideGo;
    protected Action expectedRunnable = null;
    protected WindowState windowState = WindowState.appearing;
    protected bool hasInitForOnce = false;
    protected bool exit = false;
    public enum WindowState
    {
        appearing,
        finish_appearing,
        disappearing,
        disappeared
    }
	public BaseWindow()
	{

	}
	protected virtual void Awake()
	{
        exit = true;
	}
	public virtual void Start()
	{
		InitForOnce();
	}

	private void OnDestroy()
	{
		exit = false;
		hasInitForOnce = false;
	}
	
	/// <summary>
	/// Start calls this. The first call forces the window into the disappeared state and hides it,
	/// so a window starts hidden until BaseShow runs. BaseShow also sets the flag, so showing
	/// before Start skips that hiding.
	/// </summary>
	public void InitForOnce()
	{
		if (!hasInitForOnce)
		{
			SetDisappeared();
		}
		hasInitForOnce = true;
	}
	
	

	#region ForE
	
	
	public void InitBaseWindow()
	{	
        expectedRunnable = null;
	}

	/// <summary>
	/// The switch is inverted: true deactivates the blocking object so input reaches the window,
	/// and false activates it to block input. Nothing happens when no blocker is assigned.
	/// </summary>
	public void SetWindowTouchable(bool value)
	{
		GameObject gameObject = GetWindowTopCollideGo();
		if (gameObject != null)
		{
			if (value)
			{
				NGUITools.SetActive(gameObject, false);
			}
			else
			{
				NGUITools.SetActive(gameObject, true);
			}
		}
	}
	
	public bool IsShowAble()
	{
		// A window that has never been initialised counts as showable, even though windowState
		// still holds its default value, appearing.
		if (!hasInitForOnce || windowState == WindowState.disappeared  ||  windowState == WindowState.disappearing)
		{
			return true;
		}
		return false;
	}
	
	protected void BaseShow()
	{
		hasInitForOnce = true;
        windowState = WindowState.appearing;
		NGUIUtil.setVisible(gameObject, true);
		SetWindowTouchable(false);
	}
	
	public bool IsHideAble()
	{
		if (windowState == WindowState.finish_appearing || windowState == WindowState.appearing)
		{
			return true;
		}
        return false;
	}
    
	protected void BaseHide()
	{
        windowState = WindowState.disappearing;
		SetWindowTouchable(false);
	}

	private GameObject GetWindowTopCollideGo()
	{
		return windowTopCollideGo;
	}
    
	protected virtual void OnFinishAppearing()
	{
        windowState = WindowState.finish_appearing;
		SetWindowTouchable(true);
	}
	
	/// <summary>
	/// expectedRunnable is not cleared here, so the same action runs again after every later hide
	/// until InitBaseWindow resets it.
	/// </summary>
	protected virtual void OnFinishDisappearing()
	{
        windowState = WindowState.disappeared;
		SetWindowTouchable(false);
		NGUIUtil.setVisible(gameObject, false);
        if (expectedRunnable != null)
        {
            expectedRunnable();
        }
		
	}


    public void SetDisappeared()
    {
        windowState = WindowState.disappeared;
        NGUIUtil.setVisible(gameObject, false);
    }
    public bool IsWindowNotNeedUpdate()
    {
        if(WindowState.appearing == windowState || WindowState.finish_appearing == windowState)
        {
            return false; 
        }
        return true; 
    }

    public virtual void Back()
    {
	}

    public void NullExpectedRunnable()
    {
    }
    protected bool IsUpdateable()
	{
		if (windowState == WindowState.disappeared)
		{
			return false;
		}
		return true;
	}
	
	protected bool IsWindowTouchable()
	{
		// Assumes windowTopCollideGo is assigned; unlike SetWindowTouchable, this has no null
		// check.
		return !windowTopCollideGo.activeInHierarchy;
	}
	
	public bool IsFinishAppearing()
	{
		return windowState == WindowState.finish_appearing? true: false;
	}
	
	public virtual void HideWithAction(Action action)
	{
	}

    public void ForceHide()
    {
        windowState = WindowState.disappeared;
        NGUITools.SetActive(gameObject, false);
    }

    public bool IsInNormalDisplay()
    {
        if(exit)
        {
            if(gameObject.activeInHierarchy)
            {
                if(windowState == WindowState.finish_appearing || windowState == WindowState.appearing)
                {
                    return true;
                }
            }
        }
        return false;
    }

    #endregion
}
