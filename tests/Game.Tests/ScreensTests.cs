using System;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

/// <summary>
/// A screen opened the way the game opens it: the UI control prefab brings up UI_Manage and its screen creators,
/// and a message to UI_Manage shows the screen, whose Show fills its labels from the tables.
/// </summary>
public class ScreensTests
{
	static string Repository([CallerFilePath] string thisFile = "")
	{
		return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(thisFile), "..", ".."));
	}

	[Fact]
	public void DiamondStore_OpenedThroughUIManage_ShowsEachGemPackFromTheTable_AndAPackAnswersUnpaid()
	{
		string oldFolder = EngineLoop.DataFolder;
		string folder = Path.Combine(Path.GetTempPath(), "screens-tests-" + Guid.NewGuid().ToString("N"));
		try
		{
			EngineLoop.Reset();
			EngineLoop.ResourcesRoot = Path.Combine(Repository(), "src", "Resources");
			EngineLoop.DataFolder = folder;
			GameInit.LoadData(true);
			// Any connection goes to this machine, never to an address that the code names.
			UnityPlayer.ServerSetting.Apply("127.0.0.1");
			// The UI scene's control prefab brings up the UI manager and its screen creators (filled with the player's
			// prefab table), and the first scene's sounds stand beside it (a pack's button plays its click).
			UnityPlayer.Scenes.Register();
			UnityEngine.Object.Instantiate(Resources.Load(ResourceString.strUICtrlPrefab));
			EngineLoop.SpawnRoot("GameInit", typeof(MusicCtrl));

			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OfflineLevel_DiamondStore_Show, new ShowBuyDiamData(WhichCallDiamondStore.BuyHeart));

			UI_Offlinelevel_DiamondStore store = MonoInstance<UI_Offlinelevel_DiamondStore>.instance;
			Assert.True(store.IsShowing());
			var ids = ShopGemLoader.GetLevelKindIDs();
			Assert.Equal(ids.Count, store.uiLists.Count);
			ShopGemOriData first = ShopGemLoader.GetShopGemOriData(ids[0]);
			Assert.Equal(first.name, store.uiLists[0].lGrade.text);
			Assert.Equal("$ " + first.dollar, store.uiLists[0].lMoney.text);

			// The pack's detail, then its buy: the store's billing answers unpaid, and no gems come.
			EngineLoop.RunFrames(2);
			store.uiLists[0].btPay.gameObject.SendMessage("OnClick");
			Assert.Equal(first.name, store.uiMoneyDetail.lBuyItemName.text);
			int answers = Purchasing.Store.Outcomes.Count;
			long gems = PlayerDataLoader.GetPlayerData().gem;
			EngineLoop.RunFrames(2);
			store.uiMoneyDetail.btBuy.gameObject.SendMessage("OnClick");
			Assert.Equal(Purchasing.PurchaseOutcome.Unpaid, Assert.Single(Purchasing.Store.Outcomes.GetRange(answers, Purchasing.Store.Outcomes.Count - answers)));
			Assert.Equal(gems, PlayerDataLoader.GetPlayerData().gem);
		}
		finally
		{
			EngineLoop.Reset();
			EngineLoop.DataFolder = oldFolder;
			try { Directory.Delete(folder, true); } catch (IOException) { }
		}
	}
	/// <summary>
	/// The mail screen opened after a login: it asks the server stand-in for the mails, lists the welcome mail as a
	/// row, and Collect in the row's detail takes its gold into the player's data; its coins fly to the top bar and land.
	/// </summary>
	[Fact]
	public void MailScreen_ListsTheServersMail_AndCollectAddsItsGold()
	{
		NetMgr net = null;
		GameServerStandIn.GameServer server = null;
		try
		{
			// The tables, UI_Manage and the first scene's parts come up with the login, as for the other online jobs.
			server = OnlineTests.StartAndLogin(out net);
			RewardsTests.ScreensReady();

			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Mail_Show, null);
			UI_Mail mail = MonoInstance<UI_Mail>.instance;
			Run(net, () => mail.uiSystemMail.MailItem.Count == 1);
			UI_MailItem row = mail.uiSystemMail.MailItem[0];
			Assert.Equal("Welcome", row.lMaileName.text);

			row.btRead.gameObject.SendMessage("OnClick");
			// A user reads for a while: the collect and delete buttons take no click in the game's first second.
			while (Time.realtimeSinceStartup < 1.5f) EngineLoop.RunFrame();
			long gold = PlayerDataLoader.GetPlayerData().gold;
			mail.uiMailDetail.btCollect.gameObject.SendMessage("OnClick");
			Run(net, () => PlayerDataLoader.GetPlayerData().gold > gold);
			Assert.Equal(gold + OnlineData.ccGetMailsResponse.GetMails(0).RewardCount, PlayerDataLoader.GetPlayerData().gold);
			RewardsTests.CoinsFlyAndLand(net);
		}
		finally
		{
			if (net != null) OnlineTests.Stop(net, server);
		}
	}

	/// <summary>
	/// The mail detail opened on a chest mail hides the count (a chest shows none); opened next on a gold mail, it shows
	/// that mail's amount.
	/// </summary>
	[Fact]
	public void MailDetail_GoldMailAfterAChestMail_ShowsItsAmount()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			RewardsTests.ScreensReady();
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Mail_Show, null);
			UI_Mail mail = MonoInstance<UI_Mail>.instance;
			Run(net, () => mail.uiSystemMail.MailItem.Count == 1);

			com.simple.proto.CCMailItem chest = com.simple.proto.CCMailItem.CreateBuilder().SetMailId(101).SetMailType(1)
				.SetSubject("Chest").SetContent("A chest").SetState(0).SetRewardType((int)RewardType.Chest).SetRewardId(1).SetRewardCount(1).Build();
			com.simple.proto.CCMailItem gold = com.simple.proto.CCMailItem.CreateBuilder().SetMailId(102).SetMailType(1)
				.SetSubject("Gold").SetContent("Some gold").SetState(0).SetRewardType((int)RewardType.Gold).SetRewardCount(250).Build();
			mail.uiMailDetail.Show(chest, mail);
			Assert.False(mail.uiMailDetail.lMailRewardNum.gameObject.activeSelf);
			mail.uiMailDetail.Hide(null);
			mail.uiMailDetail.Show(gold, mail);
			Assert.True(mail.uiMailDetail.lMailRewardNum.gameObject.activeInHierarchy);
			Assert.Equal("250", mail.uiMailDetail.lMailRewardNum.text);
		});
	}

	/// <summary>
	/// The server's welcome mail (its id no position in the list) moved to the collected mails: the system tab shown again
	/// lists it as a row of the mail screen.
	/// </summary>
	[Fact]
	public void SystemMails_ACollectedMail_IsListedAgain()
	{
		OnlineTests.LoggedIn((net, server) =>
		{
			RewardsTests.ScreensReady();
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Mail_Show, null);
			UI_Mail mail = MonoInstance<UI_Mail>.instance;
			Run(net, () => mail.uiSystemMail.MailItem.Count == 1);
			long id = mail.uiSystemMail.MailItem[0].mailItemInfo.MailId;
			mail.uiSystemMail.UpdateMailItemInfo(id);
			mail.ShowSystemMails();
			UI_MailItem row = Assert.Single(mail.uiSystemMail.MailItem);
			Assert.Equal(id, row.mailItemInfo.MailId);
			Assert.Equal(mail.uiSystemMail.transform, row.transform.parent);
		});
	}

	/// <summary>Frames run and the net's answers handed on, as the player does, until done (at most 10 s).</summary>
	internal static void Run(NetMgr net, Func<bool> done)
	{
		DateTime end = DateTime.UtcNow.AddSeconds(10);
		while (!done() && DateTime.UtcNow < end)
		{
			net.Update();
			EngineLoop.RunFrame();
			System.Threading.Thread.Sleep(5);
		}
		Assert.True(done());
	}
}
