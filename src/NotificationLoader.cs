/*
 * Loads the notification config into a static dictionary keyed by week, plus a list of the weeks
 * in row order. LoadData must run before the getters. It clears both collections and reads the
 * table from Resources or from the updated config directory, falling back to Resources. It then
 * parses the rows as NotificationOriData and stores each row under its week.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One row per week, holding nineteen integer day columns, day1 to day19; ParseData.ParseObjects
/// fills instances of this type.
/// </summary>
public class NotificationOriData
{
    public int week;
    public int day1;
    public int day2;
    public int day3;
    public int day4;
    public int day5;
    public int day6;
    public int day7;
    public int day8;
    public int day9;
    public int day10;
    public int day11;
    public int day12;
    public int day13;
    public int day14;
    public int day15;
    public int day16;
    public int day17;
    public int day18;
    public int day19;
}

public class NotificationLoader : MonoBehaviour
{
    private static List<int> listLevelID = new List<int>();
    private static Dictionary<int, NotificationOriData> oriDatas = new Dictionary<int, NotificationOriData>();

    // 初始化 和 清空 加载数据
    public static void LoadData(bool IsFromResourceDir)
    {
        // Clearing first makes a reload replace the old rows; lists already returned by
        // GetLevelKindIDs are the same instance and are emptied as well.
        listLevelID.Clear();
        oriDatas.Clear();
        // 读取配置表
        string[] vFile;

        if (IsFromResourceDir)
        {
            // This table's Resources path is built on ResourceConfigLocalDir.
            vFile = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigLocalDir + ResourceString.NotificationCfg);
        }
        else
        {
            string config_url = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.NotificationCfg;
            if (File.Exists(config_url))
            {
                vFile = TxtReadUtil.ReadExternalFileBySplitTxt(config_url);
            }
            else
            {
                vFile = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigLocalDir + ResourceString.NotificationCfg);
            }
        }


        // The first comma field of the header row gives the row count passed to ParseObjects,
        // which starts at row 1.
        string[] AllData = vFile[0].Split(',');
        int lineTotalCount = int.Parse(AllData[0]);
        NotificationOriData parseClass = new NotificationOriData();
        object[] objs = ParseData.ParseObjects(parseClass.GetType(), vFile, 1, lineTotalCount);

        for (int i = 0; i < objs.Length; i++)
        {
            parseClass = (NotificationOriData)objs[i];
            // A repeated week makes Dictionary.Add throw and halts the load partway.
            oriDatas.Add(parseClass.week, parseClass);
            listLevelID.Add(parseClass.week);
        }
    }

    public static List<int> GetLevelKindIDs()
    {
        return listLevelID;
    }

    /// <summary>
    /// An unknown week returns null without logging, so callers must check for null.
    /// </summary>
    public static NotificationOriData GetNotificationOriData(int ID)
    {
        if (!oriDatas.ContainsKey(ID))
            return null;

        return oriDatas[ID];
    }

    public static Dictionary<int, NotificationOriData> GetAllNotificationOriData()
    {
        return oriDatas;
    }
}
