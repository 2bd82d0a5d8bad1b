/*
 * Shows a friend's game invitation from the CCAskFriendsResponse in friendinfo and sends the
 * player's answer back through NetMgr. Show sets the scale once, activates the panel, enables
 * buttons, fills the name, game type, level and avatar, and pushes an escape listener that Hide
 * pops, so Show and Hide should come in pairs. A click sends an AnswerInviting request with accept
 * true or false and keeps the choice in isAccept. GetResopones then reads the reply from
 * OnlineData, updates player data on success, and hides the panel whatever the result.
 */
using System;
using System.Collections.Generic;
using com.simple.proto;
using UnityEngine;

public class UI_Friends_NotifyInMenu : MonoBehaviour
{
	public UILabel lFriendsName;
	public string fbid;
	public string uid;
	public bool hide_facebook_head;
	public UILabel lGameType;
	public UILabel lGameLevel;
	public UILabel lPayGold;
	public UIButton btnStartNow;
	public UIButton btnAfterThis;
	public UIButton btnNotNow;
	public PlayerHeadShow playerHeadShow;
	/// <summary>
	/// Must be assigned before a button is clicked, because ButtonOnClicked reads it without
	/// checking for null.
	/// </summary>
	public CCAskFriendsResponse friendinfo;

	private bool hasSetScale;
	private bool isAccept;
	
	private bool buttonEnable = true;
	
	void Start ()
	{
		UIEventListener.Get(btnStartNow.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btnAfterThis.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btnNotNow.gameObject).onClick = ButtonOnClicked;
	}

	public void Show(object Param)
	{
		// The scale is forced to one only on the first Show, so a scale set elsewhere afterwards
		// is kept on later shows.
		if(!hasSetScale)
		{
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}
		NGUITools.SetActive(gameObject,true);
		EnableButtons();
		UpdateDate();
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
	}

	public void UpdateDate()
	{
		if(null!=friendinfo)
		{
			lFriendsName.text = friendinfo.FriendName;
			uid = friendinfo.FriendUid;
			// Only the first entry of FriendsItemList is read, so the list must hold at least one
			// item.
			fbid = friendinfo.FriendsItemList[0].FriendFacebookId.ToString();
			hide_facebook_head = friendinfo.FriendsItemList[0].HideFriendPhoto;
			lGameType.text = ((global::GameType)friendinfo.GameType).ToString();
			lGameLevel.text = friendinfo.LevelId.ToString();
		}
		// This runs even when friendinfo is null, and then uses whatever uid, fbid and
		// hide_facebook_head already hold.
		playerHeadShow.UpdateOtherAvatar(new UserHeadData(uid,fbid,hide_facebook_head));
	}

	public void Hide()
	{
		DisableButtons();
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		NGUITools.SetActive(gameObject,false);
	}
	
	public void EnableButtons()
	{
		buttonEnable = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
	}
	
	public void KeyEscapeClicked()
	{
		if(gameObject.activeInHierarchy && buttonEnable)
		{
		}
	}
	
	private void ButtonOnClicked(GameObject button)
	{
		List<CCFriendAskInfo> infolist = new List<CCFriendAskInfo>();
		infolist.Add(FriendsCtrl.GetCCFriendAskInfo(friendinfo.FriendUid,friendinfo.FriendsItemList[0].FriendFacebookId,friendinfo.FriendName));
		MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1.0f, 1.0f);
		// btnAfterThis matches neither branch, so it only plays the click sound and sends no
		// request.
		if(button == btnStartNow.gameObject)
		{
			NetMgr.Instance.AskFriendsRequest(PlayerDataLoader.GetPlayerData().name,FriendsCtrl.FriendsHandleTypes.AnswerInviting,infolist,true); 
			isAccept = true;
		}
		if(button == btnNotNow.gameObject)
		{
			NetMgr.Instance.AskFriendsRequest(PlayerDataLoader.GetPlayerData().name,FriendsCtrl.FriendsHandleTypes.AnswerInviting,infolist,false); 
			isAccept = false;
		}
	}

	public void GetResopones()
	{
		CCAskFriendsResponse response = OnlineData.ccAskFriendsResponse;
		// Only Result 0 updates player data; every result still ends in Hide.
		if(response.Result == 0)
		{
			if(response.HasPlayer)
			{
				PlayerDataLoader.GetPlayerData().Update(response.Player,false,true);
			}
			if(response.Type == 4)
			{
				if(isAccept)
				{
				}
			}
		}
		Hide();
	}

	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
}
