/*
 * Shows one row of the mail list. Show takes the mail record, reads its state from the owning
 * panel's allMailsItemState by MailId, and fills in the avatar, subject, remaining time and state
 * icons. Update refreshes the countdown on each regulator period, and once ValidEt has passed the
 * row hides itself. Clicking the row opens the detail popup through uiMail and, for a state 0
 * mail, sends a handle request of type 0 for that one id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.simple.proto;

public class UI_MailItem : MonoBehaviour {

#region UI定义
	public UIButton btRead;
	public UILabel lTime;
	public UILabel lMaileName;
	 
	public UISprite sGiftBox;
	public UISprite sMailType;
	
	/// <summary>
	/// 用网络数据对比的
	/// </summary>
	public long mailId;
    
	/********邮件具体信息*******/
	public CCMailItem mailItemInfo;

	/// <summary>
	/// 玩家头像
	/// </summary>
	public PlayerHeadShow playerHeadShow;
    
    /// <summary>
    /// Paces the countdown refresh in Update; Show replaces it with a fresh one each time.
    /// </summary>
    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator ();
	public int NowState;
    
    [HideInInspector]
	public UI_Mail uiMail;
	
#endregion

#region UnityCtrl
	private void Start()
	{
		UIEventListener.Get(btRead.gameObject).onClick = ButtonOnClicked;
	}


#endregion

#region UIContrlFun
	private bool hasSetScale;
	
	public void Show(object Param)
	{
		mailItemInfo = (CCMailItem)Param;
        // Each Show starts a new regulator with a period of 0.2, which sets how often Update
        // recomputes the countdown.
        m_tTimeRegulator = new FlexibleRealTimeRegulator();
        m_tTimeRegulator.ResetPeriodTime(0.2f);
		//按钮状态初始化
		if (!hasSetScale){
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}
		// uiMail must be assigned before Show, because the state is read from it here.
		NowState = uiMail.mailGifts.allMailsItemState[mailItemInfo.MailId];
		NGUITools.SetActive(gameObject, true);
		EnableButtons();
		 
		UpdateInfo();
	}

	public void UpdateInfo()
	{
		// The sender's avatar is drawn only for type 2 mails, and only when a PlayerHeadShow is
		// attached.
		if(playerHeadShow != null && mailItemInfo.MailType == 2)
		{
			playerHeadShow.ClearDate();
		    playerHeadShow.UpdateOtherAvatar(new UserHeadData(mailItemInfo.SenderId,mailItemInfo.SenderFacebookId,mailItemInfo.HideSenderPhoto));
        }
		//显示时间
		UpdateTimeLeft();
		 
		//邮件标题和内容
		lMaileName.text = mailItemInfo.Subject;
		mailId = mailItemInfo.MailId;
		SetReadState(mailItemInfo.MailType, NowState);
	}


	/// <summary>
	/// 设置邮件状态
	/// </summary>
	/// <param name="type">Type.</param>
	/// <param name="state">State.</param>
	public void SetReadState(int type, int state)
	{
		// Type 2 shows the friend icon, with a collected box unless the state is 0 or 1. Every
		// other type shows the system icon, blue only for state 0, with a collected box for any
		// state other than 0 and 1.
		NowState = state;
		switch (type)
		{
			//好友
			case 2:
				sMailType.spriteName = UISpriteName.FriendsMail;
				if (state != 1 && state != 0)
				{
					sGiftBox.spriteName = UISpriteName.MailCollected;
				}
				else
				{
					sGiftBox.spriteName = UISpriteName.MailNotCollect;
				}
				break;
			//系统
			default:
				sGiftBox.spriteName = UISpriteName.MailNotCollect;
				switch (state)
				{
					//未读 或 未领取
					case 0:
						sMailType.spriteName = UISpriteName.SystemMailBlue;
						break;
					//已领取
					case 2:
						sMailType.spriteName = UISpriteName.SystemMailGray;
						sGiftBox.spriteName = UISpriteName.MailCollected;
						break;
					//已读
					case 1:
						sMailType.spriteName = UISpriteName.SystemMailGray;
						break;
					//已失效
					default:
						sMailType.spriteName = UISpriteName.SystemMailGray;
						sGiftBox.spriteName = UISpriteName.MailCollected;
						break;
				}
				break;
		}
		sMailType.MakePixelPerfect();
	}


	/// <summary>
	/// 改变顺序
	/// </summary>
	/// <param name="allId"></param>
	public void MoveReadToEnd(List<long> allId)
	{
		// Moves this mail's id to the end of the given list in place; an id that was not in the
		// list is simply appended.
		allId.Remove(mailItemInfo.MailId);
		allId.Add(mailItemInfo.MailId);
	}
	
	private void UpdateTimeLeft ()
	{
		// Remaining milliseconds; a negative value means the mail has expired, so the row shows
		// zero time and hides itself.
		long leftTime =mailItemInfo.ValidEt - TimeManager.GetServeTimeMil();
		if (leftTime <0)//邮件有效时间已过, 点击按钮会返回消息
		{
			lTime.text = "0min 0s";
			Hide(null);
			return;
		}
		// For example, 3723500 ms left gives 3723 s, which is 1 h 2 min 3 s and shows "1h 2min";
		// 125 s gives 0 h and shows "2min 5s". The text from GetTimeLeftMainMenu is overwritten
		// just below.
		long currentTimeLeft = leftTime / 1000;
		string LeftString = TimeUtil.GetTimeLeftMainMenu (currentTimeLeft);
		lTime.text = LeftString;
		long LeftHour = currentTimeLeft / 3600;
		long LeftMin = (currentTimeLeft % 3600) / 60;
		long LeftSec = (currentTimeLeft % 3600) % 60;
		if (LeftHour <= 0)
		{
			lTime.text = LeftMin.ToString() + "min " + LeftSec.ToString() + "s";
		}
		else
		{
			lTime.text = LeftHour.ToString() + "h " + LeftMin.ToString() + "min";
		}
	}
	
	
	public void DestroyThis()
	{
		// Destroys at once rather than at the end of the frame, and passes true to allow asset
		// destruction.
		UnityEngine.Object.DestroyImmediate (gameObject, true);
	}

	public void Hide(object param)
	{
		DisableButtons();
		NGUITools.SetActive(gameObject, false);
	}

	public void EnableButtons()
	{
		buttonEnable = true;
		btRead.isEnabled = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
		btRead.isEnabled = false;
	}
	
	private void ButtonOnClicked(GameObject button)
	{
		if (button == btRead.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click,1f,1f,false);
			uiMail.ShowMailDetail(this);
			// The detail popup opens on every click, but the read request is sent only for state
			// 0.
			if (NowState == 0)
			{
				List<long> allId = new List<long>();
				allId.Add(mailItemInfo.MailId);
				NetMgr.Instance.GetHandleMailsRequest(0, allId);
			}
		}
	}
	
	private bool buttonEnable = true;

    public bool IsShowing()
    {
    	return gameObject.activeInHierarchy;
    }

	#endregion
    
    void Update()
    {
        // Re-arms the regulator before refreshing, so the countdown keeps updating on each period
        // while the row is active.
        if (m_tTimeRegulator.IsTimeEnd())
        {
            m_tTimeRegulator.ReEnableRegulator();
            UpdateTimeLeft ();
        }
    }
}
