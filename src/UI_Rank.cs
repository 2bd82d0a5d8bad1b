/*
 * UIRankParam carries the tab to open. UI_Rank.Show clears cached league and global responses,
 * registers the name-update callback and escape listener, brings up the common background, bottom
 * and top bars, then opens the requested tab. ShowWindow deactivates all three sub-panels before
 * showing one, and Friend shows none. Hide closes the visible sub-panels and undoes each
 * registration. ResPonse forwards a successful name change to whichever panels are showing.
 */
using UnityEngine;

public class UIRankParam
{
    public RankWindows rankWindows;

    public UIRankParam(RankWindows _rankWindows)
    {
        rankWindows = _rankWindows;
    }

}

/// <summary>
/// 排名界面
/// </summary>
public class UI_Rank : MonoInstance<UI_Rank>, UIBase
{
    public UI_Rank_Common uiCommon;


    public UI_Rank_League uiLeague;
    public UI_Rank_Global uiGlobal;
    public UI_Rank_Challenge uiChallenge;

    private bool hasSetScale;

    private UIRankParam uiParam;

    private RankWindows rankWindows;

    /// <summary>
    /// Read only by KeyEscapeClicked to decide whether escape may close the screen.
    /// </summary>
    private bool buttonEnable = true;

    // Use this for initialization
    private void Start()
    {
    }

    /// <summary>
    /// 界面显示
    /// </summary>
    /// <param name="param"></param>
    public void Show(object param)
    {
        // Both cached responses are cleared on each Show; Hide clears only the league one.
        OnlineData.ccLeagueRankResponse = null;
        OnlineData.ccGlobalRankResponse = null;
       uiParam = (UIRankParam)param;

        if (!hasSetScale)
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        NGUITools.SetActive(gameObject, true);

        // Paired with UnregisteredUpdatePlayerName in Hide, as the escape push is with its pop.
        UI_Manage.Instance.RegisteredUpdatePlayerName(ResPonse);

        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.Background);
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.DownHomeButtons, new UIDownButtonParam(ButtonType.BtDownRank, ButtonCommonClicked));
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.TopMoneyWithPlayerInfo, new UITopMoneyParam(true, ButtonCommonClicked,true));
        UI_Manage.Instance.uiCommon.uiDownHomeButtons.PlayButtonAnimCtrl(ButtonType.BtDownRank, true);

        ShowWindow(uiParam.rankWindows);

        EnableButtons();

        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);

    }

    private void ShowWindow(RankWindows _rankWindows)
    {
        // All three panels go inactive first, so at most one is active after the switch.
        NGUITools.SetActive(uiLeague.gameObject, false);
        NGUITools.SetActive(uiGlobal.gameObject, false);
        NGUITools.SetActive(uiChallenge.gameObject, false);

        rankWindows = _rankWindows;

        switch (rankWindows)
        {
            //联盟
            case RankWindows.League:
                uiCommon.Show(this, rankWindows);
                uiLeague.Show(this, new UIRankLeagueParam(RankLeagueWindows.League_Rank));
                break;
            // Friend leaves every panel hidden and does not update uiCommon.
            case RankWindows.Friend:
                break;
            case RankWindows.Global:
                uiCommon.Show(this, rankWindows);
                uiGlobal.Show(this);
                break;
            case RankWindows.Challenge:
                uiCommon.Show(this, rankWindows);
                uiChallenge.Show(this);
                break;
        }
    }

    public void Hide(object param)
    {
        // Each sub-panel's Hide is called only if that panel is showing.
        if (uiLeague.IsShowing()) {
            uiLeague.Hide(null);
        }
        if (uiGlobal.IsShowing())
        {
            uiGlobal.Hide(null);
        }
        if (uiChallenge.IsShowing())
        {
            uiChallenge.Hide(null);
        }
     
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Background);
        UI_Manage.Instance.UnregisteredUpdatePlayerName( ResPonse);
        NGUITools.SetActive(gameObject, false);

        OnlineData.ccLeagueRankResponse = null;
    }

    public void EnableButtons()
    {
        buttonEnable = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
    }

    public void KeyEscapeClicked()
    {
        if (gameObject.activeInHierarchy && buttonEnable)
        {
            // Escape hides this screen through UI_Manage and returns to the Classic main menu.
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Rank_Hide, null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Show,
                                             new UIMainMenuParam(false, GameType.Classic));
        }
    }

    void ButtonOnClicked(GameObject button)
    {
        
    }

    public void TabButtonClicked(RankWindows rankWindows)
    {
        // Switches tabs without redoing Show's registrations or bars.
        ShowWindow(rankWindows);
    }

    private void ButtonCommonClicked(ButtonType buttonType)
    {
        // Settings respond without leaving; money and bottom buttons hide the rank screen first
        // and then delegate; the rank button does nothing.
        switch (buttonType)
        {
            case ButtonType.BtTopSetting:
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtTopDiamond:
            case ButtonType.BtTopGold:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Rank_Hide, null);
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtDownStore:
            case ButtonType.BtDownEquip:
            case ButtonType.BtDownHome:
            case ButtonType.BtDownChat:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Rank_Hide, null);
                UI_DownHomeButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtDownRank:
                break;
        }
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }

    public void ResPonse()
    {
        // Ignored while hidden or when no name response is stored.
        if (!IsShowing()) {
            return;
        }

        if (OnlineData.ccUpdatePlayerNameResponse == null) {
            return;
        }

        com.simple.proto.CCUpdatePlayerNameResponse response = OnlineData.ccUpdatePlayerNameResponse;

        // Only when HasIsSuccess and HasNewName are both true are the visible panels told to
        // refresh the shown name.
        if (response.HasIsSuccess && response.HasNewName) {      
            if (uiLeague.IsShowing())
            {
                uiLeague.uiLeagueRank.SetUpdateName();
            }
            if (uiGlobal.IsShowing())
            {
                uiGlobal.SetUpdateName();
            }
            if (uiChallenge.IsShowing())
            {
                uiChallenge.SetUpdateName();
            }
        }
    }
}
