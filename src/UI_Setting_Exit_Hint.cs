/*
 * Confirmation dialog opened by the close button of the code panel. Close and resume only hide
 * this dialog. Exit hides it and shows the main UI_Setting panel again. Escape acts as close.
 */
using UnityEngine;

public class UI_Setting_Exit_Hint : MonoBehaviour {

		public UI_AnimationCtrl uiAnimationCtrl;

		public UIButton btClose;
		public UIButton btResume;
		public UIButton btExit;

		bool hasSetScale;
		bool buttonEnable = true;

		void Start () {
				UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
				UIEventListener.Get(btResume.gameObject).onClick = ButtonOnClicked;
				UIEventListener.Get(btExit.gameObject).onClick = ButtonOnClicked;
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

		/// <summary>
		/// Only btClose is switched, and buttonEnable decides whether escape is handled.
		/// </summary>
		public void EnableButtons(){
				buttonEnable = true;

				btClose.isEnabled = true;
		}

		public void DisableButtons(){
				buttonEnable = false;

				btClose.isEnabled = false;
		}

		public void ClearAllEscape(){
				UI_Manage.Instance.RemoveAllInputEscapeLisener(KeyEscapeClicked);
		}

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
				if(button == btResume.gameObject){
						MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
						Hide(null);

				}
				// The hint hides before the settings panel is shown, so the hint's escape listener
				// is popped first.
				if(button == btExit.gameObject){
						MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
						Hide(null);
						MonoInstance<UI_Setting>.instance.Show(null);
				}
		}
		public bool IsShowing(){
				return this.gameObject.activeInHierarchy;
		}
}
