using System;
using System.IO;
using UnityEngine;
using Xunit;

public class CoreTests
{
    [Fact]
    public void GameDataSave_SavedDataIsReadBackAfterReloadingPlayerPrefs()
    {
        string oldFolder = EngineLoop.DataFolder;
        string folder = Path.Combine(Path.GetTempPath(), "core-tests-" + Guid.NewGuid().ToString("N"));
        try
        {
            EngineLoop.DataFolder = folder;
            // A player that an earlier test synced with the server would be saved too.
            PlayerDataLoader.GetPlayerData().data_sync = false;

            // An empty store is a first install until the start clears the flag.
            GameDataSave.AwakeLoad();
            Assert.True(GameDataSave.FirstInstallGame);
            GameDataSave.FirstInstallGame = false;

            GameDataSave.SaveGameModeUnLock("{\"pla_unloc_rush\":true}");
            GameDataSave.SavePlayerGuest(false);
            GameDataSave.SaveShowChallengeTips(true);
            GetSettingData.LoadData();
            GetSettingData.settingData.musicOn = false;
            GameDataSave.SaveDatas();

            // Setting the folder again drops what PlayerPrefs holds in memory: what follows is read
            // from the file.
            EngineLoop.DataFolder = folder;
            GameDataSave.AwakeLoad();
            GetSettingData.LoadData();

            Assert.False(GameDataSave.FirstInstallGame);
            Assert.Equal("{\"pla_unloc_rush\":true}", GameDataSave.ReadGameModeUnLock());
            Assert.False(GameDataSave.ReadPlayerGuest(true));
            Assert.True(GameDataSave.ReadShowChallengeTips());
            Assert.False(GetSettingData.settingData.musicOn);
            Assert.True(GetSettingData.settingData.effect_musicOn);
            // Never saved: the caller's default and the empty record come back.
            Assert.True(GameDataSave.ReadisNewPlayer(true));
            Assert.Equal(string.Empty, GameDataSave.ReadLeagueRankData());
        }
        finally
        {
            EngineLoop.DataFolder = oldFolder;
            GetSettingData.settingData = new SettingData();
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }
    }

    [Fact]
    public void StateMachine_TelegramFromDispatcherChangesTheGameCtrlState()
    {
        GameCtrlEntity entity = new GameCtrlEntity(null);
        Assert.Equal("InitialState", entity.GetFSM().GetCurrentState().GetType().Name);

        // The current state (InitialState) handles nothing; the global state turns GC_MainUI into
        // a change to MainUIState.
        bool handled = MessageDispatcher.Instance.DispatchMsg(-1, entity.ID(), FSMMessageType.GC_MainUI);
        Assert.True(handled);
        Assert.Equal("MainUIState", entity.GetFSM().GetCurrentState().GetType().Name);

        // A message that no state of this entity handles leaves the state as it is.
        Assert.False(MessageDispatcher.Instance.DispatchMsg(-1, entity.ID(), FSMMessageType.P_Init));
        Assert.Equal("MainUIState", entity.GetFSM().GetCurrentState().GetType().Name);

        entity.GetFSM().RevertToPreviousState();
        Assert.Equal("InitialState", entity.GetFSM().GetCurrentState().GetType().Name);
    }

    [Fact]
    public void MessageDispatcher_TelegramToAnUnknownEntityIsNotDelivered()
    {
        GameCtrlEntity entity = new GameCtrlEntity(null);
        Assert.False(MessageDispatcher.Instance.DispatchMsg(entity.ID(), int.MaxValue, FSMMessageType.GC_MainUI));
        Assert.Equal("InitialState", entity.GetFSM().GetCurrentState().GetType().Name);
    }
}
