/*
 * Shows the challenge leaderboard for one challenge and group. AskRank clears the cached response
 * and sends a request, and ChallengeRankResponse then calls UpdateState. UpdateState runs
 * DealServeItems, which splits the response into deduplicated sections, and then flattens those
 * sections into uiRankChallengeItemsParam rows. OnInitializeItem reads those rows by index as the
 * recycling list scrolls, while the player's own row is pinned separately. When the player is
 * outside the top list, DealServeItems estimates a rank and SetMyRank passes a prize bracket to
 * the parent. Show must run first, because it stores the parent and registers the callbacks that
 * Hide removes.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;
using System;
using com.simple.proto;

// 挑战排行榜UI

public class UI_Rank_Challenge_Ranking : MonoBehaviour
{
    /// <summary>
    /// Upper bound on rows taken from the finished top list, and the offset added to estimated
    /// ranks, percents and unfinished headers.
    /// </summary>
    private const int TopCountConst = 100;
    private const int MyBeforeConst = 25;
    private const int MyAfterConst = 25;
    /// <summary>
    /// 101 is the lowest value AdjacentStartRank may take after a rank estimate, so adjacent rows
    /// never reuse ranks held by the top list.
    /// </summary>
    private const int AllItermsNum = TopCountConst + 1;// 第101项为自己

    #region for Editor
    public UIButton btScore;
    public GameObject oScore;
    public GameObject oTime;
    public UI_Rank_MyItem_Panel uiRankMyItemPanel;
    public UI_ChallengeLevel_Rank_Ranking_Item uiChallengeRankRankingItem;
    public UI_ChallengeLevel_Rank_ScoreBoard uiChallengeLevelRankScoreBoard;
    // 滚动内容相关
    public UIScrollView uiScrollView;
    public UIWrapContentEx uiWrapContentEx;
    /// <summary>
    /// Row components whose score/time display ChangeShowScoreTime switches; only the active ones
    /// are touched.
    /// </summary>
    public List<UI_ChallengeLevel_Rank_Ranking_Item> items = new List<UI_ChallengeLevel_Rank_Ranking_Item>();

    #endregion
    #region 私有成员变量

    /// <summary>
    /// Flat row list behind the scroll view: entry n is drawn for wrap index -n. UpdateState clears
    /// and rebuilds it on every call.
    /// </summary>
    public List<UIChallengeRankingParam> uiRankChallengeItemsParam = new List<UIChallengeRankingParam>();
    /// <summary>
    /// One-based position of the player's row in uiRankChallengeItemsParam. Zero means no such row.
    /// Show resets it, and UpdateState overwrites it only when it meets the player's uid.
    /// </summary>
    int MyCount = 0;

    /// <summary>
    /// Holds one entry, the current group mapped to a prize bracket. SetMyRank refills it and hands
    /// it to the parent.
    /// </summary>
    private Dictionary<ChallengeGroup, int> ShowPrizeIndex = new Dictionary<ChallengeGroup, int>();

    private ChallengeGroup challengeGroup = ChallengeGroup.Amateur;
    private bool isShowScore = true;
    bool hasSetScale = false;
    // 从服务器拉取的排行榜数据（不保证数据不重复）
    HashSet<string> containUids = new HashSet<string>();
    List<CCRankItem> Top100Items = new List<CCRankItem>();// 前100
    List<CCRankItem> Last25Items = new List<CCRankItem>();// 后25
    /// <summary>
    /// Front rows, then the player's own item, then back rows; their ranks count up from
    /// AdjacentStartRank.
    /// </summary>
    List<CCRankItem> ItemsAdjacent = new List<CCRankItem>();
    
    
    /// <summary>
    /// Players from the response's unfinished top list. They are listed after the adjacent rows
    /// when the player has finished.
    /// </summary>
    List<CCRankItem> TopUnfinshedItems = new List<CCRankItem>();

    UI_Rank_Challenge uiRankChallenge;
    int challengeId = 0;
    /// <summary>
    /// Index of the player's row: its index in Top100Items when found there, otherwise its position
    /// in ItemsAdjacent. Playing and UnFinish add FinishCount to that position.
    /// </summary>
    int MyRankIndex = 0;
    /// <summary>
    /// Rank of the first ItemsAdjacent row. DealServeItems sets it only for Finished players; other
    /// states keep the earlier value.
    /// </summary>
    int AdjacentStartRank = 60;
    /// <summary>
    /// Percent shown in the TopPercent row placed under a finished player's row.
    /// </summary>
    int TopPercent = 90;
    /// <summary>
    /// Rank of the first Last25Items row, set for Playing and UnFinish players.
    /// </summary>
    int Last25StartRank = 0;


    SelfChallengeState MyState = SelfChallengeState.NotJoin;

    bool buttonEnable = true;

    #endregion

    #region 事件函数（Awake, Start, Update, OnDestroy）

    /// <summary>
    /// Set in Awake so the callback exists before UpdateState first calls Init on the wrap content.
    /// </summary>
    private void Awake()
    {
        uiWrapContentEx.onInitializeItem = OnInitializeItem;
    }

    private void Start()
    {
        UIEventListener.Get(btScore.gameObject).onClick = ButtonOnClicked;
    }

    #endregion

    /// <summary>
    /// 显示界面
    /// </summary>
    /// <param name="_uiRankChallenge">Ui rank challenge.</param>
    public void Show(UI_Rank_Challenge _uiRankChallenge, ChallengeGroup myGroup)
    {
        uiRankChallenge = _uiRankChallenge;
        NGUITools.SetActive(gameObject, true);
        MyCount = 0;

        ChallengeData cha_data = PlayerDataLoader.GetPlayerData().challenge_data;
        // The challenge id always comes from the player's saved data here, while the group comes
        // from the caller and can later change through GroupButtonClicked.
        AskRank(cha_data.challenge_id, myGroup);

        EnableButtons();
        // Both callbacks stay registered until Hide, and each returns early while this panel is
        // inactive.
        UI_Manage.Instance.RegisteredChallengeRank(ChallengeRankResponse);
        UI_Manage.Instance.RegisteredLogin(ReconnectLoginSuccess);

    }

    void AskRank(int _challengeId, ChallengeGroup _challengeGroup)
    {
        // Clearing the cached response makes the UpdateState(true) call below hide the list and
        // only reset the score/time mode, so old rows stay hidden while the request is pending.
        OnlineData.ccChallengeRankResponse = null;
        NGUITools.SetActive(uiScrollView.gameObject, false);
        uiRankMyItemPanel.Show();
        challengeId = _challengeId;
        challengeGroup = _challengeGroup;
        uiRankChallenge.ShowWaiting();
        // Resets the prize bracket to 0 until data arrives.
        SetMyRank(0);
        UpdateState(true);
        NetMgr.Instance.ChallengeRankRequest(_challengeId, _challengeGroup, false);
    }

    void UpdateState()
    {
        // Ends the waiting state that AskRank started, then rebuilds the rows with the current
        // score/time mode.
        uiRankChallenge.HideWaitiing();
        UpdateState(isShowScore);
    }

    /// <summary>
    /// Rows are built in this order: the top list; for unfinished states a gap row and the last
    /// finishers; a gap row or an unfinished header; the adjacent rows; for finished players the
    /// unfinished top players; and for NotJoin a placeholder row for the player.
    /// </summary>
    void UpdateState(bool _isShowScore)
    {
        isShowScore = _isShowScore;

        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        string myId = playerData.id;

        if (OnlineData.ccChallengeRankResponse == null)
        {
            NGUITools.SetActive(uiScrollView.gameObject, false);
            return;
        }

        MyState = (SelfChallengeState)OnlineData.ccChallengeRankResponse.ChallengeState;
        // A ChallengeState equal to the enum default hides the list, the same as having no
        // response.
        if(MyState == default(SelfChallengeState))
        {
            NGUITools.SetActive(uiScrollView.gameObject, false);
            return;
        }

        DealServeItems();

        // HasPass is true for every state except NotJoin.
        bool HasPass = MyState == SelfChallengeState.NotJoin ? false : true;

        uiRankChallengeItemsParam.Clear();
        bool HasBeenShow = false;
        for (int i = 0; i < Top100Items.Count; i++)
        {
            HasBeenShow = playerData.id.Equals(Top100Items[i].Uid);
            // Top rows are ranked by position, starting from 1.
            uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.NormalRank, HasBeenShow, HasPass, i+1, Top100Items[i],true));
            if (HasBeenShow)
            {
                // MyCount is the row count right after the player's row is added, which makes it a
                // one-based position.
                MyCount = uiRankChallengeItemsParam.Count;
                // The pinned row gets the same data plus ScrollBackAction, so tapping it can
                // scroll the list back to the player.
                uiChallengeRankRankingItem.Show(ClickedItem, isShowScore, new UIChallengeRankingParam(ChallengeRankType.NormalRank, HasBeenShow, HasPass, i+1, Top100Items[i],true, ScrollBackAction));
            }
        }

        if(MyState != SelfChallengeState.Finished)
        {
            // The gap row carries the number of ranks skipped between the top list and the last
            // finishers. For example, 100 top rows and Last25StartRank 476 give 375.
            if (Last25Items.Count > 0 && (Last25StartRank - Top100Items.Count - 1) > 0)
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.MiddlePos, Last25StartRank - Top100Items.Count - 1));
            for (int i = 0; i < Last25Items.Count; i++)
            {
                HasBeenShow = playerData.id.Equals(Last25Items[i].Uid);
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.NormalRank, HasBeenShow, HasPass, i + Last25StartRank, Last25Items[i],true));
                if (HasBeenShow)
                {
                    MyCount = uiRankChallengeItemsParam.Count;
                    uiChallengeRankRankingItem.Show(ClickedItem, isShowScore, new UIChallengeRankingParam(ChallengeRankType.NormalRank, HasBeenShow, HasPass, i + Last25StartRank, Last25Items[i],true, ScrollBackAction));
                }
            }
        }
        
        if (MyState == SelfChallengeState.Finished)
        {
            // For finished players a gap row appears only when there are no last-finisher rows and
            // the adjacent block does not follow the top list directly. For example,
            // AdjacentStartRank 101 with 100 top rows gives 0, so no gap row is added.
            if (ItemsAdjacent.Count > 0 && Last25Items.Count <= 0 && (AdjacentStartRank - Top100Items.Count - 1) > 0)
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.MiddlePos, AdjacentStartRank - Top100Items.Count - 1));
        }
        else if(MyState == SelfChallengeState.Playing || MyState == SelfChallengeState.UnFinish)
        {
            // Playing and UnFinish players get a header row before their adjacent block instead of
            // a gap.
            if (ItemsAdjacent.Count > 0)
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.UnFinishPercent, TopCountConst));
        }

        
        for (int i = 0; i < ItemsAdjacent.Count; i++)
        {
            HasBeenShow = playerData.id.Equals(ItemsAdjacent[i].Uid);
            if (MyState == SelfChallengeState.Finished)
            {
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.NormalRank, HasBeenShow, HasPass, i + AdjacentStartRank, ItemsAdjacent[i],true));
                // Puts the TopPercent row right after the row at MyRankIndex, except when
                // AdjacentStartRank equals 100.
                if (i == MyRankIndex && AdjacentStartRank != TopCountConst)
                {
                    uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.TopPercent, TopPercent));
                }
            }
            else
            {
                // Rows built for players who have not finished pass false as the last argument,
                // where finished rows pass true.
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.NormalRank, HasBeenShow, HasPass, i + AdjacentStartRank, ItemsAdjacent[i],false));
            }

            if (HasBeenShow)
            {
                MyCount = uiRankChallengeItemsParam.Count;
                bool isFinished = MyState == SelfChallengeState.Finished ? true : false;
                uiChallengeRankRankingItem.Show(ClickedItem, isShowScore, new UIChallengeRankingParam(ChallengeRankType.NormalRank,HasBeenShow, HasPass, i + AdjacentStartRank, ItemsAdjacent[i], isFinished, ScrollBackAction));
            }
        }

        if (MyState == SelfChallengeState.Finished)
        {
            if (TopUnfinshedItems.Count > 0)
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.UnFinishPercent, TopCountConst));
            for (int i = 0; i < TopUnfinshedItems.Count; i++)
            {
                HasBeenShow = playerData.id.Equals(TopUnfinshedItems[i].Uid);
                // These rows reuse AdjacentStartRank as their rank base and never update MyCount.
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.NormalRank, HasBeenShow, HasPass, i + AdjacentStartRank, TopUnfinshedItems[i],false));
                if (HasBeenShow)
                {
                    uiChallengeRankRankingItem.Show(ClickedItem, isShowScore, new UIChallengeRankingParam(ChallengeRankType.NormalRank, HasBeenShow, HasPass, i + AdjacentStartRank, TopUnfinshedItems[i],false, ScrollBackAction));
                }
            }
        }

        // A player who has not joined gets a placeholder row built from local name and id with
        // zero gold, shown at rank 1.
        if (!HasPass)
        {
            var itemBuilder = CCRankItem.CreateBuilder();
            itemBuilder.SetName(playerData.name);
            itemBuilder.SetUid(playerData.id);
            itemBuilder.SetGold(0);
            CCRankItem tempItem = itemBuilder.Build();
            uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.NormalRank, true, HasPass, 1, tempItem,true));
            uiChallengeRankRankingItem.Show(ClickedItem, isShowScore, new UIChallengeRankingParam(ChallengeRankType.NormalRank, true, HasPass, 1, tempItem, false, ScrollBackAction));
            MyCount = uiRankChallengeItemsParam.Count;
        }
        ChangeShowScoreTime(isShowScore);

        NGUITools.SetActive(uiScrollView.gameObject, true);
        // Indexes run from -(Count-1) to 0, and OnInitializeItem maps them back with Abs. For
        // example, 30 rows give -29 to 0.
        uiWrapContentEx.Init(-(uiRankChallengeItemsParam.Count - 1), 0);
        if (HasPass)
        {
            // MyCount is one-based, so subtracting 1 gives the wrap index of the player's row.
            uiWrapContentEx.ShowElementByIndex(MyCount - 1);
        }
        IsShowMyItem(playerData,MyCount);
    }

    public void IsShowMyItem(PlayerData playerdate,int _myCount)
    {
        // With no player row, the pinned item gets a rank -1 placeholder with zero gold, and the
        // panel is told false. Otherwise the panel gets the row position, the wrapper's item size
        // and true.
        if(_myCount <= 0)
        {
            var itemBuilder = CCRankItem.CreateBuilder();
            itemBuilder.SetName(playerdate.name);
            itemBuilder.SetUid(playerdate.id);
            itemBuilder.SetGold(0);
            CCRankItem tempItem = itemBuilder.Build();
            uiChallengeRankRankingItem.Show(ClickedItem, isShowScore, new UIChallengeRankingParam(ChallengeRankType.NormalRank, true, false, -1, tempItem, true));
            uiRankMyItemPanel.UpdateState(new MyRankItemParam(_myCount, uiWrapContentEx.itemSize, false));
        }
        else
        {
            uiRankMyItemPanel.UpdateState(new MyRankItemParam(_myCount, uiWrapContentEx.itemSize, true));
        }
    }
    /// <summary>
    /// Passed inside the pinned row's parameters; it asks the my-item panel to scroll to the
    /// player's row.
    /// </summary>
    public void ScrollBackAction()
    {
        uiRankMyItemPanel.ScrollToMyItem();
    }
    #region 动态填充function

    /// <summary>
    /// ScrollView刷新回调
    /// </summary>
    /// <param name="go"></param>
    /// <param name="wrapIndex"></param>
    /// <param name="realIndex">(伪)真实索引</param>
    private void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        // realIndex is zero or negative given the Init range, so Abs gives the list index. A
        // recycled row whose index is out of range keeps its old content.
        int index = Mathf.Abs(realIndex);
        go.name = index.ToString();
        UI_ChallengeLevel_Rank_Ranking_Item item = go.transform.GetComponent<UI_ChallengeLevel_Rank_Ranking_Item>();
        if (index >= 0 && index < uiRankChallengeItemsParam.Count)
        {
            item.Show(ClickedItem, isShowScore, uiRankChallengeItemsParam[index]);
        }
    }

    /// <summary>
    /// 显示分数和时间
    /// </summary>
    /// <param name="_isShowScore"></param>
    private void ChangeShowScoreTime(bool _isShowScore)
    {
        isShowScore = _isShowScore;
        if (isShowScore)
        {
            NGUITools.SetActive(oScore, true);
            NGUITools.SetActive(oTime, false);
        }
        else
        {
            NGUITools.SetActive(oScore, false);
            NGUITools.SetActive(oTime, true);
        }
        // Inactive rows are skipped; they pick up isShowScore when OnInitializeItem shows them
        // again.
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i].gameObject.activeInHierarchy)
            {
                items[i].ChangeShowScoreTime(isShowScore);
            }
        }
        // The pinned row is switched as well, since the list loop only covers items.
        uiChallengeRankRankingItem.ChangeShowScoreTime(isShowScore);
    }
    /// <summary>
    /// Fills the four sections from the cached response, skipping any uid already placed and the
    /// player's own uid except as myItem. Finished players outside the top list fall through to a
    /// rank estimate that trims leading adjacent rows and sets AdjacentStartRank. Other handled
    /// states return early from inside the switch.
    /// </summary>
    private void DealServeItems()
    {
        containUids.Clear();
        Top100Items.Clear();
        ItemsAdjacent.Clear();
        Last25Items.Clear();
        TopUnfinshedItems.Clear();
        // -1 marks the player as not found in the top list.
        MyRankIndex = -1;

        PlayerData playerData = PlayerDataLoader.GetPlayerData();

        bool HasPass = false;
        // 填充前50
        for (int i = 0; i < OnlineData.ccChallengeRankResponse.FinishedTop50ItemsCount && i < TopCountConst; i++)
        {
            // Finding the player in the top list sets HasPass and a one-based rank for the prize
            // bracket.
            if (playerData.id.Equals(OnlineData.ccChallengeRankResponse.FinishedTop50ItemsList[i].Uid))
            {
                HasPass = true;
                MyRankIndex  = i;
                SetMyRank(MyRankIndex + 1);
            }
            Top100Items.Add(OnlineData.ccChallengeRankResponse.FinishedTop50ItemsList[i]);
            // Top100Items[i] lines up with the response index because exactly one item is added
            // per iteration.
            containUids.Add(Top100Items[i].Uid);

        }

        int frontCount = 0;
        List<CCRankItem> modItemsFront = new List<CCRankItem>(OnlineData.ccChallengeRankResponse.FrontItemsList);
        frontCount = OnlineData.ccChallengeRankResponse.FrontItemsCount;

        // 填充后25
        List<CCRankItem> modItemsLast25 = new List<CCRankItem>(OnlineData.ccChallengeRankResponse.FinishedBack25ItemsList);
        int last25Count = OnlineData.ccChallengeRankResponse.FinishedBack25ItemsCount;

        // 填充未完成挑战的满分玩家
        List<CCRankItem> modItemsunfinish = new List<CCRankItem>(OnlineData.ccChallengeRankResponse.TopUnfinshedItemsList);
        int modItemsunfinishCount = OnlineData.ccChallengeRankResponse.TopUnfinshedItemsCount;


        CCRankItem myItem = OnlineData.ccChallengeRankResponse.MyItem;
        int count = Top100Items.Count;
        switch (MyState)
        {
            case SelfChallengeState.Finished:
                
                // A player found in the top list starts the adjacent block at the next rank. For
                // example, 50 top rows give 51.
                if (HasPass)
                {
                    // 如果已经在top50中找到自己
                    AdjacentStartRank = Top100Items.Count + 1;
                }
                // Front rows are walked from the end of the server list backward and appended in
                // that order.
                for (int i = frontCount - 1; i >= 0; i--)
                {
                    if (!containUids.Contains(modItemsFront[i].Uid) && !playerData.id.Equals(modItemsFront[i].Uid))
                    {
                        containUids.Add(modItemsFront[i].Uid);
                        ItemsAdjacent.Add(modItemsFront[i]);
                    }
                }

                // The player's item is appended right after the front rows, so its index equals
                // the current count. myItem is skipped when its uid is already placed.
                if (MyRankIndex < 0 && !HasPass)
                {
                    MyRankIndex = ItemsAdjacent.Count;
                }

                // 填充自己相邻的玩家
                if (!containUids.Contains(myItem.Uid))
                {
                    containUids.Add(myItem.Uid);
                    ItemsAdjacent.Add(myItem);
                }


                modItemsFront = new List<CCRankItem>(OnlineData.ccChallengeRankResponse.BackItemsList);
                frontCount = OnlineData.ccChallengeRankResponse.BackItemsCount;
                for (int i = 0; i < frontCount; i++)
                {
                    if (!containUids.Contains(modItemsFront[i].Uid) && !playerData.id.Equals(modItemsFront[i].Uid))
                    {
                        containUids.Add(modItemsFront[i].Uid);
                        ItemsAdjacent.Add(modItemsFront[i]);
                    }
                }

                // 填充未完成的满分玩家
                if (modItemsunfinishCount > 0)
                {
                    for (int i = 0; i < modItemsunfinishCount; i++)
                    {
                        if (!containUids.Contains(modItemsunfinish[i].Uid) && !playerData.id.Equals(modItemsunfinish[i].Uid))
                        {
                            containUids.Add(modItemsunfinish[i].Uid);
                            TopUnfinshedItems.Add(modItemsunfinish[i]);
                        }
                    }
                }

                count += ItemsAdjacent.Count + TopUnfinshedItems.Count;
                // Players found in the top list stop here; the others fall through to the estimate
                // after the switch.
                if (HasPass)
                    return;
                break;
            // NotJoin keeps only the unfinished top players and skips the estimate.
            case SelfChallengeState.NotJoin:
                // 填充未完成的满分玩家
                if (modItemsunfinishCount > 0)
                {
                    for (int i = 0; i < modItemsunfinishCount; i++)
                    {
                        if (!containUids.Contains(modItemsunfinish[i].Uid) && !playerData.id.Equals(modItemsunfinish[i].Uid))
                        {
                            containUids.Add(modItemsunfinish[i].Uid);
                            TopUnfinshedItems.Add(modItemsunfinish[i]);
                        }
                    }
                }
                count += TopUnfinshedItems.Count;
                return;
            case SelfChallengeState.Playing:
            case SelfChallengeState.UnFinish:
                // 填充末尾25
                for (int i = last25Count - 1; i >= 0; i--)
                {
                    if (!containUids.Contains(modItemsLast25[i].Uid) && !playerData.id.Equals(modItemsLast25[i].Uid))
                    {
                        containUids.Add(modItemsLast25[i].Uid);
                        Last25Items.Add(modItemsLast25[i]);
                    }
                }
                // 填充相邻的玩家
                for (int i = frontCount - 1; i >= 0; i--)
                {
                    if (!containUids.Contains(modItemsFront[i].Uid) && !playerData.id.Equals(modItemsFront[i].Uid))
                    {
                        containUids.Add(modItemsFront[i].Uid);
                        ItemsAdjacent.Add(modItemsFront[i]);
                    }
                }
                // Counts every finished player plus the front rows shown before the player. For
                // example, FinishCount 500 and 3 front rows give 503.
                MyRankIndex = ItemsAdjacent.Count + OnlineData.ccChallengeRankResponse.FinishCount;
                // 填充自己相邻的玩家
                if (!containUids.Contains(myItem.Uid))
                {
                    containUids.Add(myItem.Uid);
                    ItemsAdjacent.Add(myItem);
                }

                modItemsFront = new List<CCRankItem>(OnlineData.ccChallengeRankResponse.BackItemsList);
                frontCount = OnlineData.ccChallengeRankResponse.BackItemsCount;
                for (int i = 0; i < frontCount; i++)
                {
                    if (!containUids.Contains(modItemsFront[i].Uid) && !playerData.id.Equals(modItemsFront[i].Uid))
                    {
                        containUids.Add(modItemsFront[i].Uid);
                        ItemsAdjacent.Add(modItemsFront[i]);
                    }
                }

                // 填充未完成的满分玩家
                if (modItemsunfinishCount > 0)
                {
                    for (int i = 0; i < modItemsunfinishCount; i++)
                    {
                        if (!containUids.Contains(modItemsunfinish[i].Uid) && !playerData.id.Equals(modItemsunfinish[i].Uid))
                        {
                            containUids.Add(modItemsunfinish[i].Uid);
                            TopUnfinshedItems.Add(modItemsunfinish[i]);
                        }
                    }
                }

                // Rank of the first last-finisher row, e.g. 500 finishers and 25 rows gives 476.
                Last25StartRank = OnlineData.ccChallengeRankResponse.FinishCount - Last25Items.Count + 1;
                count += Last25Items.Count + ItemsAdjacent.Count + TopUnfinshedItems.Count;
                return;
        }

        // 统计总分
        int totalScore = 0;
        // Sums pass_score over the level kinds of the player's saved group, which can differ from
        // challengeGroup after a group switch.
        ChallengeGroup group = (ChallengeGroup)PlayerDataLoader.GetPlayerData().challenge_data.challenge_group;
        List<int> levelKindIDs = ChallengeLevelLoader.GetLevelKindIDs(group);
        for (int i = 0; i < levelKindIDs.Count; i++)
        {
            totalScore += ChallengeLevelLoader.GetChallengeLevelOriData(levelKindIDs[i]).pass_score;
        }
        // Uses the 50th top row, or the last row when there are fewer than 50.
        int rankPos = (Top100Items.Count >= 50) ? 49 : Top100Items.Count - 1;
        // Gold holds the score multiplied by 10,000,000 plus a time part (see ClickedItem), so
        // integer division leaves the score.
        long maxScore = Top100Items[rankPos].Gold / 10000000L;

        // The full-clear score serves as the lower bound of the scale.
        long minScore = totalScore;// 完全通关的分数
        long mtScore = myItem.Gold / 10000000L;
        var rank_normalize = GetScoreRankNormalize(mtScore, maxScore, minScore);
        // 应该是计算前X%
        TopPercent = Mathf.CeilToInt(rank_normalize * 100);

        // For example, a normalized value of 0.293 with FinishCount 1000 gives 293 + 100 = 393.
        int estimateRank = GenerateRank(rank_normalize, OnlineData.ccChallengeRankResponse.FinishCount) + TopCountConst;// 估算出玩家的总体排名
        int lastFrontCountToShow = 0; // 最后显示的前端玩家数量


        // A positive server estimate replaces the local one.
        if (OnlineData.ccChallengeRankResponse.ChallengeRankEstimate > 0)
        {
            estimateRank = OnlineData.ccChallengeRankResponse.ChallengeRankEstimate;
            // Drops leading front rows so the first shown row lands at rank 101 or later. For
            // example, estimate 103 with MyRankIndex 5 gives temp 3, drops 3 rows, and leaves
            // MyRankIndex 2 and AdjacentStartRank 101, which puts the player at 103.
            if (estimateRank > TopCountConst && (estimateRank - MyRankIndex) <= TopCountConst)
            {
                int temp = estimateRank - TopCountConst;
                if (temp <= MyRankIndex)
                {
                    lastFrontCountToShow = MyRankIndex - temp + 1;
                }
            }
        }
        else
        {
            // A local estimate up to 103 drops every front row. Above 103, the first kept row
            // lands at rank 103 or later: estimate 105 with MyRankIndex 5 gives temp 3, drops 3
            // rows and starts at rank 103.
            if (estimateRank <= TopCountConst + 3)
            {
                lastFrontCountToShow = MyRankIndex;
            }
            else
            {
                int temp = estimateRank - TopCountConst - 2;
                if (temp <= MyRankIndex)
                {
                    lastFrontCountToShow = MyRankIndex - temp + 1;
                }
            }
        }

        if (lastFrontCountToShow > MyRankIndex)
        {
            lastFrontCountToShow = MyRankIndex;
        }
        
        // Removing from index 0 drops front rows, since they were appended first.
        for (int i = 0; i < lastFrontCountToShow; i++)
        {
            ItemsAdjacent.RemoveAt(0);
        }

        if (OnlineData.ccChallengeRankResponse.ChallengeRankPercent > 0)
        {
            // Server percents above 100 lose the 100 offset for the TopPercent row, floored at 0,
            // while SetMyRank gets the raw value. For example, 137 shows 37 and selects bracket
            // 150.
            if (OnlineData.ccChallengeRankResponse.ChallengeRankPercent > TopCountConst)
            {
                TopPercent = Mathf.Max(0, OnlineData.ccChallengeRankResponse.ChallengeRankPercent - TopCountConst);
            }
            else
            {
                TopPercent = OnlineData.ccChallengeRankResponse.ChallengeRankPercent;
            }
            SetMyRank(OnlineData.ccChallengeRankResponse.ChallengeRankPercent);
        }
        else
        {
            // The local percent gets the same 100 offset, so 30 becomes 130 and selects bracket
            // 150.
            SetMyRank(TopCountConst + TopPercent);
        }

        MyRankIndex = MyRankIndex - lastFrontCountToShow;
        // Chosen so the player's row lands on estimateRank, but never below 101.
        AdjacentStartRank = Mathf.Max(AllItermsNum, estimateRank - MyRankIndex);
    }

    private int GenerateRank(float RankNormalize, long playerCount)
    {
        // Rounds up. For example, 0.2929 × 1000 = 292.9 gives 293.
        return Mathf.CeilToInt(RankNormalize * playerCount);
    }
    /// <summary>
    /// 分数归一化
    /// 算出我当前的分数占所有可能分数的比例，然后根据这个比例算出在玩家中的排名百分比。
    /// 但是考虑到数据分布规律应该是1/x型，我并没有采用线性函数而是 1-sin（x）,因为实际情况中，玩家的分数越接近满分时，v高分的玩家比重会特别大
    /// </summary>
    /// <param name="MyScore"></param>
    /// <param name="MaxScore"></param>
    /// <param name="MinScore"></param>
    /// <returns></returns>
    private float GetScoreRankNormalize(long MyScore, long MaxScore, long MinScore)
    {
        //根据假定的最大满分，来计算出最高可能的排名百分比
        //排名归一化
        long total_score_max = MaxScore - MinScore;
        long mScore = MyScore - MinScore;
        // At or below the full-clear score, or with no spread between the two bounds, the result
        // is 1 (bottom).
        if (total_score_max <= 0 || mScore <= 0)
        {
            return 1;
        }
        if (mScore >= total_score_max)
        {
            return 0;
        }
        float result = mScore / (float)total_score_max;
        // Example: MaxScore 1000, MinScore 600 and MyScore 800 give a ratio of 0.5 and 1 -
        // sin(π/4) ≈ 0.293, so TopPercent becomes 30.
        return 1 - Mathf.Sin(result * (Mathf.PI / 2));
    }


    public void Hide(object param)
    {
        DisableButtons();
        NGUITools.SetActive(gameObject, false);
        // Undoes the registrations made in Show, so responses and reconnects stop reaching a
        // hidden panel.
        UI_Manage.Instance.UnregisteredChallengeRank(ChallengeRankResponse);
        UI_Manage.Instance.UnregisteredLogin(ReconnectLoginSuccess);
    }

    #endregion

    #region 其他（接口, 按钮, 动画回调等）


    public void EnableButtons()
    {
        buttonEnable = true;
        btScore.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btScore.isEnabled = false;
    }

    private void ButtonOnClicked(GameObject button)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
        if (button == btScore.gameObject)
        {
            // Each press flips between score and time columns for the headers, list rows and
            // pinned row.
            ChangeShowScoreTime(!isShowScore);
        }
    }

    public void ClickedItem(bool isMe, UserHeadData userHeadData, string name, long oppValue)
    {
        if (!isMe)
        {
            PlayerData playerData = PlayerDataLoader.GetPlayerData();
            long myValue = -1;
            // Prefers the server's gold for the player.
            if ((OnlineData.ccChallengeRankResponse != null) && (OnlineData.ccChallengeRankResponse.MyItem != null))
            {
                myValue = OnlineData.ccChallengeRankResponse.MyItem.Gold;
            }
            if (myValue <= 0 && playerData.challenge_data.sum_score > 0)
            {
                // Otherwise it rebuilds a gold-style value from local data: score 800 and time 120
                // give 800×10,000,000 + 10,000,000 - 120 = 8,009,999,880.
                myValue = playerData.challenge_data.sum_score * 10000000L + 10000000L - playerData.challenge_data.sum_time;
            }
            uiChallengeLevelRankScoreBoard.Show(new UIChallengeBoardParam(playerData.id, userHeadData, playerData.name, name, myValue, oppValue, challengeGroup));
        }

    }

    public void GroupButtonClicked(ChallengeGroup group)
    {
        if (!IsShowing())
        {
            return;
        }
        // Only a different group triggers a new request, and the stored challengeId is reused.
        if (challengeGroup != group)
        {
            AskRank(challengeId, group);
        }
    }

    public void SetUpdateName()
    {
        // Refreshes the rows already drawn by the wrap content, without a new request.
        uiWrapContentEx.UpdareData();
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }

    public void ChallengeRankResponse()
    {
        if (!IsShowing())
        {
            return;
        }
        // An unsuccessful response does not call UpdateState, so the waiting state from AskRank is
        // not ended here.
        if (OnlineData.ccChallengeRankResponse.IsGetSuccess)
        {
            UpdateState();
        }
    }

    public void ReconnectLoginSuccess()
    {
        if (!IsShowing())
        {
            return;
        }
        // After a reconnect, the same challenge and group are requested again.
        AskRank(challengeId, challengeGroup);
    }

    private void SetMyRank(int topPrecent)
    {
        // Values above 100 round up to the next multiple of 25, capped at 200, while 100 or less
        // pass through unchanged. For example, 101 gives 125, 137 gives 150, 400 gives 200 and 42
        // stays 42.
        int showHeadIndex = topPrecent;
        if (topPrecent - 100 > 75)
        {
            showHeadIndex = 200;
        }
        else if (topPrecent - 100 <= 75 && topPrecent - 100 > 50)
        {
            showHeadIndex = 175;
        }
        else if (topPrecent - 100 <= 50 && topPrecent - 100 > 25)
        {
            showHeadIndex = 150;
        }
        else if (topPrecent - 100 <= 25 && topPrecent - 100 > 0)
        {
            showHeadIndex = 125;
        }
        // The same dictionary instance is cleared and refilled on each call before being handed to
        // the parent.
        ShowPrizeIndex.Clear();
        ShowPrizeIndex.Add(challengeGroup, showHeadIndex);
        uiRankChallenge.SetPrizeIndex = ShowPrizeIndex;
    }

    #endregion
}
