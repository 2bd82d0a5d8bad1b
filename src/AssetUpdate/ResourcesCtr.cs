/*
 * Drives the asset update that follows login. CheckClientRsIndex stores the resource-index file
 * from the login response and a callback. CheckLocalRsInfoCfgFile then uses the local copy when
 * its MD5 matches, or downloads it at priority 0 first. OnUpdateRsInfoCfgFileOver rebuilds the
 * per-priority "all" and "need" lists from that index, deletes stale local files, and reports
 * whether any priority-0 files are missing. The public download, state and progress methods all
 * read these static dictionaries, so they depend on that sequence having run.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using AssetUpdate.Util;
using com.simple.proto;
namespace AssetUpdate
{
	public class ResourcesCtr{
		#region 对外接口
		public static ResourcesCtr Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ResourcesCtr();
				}
                return _instance;
			}
		}
		static ResourcesCtr _instance;
		static CCFileItem ccFileItem;
		static RsInfoCfgFileInfo rsInfoCfgFileInfo;
		/// <summary>
		/// Completion callback from CheckClientRsIndex; OnUpdateRsInfoCfgFileOver invokes it with
		/// true when priority-0 files still need downloading.
		/// </summary>
		static Action<bool> CheckFinishNeedDlRs;

		//指定优先级下载
		static Dictionary<DlPriority, List<ConfigFileInfo>> allDownloadListProDic = new Dictionary<DlPriority, List<ConfigFileInfo>>();//所有优先级的资源
		static Dictionary<DlPriority, List<ConfigFileInfo>> needDownloadListProDic = new Dictionary<DlPriority, List<ConfigFileInfo>>();//需要下载的资源
		/// <summary>
		/// Reset to false each time the index is reloaded, so priority 1 can be started once per
		/// index load.
		/// </summary>
		static bool hasDownloadCalled = false;
		/// <summary>
		/// Other priorities forward _DownloadFinishedAction. Nothing is called when the list is
		/// missing or empty, so that callback never fires in those cases.
		/// </summary>
		public static void DownloadAssetPriority(DlPriority priority, Action _DownloadFinishedAction = null)//当优先级为1时，不能传任何回调
		{
			switch (priority) {
			case DlPriority.dl_priority_1:
				if (hasDownloadCalled) {
					return;
				}
				// Set before the bad-phone check, so on a bad phone the single allowed call is
				// used up without starting a download.
				hasDownloadCalled = true;
				if (GamePerformanceCtrl.IsBadPhone ()) {
					return;
				}
				if (needDownloadListProDic == null || !needDownloadListProDic.ContainsKey (priority)) {
					return;
				}
				if (needDownloadListProDic [priority].Count > 0) {
					// The priority handed to the download manager is read from the first entry's
					// own DlPriority field, not from the argument.
					AssetUpdate.AssetDownloadManager.Instance.DownloadFiles ((DlPriority)needDownloadListProDic [priority] [0].DlPriority, needDownloadListProDic [priority], null);
				}
				break;
			default:
				if (needDownloadListProDic == null || !needDownloadListProDic.ContainsKey (priority)) {
					return;
				}
				if (needDownloadListProDic [priority].Count > 0) {
					AssetUpdate.AssetDownloadManager.Instance.DownloadFiles ((DlPriority)needDownloadListProDic [priority] [0].DlPriority, needDownloadListProDic [priority], _DownloadFinishedAction);
				}
				break;
			}
		}

		//查询单个文件的状态
		public static SingleFileState GetSingleFileState(string filename, FileType fileType)
		{
			// Appends the extension for fileType, so cache keys and ShootFileName comparisons use
			// the full file name.
			filename += AssetUpdate.ConfigFileInfo.ConfigFile__(fileType);
			if (tempSingleFileState.ContainsKey(filename))
			{
				return tempSingleFileState[filename];
			}
			var state = GetSingleFileState2(filename);
			switch (state)
			{
				// Only None and Downloaded are cached. Downloading and NeedDownload are recomputed
				// on every call, because they can still change. The cache is emptied when the
				// index is reloaded.
				case SingleFileState.None://后台运行，从网络恢复时检查也会修改None-Downloaded
				case SingleFileState.Downloaded:
					if (!tempSingleFileState.ContainsKey(filename))
					{
						tempSingleFileState.Add(filename, state);
					}
					else
					{
						tempSingleFileState[filename] = state;
					}
					break;
			}
			return state;
		}
		/// <summary>
		/// Caches results by full file name, filled by GetSingleFileState and cleared in
		/// OnUpdateRsInfoCfgFileOver.
		/// </summary>
		static Dictionary<string, SingleFileState> tempSingleFileState = new Dictionary<string, SingleFileState>();
		/// <summary>
		/// The checks run in order: not in any list or an ignored asset gives None; unpacked gives
		/// Downloaded; in progress gives Downloading; a local file with matching MD5 gives
		/// Downloaded; anything else gives NeedDownload.
		/// </summary>
		private static SingleFileState GetSingleFileState2(string filename)
		{
			ConfigFileInfo one = null;
			foreach (DlPriority priority in Enum.GetValues(typeof(DlPriority)))
			{
				if (priority == DlPriority.dl_priority_ignore)
				{
					continue;
				}
				if (allDownloadListProDic == null || !allDownloadListProDic.ContainsKey(priority))
				{
					continue;
				}
				for (int i = 0; i < allDownloadListProDic[priority].Count; i++)
				{
					if (allDownloadListProDic[priority][i].ShootFileName == filename)
					{
						one = allDownloadListProDic[priority][i];
						// This break leaves only the inner loop, so a match found in a later
						// priority replaces an earlier one.
						break;
					}
				}
			}
			if (one == null)
			{
				return SingleFileState.None;
			}

			if (IgnoreAssetLoader.CheckIsIgnoreAsset(one.RemoteUrl, one.MD5))
			{
				return SingleFileState.None;
			}
			if (AssetDownloadManager.Instance.IsAssetUnpacked(one.MD5))
			{
				return SingleFileState.Downloaded;
			}
			if (AssetDownloadManager.Instance.IsAssetDownloading(one.MD5))
			{
				return SingleFileState.Downloading;
			}
			if (FileUtil.IsFileExist(one.LocalPath) && FileUtil.CheckLocalFileMD5(one.LocalPath, one.MD5))
			{
				return SingleFileState.Downloaded;
			}
			return SingleFileState.NeedDownload;
		}
		//指定下载某个文件
		public static void DownloadAssetSingle(string filename, FileType fileType, Action _DownloadFinishedAction = null)
		{
			filename += AssetUpdate.ConfigFileInfo.ConfigFile__(fileType);
			ConfigFileInfo one = null;
			// Unlike GetSingleFileState2, this loop indexes every enum value, including
			// dl_priority_ignore, without a ContainsKey check. It therefore needs the dictionary
			// filled by OnUpdateRsInfoCfgFileOver.
			foreach (DlPriority priority in Enum.GetValues(typeof(DlPriority)))
			{
				for (int i = 0; i < needDownloadListProDic[priority].Count; i++)
				{
					if (needDownloadListProDic[priority][i].ShootFileName == filename)
					{
						one = needDownloadListProDic[priority][i];
						break;
					}
				}
			}
			// Files that are already valid locally are not in the need lists, so asking for them
			// here logs an error and returns without calling the callback.
			if (one == null)
			{
				Debug.LogError("DownloadAssetSingle error , filename:" + filename);
				return;
			}
			AssetDownloadManager.Instance.DownloadFiles_Single(one, _DownloadFinishedAction);
		}

		//返回下载进度
	    public static void GetDownloadingProgress(ref float sumProgress, ref long sumSize, DlPriority priority)
		{
			AssetDownloadManager.Instance.DownloadingProgress(ref sumProgress, ref sumSize, priority);
		}

		public static void GetDownloadingProgress(ref float sumProgress, ref long sumSize, string fileName, FileType fileType)
		{
			AssetDownloadManager.Instance.DownloadingProgress (ref sumProgress, ref sumSize, fileName+AssetUpdate.ConfigFileInfo.ConfigFile__(fileType));
		}
		#endregion

		#region 对内功能

		/// <summary>
		/// Starts the update sequence and must run before any of the query or download methods.
		/// </summary>
		public static void CheckClientRsIndex(CCLoginResponse ccLoginResponse, System.Action<bool> _checkRsIndexAction)
        {
            CheckFinishNeedDlRs = _checkRsIndexAction;
			ccFileItem = ccLoginResponse.RsInfoCfgItem;
			rsInfoCfgFileInfo = new RsInfoCfgFileInfo
			{
				Name = ccFileItem.Name,
				MD5 = ccFileItem.Md5,
				RemoteUrl = ccFileItem.Url,
				Size = ccFileItem.Size,
				fileType = FileType.type_csv
			};
			ResourcesCtr.CheckLocalRsInfoCfgFile();
		}

		//检查本地RsInfoCfg是否要重新下载
		static void CheckLocalRsInfoCfgFile()
		{
			// Pending downloads and loaded object references are dropped before the index is
			// replaced.
			AssetDownloadManager.Instance.ClearAllDownloading();
			AssetLoadManager.ClearObjectRef();
			if (FileUtil.IsFileExist(rsInfoCfgFileInfo.LocalPath) && FileUtil.CheckLocalFileMD5(rsInfoCfgFileInfo.LocalPath, rsInfoCfgFileInfo.MD5))
			{
                OnUpdateRsInfoCfgFileOver();
			}
			else
			{
				List<ConfigFileInfo> dlList = new List<ConfigFileInfo>();
				dlList.Add(rsInfoCfgFileInfo);
				AssetDownloadManager.Instance.DownloadFiles(DlPriority.dl_priority_0, dlList, OnUpdateRsInfoCfgFileOver);
			}
		}

        //从服务器下载完RsInfoCfg,通过rsinfocfg,先删除无用的本地资源，再下载缺失或者无效的asset
		static void OnUpdateRsInfoCfgFileOver()
		{
			// All three collections are cleared, and an empty list is made for every priority, so
			// later indexing by any DlPriority value succeeds.
			needDownloadListProDic.Clear();
			allDownloadListProDic.Clear();
			tempSingleFileState.Clear();
			foreach (DlPriority priority in Enum.GetValues(typeof(DlPriority)))
			{
				needDownloadListProDic.Add(priority, new List<ConfigFileInfo>());
				allDownloadListProDic.Add (priority, new List<ConfigFileInfo>());
			}
			hasDownloadCalled = false;

			ClientRsInfoCfgData.LoadData(rsInfoCfgFileInfo.LocalPath);
			//找到要下载的资源列表
			ClientRsInfoCfgData.GetConfigDlPriority(ref allDownloadListProDic);
			//删除本地无用的resources
			var allConfigFile = ClientRsInfoCfgData.GetAllConfigDl();
			//忽略本地文件
			var ignoreFileNames = new List<string>();
			// Adds the index file's own name to the ignore list, so the deletion pass never
			// removes it.
			ignoreFileNames.Add(rsInfoCfgFileInfo.Name);
			//删除无用，并检查缺失,下载缺失和无效部分
			var needPackgedAssetPaths = DeleteLocalUnusedResources(allConfigFile, ignoreFileNames);
			foreach (DlPriority priority in Enum.GetValues(typeof(DlPriority)))
			{
				for (int j = 0; j < allDownloadListProDic[priority].Count; j++)
				{
					// Files confirmed valid by the deletion pass skip the per-file check. Index
					// files whose MD5 did not match were deleted there, so NeedDLFile queues them.
					if (needPackgedAssetPaths.Contains(allDownloadListProDic[priority][j]))
					{
						continue;
					}
					if (NeedDLFile(allDownloadListProDic[priority][j].LocalPath, allDownloadListProDic[priority][j].MD5, allDownloadListProDic[priority][j].RemoteUrl))
					{
						needDownloadListProDic[priority].Add(allDownloadListProDic[priority][j]);
					}
				}
			}

			//下载0资源，下载完毕才能通过
			if (CheckFinishNeedDlRs != null)
			{
				CheckFinishNeedDlRs( needDownloadListProDic[DlPriority.dl_priority_0].Count > 0 );
			}
		}

		/// <summary>
		/// Returns true only when the asset is not ignored, not already downloading, and has no
		/// local copy with a matching MD5.
		/// </summary>
		static bool NeedDLFile(string localPath, string md5, string remoteUrl)
		{
			if (IgnoreAssetLoader.CheckIsIgnoreAsset(remoteUrl, md5))
			{
				return false;
			}
			if (AssetDownloadManager.Instance.IsAssetDownloading(md5))
			{
				return false;
			}
			if (FileUtil.IsFileExist(localPath) && FileUtil.CheckLocalFileMD5(localPath, md5))
			{
				return false;
			}
			return true;
		}

		//删除无用本地资源，返回本地有的和本地没有但可以解压出来的配置
		//和服务器多次版本迭代，但是客户端没有更新的情况下，本地会积累很多无用资源，因为无用列表没有记录
		//通过对比本地资源路径和服务器资源路径删除本地多余无用的资源
		static List<ConfigFileInfo> DeleteLocalUnusedResources(List<ConfigFileInfo> allConfigFile, List<string> ignoreFileNames)
		{
			string localResourcesPath = ConfigFileInfo.LocalResourcesPath;
			//列出所有服务器需要的文件
			var dicConfigFile = new Dictionary<string, ConfigFileInfo>();
			for (int i = 0; i < allConfigFile.Count; i++)
			{
				// Dictionary.Add throws when two index entries share a Name.
				dicConfigFile.Add(allConfigFile[i].Name, allConfigFile[i]);
			}
			//本地有需要下载的资源
			List<ConfigFileInfo> localA = new List<ConfigFileInfo>();
			//获取所有本地文件列表并删除无用文件
			if (Directory.Exists(localResourcesPath))
			{
				DirectoryInfo direction = new DirectoryInfo(localResourcesPath);
				// Scans all subfolders, but matches files by bare file name only, so the folder a
				// file sits in is not compared.
				FileInfo[] files = direction.GetFiles("*.*", SearchOption.AllDirectories);

				//删除本地多余的文件
				var localFileNames = new List<string>();
				for (int i = 0; i < files.Length; i++)
				{
					var fileName = files[i].Name;
					// Ignored files are kept by their name without extension and are not checked
					// against the index.
					if (ignoreFileNames.Contains(fileName))
					{
						localFileNames.Add(Path.GetFileNameWithoutExtension(fileName));
						continue;
					}
					//md5不相同也重新下载
					if (dicConfigFile.ContainsKey(fileName) && !IgnoreAssetLoader.CheckIsIgnoreAsset(dicConfigFile[fileName].RemoteUrl, dicConfigFile[fileName].MD5))
					{
						// A local file is kept only when its name is in the index, the asset is
						// not ignored, and its MD5 equals the index MD5.
						var md5 = FileUtil.GetFileMD5(files[i].FullName);
						if (string.Equals(md5, dicConfigFile[fileName].MD5))
						{
							localFileNames.Add(Path.GetFileNameWithoutExtension(fileName));
							localA.Add(dicConfigFile[fileName]);
						}
					}
				}
				// Deletion compares names without extension. If "a.ab" is kept, any "a.manifest"
				// is kept too, whatever its content.
				for (int i = 0; i < files.Length; i++)
				{
					var fileName = Path.GetFileNameWithoutExtension(files[i].Name);
					if (!localFileNames.Contains(fileName))
					{
						File.Delete(files[i].FullName);
					}
				}
			}
			return localA;
		}
		#endregion

	}

}
