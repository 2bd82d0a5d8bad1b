using System;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

/// <summary>
/// The shop, chest and equipment screens of a logged-in player, opened and used through their own handlers: the UI scene's
/// control prefab brings up UI_Manage (the player's prefab table fills the screens' lists), the server stand-in answers.
/// </summary>
public class ShopChestEquipTests
{
	/// <summary>Brings up the tables, the prefab table, UI_Manage and the first scene's parts, and logs in to a new server stand-in; runs the body, then takes it all down.</summary>
	static void LoggedIn(Action<NetMgr, GameServerStandIn.GameServer> body)
	{
		NetMgr net = null;
		GameServerStandIn.GameServer server = null;
		try
		{
			server = OnlineTests.StartAndLogin(out net);
			body(net, server);
		}
		finally
		{
			if (net != null) OnlineTests.Stop(net, server);
		}
	}

	[Fact]
	public void EquipmentScreen_OpenedThroughUIManage_ShowsTheBowsNameAndLevelFromTheTables()
	{
		LoggedIn((net, server) =>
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
	/// The bow's detail screen, opened from its slot, upgrades it for the cards and gold of its level's row: the level,
	/// the card count and the gold change; with the gold gone below the next row's price the same button shows the game's
	/// low-on-coins tip and sends nothing.
	/// </summary>
	[Fact]
	public void BowUpgradedFromItsDetailScreen_ThenRefusedWithTheLowOnCoinsTip()
	{
		LoggedIn((net, server) =>
		{
			// Test setup: the server's player holds 40 cards of the bow in hand.
			GameServerStandIn.StoredPlayer stored = server.Store.Get(PlayerDataLoader.GetPlayerData().id);
			stored.Equips[1][stored.BowId].Cards = 40;
			net.ShopUpdateRequest();
			ScreensTests.Run(net, () => PlayerDataLoader.GetPlayerData().equip_data.GetEquipOthersItem(EquipType.bow, stored.BowId).owned_card == 40);
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show, new UIEquipParam(false, WhichCallEquip.Normal, EquipWindows.Lists, null));
			// A user looks for a while: the detail takes no upgrade click in the game's first second.
			while (Time.realtimeSinceStartup < 1.5f) EngineLoop.RunFrame();

			MonoInstance<UI_Equip_List>.instance.uiCase.uiEquipOthersItems[1].btUpgrade.gameObject.SendMessage("OnClick");
			UI_Equip_Detail_Normal detail = MonoInstance<UI_Equip>.instance.uiDetail.uiDetailNormal;
			EngineLoop.RunFrames(2);
			EquipBowsOriData level1 = EquipBowsLoader.GetEquipBowsOriData(PlayerDataLoader.GetPlayerData().equip_data.bow_id);
			long gold = PlayerDataLoader.GetPlayerData().gold;
			detail.btUpgrade.gameObject.SendMessage("OnClick");
			ScreensTests.Run(net, () => PlayerDataLoader.GetPlayerData().equip_data.GetEquipOthersItem(EquipType.bow, stored.BowId).level == 2);
			Assert.Equal(gold - level1.unlock_cost_gold, PlayerDataLoader.GetPlayerData().gold);
			Assert.Equal(40 - level1.unlock_cost_card, stored.Equips[1][stored.BowId].Cards);
			// the upgrade screen counts the level up after its card animation
			ScreensTests.Run(net, () => MonoInstance<UI_Equip>.instance.uiUpgrade.lCurLevel.text == "2");

			// The gold below the level 2 row's price: the tip, and the server is not asked.
			stored.Gold = 10;
			net.ShopUpdateRequest();
			ScreensTests.Run(net, () => PlayerDataLoader.GetPlayerData().gold == 10);
			MonoInstance<UI_Equip>.instance.uiUpgrade.btClose.gameObject.SendMessage("OnClick");
			MonoInstance<UI_Equip_List>.instance.uiCase.uiEquipOthersItems[1].btUpgrade.gameObject.SendMessage("OnClick");
			while (Time.realtimeSinceStartup < 3f) EngineLoop.RunFrame();
			OnlineData.ccEquipOperateResponse = null;
			detail.btUpgrade.gameObject.SendMessage("OnClick");
			EngineLoop.RunFrames(5);
			Assert.Equal(CommonTips.TitleGoldInadequate, MonoInstance<UI_Tips>.instance.uiTipsNormal.lTitle1.text);
			Assert.Equal(2, stored.Equips[1][stored.BowId].Level);
		});
	}

	/// <summary>
	/// The steel arrow's detail screen, opened from the equipment's arrow list, buys its first bundle for the gems that
	/// it shows, the reward tip shows the bundle, and its select button equips the arrow in the case's arrow slot.
	/// </summary>
	[Fact]
	public void ArrowBundleBoughtAndEquippedFromTheArrowDetail()
	{
		LoggedIn((net, server) =>
		{
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show, new UIEquipParam(false, WhichCallEquip.Normal, EquipWindows.Lists, null));
			EquipArrowsOriData steel = EquipArrowsLoader.GetEquipArrowsOriData(1);
			MonoInstance<UI_Equip_List>.instance.EquipInfoClicked(EquipType.arrow, steel.type);
			UI_Equip_Detail_Arrow detail = MonoInstance<UI_Equip>.instance.uiDetail.uiDetailArrow;
			// A user looks for a while: the buy buttons take no click in the game's first second.
			while (Time.realtimeSinceStartup < 1.5f) EngineLoop.RunFrame();
			Assert.Equal(steel.buy_price_1.ToString(), detail.lPrice1.text);
			long gems = PlayerDataLoader.GetPlayerData().gem;

			detail.btBuy1.gameObject.SendMessage("OnClick");
			ScreensTests.Run(net, () => PlayerDataLoader.GetPlayerData().gem == gems - steel.buy_price_1);
			Assert.Equal("X " + steel.buy_num_1, MonoInstance<UI_Tips>.instance.uiTipsGetBuyReward.AllRewardItems[0].lRewardCount.text);
			EngineLoop.RunFrames(2);
			MonoInstance<UI_Tips>.instance.uiTipsGetBuyReward.btCollect.gameObject.SendMessage("OnClick");
			EngineLoop.RunFrames(30);

			detail.btSelect.gameObject.SendMessage("OnClick");
			ScreensTests.Run(net, () => PlayerDataLoader.GetPlayerData().equip_data.arrow_id == steel.ID);
			Assert.Equal(steel.buy_num_1.ToString(), MonoInstance<UI_Equip_List>.instance.uiCase.lArrowNum.text);
		});
	}

	/// <summary>
	/// A won classic chest in the first main-menu slot: its info screen starts the unlock, the slot then counts its time
	/// down, and the info screen's video (the ad stand-in reports it watched) takes the ChestSpeedupAd row's minutes off,
	/// with the slot's gem price falling with it.
	/// </summary>
	[Fact]
	public void ChestSlotUnlockedThenSpedUpWithAVideo()
	{
		LoggedIn((net, server) =>
		{
			// Test setup: the chest that a won match leaves (a ClassicChest row of grade 1, three hours) in slot 1.
			GameServerStandIn.StoredPlayer stored = server.Store.Get(PlayerDataLoader.GetPlayerData().id);
			stored.Chests[0] = new GameServerStandIn.ChestSlot { Kind = (int)ChestKind.chest_classic, Id = 10101, DurationMil = 3 * 3600 * 1000L };
			net.ShopUpdateRequest();
			ScreensTests.Run(net, () => PlayerDataLoader.GetPlayerData().chest_classic_data.data_chest_1.chest_id == 10101);
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Show, new UIMainMenuParam(false, GameType.Classic));
			EngineLoop.RunFrames(2);
			UI_MainMenu_ChestItem slot = MonoInstance<UI_MainMenu>.instance.uiChestList.uiChestLists[0];
			Assert.Equal(ClassicChestLoader.GetClassicChestOriData(10101).name, slot.uiLocked.lChestName1.text);

			slot.uiLocked.btBackground.gameObject.SendMessage("OnClick");
			UI_ChestInfo info = MonoInstance<UI_ChestInfo>.instance;
			EngineLoop.RunFrames(2);
			info.btStartUnlock.gameObject.SendMessage("OnClick");
			ScreensTests.Run(net, () => slot.uiTimeLeft.gameObject.activeInHierarchy && slot.uiTimeLeft.lTimeLeft.text == "2h 59min");
			Assert.True(stored.Chests[0].Unlocked);
			int gemsBefore = int.Parse(slot.uiTimeLeft.lBuyTimeCost.text);

			slot.uiTimeLeft.btBackground.gameObject.SendMessage("OnClick");
			EngineLoop.RunFrames(2);
			int minutes = ChestSpeedupAdLoader.GetChestSpeedupAdOriData(ClassicChestLoader.GetClassicChestOriData(10101).chest_kind).speedup_time;
			Assert.Equal("-" + minutes + "min", info.lTimeReduce.text);
			info.btnWatchVideo.gameObject.SendMessage("OnClick");
			ScreensTests.Run(net, () => stored.Chests[0].VideoSubTimes == 1 && slot.uiTimeLeft.lTimeLeft.text == "2h 29min"
				&& int.Parse(slot.uiTimeLeft.lBuyTimeCost.text) < gemsBefore);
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
		LoggedIn((net, server) =>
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
