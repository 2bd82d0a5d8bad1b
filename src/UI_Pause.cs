/*
 * Pause panel that can freeze game time; it opens on the settings sub-panel, and the exit
 * sub-panel is reached from there.
 */
using UnityEngine;

/// <summary>
/// Passed to UI_Pause.Show; IsStopTime asks for game time to be frozen while the panel is open.
/// </summary>
public class UIPauseParam
{
    public bool IsStopTime;
    public UIPauseParam(bool _IsStopTime)
    {
        this.IsStopTime = _IsStopTime;
    }

}
public class UI_Pause : MonoInstance<UI_Pause> , UIBase
{
	public UI_Pause_Exit uiPauseExit;
    public UI_Pause_Setting uiPausSetting;
	private bool hasSetScale = false;
    private UIPauseParam uiParam = null;
    private bool buttonEnable = true;
	
	public void Show(System.Object param)
	{
        // A null param is allowed and leaves time running; a non-null value of another type throws
        // on this cast.
        uiParam = (UIPauseParam)param;
		if(!hasSetScale)
		{
			this.transform.localScale = Vector3.one;
			hasSetScale = true;
		}
        if (uiParam != null && uiParam.IsStopTime)
        {
            GameCtrl.SetTimeScale(0);
        }
        NGUITools.SetActive(this.gameObject, true);

        uiPauseExit.Hide(null);
        uiPausSetting.Show(this);
        
        EnableButtons();
	}
	
	public void Hide(System.Object param)
	{
        // Uses the param stored by the last Show, so time is restored only when that Show froze
        // it.
        if (uiParam != null && uiParam.IsStopTime)
        {
            GameCtrl.RecoverTimeScale();
        }
        // Sub-panels are hidden only if they are open, so each escape listener is popped once.
        if (uiPauseExit.IsShowing())
        {
            uiPauseExit.Hide(null);
        }
        if (uiPausSetting.IsShowing())
        {
            uiPausSetting.Hide(null);
        }
        DisableButtons();
        NGUITools.SetActive(this.gameObject, false);
	}
	
	public void EnableButtons()
	{
		buttonEnable = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
	}
	
    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }
}
