/*
 * UIReconnectParam says whether to hide oHideParent and for how long. The reconnect panel runs
 * three timers: a 30 second give-up, a 10 second delay before Cancel appears, and the optional
 * hide time. Update closes the panel and requests the playing state once login succeeds. On
 * timeout it acts as if Cancel was pressed, which opens the loading screen to connect again. Show
 * pushes an escape listener that Hide pops.
 */
using UnityEngine;

public class UIReconnectParam
{
    public bool IsHideButton;
    public float HideTime;

    /// <summary>
    /// The defaults keep oHideParent visible, and HideTime is unused.
    /// </summary>
    public UIReconnectParam()
    {
        IsHideButton = false;
        HideTime = 0;
    }

    public UIReconnectParam(bool _IsHideButton, float _HideTime)
    {
        IsHideButton = _IsHideButton;
        HideTime = _HideTime;
    }
}

public class UI_Loading_Reconnect : MonoInstance<UI_Loading_Reconnect>, UIBase
{
    public GameObject oHideParent;
    public UIButton btCancel;

    private bool buttonEnable = true;
    private FlexibleTimeRegulator m_tHideRegulator = new FlexibleTimeRegulator();
    private FlexibleTimeRegulator m_tShowRegulator = new FlexibleTimeRegulator();
    private FlexibleTimeRegulator m_tTimeRegulator = new FlexibleTimeRegulator();

    void Start()
    {
        UIEventListener.Get(btCancel.gameObject).onClick = ButtonOnClicked;
    }

    /// <summary>
    /// A non-null param must be a UIReconnectParam, or the cast throws InvalidCastException. The
    /// hide timer is disabled first so that a timer left from an earlier Show cannot fire when no
    /// hide is requested.
    /// </summary>
    public void Show(object param)
    {
        NGUITools.SetActive(gameObject, true);
        EnableButtons();

        m_tTimeRegulator.ResetPeriodTime(30);

        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);

        m_tHideRegulator.DisableRegulator();
        m_tShowRegulator.ResetPeriodTime(10f);
        if (param != null)
        {
            UIReconnectParam reconnectParam = (UIReconnectParam)param;
            if (reconnectParam.IsHideButton)
            {
                NGUITools.SetActive(oHideParent, false);
                m_tHideRegulator.ResetPeriodTime(reconnectParam.HideTime);
            }
            else
            {
                NGUITools.SetActive(oHideParent, true);
            }
        }
        else
        {
            NGUITools.SetActive(oHideParent, true);
        }

        // Cancel always starts hidden and is revealed by the 10 second show timer in Update.
        NGUITools.SetActive(btCancel.gameObject, false);
    }

    public void Hide(object param)
    {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
    }

    public void KeyEscapeClicked()
    {
        if (gameObject.activeInHierarchy)
        {
            if (!buttonEnable)
                return;
        }
    }

    #region frame call

    // Update is called once per frame
    void Update()
    {
        // Login success is checked before the timeout, so a success in the same frame wins over
        // giving up.
        if (NetMgr.Instance.M_LoginMgr.GetLoginState() == LoginState.SUCCESS)
        {
            Hide(null);
            NetMgr.Instance.GamePlayingStateRequest();
        }
        else
            if (m_tTimeRegulator.IsTimeEnd())
            {
                m_tTimeRegulator.DisableRegulator();

                // The timeout reuses the Cancel path: the panel hides and the loading screen opens
                // with LoadingSceneAndConnect.
                ButtonOnClicked(btCancel.gameObject);
            }

        // Restores oHideParent once the requested hide time has passed.
        if (m_tHideRegulator.IsTimeEnd())
        {
            m_tHideRegulator.DisableRegulator();
            NGUITools.SetActive(oHideParent, true);
        }
        if (m_tShowRegulator.IsTimeEnd())
        {
            m_tShowRegulator.DisableRegulator();
            NGUITools.SetActive(btCancel.gameObject, true);
        }
    }

    #endregion

    #region button call

    public void EnableButtons()
    {
        buttonEnable = true;
        btCancel.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btCancel.isEnabled = false;
    }

    private void ButtonOnClicked(GameObject button)
    {
		if (button == btCancel.gameObject)
		{
			Debug.Log ("Reconnect btCancel UI_Manage_Message.UMM_Loading_Show");
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            Hide(null);
            // EnterState is set before the loading screen is requested.
            UICtrl.EnterState = EnterUIState.cancel_reconnect;
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Loading_Show, new UILoadingParam(LoadingType.LoadingSceneAndConnect, GameCtrl.AfterUILoading, null));
        }
    }

    #endregion

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
