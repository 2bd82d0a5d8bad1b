/*
 * Main settings panel with four sound and notification toggles and buttons for tutorial, credits,
 * securing or recovering an account, contact us and transaction details. Show refreshes the
 * toggles, builds the version label and shows contact-us only for players with a recorded payment.
 * All buttons go through one click handler. Close hides the parent UI_Setting passed to Show; most
 * other buttons open dialogs through uiSettingOthers.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class UI_Setting_Normal : MonoBehaviour {

		public UI_AnimationCtrl uiAnimationCtrl;

		public UIButton btClose;
		public UIButton btSound;
		public UIButton btEffectMusic;
		public UIButton btVibra;
		public UIButton btNotify;
		public UIButton btTutorial;
		public UIButton btCredits;
		public UIButton btContactus;
		public UIButton btSecureYourAccount;
		public UIButton btRecoverExistAccount;
		public UIButton btTradeDetailsShow;

		public UILabel  lVersion;

		/// <summary>
		/// Indexed by position in the click handler: 0 background music, 1 effects, 2 vibration, 3
		/// notifications, so it needs at least four entries.
		/// </summary>
		public List <UI_Setting_Toggle > settingToggle;
		public UI_Setting_Others uiSettingOthers;
		public UI_Setting_SetPosition uiSettingSetPosition;

		bool hasSetScale;
		UI_Setting uiSetting;
		bool buttonEnable = true;

		void Start () {
				UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
				UIEventListener.Get(btSound.gameObject).onClick = ButtonOnClicked;
				UIEventListener.Get(btEffectMusic.gameObject).onClick = ButtonOnClicked;
				UIEventListener.Get(btVibra.gameObject).onClick = ButtonOnClicked;
				UIEventListener.Get(btNotify.gameObject).onClick = ButtonOnClicked;
				UIEventListener.Get(btTutorial.gameObject).onClick = ButtonOnClicked;
				UIEventListener.Get(btCredits.gameObject).onClick = ButtonOnClicked;
				UIEventListener.Get (btSecureYourAccount.gameObject).onClick = ButtonOnClicked;
				UIEventListener.Get (btRecoverExistAccount.gameObject).onClick = ButtonOnClicked;
				UIEventListener.Get (btContactus.gameObject).onClick = ButtonOnClicked;
				UIEventListener.Get (btTradeDetailsShow.gameObject).onClick = ButtonOnClicked;
		}

		/// <summary>
		/// The parent is stored so the close button can hide the whole settings UI.
		/// </summary>
		public void Show (UI_Setting _uiSetting){
				uiSetting = _uiSetting;
				for(int i=0; i<settingToggle.Count; i++){
						settingToggle[i].Show();
				}

				NGUITools.SetActive (this.gameObject, true);
				EnableButtons ();
				UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
				string strversion = Platform.GetClientVersion();
				// Off the normal server the host and build type are added. Example: version
				// "1.2.3" on test_server with type 1 gives "1.2.3(" + HOSTIPS[1] + ")A_1"; with
				// type 2 the suffix is "B_2".
				if (UI_Loading_Connect.net_type != NetType.normal_server) {
						switch(UI_Loading_Connect.net_type){
						    case NetType.local:
							strversion =strversion+"(" + NetConnectMgr.HOSTIPS [0]+")";
							break;
						    case NetType.test_server:
							strversion =strversion+"(" + NetConnectMgr.HOSTIPS [1]+")";
							break;
						}
						strversion+= (Platform.GetCurrentVersionType()==1 || Platform.GetCurrentVersionType()==3)?"A":"B";//正式或线上测试
						strversion = strversion +"_"+ Platform.GetCurrentVersionType();
				}

				lVersion.text=strversion;
				uiAnimationCtrl.Show(UIAnimationType.All);
				PlayerData playerData = PlayerDataLoader.GetPlayerData ();
				//显示CONTACTUS
				if (playerData.player_action_stats.last_pay_time_mil > 0) {
						NGUITools.SetActive (btContactus.gameObject, true);
						uiSettingSetPosition.SetPosition(true);

				} else {
						NGUITools.SetActive (btContactus.gameObject, false);
						uiSettingSetPosition.SetPosition(false);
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
				btSound.isEnabled = true;
				btEffectMusic.isEnabled = true;
				btVibra.isEnabled = true;
				btNotify.isEnabled = true;

				btTutorial.isEnabled = true;
				btCredits.isEnabled = true;
				btSecureYourAccount.isEnabled = true;
				btRecoverExistAccount.isEnabled = true;

				btContactus.isEnabled = true;
				btTradeDetailsShow.isEnabled = true;
		}

		public void DisableButtons(){
				buttonEnable = false;

				btClose.isEnabled = false;
				btEffectMusic.isEnabled = false;
				btSound.isEnabled = false;
				btVibra.isEnabled = false;
				btNotify.isEnabled = false;
				btTutorial.isEnabled = false;
				btCredits.isEnabled = false;
				btSecureYourAccount.isEnabled = false;
				btRecoverExistAccount.isEnabled = false;

				btContactus.isEnabled = false;
				btTradeDetailsShow.isEnabled = false;
		}

		/// <summary>
		/// Also clears the escape listeners of the dialogs under uiSettingOthers.
		/// </summary>
		public void ClearAllEscape(){
				UI_Manage.Instance.RemoveAllInputEscapeLisener(KeyEscapeClicked);
				uiSettingOthers.ClearAllEscape();
		}

		public void KeyEscapeClicked(){
				if(this.gameObject.activeInHierarchy && buttonEnable){
						ButtonOnClicked(btClose.gameObject);
				}
		}

		/// <summary>
		/// Close returns early so that no click sound plays; every other branch reaches the click
		/// sound at the end.
		/// </summary>
		void ButtonOnClicked(GameObject button){
				if(button == btClose.gameObject){
						MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1f, 1f, false);
						uiSetting.Hide(null);
						return;
				}else if(button == btSound.gameObject){
						// Each toggle flips its current isOn value.
						settingToggle[0].SetShowBtnValue(SystemSettingType.BgMusic, !settingToggle[0].isOn, true);
				}else if(button == btEffectMusic.gameObject){
					settingToggle[1].SetShowBtnValue(SystemSettingType.EffectMusic, !settingToggle[1].isOn, true);
				}else if(button == btVibra.gameObject){
					settingToggle[2].SetShowBtnValue(SystemSettingType.Vibra, !settingToggle[2].isOn, true);
				}else if(button == btNotify.gameObject){
					settingToggle[3].SetShowBtnValue(SystemSettingType.Notify, !settingToggle[3].isOn, true);
				}else if(button == btTutorial.gameObject){
						Hide(null);
						GameCtrl.StartTutorialSingle();

				}else if(button == btCredits.gameObject){
						uiSettingOthers.Show(null);
						uiSettingOthers.uiSettingCredits.Show();
				}else if(button == btSecureYourAccount.gameObject){
						// The mode is stored on uiSettingOthers before ExitShow.
						uiSettingOthers.settingType=SettingType.SecureAccount;
						uiSettingOthers.ExitShow();
				}else if(button == btRecoverExistAccount.gameObject){
						uiSettingOthers.settingType=SettingType.Recover;
						uiSettingOthers.ExitShow();
				}else if( button == btContactus.gameObject){
						// A saved record of loginTime and isTodayClick decides what opens. With no
						// record, or a record from an earlier day whose isTodayClick is false, the
						// tips dialog opens and the record is saved again with the current time.
						// On the same day, or with isTodayClick true, the report form opens.
						uiSettingOthers.Show (null);
						ClickContactUsData clickInfo=new ClickContactUsData();

						long CurrentTimeMil = MyTimeUtil.CurrentTimeMillis ();

						if(!string.IsNullOrEmpty (GameDataSave.ReadContactUsClickData ())){//有数据
								clickInfo=JsonMapper.ToObject<ClickContactUsData>(GameDataSave.ReadContactUsClickData ());
								if(!MyTimeUtil.CheckIsSameDay (clickInfo.loginTime,CurrentTimeMil)){
										if(!clickInfo.isTodayClick ){
												//显示信息框
												clickInfo.loginTime=CurrentTimeMil;
												clickInfo.isTodayClick=false;
												uiSettingOthers.uiSettingContactTips.Show(uiSettingOthers,null);
												string ClickContactUsJsonStr = JsonMapper.ToJson (clickInfo);
												GameDataSave.SaveContactUsClickData (ClickContactUsJsonStr);
										}else{
											//显示输入界面
											uiSettingOthers.uiSettingReportAnIssue.Show(null);
										}
										
								}else{//是同一天
									//显示输入界面
									uiSettingOthers.uiSettingReportAnIssue.Show(null);
								}
						}else{//无数据
								clickInfo.loginTime=CurrentTimeMil;
								clickInfo.isTodayClick=false;
								uiSettingOthers.uiSettingContactTips.Show(uiSettingOthers,null);
								string ClickContactUsJsonStr = JsonMapper.ToJson (clickInfo);
								GameDataSave.SaveContactUsClickData (ClickContactUsJsonStr);
						}

				}else if(button==btTradeDetailsShow.gameObject){
						// Hides only this panel and asks UI_Manage to open the transaction
						// details.
						Hide (null);
						UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_TransactionDetailsCreator_Show, null);
				}
				MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
		}

		public bool IsShowing(){
				return this.gameObject.activeInHierarchy;
		}
}
