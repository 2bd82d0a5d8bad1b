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
	static string Repository([CallerFilePath] string thisFile = "")
	{
		return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(thisFile), "..", ".."));
	}

	/// <summary>Brings up the tables, the prefab table, UI_Manage and the first scene's parts, and logs in to a new server stand-in; runs the body, then takes it all down.</summary>
	static void LoggedIn(Action<NetMgr, GameServerStandIn.GameServer> body)
	{
		string oldFolder = EngineLoop.DataFolder;
		string folder = Path.Combine(Path.GetTempPath(), "shop-chest-equip-tests-" + Guid.NewGuid().ToString("N"));
		NetMgr net = null;
		GameServerStandIn.GameServer server = null;
		try
		{
			EngineLoop.Reset();
			EngineLoop.ResourcesRoot = Path.Combine(Repository(), "src", "Resources");
			EngineLoop.DataFolder = folder;
			GameInit.LoadData(true);
			UnityPlayer.Scenes.Register();
			UnityPlayer.ServerSetting.Apply("127.0.0.1");
			UnityEngine.Object.Instantiate(Resources.Load(ResourceString.strUICtrlPrefab));
			GameObject first = new GameObject("GameInit");
			first.AddComponent<TimeManager>();
			first.AddComponent<MusicCtrl>().EffectSoundContral = new System.Collections.Generic.List<AudioSource> { new GameObject("EffectSound").AddComponent<AudioSource>() };
			first.AddComponent<SendReQuestHandleCtrl>();
			server = OnlineTests.StartAndLogin(out net);
			body(net, server);
		}
		finally
		{
			if (net != null) OnlineTests.Stop(net, server);
			EngineLoop.Reset();
			EngineLoop.DataFolder = oldFolder;
			try { Directory.Delete(folder, true); } catch (IOException) { }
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
}
