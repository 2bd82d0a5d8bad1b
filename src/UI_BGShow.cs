/*
 * Shows a loading screen that loads the FirstLoading scene additively and removes itself once
 * loading and game initialization are both done. Update moves a counter one step per frame toward
 * the load progress. Hide destroys the parent object once InitOver has been called and the counter
 * passes 99. The component also handles pause, quit and focus: it saves data, resets notifications
 * and reconnects after focus returns.
 */
using UnityEngine;
using System.Collections;

public class UI_BGShow : MonoBehaviour
{
    public UILabel lTips;
    public UI_Progress_Scroll uiProgress;

    private bool buttonEnable = true;

    AsyncOperation async = null;
    private int disableProgress;
    private int toProgress;

    private bool hided;

    private bool canOver;

    /// <summary>
    /// Set when focus is lost and cleared by the reconnect when focus returns.
    /// </summary>
    public static bool NeedReconnectServe = false;

    // Use this for initialization
    void Start()
    {
        async = null;

        disableProgress = 0;
        toProgress = 0;

        canOver = false;

        hided = false;

        uiProgress.SetCurProgress(100);

        Platform.Instance().HideFakeLoading();     

        // Started by name, so the coroutine is found as LoadScene.
        StartCoroutine("LoadScene");
    }

    //开启异步读取  
    IEnumerator LoadScene()
    {
		async = Application.LoadLevelAdditiveAsync("FirstLoading");
        yield return async;
    } 

    // Update is called once per frame
    void Update()
    {
        if (async != null)
        {
            //读取进度条最大为0.9,完成读取为1
            if (async.progress < 0.9f)
            {
                // E.g. progress 0.45 gives a target of 45; the counter climbs one step per frame
                // until it reaches it, then waits.
                toProgress = (int)(async.progress * 100);
                if (disableProgress < toProgress)
                    disableProgress++;
            }
            else
            {
                // Past 0.9 the target jumps to 100, so the counter still reaches 100 one frame at
                // a time.
                toProgress = 100;
                if (disableProgress < toProgress)
                    disableProgress++;
            }

            if (canOver && disableProgress > 99)
            {
                Hide();
            }
        }
    }

    public void Show(float curProgress)
    {       
        uiProgress.SetCurProgress(curProgress);

        // Converts to hundredths of a percent and pads the fraction to two digits, e.g. 4505
        // hundredths prints as 45.05%.
        int curProgressInt = (int)(curProgress * 10000);
        if (curProgressInt % 100 < 10)
            lTips.text = "Loading..." + (curProgressInt / 100) + ".0" + (curProgressInt % 100) + "%";
        else
            lTips.text = "Loading..." + (curProgressInt / 100) + "." +(curProgressInt % 100) + "%";
    }

    public void InitOver()
    {
        canOver = true;
    }

    private void Hide()
    {
        // Stops a second destroy while Update keeps calling Hide in the frames before the object
        // is gone.
        if (hided)
            return;
        Destroy(this.transform.parent.gameObject);
        hided = true;
    }

    /// <summary>
    /// 开启功能
    /// </summary>
    public void EnableButtons()
    {
        buttonEnable = true;
    }

    /// <summary>
    /// 关闭功能
    /// </summary>
    public void DisableButtons()
    {
        buttonEnable = false;
    }

    /// <summary>
    /// 退出键
    /// </summary>
    public void KeyEscapeClicked()
    {
        if (this.gameObject.activeInHierarchy && buttonEnable)
        {
        }
    }

    private void ButtonOnClicked(GameObject button)
    {
     
    }

    void OnApplicationPause(bool pause)
	{
		// On pause and on quit, pending notifications are cancelled and set again, then game data
		// is saved.
		if (pause) 
		{
			Platform.CancelAllNotifyMsg ();
				Platform.SetNotification ();
				GameDataSave.SaveDatas ();
		} 
	}

    void OnApplicationQuit()
	{
        Platform.CancelAllNotifyMsg ();
        Platform.SetNotification ();
		GameDataSave.SaveDatas ();
	}

    public static void Reconnect()
    {
        // Reconnects only when not offline and logged in; the reconnect loading window is shown
        // before connecting.
        if (!NetMgr.IsOfflineState() && NetMgr.Instance != null && NetMgr.Instance.M_LoginMgr.IsLoginSuccess)
        {
            Debug.Log("OnApplicationFocus reconnect!");

            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Loading_Reconnect_Show, new UIReconnectParam(true,10f));
            NetMgr.Instance.M_NetConnectMgr.Connect();
        }
    }

    void OnApplicationFocus(bool focus)
	{
        // Any call other than a focus gain with the flag set sets the flag, so the next focus gain
        // triggers a reconnect.
        if (focus && NeedReconnectServe)
        {
            Platform.CancelAllNotifyMsg();
            Reconnect();
            NeedReconnectServe = false;
        }
        else
        {
            NeedReconnectServe = true;
        }
	}
}
