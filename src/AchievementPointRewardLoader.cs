/*
 * Loads the achievement point reward table into a list of point thresholds in row order and a
 * dictionary from threshold to row, and picks a reward row for a given point total. The realtime
 * record is a single shared instance that the getter returns as is. LoadData must run before any
 * lookup, and each call clears and refills both collections.
 */
using UnityEngine;
using System.Collections.Generic;

public class AchievementPointRewardOriData
{
    public int achievement_point;
    public int chest_id;
}

public class AchievementPointRewardRealtimeData
{
    public int achievement_point;
    public int chest_id;
    public bool isget_reward;
    public int now_point;
}

public class AchievementPointRewardLoader : MonoBehaviour
{
    private static List<int> listAchievementPointList = new List<int>();
    private static Dictionary<int, AchievementPointRewardOriData> oriDatas = new Dictionary<int, AchievementPointRewardOriData>();

    private static AchievementPointRewardRealtimeData realtimeDatas = new AchievementPointRewardRealtimeData ();

	public static void LoadData(bool IsFromResourceDir)
    {
        listAchievementPointList.Clear();
        oriDatas.Clear();
        string[] datasArray;
        if (IsFromResourceDir)
        {
            datasArray = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.AchievementPointRewardCfg);
        }
        else
        {
            // When IsFromResourceDir is false, the external copy is read if it exists, and
            // otherwise the bundled Resources copy is read.
            string path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.AchievementPointRewardCfg;

            if (System.IO.File.Exists(path))
            {
                datasArray = TxtReadUtil.ReadExternalFileBySplitTxt(path);
            }
            else
            {
                datasArray = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.AchievementPointRewardCfg);
            }
        }
        string temp = datasArray[0];
        string[] classNameArrary = temp.Split(',');
        int len = int.Parse(classNameArrary[0]);
        AchievementPointRewardOriData oriData = new AchievementPointRewardOriData();
        System.Object[] objects = ParseData.ParseObjects(oriData.GetType(), datasArray, 1, len);
        for (int i = 0; i < objects.Length; ++i)
        {
            oriData = (AchievementPointRewardOriData)objects[i];
            // achievement_point is both the list entry and the dictionary key, so thresholds must
            // be unique. The lookup below also expects them in rising order.
            listAchievementPointList.Add(oriData.achievement_point);
            oriDatas.Add(oriData.achievement_point, oriData);
        }
    }

    public static void LoadAchievementPointRewardRealtimeData()
    {

    }

    public static List<int> GetlistAchievementPointListIDs()
    {
        return listAchievementPointList;
    }

    public static AchievementPointRewardOriData GetAchievementPointRewardOriData(int point)
    {
        // A total below the first threshold is clamped to the first row, and a total at or above
        // the last threshold to the last row. An empty list throws.
        if (point < listAchievementPointList[0])
        {
            point = listAchievementPointList[0];
            return oriDatas[point];
        }
        else if (point >= listAchievementPointList[listAchievementPointList.Count-1])
        {
            point = listAchievementPointList[listAchievementPointList.Count - 1];
            return oriDatas[point];
        }
        else
        {
            // A total equal to a threshold returns the next row; with thresholds 100, 200, 300, a
            // total of 200 returns the 300 row. A total between thresholds that matches none gets
            // IndexOf -1, which becomes index 0 and the first row.
            point = listAchievementPointList[listAchievementPointList.IndexOf(point) + 1];
            return oriDatas[point];
        }
    }

    public static Dictionary<int, AchievementPointRewardOriData> GetAllAchievementPointRewardOriData()
    {
        return oriDatas;
    }

    public static AchievementPointRewardRealtimeData GetAchievementPointRewardRealtimeData()
    {
        return realtimeDatas;
    }
}
