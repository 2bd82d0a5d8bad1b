/*
 * Hosts the league ranking screen and switches between a rank list and a segment view. Show first
 * checks for an unclaimed last-season reward, casts its param to UIRankLeagueParam, hides both
 * child views and then lets ShowWindows show the requested one.
 */
using UnityEngine;
using com.simple.proto;

/// <summary>
/// Row kinds for league list items: a player row, or a promotion or relegation banner.
/// </summary>
public enum LeagueRankType
{
    Promotion,
    NormalRank,
    Relegation,
}

public class UIRankLeagueParam
{
    public RankLeagueWindows rankLeagueWindows;

    public UIRankLeagueParam(RankLeagueWindows _window)
    {
        rankLeagueWindows = _window;
    }
}

public class UI_Rank_League : MonoBehaviour {

    public UI_Rank_League_Segment uiSegment;
    public UI_Rank_League_Rank uiLeagueRank;
    private UIRankLeagueParam uiParam;
    private UI_Rank uiRank;
    private RankLeagueWindows curShowWindows;
    private bool buttonEnable = true;

    // Use this for initialization
    void Start () {
	
	}
    public void Show(UI_Rank _uiRank, System.Object param)
    {
        CheckLeagueSegment();

        // param must be a UIRankLeagueParam; any other type makes the cast throw.
        uiParam = (UIRankLeagueParam)param;
        uiRank = _uiRank;

        NGUITools.SetActive(gameObject, true);

        NGUITools.SetActive(uiSegment.gameObject, false);
        NGUITools.SetActive(uiLeagueRank.gameObject, false);

        ShowWindows(uiParam.rankLeagueWindows);

        EnableButtons();
    }

    public void CheckLeagueSegment()
    {
        PlayerData player = PlayerDataLoader.GetPlayerData();
        // Nothing is checked until player data exists and has been synced.
        if (null == player || false == player.data_sync)
            return;

        // The IsShowing check keeps repeated Show calls from opening the reward popup again while
        // it is already open.
        if (player.league_data.last_season_has_reward &&
            false == UI_Manage.Instance.uiRankLeaguePopupCreator.IsShowing())
        {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_RankLeaguePopup_Show,
                               new UIRankLeaguePopupParam(RankLeaguePopupWindows.Reward_WeekResult));
        }
    }

    public void ShowWindows(RankLeagueWindows window)
    {
        curShowWindows = window;

        // Only these two values show a view; any other value leaves the views as they are.
        switch (curShowWindows)
        {
            case RankLeagueWindows.League_Rank:
                uiLeagueRank.Show(this);
                break;
            case RankLeagueWindows.League_Segment:
                uiSegment.Show(this);
                break;
        }
    }

    public void Hide(System.Object param)
    {
        DisableButtons();

        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
    }

    private void ButtonOnClicked(UnityEngine.GameObject button)
    {
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
