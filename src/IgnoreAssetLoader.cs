using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// The list of assets that ship inside the game and so are never downloaded, read from the
/// built-in IgnoreAsset table at start, before any contact with the game server. The resource
/// check asks CheckIsIgnoreAsset for each asset of the server's index.
/// </summary>
public class IgnoreAssetLoader
{
    static List<IgnoreAssetOriData> oriDatas = new List<IgnoreAssetOriData>();

    public static void LoadData()
    {
        oriDatas.Clear();
        string[] txts = TxtReadUtil.ReadFromFileInResources(ResourceString.ResourceConfigDir + ResourceString.IgnoreAssetCfg);
        string[] words = txts[0].Split(new Char[] { ',' });
        int DataCount = int.Parse(words[0]);
        object[] infos = ParseData.ParseObjects(typeof(IgnoreAssetOriData), txts, 1, DataCount);
        for (int i = 0; i < infos.Length; i++)
        {
            oriDatas.Add((IgnoreAssetOriData)infos[i]);
        }
    }

    /// <summary>
    /// True when the asset at remoteUrl with this MD5 is one that ships with the game: a row has
    /// the same MD5 and either the same url or the same file name as the url's last part. An asset
    /// whose MD5 differs from the shipped copy is not ignored, so a newer version is downloaded.
    /// </summary>
    public static bool CheckIsIgnoreAsset(string remoteUrl, string md5)
    {
        string fileName = Path.GetFileName(remoteUrl);
        for (int i = 0; i < oriDatas.Count; i++)
        {
            IgnoreAssetOriData data = oriDatas[i];
            if (!string.Equals(data.m_Md5, md5, StringComparison.OrdinalIgnoreCase))
            {
                continue;
            }
            if (data.m_Url == remoteUrl || data.m_Name == fileName)
            {
                return true;
            }
        }
        return false;
    }
}
