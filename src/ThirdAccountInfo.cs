using UnityEngine;
using com.simple.proto;

/// <summary>
/// Applies the answers to the third-account requests (send a verification code, link an e-mail, phone or
/// Facebook account, restore a player from one): a linked or restored account goes into the player data,
/// and the result text of a link or restore (success or the reason it failed) is shown as a tip.
/// </summary>
public static class ThirdAccountInfo
{
	/// <summary>
	/// The answer to a code request carries no fields: the code went out, nothing to keep.
	/// </summary>
	public static void SyncGetThirdTokenResponse(CCGetThirdTokenResponse response)
	{
		if (response == null)
			return;
		Debug.Log("ThirdAccountInfo: verification code sent");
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
