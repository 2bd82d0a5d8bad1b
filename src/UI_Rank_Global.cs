/*
 * Builds and shows the global trophy leaderboard. Show clears the cached response, sends a rank
 * request and registers for the reply, and GlobalRankResponse rebuilds the rows once it arrives.
 * DealServeItems turns the response into uiRankGlobalItemsParam: up to 50 top rows and, when the
 * player is outside them, a separator row holding an estimated count of skipped players plus a
 * window of neighbours around the player. The wrap content reads rows from that list through
 * OnInitializeItem. The player's own row is also drawn on the pinned uiRankGlobalItem, whose click
 * scrolls the list back to it.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using com.simple.proto;
public class UI_Rank_Global : MonoBehaviour
{
    public UIScrollView uiScrollView;
    public UIWrapContentEx uiWrapContentEx;
    const int TopCountConst = 50;
    const int MyBeforeConst = 25;
    const int MyAfterConst = 25;
    const int AllItermsNum = MyBeforeConst + MyAfterConst + TopCountConst + 1;
    public UI_Rank_MyItem_Panel uiRankMyItemPanel;
    public UI_Rank_Global_Item uiRankGlobalItem;

    /// <summary>
    /// One-based position of the player's row in uiRankGlobalItemsParam, or 0 when the player has
    /// no row; it is reset only in Show.
    /// </summary>
    private int MyCount = 0;
    private bool hasSetScale = false;

    /// <summary>
    /// Uids already placed in a row; used to find the player among the top rows and to drop
    /// duplicate neighbours from the front and back lists.
    /// </summary>
    private HashSet<string> containUids = new HashSet<string>();

    private List<CCRankItem> Top50Items = new List<CCRankItem>();
    private List<CCRankItem> ItemsAdjacent = new List<CCRankItem>();
    /// <summary>
    /// Rank of the first neighbour row; GenerateRank recomputes it each time the neighbour window
    /// is built.
    /// </summary>
    private int AdjacentStartRank = TopCountConst+10;
    /// <summary>
    /// Rows read by OnInitializeItem, in display order: top rows, then optionally one separator row
    /// and the neighbour rows.
    /// </summary>
    public List<UIRankGlobalItemParam> uiRankGlobalItemsParam = new List<UIRankGlobalItemParam>();

    private UI_Rank uiRank;
    private bool buttonEnable = true;

    void Awake()
    { 
        // Set in Awake so the callback is in place before UpdateState calls uiWrapContentEx.Init.
        uiWrapContentEx.onInitializeItem = OnInitializeItem;
    }

    // Use this for initialization
    void Start()
    {

    }

    public void Show( UI_Rank _uiRank )
    {
        uiRank = _uiRank;

        NGUITools.SetActive(gameObject, true);

        MyCount = 0;

        AskRank();

        // AskRank has just cleared the response, so this call keeps the scroll view hidden until
        // GlobalRankResponse calls UpdateState again.
        UpdateState();

        EnableButtons();

        UI_Manage.Instance.RegisteredGlobalRank(GlobalRankResponse);
        UI_Manage.Instance.RegisteredLogin(ReconnectLoginSuccess);
    }
    private void AskRank()
    {
        uiRankMyItemPanel.Show(); 

        // Cleared first so UpdateState cannot draw the previous response while the new request is
        // pending.
        OnlineData.ccGlobalRankResponse = null;
        MonoInstance<UI_Rank>.instance.uiCommon.WaitingLoadCtrl(true);
        NetMgr.Instance.GlobalRankRequest();
        NGUITools.SetActive(uiScrollView.gameObject, false);
    }
    private void UpdateState()
    {
        PlayerData playerdate = PlayerDataLoader.GetPlayerData();
        string facebookID = playerdate.id;
        if (OnlineData.ccGlobalRankResponse == null)
        {
            NGUITools.SetActive(uiScrollView.gameObject, false);
            return;
        }
        DealServeItems();
        NGUITools.SetActive(uiScrollView.gameObject, true);
        // Indices run from -(Count-1) to 0; OnInitializeItem takes their absolute value, so index
        // -k shows row k.
        uiWrapContentEx.Init(-(uiRankGlobalItemsParam.Count-1), 0);
        // MyCount-1 is the player's zero-based row index; with MyCount 0 this passes -1.
        uiWrapContentEx.ShowElementByIndex(MyCount-1);
        IsShowMyItem(playerdate, MyCount);
    }
    public void IsShowMyItem( PlayerData playerdate,int _myCount)
    {
        // A count of 0 or less means the player has no row in the list, so the pinned item gets a
        // row built from local player data with rank -1, which it shows as no ranking.
        if (_myCount <= 0)
        {
            CCRankItem.Builder item = CCRankItem.CreateBuilder(); 
            item.SetFacebookId(playerdate.account.social_facebook_id);
            item.SetGold(playerdate.get_trophy);

            item.SetHideFacebookPhoto(playerdate.hide_facebook_photo);
            item.SetName(playerdate.name);
            item.SetUid(playerdate.id);
            uiRankGlobalItem.Show(this, new UIRankGlobalItemParam(true, true, -1, item.Build()));
            uiRankMyItemPanel.UpdateState(new MyRankItemParam(_myCount, uiWrapContentEx.itemSize,false));
        }
        else
        {
            uiRankMyItemPanel.UpdateState(new MyRankItemParam(_myCount, uiWrapContentEx.itemSize, true));
        }
    }
    private void DealServeItems()
    {
        containUids.Clear();
        Top50Items.Clear();
        ItemsAdjacent.Clear();
        uiRankGlobalItemsParam.Clear();
        List<CCRankItem> ItemsAdjacentSource = new List<CCRankItem>();
        PlayerData playerdata = PlayerDataLoader.GetPlayerData() ;
        // At most 50 top entries are copied, and each one's rank is its position plus one.
        for (int i = 0; i < OnlineData.ccGlobalRankResponse.Top50ItemsCount && i < TopCountConst; i++)
        {
            Top50Items.Add(OnlineData.ccGlobalRankResponse.Top50ItemsList[i]);
            containUids.Add(Top50Items[i].Uid);
        }
        for (int i = 0; i < Top50Items.Count; i++)
        {
            uiRankGlobalItemsParam.Add(new UIRankGlobalItemParam(true, playerdata.id.Equals(Top50Items[i].Uid) , i + 1, Top50Items[i]  
                                                                    , null));
        }

        // With fewer than 50 top entries no neighbour window is built: the player either has a top
        // row or none, and in that case MyCount keeps its value.
        if (OnlineData.ccGlobalRankResponse.Top50ItemsCount < TopCountConst)
        { 
            if (containUids.Contains( playerdata.id ))
            {
                int containNum = 0;
                // containNum counts the uids enumerated before the player's and is used as the
                // index into Top50Items, so MyCount becomes that index plus one.
                foreach (var item in containUids)
                {
                    if( item == playerdata.id )
                    {//myindex 
                        MyCount = containNum+1;
                        uiRankGlobalItem.Show(this, new UIRankGlobalItemParam(true, true, MyCount, Top50Items[containNum], ScrollBackAction));
                        break;
                    }
                    containNum++;
                }
            }
            return;
        }

        // With a full top list, a player inside it also needs no neighbour window.
        if (containUids.Contains(playerdata.id))
        {
            int containNum = 0;
            foreach (var item in containUids)
            {
                if (item == playerdata.id)
                {//myindex 
                    MyCount = containNum + 1;
                    uiRankGlobalItem.Show(this, new UIRankGlobalItemParam(true, true, MyCount, Top50Items[containNum], ScrollBackAction));
                    break;
                }
                containNum++;
            }
            return;
        }

        IList<CCRankItem> itemtempList = OnlineData.ccGlobalRankResponse.FrontItemsList;
        int finallyCount = OnlineData.ccGlobalRankResponse.FrontItemsCount;
        // Front entries are walked last to first and back entries first to last. Uids already
        // listed and the player's own are skipped, because the player's entry is added separately
        // below.
        for (int i = finallyCount - 1; i >= 0; i--)
        {
            if (!containUids.Contains(itemtempList[i].Uid) && !playerdata.id.Equals(itemtempList[i].Uid))
            {
                containUids.Add(itemtempList[i].Uid);
                ItemsAdjacentSource.Add(itemtempList[i]);
            }
        }

        itemtempList = OnlineData.ccGlobalRankResponse.BackItemsList;
        finallyCount = OnlineData.ccGlobalRankResponse.BackItemsCount;
        for (int i = 0; i < finallyCount; i++)
        {
            if (!containUids.Contains(itemtempList[i].Uid) && !playerdata.id.Equals(itemtempList[i].Uid))
            {
                containUids.Add(itemtempList[i].Uid);
                ItemsAdjacentSource.Add(itemtempList[i]);
            }
        }

        CCRankItem.Builder currentPlayerItem = CCRankItem.CreateBuilder();
        currentPlayerItem.SetName(playerdata.name);
        currentPlayerItem.SetUid(playerdata.id);
        // The player's row uses MyTrophy from the response, while the search below compares
        // against the local get_trophy.
        currentPlayerItem.SetGold(OnlineData.ccGlobalRankResponse.MyTrophy);
        CCRankItem pCCRankItem = currentPlayerItem.Build();
        int ItemsAdjacentSourcecount = ItemsAdjacentSource.Count; 
        // The search starts at the middle entry. If its gold is higher than the player's trophy,
        // it moves forward while the next entry is still higher. If lower, it moves back while
        // entries stay lower, possibly down to -1. Example: golds 900, 800, 700, 600 and trophy
        // 750 start at index 2 (700), step back to 1 (800) and stop, so nIndex is 1.
        int nIndex = ItemsAdjacentSourcecount / 2;
        if (ItemsAdjacentSourcecount <= 0)
        {
            nIndex = 0;
        }
        else if (ItemsAdjacentSource[nIndex].Gold == playerdata.get_trophy)
        { }
        else if(ItemsAdjacentSource[nIndex].Gold > playerdata.get_trophy)
        {
            while ( nIndex+1 < ItemsAdjacentSource.Count )
            {
                if (ItemsAdjacentSource[nIndex + 1].Gold > playerdata.get_trophy)
                    nIndex++;
                else
                    break;
            }
            
        }        else
        {
            while ( nIndex>= 0 )
            {
                if (ItemsAdjacentSource[nIndex].Gold < playerdata.get_trophy)
                    nIndex--;
                else
                    break;
            }
        }


        // Entries from nIndex-25 up to nIndex go before the player; in the example these are 900
        // and 800.
        int minbefore = Mathf.Max(0, nIndex - MyBeforeConst);
        for (int i = minbefore; i <= nIndex && i < ItemsAdjacentSource.Count; i++)
        {
            ItemsAdjacent.Add(ItemsAdjacentSource[i]);
        }

        ItemsAdjacent.Add(pCCRankItem);
        // Counted after the player is appended, plus one for the separator row, so MyCount-1 is
        // the player's index in uiRankGlobalItemsParam.
        MyCount = Top50Items.Count + ItemsAdjacent.Count + 1;

        nIndex = Mathf.Max( 0, nIndex );
        // After the player come entries from nIndex+1 up to but not including nIndex+25, cut at
        // the list end; in the example these are 700 and 600.
        int maxafter = Mathf.Min(nIndex + MyAfterConst, ItemsAdjacentSource.Count);
        for (int i = nIndex + 1; i < maxafter && i < ItemsAdjacentSource.Count; i++)
        {
            ItemsAdjacent.Add(ItemsAdjacentSource[i]);
        }

        // Top50Items holds 50 entries on this path and ItemsAdjacent holds at least the player, so
        // both indexings are in range.
        AdjacentStartRank = GenerateRank(Top50Items[Top50Items.Count - 1].Gold, 0,
                                            ItemsAdjacent[0].Gold, OnlineData.ccGlobalRankResponse.PlayersAllCount);
        // Separator row: the number of players between rank 50 and the first neighbour, e.g. 69
        // when AdjacentStartRank is 120.
        uiRankGlobalItemsParam.Add( new UIRankGlobalItemParam( false,AdjacentStartRank- TopCountConst-1));

        for (int i = 0; i < ItemsAdjacent.Count; i++)
        {
            if( playerdata.id.Equals(ItemsAdjacent[i].Uid) )
                uiRankGlobalItem.Show(this, new UIRankGlobalItemParam(true, true, AdjacentStartRank+i , ItemsAdjacent[i],ScrollBackAction));
            uiRankGlobalItemsParam.Add(new UIRankGlobalItemParam(true, playerdata.id.Equals(ItemsAdjacent[i].Uid), AdjacentStartRank + i, ItemsAdjacent[i], null));  
        }
    }
    /// <summary>
    /// Estimates a rank from trophies. The ratio of playerTrophy to Top50MinTrophy, both measured
    /// from GlobalMinTrophy, is turned into an angle of ratio times pi/2, and playerCount times its
    /// cosine is the rank, never below 60. Example: Top50MinTrophy 1000, playerTrophy 500 and 10000
    /// players give ratio 0.5, cos(pi/4) about 0.707, rank 7071. A ratio of 0 gives playerCount,
    /// and a ratio of 1 or 2 gives 60. When Top50MinTrophy is not above GlobalMinTrophy the ratio
    /// is forced to 0.
    /// </summary>
    private int GenerateRank(long Top50MinTrophy, long GlobalMinTrophy, long playerTrophy, long playerCount) {
		int BeginRank = 60;
        float Result = Top50MinTrophy <= GlobalMinTrophy ? 0 : (float)(playerTrophy - GlobalMinTrophy) / (Top50MinTrophy - GlobalMinTrophy);
        float amplitude = Result * Mathf.PI / 2;
        float after = Mathf.Cos(amplitude);
        return Mathf.Max(BeginRank, (int)(after * playerCount));
    }

    void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {   
        int  i = 0;
        // realIndex is 0 or negative because of the Init range, so its absolute value is the row
        // index; indices past the list leave the item as it was.
        i = Mathf.Abs(realIndex);

        go.name = i.ToString();

        UI_Rank_Global_Item item = go.transform.GetComponent<UI_Rank_Global_Item>();
        if (i >= 0 && i < uiRankGlobalItemsParam.Count)
        {
            item.Show(this, uiRankGlobalItemsParam[i]);
        }
    }

    public void Hide( object param )
    { 
        DisableButtons();

        NGUITools.SetActive(gameObject, false);

        // Removes the two callbacks registered in Show.
        UI_Manage.Instance.UnregisteredGlobalRank(GlobalRankResponse);
        UI_Manage.Instance.UnregisteredLogin(ReconnectLoginSuccess);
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

    public void GlobalRankResponse()
    {
        // Both callbacks return early while the panel is inactive.
        if (!IsShowing())
            return;

        MonoInstance<UI_Rank>.instance.uiCommon.WaitingLoadCtrl(false);
        // On a failed response only the waiting indicator is hidden, and the scroll view stays as
        // AskRank left it.
        if (OnlineData.ccGlobalRankResponse.IsGetSuccess)
        {
            UpdateState();
        }
    }

    public void ReconnectLoginSuccess()
    {
        if (!IsShowing())
            return;

        // Requests the ranking again after a reconnect; unlike Show, this path does not reset
        // MyCount.
        AskRank();
        UpdateState();
    }


    public void SetUpdateName()
    {
        uiWrapContentEx.UpdareData();
    }
    public void ScrollBackAction()
    {
        // Passed as ScrollBackAction to the pinned item, so clicking that item scrolls to the
        // player's row.
        uiRankMyItemPanel.ScrollToMyItem();
    }
}
