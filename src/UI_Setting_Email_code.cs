/*
 * Drives the verification-code panel, where the user types a 6-character code sent to an email
 * address or phone number in order to recover an account or secure (link) one. Show takes a
 * GetAcountType, registers response callbacks with UI_Manage, fills the labels and starts the
 * resend cooldown: 180 for email, 60 for phone. Pressing send sends a link or restore request and
 * locks input until SeCureCode gets the answer or m_tRealtimeRegulator runs out. Update counts the
 * cooldown down and shows a connection-failed tip on timeout. Hide unregisters the same callbacks.
 */
using UnityEngine;
using Google.ProtocolBuffers;
using System;
using LitJson;
using com.simple.proto;

public class UI_Setting_Email_code : MonoBehaviour {

		public UI_AnimationCtrl uiAnimationCtrl;

		public UIButton btClose;
		public UIButton btSendCode;
		public UIButton btGetCodeAgain;		

		public UILabel lTitle;
		public UILabel lTitleBG;
		public UILabel lDescribe;
		public UILabel lBtnSend;
		public UILabel lBtnSendbg;

		public UILabel lReTryTime;
		public UILabel lEmailCode;
		public UIInput InCode;

		public HintType hHintType;

		string emailCodeStr;
		/// <summary>
		/// Set from getAcountType.InputCodeInfo in UpdateState and passed to GetThirdTokenRequest
		/// on resend; while it is null or empty the resend button does nothing.
		/// </summary>
		public string EmailCodeStr {get{ return emailCodeStr;} set{emailCodeStr=value;}}
		public GetAcountType getAcountType;

		bool hasSetScale;
		public CCThirdAccountItem ccThirdAccountItem;

		bool isSendingMsg = false;
		/// <summary>
		/// Timeout for a pending link or restore request: enabled in SetSending, disabled in
		/// SetSendEnable and polled by Update.
		/// </summary>
		FlexibleRealTimeRegulator m_tRealtimeRegulator = new FlexibleRealTimeRegulator();
		/// <summary>
		/// True while the resend cooldown runs; Update only counts time down while this is set.
		/// </summary>
		public bool isTry = false;
		/// <summary>
		/// Seconds left before resend is allowed again.
		/// </summary>
		public float time=0;
		/// <summary>
		/// All three buttons share one handler, which tells them apart by the clicked GameObject.
		/// </summary>
		void Start () {
				UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
				UIEventListener.Get(btSendCode.gameObject).onClick = ButtonOnClicked;
				UIEventListener.Get(btGetCodeAgain.gameObject).onClick = ButtonOnClicked;
		}

		bool buttonEnable = true;

		/// <summary>
		/// param must be a GetAcountType, or the cast throws. EnableButtons also calls
		/// OnReceiveResp, so any pending-send state from an earlier showing is cleared.
		/// </summary>
		public void Show (object param){
				UI_Manage.Instance.RegisteredRestoreAccount (SeCureCode);
				UI_Manage.Instance.RegisteredLinkThirdAccount (SeCureCode);
				UI_Manage.Instance.RegisteredGetThirdToken (ReGetCode);

				getAcountType = (GetAcountType)param;

				NGUITools.SetActive (this.gameObject, true);
				EnableButtons ();
		
				UpdateState ();
				InCode.value=string.Empty;
				UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
				uiAnimationCtrl.Show(UIAnimationType.All);
		}

		/// <summary>
		/// 刷新界面
		/// </summary>
		public void UpdateState(){
				lEmailCode.text=getAcountType.InputCodeInfo;
				EmailCodeStr=getAcountType.InputCodeInfo;
				switch (getAcountType.settingType) {
				    case SettingType.Recover:
					if(getAcountType.acountType==AcountType.Email){
						SetLableValue(SettingTips.Title_RecoverEmail,SettingTips.Describe_EmailCode,SettingTips.Btn_RecoverCode_Send);
					}else if(getAcountType.acountType==AcountType.Phone){
						SetLableValue(SettingTips.Title_RecoverPhone,SettingTips.Describe_PhoneCode,SettingTips.Btn_RecoverCode_Send);
					}

					break;
				    case SettingType.SecureAccount:
					if(getAcountType.acountType==AcountType.Email){
						SetLableValue(SettingTips.Title_AddEmail,SettingTips.Describe_EmailCode,SettingTips.Btn_AddCode_Send);
					}else if(getAcountType.acountType==AcountType.Phone){
						SetLableValue(SettingTips.Title_AddPhone,SettingTips.Describe_PhoneCode,SettingTips.Btn_AddCode_Send);
					}

					break;
				}
				switch (getAcountType.acountType) {
				    case AcountType.Email:
					time=180;
					break;
				    case AcountType.Phone:
					time=60;
					break;
				}
				SetTryAgain (false);
		}
		/// <summary>
		/// 设置文本
		/// </summary>
		/// <param name="Title">Title.</param>
		/// <param name="Descrise">Descrise.</param>
		/// <param name="BtnSend">Button Send.</param>
		public void SetLableValue(string Title,string Descrise,string BtnSend){
				lTitle.text=Title;
				lTitleBG.text=Title;
				lDescribe.text=Descrise;
				lBtnSend.text=BtnSend;
				lBtnSendbg.text=BtnSend;
		}
		/// <summary>
		/// Only reports a bad code; it sends nothing even when the check passes.
		/// </summary>
		public virtual void OnSubmit(){
				if(!CheckCodeLocal()){
						ShowWrongCode();
				}
		}
		public void  ShowWrongCode() {
				MonoInstance<UI_Setting>.instance.uiSettingOthers.uiSettingWrongCode.Show(string.Empty);
		}
		/// <summary>
		/// Clearing isTry stops the countdown in Update. The unregistering mirrors the registering
		/// in Show.
		/// </summary>
		public void Hide (object param){
			   isTry = false;
				UI_Manage.Instance.UnregisteredRestoreAccount (SeCureCode);
				UI_Manage.Instance.UnregisteredLinkThirdAccount (SeCureCode);
				UI_Manage.Instance.UnregisteredGetThirdToken (ReGetCode);
			   DisableButtons ();
				UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
				NGUITools.SetActive (this.gameObject, false);
		}
		//请求绑定，恢复回来的结果
		void SeCureCode(){
				// the answer came: the send is over (its timeout would report a failed request)
				OnReceiveResp();
				// The mode picks which stored response is applied: the restore response for
				// Recover, the link response for SecureAccount.
				switch(getAcountType.settingType){
				   case SettingType.Recover:
					ThirdAccountInfo.SyncRestoreAccountResponse (OnlineData.ccRestoreAccountResponse);
					break;
				   case SettingType.SecureAccount:
					ThirdAccountInfo.SyncLinkThirdAccountResp (OnlineData.ccLinkThirdAccountResponse);
					break;
				}

		}
		//获取验证码的返回
		void ReGetCode(){
				switch (getAcountType.acountType) {
				    case AcountType.Email:
					time=180;
					break;
				    case AcountType.Phone:
					time=60;
					break;
				}
				isTry = true;
			    ThirdAccountInfo.SyncGetThirdTokenResponse (OnlineData.ccGetThirdTokenResponse);
		}
		/// <summary>
		/// btGetCodeAgain is left alone here; only SetTryAgain enables it.
		/// </summary>
		public virtual void EnableButtons(){
				OnReceiveResp();
				buttonEnable = true;

				btClose.isEnabled = true;
				btSendCode.isEnabled = true;

		}

		public virtual void DisableButtons(){
				buttonEnable = false;

				btClose.isEnabled = false;
				btSendCode.isEnabled = false;
				btGetCodeAgain.isEnabled=false;

		}

		public void ClearAllEscape(){
				UI_Manage.Instance.RemoveAllInputEscapeLisener(KeyEscapeClicked);

		}

		/// <summary>
		/// Escape acts as the close button, but only while the panel is active and its buttons are
		/// enabled.
		/// </summary>
		public virtual void KeyEscapeClicked(){
				if( this.gameObject.activeInHierarchy && buttonEnable){
						ButtonOnClicked(btClose.gameObject);
				}
		}
		//检测验证码长度
		bool CheckCodeLocal(){
				if(InCode.label.text.Length != 6 ){
						return false;
				}
				return true;
		}

		public void OnReceiveResp(){
				SetSendEnable();
		}
		//设置发送状态
		void SetSending(){
				isSendingMsg = true;
				InCode.collider.enabled = false;

				m_tRealtimeRegulator.ReEnableRegulator();
				// The timeout period is 5f; IsTimeEnd in Update reports when it is reached.
				m_tRealtimeRegulator.ResetPeriodTime(5f);
				btSendCode.isEnabled = false;
			    btSendCode.GetComponent<UISprite> ().color=Color.gray;
		}
		void SetSendEnable(){
				isSendingMsg = false;

				InCode.collider.enabled = true;

				m_tRealtimeRegulator.DisableRegulator();

				btSendCode.isEnabled = true;
			    btSendCode.GetComponent<UISprite> ().color=Color.white;
		}

		/// <summary>
		/// Close does not hide this panel; it opens the exit-confirmation hint, whose exit button
		/// reopens the settings panel.
		/// </summary>
		public virtual void ButtonOnClicked(GameObject button){
				if(button == btClose.gameObject){
						MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1f, 1f, false);
						MonoInstance<UI_Setting>.instance.uiSettingOthers.uiSettingExitHint.Show(null);
				}
				if(button == btSendCode.gameObject){
						MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
						if(CheckCodeLocal()){
								switch (getAcountType.settingType) {
								    case SettingType.SecureAccount:
									// Uses ccThirdAccountItem's Type and Id together with the
									// typed code; SetSending then waits for SeCureCode.
									NetMgr.Instance.LinkThirdAccountRequest(ccThirdAccountItem.Type,ccThirdAccountItem.Id,InCode.label.text,false,string.Empty);
									break;
								    case SettingType.Recover:
									NetMgr.Instance.RestoreAccountRequest(ccThirdAccountItem.Type,ccThirdAccountItem.Id,InCode.label.text,false,string.Empty);
									break;
								}
								SetSending();
						}else{
							ShowWrongCode();
						}
				}
				if(button == btGetCodeAgain.gameObject){
					    MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
						// The first argument is true for SecureAccount and false for Recover; the
						// second is 2 for Email and 3 for Phone.
						if(!string.IsNullOrEmpty(EmailCodeStr)){
								switch(getAcountType.settingType){
								    case SettingType.SecureAccount:
									if(getAcountType.acountType==AcountType.Email){
										NetMgr.Instance.GetThirdTokenRequest(true, 2, EmailCodeStr, string.Empty);
									}else if(getAcountType.acountType==AcountType.Phone){
										NetMgr.Instance.GetThirdTokenRequest(true, 3, EmailCodeStr, string.Empty);
									}
									break;
								    case SettingType.Recover:
									if(getAcountType.acountType==AcountType.Email){
										NetMgr.Instance.GetThirdTokenRequest(false, 2, EmailCodeStr, string.Empty);
									}else if(getAcountType.acountType==AcountType.Phone){
										NetMgr.Instance.GetThirdTokenRequest(false, 3, EmailCodeStr, string.Empty);
									}
									break;
								}
								// Locks resend at once. If time is already 0, Update does not
								// count, so the button stays grey until ReGetCode resets time.
								SetTryAgain (false);
						}
				}
		}
		/// <summary>
		/// 设置重试状态
		/// </summary>
		/// <param name="isEnable">If set to <c>true</c> is enable.</param>
		public void SetTryAgain(bool isEnable){
				if (isEnable) {
						isTry = false;
						btGetCodeAgain.GetComponent<UISprite> ().color = Color.white;
						btGetCodeAgain.isEnabled = true;
				} else {
						isTry = true;
						btGetCodeAgain.GetComponent<UISprite> ().color = Color.gray;
						btGetCodeAgain.isEnabled=false;
				}
		}
		void Update(){
				if (isTry && time > 0) {
						// Example: at 59.7 seconds left the label shows "59s", because the cast
						// truncates.
						time -= Time.deltaTime;
						if (time <= 0) {
								time=0;
								isTry = false;
								SetTryAgain(true);

						}
						// Greys the button again on every frame while the countdown runs.
						if (isTry) btGetCodeAgain.GetComponent<UISprite> ().color = Color.gray;
						lReTryTime.text=((int)time).ToString () + "s";

				}
				//超时处理
				if (m_tRealtimeRegulator.IsTimeEnd()) {
						UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_Tips_Show, new UITipParam (TipTitleType.Tips,TipButtonType.Cancel, CommonHints.ConnectFailed, string.Empty));
						OnReceiveResp ();
				}
		}
		//界面是否为打开状态
		virtual public bool IsShowing(){
				return this.gameObject.activeInHierarchy;
		}
}
