using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// The shop, chest and equipment screens of a logged-in player, opened and used through their own handlers: the UI scene's
/// control prefab brings up UI_Manage (the player's prefab table fills the screens' lists), the server stand-in answers.
/// </summary>
public class ShopChestEquipTests
{
	/// <summary>
	/// The chest-open screen tapped through as a player does (a press of its background, then its release), until its list
	/// of rewards shows; its continue closes it. Gives each card or arrow shown on the way ("Oak Bow x 3").
	/// </summary>
	internal static List<string> ChestOpenScreen(NetMgr net)
	{
		UI_ChestOpen open = MonoInstance<UI_ChestOpen>.instance;
		UI_ChestOpen_Equip_Common card = open.uiEquip.uiCommon;
		List<string> shown = new List<string>();
		ScreensTests.Run(net, () => open.IsShowing() && open.OpenCount >= 0);
		GameObject list = open.uiChestOpenRewardList.gameObject;
		for (int tap = 0; tap < 20 && !list.activeInHierarchy; tap++)
		{
			open.btBackground.gameObject.SendMessage("OnPress", true);
			EngineLoop.RunFrame();
			open.btBackground.gameObject.SendMessage("OnPress", false);
			// the tap's reveal plays until the screen waits for the next tap
			int frames = 0;
			ScreensTests.Run(net, () => ++frames > 5 && (list.activeInHierarchy
				|| (open.openChestAnimState == OpenChestAnimState.WaitOpen && open.uiEquip.isAnimEnd() && open.uiCoinGem.isAnimEnd())));
			string now = card.lEquipBigName.text + " " + card.lEquipNum.text;
			if (open.uiEquip.gameObject.activeInHierarchy && !shown.Contains(now)) shown.Add(now);
		}
		Assert.True(list.activeInHierarchy);
		open.uiChestOpenRewardList.btnContinue.gameObject.SendMessage("OnClick");
		Assert.False(open.IsShowing());
		return shown;
	}

	/// <summary>The counts that the chest-open screen shows for a reward's cards, then its arrows ("x 2").</summary>
	internal static List<string> ShownCounts(com.simple.proto.CCChestReward reward)
	{
		List<string> counts = new List<string>();
		foreach (int n in reward.CardEquipCountList) counts.Add("x " + n);
		foreach (int n in reward.ArrowNumList) counts.Add("x " + n);
		return counts;
	}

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
			// the right view shows the Yew Bow's own model (EquipBowSources row 2), not the first row's
			Assert.Equal("bow_mod_02(Clone)", MonoInstance<UI_Equip>.instance.uiModelCtrl.singleBowParentB.transform.GetChild(0).name);
			MonoInstance<UI_Equip>.instance.uiCompare.uiPartRight.btSelect.gameObject.SendMessage("OnClick");
			ScreensTests.Run(net, () => PlayerDataLoader.GetPlayerData().equip_data.GetEquippedType(EquipType.bow) == 1005);
			Assert.Equal("Yew Bow", MonoInstance<UI_Equip_List>.instance.uiCase.uiEquipOthersItems[1].lEquipName.text);
		});
	}

	/// <summary>
	/// A Yew Bow owned at its last level (2) and not equipped: the shop's purple card opens its detail, which counts the
	/// cards against that level's row (12/20) and offers no upgrade.
	/// </summary>
	[Fact]
	public void OwnedUpgradedBowNotEquipped_DetailShowsItsOwnLevelsCards()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			GameServerStandIn.StoredPlayer stored = server.Store.Get(PlayerDataLoader.GetPlayerData().id);
			stored.Equips[(int)EquipType.bow][1005] = new GameServerStandIn.OwnedEquip { Level = 2, Cards = 12 };
			net.ConWinRefreshRequest();
			ScreensTests.Run(net, () => PlayerDataLoader.GetPlayerData().equip_data.GetEquipOthersItem(EquipType.bow, 1005) != null);

			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Show, new UIShopParam(ShopBuyType.Card));
			UI_Shop_List_Card_Item purple = MonoInstance<UI_Shop>.instance.uiShopList.uiCardList.uiCardList[1];
			ScreensTests.Run(net, () => purple.lEquipName.text == "Yew Bow");
			EngineLoop.RunFrames(2);
			purple.btBackground.gameObject.SendMessage("OnClick");
			UI_Equip_Detail_Normal detail = MonoInstance<UI_Equip>.instance.uiDetail.uiDetailNormal;
			EngineLoop.RunFrames(2);
			Assert.Equal("2", detail.lCurLevel.text);
			Assert.Equal("12/20", detail.lCardProgressNum.text);
			Assert.False(detail.oButtonUpgrade.activeInHierarchy);
		});
	}

	/// <summary>
	/// The compare screen's upgrade of a Yew Bow with its level's cards (10) but less gold than its row's 200: the gold
	/// shop tip shows and no upgrade goes to the server.
	/// </summary>
	[Fact]
	public void CompareUpgradeWithTooLittleGold_ShowsTheShopTipAndSendsNothing()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			GameServerStandIn.StoredPlayer stored = server.Store.Get(PlayerDataLoader.GetPlayerData().id);
			stored.Equips[(int)EquipType.bow][1005] = new GameServerStandIn.OwnedEquip { Level = 1, Cards = 10 };
			stored.Gold = 150;
			net.ConWinRefreshRequest();
			ScreensTests.Run(net, () => PlayerDataLoader.GetPlayerData().gold == 150);

			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show, new UIEquipParam(false, WhichCallEquip.Normal, EquipWindows.Lists, null));
			MonoInstance<UI_Equip_List>.instance.EquipCompare(WhichCallEquip.Normal, EquipType.bow, 1002, 1005);
			while (Time.realtimeSinceStartup < 1.5f) EngineLoop.RunFrame();
			EngineLoop.RunFrames(2);
			OnlineData.ccEquipOperateResponse = null;
			MonoInstance<UI_Equip>.instance.uiCompare.uiPartRight.btUpgrade.gameObject.SendMessage("OnClick");
			for (float end = Time.realtimeSinceStartup + 1f; Time.realtimeSinceStartup < end; ) { net.Update(); EngineLoop.RunFrame(); }
			Assert.Null(OnlineData.ccEquipOperateResponse);
			Assert.Equal(1, server.Store.Get(PlayerDataLoader.GetPlayerData().id).Equips[(int)EquipType.bow][1005].Level);
			Assert.True(MonoInstance<UI_Tips>.instance.IsShowing());
		});
	}

	/// <summary>
	/// The shop's bronze chest (its ClassicChest row's chest_price in gems), bought from its info screen, opens at once on
	/// the chest-open screen, which shows each card and arrow that the server drew from the row; the equipment gains them.
	/// </summary>
	[Fact]
	public void ShopChestBoughtWithGems_OpensOnTheChestOpenScreen()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			RewardsTests.ScreensReady();
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Show, new UIShopParam(ShopBuyType.Chest));
			UI_Shop_List_Others_Item bronze = MonoInstance<UI_Shop>.instance.uiShopList.uiChestList.uiChestList[0];
			ScreensTests.Run(net, () => bronze.lNameOrNum.text == "Bronze Chest");
			ClassicChestOriData row = ClassicChestLoader.GetClassicChestOriData(10101);
			EngineLoop.RunFrames(2);
			long gems = PlayerDataLoader.GetPlayerData().gem;
			int bows = PlayerDataLoader.GetPlayerData().equip_data.GetEquipOthersItem(EquipType.bow, 1002).owned_card;

			bronze.btSelect.gameObject.SendMessage("OnClick");
			UI_ChestInfo info = MonoInstance<UI_ChestInfo>.instance;
			Assert.Equal("+" + row.sum_cards, info.lTotalCards.text);
			EngineLoop.RunFrames(2);
			OnlineData.ccBuyShopResponse = null;
			info.btBuy.gameObject.SendMessage("OnClick");
			ScreensTests.Run(net, () => OnlineData.ccBuyShopResponse != null);
			com.simple.proto.CCChestReward reward = OnlineData.ccBuyShopResponse.ChestReward;
			Assert.Equal(ShownCounts(reward), ChestOpenScreen(net).ConvertAll(c => c.Substring(c.LastIndexOf("x "))));
			Assert.Equal(row.sum_cards, System.Linq.Enumerable.Sum(reward.CardEquipCountList));
			Assert.Equal(gems - row.chest_price + reward.Gem, PlayerDataLoader.GetPlayerData().gem);
			int bowCards = reward.CardEquipKindList.IndexOf(1002) < 0 ? 0 : reward.CardEquipCountList[reward.CardEquipKindList.IndexOf(1002)];
			Assert.Equal(bows + bowCards, PlayerDataLoader.GetPlayerData().equip_data.GetEquipOthersItem(EquipType.bow, 1002).owned_card);
		});
	}
}
