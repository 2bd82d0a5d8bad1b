/*
 * Loads a table of records with an id, an IDD string and a description from a comma-separated
 * config into the shared static array datas. The source is the bundled resources copy, or an
 * external config directory copy when that file exists; a missing external file falls back to
 * resources. Row 1 gives the record count, and rows from index 2 on are turned into instances by
 * ParseData. FindCountry, GetDataByIndex and GetCount read datas directly, so LoadData must have
 * filled it first.
 */
using System;
using System.IO;
using UnityEngine;

public class IDDCfgData
{
    public int m_Id;
    public string m_IDD;
    public string m_Des;

    /// <summary>
    /// Last record count loaded; because LoadData calls Clear first, datas is null on every load
    /// and the array is rebuilt with the new count.
    /// </summary>
    private static int NUM = 128;
    public static IDDCfgData[] datas;

    #region public member methods

    public static void Clear()
    {
        datas = null;
    }

    /// <param name="IsFromResourceDir">if set to <c>true</c> [is from resource dir].</param>
    public static void LoadData(bool IsFromResourceDir)
    {
        Clear(); //reset the datas

        try
        {

            string[] strArray;

            if (IsFromResourceDir)
            {
                strArray = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.IDDCfg);
            }
            else
            {
                string filedir = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.IDDCfg;
                if (File.Exists(filedir))
                {
                    strArray = TxtReadUtil.ReadExternalFileBySplitCsv(filedir);
                }
                else
                {
                    strArray = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.IDDCfg);
                }
            }

            // Returning here leaves datas null after the Clear above.
            if (strArray == null || strArray.Length == 0) return;

            string[] desc = strArray[1].Split(',');
            int LINE = int.Parse(desc[0]);

            if (datas == null || LINE != NUM)
            {
                datas = new IDDCfgData[LINE];
                NUM = LINE;
            }

            IDDCfgData tmp = new IDDCfgData();
            object[] objArray = ParseData.ParseObjects(tmp.GetType(), strArray, 2, LINE);
            for (int i = 0; i < objArray.Length; i++)
            {
                datas[i] = (IDDCfgData)objArray[i];
            }
        }
        catch (Exception e)
        {
            // Any exception, such as a missing row or a non-numeric count, is logged as a warning
            // and swallowed, so datas can stay null or only partly filled.
            Debug.LogWarning(e);
        }
    }

    /// <summary>
    /// Returns the first record whose m_Des contains the text (case-sensitive substring match), or
    /// record 0 when none matches.
    /// </summary>
    public static IDDCfgData FindCountry(string country)
    {
        for (int i = 0; i < datas.Length; i++)
        {
            if (datas[i].m_Des.Contains(country))
            {
                return datas[i];
            }
        }
        return datas[0];
    }

    public static IDDCfgData GetDataByIndex(int index)
    {
        return datas[index];
    }

    public static int GetCount()
    {
        return datas.Length;
    }

    private bool IsNone()
    {
        // "-" in the IDD column marks a record with no code; GetRealIDD turns it into an empty
        // string.
        return m_IDD.Equals("-");
    }

    public string GetRealIDD()
    {
        if (IsNone())
        {
            return string.Empty;
        }

        return m_IDD;
    }
    #endregion

}
