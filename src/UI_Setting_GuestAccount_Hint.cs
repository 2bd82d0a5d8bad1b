/*
 * Dialog that asks whether to return to a guest account. No and close only hide it. Yes calls
 * ReloadGame, which logs out of Facebook if the account is bound to it, hides all UI except
 * loading, saves the guest flag, reloads player data and restarts the game.
 */
using UnityEngine;

public class UI_Setting_GuestAccount_Hint : MonoBehaviour {

		public UI_AnimationCtrl uiAnimationCtrl;

		public UIButton btClose;
		public UIButton btYes;
		public UIButton btNo;

		bool hasSetScale;
		bool buttonEnable = true;

		void Start () {
				UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
				UIEventListener.Get(btYes.gameObject).onClick = ButtonOnClicked;
				UIEventListener.Get(btNo.gameObject).onClick = ButtonOnClicked;
		}

		public void Show (object param){
				NGUITools.SetActive (this.gameObject, true);
				EnableButtons ();
				UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
				uiAnimationCtrl.Show(UIAnimationType.All);
		}

		public void Hide (object param){
				DisableButtons ();
				UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
				NGUITools.SetActive (this.gameObject, false);
		}

		public void EnableButtons(){
				buttonEnable = true;
				btClose.isEnabled = true;
		}

		public void DisableButtons(){
				buttonEnable = false;
				btClose.isEnabled = false;
		}


		/// <summary>
		/// Escape is handled only while the dialog is active and buttonEnable is set.
		/// </summary>
		public void KeyEscapeClicked(){
				if(this.gameObject.activeInHierarchy && buttonEnable){
						ButtonOnClicked(btClose.gameObject);
				}
		}

		void ButtonOnClicked(GameObject button){
				if(button == btClose.gameObject){
					    MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1f, 1f, false);
						Hide(null);
				}
				if(button == btNo.gameObject){
					    MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
						Hide(null);

				}
				if(button == btYes.gameObject){
					    MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
						ReloadGame();//reload game
				}
		}
		/// <summary>
		/// The steps after FacebookLogout do not wait for LogoutCallback; saving the guest flag
		/// before LoadData lets the reload see it.
		/// </summary>
		public void ReloadGame(){
				if(PlayerDataLoader.GetAccountData ().IsBindFB ()){
						Platform.Instance ().FacebookLogout (LogoutCallback);
				}
				UI_Manage.Instance.HideAllExceptLoading();
				GameDataSave.SavePlayerGuest(true);
				Debug.Log("recover Guest  ReloadGame!");
				PlayerDataLoader.LoadData();
				GameCtrl.ShowRestart();
		}
		public void LogoutCallback(bool isSuccess){
				if (isSuccess) {
		
				}
		}
		public bool IsShowing(){
				return this.gameObject.activeInHierarchy;
		}
}
