using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace AssetUpdate
{
    /// <summary>
    /// The server's resource index (the RsInfoCfg file the login response names), downloaded to
    /// the local resource folder. It is a table like the game's others: a first line whose first
    /// word is the row count, a header line of column names (m_Count, m_Type, m_Name, m_Url,
    /// m_Md5, m_Size, m_DlPriority, the row layout of IgnoreAssetOriData), then one row per asset.
    /// </summary>
    public class ClientRsInfoCfgData
    {
        static List<ConfigFileInfo> allConfig = new List<ConfigFileInfo>();

        public static void LoadData(string localPath)
        {
            allConfig.Clear();
            if (!File.Exists(localPath))
            {
                Debug.LogError("ClientRsInfoCfgData: no index at " + localPath);
                return;
            }
            string[] txts = File.ReadAllLines(localPath);
            string[] words = txts[0].Split(new Char[] { ',' });
            int dataCount = int.Parse(words[0]);
            object[] infos = ParseData.ParseObjects(typeof(IgnoreAssetOriData), txts, 1, dataCount);
            for (int i = 0; i < infos.Length; i++)
            {
                IgnoreAssetOriData row = (IgnoreAssetOriData)infos[i];
                ConfigFileInfo info = new ConfigFileInfo();
                info.Name = row.m_Name;
                info.MD5 = row.m_Md5;
                info.RemoteUrl = row.m_Url;
                long size;
                long.TryParse(row.m_Size, out size);
                info.Size = size;
                info.fileType = (FileType)row.m_Type;
                info.DlPriority = row.m_DlPriority;
                allConfig.Add(info);
            }
        }

        /// <summary>
        /// Adds each asset to the list of its download priority (the dictionary holds a list for
        /// every priority).
        /// </summary>
        public static void GetConfigDlPriority(ref Dictionary<DlPriority, List<ConfigFileInfo>> dic)
        {
            for (int i = 0; i < allConfig.Count; i++)
            {
                DlPriority priority = (DlPriority)allConfig[i].DlPriority;
                if (!dic.ContainsKey(priority))
                {
                    dic.Add(priority, new List<ConfigFileInfo>());
                }
                dic[priority].Add(allConfig[i]);
            }
        }

        public static List<ConfigFileInfo> GetAllConfigDl()
        {
            return new List<ConfigFileInfo>(allConfig);
        }
    }
}
