/*
 * Builds and displays the challenge leaderboard. Show or a group switch calls AskRank, which
 * clears the cached server response, shows a waiting state and sends a rank request. When the
 * response callback fires, UpdateState runs DealServeItems to split the server lists into
 * deduplicated sections (top finishers, last finishers, players around me, top unfinished players)
 * and flattens them, with separator rows, into uiRankChallengeItemsParam. UIWrapContentEx recycles
 * row objects, and OnInitializeItem fills each one from that flat list by absolute index, while a
 * separate pinned row and panel show the local player's own entry. SetMyRank pushes a prize
 * bracket to the parent window, and Hide removes the callbacks that Show registered.
 */
using System.Linq;
using System.Collections.Generic;
using UnityEngine;

public class UI_ChallengeLevel_Rank_Ranking : MonoBehaviour
{
    /// <summary>
    /// Upper bound on how many entries DealServeItems copies from the server's finished-top list
    /// into Top100Items.
    /// </summary>
    private const int TopCountConst = 100;
    private const int FirstCountConst = 100;
    private const int MyBeforeConst = 25;
    private const int MyAfterConst = 25;

    //总共101个Item，100个显示出来的rank+自己
    private const int AllItermsNum = 101;

    /// <summary>
    /// Row components of the recycled list; ChangeShowScoreTime updates only those that are active
    /// in the hierarchy.
    /// </summary>
    public List<UI_ChallengeLevel_Rank_Ranking_Item> items = new List<UI_ChallengeLevel_Rank_Ranking_Item>();

    /// <summary>
    /// Flat, display-ordered row model built by UpdateState; index 0 is the top row, and
    /// OnInitializeItem maps each recycled row to an entry here.
    /// </summary>
    public List<UIChallengeRankingParam> uiRankChallengeItemsParam = new List<UIChallengeRankingParam>();

    public UIButton btGroupRules;
    public UIButton btScore;
    public GameObject oScore;
    public GameObject oTime;
    public UISprite sGroup;
    public UILabel lGroup1;
    public UILabel lGroup2;
    public UILabel lTimeLeft;
    public GameObject oAchieve;
    public UI_ChallengeLevel_Rank_Ranking_TopButton uiChallengeLevel_Rank_Ranking_TopButton;

    public UI_Rank_MyItem_Panel uiRankMyItemPanel;
    /// <summary>
    /// Pinned row for the local player, refilled whenever UpdateState or IsShowMyItem finds or
    /// builds the player's entry; its param carries ScrollBackAction, which asks uiRankMyItemPanel
    /// to scroll to the player's row.
    /// </summary>
    public UI_ChallengeLevel_Rank_Ranking_Item uiChallengeRankRankingItem;



    public UIScrollView uiScrollView;

    public UIWrapContentEx uiWrapContentEx;

    /// <summary>
    /// One-based position of the local player's row in uiRankChallengeItemsParam, or 0 when the
    /// player was not placed; ShowElementByIndex and IsShowMyItem read it.
    /// </summary>
    int MyCount = 0;

    /// <summary>
    /// Holds a single entry keyed by the current group, written by SetMyRank; the same dictionary
    /// instance is handed to the parent window.
    /// </summary>
    private Dictionary<ChallengeGroup, int> ShowPrizeIndex = new Dictionary<ChallengeGroup, int>();

    bool hasSetScale = false;

    UI_ChallengeLevel_Rank uiRank = null;
    private ChallengeGroup challengeGroup = ChallengeGroup.Amateur;
    private bool isShowScore = true;

    /// <summary>
    /// Challenge id of the last request, reused when switching groups or after a reconnect.
    /// </summary>
    private int challengeId = 0;

    /// <summary>
    /// Uids already placed in a section during DealServeItems, so later server lists skip players
    /// that were collected earlier.
    /// </summary>
    HashSet<string> containUids = new HashSet<string>();

    /// <summary>
    /// Sections rebuilt by DealServeItems from the response and read by UpdateState in this order:
    /// top finishers, last finishers (only while playing or unfinished), players around me, and top
    /// unfinished players.
    /// </summary>
    List<com.simple.proto.CCRankItem> Top100Items = new List<com.simple.proto.CCRankItem>();
    List<com.simple.proto.CCRankItem> Last25Items = new List<com.simple.proto.CCRankItem>();
    List<com.simple.proto.CCRankItem> ItemsAdjacent = new List<com.simple.proto.CCRankItem>();
    List<com.simple.proto.CCRankItem> TopUnfinshedItems = new List<com.simple.proto.CCRankItem>();
    /// <summary>
    /// Zero-based index of the local player: in Top100Items when found there, otherwise in
    /// ItemsAdjacent for Finished, or ItemsAdjacent.Count plus FinishCount while playing; -1 means
    /// not yet found.
    /// </summary>
    int MyRankIndex = 0;
    /// <summary>
    /// Rank shown for the first Last25Items entry; set to FinishCount - Last25Items.Count + 1, so
    /// with 500 finishers and 25 entries they show ranks 476 to 500.
    /// </summary>
    int Last25StartRank = 0;
    //从哪个具体的Rank开始演示---- Rank  屏幕能看到其余40个人
    int AdjacentStartRank = 60;

    /// <summary>
    /// Percentile shown in the TopPercent row under the player's own row; computed from the score
    /// curve and replaced by the server's ChallengeRankPercent when that is positive.
    /// </summary>
    int TopPercent = 90;
    /// <summary>
    /// Player's state from the last response; it decides which sections DealServeItems fills and
    /// which separator rows UpdateState inserts.
    /// </summary>
    SelfChallengeState MyState = SelfChallengeState.NotJoin;

    void Awake()
    {
        // Every recycled row is filled through OnInitializeItem.
        uiWrapContentEx.onInitializeItem = OnInitializeItem;
    }

    private bool buttonEnable = true;

    void Start()
    {
        UIEventListener.Get(btGroupRules.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btScore.gameObject).onClick = ButtonOnClicked;
    }

    /// <summary>
    /// Opens the panel for the mode in the parent's uiParam. The normal mode asks for the current
    /// challenge and group; the last-week mode takes last season's group if it is a defined enum
    /// value (else the highest reached group), clamps it to 1..UNLOCKED_MAX_CHALLENGE_GROUP, and
    /// asks for the previous challenge id when this season is already unlocked.
    /// </summary>
    public void Show(UI_ChallengeLevel_Rank _uiRank)
    {
        this.uiRank = _uiRank;
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(oAchieve, false);
        NGUITools.SetActive(uiChallengeLevel_Rank_Ranking_TopButton.gameObject, false);

        MyCount = 0;
        var _challAgeData = PlayerDataLoader.GetPlayerData().challenge_data;
        switch (this.uiRank.uiParam.challengeRankCallType)
        {
            case ChallengeRankCallType.ShowNormalRank:
                NGUITools.SetActive(oAchieve, true);
                AskRank(_challAgeData.challenge_id, (ChallengeGroup)_challAgeData.challenge_group);
                break;
            case ChallengeRankCallType.ShowLastWeekRank:
                var _lastSeasonChallengeGroup = _challAgeData.GetMaxChallengeGroup();
                if (System.Enum.IsDefined(typeof(ChallengeGroup), _challAgeData.last_season_challenge_group))
                {
                    _lastSeasonChallengeGroup = (ChallengeGroup)_challAgeData.last_season_challenge_group;
                }

                _lastSeasonChallengeGroup = (ChallengeGroup)Mathf.Clamp((int)_lastSeasonChallengeGroup, 1, GameParam.UNLOCKED_MAX_CHALLENGE_GROUP);
                uiChallengeLevel_Rank_Ranking_TopButton.Show(this, _lastSeasonChallengeGroup);
                if (_challAgeData.this_season_has_unlocked)
                {
                    AskRank(_challAgeData.challenge_id - 1, _lastSeasonChallengeGroup);
                }
                else
                {
                    AskRank(_challAgeData.challenge_id, _lastSeasonChallengeGroup);
                }
                break;
        }

        EnableButtons();
        // Both handlers return early while the panel is inactive; Hide removes them again.
        UI_Manage.Instance.RegisteredChallengeRank(ChallengeRankResponse);
        UI_Manage.Instance.RegisteredLogin(ReconnectLoginSuccess);
    }

    /// <summary>
    /// Clears the cached response first so the following UpdateState(true) takes its null branch:
    /// it refreshes the group logo and names, keeps the list hidden and resets score mode, while
    /// SetMyRank(0) resets the prize bracket for the new group. The data comes back through
    /// ChallengeRankResponse.
    /// </summary>
    private void AskRank(int _challengeId, ChallengeGroup _challengeGroup)
    {
        //先重置一下
        OnlineData.ccChallengeRankResponse = null;
        NGUITools.SetActive(uiScrollView.gameObject, false);
        uiRankMyItemPanel.Show();
        challengeId = _challengeId;
        challengeGroup = _challengeGroup;
        uiRank.ShowWaiting();
        SetMyRank(0);
        UpdateState(true);
        NetMgr.Instance.ChallengeRankRequest(_challengeId, _challengeGroup, false);
    }

    /// <summary>
    /// Response path: hides the waiting indicator and rebuilds with the current score or time mode.
    /// </summary>
    void UpdateState()
    {
        uiRank.HideWaitiing();
        UpdateState(isShowScore);
    }

    /// <summary>
    /// Rebuilds the whole flat row list from the cached response. Section order is top finishers,
    /// then a MiddlePos gap row and last finishers (not for Finished), then a gap or
    /// UnFinishPercent separator, the players around me, and for Finished an UnFinishPercent
    /// separator with the top unfinished players. Each time the player's uid matches, MyCount takes
    /// the row position and the pinned row is refreshed.
    /// </summary>
    void UpdateState(bool _isShowScore)
    {
        this.isShowScore = _isShowScore;
        var playerData = PlayerDataLoader.GetPlayerData();
        string myId = playerData.id;

        sGroup.spriteName = UISpriteName.GetChallengeLogo(challengeGroup);
        lGroup1.text = UISpriteName.GetChallengeGroupName(challengeGroup);
        lGroup2.text = lGroup1.text;

        if (OnlineData.ccChallengeRankResponse == null)
        {
            NGUITools.SetActive(uiScrollView.gameObject, false);
            return;
        }

        MyState = (SelfChallengeState)OnlineData.ccChallengeRankResponse.ChallengeState;
        if (MyState == SelfChallengeState.OldServerNotShow)
        {
            NGUITools.SetActive(uiScrollView.gameObject, false);
            return;
        }

        DealServeItems();
        // Only NotJoin counts as not found; that state gets a placeholder row for the player at
        // the end.
        var isFind = MyState == SelfChallengeState.NotJoin ? false : true;
        uiRankChallengeItemsParam.Clear();
        var isSame = false;
        for (int i = 0; i < Top100Items.Count; ++i)
        {
            isSame = myId.Equals(Top100Items[i].Uid);
            uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.NormalRank, isSame, isFind, i + 1, Top100Items[i], true, null));
            if (isSame)
            {
                MyCount = uiRankChallengeItemsParam.Count;
                uiChallengeRankRankingItem.Show(ClickedItem, isShowScore,
                    new UIChallengeRankingParam(ChallengeRankType.NormalRank, isSame, isFind, i + 1,
                    Top100Items[i], true, ScrollBackAction));
            }
        }
        if (MyState != SelfChallengeState.Finished)
        {
            //если вверху есть пропуск 
            if (Last25Items.Count > 0 && Last25StartRank - Top100Items.Count - 1 > 0)
            {
                // The gap row carries the count of hidden ranks: with 100 top rows and
                // Last25StartRank 476, 476 - 100 - 1 = 375 ranks (101 to 475) are skipped.
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.MiddlePos, Last25StartRank - Top100Items.Count - 1));
            }
            for (int i = 0; i < Last25Items.Count; ++i)
            {
                isSame = myId.Equals(Last25Items[i].Uid);
                // Ranks continue from Last25StartRank, so index 0 gets that rank.
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.NormalRank, isSame, isFind, i + Last25StartRank, Last25Items[i], true, null));
                if (isSame)
                {
                    MyCount = uiRankChallengeItemsParam.Count;
                    uiChallengeRankRankingItem.Show(ClickedItem, isShowScore,
                        new UIChallengeRankingParam(ChallengeRankType.NormalRank, isSame, isFind, i + Last25StartRank,
                        Last25Items[i], true, ScrollBackAction));
                }
            }

        }

        if (MyState == SelfChallengeState.Finished)
        {
            //如果没有火线上的玩家
            if (ItemsAdjacent.Count > 0 && Last25Items.Count <= 0 && AdjacentStartRank - Top100Items.Count - 1 > 0)
            {
                // Used only when there is no last-finishers section; AdjacentStartRank 130 after
                // 100 top rows gives a gap of 29 (ranks 101 to 129).
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.MiddlePos, AdjacentStartRank - Top100Items.Count - 1));
            }
        }
        else if (MyState == SelfChallengeState.Playing || MyState == SelfChallengeState.UnFinish)
        {
            //只显示玩过的玩家
            if (ItemsAdjacent.Count > 0)
            {
                // Separator placed above the players around me while the player is still playing
                // or unfinished.
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.UnFinishPercent, 100));
            }
        }

        for (int i = 0; i < ItemsAdjacent.Count; ++i)
        {
            isSame = myId.Equals(ItemsAdjacent[i].Uid);
            if (MyState == SelfChallengeState.Finished)
            {
                // Finished players around me show real ranks counted from AdjacentStartRank; other
                // states hide the rank index.
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.NormalRank, isSame, isFind, i + AdjacentStartRank, ItemsAdjacent[i], true, null));
                // On the estimated path MyRankIndex is the player's own index in ItemsAdjacent, so
                // the percentile row lands directly under the player.
                if (i == MyRankIndex && AdjacentStartRank != 100)
                {
                    uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.TopPercent, TopPercent));
                }
            }
            else
            {
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.NormalRank, isSame, isFind, i + AdjacentStartRank, ItemsAdjacent[i], false, null));
            }


            if (isSame)
            {
                MyCount = uiRankChallengeItemsParam.Count;
                var isFinishChallenge = MyState == SelfChallengeState.Finished ? true : false;
                uiChallengeRankRankingItem.Show(ClickedItem, isShowScore,
                    new UIChallengeRankingParam(ChallengeRankType.NormalRank, isSame, isFind, i + AdjacentStartRank,
                    ItemsAdjacent[i], isFinishChallenge, ScrollBackAction));
            }
        }

        if (MyState == SelfChallengeState.Finished)
        {
            if (TopUnfinshedItems.Count > 0)
            {
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.UnFinishPercent, 100));
            }
            for (int i = 0; i < TopUnfinshedItems.Count; ++i)
            {
                isSame = myId.Equals(TopUnfinshedItems[i].Uid);
                // These rows reuse AdjacentStartRank + i as rank but are shown without a rank
                // index.
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.NormalRank, isSame, isFind, i + AdjacentStartRank, TopUnfinshedItems[i], false, null));
                if (isSame)
                {
                    uiChallengeRankRankingItem.Show(ClickedItem, isShowScore,
                        new UIChallengeRankingParam(ChallengeRankType.NormalRank, isSame, isFind, i + AdjacentStartRank,
                        TopUnfinshedItems[i], false, ScrollBackAction));
                }
            }
        }


        // NotJoin: no server row is the player, so a placeholder with the player's name, uid and
        // zero gold is appended as the last row.
        if (!isFind)
        {
            //如果没找到,在显示自己
            com.simple.proto.CCRankItem.Builder ccRankItemBuilder = com.simple.proto.CCRankItem.CreateBuilder();
            ccRankItemBuilder.SetName(playerData.name);
            ccRankItemBuilder.SetUid(playerData.id);
            ccRankItemBuilder.SetGold(0);

            var _cCRank = ccRankItemBuilder.Build();
            uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.NormalRank, true, isFind, 1, _cCRank, true, null));
            uiChallengeRankRankingItem.Show(ClickedItem, isShowScore,
                new UIChallengeRankingParam(ChallengeRankType.NormalRank, true, isFind, 1, _cCRank, false, ScrollBackAction));
            MyCount = uiRankChallengeItemsParam.Count;
        }

        ChangeShowScoreTime(isShowScore);

        NGUITools.SetActive(uiScrollView.gameObject, true);
        // Indices run from -(Count-1) to 0 and OnInitializeItem takes the absolute value, so row 0
        // maps to the first param; with 130 params the range is -129..0.
        uiWrapContentEx.Init(-(uiRankChallengeItemsParam.Count - 1), 0);

        if (isFind)
        {
            // MyCount is one-based, the wrap index zero-based.
            uiWrapContentEx.ShowElementByIndex(MyCount - 1);
        }

        IsShowMyItem(playerData, MyCount);
    }

    /// <summary>
    /// Drives the pinned panel. A count of 0 or less means the player has no row, so a placeholder
    /// with rank -1 is shown and the panel is told the row is absent; otherwise the panel gets the
    /// one-based position and the row size to locate the row.
    /// </summary>
    public void IsShowMyItem(PlayerData playerdate, int _myCount)
    {
        if (_myCount <= 0)
        {
            com.simple.proto.CCRankItem.Builder ccRankItemBuilder = com.simple.proto.CCRankItem.CreateBuilder();
            ccRankItemBuilder.SetName(playerdate.name);
            ccRankItemBuilder.SetUid(playerdate.id);
            ccRankItemBuilder.SetGold(0);

            var _cCRank = ccRankItemBuilder.Build();
            uiChallengeRankRankingItem.Show(ClickedItem, isShowScore,
                new UIChallengeRankingParam(ChallengeRankType.NormalRank, true, false, -1, _cCRank, true, null));
            uiRankMyItemPanel.UpdateState(new MyRankItemParam(_myCount, uiWrapContentEx.itemSize, false));
        }
        else
        {
            uiRankMyItemPanel.UpdateState(new MyRankItemParam(_myCount, uiWrapContentEx.itemSize, true));
        }
    }

    public void ScrollBackAction()
    {
        uiRankMyItemPanel.ScrollToMyItem();
    }
    /// <summary>
    /// realIndex is 0 or negative, following the range passed to Init; the bounds check leaves rows
    /// past the list unfilled.
    /// </summary>
    void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        int _realIndex = Mathf.Abs(realIndex);
        go.name = _realIndex.ToString();
        var _UI_ChallengeLevel_RankRankingItem = go.transform.GetComponent<UI_ChallengeLevel_Rank_Ranking_Item>();
        if (_realIndex >= 0 && _realIndex < uiRankChallengeItemsParam.Count)
        {
            _UI_ChallengeLevel_RankRankingItem.Show(ClickedItem, isShowScore, uiRankChallengeItemsParam[_realIndex]);
        }
    }

    /// <summary>
    /// Switches the headers between score and time and pushes the mode to every active row and the
    /// pinned row; inactive rows get the mode from isShowScore when OnInitializeItem next fills
    /// them.
    /// </summary>
    void ChangeShowScoreTime(bool _isShowScore)
    {
        this.isShowScore = _isShowScore;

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
        for (int i = 0; i < items.Count; ++i)
        {
            if (items[i].gameObject.activeInHierarchy)
            {
                items[i].ChangeShowScoreTime(isShowScore);
            }
        }

        uiChallengeRankRankingItem.ChangeShowScoreTime(isShowScore);

    }

    /// <summary>
    /// Splits the cached response into the section lists, deduplicating by uid in list order; the
    /// player's own entry enters only through the top list or MyItem. NotJoin, Playing and UnFinish
    /// return early, as does Finished when the player is in the top list; otherwise the player's
    /// rank is estimated, ItemsAdjacent is trimmed so its ranks start after 100, and
    /// AdjacentStartRank, MyRankIndex and TopPercent are set.
    /// </summary>
    void DealServeItems()
    {
        //处理数据的时候当前这一块可以进行不可逆的操作哦
        containUids.Clear();
        Top100Items.Clear();
        ItemsAdjacent.Clear();
        Last25Items.Clear();
        TopUnfinshedItems.Clear();

        MyRankIndex = -1;

        var playerData = PlayerDataLoader.GetPlayerData();
        bool foundInTop100 = false;
        // Stops at the server count or TopCountConst, whichever is smaller; a match passes the
        // player's one-based rank to SetMyRank.
        for (int i = 0; i < OnlineData.ccChallengeRankResponse.FinishedTop50ItemsCount && i < TopCountConst; i++)
        {
            if (playerData.id.Equals(OnlineData.ccChallengeRankResponse.FinishedTop50ItemsList[i].Uid))
            {
                foundInTop100 = true;
                MyRankIndex = i;
                SetMyRank(MyRankIndex + 1);
            }
            Top100Items.Add(OnlineData.ccChallengeRankResponse.FinishedTop50ItemsList[i]);
            containUids.Add(Top100Items[i].Uid);
        }

        var frontItemsList = new List<com.simple.proto.CCRankItem>(OnlineData.ccChallengeRankResponse.FrontItemsList);
        var frontItemsCount = OnlineData.ccChallengeRankResponse.FrontItemsCount;

        //Last 25的人
        var last25Items = new List<com.simple.proto.CCRankItem>(OnlineData.ccChallengeRankResponse.FinishedBack25ItemsList);
        var last25Count = OnlineData.ccChallengeRankResponse.FinishedBack25ItemsCount;

        //上方阵营的玩家
        var backItemList = new List<com.simple.proto.CCRankItem>(OnlineData.ccChallengeRankResponse.TopUnfinshedItemsList);
        var backItemCount = OnlineData.ccChallengeRankResponse.TopUnfinshedItemsCount;


        var myItem = OnlineData.ccChallengeRankResponse.MyItem;

        switch (MyState)
        {
            case SelfChallengeState.Finished:
                // The adjacent block starts right after the top list when the player is in it.
                if (foundInTop100) AdjacentStartRank = Top100Items.Count + 1;

                // Front items are walked from last to first, so they are appended in reverse
                // server order before the player's own item.
                for (int i = frontItemsCount - 1; i >= 0; --i)
                {
                    if (!containUids.Contains(frontItemsList[i].Uid) && !playerData.id.Equals(frontItemsList[i].Uid))
                    {
                        containUids.Add(frontItemsList[i].Uid);
                        ItemsAdjacent.Add(frontItemsList[i]);
                    }
                }

                // Not in the top list: the player's index in ItemsAdjacent is the number of front
                // items kept before it.
                if (MyRankIndex < 0 && !foundInTop100)
                {
                    MyRankIndex = ItemsAdjacent.Count;
                }

                // Skipped when the player is already in the top list, since that uid is already in
                // containUids.
                if (!containUids.Contains(myItem.Uid))
                {
                    containUids.Add(myItem.Uid);
                    ItemsAdjacent.Add(myItem);
                }

                frontItemsList = new List<com.simple.proto.CCRankItem>(OnlineData.ccChallengeRankResponse.BackItemsList);
                frontItemsCount = OnlineData.ccChallengeRankResponse.BackItemsCount;

                //后面不与中间重复
                for (int i = 0; i < frontItemsCount; ++i)
                {
                    if (!containUids.Contains(frontItemsList[i].Uid) && !playerData.id.Equals(frontItemsList[i].Uid))
                    {
                        containUids.Add(frontItemsList[i].Uid);
                        ItemsAdjacent.Add(frontItemsList[i]);
                    }
                }

                if (backItemCount > 0)
                {
                    //上方阵营
                    for (int i = 0; i < backItemCount; i++)
                    {
                        if (!containUids.Contains(backItemList[i].Uid) && !playerData.id.Equals(backItemList[i].Uid))
                        {
                            containUids.Add(backItemList[i].Uid);
                            TopUnfinshedItems.Add(backItemList[i]);
                        }
                    }
                }

                // A player in the top list needs no rank estimate.
                if (foundInTop100)
                {
                    return;
                }
                break;
            case SelfChallengeState.NotJoin:
                if (backItemCount > 0)
                {
                    //上方阵营
                    for (int i = 0; i < backItemCount; i++)
                    {
                        if (!containUids.Contains(backItemList[i].Uid) && !playerData.id.Equals(backItemList[i].Uid))
                        {
                            containUids.Add(backItemList[i].Uid);
                            TopUnfinshedItems.Add(backItemList[i]);
                        }
                    }
                }
                // NotJoin shows only the top list and the top unfinished players.
                return;

            case SelfChallengeState.Playing:
            case SelfChallengeState.UnFinish:
                for (int i = last25Count - 1; i >= 0; --i)
                {
                    if (!containUids.Contains(last25Items[i].Uid) && !playerData.id.Equals(last25Items[i].Uid))
                    {
                        containUids.Add(last25Items[i].Uid);
                        Last25Items.Add(last25Items[i]);
                    }
                }


                for (int i = frontItemsCount - 1; i >= 0; --i)
                {
                    if (!containUids.Contains(frontItemsList[i].Uid) && !playerData.id.Equals(frontItemsList[i].Uid))
                    {
                        containUids.Add(frontItemsList[i].Uid);
                        ItemsAdjacent.Add(frontItemsList[i]);
                    }
                }

                MyRankIndex = ItemsAdjacent.Count + OnlineData.ccChallengeRankResponse.FinishCount;



                if (!containUids.Contains(myItem.Uid))
                {
                    containUids.Add(myItem.Uid);
                    ItemsAdjacent.Add(myItem);
                }

                frontItemsList = new List<com.simple.proto.CCRankItem>(OnlineData.ccChallengeRankResponse.BackItemsList);
                frontItemsCount = OnlineData.ccChallengeRankResponse.BackItemsCount;

                //后面不与中间重复
                for (int i = 0; i < frontItemsCount; ++i)
                {
                    if (!containUids.Contains(frontItemsList[i].Uid) && !playerData.id.Equals(frontItemsList[i].Uid))
                    {
                        containUids.Add(frontItemsList[i].Uid);
                        ItemsAdjacent.Add(frontItemsList[i]);
                    }
                }

                if (backItemCount > 0)
                {
                    //上方阵营
                    for (int i = 0; i < backItemCount; i++)
                    {
                        if (!containUids.Contains(backItemList[i].Uid) && !playerData.id.Equals(backItemList[i].Uid))
                        {
                            containUids.Add(backItemList[i].Uid);
                            TopUnfinshedItems.Add(backItemList[i]);
                        }
                    }
                }
                // 快要超出的部分下移
                Last25StartRank = OnlineData.ccChallengeRankResponse.FinishCount - Last25Items.Count + 1;
                return;

        }

        //我在操作上面列表中没出现的玩家
        var finishedLevelCount = 0;
        // Remaining path: Finished and outside the top list. The maximum score is the sum of
        // pass_score over all levels of the player's current group.
        var _challengeGroup = (ChallengeGroup)PlayerDataLoader.GetPlayerData().challenge_data.challenge_group;
        var _keysChallenge = ChallengeLevelLoader.GetLevelKindIDs(_challengeGroup);
        for (var i = 0; i < _keysChallenge.Count; i++)
        {
            var _challenge = ChallengeLevelLoader.GetChallengeLevelOriData(_keysChallenge[i]);
            finishedLevelCount += _challenge.pass_score;
        }

        // Reference entry for the minimum score: index 49 (the 50th finisher) when at least 50 are
        // listed, else the last listed entry.
        var _Top100length = (Top100Items.Count >= 50 ? 49 : Top100Items.Count - 1);

        // Gold packs the score above a factor of 10000000 (ClickedItem builds the same shape from
        // sum_score and sum_time), so integer division keeps the score part.
        var _MinScore = Top100Items[_Top100length].Gold / 10000000L;
        var _MaxScore = finishedLevelCount;
        var _MyScore = myItem.Gold / 10000000L;

        // Yields 1 at or below the reference score and 0 at or above the maximum; min 10, max 30
        // and own 20 give 1 - sin(0.5 * pi / 2) ≈ 0.293, so TopPercent becomes 30.
        var ScoreNorialize = GetScoreRankNormalize(_MyScore, _MaxScore, _MinScore);
        TopPercent = Mathf.CeilToInt(ScoreNorialize * 100);

        var _approximatePlayerCount = OnlineData.ccChallengeRankResponse.FinishCount;
        // Offset by 100 because estimated ranks follow the top list; with 0.293 and 1000 finishers
        // this is 293 + 100 = 393.
        var _approximateRank = GenerateRank(ScoreNorialize, _approximatePlayerCount) + 100;

        var needDeleteItemCountOfMidPart = 0;
        // A positive server estimate replaces the local one. If the player's index would put
        // earlier adjacent players at rank 100 or below, the leading entries are cut: estimate 130
        // with MyRankIndex 40 gives start 30 and removes 11, leaving the player at index 29.
        if (OnlineData.ccChallengeRankResponse.ChallengeRankEstimate > 0)
        {
            _approximateRank = OnlineData.ccChallengeRankResponse.ChallengeRankEstimate;
            if (_approximateRank > 100 && _approximateRank - MyRankIndex <= 100)
            {
                var _start = _approximateRank - 100;
                if (_start <= MyRankIndex) needDeleteItemCountOfMidPart = MyRankIndex - _start + 1;
            }
        }
        else
        {
            //如果这个数字小于你的真实排名，那么你们的真实排名几乎就相差不多；
            if (_approximateRank <= 103)
            {
                // Local estimate of 103 or less: every entry before the player is removed so the
                // player sits first, right after the top list.
                needDeleteItemCountOfMidPart = MyRankIndex;
            }
            else
            {
                // Keeps two extra ranks of margin: estimate 120 with MyRankIndex 25 gives start
                // 18, removes 8 and leaves index 17, so the block starts at 103 and the player
                // shows rank 120.
                var _start = _approximateRank - 100 - 2;
                if (_start <= MyRankIndex) needDeleteItemCountOfMidPart = MyRankIndex - _start + 1;
            }
        }

        // Only entries before index MyRankIndex precede the player, so capping here keeps the
        // player's own entry and everything after it.
        if (needDeleteItemCountOfMidPart > MyRankIndex)
        {
            needDeleteItemCountOfMidPart = MyRankIndex;
        }

        for (var i = 0; i < needDeleteItemCountOfMidPart; i++)
        {
            ItemsAdjacent.RemoveAt(0);
        }

        // Server values above 100 are shifted down by 100 for TopPercent but passed to SetMyRank
        // unchanged, the same 100-plus-percent form the local branch passes.
        if (OnlineData.ccChallengeRankResponse.ChallengeRankPercent > 0)
        {
            if (OnlineData.ccChallengeRankResponse.ChallengeRankPercent > 100)
            {
                TopPercent = Mathf.Max(0, OnlineData.ccChallengeRankResponse.ChallengeRankPercent - 100);
            }
            else
            {
                TopPercent = OnlineData.ccChallengeRankResponse.ChallengeRankPercent;
            }
            SetMyRank(OnlineData.ccChallengeRankResponse.ChallengeRankPercent);
        }
        else
        {
            SetMyRank(100 + TopPercent);
        }

        MyRankIndex = MyRankIndex - needDeleteItemCountOfMidPart;
        // First adjacent rank, never below AllItermsNum (101), so the block never overlaps the top
        // list; in the 130/29 example it is max(101, 101) = 101 and the player shows rank 130.
        AdjacentStartRank = Mathf.Max(AllItermsNum, _approximateRank - MyRankIndex);
    }

    /// <summary>
    /// Scales the normalized position to a player count, rounding up; 0.293 over 1000 players gives
    /// 293.
    /// </summary>
    int GenerateRank(float RankNormalize, long playerCount)
    {
        return Mathf.CeilToInt(RankNormalize * playerCount);
    }

    /// <summary>
    /// Inverted sine curve: it falls fastest just above the reference score and flattens as the
    /// score nears the maximum. A zero or negative range, or a score at or below the reference,
    /// yields 1.
    /// </summary>
    float GetScoreRankNormalize(long MyScore, long MaxScore, long MinScore)
    {
        var _diffMyToMax = MaxScore - MinScore;
        var _diffMyToMin = MyScore - MinScore;
        if (_diffMyToMax <= 0 || _diffMyToMin <= 0) return 1;
        if (_diffMyToMin >= _diffMyToMax) return 0;

        var x = _diffMyToMin / (float)_diffMyToMax;
        return 1 - Mathf.Sin(x * Mathf.PI / 2);
    }

    /// <summary>
    /// Undoes Show: disables the buttons, hides the panel and removes both callbacks; the param is
    /// not read.
    /// </summary>
    public void Hide(object param)
    {
        DisableButtons();
        NGUITools.SetActive(gameObject, false);
        UI_Manage.Instance.UnregisteredChallengeRank(ChallengeRankResponse);
        UI_Manage.Instance.UnregisteredLogin(ReconnectLoginSuccess);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btGroupRules.isEnabled = true;
        btScore.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btGroupRules.isEnabled = false;
        btScore.isEnabled = false;
    }

    /// <summary>
    /// The rules button hides this panel before the parent opens the rules window; the score button
    /// flips between score and time columns.
    /// </summary>
    void ButtonOnClicked(GameObject button)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
        if (button == this.btGroupRules.gameObject)
        {
            Hide(null);
            this.uiRank.ShowWindow(ChallengeRankWindows.GroupRule, null);
        }
        else if (button == this.btScore.gameObject)
        {
            ChangeShowScoreTime(!isShowScore);
        }
    }


    /// <summary>
    /// Opens the score board comparing the player with another row; the player's own row is
    /// ignored. The player's value comes from the response's MyItem, or, when that is missing or
    /// not positive and local data has a score, is packed as sum_score * 10000000 + 10000000 -
    /// sum_time; score 12 and time 3000 give 129997000.
    /// </summary>
    public void ClickedItem(bool isMe, UserHeadData userHeadData, string name, long oppValue)
    {
        if (isMe) return;
        var playerData = PlayerDataLoader.GetPlayerData();
        var _myValue = -1L;
        if (OnlineData.ccChallengeRankResponse != null && OnlineData.ccChallengeRankResponse.MyItem != null)
        {
            _myValue = OnlineData.ccChallengeRankResponse.MyItem.Gold;
        }
        //还没有排行榜数据 , 直接读用本地数据
        if (_myValue <= 0 && playerData.challenge_data.sum_score > 0)
        {
            _myValue = playerData.challenge_data.sum_score * 10000000L + 10000000L - playerData.challenge_data.sum_time;
        }
        uiRank.ShowWindow(ChallengeRankWindows.ScoreBoard, new UIChallengeBoardParam(playerData.id, userHeadData, playerData.name, name, _myValue, oppValue, challengeGroup));
    }
    /// <summary>
    /// Asks again for the same challenge id in another group, only while shown and only when the
    /// group changes.
    /// </summary>
    public void GroupButtonClicked(ChallengeGroup group)
    {
        if (!IsShowing()) return;
        if (challengeGroup != group)
        {
            AskRank(challengeId, group);
        }
    }
    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
    /// <summary>
    /// Response callback; a failed response leaves the waiting state and the hidden list as they
    /// are.
    /// </summary>
    public void ChallengeRankResponse()
    {
        if (!IsShowing()) return;
        if (OnlineData.ccChallengeRankResponse.IsGetSuccess)
        {
            UpdateState();
        }
    }
    /// <summary>
    /// After a reconnect, repeats the last request with the stored challenge id and group.
    /// </summary>
    public void ReconnectLoginSuccess()
    {
        if (!IsShowing()) return;
        AskRank(challengeId, challengeGroup);
    }

    /// <summary>
    /// Maps the value to a prize bracket: values up to 100 (a top-list rank, or 0 on reset) pass
    /// through unchanged, while 100 plus a percent maps to 125, 150, 175 or 200 for a percent up to
    /// 25, 50, 75 or above; 130 maps to 150. The result is stored under the current group and
    /// pushed, with the group, to the parent window.
    /// </summary>
    void SetMyRank(int topPrecent)
    {
        int _showPrefabIndex = topPrecent;
        if (topPrecent - 100 > 75)
        {
            _showPrefabIndex = 200;
        }
        else if (topPrecent - 100 <= 75 && topPrecent - 100 > 50)
        {
            _showPrefabIndex = 175;
        }
        else if (topPrecent - 100 <= 50 && topPrecent - 100 > 25)
        {
            _showPrefabIndex = 150;
        }
        else if (topPrecent - 100 <= 25 && topPrecent - 100 > 0)
        {
            _showPrefabIndex = 125;
        }
        this.ShowPrizeIndex.Clear();
        this.ShowPrizeIndex.Add(challengeGroup, _showPrefabIndex);
        uiRank.challengeGroup = challengeGroup;
        uiRank.SetPrizeIndex = ShowPrizeIndex;
    }
}
/// <summary>
/// Row model for one list entry: NormalRank rows use the first constructor with a rank item, while
/// separator rows use the second, which stores its number in middlePeopleNum for MiddlePos and in
/// topPercent for TopPercent and UnFinishPercent.
/// </summary>
public class UIChallengeRankingParam
{
    public ChallengeRankType rankType;   //区分Item类型
    public int rank = 1;         //  排名，第几名
    /// <summary>
    /// UpdateState passes whether the player is on the board at all, the same value for every row.
    /// </summary>
    public bool isOnBoard = false;
    public bool isMe = false;
    /// <summary>
    /// UpdateState passes false for rows of unfinished players.
    /// </summary>
    public bool isShowRankIndex = true;
    public com.simple.proto.CCRankItem rankItem = null; //排行子项

    public int middlePeopleNum;  //空Item玩家个数
    public int topPercent;
    /// <summary>
    /// UpdateState sets it only for the pinned row, pointing at ScrollBackAction.
    /// </summary>
    public System.Action ScorllBackAction;

    public UIChallengeRankingParam(ChallengeRankType _rankType, bool _isMe = false, bool _isOnBoard = false,
        int _rank = 1, com.simple.proto.CCRankItem _rankItem = null, bool _isShowRankIndex = true, System.Action _scorllBackAction = null)
    {
        this.rankType = _rankType;
        this.isMe = _isMe;
        this.isOnBoard = _isOnBoard;
        this.rank = _rank;

        this.rankItem = _rankItem;
        this.isShowRankIndex = _isShowRankIndex;
        this.ScorllBackAction = _scorllBackAction;
    }

    /// <summary>
    /// Other rank types leave both numbers at 0.
    /// </summary>
    public UIChallengeRankingParam(ChallengeRankType _rankType, int number)
    {
        this.rankType = _rankType;

        switch (rankType)
        {
            case ChallengeRankType.MiddlePos:
                this.middlePeopleNum = number; break;
            case ChallengeRankType.TopPercent:
                this.topPercent = number; break;
            case ChallengeRankType.UnFinishPercent:
                this.topPercent = number; break;
        }
    }
}
