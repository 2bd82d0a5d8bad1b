/*
 * Loads the achievement level table into two static collections: a list of level values in row
 * order, and a dictionary from level to its row. It then maps an achievement score to a level by
 * comparing the score against the per-type thresholds of neighbouring rows. LoadData must run
 * before any getter. Each call clears and refills the same collections, so a list or dictionary
 * handed out earlier shows the new contents.
 */
using UnityEngine;
using System.Collections.Generic;

public class AchievementLevelOriData
{
    public int level;
    public string level_describe;
    public int match;
    public int cup;
    public int rich;
    public int challenge;
}

public class AchievementLevelLoader
{
    private static List<int> listAchievementLevel = new List<int>();
    private static Dictionary<int, AchievementLevelOriData> oriDatas = new Dictionary<int, AchievementLevelOriData>();

    /// <summary>
    /// When IsFromResourceDir is false, an external file under the update config directory is
    /// preferred, and the bundled Resources copy is used only when that file does not exist.
    /// </summary>
    public static void LoadData(bool IsFromResourceDir)
    {
        oriDatas.Clear();
        listAchievementLevel.Clear();
        string[] datasArray;
        if (IsFromResourceDir)
        {
            datasArray = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.AchievementLevelCfg);
        }
        else
        {
            string path = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.AchievementLevelCfg;
			
            if (System.IO.File.Exists(path))
            {
                datasArray = TxtReadUtil.ReadExternalFileBySplitTxt(path);
            }
            else
            {
                datasArray = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.AchievementLevelCfg);
            }
		}
        string temp = datasArray[0];
        string[] classNameArrary = temp.Split(',');
        // The first comma field of row 0 is passed to ParseData.ParseObjects as a count, with row
        // 1 as the starting row.
        int len = int.Parse(classNameArrary[0]);
        AchievementLevelOriData oriData = new AchievementLevelOriData();
        System.Object[] objects = ParseData.ParseObjects(oriData.GetType(), datasArray, 1, len);
        for (int i = 0; i < objects.Length; ++i)
        {
            oriData = (AchievementLevelOriData)objects[i];
            // Dictionary.Add throws on a repeated level, so every level in the table must be
            // unique.
            oriDatas.Add(oriData.level, oriData);
            listAchievementLevel.Add(oriData.level);
        }
    }

    public static List<int> GetAchievementLevelIDs()
    {
        return listAchievementLevel;
    }

    public static AchievementLevelOriData GetAchievementLevelOriData(int level)
    {
        return oriDatas[level];
    }

    public static Dictionary<int, AchievementLevelOriData> GetAllAchievementLevelOriData()
    {
        return oriDatas;
    }

    public static int GetAchievementLevel(AchievementType achieve,int score)
    {
        // A negative score is logged and answered with -1 instead of a level.
        if(score < 0)
        {
            Debug.LogError("Achievement point less  than zero,Error!!!");
            return -1;
        }
        // Rows are compared in load order, so each threshold column must rise with it. Example
        // with levels 1, 2, 3 and cup thresholds 0, 100, 300: a cup score of 150 fails the pair
        // (1,2), then falls in [100,300) and returns 2. A score of 500 fails every pair and
        // reaches the last index, returning 3.
        for (int index = 1, totalLenth = listAchievementLevel.Count; index < totalLenth; index++)
        {
            AchievementLevelOriData levelDataBefore = GetAchievementLevelOriData(listAchievementLevel[index - 1]);
            AchievementLevelOriData levelDataAfter = GetAchievementLevelOriData(listAchievementLevel[index]);
            if (achieve == AchievementType.CHALLENGE)
            {
                if(score>= levelDataBefore.challenge && score < levelDataAfter.challenge)
                {
                    return levelDataBefore.level;
                }
            }
			else if (achieve == AchievementType.CUP)
			{
                if (score >= levelDataBefore.cup && score < levelDataAfter.cup)
                {
                    return levelDataBefore.level;
                }
            }
			else if (achieve == AchievementType.MATCH)
			{
                if (score >= levelDataBefore.match && score < levelDataAfter.match)
                {
                    return levelDataBefore.level;
                }
            }
			else if (achieve == AchievementType.RICH)
			{
                if (score >= levelDataBefore.rich && score < levelDataAfter.rich)
                {
                    return levelDataBefore.level;
                }
            }
            if (index == GetAchievementLevelIDs().Count - 1)
            {
                return levelDataAfter.level;
            }
		}
        // This is reached only when fewer than two levels are loaded, because otherwise the last
        // loop pass always returns; an empty list throws here.
        return GetAchievementLevelIDs()[0 ];
    }

}
