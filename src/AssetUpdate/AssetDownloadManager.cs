/*
 * Downloads remote files described by ConfigFileInfo entries, writes each one to its local path,
 * checks it against its MD5 and fires completion callbacks. Callbacks belong either to a priority
 * group or to a single file keyed by ShootFileName. The component is a persistent singleton that
 * is found or created on demand, and a second copy destroys itself in Awake. Most tables are
 * static and shared: dlRsMd5Set holds every MD5 whose download has started, dlRsMd5SetUnpacked
 * those that passed the check, and WwwDownloading the live request per MD5 for progress queries.
 * DownloadFile is a coroutine that starts a new attempt on error or mismatch while the game is not
 * offline.
 */
using UnityEngine;
using System.Collections;
using Pool3D.TimerUtil;
using System.Collections.Generic;

namespace AssetUpdate
{
    public class AssetDownloadManager : MonoBehaviour
    {
        /// <summary>
        /// Set by Awake or by the Instance getter.
        /// </summary>
        private static AssetDownloadManager _instance;

        /// <summary>
        /// 每个优先级的所有文件下载完后的回调
        /// </summary>
        public Dictionary<DlPriority, System.Action> dlAssetsSuccessCallbacks = new Dictionary<DlPriority, System.Action>();
        /// <summary>
        /// 每个优先级的文件下载信息
        /// </summary>
        public static Dictionary<DlPriority, List<ConfigFileInfo>> dlAssetsInfoPros = new Dictionary<DlPriority, List<ConfigFileInfo>>();

        /// <summary>
        /// 单个下载 - 文件信息，文件名作为key
        /// </summary>
        public static Dictionary<string, ConfigFileInfo> dlAssetsInfoPros_Single = new Dictionary<string, ConfigFileInfo>();
        /// <summary>
        /// 单个下载 - 回调，文件名作为key
        /// </summary>
        public static Dictionary<string, System.Action> dlAssetsSuccessCallbacks_Single = new Dictionary<string, System.Action>();

        /// <summary>
        /// 正在下载的文件md5列表
        /// </summary>
        public static HashSet<string> dlRsMd5Set = new HashSet<string>();

        /// <summary>
        /// 已下载完成的文件md5列表
        /// </summary>
        public static HashSet<string> dlRsMd5SetUnpacked = new HashSet<string>();
        /// <summary>
        /// Holds the live request per MD5 while its coroutine waits; an MD5 absent from it counts
        /// as complete in the progress methods.
        /// </summary>
        public static Dictionary<string, WWW> WwwDownloading = new Dictionary<string, WWW>();

        public static AssetDownloadManager Instance
        {
            get
            {
                if (!_instance)
                {
                    // An existing component in the scene is preferred; otherwise a new GameObject
                    // is created, and AddComponent runs Awake, which registers it and keeps it
                    // across scene loads.
                    _instance = FindObjectOfType(typeof(AssetDownloadManager)) as AssetDownloadManager;
                    if (!_instance)
                    {
                        GameObject go = new GameObject();
                        go.name = "AssetDownloadManager";
                        _instance = go.AddComponent(typeof(AssetDownloadManager)) as AssetDownloadManager;
                    }
                }
                return _instance;
            }
        }

        private void Awake()
        {
            // Destroys the duplicate's whole GameObject, so the first registered instance stays
            // the only one.
            if (_instance != null && _instance != this)
            {
                DestroyImmediate(this.gameObject);
                return;
            }
            _instance = this;
            DontDestroyOnLoad(this.gameObject);
        }

        //清除ALl中断下载
        public void ClearAllDownloading()
        {
            // Stopping every coroutine also ends pending retries; the shared tables and Unity's
            // download cache are then emptied, while the single-file tables are left as they are.
            Instance.StopAllCoroutines();
            dlRsMd5Set.Clear();
            dlRsMd5SetUnpacked.Clear();
            dlAssetsSuccessCallbacks.Clear();
            dlAssetsInfoPros.Clear();
            WwwDownloading.Clear();
            Caching.CleanCache();
        }

        public void DownloadFiles(DlPriority priority, List<ConfigFileInfo> files, System.Action callback)
        {
            if (!dlAssetsInfoPros.ContainsKey(priority))
            {
                dlAssetsInfoPros.Add(priority, new List<ConfigFileInfo>());
            }
            // firstNew marks where this call's files begin, so files appended by earlier calls for
            // the same priority are not started twice.
            int firstNew = dlAssetsInfoPros[priority].Count;
            dlAssetsInfoPros[priority].AddRange(files);

            // A new callback replaces the previous one for this priority, so only the latest
            // caller is notified.
            if (dlAssetsSuccessCallbacks.ContainsKey(priority))
            {
                dlAssetsSuccessCallbacks[priority] = callback;
            }
            else
            {
                dlAssetsSuccessCallbacks.Add(priority, callback);
            }
            // An empty list fires the callback at once, even while earlier files of the same
            // priority are still downloading.
            if (files.Count <= 0)
            {
                if (dlAssetsSuccessCallbacks[priority] != null)
                {
                    dlAssetsSuccessCallbacks[priority]();
                }
                return;
            }
            for (int i = firstNew; i < dlAssetsInfoPros[priority].Count; i++)
            {
                // An MD5 already started by another call is marked Updated here and not downloaded
                // again, even if that download is still running.
                if (dlRsMd5Set.Contains(dlAssetsInfoPros[priority][i].MD5))
                {
                    dlAssetsInfoPros[priority][i].Updated = true;
                }
                else
                {
                    dlRsMd5Set.Add(dlAssetsInfoPros[priority][i].MD5);
                    dlAssetsInfoPros[priority][i].Updated = false;
                    dlAssetsInfoPros[priority][i].DownloadTimes = 0;
                    //计时器
                    dlAssetsInfoPros[priority][i].OverTimer = TimerScheduler.Instance.StartTimer(dlAssetsInfoPros[priority][i].GetMaxTimeOver(), dlAssetsInfoPros[priority][i].OnOverTime, true, false);
                    // The timeout timer is started before the first attempt and stopped only after
                    // the file passes its MD5 check.
                    StartCoroutine(DownloadFile(dlAssetsInfoPros[priority][i], priority));
                }
            }
            // Fires here only when every file in the group is already Updated; otherwise
            // DownloadFileOver fires it once the last file completes.
            if (dlAssetsInfoPros[priority].TrueForAll(f => f.Updated) && dlAssetsSuccessCallbacks[priority] != null)
            {
                dlAssetsSuccessCallbacks[priority]();
            }
        }

        /// <summary>
        /// 单个文件下载
        /// </summary>
        public void DownloadFiles_Single(ConfigFileInfo configFileInfo, System.Action callback)
        {
            // The first ConfigFileInfo stored under a name is kept; a later call with the same
            // name only replaces its callback.
            if (!dlAssetsInfoPros_Single.ContainsKey(configFileInfo.ShootFileName))
            {
                dlAssetsInfoPros_Single.Add(configFileInfo.ShootFileName, configFileInfo);
            }

            if (dlAssetsSuccessCallbacks_Single.ContainsKey(configFileInfo.ShootFileName))
            {
                dlAssetsSuccessCallbacks_Single[configFileInfo.ShootFileName] = callback;
            }
            else
            {
                dlAssetsSuccessCallbacks_Single.Add(configFileInfo.ShootFileName, callback);
            }

            // If the MD5 has already started, the callback runs now only when the file has also
            // passed its check; otherwise DownloadFileOver later finds it by ShootFileName.
            if (dlRsMd5Set.Contains(configFileInfo.MD5))
            {
                dlAssetsInfoPros_Single[configFileInfo.ShootFileName].Updated = true;
                if (dlRsMd5SetUnpacked.Contains(configFileInfo.MD5) && callback != null)
                {
                    callback();
                }
            }
            else
            {
                dlRsMd5Set.Add(configFileInfo.MD5);
                configFileInfo.Updated = false;
                configFileInfo.DownloadTimes = 0;
                //计时器
                configFileInfo.OverTimer = TimerScheduler.Instance.StartTimer(configFileInfo.GetMaxTimeOver(), configFileInfo.OnOverTime, true, false);
                // A null priority sends completion to the single-file callback table.
                StartCoroutine(DownloadFile(configFileInfo, null));
            }
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="fileInfo">文件信息</param>
        /// <param name="priority">优先级，为null时为单个下载</param>
        /// <returns></returns>
        public IEnumerator DownloadFile(ConfigFileInfo fileInfo, object priority = null)
        {
            // Appends p with a random integer from 10000 to 100000, so repeated requests for the
            // same file use different URLs.
            string fullUrl = fileInfo.RemoteUrl + "?p=" + Random.Range(10000, 100001);

            fileInfo.DownloadTimes++;

            using (WWW www = new WWW(fullUrl))
            {
                // A request already registered for this MD5 is disposed and replaced, so the table
                // keeps only the newest attempt.
                if (WwwDownloading.ContainsKey(fileInfo.MD5))
                {
                    WwwDownloading[fileInfo.MD5].Dispose();
                    WwwDownloading[fileInfo.MD5] = www;
                }
                else WwwDownloading.Add(fileInfo.MD5, www);

                yield return www;
                // The entry is removed before the result is checked, so from here on progress
                // treats this file as fully downloaded.
                WwwDownloading.Remove(fileInfo.MD5);


                if (www == null)
                {
                    Debug.LogError(string.Format("Read {0} failed: www is null", fullUrl));
                    //重新下载
                    if (NetMgr.gameOnlineState != GameOnlineState.Offline)
                    {
                        StartCoroutine(DownloadFile(fileInfo, priority));
                    }
                    yield break;
                }

                // An error is logged and a fresh attempt starts in a new coroutine while not
                // offline; offline, the file stays unfinished with no further attempt.
                if (www.error != null)
                {
                    Debug.LogError(string.Format("Read {0} failed: {1}", fullUrl, www.error));
                    //重新下载
                    if (NetMgr.gameOnlineState != GameOnlineState.Offline)
                    {
                        StartCoroutine(DownloadFile(fileInfo, priority));
                    }
                    yield break;
                }


                // The bytes are written before verification, so the file on disk is replaced even
                // when its MD5 check then fails.
                AssetUpdate.Util.FileUtil.WriteLocalFile(www.bytes, fileInfo.LocalPath);
                /****AssetBundle**不需要解压到本地，只下载即可******begin****/

                /****************md5之前 zip包是压缩过的，之后是解压的，md5是不同的，直接检测读取的就完事了**************begin****/
                if (AssetUpdate.Util.FileUtil.CheckLocalFileMD5(fileInfo.LocalPath, fileInfo.MD5))
                {
                    // The MD5 covers the downloaded bytes, so a .zip is checked in compressed form
                    // and only then unpacked to UncompressPath.
                    if (fileInfo.LocalPath.Contains(".zip"))
                    {
                        AssetUpdate.Util.FileUtil.DecompressFileLZMA(fileInfo.LocalPath, fileInfo.UncompressPath);
                    }
                    fileInfo.OverTimer.Stop();
                    // Completion callbacks run before the MD5 joins the unpacked set, so
                    // IsAssetUnpacked still reports false inside them.
                    DownloadFileOver(fileInfo, priority);
                    if (!dlRsMd5SetUnpacked.Contains(fileInfo.MD5))
                    {
                        dlRsMd5SetUnpacked.Add(fileInfo.MD5);
                    }
                }
                else
                {
                    if (NetMgr.gameOnlineState != GameOnlineState.Offline)
                    {
                        StartCoroutine(DownloadFile(fileInfo, priority));
                    }
                }
                www.Dispose();
            }
        }

        private void DownloadFileOver(ConfigFileInfo fileInfo, object oPriority = null)
        {
            bool allOver = true;

            fileInfo.Updated = true;

            // priority arrives boxed as object so that null can mean a single download; any
            // non-null value must unbox to DlPriority.
            if (oPriority != null)
            {
                DlPriority dPriority = (DlPriority)oPriority;
                // The group is finished only when every file in its list is Updated, including
                // files marked Updated because another call had started them.
                for (int i = 0; i < dlAssetsInfoPros[dPriority].Count; i++)
                {
                    if (!dlAssetsInfoPros[dPriority][i].Updated)
                    {
                        allOver = false;
                        break;
                    }
                }
                if (allOver && dlAssetsSuccessCallbacks.ContainsKey(dPriority) && dlAssetsSuccessCallbacks[dPriority] != null)
                {
                    dlAssetsSuccessCallbacks[dPriority]();
                }
            }
            else//单个下载
            {
                if (dlAssetsSuccessCallbacks_Single.ContainsKey(fileInfo.ShootFileName) && dlAssetsSuccessCallbacks_Single[fileInfo.ShootFileName] != null)
                {
                    dlAssetsSuccessCallbacks_Single[fileInfo.ShootFileName]();
                }
            }
        }

        public bool IsAssetDownloading(string md5)
        {
            // True from the moment a download starts, and it stays true after it finishes.
            return dlRsMd5Set.Contains(md5);
        }

        public bool IsAssetUnpacked(string md5)
        {
            // True only after the file has passed its MD5 check.
            return dlRsMd5SetUnpacked.Contains(md5);
        }

        /// <summary>
        /// 下载资源进度
        /// </summary>
        /// <returns></returns>
        public void DownloadingProgress(ref float sumProgress, ref long sumSize, DlPriority priority)
        {
            // An unknown priority reports complete with size zero. sumSize is added onto the
            // caller's value, so it must come in as zero. Each file counts its Size times request
            // progress, or its full Size when no request is live; e.g. 100 and 300 bytes, the
            // first at 0.5 and the second not live, give 350 / 400 = 0.875.
            if (!dlAssetsInfoPros.ContainsKey(priority))
            {
                sumProgress = 1;
                sumSize = 0;
                return;
            }
            float sumDown = 0;
            for (int i = 0; i < dlAssetsInfoPros[priority].Count; i++)
            {
                sumSize += dlAssetsInfoPros[priority][i].Size;
                if (WwwDownloading.ContainsKey(dlAssetsInfoPros[priority][i].MD5))
                {
                    sumDown += WwwDownloading[dlAssetsInfoPros[priority][i].MD5].progress * dlAssetsInfoPros[priority][i].Size;
                }
                else
                {
                    sumDown += dlAssetsInfoPros[priority][i].Size;
                }
            }
            sumProgress = sumDown / sumSize;
            sumProgress = Mathf.Clamp01(sumProgress);
        }

        public void DownloadingProgress(ref float sumProgress, ref long sumSize, string fileName)
        {
            if (!dlAssetsInfoPros_Single.ContainsKey(fileName))
            {
                sumProgress = 1;
                sumSize = 0;
                return;
            }
           
            // Same weighting for one file, but sumSize is assigned here rather than added to.
            sumSize = dlAssetsInfoPros_Single[fileName].Size;
            float sumDown = 0;
            
            if (WwwDownloading.ContainsKey(dlAssetsInfoPros_Single[fileName].MD5))
            {
                sumDown= WwwDownloading[dlAssetsInfoPros_Single[fileName].MD5].progress * dlAssetsInfoPros_Single[fileName].Size;
            }
            else
            {
                sumDown = dlAssetsInfoPros_Single[fileName].Size;
            }
            sumProgress = sumDown / sumSize;
            sumProgress = Mathf.Clamp01(sumProgress);
        }
    }
}
