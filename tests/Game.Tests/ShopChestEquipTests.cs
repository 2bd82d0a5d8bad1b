using System;
using UnityEngine;
using Xunit;

/// <summary>
/// The shop, chest and equipment screens of a logged-in player, opened and used through their own handlers: the UI scene's
/// control prefab brings up UI_Manage (the player's prefab table fills the screens' lists), the server stand-in answers.
/// </summary>
public class ShopChestEquipTests
{
	[Fact]
	public void EquipmentScreen_OpenedThroughUIManage_ShowsTheBowsNameAndLevelFromTheTables()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show, new UIEquipParam(false, WhichCallEquip.Normal, EquipWindows.Lists, null));

			PlayerData player = PlayerDataLoader.GetPlayerData();
			EquipBowsOriData bow = EquipBowsLoader.GetEquipBowsOriData(player.equip_data.bow_id);
			UI_Equip_List_Case_Item slot = MonoInstance<UI_Equip_List>.instance.uiCase.uiEquipOthersItems[1];
			Assert.True(slot.gameObject.activeInHierarchy);
			Assert.Equal(bow.name, slot.lEquipName.text);
			Assert.Equal(bow.level.ToString(), slot.lCurLevel.text);
		});
	}

	/// <summary>
	/// The shop's card offers, sent with its update, show each offer's name and gem price; a card of the purple offer, a
	/// bow not owned, costs twice its ShopCard price and unlocks the bow; the equipment's compare screen then equips it in
	/// the case's bow slot.
	/// </summary>
	[Fact]
	public void CardOfANewBowBoughtInTheShop_ThenTheBowEquipped()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Show, new UIShopParam(ShopBuyType.Card));
			UI_Shop_List_Card_Item purple = MonoInstance<UI_Shop>.instance.uiShopList.uiCardList.uiCardList[1];
			ScreensTests.Run(net, () => purple.lEquipName.text == "Yew Bow");
			int price = ShopCardLoader.GetShopCardOriData(0).purple_price * GameParam.SHOP_CARD_NOT_OWNED_MULTIPLE;
			Assert.Equal(price.ToString(), purple.lCostGemNum.text);
			EngineLoop.RunFrames(2);
			long gems = PlayerDataLoader.GetPlayerData().gem;

			purple.btBackground.gameObject.SendMessage("OnClick");
			UI_Equip_Detail_Normal detail = MonoInstance<UI_Equip>.instance.uiDetail.uiDetailNormal;
			EngineLoop.RunFrames(2);
			detail.btShopBuy.gameObject.SendMessage("OnClick");
			ScreensTests.Run(net, () => PlayerDataLoader.GetPlayerData().equip_data.GetEquipOthersItem(EquipType.bow, 1005) != null);
			Assert.Equal(gems - price, PlayerDataLoader.GetPlayerData().gem);

			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show, new UIEquipParam(false, WhichCallEquip.Normal, EquipWindows.Lists, null));
			MonoInstance<UI_Equip_List>.instance.EquipCompare(WhichCallEquip.Normal, EquipType.bow, 1002, 1005);
			EngineLoop.RunFrames(2);
			MonoInstance<UI_Equip>.instance.uiCompare.uiPartRight.btSelect.gameObject.SendMessage("OnClick");
			ScreensTests.Run(net, () => PlayerDataLoader.GetPlayerData().equip_data.GetEquippedType(EquipType.bow) == 1005);
			Assert.Equal("Yew Bow", MonoInstance<UI_Equip_List>.instance.uiCase.uiEquipOthersItems[1].lEquipName.text);
		});
	}
}
