/*
 * Shows a progress panel while one or more assets download and reports completion through a
 * callback. Show takes a TotalDownloadingTipsData, and updateState starts each asset that still
 * needs downloading, sums their sizes into sumSize and switches the state to Downloading. Each
 * frame, Update polls progress through ShowDownloadingTips, which redraws the bar and label until
 * every entry reports done, then moves to DownloadEnd and arms a 0.2 second timer. When that timer
 * ends, Update drops the per-asset percent records, invokes the callback with Downloaded, hides
 * the panel and parks in DownloadSuccess.
 */
using System.Collections.Generic;
using UnityEngine;
using AssetUpdate;
/// <summary>
/// One asset to track: its name, its state when the panel opened, its file type and a range from
/// which StartDownload picks the starting display fraction.
/// </summary>
public class DownloadingTipsData
{
	public string DownloadObjName;
	public SingleFileState isNeedDown;
	public FileType fileType;
	public float rangMin;
	public float rangMax;
	public DownloadingTipsData(string _downloadObjName, SingleFileState _isNeedDown, FileType _fileType, float _rangMin= 0, float _rangMax = 0)
	{
		DownloadObjName = _downloadObjName;
		isNeedDown = _isNeedDown;
		fileType = _fileType;
		rangMin = _rangMin;
		rangMax = _rangMax;
	}
}

/// <summary>
/// Input for Show: the asset list and an optional callback that receives Downloaded once the whole
/// list finishes.
/// </summary>
public class TotalDownloadingTipsData
{
	public List<DownloadingTipsData> DownloadingTipsDatas;
	public System.Action<SingleFileState> action;
	public TotalDownloadingTipsData(List<DownloadingTipsData> _downloadingTipsDatas,System.Action<SingleFileState> _action=null)
	{
		DownloadingTipsDatas = _downloadingTipsDatas;
		action = _action;
	}
}

public class UI_Downloading_Tips : MonoBehaviour {
	public UILabel lPercent;
	public UI_Progress_Scroll uiProgress;
	public GameObject oDownLoadingTips;
	public TotalDownloadingTipsData downloadingTipsData;
	private System.Action<SingleFileState> action;
	/// <summary>
	/// Total size in MB of the entries that still needed downloading when updateState ran; it is
	/// the denominator of the progress bar.
	/// </summary>
	private float sumSize = 0;
	private List<DownloadingTipsData> DownloadingTipsDatas = new List<DownloadingTipsData>();
	/// <summary>
	/// Delay between reaching completion and closing the panel; it is armed with 0.2 seconds in
	/// ShowDownloadingTips and polled in Update.
	/// </summary>
	public FlexibleRealTimeRegulator m_tDownloadTime = new FlexibleRealTimeRegulator();

	/// <summary>
	/// Drives Update, where only Downloading and DownloadEnd do work each frame.
	/// </summary>
	NewAssestDownloadState newAssestDownloadState = NewAssestDownloadState.NotStart;
	public void Show(object Param)
	{
		if (Param != null)
		{
			// Param must be a TotalDownloadingTipsData or the cast throws. The list is held by
			// reference, so Hide later clears the caller's list object. A null Param keeps
			// whatever data the panel already holds.
			downloadingTipsData = (TotalDownloadingTipsData)Param;
			DownloadingTipsDatas = downloadingTipsData.DownloadingTipsDatas;
		}
		// Clears any close delay left from an earlier run before the state is reset.
		m_tDownloadTime.DisableRegulator();
		newAssestDownloadState = NewAssestDownloadState.NotStart;
		updateState();
	}
	public void updateState()
	{
		if (downloadingTipsData == null)
		{
			return;
		}
		NGUITools.SetActive(this.gameObject, true);
		action = downloadingTipsData.action;
		// Offline, the panel stays visible but the state remains NotStart, so Update does nothing
		// and the callback is not invoked until updateState runs again.
		if (NetMgr.IsOfflineState())
		{
			return;
		}
		//下载资源前调用：获取需要下载的资源大小
		long DownloadLength = 0;
		//当前下载大小
		float CurDownloadProgress = 0;
		if (DownloadingTipsDatas != null)
		{
			float DownloadLengthTotal = 0;
			for (int i = 0; i < DownloadingTipsDatas.Count; i++)
			{
				// Entries already in state None or Downloaded are neither started nor counted in
				// sumSize.
				if (DownloadingTipsDatas[i].isNeedDown != SingleFileState.None && DownloadingTipsDatas[i].isNeedDown != SingleFileState.Downloaded)
				{
					StartDownload(DownloadingTipsDatas[i]);
					// Only the length output is used here; the progress output is overwritten for
					// each entry and discarded.
					ResourcesCtr.GetDownloadingProgress(ref CurDownloadProgress, ref DownloadLength, DownloadingTipsDatas[i].DownloadObjName, DownloadingTipsDatas[i].fileType);
					DownloadLengthTotal += DownloadLength;
				}
			}
			// Bytes to MB, for example 5,242,880 bytes gives 5.0.
			sumSize = DownloadLengthTotal / 1024f / 1024f;
			SetDownloadState(NewAssestDownloadState.Downloading);
		}
		else
		{
			// A null list closes the panel without invoking the callback.
			Hide();
		}
	}
	void Update()
	{
		switch (newAssestDownloadState)
		{
			case NewAssestDownloadState.NotStart:
				break;
			case NewAssestDownloadState.Downloading:
				ShowDownloadingTips();
				break;
			case NewAssestDownloadState.DownloadEnd:
				// Runs only after the 0.2 second delay armed on completion has elapsed; until then
				// the full bar and label stay on screen.
				if (m_tDownloadTime.IsTimeEnd())
				{
					m_tDownloadTime.DisableRegulator();
					// The records are removed before Hide because Hide clears the list these names
					// come from.
					for (int i = 0; i < DownloadingTipsDatas.Count; i++)
					{
						DownloadingPercentCtrl.RemoveDownloadingDicData(DownloadingTipsDatas[i].DownloadObjName);
					}
					SetAction(SingleFileState.Downloaded);
					Hide();
					// Parking in DownloadSuccess stops Update from repeating the completion steps.
					SetDownloadState(NewAssestDownloadState.DownloadSuccess);
				}
				break;
			case NewAssestDownloadState.DownloadSuccess:
				break;
			case NewAssestDownloadState.DownloadError:
				break;
		}
	}
	public void Hide()
	{
		// With downloadingTipsData cleared, a later updateState returns at once until Show
		// supplies new data.
		downloadingTipsData = null;
		if (DownloadingTipsDatas != null)
		{
			DownloadingTipsDatas.Clear();
		}
		NGUITools.SetActive(this.gameObject, false);
	}
	public void SetAction(SingleFileState singleFileState)
	{
		if (action != null)
		{
			action(singleFileState);
		}
	}
	/// <summary>
	/// Starts the download for an entry in state NeedDownload or Downloading; a null entry, an
	/// empty name or any other state does nothing.
	/// </summary>
	public void StartDownload(DownloadingTipsData downloadingData)
	{
		if (downloadingData == null)
		{
			return;
		}
		if (string.IsNullOrEmpty(downloadingData.DownloadObjName))
		{
			return;
		}
		switch (downloadingData.isNeedDown)
		{
			case SingleFileState.None:
				break;
			case SingleFileState.Downloaded:
				break;
			case SingleFileState.NeedDownload:
			case SingleFileState.Downloading:
				ResourcesCtr.DownloadAssetSingle(downloadingData.DownloadObjName, downloadingData.fileType);
				// A percent record is created only once per asset name, so a repeated call keeps
				// the start fraction chosen first; that fraction comes from rangStartPrecent
				// applied to rangMin and rangMax.
				if (DownloadingPercentCtrl.getDownloadingDicData(downloadingData.DownloadObjName) == null)
				{
					float startPrecent = DownloadingPercentCtrl.rangStartPrecent(downloadingData.rangMin, downloadingData.rangMax);
					DownloadingPercentCtrl.setDownloadingDicData(downloadingData.DownloadObjName, new DownloadingPrecent(startPrecent, 0));
				}
				break;
		}
	}
	public void SetDownloadState(NewAssestDownloadState NewState)
	{
		newAssestDownloadState = NewState;
	}
	public void ShowDownloadingTips()
	{
		bool IsCompleteDownload = DownloadingTipsDatas != null && DownloadingTipsDatas.Count == 0;
		if (DownloadingTipsDatas != null)
		{
			//当前下载大小
			long DownloadLength = 0;
			float CompleteProgress = 0;
			// Completion needs every entry to be at least 0.99 done and in state Downloaded or
			// None. An empty list counts as complete.
			for (int i = 0; i < DownloadingTipsDatas.Count; i++)
			{
				ResourcesCtr.GetDownloadingProgress(ref CompleteProgress, ref DownloadLength, DownloadingTipsDatas[i].DownloadObjName, DownloadingTipsDatas[i].fileType);
				if (CompleteProgress < 0.99f)
				{
					IsCompleteDownload = false;
					break;
				}
				SingleFileState state = ResourcesCtr.GetSingleFileState(DownloadingTipsDatas[i].DownloadObjName, DownloadingTipsDatas[i].fileType);
				if (state != SingleFileState.Downloaded && state != SingleFileState.None)
				{
					IsCompleteDownload = false;
					break;
				}
				if (i == (DownloadingTipsDatas.Count - 1))
				{
					IsCompleteDownload = true;
				}
			}
		}
		else
		{
			// With no list, the bar is zeroed and the state becomes DownloadError; because
			// IsCompleteDownload is false, the else branch below then redraws the label as 0.00 of
			// sumSize.
			uiProgress.SetCurProgress(0);
			lPercent.text = "Downloading" + " ( " + "0" + " / " + "0" + "MB" + " )";
			SetDownloadState(NewAssestDownloadState.DownloadError);
		}
		if (IsCompleteDownload)
		{
			// On completion the bar is forced full and the label shows sumSize over sumSize,
			// whatever the summed partial sizes are.
			uiProgress.SetCurProgress(1);
			lPercent.text = "Downloading" + " ( " + sumSize.ToString("0.00") + " / " + sumSize.ToString("0.00") + "MB" + " )";
			SetDownloadState(NewAssestDownloadState.DownloadEnd);
			// Arms the close delay that Update waits for in the DownloadEnd state.
			m_tDownloadTime.ResetPeriodTime(0.2f);
		}
		else
		{
			ShowDownloadingTips(totalDownloadSize());
		}
	}
	public void ShowDownloadingTips(float totalDownloadSize)
	{
		// Example: 3.5 MB done of 7 MB gives a bar value of 0.5 and the label "Downloading ( 3.50
		// / 7.00MB )".
		string curSize = totalDownloadSize.ToString("0.00");
		// Ratio of downloaded MB to total MB fed to the progress bar, or 0 while the total is zero.
		float progress = sumSize > 0 ? totalDownloadSize / sumSize : 0;
		uiProgress.SetCurProgress(progress);
		lPercent.text = "Downloading" + " ( " + curSize + " / " + sumSize.ToString("0.00") + "MB" + " )";
	}
	/// <summary>
	/// Sums the MB shown as downloaded across all entries. For each entry with a percent record,
	/// the reported progress is scaled into the part above the record's start fraction, for example
	/// start 0.2 and progress 0.5 store 0.5 * 0.8 = 0.4. The displayed fraction is the record's
	/// realPrecent plus its start fraction, capped at 1, times the entry's byte length. Entries
	/// without a record contribute nothing.
	/// </summary>
	float totalDownloadSize()
	{
		long DownloadLength = 0;
		float CurDownloadProgress = 0;
		float curDownLength = 0;
		float totalDownLength = 0;
		if (DownloadingTipsDatas != null)
		{
			for (int i = 0; i < DownloadingTipsDatas.Count; i++)
			{
				ResourcesCtr.GetDownloadingProgress(ref CurDownloadProgress, ref DownloadLength, DownloadingTipsDatas[i].DownloadObjName, DownloadingTipsDatas[i].fileType);

				DownloadingPrecent precent = DownloadingPercentCtrl.getDownloadingDicData(DownloadingTipsDatas[i].DownloadObjName);
				float realProgress = 0;
				if (precent != null)
				{
					float tempPrect = CurDownloadProgress * (1 - precent.StartPrecent);
					DownloadingPercentCtrl.setDownloadingDicData(DownloadingTipsDatas[i].DownloadObjName, tempPrect);
					realProgress = precent.realPrecent + precent.StartPrecent;
				}
				realProgress = Mathf.Min(1, realProgress);
				// Example: a fraction of 0.6 of 10,485,760 bytes gives 6.0 MB.
				curDownLength = realProgress * DownloadLength / 1024f / 1024f;
				totalDownLength += curDownLength;
			}
		}
		return totalDownLength;

	}
	/// <summary>
	/// Returns the byte length of a named asset only when the name appears in the list, and 0
	/// otherwise. With an empty list the loop does not run, so the length is still queried.
	/// </summary>
	float GetDownloadMaxSize(string _downloadName, FileType fileType)
	{
		long DownloadLength = 0;
		float CurDownloadProgress = 0;
		for (int i = 0; i < DownloadingTipsDatas.Count; i++)
		{
			if (DownloadingTipsDatas[i].DownloadObjName == _downloadName)
			{
				break;
			}
			else
			{
				if (i == DownloadingTipsDatas.Count - 1)
				{
					return DownloadLength;
				}
				continue;
			}
		}
		ResourcesCtr.GetDownloadingProgress(ref CurDownloadProgress, ref DownloadLength, _downloadName, fileType);

		return DownloadLength;
	}
}
