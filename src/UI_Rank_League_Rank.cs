/*
 * Shows the local player's league leaderboard and the countdown to the season end. Show asks the
 * server for the ranking and registers for its response and for reconnect logins. Each successful
 * response rebuilds uiRankLeagueItemsParam in UpdateState. That list holds one row per ranked
 * player plus promotion and relegation divider rows, and the wrap content binds rows to it by
 * index in OnInitializeItem. MyCount, the player's 1-based row position, goes to uiRankMyItemPanel
 * so it can pin the player's row while it is out of view. Update redraws the countdown every 0.2
 * seconds from the TimeLeft of the last response.
 */
using UnityEngine;
using LitJson;
using com.simple.proto;

public class UI_Rank_League_Rank : MonoBehaviour
{
	/// <summary>
	/// Default row count before any response arrives, and the base for the relegation line: with
	/// relegation_count 20, the divider goes before zero-based rank 80.
	/// </summary>
	const int MAX_COUNT = 100;

    public UIButton btSegment;
    public UI_Segment uiSegment;
    public UILabel lSegment1;
    public UILabel lSegment2;
    public UILabel lTimeLeft;
    public UIScrollView uiScrollView;
    public UI_Rank_MyItem_Panel uiRankMyItemPanel;

    public UI_Rank_League_Item MyItem;
    public UIWrapContentEx uiWrapContentEx;

    /// <summary>
    /// 1-based position of the player's row in uiRankLeagueItemsParam, divider rows included; 0
    /// until the player is found in a response.
    /// </summary>
    private int MyCount = 0;
    private bool hasSetScale = false;
    private UI_Rank_League uiLeague;
    /// <summary>
    /// TimeLeft comes from the last response. oldServetime is the server time in milliseconds when
    /// that response was applied. Both are zeroed in UpdateState, so Update shows a zero countdown
    /// until a response arrives.
    /// </summary>
    private long TimeLeft = 0;
    private long oldServetime = 0;
    /// <summary>
    /// Drives the countdown refresh, reset to a 0.2 second period in Show and after each tick.
    /// </summary>
    public FlexibleRealTimeRegulator m_tRegulator = new FlexibleRealTimeRegulator();
	
    public System.Collections.Generic.List<UIRankLeagueItemParam> uiRankLeagueItemsParam = new System.Collections.Generic.List<UIRankLeagueItemParam>();
	
    private bool buttonEnable = true;

    void Awake()
    {
        // Hooked in Awake so the callback exists before UpdateState calls uiWrapContentEx.Init.
        uiWrapContentEx.onInitializeItem = OnInitializeItem;
    }

    void Start()
    {
        UIEventListener.Get(btSegment.gameObject).onClick = ButtonOnClicked;
    }
    public void Show(UI_Rank_League _uiLeague)
    {
        uiLeague = _uiLeague;
        NGUITools.SetActive(this.gameObject, true);

        // AskLeagueRank clears the cached response. UpdateState below therefore only shows the
        // segment from local player data and returns; rows are built later in LeagueRankResponse.
        AskLeagueRank();

        UpdateState();
        EnableButtons();

        // Marks the saved league rank data as shown and writes it back before refreshing the rank
        // icon on the common UI.
        if (GameDataSave.ReadLeagueRankData() != null
           && GameDataSave.ReadLeagueRankData() != "")
        {
            LeagueRankData rankData = JsonMapper.ToObject<LeagueRankData>(GameDataSave.ReadLeagueRankData());
            rankData.hadShowRank = true;
            string json = JsonMapper.ToJson(rankData);
            GameDataSave.SaveLeagueRankData(json);

            UI_Manage.Instance.uiCommon.ShowDownButton_RankIcon();
        }

        // Hide unregisters both callbacks, so each Show must register them again.
        UI_Manage.Instance.RegisteredLeagueRank(LeagueRankResponse);
        UI_Manage.Instance.RegisteredLogin(ReconnectLoginSuccess);
        m_tRegulator.ResetPeriodTime(0.2f);
    }

    private void AskLeagueRank()
    {
        // The loading indicator stays on until LeagueRankResponse or the segment button turns it
        // off.
        MonoInstance<UI_Rank>.instance.uiCommon.WaitingLoadCtrl(true);

        uiRankMyItemPanel.Show();

        NetMgr.Instance.LeagueRankeRequest(PlayerDataLoader.GetPlayerData().league_data.league_id);
        NGUITools.SetActive(uiScrollView.gameObject, false);

        // Clearing the cache keeps a stale response from being drawn before the new one arrives.
        OnlineData.ccLeagueRankResponse = null;
    }

    void UpdateState()
    {
		int segment = 1;
        int ItemCount = MAX_COUNT;

        oldServetime = 0;
        TimeLeft = 0;

        PlayerData playerData = PlayerDataLoader.GetPlayerData();
		
        if (OnlineData.ccLeagueRankResponse != null)
        {
            segment = OnlineData.ccLeagueRankResponse.CurSegment;
            ItemCount = OnlineData.ccLeagueRankResponse.ItemsCount;
        }
        else
        {
            segment = playerData.league_data.segment;
        }

        // Supplies the segment name and the promotion and relegation counts used to place the
        // divider rows.
        SegmentInfoOriData segmentInfoOriData = SegmentInfoLoader.GetSegmentInfoOriData(segment);

        uiSegment.UpdateSegmentLogo(segment);
        lSegment1.text = segmentInfoOriData.name;
        lSegment2.text = segmentInfoOriData.name;

        if (OnlineData.ccLeagueRankResponse != null)
        {
            // Records the server time at which TimeLeft was valid; UpdateTime subtracts the time
            // elapsed since then.
            oldServetime = TimeManager.GetServeTimeMil();
            TimeLeft = OnlineData.ccLeagueRankResponse.TimeLeft;
            lTimeLeft.text = TimeUtil.GetTimeLeft(TimeLeft); 
        }
        else
            return;

        string IDForMyItem = playerData.id;
        uiRankLeagueItemsParam.Clear(); 

        // Zero-based index of the last promoted rank; the promotion divider goes right after it.
        // promotion_count 10 gives 9. promotion_count 0 gives -1, so no promotion divider is
        // added.
        int PromotionPos = segmentInfoOriData.promotion_count - 1;
        int RelegationPos = MAX_COUNT - segmentInfoOriData.relegation_count;

        if (OnlineData.ccLeagueRankResponse != null)
        {
            // Reads ItemsList up to ItemsCount from the response, not up to MAX_COUNT.
            for (int i = 0; i < ItemCount; i++)
            {
                bool isMyItem = IDForMyItem.Equals(OnlineData.ccLeagueRankResponse.ItemsList[i].Uid);
                if (i == PromotionPos && PromotionPos >= 0)
                {
                    uiRankLeagueItemsParam.Add(new UIRankLeagueItemParam(LeagueRankType.NormalRank, isMyItem, i, OnlineData.ccLeagueRankResponse.ItemsList[i]));
                    if (isMyItem)
                    {
                        // The count right after adding the player's row is that row's 1-based
                        // position. For example, player at rank index 3 with no divider before it
                        // gives MyCount 4.
                        MyCount = uiRankLeagueItemsParam.Count;
                        // MyItem gets its own param carrying ScrollBackAction, so tapping the
                        // pinned copy scrolls the list back to the real row.
                        MyItem.Show(new UIRankLeagueItemParam(LeagueRankType.NormalRank, isMyItem, i, OnlineData.ccLeagueRankResponse.ItemsList[i], ScrollBackAction));
                    }

                    // Divider rows carry no player item, and isMyItem is always false for them.
                    uiRankLeagueItemsParam.Add(new UIRankLeagueItemParam(LeagueRankType.Promotion, false, 1, null));
                }
                else if (i == RelegationPos)
                {
                    uiRankLeagueItemsParam.Add(new UIRankLeagueItemParam(LeagueRankType.Relegation, false, 1, null));
                    uiRankLeagueItemsParam.Add(new UIRankLeagueItemParam(LeagueRankType.NormalRank, isMyItem, i, OnlineData.ccLeagueRankResponse.ItemsList[i]));

                    if (isMyItem)
                    {
                        MyCount = uiRankLeagueItemsParam.Count - 1;
                        MyItem.Show(new UIRankLeagueItemParam(LeagueRankType.NormalRank, isMyItem, i, OnlineData.ccLeagueRankResponse.ItemsList[i], ScrollBackAction));
                    }
                }
                else
                {
                    uiRankLeagueItemsParam.Add(new UIRankLeagueItemParam(LeagueRankType.NormalRank, isMyItem, i, OnlineData.ccLeagueRankResponse.ItemsList[i]));

                    if (isMyItem)
                    {
                        MyCount = uiRankLeagueItemsParam.Count;
                        MyItem.Show(new UIRankLeagueItemParam(LeagueRankType.NormalRank, isMyItem, i, OnlineData.ccLeagueRankResponse.ItemsList[i], ScrollBackAction));
                    }
                }
            }
        }
        else
        {
            NGUITools.SetActive(uiScrollView.gameObject, false);
            return;
        }

        NGUITools.SetActive(uiScrollView.gameObject, true);
        // The wrap content's real indices run from -(Count-1) up to 0; for 102 rows that is
        // -101..0. OnInitializeItem maps them back with Abs.
        uiWrapContentEx.Init(-(uiRankLeagueItemsParam.Count - 1), 0);
        // Converts the 1-based MyCount to the zero-based index the wrap content expects.
        uiWrapContentEx.ShowElementByIndex(MyCount - 1);
        IsShowMyItem(playerData, MyCount);
    }

    public void IsShowMyItem(PlayerData playerdate, int _MyCount)
    {
        if (_MyCount <= 0)
        {
            CCRankItem.Builder builder = CCRankItem.CreateBuilder();
            builder.SetFacebookId(playerdate.account.social_facebook_id);
            builder.SetGold(playerdate.get_trophy);
            builder.SetHideFacebookPhoto(playerdate.hide_facebook_photo);
            builder.SetName(playerdate.name);
            builder.SetUid(playerdate.id);

            MyItem.Show(new UIRankLeagueItemParam(LeagueRankType.NormalRank, true, -1 , builder.Build()));
            uiRankMyItemPanel.UpdateState(new MyRankItemParam(_MyCount, uiWrapContentEx.itemSize,  false));
        }
        else
        {
            uiRankMyItemPanel.UpdateState(new MyRankItemParam(_MyCount, uiWrapContentEx.itemSize, true));
        }
    }

    public void ScrollBackAction()
    {
        this.uiRankMyItemPanel.ScrollToMyItem();
    }

    void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {

        // Real indices are 0 or negative given the Init range above, so Abs yields the list index.
        int item_index = Mathf.Abs(realIndex);

        go.name = item_index.ToString();

        UI_Rank_League_Item item = go.transform.GetComponent<UI_Rank_League_Item>();


        // Indices outside the current list are left undrawn.
        if (item_index >= 0 && item_index < uiRankLeagueItemsParam.Count)
        {
            item.Show(uiRankLeagueItemsParam[item_index]);
        }
    }

    public void Update()
    {
        if (m_tRegulator.IsTimeEnd())
        {
            // Counts down only once a response has set both values; otherwise it shows zero time
            // left.
            if (oldServetime != 0 && TimeLeft != 0)
            {
                UpdateTime();
            }
            else
            {
                lTimeLeft.text = TimeUtil.GetTimeLeft(0);
            }
            m_tRegulator.ResetPeriodTime(0.2f);
            
        }
    }

    public void UpdateTime()
    {
        // Elapsed server milliseconds are divided by 1000 before being subtracted. For example,
        // TimeLeft 3600 with 90,000 ms elapsed shows 3510.
        lTimeLeft.text = TimeUtil.GetTimeLeft(TimeLeft - (TimeManager.GetServeTimeMil() - oldServetime) / 1000);
    }

    public void Hide(object param)
    {
        DisableButtons();
        NGUITools.SetActive(this.gameObject, false);

        UI_Manage.Instance.UnregisteredLeagueRank(LeagueRankResponse);
        UI_Manage.Instance.UnregisteredLogin(ReconnectLoginSuccess);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btSegment.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btSegment.isEnabled = false;
    }

    void ButtonOnClicked(GameObject button)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f);
        // Switching to the segment view hides this view and clears any loading indicator still
        // waiting on a response.
        if (button == btSegment.gameObject)
        {
            Hide(null);
            MonoInstance<UI_Rank>.instance.uiCommon.WaitingLoadCtrl(false);
            uiLeague.ShowWindows(RankLeagueWindows.League_Segment);
        }
    }

    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

    public void LeagueRankResponse()
    {
        // The callback is registered globally, so it is ignored while this view is hidden.
        if (!IsShowing())
            return;
        MonoInstance<UI_Rank>.instance.uiCommon.WaitingLoadCtrl(false);
        // The loading indicator is cleared even on failure; only a successful response rebuilds
        // the rows.
        if (OnlineData.ccLeagueRankResponse.IsGetSuccess == true)
        {

            UpdateState();
        }
    }
    //Disconnect lost hear beat
    public void ReconnectLoginSuccess()
    {
        if (!IsShowing())
            return;
		
        // After a reconnect the rank is requested again. Because AskLeagueRank clears the cache,
        // UpdateState shows only the local segment until the response arrives.
        AskLeagueRank();
        UpdateState();
		
    }
	/// <summary>
	/// Forwards to uiWrapContentEx.UpdareData without rebuilding uiRankLeagueItemsParam.
	/// </summary>
	public void SetUpdateName(){
		uiWrapContentEx.UpdareData();
	}
}
