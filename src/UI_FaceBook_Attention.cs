/*
 * Shows the account that a Facebook login matched (name, trophy count, league logo, avatar) and
 * lets the player restore it or back out. UI_FacebookLogin.ShowAttention calls Show with the
 * server's CCPlayer. Show copies it into a separate PlayerData for display and keeps the proto so
 * Recover can later write it into the local player data. Show pushes KeyEscapeClicked onto
 * UI_Manage's escape listeners and Hide pops it, so the two must stay paired. buttonEnable lets
 * Escape act only while the buttons are enabled.
 */
using UnityEngine;
using DG.Tweening;
public class UI_FaceBook_Attention : MonoBehaviour {
	public UILabel lName;
	public UILabel lNamebg;
	public UILabel lIDNum;
	public UILabel lCupNum;
	public UISprite sCup;
	public UISprite sCupbg;
	public UILabel ldescribe;
	public UIButton btBack;
	public UIButton btRecover;
	public PlayerHeadShow playerHeadShow;
	
	private UI_FacebookLogin uiFacebookLogin;
	/// <summary>
	/// Set by Show and applied by Recover, so Recover must not run before Show.
	/// </summary>
	com.simple.proto.CCPlayer ccPlayer;
	string RecoverPlayer = "Welcome back ";
	string LinkPlayer = "This Facebook account is already in use.";

	private bool buttonEnable = true;
	void Start()
	{
		UIEventListener.Get(btRecover.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
	}

	public void Show(UI_FacebookLogin _uiFacebookLogin ,com.simple.proto.CCPlayer _ccPlayer)
    {
		uiFacebookLogin = _uiFacebookLogin;
		ccPlayer = _ccPlayer;
		FaceBookInfo faceBookInfo = uiFacebookLogin.facebookInfo;

		NGUITools.SetActive(gameObject , true);
		EnableButtons();
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
		// A fresh PlayerData is used so that filling in the displayed account leaves the local
		// player's own data unchanged.
		PlayerData otherplayerdata =new PlayerData();
		otherplayerdata.Update(ccPlayer,true,true);
		ShowSelfInfo(otherplayerdata);

	}
	public void ShowSelfInfo(PlayerData otherData)
	{
		lName.text = otherData.name;
		lNamebg.text = otherData.name;
		// isLink picks the "already in use" text; otherwise the text is "Welcome back " followed
		// by the account name.
		if(uiFacebookLogin.facebookInfo.isLink)
		{
			ldescribe.text = LinkPlayer;
		}
		else
		{
			ldescribe.text = RecoverPlayer + otherData.name;
		}
		lCupNum.text = otherData.get_trophy.ToString();
		sCupbg.spriteName = UISpriteName.GetTrophyLogo(otherData.GetCurChallengeGroup());
		playerHeadShow.UpdateOtherAvatar(new UserHeadData(otherData.id , otherData.account.social_facebook_id , otherData.hide_facebook_photo));
	}

	/// <summary>
	/// Replaces the local player with the shown account. It then saves the guest flag as false,
	/// tells UI_Manage the player and account changed, hides every panel except loading, and shows
	/// the restart prompt.
	/// </summary>
	public void Recover()
	{
		PlayerDataLoader.GetPlayerData().data_sync = false;//强制同步前头像
		PlayerDataLoader.GetPlayerData().Update(ccPlayer,true,true);
		GameDataSave.SavePlayerGuest(false);
		UI_Manage.Instance.UpdatePlayerResponse(true);
		UI_Manage.Instance.RestoreAccountResponse();
		UI_Manage.Instance.HideAllExceptLoading();
		GameCtrl.ShowRestart();
	}

	
	private void ButtonOnClicked(GameObject button)
	{
		if (button == btRecover.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			Recover();
		}
		else if (button == btBack.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			// The logout callback arrives later, but Hide runs straight away without waiting for
			// it.
			Platform.Instance().FacebookLogout(LogoutCallback);
			Hide(null);
		}
	}

	public void LogoutCallback(bool isSuccess)
	{
		if (isSuccess)
		{
			
		}
	}

	public void Hide(object param) 
	{
		DisableButtons();
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		// Closes the whole login panel through uiFacebookLogin; this method sets no active state
		// on its own object.
		uiFacebookLogin.Hide(null);
	}

	public void EnableButtons()
	{
		buttonEnable = true;
		btRecover.isEnabled = true;
		btBack.isEnabled = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
		btRecover.isEnabled = false;
		btBack.isEnabled = false;
	}
	
	
	/// <summary>
	/// Escape behaves like Back, but only while this view is active in the hierarchy and its
	/// buttons are enabled.
	/// </summary>
	public void KeyEscapeClicked() 
	{
		if(gameObject.activeInHierarchy && buttonEnable)
		{
			btBack.isEnabled = true;
			ButtonOnClicked(btBack.gameObject);
		}
	}
	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
	
}
