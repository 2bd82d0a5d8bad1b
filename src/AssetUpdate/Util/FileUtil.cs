using System.Collections;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace AssetUpdate.Util
{
    /// <summary>
    /// File helpers of the asset update and the avatar cache: existence, MD5 checks, reading and
    /// writing local files, unpacking LZMA downloads, and reading a file through WWW.
    /// </summary>
    public class FileUtil
    {
        public delegate void WWWReadFileCallback(WWWFileInfo fileInfo);

        /// <summary>
        /// One WWW read: the url, a key the caller knows it by, whether a texture is wanted, and
        /// the result (errorOccurred, bytes, tex2D) handed to the callback.
        /// </summary>
        public class WWWFileInfo
        {
            public string url;
            public string key;
            public bool isTexture;
            public WWWReadFileCallback callBack;

            public bool errorOccurred;
            public byte[] bytes;
            public Texture2D tex2D;

            public WWWFileInfo(string _url, string _key, bool _isTexture, WWWReadFileCallback _callBack)
            {
                url = _url;
                key = _key;
                isTexture = _isTexture;
                callBack = _callBack;
            }
        }

        public static bool IsFileExist(string path)
        {
            return File.Exists(path);
        }

        /// <summary>
        /// Lower-case hex MD5 of the file's bytes.
        /// </summary>
        public static string GetFileMD5(string path)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream stream = File.OpenRead(path))
            {
                byte[] hash = md5.ComputeHash(stream);
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                for (int i = 0; i < hash.Length; i++)
                {
                    sb.Append(hash[i].ToString("x2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// True when the file exists and its MD5 equals md5 (either letter case).
        /// </summary>
        public static bool CheckLocalFileMD5(string path, string md5)
        {
            if (!File.Exists(path) || string.IsNullOrEmpty(md5))
            {
                return false;
            }
            return string.Equals(GetFileMD5(path), md5, System.StringComparison.OrdinalIgnoreCase);
        }

        public static string ReadLocalFile(string path)
        {
            return File.ReadAllText(path);
        }

        /// <summary>
        /// Writes bytes to path, making its folder first.
        /// </summary>
        public static void WriteLocalFile(byte[] bytes, string path)
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            File.WriteAllBytes(path, bytes);
        }

        /// <summary>
        /// Unpacks an LZMA file (the LZMA SDK's ".lzma" layout) from inPath to outPath.
        /// </summary>
        public static void DecompressFileLZMA(string inPath, string outPath)
        {
            string dir = Path.GetDirectoryName(outPath);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            using (FileStream input = File.OpenRead(inPath))
            using (FileStream output = File.Create(outPath))
            {
                SevenZip.Compression.LZMA.LzmaFile.Decompress(input, output);
            }
        }

        /// <summary>
        /// Reads fileInfo.url through WWW on a helper object and hands the result to its callback
        /// when done.
        /// </summary>
        public static void WWWReadFile(WWWFileInfo fileInfo)
        {
            WWWReader.Instance.StartCoroutine(ReadFile(fileInfo));
        }

        static IEnumerator ReadFile(WWWFileInfo fileInfo)
        {
            using (WWW www = new WWW(fileInfo.url))
            {
                yield return www;
                fileInfo.errorOccurred = !string.IsNullOrEmpty(www.error);
                if (!fileInfo.errorOccurred)
                {
                    fileInfo.bytes = www.bytes;
                    if (fileInfo.isTexture)
                    {
                        fileInfo.tex2D = new Texture2D(2, 2);
                        fileInfo.tex2D.LoadImage(fileInfo.bytes);
                    }
                }
            }
            if (fileInfo.callBack != null)
            {
                fileInfo.callBack(fileInfo);
            }
        }

        /// <summary>
        /// Hidden object that runs the WWW reads; it lives across scenes.
        /// </summary>
        class WWWReader : MonoBehaviour
        {
            static WWWReader instance;

            public static WWWReader Instance
            {
                get
                {
                    if (instance == null)
                    {
                        GameObject go = new GameObject("FileUtil.WWWReader");
                        DontDestroyOnLoad(go);
                        instance = go.AddComponent<WWWReader>();
                    }
                    return instance;
                }
            }
        }
    }
}
