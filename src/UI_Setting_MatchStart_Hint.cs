/*
 * HintInfo carries a hint type and two strings. UI_Setting_Hint shows them in a dialog with a
 * single close button; Show takes a HintInfo, pushes an escape listener and fills the labels, and
 * Hide pops the listener.
 */
using UnityEngine;

public class HintInfo{
		public string CodeInfoStr = string.Empty;
		public HintType hHintType;
		public string HintInfoStr=string.Empty;
		/// <summary>
		/// The constructor takes the type, then the code text, then the hint text.
		/// </summary>
		public HintInfo(HintType _hintType,string _codeInfoStr,string _hintInfoStr){
				hHintType=_hintType;
				HintInfoStr=_hintInfoStr;
				CodeInfoStr=_codeInfoStr;
		}
}

public class UI_Setting_Hint : MonoBehaviour {
		public UI_AnimationCtrl uiAnimationCtrl;
		public UIButton btClose;
		public UILabel lCodeInfo;
		public UILabel lHintInfo;

		HintInfo hintInfo;
		bool hasSetScale;
		bool buttonEnable = true;

		void Start () {
				UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
		}

		public void Show (object param){

				// The cast throws for any other type; a null param passes and makes UpState hide
				// the dialog.
				hintInfo=(HintInfo)param;
			    NGUITools.SetActive (this.gameObject, true);
				EnableButtons ();
				UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
			    UpState ();
				uiAnimationCtrl.Show(UIAnimationType.All);
		}

				/// <summary>
				/// With no HintInfo the dialog hides at once, which also pops the escape listener
				/// pushed by Show. An empty HintInfoStr leaves the previous hint text in place, but
				/// an empty CodeInfoStr clears lCodeInfo.
				/// </summary>
				public void UpState(){
						if (hintInfo == null) {
								Hide(null);
								return;
						}
						if (!string.IsNullOrEmpty (hintInfo.HintInfoStr)) {
								lHintInfo.text=hintInfo.HintInfoStr;
						}
						if (!string.IsNullOrEmpty (hintInfo.CodeInfoStr)) {
								lCodeInfo.text=hintInfo.CodeInfoStr;
						} else {
								lCodeInfo.text=string.Empty;
						}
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


		public void ClearAllEscape(){
				UI_Manage.Instance.RemoveAllInputEscapeLisener(KeyEscapeClicked);
		}

		/// <summary>
		/// Escape closes the dialog only while it is active and its buttons are enabled.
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

		}
		public bool IsShowing(){
				return this.gameObject.activeInHierarchy;
		}
}
