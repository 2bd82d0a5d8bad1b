using System;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

/// <summary>
/// The start path as the player runs it: scene FirstLoading builds GameInit, whose Awake reads the saved
/// settings and the saved guest id and whose Start heads through SceneTransition to the UI scene; the
/// tables that GameInit.LoadData reads are then looked up through their loaders.
/// </summary>
public class StartTests
{
	static string Repository([CallerFilePath] string thisFile = "")
	{
		return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(thisFile), "..", ".."));
	}

	[Fact]
	public void FirstLoading_GameInitReadsTheSavedSettingsAndPlayer_ThenTheTablesLoad()
	{
		string root = EngineLoop.ResourcesRoot;
		string oldFolder = EngineLoop.DataFolder;
		string folder = Path.Combine(Path.GetTempPath(), "start-tests-" + Guid.NewGuid().ToString("N"));
		try
		{
			// What an earlier session left on the device.
			EngineLoop.Reset();
			EngineLoop.ResourcesRoot = Path.Combine(Repository(), "src", "Resources");
			EngineLoop.DataFolder = folder;
			GetSettingData.settingData.musicOn = false;
			GetSettingData.SaveData();
			GameDataSave.SavePlayerGuest(true);
			GameDataSave.SavePlayerGuestUid("u000042");
			PlayerPrefs.Save();
			GetSettingData.settingData = new SettingData();
			EngineLoop.DataFolder = folder;

			UnityPlayer.Scenes.Register();
			UnityPlayer.ServerSetting.Apply("127.0.0.1");
			EngineLoop.LoadScene("FirstLoading");

			// GameInit.Awake has run: the settings and the guest id are read back (before a login can
			// replace the id).
			Assert.False(GetSettingData.settingData.musicOn);
			Assert.True(GetSettingData.settingData.effect_musicOn);
			Assert.Equal("u000042", PlayerDataLoader.GetPlayerData().id);
			Assert.NotNull(GameObject.Find("GameInit/TimeCtrl"));

			// Start goes through SceneTransition to the UI scene.
			EngineLoop.RunFrames(3);
			Assert.Equal("UI", EngineLoop.CurrentScene);

			GameInit.LoadData(true);
			// LevelSingle's first row (level 0): star lines 30 / 50 / 80.
			LevelSingleOriData level = LevelSingleLoader.GetLevelSingleOriData(0);
			Assert.Equal(30, level.bronze_score);
			Assert.Equal(80, level.gold_score);
		}
		finally
		{
			EngineLoop.Reset();
			EngineLoop.ResourcesRoot = root;
			EngineLoop.DataFolder = oldFolder;
			GetSettingData.settingData = new SettingData();
			if (Directory.Exists(folder))
				Directory.Delete(folder, true);
		}
	}

	/// <summary>
	/// A returning player whose tutorial is done on the server stand-in starts the game: the loading screen logs in,
	/// checks and downloads the resources that the login response names, and its Finished state takes the finished-guide
	/// branch to the main menu, which shows the name, gold and gems of the login response.
	/// </summary>
	[Fact]
	public void ReturningPlayer_LoadingScreenLogsInAndDownloads_ThenMainMenuShowsNameGoldAndGems()
	{
		string root = EngineLoop.ResourcesRoot;
		string oldFolder = EngineLoop.DataFolder;
		string folder = Path.Combine(Path.GetTempPath(), "start-tests-" + Guid.NewGuid().ToString("N"));
		GameServerStandIn.GameServer server = new GameServerStandIn.GameServer(Path.Combine(folder, "ServerData"));
		server.Start(0, 0, Path.Combine(AppContext.BaseDirectory, "assets"));
		NetMgr net = null;
		try
		{
			EngineLoop.Reset();
			EngineLoop.ResourcesRoot = Path.Combine(Repository(), "src", "Resources");
			EngineLoop.DataFolder = folder;
			// Test setup: the server knows this player with the tutorial finished; the device kept its guest id and token.
			GameServerStandIn.StoredPlayer stored = server.Store.Login(null);
			stored.TutorialFinished = true;
			GameDataSave.SavePlayerGuest(true);
			GameDataSave.SavePlayerGuestUid(stored.Id);
			GameDataSave.SavePlayerGuestToken(stored.Token);
			PlayerPrefs.Save();
			// What GameInit.Awake reads on the first start of the process.
			PlayerDataLoader.LoadData();
			OnlineData.ccLoginResponse = null;
			NetMgr.Instance = null;

			UnityPlayer.Scenes.Register();
			UnityPlayer.ServerSetting.Apply("127.0.0.1");
			EngineLoop.LoadScene("FirstLoading");
			// GameInit's TestNet would connect to the game's fixed port; the test connects the same NetMgr to the
			// stand-in's free port and drives it in TestNet's place.
			TestNet.Instance.enabled = false;
			net = NetMgr.Instance;
			net.SetGameOnlineState(GameOnlineState.Connnecting);
			Assert.True(net.Connect("127.0.0.1", server.Port, System.Net.Sockets.ProtocolType.Tcp));
			ScreensTests.Run(net, () => MonoInstance<UI_MainMenu>.instance != null && MonoInstance<UI_MainMenu>.instance.IsShowing());
			Assert.Equal("UI", EngineLoop.CurrentScene);
			// The file that the stand-in's resource index lists came down over HTTP.
			Assert.Equal(SingleFileState.Downloaded, AssetUpdate.ResourcesCtr.GetSingleFileState("ServerNotice", FileType.type_csv));
			com.simple.proto.CCPlayer player = OnlineData.ccLoginResponse.Player;
			Assert.Equal(stored.Id, player.Id);
			Assert.True(PlayerDataLoader.GetPlayerData().guide_finished);
			// The menu's player panel shows the name, its top bar the gold and gems (its own name box stays hidden there).
			UILabel name = MonoInstance<UI_MainMenu>.instance.uiPlayerinfo.lPlayerName;
			UI_TopMoneyWithPlayerInfo top = UI_Manage.Instance.uiCommon.uiTopMoneyButtons.uiWithPlayerInfo;
			Assert.True(name.gameObject.activeInHierarchy && top.lGold.gameObject.activeInHierarchy && top.lDiamond.gameObject.activeInHierarchy);
			Assert.Equal(player.Name, name.text);
			Assert.Equal(StringCtrl.NumberFormatToStringComma(player.Coin), top.lGold.text);
			Assert.Equal(StringCtrl.NumberFormatToStringComma(player.Gem), top.lDiamond.text);
		}
		finally
		{
			if (net != null)
				net.SetGameOnlineState(GameOnlineState.Offline);
			NetMgr.Instance = null;
			server.Stop();
			EngineLoop.Reset();
			EngineLoop.ResourcesRoot = root;
			EngineLoop.DataFolder = oldFolder;
			try { Directory.Delete(folder, true); } catch (IOException) { }
		}
	}
}
