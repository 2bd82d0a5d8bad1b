/*
 * Keeps a list of banned words, loaded from a table with one word per line, and checks names
 * against it. LoadData fills the list from bundled resources or the external config copy.
 * isEquipOneDirtyWords then scans that list, and with nothing loaded the check finds no match.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

public class DirtyWordsLoader : MonoBehaviour
{
    static List<string> listDirtyWords = new List<string>();

    public static void LoadData(bool IsFromResourceDir)
    {
        listDirtyWords.Clear();

        string[] everyObject;
        if (IsFromResourceDir)
        {
            everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.DirtyWordsCfg);
        }
        else
        {
            string TabletypeInfoFile = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.DirtyWordsCfg;

            if (File.Exists(TabletypeInfoFile))
            {
                everyObject = TxtReadUtil.ReadExternalFileBySplitTxt(TabletypeInfoFile);
            }
            else
            {
                everyObject = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.DirtyWordsCfg);
            }
        }
        string[] everyTag = everyObject[0].Split(',');
        int OriDataNum = int.Parse(everyTag[0]);
        for (int i = 1; i < everyObject.Length; i++)
        {
            if (i > OriDataNum)
            {
                break;
            }
            listDirtyWords.Add(everyObject[i]);
        }
    }
    public static List<string> GetAllDirtyWords()
    {
        if (listDirtyWords == null)
        {
            return null;
        }
        return listDirtyWords;
    }
    /// <summary>
    /// 判断是否除去脏的单词
    /// </summary>
    /// <returns>空为没有脏单词</returns>
    public static string isEquipOneDirtyWords(string Name)
    {
        if (listDirtyWords == null || listDirtyWords.Count < 1)
        {
            return string.Empty;
        }
        // Only the name is lower-cased, using the current culture, so stored words must be
        // lowercase to match.
        Name = Name.ToLower();
        for (int i = 0; i < listDirtyWords.Count; i++)
        {
            // This is a substring test, so a listed word found anywhere inside a longer name
            // counts. The first such word in list order is returned.
            if (Name.Contains(listDirtyWords[i]))
            {
                return listDirtyWords[i];
            }
        }
        return string.Empty;
    }
}
