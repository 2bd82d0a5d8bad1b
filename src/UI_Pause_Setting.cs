/*
 * Settings sub-panel of the pause menu, with toggles for background music, effect sound and
 * vibration, a close button, and an exit button that swaps to the exit confirmation panel. Show
 * refreshes every toggle, enables the buttons and pushes an escape listener, which Hide pops.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Pause_Setting : MonoBehaviour
{
    public UI_AnimationCtrl uiAnimationCtrl;
	public UIButton btClose;
	public UIButton btSound;
	public UIButton btEffectMusic;
	public UIButton btVibra;
	public UIButton btExit;
    /// <summary>
    /// Read by fixed index, 0 for background music, 1 for effect sound and 2 for vibration, so it
    /// needs at least three entries in that order.
    /// </summary>
    public List<UI_Setting_Toggle> settingToggle;
    public UI_Pause_Exit uiPauseExit;
	
	private bool hasSetScale = false;
    private UI_Pause uiPause;

    private bool buttonEnable = true;
	// Use this for initialization
	void Start () {
		UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btSound.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btEffectMusic.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btVibra.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btExit.gameObject).onClick = ButtonOnClicked;
	}
    public void Show(UI_Pause _uiPause)
	{
        this.uiPause = _uiPause;
        // Each toggle refreshes its display before the panel becomes visible.
        for (int i = 0; i < settingToggle.Count; i++)
		{
            settingToggle[i].Show();
		}
		
        NGUITools.SetActive(this.gameObject, true);
		EnableButtons();

        uiAnimationCtrl.Show(UIAnimationType.All);
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
	}
	
    public void Hide(System.Object param)
	{

        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        DisableButtons();

        NGUITools.SetActive(this.gameObject, false);
	}

    public void KeyEscapeClicked()
    {
        // Escape acts as the close button only while the panel is visible and its buttons are
        // enabled.
        if (this.gameObject.activeInHierarchy && buttonEnable)
        {
            ButtonOnClicked(btClose.gameObject);
        }
    }
    public void EnableButtons()
    {
        buttonEnable = true;
        btClose.isEnabled = true;
        btSound.isEnabled = true;
        btEffectMusic.isEnabled = true;
        btVibra.isEnabled = true;
        btExit.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btClose.isEnabled = false;
        btEffectMusic.isEnabled = false;
        btSound.isEnabled = false;
        btVibra.isEnabled = false;
        btExit.isEnabled = false;
    }
	
	private void ButtonOnClicked(GameObject button)
	{
		// Close returns early, so only the close sound plays and not the click sound at the end.
		if(button == btClose.gameObject)
		{
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1f, 1f, false);
            uiPause.Hide(null);
            return;
		}
		else if(button == btSound.gameObject)
		{
            // Each toggle flips its current isOn value for its setting type.
            settingToggle[0].SetShowBtnValue(SystemSettingType.BgMusic, !settingToggle[0].isOn, true);
		}
		else if(button == btEffectMusic.gameObject)
		{
            settingToggle[1].SetShowBtnValue(SystemSettingType.EffectMusic, !settingToggle[1].isOn, true);
		}
		else if(button == btVibra.gameObject)
		{
            settingToggle[2].SetShowBtnValue(SystemSettingType.Vibra, !settingToggle[2].isOn, true);
		}
		else if(button == btExit.gameObject)
		{
            // Hide runs first, so this panel's escape listener is popped before the exit panel
            // pushes its own.
            Hide(null);
            uiPauseExit.Show(uiPause);
		}
		MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
	}

    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }
}
