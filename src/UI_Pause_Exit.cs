/*
 * Exit confirmation sub-panel of the pause menu. Resume and close only close the whole pause
 * panel, while exit leaves the online room, hides the UI of the current game mode and loads the UI
 * scene. Show and Hide push and pop its escape-key listener in pairs, and the parent UI_Pause is
 * remembered from Show for the close calls.
 */
using UnityEngine;

public class UI_Pause_Exit : MonoBehaviour {
    public UI_AnimationCtrl uiAnimationCtrl;
	public UIButton btResume;
	public UIButton btExit;
	public UIButton btClose;
	
	private bool hasSetScale = false;

    private UI_Pause uiPause;

    private bool buttonEnable = true;
	// Use this for initialization
	void Start () {
		// All three buttons share one handler that branches on the clicked object.
		UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btResume.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btExit.gameObject).onClick = ButtonOnClicked;
	}
	
	public void Show(UI_Pause _uiPause)
	{ 
        this.uiPause = _uiPause;
		if(!hasSetScale)
		{
			this.transform.localScale = Vector3.one;
			hasSetScale = true;
		}
        NGUITools.SetActive(this.gameObject, true);
		
		EnableButtons();
        // Popped again in Hide; while it is pushed, escape acts like the close button.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);

        uiAnimationCtrl.Show(UIAnimationType.All);
	}
	
	public void Hide(System.Object param)
	{
		DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(this.gameObject, false);
	}
	
	public void EnableButtons()
	{
		buttonEnable = true;
		btResume.isEnabled = true;
		btExit.isEnabled = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
		btResume.isEnabled = false;
		btExit.isEnabled = false;
	}
	
	public void KeyEscapeClicked()
	{
		// Escape is ignored while the panel is inactive or its buttons are disabled.
		if(this.gameObject.activeInHierarchy && buttonEnable)
		{
			ButtonOnClicked(btClose.gameObject);	
		}
	}
	
	private void ButtonOnClicked(GameObject button)
	{
		if(button == btResume.gameObject || button == btClose.gameObject)
		{
            if (button == btClose.gameObject)
            {
                MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1f, 1f, false);
            }
            else
            {
                MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
            }
            // Hiding the parent also hides this panel, because UI_Pause.Hide closes whichever
            // sub-panel is showing.
            uiPause.Hide(null);
		}
		else if(button == btExit.gameObject)
		{
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
            // The pause panel is closed first, which restores a frozen time scale, before the room
            // is left and the UI scene is loaded.
            uiPause.Hide(null);
            Debug.Log("UI_Pause_Exit : PvpLeaveRoomRequest ");
            NetMgr.Instance.PvpLeaveRoomRequest();
            // Only the matching mode's hide message is sent; other pvp types send none.
            switch (GameCtrlData.pvpType)
            {
                case PvpType.PanDian: UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_PanDian_Hide, null); break;
                case PvpType.HuiHe: UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_HuiHe_Hide, null); break;
                case PvpType.ChongCi: UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChongCi_Hide, null); break;
                case PvpType.Bingo: UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Bingo_Hide, null); break;
				case PvpType.Challenge: UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Challenge_Hide, null); break;
                case PvpType.Offline: UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Single_Hide, null); break;
            }
            GameCtrl.LoadUIScene(EnterUIState.from_game_leave_middle);
            UI_GO_Common_Player.isLastGameWin = false;
		}	
	}
	
    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }
}
