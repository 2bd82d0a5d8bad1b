/*
 * A full-screen loading overlay that shows either a plain scene-loading panel or a connect panel.
 * Show stores a UILoadingParam, activates the overlay, hides the network-error panel, pushes the
 * escape listener and picks the child panel in UpdateState. With EnablePlayAni set it runs the
 * animation with the param's listeners; otherwise it calls the in-finished listener itself.
 * LoadingSceneFinished passes the signal to the common panel, which later hides itself and this
 * overlay. Hide pops the listener that Show pushed.
 */
using UnityEngine;


public class UILoadingParam
{
    public LoadingType loadingType;

    /// <summary>
    /// Optional callbacks. When animation is off, only the in-finished one is called, and it is
    /// called directly from Show.
    /// </summary>
    public UI_AnimationCtrl.AnimationInFinishListener InFinishedLisenter;
    public UI_AnimationCtrl.AnimationOutFinishListener OutFinishedLisenter;

    public UILoadingParam(LoadingType _loadingType, 
        UI_AnimationCtrl.AnimationInFinishListener _InFinishedLisenter = null, UI_AnimationCtrl.AnimationOutFinishListener _OutFinishedLisenter = null)
    {
        this.loadingType = _loadingType;

        this.InFinishedLisenter = _InFinishedLisenter;
        this.OutFinishedLisenter = _OutFinishedLisenter;
    }
}

public class UI_Loading : MonoInstance<UI_Loading>, UIBase
{
    public UI_Loading_Common uiLoadCommon;
    public UI_Loading_Connect uiLoadConnect;
    public UI_Loading_NetworkError uiNetError;
    public UI_AnimationCtrl uiAnimationCtrl;

    public bool EnablePlayAni = false;

    private bool hasSetScale = false;
    public void Show(object param)
    {
        Debug.Log("UI_Loading.SHow()");
        // The param has to be a UILoadingParam, because UpdateState and LoadingSceneFinished read
        // its loadingType.
        this.uiParam = (UILoadingParam)param;

        if (!hasSetScale)
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        NGUITools.SetActive(this.gameObject, true);
        NGUITools.SetActive(this.uiNetError.gameObject, false);
        EnableButtons();
        // Each Show pushes this listener and each Hide pops it, so Show and Hide calls need to
        // come in pairs.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        UpdateState();

        if (EnablePlayAni)
        {
            this.uiAnimationCtrl.enabled = true;
            this.uiAnimationCtrl.Show(UIAnimationType.All, this.uiParam.InFinishedLisenter, this.uiParam.OutFinishedLisenter);
        }
        else
        {
            this.uiAnimationCtrl.enabled = false;
            if (this.uiParam.InFinishedLisenter != null)
            {
                this.uiParam.InFinishedLisenter();
            }
        }
    }

    UILoadingParam uiParam;
    void UpdateState()
    {
        switch (this.uiParam.loadingType)
        {
            case LoadingType.LoadingSceneOnly:

                // Both children are turned off first, so only the panel shown below ends up
                // active.
                NGUITools.SetActive(this.uiLoadCommon.gameObject, false);
                NGUITools.SetActive(this.uiLoadConnect.gameObject, false);
                this.uiLoadCommon.Show(this);
                break;
            case LoadingType.LoadingSceneAndConnect:

                NGUITools.SetActive(this.uiLoadCommon.gameObject, false);
                NGUITools.SetActive(this.uiLoadConnect.gameObject, false);
                this.uiLoadConnect.Show(this);
                break;
        }
    }

    public void Hide(object param)
    {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);

        NGUITools.SetActive(this.gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;

        uiLoadCommon.EnableButtons();
    }

    public void DisableButtons()
    {
        buttonEnable = false;

        uiLoadCommon.EnableButtons();
    }

    public void KeyEscapeClicked()
    {
        if (this.gameObject.activeInHierarchy && buttonEnable == true)
        {
        }
    }

    void ButtonOnClicked(GameObject button)
    {
    }

    private bool buttonEnable = true;

    void Start()
    {
    }

    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

    public bool IsConnecting()
    {
        // Returns true only when the overlay is showing, the param is the connect type, and the
        // connect panel is active.
        if (!IsShowing())
            return false;

        if (this.uiParam == null)
            return false;

        if (this.uiParam.loadingType != LoadingType.LoadingSceneAndConnect)
            return false;

        if (!uiLoadConnect.IsShowing())
            return false;

        return true;
    }

    public void LoadingSceneFinished()
    {
        if (!IsShowing())
            return;

        // Only the scene-only type passes the finish signal on; for the connect type this call
        // does nothing.
        switch (this.uiParam.loadingType)
        {
            case LoadingType.LoadingSceneOnly:

                this.uiLoadCommon.LoadingSceneFinished();
                break;
            case LoadingType.LoadingSceneAndConnect:

                break;
        }
    }
}
