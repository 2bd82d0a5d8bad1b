/*
 * Shows last season's challenge ranking. Show requests the ranking from the server, shows a
 * loading state and bottom tips, and registers ChallengeRankResponse, which rebuilds the list when
 * a successful response arrives. UpdateState calls DealServeItems to split the shared response
 * into top, finished-tail, adjacent and top-unfinished lists, skipping uids already placed. It
 * then flattens them with separator rows into uiRankChallengeItemsParam, which the wrap content
 * reads by index in OnInitializeItem. MyCount records the one-based position of the player's row
 * for scrolling and the pinned panel, and the buttons collect the reward chest, re-request and
 * return to the main menu, or toggle score and time columns.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.simple.proto;

public class UI_RankChallengePopup_WeekResult : MonoBehaviour
{
    /// <summary>
    /// Caps the top list at 100 rows. getRank also reads any rank above it as a percentage, so 135
    /// means top 35%, and it is passed as the value of UnFinishPercent separator rows.
    /// </summary>
    private const int TopCountConst = 100;
    private const int MyBeforeConst = 25;	//暂时无用
    private const int MyAfterConst = 25;	//暂时无用
    /// <summary>
    /// 101, the lowest rank adjacent rows may start at after DealServeItems trims them.
    /// </summary>
    private const int AllItermsNum = TopCountConst + 1;

    public UIButton btCollectReward;
    public UIButton btContinue;
    public UIButton btScore;
    public GameObject oScore;
    public GameObject oTime;
    public UILabel lChallegeGroup1;
    public UILabel lChallegeGroup2;
    public UISprite sChallengeGroup;

    public GameObject oDownFinishTip;

    public UILabel lRankString;
    public UILabel lRankStringBg;


    public GameObject oDownUnFinishTip;

    public UI_WaitLoading uiWaitLoading;
    public UI_Rank_MyItem_Panel uiRankMyItemPanel;
    public UI_ChallengeLevel_Rank_Ranking_Item uiChallengeRankRankingItem;
    /// <summary>
    /// ChangeShowScoreTime switches each active entry between score and time display.
    /// </summary>
    public List<UI_ChallengeLevel_Rank_Ranking_Item> items = new List<UI_ChallengeLevel_Rank_Ranking_Item>();

    public UIScrollView uiScrollView;
    public UIWrapContentEx uiWrapContentEx;

    /// <summary>
    /// 用于“滚动返回我的项”调用
    /// </summary>
    private int MyCount;



    private bool hasSetScale = false;

    private UI_RankChallengePopup uiPopup;
    /// <summary>
    /// 我自己当前的排名
    /// </summary>
    private int MyRankIndex;

    /// <summary>
    /// First rank of Last25Items: FinishCount minus the number of Last25 entries kept, plus one.
    /// </summary>
    private int Last25StartRank = 0;
    /// <summary>
    /// true:显示分数 false:时间
    /// </summary>
    private bool isShowScore = true;

    /// <summary>
    /// Flattened display rows in list order; index 0 is the first top row, and OnInitializeItem
    /// reads it by the absolute wrap index.
    /// </summary>
    public List<UIChallengeRankingParam> uiRankChallengeItemsParam = new List<UIChallengeRankingParam>();

    /// <summary>
    /// Uids already placed during DealServeItems; a later server entry whose uid is here is
    /// skipped, so an entry already placed is not added again.
    /// </summary>
    HashSet<string> containUids = new HashSet<string>();

    /// <summary>
    /// Filled by DealServeItems from the response and cleared at its start: top finished players,
    /// the tail of finished players, rows around the player, and the best unfinished players.
    /// </summary>
    private List<CCRankItem> Top100Items = new List<CCRankItem>();
    private List<CCRankItem> Last25Items = new List<CCRankItem>();
    private List<CCRankItem> ItemsAdjacent = new List<CCRankItem>();
    private List<CCRankItem> TopUnfinshedItems = new List<CCRankItem>();


    #region "与我相邻 的项 和 Top 失败者项 区分时用到"
    /// <summary>
    /// First rank shown for ItemsAdjacent rows. DealServeItems rewrites it only in the Finished
    /// state, so in other states it keeps its last value, initially 60.
    /// </summary>
    private int AdjacentStartRank = 60;
    /// <summary>
    /// Value of the TopPercent marker row, derived in DealServeItems from the last season rank.
    /// </summary>
    private int TopPercent = 90;
    private SelfChallengeState MyState = SelfChallengeState.NotJoin;

    #endregion

    private bool buttonEnable = true;

    void Awake()
    {
        // Set in Awake so the callback is in place before UpdateState calls Init on the wrap
        // content.
        uiWrapContentEx.onInitializeItem = OnInitializeItem;
    }

    void Start()
    {

        UIEventListener.Get(btCollectReward.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btScore.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btContinue.gameObject).onClick = ButtonOnClicked;

    }

    public void Show(UI_RankChallengePopup _uiPopup)
    {
        uiPopup = _uiPopup;

        var challenge_data = PlayerDataLoader.GetPlayerData().challenge_data;
        // The ranking request goes out first; its answer reaches ChallengeRankResponse, registered
        // at the end of this method.
        NetMgr.Instance.ChallengeRankRequest(challenge_data.last_season_challenge_id, (ChallengeGroup)challenge_data.last_season_challenge_group, false);

        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(uiScrollView.gameObject, false);
        NGUITools.SetActive(oDownFinishTip.gameObject, false);
        NGUITools.SetActive(oDownUnFinishTip.gameObject, false);

        NGUITools.SetActive(btCollectReward.gameObject, false);
        NGUITools.SetActive(btContinue.gameObject, false);

        MyCount = 0;
        // The scroll view was just deactivated, so this branch runs on each Show and the pinned
        // panel and loading indicator appear.
        if (!uiScrollView.gameObject.activeInHierarchy)
        {
            uiRankMyItemPanel.Show();

            uiWaitLoading.Show(false);
        }

        // Resets to the score view and builds from whatever response OnlineData already holds;
        // with none, only the group labels change and the list stays hidden.
        UpdateState(true);
        // Rank 0 falls to getRank's last branch, so the rank label reads the generic prize text
        // until a later UpdateState with a stored reward rewrites it.
        ShowDownTips(challenge_data.last_season_has_reward, 0);

        EnableButtons();

        //注册排行
        UI_Manage.Instance.RegisteredChallengeRank(ChallengeRankResponse);
    }


    private void UpdateState()
    {
        // Rebuilds while keeping the current score or time choice.
        UpdateState(isShowScore);
    }

    private void UpdateState(bool _isShowScore)
    {
        isShowScore = _isShowScore;
        PlayerData _playerData = PlayerDataLoader.GetPlayerData();
        ChallengeGroup tempChallengeGroup = (ChallengeGroup)_playerData.challenge_data.last_season_challenge_group;
        lChallegeGroup1.text = UISpriteName.GetChallengeGroupName(tempChallengeGroup);
        lChallegeGroup2.text = lChallegeGroup1.text;

        sChallengeGroup.spriteName = UISpriteName.GetChallengeLogo(tempChallengeGroup);

        string myId = _playerData.id;
        // Group name and logo are set before this check so they show even while the response is
        // still missing.
        if (OnlineData.ccChallengeRankResponse == null)
        {
            NGUITools.SetActive(uiScrollView.gameObject, false);
            return;
        }

        uiWaitLoading.Hide();

        MyState = (SelfChallengeState)OnlineData.ccChallengeRankResponse.ChallengeState;
        if (MyState == SelfChallengeState.OldServerNotShow)
        {
            NGUITools.SetActive(uiScrollView.gameObject, false);
            return;

        }

        // Must run after MyState is set, since DealServeItems branches on it.
        DealServeItems();

        bool hasJoined = MyState == SelfChallengeState.NotJoin ? false : true;


        //一块添加进去
        uiRankChallengeItemsParam.Clear();

        bool isSelf = false;
        // Top rows take ranks from 1 upward by position.
        for (int i = 0; i < Top100Items.Count; i++)
        {
            isSelf = _playerData.id.Equals(Top100Items[i].Uid);
            uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.NormalRank,
                isSelf,
                hasJoined,
                i + 1,
                Top100Items[i],
                true));
            if (isSelf)
            {
                // MyCount is the one-based position of the player's row, read just after Add.
                MyCount = uiRankChallengeItemsParam.Count;
                uiChallengeRankRankingItem.Show(null, isShowScore, new UIChallengeRankingParam(ChallengeRankType.NormalRank,
                isSelf,
                hasJoined,
                i + 1,
                Top100Items[i],
                true, ScrollBackAction));
            }
        }

        // Last25Items is filled only for Playing and UnFinish, so this block adds nothing for
        // NotJoin.
        if (MyState != SelfChallengeState.Finished)
        {

            // A MiddlePos row stands for the ranks skipped between the top list and the tail. With
            // 100 top rows and Last25StartRank 176 it carries 75, and no row is added when the gap
            // is zero.
            if (Last25Items.Count > 0 &&
                Last25StartRank - Top100Items.Count - 1 > 0)
            {
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.MiddlePos, Last25StartRank - Top100Items.Count - 1));
            }

            for (int i = 0; i < Last25Items.Count; i++)
            {
                isSelf = _playerData.id.Equals(Last25Items[i].Uid);
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.NormalRank,
                    isSelf,
                    hasJoined,
                    i + Last25StartRank,
                    Last25Items[i],
                    true));
                if (isSelf)
                {
                    MyCount = uiRankChallengeItemsParam.Count;
                    uiChallengeRankRankingItem.Show(null, isShowScore, new UIChallengeRankingParam(ChallengeRankType.NormalRank,
                    isSelf,
                    hasJoined,
                    i + Last25StartRank,
                    Last25Items[i],
                    true, ScrollBackAction));
                }
            }
        }


        if (MyState == SelfChallengeState.Finished)
        {
            // Last25Items stays empty in the Finished state, so the gap row depends on the
            // adjacent rows; AdjacentStartRank 150 after 100 top rows gives a MiddlePos of 49.
            if (ItemsAdjacent.Count > 0 && Last25Items.Count <= 0 && AdjacentStartRank - Top100Items.Count - 1 > 0)
            {
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.MiddlePos, AdjacentStartRank - Top100Items.Count - 1));
            }
        }
        else if (MyState == SelfChallengeState.Playing || MyState == SelfChallengeState.UnFinish)
        {
            if (ItemsAdjacent.Count > 0)
            {
                // For players still playing or unfinished, the adjacent rows follow an
                // UnFinishPercent separator instead of a gap row.
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.UnFinishPercent, TopCountConst));
            }
        }

        for (int i = 0; i < ItemsAdjacent.Count; i++)
        {
            isSelf = _playerData.id.Equals(ItemsAdjacent[i].Uid);
            if (MyState == SelfChallengeState.Finished)
            {
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.NormalRank,
                   isSelf,
                   hasJoined,
                    i + AdjacentStartRank,
                    ItemsAdjacent[i],
                    true));

                // The TopPercent marker goes right after the adjacent row at MyRankIndex, unless
                // adjacent rows start at exactly TopCountConst.
                if (i == MyRankIndex && AdjacentStartRank != TopCountConst)
                {
                    uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.TopPercent, TopPercent));
                }
            }
            else
            {
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.NormalRank, isSelf, hasJoined, i + AdjacentStartRank, ItemsAdjacent[i], false));
            }

            if (isSelf)
            {
                MyCount = uiRankChallengeItemsParam.Count;
                bool hasSettled = MyState == SelfChallengeState.Finished ? true : false;
                // The pinned item gets the same rank and data as the list row, plus
                // ScrollBackAction as its callback.
                uiChallengeRankRankingItem.Show(null, isShowScore, new UIChallengeRankingParam(ChallengeRankType.NormalRank, isSelf, hasJoined, i + AdjacentStartRank, ItemsAdjacent[i], hasSettled, ScrollBackAction));
            }
        }

        if (MyState == SelfChallengeState.Finished)
        {
            if (TopUnfinshedItems.Count > 0)
            {
                // Best unfinished players follow an UnFinishPercent separator, only in the
                // Finished state.
                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.UnFinishPercent, TopCountConst));
            }

            for (int i = 0; i < TopUnfinshedItems.Count; i++)
            {
                isSelf = _playerData.id.Equals(TopUnfinshedItems[i].Uid);

                uiRankChallengeItemsParam.Add(new UIChallengeRankingParam(ChallengeRankType.NormalRank,
                   isSelf,
                   hasJoined,
                    i + AdjacentStartRank,
                    TopUnfinshedItems[i],
                    false));

                if (isSelf)
                {
                    uiChallengeRankRankingItem.Show(null, isShowScore, new UIChallengeRankingParam(ChallengeRankType.NormalRank, isSelf, hasJoined, i + AdjacentStartRank, TopUnfinshedItems[i], false, ScrollBackAction));
                }
            }
        }

        // A player who did not join gets a built row with name, uid and zero gold at the end of
        // the list, numbered 1, and MyCount points to it.
        if (!hasJoined)
        {
            CCRankItem.Builder builder = CCRankItem.CreateBuilder();
            builder.SetName(_playerData.name);
            builder.SetUid(_playerData.id);
            builder.SetGold(0);

            CCRankItem ccRankItem = builder.Build();

            uiRankChallengeItemsParam.Add(
                new UIChallengeRankingParam(ChallengeRankType.NormalRank,
               true,
               hasJoined,
               1, //添加的时候 index 等1
               ccRankItem,
               true));

            uiChallengeRankRankingItem.Show(null, isShowScore, new UIChallengeRankingParam(ChallengeRankType.NormalRank,
               true,
               hasJoined,
               1,
               ccRankItem,
                false, ScrollBackAction));

            MyCount = uiRankChallengeItemsParam.Count;
        }

        // Reapplies the score or time choice to the column headers and active items.
        ChangeShowScoreTime(isShowScore);

        NGUITools.SetActive(uiScrollView.gameObject, true);
        // Rows map to wrap indices 0 down to -(Count-1); with 120 rows the range is -119..0, and
        // OnInitializeItem turns -5 back into row 5.
        uiWrapContentEx.Init(-(uiRankChallengeItemsParam.Count - 1), 0);

        if (hasJoined)
        {
            // MyCount is one-based, so subtracting one gives the player's row index.
            uiWrapContentEx.ShowElementByIndex(MyCount - 1);
        }

        if (_playerData.challenge_data.last_season_has_reward)
        {
            int rank = _playerData.challenge_data.last_season_challenge_rank;
            // Overwrites the label set by ShowDownTips with text for the stored rank.
            lRankString.text = getRank(rank);
            lRankStringBg.text = lRankString.text;
        }
        IsShowMyItem(_playerData, MyCount);

    }

    public void IsShowMyItem(PlayerData playerdate, int _myCount)
    {
        // MyCount 0 means no list row was marked as the player, so the pinned item shows a built
        // row with rank -1 and the panel gets false instead of true.
        if (_myCount <= 0)
        {
            CCRankItem.Builder builder = CCRankItem.CreateBuilder();
            builder.SetName(playerdate.name);
            builder.SetUid(playerdate.id);
            builder.SetGold(0);

            CCRankItem ccRankItem = builder.Build();
            uiChallengeRankRankingItem.Show(null, isShowScore, new UIChallengeRankingParam(ChallengeRankType.NormalRank,
                   true,
                   false,
                   -1,
                   ccRankItem,
                    true));

            uiRankMyItemPanel.UpdateState(new MyRankItemParam(_myCount, uiWrapContentEx.itemSize, false));
        }

        else
        {
            uiRankMyItemPanel.UpdateState(new MyRankItemParam(_myCount, uiWrapContentEx.itemSize, true));
        }

    }

    /// <summary>
    /// 滚动到我的排名的回调
    /// </summary>
    public void ScrollBackAction()
    {
        uiRankMyItemPanel.ScrollToMyItem();
    }

    /// <summary>
    /// 赛季结束时弹出界面 提示下方内容
    /// </summary>
    /// <param name="isFinish"></param>
    public void ShowDownTips(bool isFinish, int topPrecent)
    {
        // True shows the finished tip with the collect button, false the unfinished tip with the
        // continue button; Show deactivates both pairs beforehand.
        if (isFinish)
        {
            NGUITools.SetActive(oDownFinishTip.gameObject, true);
            NGUITools.SetActive(btCollectReward.gameObject, true);

            lRankString.text = getRank(topPrecent);
            lRankStringBg.text = lRankString.text;
        }
        else
        {
            NGUITools.SetActive(oDownUnFinishTip.gameObject, true);
            NGUITools.SetActive(btContinue.gameObject, true);
        }
    }

    /// <summary>
    /// Ranks above 100 become a percentage, 135 giving top 35%. Ranks 1 to 100 get an ordinal: 22
    /// gives 22nd, 12 gives 12th and 100 gives 100th. Zero and below give the generic prize text.
    /// </summary>
    public string getRank(int RankNum)
    {
        if (RankNum > TopCountConst)
        {

            int Percent = RankNum - TopCountConst;
            return "You are in the top " + Percent + "%!";
        }
        else if (RankNum > 0 && RankNum <= TopCountConst)
        {

            int ft = RankNum % 10;//取尾数
            int lastTwo = RankNum % 100;
            string f = RankNum.ToString();
            // The 11 to 13 check shares this first branch, so 11 gets th before the st test below
            // is reached.
            if (ft >= 4 || ft == 0 || (lastTwo >= 11 && lastTwo <= 13))
            {
                f = RankNum + "th";
            }
            else if (ft == 1)
            {
                f = RankNum + "st";
            }
            else if (ft == 2)
            {
                f = RankNum + "nd";
            }
            else if (ft == 3)
            {
                f = RankNum + "rd";
            }
            return "You got " + f + " place!";
        }
        else
        {
            return "You won a prize!";
        }
    }


    private void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {

        // Wrap indices run from 0 downward as set in UpdateState, so the absolute value is the row
        // index.
        int index = Mathf.Abs(realIndex);

        go.name = index.ToString();

        UI_ChallengeLevel_Rank_Ranking_Item uiTypeChallengeLevelMyItem =
            go.transform.GetComponent<UI_ChallengeLevel_Rank_Ranking_Item>();
        // Indices past the list leave the item's previous content in place.
        if (index >= 0 && index < uiRankChallengeItemsParam.Count)
        {
            uiTypeChallengeLevelMyItem.Show(null, isShowScore, uiRankChallengeItemsParam[index]);
        }
    }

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

        // Inactive pooled items are skipped; they receive isShowScore when OnInitializeItem shows
        // them.
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i].gameObject.activeInHierarchy)
            {
                items[i].ChangeShowScoreTime(isShowScore);
            }
        }
    }



    /// <summary>
    /// Splits the stored response into the four row lists by MyState. Finished players outside the
    /// top list, and states without their own case, fall through to the trimming after the switch;
    /// the other cases return early.
    /// </summary>
    private void DealServeItems()
    {
        containUids.Clear();
        Top100Items.Clear();
        ItemsAdjacent.Clear();
        Last25Items.Clear();
        TopUnfinshedItems.Clear();

        // -1 marks the player as not found yet.
        MyRankIndex = -1;
        PlayerData _playerData = PlayerDataLoader.GetPlayerData();
        bool isMeInTop100 = false;

        // Takes at most TopCountConst entries; MyRankIndex becomes the player's index there if
        // present.
        for (int i = 0; i < OnlineData.ccChallengeRankResponse.FinishedTop50ItemsCount && i < TopCountConst; i++)
        {
            if (_playerData.id.Equals(OnlineData.ccChallengeRankResponse.FinishedTop50ItemsList[i].Uid))
            {
                isMeInTop100 = true;
                MyRankIndex = i;
            }
            Top100Items.Add(OnlineData.ccChallengeRankResponse.FinishedTop50ItemsList[i]);
            containUids.Add(Top100Items[i].Uid);
        }

        List<CCRankItem> tempFrontItems = new List<CCRankItem>(OnlineData.ccChallengeRankResponse.FrontItemsList);
        int frontCount = OnlineData.ccChallengeRankResponse.FrontItemsCount;

        List<CCRankItem> tempFinishedBack25Items = new List<CCRankItem>(OnlineData.ccChallengeRankResponse.FinishedBack25ItemsList);
        int finishedBack25Count = OnlineData.ccChallengeRankResponse.FinishedBack25ItemsCount;

        List<CCRankItem> tempTopUnfinished = new List<CCRankItem>(OnlineData.ccChallengeRankResponse.TopUnfinshedItemsList);
        int topUnfinishCount = OnlineData.ccChallengeRankResponse.TopUnfinshedItemsCount;

        CCRankItem myBestItem = OnlineData.ccChallengeRankResponse.MyItem;

        int ItemsCount = Top100Items.Count;
        switch (MyState)
        {
            case SelfChallengeState.Finished:
                if (isMeInTop100)
                {
                    // A player in the top list gets adjacent rows numbered right after it, and
                    // this case returns before any trimming.
                    AdjacentStartRank = Top100Items.Count + 1;
                }
                //ItemsAdjacent是从MyRankIndex往前处理
                for (int i = frontCount - 1; i >= 0; i--)
                {
                    // Front entries are read from last to first, so ItemsAdjacent holds them in
                    // reverse of the server order; the player's own uid is skipped here.
                    if ((!containUids.Contains(tempFrontItems[i].Uid) && !_playerData.id.Equals(tempFrontItems[i].Uid)))
                    {
                        containUids.Add(tempFrontItems[i].Uid);
                        ItemsAdjacent.Add(tempFrontItems[i]);
                    }
                }
                //特殊处理,   如果 MyRankIndex < 0 就说明没有添加到， 要添加到结尾
                if (MyRankIndex < 0 && !isMeInTop100)
                {
                    // Outside the top list, MyRankIndex becomes the index where myBestItem is
                    // appended next.
                    MyRankIndex = ItemsAdjacent.Count;
                }

                // myBestItem is added unless its uid is already placed, for example in the top
                // list.
                if (!containUids.Contains(myBestItem.Uid))
                {
                    containUids.Add(myBestItem.Uid);
                    ItemsAdjacent.Add(myBestItem);
                }

                // Back entries are read in server order after the player's row.
                tempFrontItems = new List<CCRankItem>(OnlineData.ccChallengeRankResponse.BackItemsList);
                frontCount = OnlineData.ccChallengeRankResponse.BackItemsCount;
                for (int i = 0; i < frontCount; i++)
                {
                    if ((!containUids.Contains(tempFrontItems[i].Uid) && !_playerData.id.Equals(tempFrontItems[i].Uid)))
                    {
                        containUids.Add(tempFrontItems[i].Uid);
                        ItemsAdjacent.Add(tempFrontItems[i]);
                    }
                }

                //最后加入没有完成的前几条记录
                if (topUnfinishCount > 0)
                {
                    for (int i = 0; i < topUnfinishCount; i++)
                    {
                        if ((!containUids.Contains(tempTopUnfinished[i].Uid) && !_playerData.id.Equals(tempTopUnfinished[i].Uid)))
                        {
                            containUids.Add(tempTopUnfinished[i].Uid);
                            TopUnfinshedItems.Add(tempTopUnfinished[i]);
                        }

                    }
                }

                ItemsCount = ItemsCount + ItemsAdjacent.Count + TopUnfinshedItems.Count;
                if (isMeInTop100)
                {
                    return;
                }
                break;

            case SelfChallengeState.NotJoin:
                //最后加入没有完成的前几条记录
                if (topUnfinishCount > 0)
                {
                    for (int i = 0; i < topUnfinishCount; i++)
                    {
                        if ((!containUids.Contains(tempTopUnfinished[i].Uid) && !_playerData.id.Equals(tempTopUnfinished[i].Uid)))
                        {
                            containUids.Add(tempTopUnfinished[i].Uid);
                            TopUnfinshedItems.Add(tempTopUnfinished[i]);
                        }

                    }
                }
                ItemsCount += TopUnfinshedItems.Count;
                return;

            case SelfChallengeState.Playing:
            case SelfChallengeState.UnFinish:
                // The finished tail is read from last to first into Last25Items, before the rows
                // around the player.
                for (int i = finishedBack25Count - 1; i >= 0; i--)
                {
                    if ((!containUids.Contains(tempFinishedBack25Items[i].Uid) && !_playerData.id.Equals(tempFinishedBack25Items[i].Uid)))
                    {
                        containUids.Add(tempFinishedBack25Items[i].Uid);
                        Last25Items.Add(tempFinishedBack25Items[i]);
                    }
                }

                for (int i = frontCount - 1; i >= 0; i--)
                {
                    if ((!containUids.Contains(tempFrontItems[i].Uid) && !_playerData.id.Equals(tempFrontItems[i].Uid)))
                    {
                        containUids.Add(tempFrontItems[i].Uid);
                        ItemsAdjacent.Add(tempFrontItems[i]);
                    }
                }
                // Counts the front rows kept plus the server's finished count.
                MyRankIndex = ItemsAdjacent.Count + OnlineData.ccChallengeRankResponse.FinishCount;
                //因为 我自己的 需要参与排序 所以加在这里
                if (!containUids.Contains(myBestItem.Uid))
                {
                    containUids.Add(myBestItem.Uid);
                    ItemsAdjacent.Add(myBestItem);
                }

                tempFrontItems = new List<CCRankItem>(OnlineData.ccChallengeRankResponse.BackItemsList);
                frontCount = OnlineData.ccChallengeRankResponse.BackItemsCount;
                for (int i = 0; i < frontCount; i++)
                {
                    if ((!containUids.Contains(tempFrontItems[i].Uid) && !_playerData.id.Equals(tempFrontItems[i].Uid)))
                    {
                        containUids.Add(tempFrontItems[i].Uid);
                        ItemsAdjacent.Add(tempFrontItems[i]);
                    }
                }

                //最后加入没有完成的前几条记录
                if (topUnfinishCount > 0)
                {
                    for (int i = 0; i < topUnfinishCount; i++)
                    {
                        if ((!containUids.Contains(tempTopUnfinished[i].Uid) && !_playerData.id.Equals(tempTopUnfinished[i].Uid)))
                        {
                            containUids.Add(tempTopUnfinished[i].Uid);
                            TopUnfinshedItems.Add(tempTopUnfinished[i]);
                        }

                    }
                }
                // Example: FinishCount 200 with 25 kept entries gives 176.
                Last25StartRank = OnlineData.ccChallengeRankResponse.FinishCount - Last25Items.Count + 1;

                ItemsCount = ItemsCount + Last25Items.Count + ItemsAdjacent.Count + TopUnfinshedItems.Count;
                return;

            default:
                break;
        }





        // Trims front rows so adjacent ranks start above the top list and the player's row lands
        // at estimateRank.
        int rank = PlayerDataLoader.GetPlayerData().challenge_data.last_season_challenge_rank;
        int estimateRank = PlayerDataLoader.GetPlayerData().challenge_data.last_season_challenge_rank_estimate;
        if (rank > TopCountConst)
        {
            // Rank 135 gives TopPercent 35; a rank of 100 or less is kept as is.
            TopPercent = rank - TopCountConst;
        }
        else
        {
            TopPercent = rank;
        }
        int NeedRomveCount = 0;
        // With estimateRank 105 and MyRankIndex 10, NeedFromZero is 3, so 8 rows go, MyRankIndex
        // becomes 2 and adjacent ranks start at max(101, 103) = 103, putting the player at 105.
        // With estimateRank 102, every row before the player is dropped.
        if (estimateRank <= AllItermsNum + 2)
        {
            NeedRomveCount = MyRankIndex;
        }
        else
        {
            // With estimateRank 300 and MyRankIndex 10 this is 198, above 10, so nothing is
            // removed and adjacent rows start at 290.
            int NeedFromZero = estimateRank - TopCountConst - 2;


            if (NeedFromZero <= MyRankIndex)
            {

                NeedRomveCount = MyRankIndex - NeedFromZero + 1;
            }
        }

        // Caps removal at the number of rows before the player's index.
        if (NeedRomveCount > MyRankIndex)
        {
            NeedRomveCount = MyRankIndex;
        }
        for (int i = 0; i < NeedRomveCount; i++)
        {
            ItemsAdjacent.RemoveAt(0);
        }

        MyRankIndex = MyRankIndex - NeedRomveCount;

        // Max keeps the first adjacent rank at 101 or higher even when estimateRank is small.
        AdjacentStartRank = Mathf.Max(AllItermsNum, estimateRank - MyRankIndex);

    }



    public void Hide(object param)
    {

        DisableButtons();
        NGUITools.SetActive(gameObject, false);

        //注册排行
        UI_Manage.Instance.RegisteredChallengeRank(ChallengeRankResponse);
    }



    public void EnableButtons()
    {
        buttonEnable = true;
        // The flag and each UIButton's isEnabled are switched together.
        btCollectReward.isEnabled = true;
        btScore.isEnabled = true;
        btContinue.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btCollectReward.isEnabled = false;

        btScore.isEnabled = false;
        btContinue.isEnabled = false;
    }

    public void KeyEscapeClicked()
    {
    }
    void ButtonOnClicked(GameObject button)
    {
        // The click sound plays for any button, including ones that match no branch.
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
        if (button == btCollectReward.gameObject)
        {

            // The popup hides before the chest display is requested for the last season's reward
            // chest.
            uiPopup.Hide(null);
            int chestId = PlayerDataLoader.GetPlayerData().challenge_data.last_season_challenge_reward_chest_id;
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,
               new UIChestOpenParam(ChestOpenType.challenge_rank_settle, 4, chestId, 0, null, null));
        }

        if (button == btContinue.gameObject)
        {
            var challenge_data = PlayerDataLoader.GetPlayerData().challenge_data;
            // Same request as in Show, with its last argument true instead of false.
            NetMgr.Instance.ChallengeRankRequest(challenge_data.last_season_challenge_id, (ChallengeGroup)challenge_data.last_season_challenge_group, true);
            uiPopup.Hide(null);

            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Show);
        }
        else if (button == btScore.gameObject)
        {
            // Flips between score and time columns without rebuilding rows.
            ChangeShowScoreTime(!isShowScore);
        }
    }

    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }


    public void ChallengeRankResponse()
    {
        // A response arriving while hidden is ignored.
        if (!IsShowing())
        {
            return;
        }

        uiWaitLoading.Hide();

        // The loading indicator hides on any response; rows rebuild only on success, keeping the
        // current score or time choice.
        if (OnlineData.ccChallengeRankResponse.IsGetSuccess)
        {
            UpdateState();
        }
    }



}
