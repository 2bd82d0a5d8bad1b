using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// The heart rules of the offline levels: how many hearts a player can hold, how many entering a
/// level takes, and how long one heart takes to come back.
/// </summary>
public class LevelSingleHeartStoreOriData
{
    public int ID;
    public int max_heart;
    public int enter_level_delete_heart;
    public long add_heart_time;         //毫秒 per heart
}

/// <summary>
/// The player's hearts, kept in PlayerPrefs. add_allheart_time is the time (ms) at which every
/// heart is back, delete_heart_time when the last heart was taken; both are -1 while full.
/// </summary>
public class LevelSingleHeartRealtimeData
{
    public int heart_count;
    public long add_heart_time;
    public long add_allheart_time = -1;
    public long delete_heart_time = -1;
}

/// <summary>
/// 解析单机关卡体力配置数据, and keeps the player's hearts.
/// </summary>
public class LevelSingleHeartStoreDataLoader
{
    const string SaveKey = "LevelSingleHeartRealtimeData";

    public static int MaxHeart;
    public static int EnterLenelDeleteHeart;
    static long AddHeartTime;
    static LevelSingleHeartRealtimeData realtimeData = null;

    public static void LoadData(bool IsFromResourceDir)
    {
        string[] lines;
        if (IsFromResourceDir)
            lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.LevelSingleHeartStoreCfg);
        else
        {
            string externPath = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.LevelSingleHeartStoreCfg;
            if (File.Exists(externPath))
                lines = TxtReadUtil.ReadExternalFileBySplitTxt(externPath);
            else
                lines = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.LevelSingleHeartStoreCfg);
        }

        string[] res = lines[0].Split(',');
        int mask = int.Parse(res[0]);
        LevelSingleHeartStoreOriData data = new LevelSingleHeartStoreOriData();
        object[] objs = ParseData.ParseObjects(data.GetType(), lines, 1, mask);
        // One row holds the rules; the first is used.
        if (objs.Length == 0)
        {
            Debug.LogError("LevelSingleHeartStore has no row");
            return;
        }
        data = (LevelSingleHeartStoreOriData)objs[0];
        MaxHeart = data.max_heart;
        EnterLenelDeleteHeart = data.enter_level_delete_heart;
        AddHeartTime = data.add_heart_time;
        realtimeData = null;
    }

    /// <summary>
    /// The saved hearts, or a full store on first use. Hearts whose time has come are added back.
    /// </summary>
    public static LevelSingleHeartRealtimeData GetLevelSingleHeartRealtimeData()
    {
        if (realtimeData == null)
        {
            string saved = PlayerPrefs.GetString(SaveKey, string.Empty);
            if (!string.IsNullOrEmpty(saved))
            {
                realtimeData = LitJson.JsonMapper.ToObject<LevelSingleHeartRealtimeData>(saved);
            }
            else
            {
                realtimeData = new LevelSingleHeartRealtimeData();
                realtimeData.heart_count = MaxHeart;
            }
            realtimeData.add_heart_time = AddHeartTime;
        }
        Recover();
        return realtimeData;
    }

    /// <summary>
    /// Adds (or with a negative count takes) hearts and saves. Taking hearts from a full store
    /// starts the refill clock; each heart below the cap adds one add_heart_time to it.
    /// </summary>
    public static void SetLevelSingleHeartRealtimeData(int count)
    {
        LevelSingleHeartRealtimeData data = GetLevelSingleHeartRealtimeData();
        long now = TimeManager.GetNativeTimeMil();
        data.heart_count += count;
        if (data.heart_count < 0)
        {
            data.heart_count = 0;
        }

        if (data.heart_count >= MaxHeart)
        {
            data.add_allheart_time = -1;
            data.delete_heart_time = -1;
        }
        else if (count < 0)
        {
            long start = data.add_allheart_time > now ? data.add_allheart_time : now;
            data.add_allheart_time = start + (-count) * data.add_heart_time;
            data.delete_heart_time = now;
        }
        else if (data.add_allheart_time > now)
        {
            data.add_allheart_time -= count * data.add_heart_time;
        }
        Save();
    }

    /// <summary>
    /// True while hearts are still coming back.
    /// </summary>
    public static bool isRecoverHeart()
    {
        LevelSingleHeartRealtimeData data = GetLevelSingleHeartRealtimeData();
        return data.heart_count < MaxHeart && data.add_allheart_time > TimeManager.GetNativeTimeMil();
    }

    static void Recover()
    {
        if (realtimeData.heart_count >= MaxHeart || realtimeData.add_heart_time <= 0)
        {
            return;
        }
        long left = realtimeData.add_allheart_time - TimeManager.GetNativeTimeMil();
        int count = left <= 0 ? MaxHeart : MaxHeart - (int)((left + realtimeData.add_heart_time - 1) / realtimeData.add_heart_time);
        if (count > realtimeData.heart_count)
        {
            realtimeData.heart_count = count;
            if (count >= MaxHeart)
            {
                realtimeData.add_allheart_time = -1;
                realtimeData.delete_heart_time = -1;
            }
            Save();
        }
    }

    static void Save()
    {
        PlayerPrefs.SetString(SaveKey, LitJson.JsonMapper.ToJson(realtimeData));
    }
}
