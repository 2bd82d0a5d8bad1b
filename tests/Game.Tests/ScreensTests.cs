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
	public void DiamondStore_OpenedThroughUIManage_ShowsEachGemPackFromTheTable()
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
			// The UI scene's control prefab brings up the UI manager and its screen creators.
			UnityEngine.Object.Instantiate(Resources.Load(ResourceString.strUICtrlPrefab));

			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OfflineLevel_DiamondStore_Show, new ShowBuyDiamData(WhichCallDiamondStore.BuyHeart));

			UI_Offlinelevel_DiamondStore store = MonoInstance<UI_Offlinelevel_DiamondStore>.instance;
			Assert.True(store.IsShowing());
			var ids = ShopGemLoader.GetLevelKindIDs();
			Assert.Equal(ids.Count, store.uiLists.Count);
			ShopGemOriData first = ShopGemLoader.GetShopGemOriData(ids[0]);
			Assert.Equal(first.name, store.uiLists[0].lGrade.text);
			Assert.Equal("$ " + first.dollar, store.uiLists[0].lMoney.text);
		}
		finally
		{
			EngineLoop.Reset();
			EngineLoop.DataFolder = oldFolder;
			try { Directory.Delete(folder, true); } catch (IOException) { }
		}
	}
}
