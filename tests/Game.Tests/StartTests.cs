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
			// LevelSingle row 1: star lines 30 / 50 / 80.
			LevelSingleOriData level = LevelSingleLoader.GetLevelSingleOriData(1);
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
}
