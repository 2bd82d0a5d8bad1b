using System.IO;
using UnityEngine;
using Pool3D.TimerUtil;

namespace AssetUpdate
{
    /// <summary>
    /// One downloadable asset of the resource index: its name, where it comes from, its MD5 and
    /// size, its type and download priority, and where it is kept on the device. Downloaded
    /// assets live in one folder per kind under LocalResourcesPath; a ".zip" download is unpacked
    /// beside itself without the ".zip".
    /// </summary>
    public class ConfigFileInfo
    {
        /// <summary>
        /// Root of every downloaded asset; anything under it that the index does not list is
        /// deleted by the resource check.
        /// </summary>
        public static string LocalResourcesPath = Application.persistentDataPath + "/DownloadRes/";
        public static string ConfigFileDir = LocalResourcesPath + "Config/";
        public static string PrefabFileDir = LocalResourcesPath + "Prefab/";
        public static string AtlasFileDir = LocalResourcesPath + "Atlas/";
        public static string TextureFileDir = LocalResourcesPath + "Texture/";
        public static string MaterialFileDir = LocalResourcesPath + "Material/";
        public static string SceneFileDir = LocalResourcesPath + "Scene/";
        public static string AudioFileDir = LocalResourcesPath + "Audio/";

        /// <summary>
        /// Seconds a download may take before OnOverTime reports it: a base plus one second for
        /// each 50 KB.
        /// </summary>
        const float BaseTimeOver = 30f;
        const float BytesPerSecond = 50 * 1024f;

        public string Name;
        public string MD5;
        public string RemoteUrl;
        public long Size;
        public FileType fileType;
        public int DlPriority;

        /// <summary>
        /// Set once the file has been downloaded and checked in the current download run.
        /// </summary>
        public bool Updated;
        public int DownloadTimes;
        public Timer OverTimer;

        /// <summary>
        /// Ending added to an asset's name to give its file name in the index, e.g. a prefab
        /// "Foo" is "Foo__pfb.assetbundle" and a table "Target" is "Target.txt".
        /// </summary>
        public static string ConfigFile__(FileType fileType)
        {
            switch (fileType)
            {
                case FileType.type_csv:
                    return ".txt";
                case FileType.type_atlas:
                case FileType.type_model:
                case FileType.type_prefab:
                    return "__pfb.assetbundle";
                case FileType.type_texture:
                    return "__tex.assetbundle";
                case FileType.type_material:
                    return "__mat.assetbundle";
                case FileType.type_unity:
                    return "__unity.assetbundle";
                case FileType.type_audio:
                    return "__audio.assetbundle";
            }
            return string.Empty;
        }

        static string GetFileDir(FileType fileType)
        {
            switch (fileType)
            {
                case FileType.type_csv:
                    return ConfigFileDir;
                case FileType.type_atlas:
                    return AtlasFileDir;
                case FileType.type_texture:
                    return TextureFileDir;
                case FileType.type_material:
                    return MaterialFileDir;
                case FileType.type_unity:
                    return SceneFileDir;
                case FileType.type_audio:
                    return AudioFileDir;
            }
            return PrefabFileDir;
        }

        /// <summary>
        /// The name the game asks for: the file name without a ".zip" ending.
        /// </summary>
        public string ShootFileName
        {
            get { return Name.EndsWith(".zip") ? Name.Substring(0, Name.Length - ".zip".Length) : Name; }
        }

        /// <summary>
        /// Where the download is written.
        /// </summary>
        public virtual string LocalPath
        {
            get { return GetFileDir(fileType) + Name; }
        }

        /// <summary>
        /// Where a ".zip" download is unpacked to.
        /// </summary>
        public string UncompressPath
        {
            get { return GetFileDir(fileType) + ShootFileName; }
        }

        public float GetMaxTimeOver()
        {
            return BaseTimeOver + Size / BytesPerSecond;
        }

        public void OnOverTime()
        {
            Debug.LogWarning("Download of " + Name + " has taken more than " + GetMaxTimeOver() + " s (attempt " + DownloadTimes + ")");
        }
    }
}
