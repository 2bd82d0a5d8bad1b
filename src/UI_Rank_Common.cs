/*
 * Runs the rank screen's tab bar. Show stores the parent UI_Rank and the chosen window, swaps in
 * the background texture and marks the active tab. ButtonOnClicked forwards each tab press to the
 * parent's TabButtonClicked, leaving content switching to the parent. Hide disables the four tab
 * buttons and hides the loader, and Show enables them again.
 */
using UnityEngine;
using DG.Tweening;

public class UI_Rank_Common : MonoBehaviour {

    #region for Editor
    public UITexture BG;

    public GameObject oSelectedLeague;
    public GameObject oSelectedFriends;
    public GameObject oSelectedGlobal;
    public GameObject oSelectedChallenge;
    public GameObject oButtonGlobal;
    public GameObject oButtonLeague;
    public GameObject oButtonFriends;
    public GameObject oButtonChallenge;
    public UI_WaitLoading uiWaitLoading;

    public UIButton btChallenge;
    public UIButton btLeague;
    public UIButton btFriends;
    public UIButton btGlobal;

    #endregion

    #region 私有成员变量

    /// <summary>
    /// Receives tab presses; it is set by Show, so clicks before Show have no target.
    /// </summary>
    private UI_Rank uiRank;
    private RankWindows rankWindows;

    bool buttonEnable = true;

    #endregion

    #region 事件函数（Awake, Start, Update, OnDestroy）

    private void Start()
    {
        // Clicks from all four tab buttons share one handler, which tells them apart by
        // GameObject.
        UIEventListener.Get(btLeague.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btFriends.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btGlobal.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btChallenge.gameObject).onClick = ButtonOnClicked;
    }
    #endregion

    public void Show(UI_Rank _uiRank, RankWindows _rankWindows)
    {
        uiRank = _uiRank;
        rankWindows = _rankWindows;
        UI_Manage.Instance.ChangeBackGround(BG);
        NGUITools.SetActive(gameObject, true);
        // ShowWindow runs before the buttons are re-enabled, so the markers match the window on
        // the first visible frame.
        ShowWindow(rankWindows);
        uiWaitLoading.Show(false);
        EnableButtons();
    }

    /// <summary>
    /// First turns off every marker and button object. Each case then turns on its own marker plus
    /// the button objects for the other tabs among League, Global and Challenge.
    /// </summary>
    public void ShowWindow(RankWindows _rankWindows)
    {
        rankWindows = _rankWindows;
        NGUITools.SetActive(oSelectedLeague, false);
        NGUITools.SetActive(oSelectedFriends, false);
        NGUITools.SetActive(oSelectedGlobal, false);
        NGUITools.SetActive(oSelectedChallenge, false);
        NGUITools.SetActive(oButtonChallenge, false);
        NGUITools.SetActive(oButtonLeague, false);
        NGUITools.SetActive(oButtonFriends, false);
        NGUITools.SetActive(oButtonGlobal, false);
        switch (rankWindows)
        {
            case RankWindows.League:
                NGUITools.SetActive(oSelectedLeague, true);
                NGUITools.SetActive(oButtonFriends, false);
                NGUITools.SetActive(oButtonGlobal, true);
                NGUITools.SetActive(oButtonChallenge, true);
                break;
            case RankWindows.Friend:
                NGUITools.SetActive(oSelectedFriends, true);
                NGUITools.SetActive(oButtonLeague, true);
                NGUITools.SetActive(oButtonGlobal, true);
                NGUITools.SetActive(oButtonChallenge, true);
                break;
            case RankWindows.Global:
                NGUITools.SetActive(oSelectedGlobal, true);
                NGUITools.SetActive(oButtonLeague, true);
                NGUITools.SetActive(oButtonFriends, false);
                NGUITools.SetActive(oButtonChallenge, true);
                break;
            case RankWindows.Challenge:
                NGUITools.SetActive(oSelectedChallenge, true);
                NGUITools.SetActive(oButtonLeague, true);
                NGUITools.SetActive(oButtonFriends, false);
                NGUITools.SetActive(oButtonGlobal, true);
                break;
        }
    }

    public void WaitingLoadCtrl(bool isActive)
    {
        // true shows the loader with the same argument Show uses, and false hides it.
        if (isActive)
        {
            uiWaitLoading.Show(false);
        }
        else
        {
            uiWaitLoading.Hide();
        }
    }

    public void Hide(object param)
    {
        DisableButtons();
        // The loader is hidden before the panel is deactivated, so it does not remain visible
        // after Hide.
        uiWaitLoading.Hide();
        NGUITools.SetActive(gameObject, false);
    }

    #region 其他（接口, 按钮, 动画回调等）
    public void EnableButtons()
    {
        buttonEnable = true;
        btLeague.isEnabled = true;
        btFriends.isEnabled = true;
        btGlobal.isEnabled = true;
        btChallenge.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btLeague.isEnabled = false;
        btFriends.isEnabled = false;
        btGlobal.isEnabled = false;
        // The challenge button is disabled here, like the other three tabs.
        btChallenge.isEnabled = false;
    }


    private void ButtonOnClicked(GameObject button)
    {
        // The click sound plays for any wired button, before routing by which one was pressed.
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
        if (button == btLeague.gameObject)
        {
            uiRank.TabButtonClicked(RankWindows.League);
        }
        else if (button == btFriends.gameObject)
        {
            uiRank.TabButtonClicked(RankWindows.Friend);
        }
        else if (button == btChallenge.gameObject)
        {
            uiRank.TabButtonClicked(RankWindows.Challenge);
        }
        else if (button == btGlobal.gameObject)
        {
            uiRank.TabButtonClicked(RankWindows.Global);
        }

    }


    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }

    #endregion
}
