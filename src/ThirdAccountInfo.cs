using UnityEngine;
using com.simple.proto;

/// <summary>
/// Applies the answers to the third-account requests (send a verification code, link an e-mail, phone or
/// Facebook account, restore a player from one): the code's answer takes the asking screen on to the code screen, a
/// linked account goes into the player data, a restored player becomes the player,
/// and the result text of a link or restore (success or the reason it failed) is shown as a tip.
/// </summary>
public static class ThirdAccountInfo
{
	/// <summary>The last code request (SendMsgHandle.GetThirdTokenRequest): its answer carries no fields.</summary>
	public static CCGetThirdTokenRequest lastTokenRequest;

	/// <summary>
	/// The code went out to the asked mail or phone: the e-mail or phone screen that asked goes on to the code screen
	/// with the asked account (HideToInputIdtyWindow); the code screen's own resend stays where it is.
	/// </summary>
	public static void SyncGetThirdTokenResponse(CCGetThirdTokenResponse response)
	{
		if (response == null || lastTokenRequest == null || MonoInstance<UI_Setting>.instance == null)
			return;
		UI_Setting_Others others = MonoInstance<UI_Setting>.instance.uiSettingOthers;
		if (others.uiSettingAddEmail.IsShowing())
			others.uiSettingAddEmail.HideToInputIdtyWindow(lastTokenRequest.IsLink, lastTokenRequest.Item);
		else if (others.uiSettingAddPhone.IsShowing())
			others.uiSettingAddPhone.HideToInputIdtyWindow(lastTokenRequest.IsLink, lastTokenRequest.Item);
	}

	public static void SyncLinkThirdAccountResp(CCLinkThirdAccountResponse response)
	{
		if (response == null)
			return;
		if (response.Result == (int)LinkThirdAccountResult.ResponseType.LINK_THIRD_RES_ok)
		{
			if (response.HasAccount)
				PlayerDataLoader.GetPlayerData().UpdateThirdAccount(response.Account);
		}
		ShowTips(LinkThirdAccountResult.GetTips((LinkThirdAccountResult.ResponseType)response.Result));
	}

	public static void SyncRestoreAccountResponse(CCRestoreAccountResponse response)
	{
		if (response == null)
			return;
		if (response.Result == (int)RestoreThirdAccountResult.ResponseType.RESTORE_THIRD_RES_ok)
		{
			// the restored player is taken, with its id and token, as the Facebook recovery takes it (UI_FaceBook_Attention.Recover)
			if (response.HasPlayer)
			{
				PlayerDataLoader.GetPlayerData().Update(response.Player, true, true);
				GameDataSave.SavePlayerGuest(false);
				UI_Manage.Instance.UpdatePlayerResponse(true);
			}
			if (response.HasUserAccount)
				PlayerDataLoader.GetPlayerData().UpdateThirdAccount(response.UserAccount);
		}
		ShowTips(RestoreThirdAccountResult.GetTips((RestoreThirdAccountResult.ResponseType)response.Result));
	}

	static void ShowTips(string text)
	{
		UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Ok, text, string.Empty));
	}
}
