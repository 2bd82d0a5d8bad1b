/*
 * Drives the loading screen from scene load through login, resource index check and resource
 * download, then enters the main menu or the tutorial. SetLoadingState stores the new state and
 * runs that state's one-time entry work. Update polls every frame for the condition that moves the
 * current state forward. Resource callbacks advance the flow only while the state they expect is
 * still current, so a late callback after an offline switch is dropped. One timer serves two
 * purposes: a 15 second login timeout and a half-second pause on the finished screen.
 */
using System.Collections;
using UnityEngine;
using AssetUpdate;

public class UI_Loading_Connect : MonoBehaviour
{
	/// <summary>
	/// Static switches shared by every instance. Of these, only ignore_download and ignore_guide
	/// are read in this class.
	/// </summary>
	public static bool ignore_download;
    public static bool ignore_guide;
    public static bool unlock_all_level;
    public static NetType net_type = NetType.normal_server;
    public static bool unlock_offline;
    public static bool unlock_all_game_mode;
    public static bool ignore_level_gold;
    public static bool is_debug_mode;
    public static bool is_build_to_AB = true;
    public static bool start_clear_all_data;
    public static bool close_all_sound;
    public static bool is_infinite_gold;
    public static bool use_test_account;

    /// <summary>
    /// Maps 0 to local and 1 to test_server. Any other value, negatives included, maps to
    /// normal_server.
    /// </summary>
    private static NetType getNetType(int value)
    {
        switch (value)
        {
            case 0:
                return NetType.local;
            case 1:
                return NetType.test_server;
            default:
                return NetType.normal_server;
        }
    }

	/// <summary>
	/// The declaration order is the normal forward path. WaitingQuit is a dead end: neither Update
	/// nor SetLoadingState does anything in it.
	/// </summary>
	private enum State
	{
		LoadingScene,
        Logining,
        CheckAndDlRsIndex,
        DlNeedRs,
        Finished,
        WaitingQuit,
	}

    public UILabel              lTips;
	public UILabel				lPercent;
	public UI_Progress_Scroll	uiProgress;
	public UIButton				btOffline;
	public GameObject			oProgress;
	public GameObject			oPercent;

    public UITexture BG;

	private	State					state;
	/// <summary>
	/// Index 0 is used while connecting, 1 while checking and 2 while downloading. lTipstr keeps
	/// the current prefix so the download percentage can be appended to it.
	/// </summary>
	private string[]				LoadingTex = new string[]{"Connecting Server...",
		                                                  "Checking Resources...",
                                                          "Downloading Resources..."};
	private string 					lTipstr = string.Empty;
    private UI_Loading              uiLoading;
    /// <summary>
    /// Reset to 15 seconds on entering Logining and to 0.5 seconds on entering Finished. It is
    /// disabled once it fires, so each expiry is handled only once.
    /// </summary>
    private FlexibleTimeRegulator   m_tTimeRegulaor = new FlexibleTimeRegulator();
	
	private bool 					buttonEnable = true;

	void Start()
	{
		UIEventListener.Get(btOffline.gameObject).onClick = ButtonOnClicked;
	}
	
	void Update()
	{
		switch(state)
		{
		case State.LoadingScene:
			// Leaves this state only after the UI scene is loaded. At that point it starts login
			// and removes the platform's fake loading cover.
			if(LoadSceneCtrl.IsInUIScene())
            {
                SetLoadingState(State.Logining);
                Platform.Instance().HideFakeLoading();
			}
			break;
        case State.Logining:
            // Both checks are needed because entering CheckAndDlRsIndex reads fields of
            // ccLoginResponse right away.
            if( NetMgr.Instance.M_LoginMgr.GetLoginState() == LoginState.SUCCESS && 
                OnlineData.ccLoginResponse != null)
            {
                if (!ignore_download)
                {
                    SetLoadingState(State.CheckAndDlRsIndex);
                }
                else
                {
                    // ignore resource checking and downloading, just enter the game
                    SetLoadingState(State.Finished);
                }
            }
            else if (m_tTimeRegulaor.IsTimeEnd())
            {
                // Disabling the timer keeps the error panel from being shown again each frame. The
                // panel's Retry leads back to SetRetry, which re-enters Logining and restarts the
                // 15 second window.
                m_tTimeRegulaor.DisableRegulator();
                uiLoading.uiNetError.Show(LoadingType.LoadingSceneAndConnect);
            }
			break;
        // Nothing to poll here; CheckClientRsIndexFinishAction moves the state on.
        case State.CheckAndDlRsIndex:
			break;
        case State.DlNeedRs:
                {
                    long dlSize = 0;
                    float progress = 0;
                    // progress is treated as a 0 to 1 fraction, the same scale that
                    // SetCurProgress(1) uses for a full bar.
                    ResourcesCtr.GetDownloadingProgress(ref progress, ref dlSize, DlPriority.dl_priority_0);
                    uiProgress.SetCurProgress(progress);

                    // The fraction becomes hundredths of a percent. For example, 0.0625 gives 625,
                    // so the whole part is 6 and the decimals are 25, and the text reads 6.25%.
                    int iProgress = (int)(10000 * progress);
                    int iProgressInt = iProgress / 100;
                    int iProgressDecimal = iProgress % 100;

                    // Pads the decimals to two digits. For example, 0.5 gives 5000, which is 50
                    // and 0, so the text reads 50.00% rather than 50.0%.
                    if (iProgressDecimal < 10)
                        lTips.text = lTipstr + iProgressInt.ToString() + ".0" + iProgressDecimal.ToString() + "%";
                    else
                        lTips.text = lTipstr + iProgressInt.ToString() + "." + iProgressDecimal.ToString() + "%";
                }
			break;
        case State.Finished:
			// Waits out the 0.5 second timer set on entry so the full bar and 100% stay visible
			// briefly.
			if(m_tTimeRegulaor.IsTimeEnd())
			{
				m_tTimeRegulaor.DisableRegulator();

                // Online play reports the playing state and sends unfinished players to the
                // tutorial unless ignore_guide is set. Offline play always goes to the main menu.
                if (!NetMgr.IsOfflineState())
                {
                    NetMgr.Instance.GamePlayingStateRequest();

                    if (PlayerDataLoader.GetPlayerData().guide_finished || ignore_guide)
                    {
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Loading_Hide, null);
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Show, new UIMainMenuParam(false, GameType.Classic));
                    }
                    else
                    {
                        GameCtrl.StartTutorialSingle();
                    }
				}
                else
                {
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Loading_Hide, null);
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Show, new UIMainMenuParam(false, GameType.Classic));
				}

			}
			break;
        case State.WaitingQuit:
			break;
		}
	}
	
	/// <summary>
	/// The state is assigned before the entry actions run. A nested call, such as the switch to
	/// WaitingQuit, replaces it, and the caller then returns so no later entry work runs.
	/// </summary>
	private void SetLoadingState(State _state)
	{
		state = _state;

		switch(state)
		{
		case State.LoadingScene:
			NGUITools.SetActive(oPercent, false);
			lTipstr = LoadingTex[0];
			lTips.text = lTipstr;
			NGUITools.SetActive(oProgress, true);
			uiProgress.SetCurProgress(1);
			break;
        case State.Logining:
			NGUITools.SetActive(oProgress, true);
			lTipstr = LoadingTex[0];
			lTips.text = lTipstr;
			uiProgress.SetCurProgress(1);
            // Reconnects only when the manager is offline; in both cases the login timeout
            // restarts at 15 seconds.
            if (NetMgr.IsOfflineState())
            {
                NetMgr.Instance.Connect();
            }
            m_tTimeRegulaor.ResetPeriodTime(15);
			break;
        case State.CheckAndDlRsIndex:
			Platform.Instance().HideFakeLoading();
            NetMgr.Instance.SetGameOnlineState(GameOnlineState.Online);
			NGUITools.SetActive(oPercent, false);
			NGUITools.SetActive(oProgress, true);
			uiProgress.SetCurProgress(1);

            // Without version data or resource config there is nothing to check against. The flow
            // parks in WaitingQuit behind an error tip.
            if (!OnlineData.ccLoginResponse.HasVersionInf || !OnlineData.ccLoginResponse.HasRsInfoCfgItem)
			{
                SetLoadingState(State.WaitingQuit);
				UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Error,
				                                                                                 TipButtonType.Ok,
                                                                                                 LoginResult.GetTips(LoginResult.ResponseType.RESULT_ERROR),
                                                                                                 string.Empty));
				return;
			}
			// check whether the client needs an upgrade
			if(shouldIgnoreVersionUpdate(OnlineData.ccLoginResponse.VersionInf.ServerVersion) == false)
			{
                switch(OnlineData.ccLoginResponse.VersionInf.ClientUpgradeState)
				{
                    // Forced upgrade parks in WaitingQuit. The middle button opens the platform
                    // update and quits after 1 second; the close button quits after 0.2 seconds.
                    case VersionInf.CSVersionComparer.CLIENT_UPGRADE_FORCE:
                    SetLoadingState(State.WaitingQuit);
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips,
                                                                                                     TipButtonType.Upgrade,
                                                                                                     VersionResult.GetTips(VersionResult.ResponseType.CLIENT_UPGRADE_FORCE),
                                                                                                     string.Empty));
                    UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(ForceUpgradeClientAction);
                    UI_Manage.Instance.uiTipsCreator.SetButtonCloseAction(QuitQuickly);
                    return;
                    // The optional upgrade prompt appears only for players who finished the guide.
                    // Either way, and for any other upgrade state, the flow goes on to the
                    // resource check below.
                    case VersionInf.CSVersionComparer.CLIENT_UPGRADE_OPT:
                    if (PlayerDataLoader.GetPlayerData().guide_finished)
                    {
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips,
                                                                                                         TipButtonType.UnmandatoryUpdates,
                                                                                                         VersionResult.GetTips(VersionResult.ResponseType.CLIENT_UPGRADE_OPT),
                                                                                                         string.Empty));
                        UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(OptUpgradeClientAction);
                    }
						break;
				}
			}

            ResourcesCtr.CheckClientRsIndex(OnlineData.ccLoginResponse, CheckClientRsIndexFinishAction);
			lTipstr = LoadingTex[1];
			lTips.text = lTipstr;
			break;
        case State.DlNeedRs:
			NGUITools.SetActive(oProgress, true);
            // Starts the priority 0 download. DownloadNeedRsAction moves to Finished once it
            // completes.
            ResourcesCtr.DownloadAssetPriority(DlPriority.dl_priority_0, DownloadNeedRsAction);
			lTipstr = LoadingTex[2];
			lTips.text = lTipstr + "0%";
			uiProgress.SetCurProgress(0);
			break;
        case State.Finished:
            // ignore_download loads data with true and skips atlas setup. When online, priority 2
            // assets start downloading with no completion callback.
            m_tTimeRegulaor.ResetPeriodTime(.5f);
			uiProgress.SetCurProgress(1f);
			lTips.text = lTipstr + "100%";
            RecMsgHandler_Global.SetLimitedTimeBuy();
            if (ignore_download)
            {
                GameInit.LoadData(true);
            }
            else
            {
                GameInit.LoadData(false);
                UI_Manage.Instance.atlasManage.InitAtlas();
            }

            if (!NetMgr.IsOfflineState())
            {
                ResourcesCtr.DownloadAssetPriority(DlPriority.dl_priority_2, null);
            }
			break;
        }
	}
	
	/// <summary>
	/// Keeps _uiLoading so a login timeout can reach its error panel. Each Show restarts the flow
	/// from LoadingScene and pushes the escape listener that Hide pops.
	/// </summary>
	public void Show(UI_Loading _uiLoading)
	{
        uiLoading = _uiLoading;
        UI_Manage.Instance.ChangeBackGround(BG);
		NGUITools.SetActive(gameObject, true);
		NGUITools.SetActive(btOffline.gameObject, true);
		SetLoadingState(State.LoadingScene);
		EnableButtons();
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
	}
	
	public void Hide()
	{
		DisableButtons();
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		NGUITools.SetActive(gameObject, false);
	}
	
	public void EnableButtons()
	{
		buttonEnable = true;
		btOffline.isEnabled	= true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
		btOffline.isEnabled = false;
	}
	
	public void KeyEscapeClicked()
	{
		if(gameObject.activeInHierarchy)
		{
			if(!buttonEnable)
				return;
		}
	}
	
	private void ButtonOnClicked(GameObject button)
	{
		if(button == btOffline.gameObject)
		{
			SetPlayOfflineMode();
		}
	}
	
	/// <summary>
	/// Entering Finished while the manager is offline later routes to the main menu without the
	/// guide check.
	/// </summary>
	public void SetPlayOfflineMode()
	{
		NGUITools.SetActive(btOffline.gameObject, false);
        NetMgr.Instance.SetGameOnlineState(GameOnlineState.Offline);
        SetLoadingState(State.Finished);
	}

	/// <summary>
	/// Re-entering Logining reconnects if offline and gives login a fresh 15 seconds.
	/// </summary>
	public void SetRetry()
	{
        // restart to login
        SetLoadingState(State.Logining);
	}

	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}

    // after the Loading Scene
	public void LoadingSceneFinished()
	{
		if(!IsShowing())
			return;
	}

    /// <summary>
    /// Quits after a 0.2 second coroutine delay instead of quitting at once.
    /// </summary>
    public void QuitQuickly()
    {
        StartCoroutine(WaitingToClose(0.2f));
    }

    /// <summary>
    /// Opens the platform update, then quits after 1 second.
    /// </summary>
    public void ForceUpgradeClientAction()
    {
        Platform.UpdateVersion();
        StartCoroutine(WaitingToClose(1f));
    }

    IEnumerator WaitingToClose(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        Application.Quit();
    }

	public void OptUpgradeClientAction()
    {
        Platform.UpdateVersion();
	}

    /// <summary>
    /// Ignored unless the index check is still current. For example, if the player switched to
    /// offline and the state is Finished, a late result changes nothing.
    /// </summary>
    public void CheckClientRsIndexFinishAction(bool needDownload)
    {
        if(state == State.CheckAndDlRsIndex)
        {
            if(needDownload)
            {
                SetLoadingState(State.DlNeedRs);
                return;
            }

            SetLoadingState(State.Finished);
        }
    }

    /// <summary>
    /// Same guard: only a download that finishes while the state is still DlNeedRs moves on to
    /// Finished.
    /// </summary>
    public void DownloadNeedRsAction()
    {
        if(state == State.DlNeedRs)
        {
            SetLoadingState(State.Finished);
        }
    }

    /// <summary>
    /// Only the first two dot-separated parts are compared. For example, "1.2.3" becomes "1.2" and
    /// is looked up in the ignore list, while "5" or "" splits into a single part and returns
    /// false.
    /// </summary>
    public bool shouldIgnoreVersionUpdate(string CurServerVersion)
    {
        string[] splitSV = CurServerVersion.Split('.');
        if (splitSV.Length <= 1)
            return false;
        
        string curSV = splitSV[0] + "." + splitSV[1];
        for (int i = 0; i < VersionMgr.IGNORE_SERVER_VERSION.Length; i++)
        {
            if (VersionMgr.IGNORE_SERVER_VERSION[i].Equals(curSV))
                return true;
        }
        
        return false;
    }
}
