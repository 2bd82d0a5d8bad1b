/*
 * Shows a reconnect button on the offline level screen. A click plays a click sound, saves game
 * data, and opens the loading screen in LoadingSceneAndConnect mode with GameCtrl.AfterUILoading
 * as callback. Show and Hide toggle the button's enabled state together with the panel.
 */
using UnityEngine;

	public class UI_OfflineLevel_ReConnect : MonoBehaviour 
	{
		public UIButton btReconnect;
		private bool buttonEnable = true;

		void Start ()
		{
			UIEventListener.Get(btReconnect.gameObject).onClick = ButtonOnClicked; 
		}

		public void Show()
		{
			NGUITools.SetActive(gameObject, true);
			EnableButtons();
		}

		public void Hide()
		{
			DisableButtons();
			NGUITools.SetActive(gameObject, false);
		}

		public void EnableButtons()
		{
			buttonEnable = true;
			btReconnect.isEnabled = true;
		}
		
		public void DisableButtons()
		{
			buttonEnable = false;
			btReconnect.isEnabled = false;
		}

		// ---------------- delegate(s) ---------------
		private void ButtonOnClicked(GameObject button)
		{
			if (button == btReconnect.gameObject)
			{
				MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click,1f,1f, false);
                // Saving comes before the loading message, so current progress is stored before
                // the loading step starts.
                GameDataSave.SaveDatas();
				UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Loading_Show, new UILoadingParam(LoadingType.LoadingSceneAndConnect, GameCtrl.AfterUILoading, null));
			}
		}

		public bool isActive()
		{
			return gameObject.activeInHierarchy;
		}
	}
