/*
 * Loads the win-ten-games reward table into a dictionary and an ordered grade list, and LoadData
 * clears and refills both in place. It uses the same source choice and header-count parsing as the
 * other loaders, but the grade field serves as the key. It derives from MonoBehaviour, but all of
 * its members are static, so no instance is needed to load or query it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

public class WinTenGamesLoader : MonoBehaviour
{
    private static List<int> listWinTenGames = new List<int>();
    private static Dictionary<int, WinTenGamesOriData> oriDatas = new Dictionary<int, WinTenGamesOriData>();
    public static void LoadData(bool IsFromResourceDir)
    {
        listWinTenGames.Clear();
        oriDatas.Clear();
        string[] txts;
        if (IsFromResourceDir)
        {
            txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.WinTenGamesCfg);
        }
        else
        {
            string filePath = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.WinTenGamesCfg;
            if (File.Exists(filePath))
            {
                txts = TxtReadUtil.ReadExternalFileBySplitTxt(filePath);
            }
            else
            {
                txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.WinTenGamesCfg);
            }
        }

        string line = txts[0];
        string[] words = line.Split(new Char[] { ',' });
        int DataCount = int.Parse(words[0]);
        WinTenGamesOriData tempOriData = new WinTenGamesOriData();
        object[] infos = ParseData.ParseObjects(tempOriData.GetType(), txts, 1, DataCount);
        for (int i = 0; i < infos.Length; i++)
        {
            tempOriData = (WinTenGamesOriData)infos[i];
            // Grade is the key, so two rows with the same grade make Add throw.
            oriDatas.Add(tempOriData.grade, tempOriData);
            listWinTenGames.Add(tempOriData.grade);
        }
    }

    public static List<int> GetAllWinTenGamesIds()
    {
        return listWinTenGames;
    }

    public static WinTenGamesOriData GetWinTenGamesOriData(int grade)
    {
        // Returns null for a grade not in the table instead of throwing.
        return oriDatas.ContainsKey(grade) ? oriDatas[grade] : null;
    }

    public static Dictionary<int, WinTenGamesOriData> GetAllWinTenGamesOriData()
    {
        return oriDatas;
    }
}
