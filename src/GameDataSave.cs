using UnityEngine;

/// <summary>
/// The game's saved data on the device, kept in PlayerPrefs: login ids and tokens, the JSON
/// records of the unlock, league, tips and sale screens, and a few flags. Every Save writes
/// through to PlayerPrefs at once; SaveDatas also stores the settings and the player and flushes
/// PlayerPrefs to disk. The is... flags below are per launch and are not stored.
/// </summary>
public class GameDataSave
{
    // Keys in PlayerPrefs.
    const string KeyFirstInstallGame = "FirstInstallGame";
    const string KeyPlayerGuest = "PlayerGuest";
    const string KeyPlayerGuestUid = "PlayerGuestUid";
    const string KeyPlayerGuestToken = "PlayerGuestToken";
    const string KeyPlayerUid = "PlayerUid";
    const string KeyPlayerToken = "PlayerToken";
    const string KeyPlayerinfo = "Playerinfo";
    const string KeyPlayerRate = "PlayerRate";
    const string KeyisNewPlayer = "isNewPlayer";
    const string KeyUpgradeVersion = "UpgradeVersion";
    const string KeyGameModeUnLock = "GameModeUnLock";
    const string KeyGameModeUnLockLevel = "GameModeUnLockLevel";
    const string KeyLeagueRankData = "LeagueRankData";
    const string KeyFacebookLinkTips = "FacebookLinkTips";
    const string KeyShowChallengeTips = "ShowChallengeTips";
    const string KeyContactUsClickData = "ContactUsClickData";
    const string KeyNewPlayerLimitedShowData = "NewPlayerLimitedShowData";

    /// <summary>
    /// Daily bonus window already opened by itself in this launch.
    /// </summary>
    public static bool isFirstOpenDailyBonus = false;
    /// <summary>
    /// This launch is the first of a new calendar day.
    /// </summary>
    public static bool isOneDayFirstTimeStartGame = false;
    /// <summary>
    /// League rank popup already shown in this launch.
    /// </summary>
    public static bool isFirstStartShowLeague = false;

    /// <summary>
    /// True until the game has once gone through its start on this device; stored, so it stays
    /// false after the first run.
    /// </summary>
    public static bool FirstInstallGame
    {
        get { return PlayerPrefs.GetInt(KeyFirstInstallGame, 1) == 1; }
        set { PlayerPrefs.SetInt(KeyFirstInstallGame, value ? 1 : 0); }
    }

    /// <summary>
    /// Called once at start, after a possible PlayerPrefs.DeleteAll: an empty store is a first
    /// install, so the install flag is written and the store flushed.
    /// </summary>
    public static void AwakeLoad()
    {
        if (!PlayerPrefs.HasKey(KeyFirstInstallGame))
        {
            FirstInstallGame = true;
            PlayerPrefs.Save();
        }
    }

    /// <summary>
    /// Stores the settings and the player's ids and info, then writes PlayerPrefs to disk.
    /// </summary>
    public static void SaveDatas()
    {
        GetSettingData.SaveData();
        PlayerDataLoader.SaveData();
        PlayerPrefs.Save();
    }

    static bool ReadBool(string key, bool defaultValue)
    {
        return PlayerPrefs.GetInt(key, defaultValue ? 1 : 0) == 1;
    }

    static void SaveBool(string key, bool value)
    {
        PlayerPrefs.SetInt(key, value ? 1 : 0);
    }

    // ---------- account ----------
    public static bool ReadPlayerGuest(bool defaultValue) { return ReadBool(KeyPlayerGuest, defaultValue); }
    public static void SavePlayerGuest(bool isGuest) { SaveBool(KeyPlayerGuest, isGuest); }

    public static string ReadPlayerGuestUid() { return PlayerPrefs.GetString(KeyPlayerGuestUid, string.Empty); }
    public static void SavePlayerGuestUid(string uid) { PlayerPrefs.SetString(KeyPlayerGuestUid, uid); }

    public static string ReadPlayerGuestToken() { return PlayerPrefs.GetString(KeyPlayerGuestToken, string.Empty); }
    public static void SavePlayerGuestToken(string token) { PlayerPrefs.SetString(KeyPlayerGuestToken, token); }

    public static string ReadPlayerUid() { return PlayerPrefs.GetString(KeyPlayerUid, string.Empty); }
    public static void SavePlayerUid(string uid) { PlayerPrefs.SetString(KeyPlayerUid, uid); }

    public static string ReadPlayerToken() { return PlayerPrefs.GetString(KeyPlayerToken, string.Empty); }
    public static void SavePlayerToken(string token) { PlayerPrefs.SetString(KeyPlayerToken, token); }

    /// <summary>
    /// The PlayerInfo JSON; "{}" before anything was saved, so it always parses.
    /// </summary>
    public static string ReadPlayerinfo() { return PlayerPrefs.GetString(KeyPlayerinfo, "{}"); }
    public static void SavePlayerinfo(string json) { PlayerPrefs.SetString(KeyPlayerinfo, json); }

    // ---------- flags ----------
    public static bool ReadPlayerRate() { return ReadBool(KeyPlayerRate, false); }
    public static void SavePlayerRate(bool hasRated) { SaveBool(KeyPlayerRate, hasRated); }

    public static bool ReadisNewPlayer(bool defaultValue) { return ReadBool(KeyisNewPlayer, defaultValue); }
    public static void SaveisNewPlayer(bool isNewPlayer) { SaveBool(KeyisNewPlayer, isNewPlayer); }

    public static string ReadUpgradeVersion() { return PlayerPrefs.GetString(KeyUpgradeVersion, string.Empty); }
    public static void SaveUpgradeVersion(string version) { PlayerPrefs.SetString(KeyUpgradeVersion, version); }

    /// <summary>
    /// Whether the challenge start tips were shown today (reset on the first start of a day).
    /// </summary>
    public static bool ReadShowChallengeTips() { return ReadBool(KeyShowChallengeTips, false); }
    public static void SaveShowChallengeTips(bool hasShown) { SaveBool(KeyShowChallengeTips, hasShown); }

    // ---------- JSON records (empty string when none) ----------
    public static string ReadGameModeUnLock() { return PlayerPrefs.GetString(KeyGameModeUnLock, string.Empty); }
    public static void SaveGameModeUnLock(string json) { PlayerPrefs.SetString(KeyGameModeUnLock, json); }

    public static string ReadGameModeUnLockLevel() { return PlayerPrefs.GetString(KeyGameModeUnLockLevel, string.Empty); }
    public static void SaveGameModeUnLockLevel(string json) { PlayerPrefs.SetString(KeyGameModeUnLockLevel, json); }

    public static string ReadLeagueRankData() { return PlayerPrefs.GetString(KeyLeagueRankData, string.Empty); }
    public static void SaveLeagueRankData(string json) { PlayerPrefs.SetString(KeyLeagueRankData, json); }

    public static string ReadFacebookLinkTips() { return PlayerPrefs.GetString(KeyFacebookLinkTips, string.Empty); }
    public static void SaveFacebookLinkTips(string json) { PlayerPrefs.SetString(KeyFacebookLinkTips, json); }

    public static string ReadContactUsClickData() { return PlayerPrefs.GetString(KeyContactUsClickData, string.Empty); }
    public static void SaveContactUsClickData(string json) { PlayerPrefs.SetString(KeyContactUsClickData, json); }

    public static string ReadNewPlayerLimitedShowData() { return PlayerPrefs.GetString(KeyNewPlayerLimitedShowData, string.Empty); }
    public static void SaveNewPlayerLimitedShowData(string json) { PlayerPrefs.SetString(KeyNewPlayerLimitedShowData, json); }
}
