using UnityEngine;
using LitJson;

/// <summary>
/// The player's settings on this device: sound, vibration, notifications and the once-only
/// distance tips. Everything starts on except the tips, which start not yet shown.
/// </summary>
public class SettingData
{
    public bool musicOn = true;
    public bool effect_musicOn = true;
    public bool vibratingOn = true;
    public bool notifyOn = true;
    public bool ShowDist0 = false;
    public bool ShowDist20 = false;
    public bool ShowDist40 = false;
}

/// <summary>
/// Holds the settings for the whole game; LoadData reads them from PlayerPrefs once at start,
/// SaveData (through GameDataSave.SaveDatas) writes them back.
/// </summary>
public class GetSettingData
{
    const string KeySettingData = "SettingData";

    public static SettingData settingData = new SettingData();

    public static void LoadData()
    {
        string json = PlayerPrefs.GetString(KeySettingData, string.Empty);
        settingData = string.IsNullOrEmpty(json) ? new SettingData() : JsonMapper.ToObject<SettingData>(json);
    }

    public static void SaveData()
    {
        PlayerPrefs.SetString(KeySettingData, JsonMapper.ToJson(settingData));
    }
}
