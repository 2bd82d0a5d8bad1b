/*
 * Hosts the league result popup. Show hides four child panels and then opens the one child panel
 * named by the parameter's RankLeaguePopupWindows value. For the three reward windows it also
 * drops the cached league rank response and asks the server for last season's league ranking.
 * While open, the popup is registered with UI_Manage as a chest-open listener, so
 * ChestOpenResponse can close it when a matching chest reply arrives. Hide closes whichever child
 * panels are showing, deactivates the popup, unregisters the listener and clears the cached rank
 * response, so each Show should be balanced by a Hide.
 */
using UnityEngine;
using com.simple.proto;
using DG.Tweening;

public class UI_RankLeaguePopup : MonoInstance<UI_RankLeaguePopup>, UIBase
{
    public UITexture BG;

    public UI_RankLeaguePopup_Promoted uiSegmentPromoted;
    public UI_RankLeaguePopup_Promotion uiRankPromotion;
    public UI_RankLeaguePopup_WeekResult uiWeekResult;
    public UI_RankLeaguePopup_Segment uiCurSegment;

    /// <summary>
    /// Set on the first Show, so the unit scale is forced only once per instance.
    /// </summary>
    private bool hasSetScale = false;


    private UIRankLeaguePopupParam uiParam;

    bool buttonEnable = true;

    void Start()
    {
    }
    /// <summary>
    /// param must be a UIRankLeaguePopupParam; any other type makes this cast throw.
    /// </summary>
    public void Show(object param)
    {
        uiParam = (UIRankLeaguePopupParam)param;



        if (!hasSetScale)
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        #region 让其 “包含” 液态打开所有组件
        UI_Manage.Instance.ChangeBackGround(BG);
        NGUITools.SetActive(gameObject, true);
        // All four child panels start hidden, so only the one chosen below is visible even if an
        // earlier Show left another one active.
        NGUITools.SetActive(uiRankPromotion.gameObject, false);
        NGUITools.SetActive(uiSegmentPromoted.gameObject, false);
        NGUITools.SetActive(uiWeekResult.gameObject, false);
        NGUITools.SetActive(uiCurSegment.gameObject, false);
        // Paired with UnregisteredChestOpen in Hide; while registered, chest-open replies reach
        // ChestOpenResponse.
        UI_Manage.Instance.RegisteredChestOpen(ChestOpenResponse);
        #endregion

        switch (uiParam.RankLeaguePopupWindows)
        {
            // Unlike the reward windows, this case sends no rank request and keeps the cached
            // ccLeagueRankResponse, which the promotion panel reads to build its list.
            case RankLeaguePopupWindows.Rank_Promotion:
                uiRankPromotion.Show(this, uiParam.param);
                break;
            case RankLeaguePopupWindows.Reward_Segment_Promoted:
                uiSegmentPromoted.Show(this, uiParam.param);
                // The cache is nulled before the request, so readers see null rather than the
                // previous ranking until it is set again.
                OnlineData.ccLeagueRankResponse = null;
                NetMgr.Instance.LeagueRankeRequest(PlayerDataLoader.GetPlayerData().league_data.last_season_league_id);
                break;
            case RankLeaguePopupWindows.Reward_WeekResult:
                uiWeekResult.Show(this, uiParam.param);
                OnlineData.ccLeagueRankResponse = null;
                NetMgr.Instance.LeagueRankeRequest(PlayerDataLoader.GetPlayerData().league_data.last_season_league_id);
                break;
            case RankLeaguePopupWindows.Reward_Segment:
                uiCurSegment.Show(this, uiParam.param);
                OnlineData.ccLeagueRankResponse = null;
                NetMgr.Instance.LeagueRankeRequest(PlayerDataLoader.GetPlayerData().league_data.last_season_league_id);
                break;
        }
    }
    public void Hide(object param)
    {
        #region 让其 “包含” 液态关闭所有组件
        // Each child is hidden through its own Hide so that it also pops its escape listener;
        // checking IsShowing first skips children that are already hidden and have already popped
        // it.
        if (uiSegmentPromoted.IsShowing())
        {
            uiSegmentPromoted.Hide(null);
        }
        if (uiRankPromotion.IsShowing())
        {
            uiRankPromotion.Hide(null);
        }
        if (uiWeekResult.IsShowing())
        {
            uiWeekResult.Hide(null);
        }
        if (uiCurSegment.IsShowing())
        {
            uiCurSegment.Hide(null);
        }

        NGUITools.SetActive(gameObject, false);
        UI_Manage.Instance.UnregisteredChestOpen(ChestOpenResponse);
        #endregion
        // Cleared on every close, so a later Rank_Promotion Show depends on the response being
        // loaded again.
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
        if (this.gameObject.activeInHierarchy == true && buttonEnable == true)
        {
        }
    }


    void ButtonOnClicked(GameObject button)
    {
    }
    /// <summary>
    /// 是否正在显示
    /// </summary>
    /// <returns></returns>
    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

    /// <summary>
    /// 响应宝箱打开,返回true表明关掉当前界面
    /// </summary>
    public bool ChestOpenResponse()
    {
        // Returns false and leaves the popup open when it is hidden or the chest-open screen is
        // already up; the pending OPEN_CHEST_RESPONSE resend entry is removed only after both
        // checks pass.
        if (!this.IsShowing())
        {
            return false;
        }
        if (UI_Manage.Instance.uiChestOpenCreator.isShow())
        {
            return false;
        }
        SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.OPEN_CHEST_RESPONSE);
        // Replies for any ChestKind other than 3 are ignored here and leave the popup open.
        if (OnlineData.ccChestOpenResponse.ChestKind != 3)
        {
            return false;
        }
        // On failure the popup closes and an error tip is shown, but false is still returned.
        if (!OnlineData.ccChestOpenResponse.IsSuccess)
        {
            Hide(null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Error, TipButtonType.Ok, OpenChestError.RequestError));
            return false;
        }
        if (OnlineData.ccChestOpenResponse.HasChestReward)
        {
            // The reward screen opens only when the opened chest matches the one computed from
            // last season's segment and rank. For example, a successful kind-3 reply with a
            // different ChestId skips this block but still closes the popup and returns true.
            LeagueData ldata = PlayerDataLoader.GetPlayerData().league_data;
            int chestid = UI_Rank_League_Item.GetLeagueChestID(ldata.last_season_segment, ldata.last_season_rank);
            if (chestid > 0)
            {
                if (OnlineData.ccChestOpenResponse.ChestId == chestid)
                {
                    ldata.last_season_has_reward = false;
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,
                                   new UIChestOpenParam(ChestOpenShowType.OpenChest,
                                                        ChestOpenType.League_rank_settle,
                                                        OnlineData.ccChestOpenResponse.ChestReward, 3, OnlineData.ccChestOpenResponse.ChestId));
                }
            }
        }
        Hide(null);
        return true;
    }


}
