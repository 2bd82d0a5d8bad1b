using UnityEngine;

/// <summary>
/// Black mask for a tutorial step, its depth and cover chosen by the caller.
/// </summary>
public class UITutorialPanelParam
{
    public TutorialBlackType blackType;
    public int panelDepth;

    public UITutorialPanelParam(TutorialBlackType _blackType, int _panelDepth)
    {
        blackType = _blackType;
        panelDepth = _panelDepth;
    }
}

/// <summary>
/// Shared tutorial overlay: a black mask over the screen, the pointing finger and a tip with a
/// middle button. Screens lift the widget being taught above the mask with
/// TutorialPanelLevel + 1 and the finger or tip with + 2 or + 3.
/// </summary>
public class UI_TutorialPanel : MonoBehaviour
{
    /// <summary>
    /// Depth of the mask as last shown; callers add to it to draw above the mask.
    /// </summary>
    public static int TutorialPanelLevel = 20;

    public UIPanel uiPanel;
    public GameObject oFullScreenBlack;
    public GameObject oTopDownBlack;

    public UIPanel fingerPanel;
    public UI_Finger_Click uiFingerClick;

    public UIPanel tipsPanel;
    public GameObject oTips;
    public GameObject oTipsNewChest;
    public GameObject oTipsClickEquip;
    public GameObject oTipsEquipFinish;
    public UIButton btMiddle;

    private UITutorialPanelParam uiParam;
    private System.Action buttonMiddleAction;

    void Start()
    {
        UIEventListener.Get(btMiddle.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object param)
    {
        uiParam = (UITutorialPanelParam)param;
        NGUITools.SetActive(gameObject, true);
        if (uiParam != null)
        {
            TutorialPanelLevel = uiParam.panelDepth;
            uiPanel.depth = uiParam.panelDepth;
            NGUITools.SetActive(oFullScreenBlack, uiParam.blackType == TutorialBlackType.FullScreen);
            NGUITools.SetActive(oTopDownBlack, uiParam.blackType == TutorialBlackType.TopDown);
        }
        HideFingerTouch();
        HideTips();
    }

    public void Hide(object param)
    {
        HideFingerTouch();
        HideTips();
        NGUITools.SetActive(gameObject, false);
    }

    /// <summary>
    /// Points the finger at a world position, drawn at the given panel depth.
    /// </summary>
    public void ShowFingerClick(Vector3 position, int panelDepth)
    {
        fingerPanel.depth = panelDepth;
        uiFingerClick.Show(new FingerClickData(position, panelDepth));
    }

    public void HideFingerTouch()
    {
        uiFingerClick.Hide(null);
    }

    /// <summary>
    /// Shows the tip of the given step at the given depth; its middle button runs the action set
    /// by SetButtonMiddleAction.
    /// </summary>
    public void ShowTuTorialTips(TutorialTipsType tipsType, int panelDepth)
    {
        tipsPanel.depth = panelDepth;
        buttonMiddleAction = null;
        NGUITools.SetActive(oTips, true);
        NGUITools.SetActive(oTipsNewChest, tipsType == TutorialTipsType.NewChest);
        NGUITools.SetActive(oTipsClickEquip, tipsType == TutorialTipsType.ClickEquip);
        NGUITools.SetActive(oTipsEquipFinish, tipsType == TutorialTipsType.EquipFinish);
    }

    public void SetButtonMiddleAction(System.Action action)
    {
        buttonMiddleAction = action;
    }

    private void HideTips()
    {
        buttonMiddleAction = null;
        NGUITools.SetActive(oTips, false);
    }

    private void ButtonOnClicked(GameObject button)
    {
        if (button == btMiddle.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            // The action is taken before the tip closes, since closing clears it.
            System.Action action = buttonMiddleAction;
            HideTips();
            if (action != null)
            {
                action();
            }
        }
    }

    public bool isShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
