/*
 * Loads the limited-time-buy config table into static lookups and answers queries about its rows.
 * LoadData must run before any getter. It clears the shared collections and reads the table text,
 * either from Resources or from the updated config directory with a Resources fallback. It then
 * parses the rows into LimitedTimeBuyOriData and fills oriDatas, keyed by id, plus
 * listLimitedTimeBuys in row order. The version-aware getters pick the a, b or default ui type
 * column according to Platform.GetCurrentVersionType. isShowNewPlayerLimited works apart from the
 * table: it uses locally saved JSON to allow each new-player banner once per server day, and it
 * records the showing as it answers.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

public class LimitedTimeBuyLoader: MonoBehaviour
{
    /// <summary>
    /// Ids in parsed row order. Lookups test membership here and then index oriDatas, which
    /// LoadData fills in step, so the two collections must stay in sync.
    /// </summary>
    private static List<int> listLimitedTimeBuys = new List<int>();
    private static Dictionary<int, List<LimitedTimeBuyOriData>> Round_indexDatas = new Dictionary<int, List<LimitedTimeBuyOriData>>();
    private static Dictionary<int, LimitedTimeBuyOriData> oriDatas = new Dictionary<int, LimitedTimeBuyOriData>();

    public static void LoadData(bool IsFromResourceDir)
    {
        // Clearing first makes a reload replace the data rather than append to it. Lists already
        // handed out by the getters are these same instances, so they empty along with it.
        listLimitedTimeBuys.Clear();
        Round_indexDatas.Clear();
        oriDatas.Clear();
        string[] vFile;

        if (IsFromResourceDir)
        {
            vFile = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.LimitedTimeBuCfg);
        }
        else
        {
            string config_url = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.LimitedTimeBuCfg;
            if (File.Exists(config_url))
            {
                vFile = TxtReadUtil.ReadExternalFileBySplitTxt(config_url);
            }
            else
            {
                vFile = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.LimitedTimeBuCfg);
            }
        }

        // The first comma field of the header row holds the row count, which is passed to
        // ParseObjects together with start index 1 so that the header row itself is not parsed.
        string[] AllData = vFile[0].Split(',');
        int lineTotalCount = int.Parse(AllData[0]);
        LimitedTimeBuyOriData parseClass = new LimitedTimeBuyOriData();
        object[] objs = ParseData.ParseObjects(parseClass.GetType(), vFile, 1, lineTotalCount);

        for (int i = 0; i < objs.Length; i++)
        {
            parseClass = (LimitedTimeBuyOriData)objs[i];
            // Dictionary.Add throws ArgumentException on a repeated id, which stops the load with
            // both collections only partly filled.
            oriDatas.Add(parseClass.id, parseClass);
            listLimitedTimeBuys.Add(parseClass.id);
        }
    }

    /// <summary>
    /// Returns the live list, not a copy, so any change a caller makes alters the loader's state.
    /// </summary>
    public static List<int> GetLimitedTimeBuys()
    {
        return listLimitedTimeBuys;
    }


    // 根据一个id 检查 oridata
    public static LimitedTimeBuyOriData GetLimitedTimeBuysOriData(int id)
    {
        // Membership is tested on the list rather than the dictionary; an unknown id logs a
        // message and returns null, so callers must null-check.
        if (!listLimitedTimeBuys.Contains(id))
        {
            Debug.Log("LimitedTimeBuyOriData don't have the id!" + id);
            return null;
        }

        return oriDatas[id];
    }


    public static Dictionary<int, LimitedTimeBuyOriData> GetAllLimitedTimeBuysOriData()
    {
        return oriDatas;
    }

    // 限时礼包对应激情关卡
    public static int GetLimitedTimeBuysChallengeIndex(ChallengeGroup group)
    {
        // Maps each named group to a fixed index, Amateur 15 through Master 18; any other value,
        // including unlisted enum members, gets 19.
        switch (group)
        {
            case ChallengeGroup.Amateur:
                return 15;
            case ChallengeGroup.Professional:
                return 16;
            case ChallengeGroup.Expert:
                return 17;
            case ChallengeGroup.Master:
                return 18;
            default:
                return 19;
        }
    }

    /// <summary>
    /// True only when the id is known and the ui type column chosen for the current version is zero
    /// or negative; an unknown id gives false. For example, VersionB with ui_type_id_b = 0 returns
    /// true, and with ui_type_id_b = 3 returns false.
    /// </summary>
    public static bool IsLimitedTimeBuyDifferentAB(int id)
    {
        if (!listLimitedTimeBuys.Contains(id))
        {
            return false;
        }

        switch ((CurrentVersion)Platform.GetCurrentVersionType())
        {
            case CurrentVersion.VersionA:
                if (oriDatas[id].ui_type_id_a > 0)
                    return false;
                break;
            case CurrentVersion.oldVersionA:
                if (oriDatas[id].ui_type_id_a > 0)
                    return false;
                break;
            case CurrentVersion.VersionB:
                if (oriDatas[id].ui_type_id_b > 0)
                    return false;
                break;
            case CurrentVersion.oldVersionB:
                if (oriDatas[id].ui_type_id_b > 0)
                    return false;
                break;
            default:
                if (oriDatas[id].ui_type_id > 0)
                    return false;
                break;
        }
        return true;
    }

    /// <summary>
    /// Picks the same column as IsLimitedTimeBuyDifferentAB, with the old and new A versions
    /// sharing one column and the old and new B versions sharing another. An unknown id gives -1,
    /// which a caller cannot tell apart from a stored -1.
    /// </summary>
    public static int GetLimitedTimeBuyUITypeId(int id)
    {
        if (!listLimitedTimeBuys.Contains(id))
        {
            return -1;
        }

        switch ((CurrentVersion)Platform.GetCurrentVersionType())
        {
            case CurrentVersion.VersionA:
            case CurrentVersion.oldVersionA:
                return oriDatas[id].ui_type_id_a;
            case CurrentVersion.VersionB:
            case CurrentVersion.oldVersionB:
                return oriDatas[id].ui_type_id_b;
            default:
                return oriDatas[id].ui_type_id;
        }
    }

    /// <summary>
    /// Converts a one-based segment to a zero-based index, so segment 1 gives 0; there is no range
    /// check, so segment 0 gives -1.
    /// </summary>
    public static int GetLimitedTimeBuysLeagueIndex(int segment)
    {
        return (segment - 1);
    }

    /// <summary>
    /// Grades up to 2, including zero and negatives, give 24; grade 3 gives 23; any higher grade
    /// gives 0.
    /// </summary>
    public static int GetLimitedTimeBuysNewPlayerIndex(int grade)
    {
        if (grade <= 2)
        {
            return 24;
        }
        else if (grade > 2 && grade <= 3)
        {
            return 23;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Check the newPlayer limited banner can show or not
    /// </summary>
    /// <param name="newPlayerLimitedID">newPlayer limited banner ID</param>
    /// <returns>True means the banner can show, false means the banner can not show</returns>
    public static bool isShowNewPlayerLimited(NewPlayerLimitedID newPlayerLimitedID)
    {
        // Read the LocalData
        string json = GameDataSave.ReadNewPlayerLimitedShowData();
        // The JSON is parsed only when present. The later steps test json rather than
        // newPlayerLimited, and the two agree because of this line.
        NewPlayerLimited newPlayerLimited = string.IsNullOrEmpty(json) ? null : LitJson.JsonMapper.ToObject<NewPlayerLimited>(json);
        long servTime = TimeManager.GetServeTimeMil();

        // the banner already show today then not show in today
        if (!string.IsNullOrEmpty(json) && MyTimeUtil.CheckIsSameDay(newPlayerLimited.GetTimes(newPlayerLimitedID), servTime))
        {
            // The stored time for this banner is compared with the server time by
            // MyTimeUtil.CheckIsSameDay.
            return false;
        }

        // the banner can show then save the local data
        if (string.IsNullOrEmpty(json))
        {
            newPlayerLimited = new NewPlayerLimited();
        }

        // A true answer also records the current server time, so a second call on the same day
        // returns false. An ID with no case here still saves and returns true, but no time is
        // stored for it.
        switch (newPlayerLimitedID)
        {
            case NewPlayerLimitedID.Special_499:
                newPlayerLimited.Special_499_Time = servTime;
                break;
            case NewPlayerLimitedID.Special_199:
                newPlayerLimited.Special_199_Time = servTime;
                break;
            case NewPlayerLimitedID.Special_099:
                newPlayerLimited.Special_099_Time = servTime;
                break;
            default:
                break;
        }

        string newJson = LitJson.JsonMapper.ToJson(newPlayerLimited);
        GameDataSave.SaveNewPlayerLimitedShowData(newJson);
        return true;
    }
};
