/*
 * FaceBookInfo carries the Facebook id, token, name and whether the request is a link.
 * UI_FacebookLogin is the singleton panel that takes it in Show and hosts two sub-views. Show
 * hides both sub-views, plays the open animation and starts the link-tips view, which talks to the
 * server. When a restore succeeds, that view calls ShowAttention to switch to the account view.
 * Show registers UpdatePlayerNameSuccess with UI_Manage and Hide unregisters it.
 */
using UnityEngine;
public class FaceBookInfo
{
	public bool isLink;
	public string facebookid;
	public string facebookToken;
	public string facebookName;
	public FaceBookInfo(string _facebookid,string _facebookToken,string _facebookName,bool _isLink = false)
	{
		facebookid = _facebookid;
		facebookToken = _facebookToken;
		facebookName = _facebookName;
		isLink = _isLink;
	}
}
public class UI_FacebookLogin : MonoInstance<UI_FacebookLogin>,UIBase {
	public UI_AnimationCtrl uiAnimationCtrl;
	public UI_FaceBook_Attention uiFaceBookAttention;
	public UI_Facebook_LinkTips uiFacebookLinkTips;


	public FaceBookInfo facebookInfo;
	bool hasSetScale = false;
	private bool buttonEnable = true;
	public void Show(object FaceBookInfo)
	{

		// param must be a FaceBookInfo; any other type throws at this cast.
		facebookInfo = (FaceBookInfo)FaceBookInfo;
		UI_Manage.Instance.RegisteredUpdatePlayerName(UpdatePlayerNameSuccess);
		NGUITools.SetActive(uiFacebookLinkTips.gameObject , false);
		NGUITools.SetActive(uiFaceBookAttention.gameObject , false);
		NGUITools.SetActive(gameObject , true);
		uiAnimationCtrl.Show(UIAnimationType.All,null,null);
		EnableButtons();
		// Starts last, after facebookInfo is set, because the tips view reads its credentials from
		// this panel.
		ShowFacebookLinkTips();
	}

	public void EnableButtons()
	{
		buttonEnable = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
	}
	public void Hide(object param) 
	{
		UI_Manage.Instance.UnregisteredUpdatePlayerName(UpdatePlayerNameSuccess);
		NGUITools.SetActive(gameObject , false);
	}

	void UpdatePlayerNameSuccess()
	{
		Debug.Log("Update Player facebook Name Success!");
	}
	
	/// <summary>
	/// Sends a rename request only when all three hold: the Facebook name is not blank once spaces
	/// are removed, last_change_name_mil is nonzero, and NameCheck reports no error. For example,
	/// the name "  " becomes "" and nothing is sent. facebookName must be non-null because Replace
	/// runs before any check.
	/// </summary>
	public void UpdatePlayerName()
	{
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		if(!string.IsNullOrEmpty(facebookInfo.facebookName.Replace(" ", string.Empty)) && playerData.last_change_name_mil != 0
		   && string.IsNullOrEmpty(StringCtrl.NameCheck(facebookInfo.facebookName)))
		{
			NetMgr.Instance.UpdatePlayerNameRequest(facebookInfo.facebookName);
		}
	}
	public void ShowFacebookLinkTips()
	{
		uiFacebookLinkTips.Show(this);
	}
    public void ShowAttention(com.simple.proto.CCPlayer ccPlayer)
    {
		uiFaceBookAttention.Show(this , ccPlayer);
	}
	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
}
