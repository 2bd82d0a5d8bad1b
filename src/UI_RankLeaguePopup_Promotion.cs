/*
 * Shows the player's league ranking as a short window of rows around them, animates their row
 * between the old and new rank, and counts down the league's remaining time. Show resets row
 * positions, restarts the 0.2 label regulator and calls UpdateState. UpdateState takes the window
 * from OnlineData.ccLeagueRankResponse through ChooseRelativeItems, fills the uiLists rows and
 * MyItem, and starts their move tweens. Update then refreshes the countdown from TimeLeft and the
 * server time captured in UpdateState. Continue closes the parent popup and reloads the UI scene;
 * Skip opens the level screen for the current game type.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.simple.proto;

/// <summary>
/// 排行变化使用的面板
/// </summary>
public class UI_RankLeaguePopup_Promotion : MonoBehaviour
{
    public UIButton btSkip;
    public UIButton btContinue;
    public UI_Segment uiSegment;

    public UILabel lLeagueTimes;
    
    public List<UI_RankLeaguePopup_Promotion_Item> uiLists;
    public UI_RankLeaguePopup_Promotion_Item MyItem;
    UI_RankLeaguePopup uiRankPopup;
    private bool hasSetScale = false;

    private int LastRank=0;
    /// <summary>
    /// 1-based rank of the first entry in CCRankItems, so entry i has rank curBeginRank + i.
    /// </summary>
    private int curBeginRank = 0;
    /// <summary>
    /// 1-based rank of the player in the response list; it is 1 when the player's uid is not found.
    /// </summary>
    private int curRank = 0;
    /// <summary>
    /// Row spacing; ResetPosition and the move tweens step by this amount.
    /// </summary>
    private float MoveDownY = 85;
    public FlexibleRealTimeRegulator m_tRegulator = new FlexibleRealTimeRegulator();
    public FlexibleRealTimeRegulator m_tWaitShowAnimRegulator = new FlexibleRealTimeRegulator();

    bool buttonEnable = true;
    List<com.simple.proto.CCRankItem> CCRankItems = new List<com.simple.proto.CCRankItem>();
    /// <summary>
    /// TimeLeft is in seconds and oldServetime is the server time in milliseconds when TimeLeft was
    /// read; Update shows zero time while either of them is 0.
    /// </summary>
    long TimeLeft = 0;
    long oldServetime = 0;
    /// <summary>
    /// Local y of the first row, so row i sits at startY - i * MoveDownY.
    /// </summary>
    float startY = 150;
    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(btContinue.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btSkip.gameObject).onClick = ButtonOnClicked;
    }
    public void Show(UI_RankLeaguePopup _uiRankPopup, object param)
    {
        uiRankPopup = _uiRankPopup;

        // Rows must be at their base positions before UpdateState reads them for the tween values.
        ResetPosition();

        NGUITools.SetActive(gameObject, true);
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_rank);
        EnableButtons();
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        m_tRegulator.ResetPeriodTime(0.2f);
        m_tWaitShowAnimRegulator.DisableRegulator();
        TimeLeft = 0;
        oldServetime = 0;
        // UpdateState reads OnlineData.ccLeagueRankResponse through ChooseRelativeItems, so that
        // response must already be loaded when Show runs.
        UpdateState();
    }
    void ChooseRelativeItems()
    {
        CCRankItems.Clear();
        PlayerData pData = PlayerDataLoader.GetPlayerData();
        LastRank = pData.league_data.last_rank;
        // If the player's uid is not in the list, MyIndex stays 0 and the window is built as if
        // the player were first.
        int MyIndex = 0;
        int itemCount = OnlineData.ccLeagueRankResponse.ItemsCount;
        for (int i = 0; i < OnlineData.ccLeagueRankResponse.ItemsCount; i++)
        {
            if (pData.id == OnlineData.ccLeagueRankResponse.ItemsList[i].Uid)
            {
                MyIndex = i;
                break;
            }
        }
        curRank = MyIndex + 1;

        // The window starts up to two entries above the player and ends up to three below, and the
        // side that was not clipped is then widened toward six entries. With 20 entries: MyIndex
        // 19 gives 17..19, diff 3, widened to 14..19; MyIndex 0 gives 0..3, widened to 0..5;
        // MyIndex 10 gives 8..13 with diff 0. An empty list gives lastindex -1 and no entries.
        int firstindex = Mathf.Max(MyIndex - 2,0);
        int lastindex = Mathf.Min(MyIndex + 3, OnlineData.ccLeagueRankResponse.ItemsCount-1);
        int diff = 5 - (lastindex - firstindex);
        if (firstindex > 0)
        {
            for (int i = 0; i < diff; i++)
            {
                firstindex = Mathf.Max(firstindex - 1, 0);
            }
        }
        else
        {
            for (int i = 0; i < diff; i++)
            {
                lastindex = Mathf.Min(lastindex + 1, OnlineData.ccLeagueRankResponse.ItemsCount - 1);
            }
        }
        curBeginRank = firstindex+1;
        for (int i = firstindex; i <= lastindex; i++)
        {
            CCRankItems.Add(OnlineData.ccLeagueRankResponse.ItemsList[i]);
        }
    }
    
    public void Update()
    {

        // Every 0.2 period the label shows a live countdown when both the time and the server
        // stamp are set, and zero time otherwise.
        if (m_tRegulator.IsTimeEnd())
        {
            if(oldServetime !=0 && TimeLeft!=0)
            {
                UpdateTime();
            }
            else
            {
                lLeagueTimes.text = TimeUtil.GetTimeLeft(0);
            }
            m_tRegulator.ResetPeriodTime(0.2f);
        }
    }
    public void UpdateTime()
    {
        // Elapsed server milliseconds are divided by 1000 before subtracting, so TimeLeft 3600
        // with 5000 ms elapsed shows 3595.
        lLeagueTimes.text = "League finishes in: " +
                            TimeUtil.GetTimeLeft(TimeLeft - (TimeManager.GetServeTimeMil() - oldServetime) / 1000);
    }
    public void UpdateState(bool isShowBigAnim = false)
    {
        ChooseRelativeItems();
        PlayerData pData = PlayerDataLoader.GetPlayerData();
        NGUITools.SetActive(btContinue.gameObject, true);
        NGUITools.SetActive(btSkip.gameObject, false); 
        uiSegment.UpdateSegmentLogo(pData.league_data.segment);
        int oldlistIndex = -1;
        com.simple.proto.CCRankItem myRankItem = null;
        List<com.simple.proto.CCRankItem> tempRankItems = new List<CCRankItem>();
        List<int> HashMoveUpPartics = new List<int>();//需要上移的UI
        // tempRankItems is the same list object as CCRankItems, so the RemoveAt below also removes
        // the player's entry from CCRankItems.
        tempRankItems = CCRankItems;
        if (!isShowBigAnim)
        {
            for (int i = 0; i < tempRankItems.Count && i < uiLists.Count; i++)
            {
                // When the player's entry sits at a rank other than last_rank, its slot is
                // recorded and the entry is taken out, so from then on tempRankItems[i] is the
                // entry that followed the player.
                if (tempRankItems[i].Uid == pData.id && pData.league_data.last_rank != curBeginRank + i)
                {
                    oldlistIndex = i;
                    myRankItem = tempRankItems[i];
                    tempRankItems.RemoveAt(i);
                }

                if (i < tempRankItems.Count && i < uiLists.Count)
                {
                    // curBeginRank cancels out here: slot i is collected when it is at or after
                    // the player's removed slot and its rank number is below last_rank.
                    if (oldlistIndex != -1 && curBeginRank + i >= curBeginRank + oldlistIndex && pData.league_data.last_rank > curBeginRank + i)
                    {
                        HashMoveUpPartics.Add(i);
                    }
                    // Rows at or past the old rank, except the first and last slot, take the next
                    // slot's position and are labelled with the next rank number.
                    if (curBeginRank + i >= pData.league_data.last_rank && i - 1 >= 0 && i < uiLists.Count - 1)
                    {
                        uiLists[i].transform.position = uiLists[i + 1].transform.position;
                        uiLists[i].UpdateState(this, curBeginRank + (1 + i), tempRankItems[i], tempRankItems[i].Uid == pData.id);
                    }
                    else
                    {
                        uiLists[i].UpdateState(this, curBeginRank + i, tempRankItems[i], tempRankItems[i].Uid == pData.id);
                    }
                }
            }
        }
        else
        {
            // Here the player's entry goes to MyItem and each later entry is drawn one slot up
            // (uiLists[i - 1]), closing the gap; entries before the player keep their own slot.
            bool find = false;
            for (int i = 0; i < tempRankItems.Count && i < uiLists.Count; i++)
            {
                if (tempRankItems[i].Uid == pData.id)
                {
                    find = true;
                    MyItem.UpdateState(this, curBeginRank + i, tempRankItems[i], tempRankItems[i].Uid == pData.id);

                }
                else
                {
                    if (find)
                    {
                        if (i - 1 >= 0)
                        {
                            uiLists[i - 1].UpdateState(this, curBeginRank + i, tempRankItems[i], tempRankItems[i].Uid == pData.id);
                        }
                        else
                        {
                            uiLists[i].UpdateState(this, curBeginRank + i, tempRankItems[i], tempRankItems[i].Uid == pData.id);
                        }
                    }
                    else
                    {
                        uiLists[i].UpdateState(this, curBeginRank + i, tempRankItems[i], tempRankItems[i].Uid == pData.id);
                    }
                }
            }
        }
        //需要显示的排行信息小于5个就隐藏掉一个
        for (int i = tempRankItems.Count; i >= 0 && i < uiLists.Count; i++)
        {
            // Slots from tempRankItems.Count onward have no entry; for example, with 4 entries,
            // slot 4 and every later slot are hidden.
            uiLists[i].Hide();
        }

        //需要显示的排行信息小于5个就隐藏掉一个 说明自己处于末尾 没有多余的Item显示
        if (pData.league_data.last_rank - curBeginRank < 5)
        {
            // Example: curBeginRank 9 and last_rank 12 give 3, so the last slot is hidden.
            uiLists[uiLists.Count - 1].Hide();
        }

        if (!isShowBigAnim)
        {
            if (oldlistIndex == -1)
            {
                oldlistIndex = uiLists.Count - 1;
            }
            //生成一个自己的item预设置位置 播动画时用
            if (myRankItem == null)
            {
                // MyItem's data comes from the removed entry first, then from the player's entry
                // still in the list, then from the entry at oldlistIndex clamped to the list. With
                // an empty list MyItem is not updated, though it still shows last_rank when
                // updated.
                myRankItem = tempRankItems.Find(item => item.Uid == pData.id);
            }
            if (myRankItem == null && tempRankItems.Count > 0)
            {
                myRankItem = tempRankItems[Mathf.Min(oldlistIndex, tempRankItems.Count - 1)];
            }
            if (myRankItem != null)
            {
                MyItem.UpdateState(this, pData.league_data.last_rank, myRankItem, true);
            }



            //大于等于5说明已经显示完列表仅处于最小一个 播最后一个向上冒的动画
            //小于5 则将自己需要刷新成为的位置存储在MyItem中 播动画
            int AddValue = (pData.league_data.last_rank) - curBeginRank;

            Vector3 vecfinal = MyItem.transform.localPosition;

            // When the old rank lies within the first five rows, vecfinal takes that row's y. For
            // example, curBeginRank 9 and last_rank 12 give AddValue 3 and y = 150 - 85 * 3 =
            // -105. Otherwise vecfinal keeps MyItem's ResetPosition place below the last row.
            if (AddValue < 5 && AddValue < uiLists.Count)
            {
                vecfinal = new Vector3(vecfinal.x, uiLists[0].transform.localPosition.y - MoveDownY * (AddValue), vecfinal.z);
            }
           
            //播放自己的rank生成的item往上面推进的动画
            MyItem.SetMoveAnimValue(vecfinal, uiLists[oldlistIndex].transform.localPosition, -1, -1, UITweener.Style.Once);
            // MyItem is tweened between vecfinal and the slot at oldlistIndex, which is the
            // player's recorded slot or the last slot when none was recorded.
            MyItem.PlayMoveAnim(true);

            //播放UI上移的NEWRANK转换过来而降下来的Item
            //播放中间的UI上移的动画而覆盖掉自己之前的Item 转换成附近的Item要全部往上移
            for (int i = 0; i < HashMoveUpPartics.Count; i++)
            {
                // Each collected row gets its current position and a point one row (MoveDownY)
                // lower as its tween values.
                Vector3 vecori = uiLists[HashMoveUpPartics[i]].transform.localPosition;
                uiLists[HashMoveUpPartics[i]].SetMoveAnimValue(vecori, new Vector3(vecori.x, vecori.y - MoveDownY, vecori.z), -1, -1, UITweener.Style.Once);
                uiLists[HashMoveUpPartics[i]].PlayMoveAnim(false);
            }
        }

        //时间更新
        if (OnlineData.ccLeagueRankResponse != null)
        {
            oldServetime = TimeManager.GetServeTimeMil();
            TimeLeft = OnlineData.ccLeagueRankResponse.TimeLeft;
            UpdateTime();
        }
    }
    public void Hide(object param)
    {
        DisableButtons();

        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btContinue.isEnabled = true;
        btSkip.isEnabled = true;
    }
    public void DisableButtons()
    {
        buttonEnable = false;
        btContinue.isEnabled = false;
        btSkip.isEnabled = false;
    }

    public void KeyEscapeClicked()
    {
        if (this.gameObject.activeInHierarchy == true && buttonEnable == true)
        {

        }
    }


    void ButtonOnClicked(GameObject button)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);

        // Continue closes the whole parent popup, which also hides this panel, before loading the
        // UI scene.
        if (button == btContinue.gameObject)
        {
            uiRankPopup.Hide(null);
            GameCtrl.LoadUIScene(EnterUIState.from_game_over_normal);
        }
        else if (button == btSkip.gameObject)
        {
            // Skip reopens the level screen for the current game type, with the current level id
            // where the screen takes one; any other game type does nothing.
            switch (GameCtrlData.gameType)
            {

                case GameType.Arena:
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ArenaStart_Show, null);
                    break;
                case GameType.Classic:
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelClassic_Show, new LevelClassicParam(false, GameCtrlData.levelID));
                    break;
                case GameType.ChongCi:
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelTimeMode_Show, new LevelRushParam(false, GameCtrlData.levelID));
                    break;
                case GameType.Bingo:
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_BingoLevel_Show, new LevelBingoParam(false, GameCtrlData.levelID));
                    break;
                case GameType.Challenge:
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Show, null);
                    break;
                default:
                    break;
            }
        }
    }
    /// <summary>
    /// 是否正在显示
    /// </summary>
    /// <returns></returns>
    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

    public void ResetPosition()
    {
        float tempValue = 0;
        // The loop runs one step past the rows, and that extra step places MyItem. With startY 150
        // and MoveDownY 85, rows sit at 150, 65, -20 and so on, with MyItem one step below the
        // last row.
        for (int i = 0; i < uiLists.Count + 1; i++)
        {
            tempValue = startY - (i * MoveDownY);
            if (i < uiLists.Count)
            {
                uiLists[i].transform.localPosition = new Vector3(0, tempValue, 0);
            }
            else
            {
                MyItem.transform.localPosition = new Vector3(0, tempValue, 0);
            }
        }
    }

    public bool CheckLimitedTimeBuy()
    {
        PlayerData pData = PlayerDataLoader.GetPlayerData();

        // Returns false when offline, in a GuideVS game, or when there is no unshown offer or its
        // id list is null. Arena offers also need arena_high_card to be 0 or less and id 14 to be
        // in the list. Any other package type with an unshown list returns true.
        if (NetMgr.IsOfflineState())
        {
            return false;
        }
        if (GameCtrlData.gameType == GameType.GuideVS)
        {
            return false;
        }
        CheckoutHasLimeitedBuyTime checkOut = pData.limited_time_buy.GetUnShowLimitedTimeBuyItem();
        if (checkOut.isHasUnShowLimeitedBuyTime)
        {
            int index = 0;
            List<int> unShowPackageIds = checkOut.UnShowPackageIDs;
            if (unShowPackageIds == null)
            {
                return false;
            }
            switch (checkOut.packageType)
            {
                case LimitedTimeBuyCtrl.PackageType.Arena:
                    if (pData.arena_high_card > 0)
                    {
                        return false;
                    }
                    if (unShowPackageIds.Contains(14))
                    {
                        index = unShowPackageIds.IndexOf(14);
                    }
                    else
                    {
                        return false;
                    }
                    break;
                default:
                    if (unShowPackageIds.Count > 1)
                    {
                        index = 0;
                    }
                    break;
            }
            return true;
        }
        return false;
    }
}
