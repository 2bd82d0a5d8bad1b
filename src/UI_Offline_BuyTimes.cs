/*
 * Panel for buying extra time with gems, built on UI_Offline_BuyObjToContinue, whose Show loads
 * the level's tier data and registers BuyObjsResponse. Paying checks gems against the tier price
 * and sends a buy request, or opens the diamond store when gems fall short. Either store route
 * passes UpdateState back so the labels can refresh. A successful reply updates the cached and
 * local buy data, sets SelectBuy and hides the panel; a failed one shows a tip when it has a
 * reason.
 */
using UnityEngine;

public class UI_Offline_BuyTimes : UI_Offline_BuyObjToContinue
{
	public  bool buttonEnable = true;

	public override void UpdateState()
	{
		// The amount is shown with an "s" suffix, e.g. a tier amount of 30 reads "+30s".
		labGetObjNum.text = "+" + StringCtrl.NumberFormatToStringComma( GetlevelSingleOriData_BuyCount() ) + "s";
		labPayDiamondNum.text = StringCtrl.NumberFormatToStringComma( GetlevelSingleOriData_PayPrice() );
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		UISpriteName.SetMoneyColor(labPayDiamondNum, GetlevelSingleOriData_PayPrice(), playerData.gem);
		labDiamondNum.text = StringCtrl.NumberFormatToStringComma( playerData.gem );
	}
	
	public override void EnableButtons()
	{
		buttonEnable = true;
		btBack.isEnabled = true;
	}
	
	public override void DisableButtons()
	{
		buttonEnable = false;
		btBack.isEnabled = false;
	}
	
	/// <summary>
	/// Escape is ignored unless the panel is active and its buttons are enabled.
	/// </summary>
	public override void KeyEscapeClicked()
	{
		if (this.gameObject.activeInHierarchy && buttonEnable)
		{
		}
	}
	
	public override void ButtonOnClicked(GameObject button)
	{
		base.ButtonOnClicked(button);

		if (button == this.btBack.gameObject)
		{
			selectGameOverState = SelectGameOverState.SelectClose;
			Hide(null);
		}
	}
	
	/// <summary>
	/// Removes the buy-reply and Escape listeners added by the base Show before deactivating.
	/// </summary>
	public override void Hide(System.Object parm)
	{
		DisableButtons();
		UI_Manage.Instance.UnregisteredSingleBuyObjects(BuyObjsResponse);
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		NGUITools.SetActive(this.gameObject, false);
	}
	
	public override void PayDiamondButtonOnClicked(GameObject button)
	{
		base.PayDiamondButtonOnClicked(button);
		
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		if (button == this.btPayDiamond.gameObject)
		{
			if (playerData.gem >= GetlevelSingleOriData_PayPrice())		// 钻石足够
			{
				// Keeps the requested purchase number at 4 or lower, matching the four tiers.
				if (levelSingleRealtimeData.buyCount >= 4)
				{
					levelSingleRealtimeData.buyCount = 3;
				}
				
				NetMgr.Instance.SingleBuyObjectsRequest(SingleBuyObjectType.LevelObj, LevelID, levelSingleRealtimeData.buyCount + 1);
				// The base BuyObjsResponse removes this resend entry when a reply arrives.
				SendReQuestHandleCtrl.Instance.AddReSendRequestData( new ReSendRequestData(ReSendRequestType.SINGLE_BUY_OBJECTS_RESPONSE, 2.0f, 1, null) );
			}
			else
			{
				UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OfflineLevel_DiamondStore_Show, new ShowBuyDiamData(WhichCallDiamondStore.BuyTime));
				UI_Manage.Instance.uiDiamondCreator.SetResPonseAction(this.UpdateState);
			}
		}
	}
	
	public override void BuyDiamondButtonOnClicked(GameObject button)
	{
		base.BuyDiamondButtonOnClicked(button);
		
		if (button == this.btBuyDiamond.gameObject)
		{
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OfflineLevel_DiamondStore_Show, new ShowBuyDiamData(WhichCallDiamondStore.BuyTime));
			UI_Manage.Instance.uiDiamondCreator.SetResPonseAction(this.UpdateState);
		}
	}
	
	public override void BuyObjsResponse()
	{
		base.BuyObjsResponse();

		// A reply while hidden still cleared the resend entry in the base call, but changes
		// nothing else.
		if (!IsShowing())
		{
			return;
		}
		
		if ( OnlineData.ccSingleBuyObjectsResponse.IsSuccess == false )
		{
			if (OnlineData.ccSingleBuyObjectsResponse.HasReason)
			{
				UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show
				                                 , new UITipParam( TipTitleType.Tips, TipButtonType.Ok, OfflineHints.GetBuyTips(OnlineData.ccSingleBuyObjectsResponse.Reason), string.Empty) );
			}
		}
		else
		{
			Flurry.FlurryLog_Single(Flurry.SingleType_Pay, LevelID);
			
			// The amount is read before buyCount changes, so it reports what was just bought
			// rather than the next tier.
			UI_Manage.Instance.uiSingleCreator.AfterBuyObj_UpdateData(LevelID, GetlevelSingleOriData_BuyCount() );		// uiSingleCreator里的缓存数据
			levelSingleRealtimeData.buyCount = OnlineData.ccSingleBuyObjectsResponse.BuyTimes;							// 本类未更新的数据
			PlayerData playerData = PlayerDataLoader.GetPlayerData();
			labDiamondNum.text = StringCtrl.NumberFormatToStringComma( playerData.gem );
			
			// Set after the data updates and just before hiding, so the SelectBuy state appears
			// together with the new counts.
			selectGameOverState = SelectGameOverState.SelectBuy;
			Hide(null);
		}
		
	}
}
