/*
 * Loads the achievement list table and keeps several static views of it: rows by number, rows
 * grouped by small type and keyed by level, progress records by number, and one displayed row per
 * small type, which is also gathered into lists per big type. LoadData parses the table and then
 * calls LoadAchievementListRealtimeData, which rebuilds the progress and display views from
 * scratch. SetBigType later swaps the displayed row of chosen small types, and SetAchievementPoint
 * marks rows collected. The point sums read those collected flags together with each row's point
 * value.
 */
using UnityEngine;
using System.Collections.Generic;

public class AchievementListOriData
{
    public int number;
    public int big_type;
    public int small_type;
    public int level;
    public int achievement_prepose_no;
    public string achievement_title;
    public string describe;
    public int count;
    public int point;
    public int reward_type;
    public int reward_number;
}

public class AchievementListRealtimeData
{
    public int number;
    public long now_achievement_count;
    public bool isCollect;
}

public class AchievementListLoader
{
    /// <summary>
    /// Row numbers in file order; the realtime rebuild walks this list to create its records.
    /// </summary>
    private static List<int> listAchievementList = new List<int>();
    private static Dictionary<int, AchievementListOriData> oriDatas = new Dictionary<int, AchievementListOriData>();
    /// <summary>
    /// Progress records per row number; every realtime rebuild replaces them with new records.
    /// </summary>
    private static Dictionary<int, AchievementListRealtimeData> realtimeDatas = new Dictionary<int, AchievementListRealtimeData>();
    private static Dictionary<int, List<AchievementListOriData>> realtimeBigTypeDatas = new Dictionary<int, List<AchievementListOriData>>();//key 抽出来的大类  value 小类列表
    private static Dictionary<int, AchievementListOriData> realtimeSmallTypeDatas = new Dictionary<int, AchievementListOriData>();//key 抽出来的小类  value 应该展示的某个小类的最大未完成级别或者最低完成级别
    private static Dictionary<int, Dictionary<int, AchievementListOriData>> oriSmallTypeDatas = new Dictionary<int, Dictionary<int, AchievementListOriData>>();//key 成就的小类 用于分类
    private static int total_arena_games = 0;
    public static void LoadData(bool IsFromResourceDir)
    {
        listAchievementList.Clear();
        oriDatas.Clear();
        oriSmallTypeDatas.Clear();
        realtimeDatas.Clear();
        realtimeBigTypeDatas.Clear();
        realtimeSmallTypeDatas.Clear();
        string[] datasArray;
        if (IsFromResourceDir)
        {
            datasArray = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.AchievementListCfg);
        }
        else
        {
            string path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.AchievementListCfg;

            if (System.IO.File.Exists(path))
            {
                datasArray = TxtReadUtil.ReadExternalFileBySplitTxt(path);
            }
            else
            {
                datasArray = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.AchievementListCfg);
            }
        }
        string temp = datasArray[0];
        string[] classNameArrary = temp.Split(',');
        int len = int.Parse(classNameArrary[0]);
        AchievementListOriData oriData = new AchievementListOriData();
        System.Object[] objects = ParseData.ParseObjects(oriData.GetType(), datasArray, 1, len);
        for (int i = 0; i < objects.Length; ++i)
        {
            oriData = (AchievementListOriData)objects[i];
            // Row numbers, and levels within one small type, must be unique, since both
            // Dictionary.Add calls throw on a repeat.
            oriDatas.Add(oriData.number, oriData);
            listAchievementList.Add(oriData.number);
            // The first row of a small type creates its level map, and later rows of that type are
            // added to it.
            if(!oriSmallTypeDatas.ContainsKey(oriData.small_type))
            {
                Dictionary<int, AchievementListOriData> temDatas = new Dictionary<int, AchievementListOriData>();
                temDatas.Add(oriData.level, oriData);
                oriSmallTypeDatas.Add(oriData.small_type, temDatas);
            }
            else
            {
                oriSmallTypeDatas[oriData.small_type].Add(oriData.level, oriData);
            }
        }
        // The realtime views read listAchievementList and oriDatas, so they are built only after
        // parsing has finished.
        LoadAchievementListRealtimeData();
    }

    /// <summary>
    /// Each call replaces every progress record with a new one, so isCollect flags set earlier
    /// through SetAchievementPoint are discarded.
    /// </summary>
    public static void LoadAchievementListRealtimeData()
    {
        realtimeDatas.Clear();
        realtimeBigTypeDatas.Clear();
        realtimeSmallTypeDatas.Clear();
        AchievementListRealtimeData newdata = new AchievementListRealtimeData();
        for (int i = 0; i < listAchievementList.Count; ++i )
        {
            newdata = new AchievementListRealtimeData();
            newdata.number = listAchievementList[i];
            realtimeDatas.Add(newdata.number, newdata);
            AchievementListOriData oriData = GetAchievementListOriData(listAchievementList[i]);
            // The first row seen of a small type becomes its displayed row, and a later row can
            // replace it by level. Because the record just created is uncollected, the lower level
            // wins. Example: rows of one small type at levels 2, 1, 3 leave level 1 displayed.
            if(!realtimeSmallTypeDatas.ContainsKey(GetAchievementListOriData(listAchievementList[i]).small_type))
            {
                realtimeSmallTypeDatas.Add(oriData.small_type, oriData);
            }
            else
            {
                if (newdata.isCollect)
                {
                    if (oriData.level > realtimeSmallTypeDatas[oriData.small_type].level)
                    {
                        realtimeSmallTypeDatas[oriData.small_type] = oriData;
                    }
                }
                else
                {
             
                    if ((oriData.level < realtimeSmallTypeDatas[oriData.small_type].level) && !newdata.isCollect)
                    {
                        realtimeSmallTypeDatas[oriData.small_type] = oriData;
                    }
                }
            }
        }
        // Each small type is filed under the big_type of its displayed row, in the dictionary's
        // key enumeration order.
        List<int> allSmallTypes = new List<int>(realtimeSmallTypeDatas.Keys);
        realtimeBigTypeDatas.Clear();
        List<AchievementListOriData> bigTypeDatas = new List<AchievementListOriData>();
        for (int i = 0; i < allSmallTypes.Count; ++i)
        {
            int bigType = realtimeSmallTypeDatas[allSmallTypes[i]].big_type;
            if(!realtimeBigTypeDatas.ContainsKey(bigType))
            {
                bigTypeDatas = new List<AchievementListOriData>();
                bigTypeDatas.Add(realtimeSmallTypeDatas[allSmallTypes[i]]);
                realtimeBigTypeDatas.Add(bigType, bigTypeDatas);
            }
            else
            {
                realtimeBigTypeDatas[bigType].Add(realtimeSmallTypeDatas[allSmallTypes[i]]);
            }
        }
    }

    public static List<int> GetAchievementListIDs()
    {
        return listAchievementList;
    }

    /// <summary>
    /// Looks a row up by its number, which is the key LoadData used for oriDatas.
    /// </summary>
    public static AchievementListOriData GetAchievementListOriData(int level)
    {
        return oriDatas[level];
    }

    public static Dictionary<int, AchievementListOriData> GetAllAchievementListOriData()
    {
        return oriDatas;
    }

    public static AchievementListRealtimeData GetAchievementListRealtimeData(int ID)
    {
        // An unknown ID is logged as a warning, and the indexer below then throws
        // KeyNotFoundException.
        if(!listAchievementList.Contains(ID))
        {
            Debug.LogWarning("AchievementListRealtimeData not contain ID:" + ID);
        }
        return realtimeDatas[ID];
    }

    public static Dictionary<int, AchievementListRealtimeData> GetAllAchievementListRealtimeData()
    {
        return realtimeDatas;
    }

    public static Dictionary<int, List<AchievementListOriData>> GetAllAchievementListRealtimeBigTypeDatas()
    {
        return realtimeBigTypeDatas;
    }

    /// <summary>
    /// 获取某个小类最大级别
    /// </summary>
    /// <param name="smallType"></param>
    /// <returns></returns>
    public static int GetSmallTypeMaxLevel(int smallType)
    {
        if (!oriSmallTypeDatas.ContainsKey(smallType))
        {
            Debug.LogError("!oriSmallTypeDatas.ContainsKey:" + smallType);
            return -1;
        }
        // The keys are the levels of that small type, and sorting them ascending puts the highest
        // at the end. Example: levels 3, 1, 2 sort to 1, 2, 3, and 3 is returned.
        List<int> levels = new List<int>(oriSmallTypeDatas[smallType].Keys);
        levels.Sort();
        return levels[levels.Count - 1];
    }

    /// <summary>
    /// Returns null both for an unknown small type, which is also logged, and for a known type that
    /// lacks that level.
    /// </summary>
    public static AchievementListOriData GetAchievementListOriData(int smallType, int Level)
    {
        if (!oriSmallTypeDatas.ContainsKey(smallType))
        {
            Debug.LogError("GetAchievementListOriData error,smallType:" + smallType + "  level:" + Level);
            return null;
        }
        if(!oriSmallTypeDatas[smallType].ContainsKey(Level))
        {
            return null;
        }
        return oriSmallTypeDatas[smallType][Level];
    }

    public static int TotalArenaGames
    {
        get
        {
            return total_arena_games;
        }
        set
        {
            total_arena_games = value;
        }
    }
    /// <summary>
    /// 初始化展示的小类
    /// </summary>
    /// <param name="smallLevels"></param>
    /// <param name="Levels"></param>
    public static void SetBigType(List<int> smallLevels,List<int> Levels)
    {
        // smallLevels and Levels are read pairwise by index, so Levels needs at least as many
        // entries. Each small type must already exist in oriSmallTypeDatas and
        // realtimeSmallTypeDatas, or the indexers throw.
        for(int i = 0; i < smallLevels.Count;++i)
        {
            Dictionary<int, AchievementListOriData> tempDatas = oriSmallTypeDatas[smallLevels[i]];//某成就的级别数据
            for(int j = 0; j< tempDatas.Count;++j)
            {
                // The key list is rebuilt on each pass and indexed by j. Because the inner map is
                // keyed by level, the test below finds the row whose level equals Levels[i].
                List<int> levels = new List<int>(tempDatas.Keys);
                if(tempDatas[levels[j]].level == Levels[i])
                {
                    AchievementListOriData temData1 = realtimeSmallTypeDatas[smallLevels[i]];
                    // When the currently displayed row sits in its big type's list, it is
                    // overwritten at the same index, so the list keeps its order. Example: showing
                    // level 2 instead of level 1 for one small type replaces that single slot. The
                    // big type used is the new row's, and that key must already exist.
                    if(realtimeBigTypeDatas[tempDatas[levels[j]].big_type].Contains(temData1))
                    {
                        int index = realtimeBigTypeDatas[tempDatas[levels[j]].big_type].IndexOf(temData1);
                        realtimeSmallTypeDatas[smallLevels[i]] = tempDatas[levels[j]];
                        realtimeBigTypeDatas[tempDatas[levels[j]].big_type][index] = tempDatas[levels[j]];
                    }
                    
                    // The small-type map is updated whether or not the big-type list held the old
                    // row.
                    realtimeSmallTypeDatas[smallLevels[i]] = tempDatas[levels[j]];
                }
            }
        }
    }

    /// <summary>
    /// 获取总系列成就点,用于最终计算结果
    /// </summary>
    /// <param name="achievementType"></param>
    /// <returns></returns>
    public static int GetRealAchievementPoint(AchievementType achievementType)
    {
        // Each named type maps to a big_type value passed to GetAchievementPoint, and All passes 0
        // to cover every big type. Any other value yields 0 points.
        int pointcount = 0;
        switch (achievementType)
        {
            case AchievementType.MATCH:
                pointcount = GetAchievementPoint(1);
                break;
            case AchievementType.CUP:
                pointcount = GetAchievementPoint(2);
                break;
            case AchievementType.RICH:
                pointcount = GetAchievementPoint(3);
                break;
            case AchievementType.CHALLENGE:
                pointcount = GetAchievementPoint(4);
                break;
            case AchievementType.All:
                pointcount = GetAchievementPoint();
                break;
            default:
                break;
        }
        return pointcount;
    }
    /// <summary>
    /// A bigType of 0 means every big type. Like a specific big type, it counts only collected
    /// achievements.
    /// </summary>
    public static int GetAchievementPoint(int bigType = 0)
    {
        int point = 0;
        List<int> keys = new List<int>(realtimeDatas.Keys);
        for(int i = 0;i<keys.Count;++i)
        {
            if (bigType != 0)
            {
                // Example: collected rows worth 10 and 20 with big_type 2, plus one worth 5 with
                // big_type 3, give 30 for bigType 2 and 35 for bigType 0.
                if (oriDatas[keys[i]].big_type == bigType && realtimeDatas[keys[i]].isCollect)
                {
                    point += oriDatas[keys[i]].point;
                }
            }
            else if (realtimeDatas[keys[i]].isCollect)
            {
              point += oriDatas[keys[i]].point;
            }
        }
        return point;
    }
    /// <summary>
    /// 领取某个成就点数的奖励
    /// </summary>
    /// <param name="ID"></param>
    public static void SetAchievementPoint(int ID)
    {
        // An unknown ID is ignored, and the flag lasts only until the next realtime rebuild.
        if(realtimeDatas.ContainsKey(ID))
        {
            realtimeDatas[ID].isCollect = true;
        }
    }
}
