/*
 * Drives the Facebook friend-ranking tab. When the account is bound to Facebook, is not a guest
 * and has a token, it fetches the platform friend list, sends it to the server in batches of up to
 * 100 and collects the returned trophy entries. Otherwise it shows only the player, with a connect
 * or reconnect prompt. GetFacebookFriendsCallBack queues the batches in FriendAskInfos and sends
 * the first; PostGetInfo and GetRespones take later ones from the front. GetRespones, registered
 * in Show and unregistered in Hide, counts replies down; after the last, it adds the player and
 * builds AllFriendRank, which OnInitializeItem reads by position.
 */
using com.simple.proto;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using UnityEngine;
using DG.Tweening;

public class UIRankFriendParam
{
    public RankFriendWindows rankFriendWindows;
	public UIRankFriendParam(RankFriendWindows _window)
    {
        rankFriendWindows = _window;
    }
}
public class UI_Rank_Friend : MonoBehaviour
{
    public UIButton uiConnectToFaceBook;
    public UILabel lConnectToFaceBook;
    public UILabel lRconnectToFaceBook;
    public GameObject oLingkTips;
    public UILabel lconnectTips;
    public UILabel lRconnectTips1;
    public UILabel lRconnectTips2;
    public UIScrollView uiScrollView;
    public UIWrapContentEx uiWrapContentEx;
    public GameObject oFrientItems;

    //preview info
    public UILabel lChestName;
    public UILabel lChestNameBg;
    public UISprite sChest;

    /// <summary>
    /// Ranking rows keyed by Facebook id. OnInitializeItem reads them by their position in the key
    /// sequence, so the insertion order from InitFriendDate decides the displayed rank.
    /// </summary>
    public Dictionary<string, RankFriendItems> AllFriendRank = new Dictionary<string, RankFriendItems>();
    /// <summary>
    /// Maps Facebook id to display name for each platform friend seen. This class only adds to it,
    /// and InitFriendDate uses membership to decide which server entries to show.
    /// </summary>
    public Dictionary<string, string> FriendsFBInfo = new Dictionary<string, string>();
    /// <summary>
    /// Queued request batches of at most 100 ask entries; each send takes index 0 and then removes
    /// it.
    /// </summary>
    private List<List<CCFriendAskInfo>> FriendAskInfos = new List<List<CCFriendAskInfo>>();
    /// <summary>
    /// Server entries gathered across batch replies; cleared before a new round of requests is
    /// sent.
    /// </summary>
    private List<CCFriendItem> AllFriends = new List<CCFriendItem>();

    private bool buttonEnable = true;
    private bool hasSetScale = false;

    private UI_Rank uiRank;
    private RankFriendWindows curShowWindows;

    private PlayerData playerdate;

    /// <summary>
    /// Batches still waiting to be sent.
    /// </summary>
    int PostFriendsInfoCount = 0;
    /// <summary>
    /// Batch replies still expected; the list is built once this reaches zero.
    /// </summary>
    int PendingResponsesCount = 0;
    int FriendsCount = 0;
    void Awake()
    {
        // Set in Awake so the wrap content can fill rows as soon as Init is called on it.
        uiWrapContentEx.onInitializeItem = OnInitializeItem;
    }

    void Start()
    {
        UIEventListener.Get(uiConnectToFaceBook.gameObject).onClick = ButtonOnClicked;
    }

    /// <summary>
    /// Registers the response and login callbacks on each call; Hide unregisters both, so they act
    /// only between Show and Hide.
    /// </summary>
    public void Show(UI_Rank _uiRank)
    {
        uiRank = _uiRank;
        playerdate = PlayerDataLoader.GetPlayerData();
        //reset scale
        if(!hasSetScale)
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        NGUITools.SetActive(this.gameObject, true);
        uiScrollView.enabled = true;
        ShowisLongin();
        EnableButtons();
        UI_Manage.Instance.RegisteredAskFriends(GetRespones);
        UI_Manage.Instance.RegisteredLogin(ReconnectLoginSuccess);
    }

    /// <summary>
    /// Only Friend_Segment has an effect. It shows the connect prompt with its first-time label and
    /// tips, previews the chest for FACEBOOK_BIND_CHALLENGE_CHEST_ID and turns off the loading
    /// indicator; any other value only records curShowWindows.
    /// </summary>
    public void ShowWindows(RankFriendWindows window)
    {
        curShowWindows = window;
        switch(window)
        {
            case RankFriendWindows.Friend_Segment:
                uiScrollView.enabled = false;
                NGUITools.SetActive(oLingkTips, true);
                NGUITools.SetActive(lRconnectToFaceBook.gameObject, false);
                NGUITools.SetActive(lConnectToFaceBook.gameObject, true);
                NGUITools.SetActive(uiConnectToFaceBook.gameObject, true);
                NGUITools.SetActive(this.lconnectTips.gameObject, true);
                NGUITools.SetActive(this.lRconnectTips1.gameObject, false);
                NGUITools.SetActive(this.lRconnectTips2.gameObject, false);

                ChallengeChestOriData ori_data;
                ori_data = ChallengeChestLoader.GetChallengeChestOriData(GameParam.FACEBOOK_BIND_CHALLENGE_CHEST_ID);
                sChest.spriteName = UISpriteName.GetChestBackBigIcon(ori_data.chest_kind);
                this.lChestName.text = "+           " + ori_data.name;
                // The chest name label and its background label receive identical text.
                this.lChestNameBg.text = "+           " + ori_data.name;

                MonoInstance<UI_Rank>.instance.uiCommon.WaitingLoadCtrl(false);
                break;

            default:
                break;
        }
    }

    /// <summary>
    /// Used when no friend data can be shown. It builds one CCFriendItem from the player's own id,
    /// Facebook id and trophies, so the list holds a single row ranked 1.
    /// </summary>
    public void OnlyShowSelf()
    {
        AllFriendRank.Clear();
        this.uiScrollView.enabled = false;
        MonoInstance<UI_Rank>.instance.uiCommon.WaitingLoadCtrl(false);
        CCFriendItem friendItem= CCFriendItem.CreateBuilder()
                    .SetFriendUid(playerdate.id)
                    .SetFriendFacebookId(playerdate.account.social_facebook_id)
                    .SetFriendTrophy((int)playerdate.get_trophy)
                    .Build();
        AllFriendRank.Add(playerdate.account.social_facebook_id, new RankFriendItems(playerdate.name, friendItem));
        // The index range runs from -(Count-1) to 0; with one entry it is 0 to 0, a single row.
        // OnInitializeItem turns each negative real index back into a position.
        uiWrapContentEx.Init(-(AllFriendRank.Count-1), 0);
        NGUITools.SetActive(oFrientItems, true);
    }

    public void ShowFriendRank(object Param)
    {
        InitFriendDate(Param);
        uiWrapContentEx.Init(-(AllFriendRank.Count-1), 0);
        NGUITools.SetActive(oFrientItems, true);
    }

    /// <summary>
    /// Param is not read; the data comes from AllFriends, which is re-sorted in place here.
    /// </summary>
    public void InitFriendDate(object Param)
    {
        AllFriendRank.Clear();
        // Sorts by trophies descending, then uid ascending. Example: trophies 900, 1200, 900 with
        // uids 5, 2, 3 become 1200/2, 900/3, 900/5.
        AllFriends = AllFriends.OrderByDescending(o => o.FriendTrophy).ThenBy(o => o.FriendUid).ToList();
        for (int i = 0; i < AllFriends.Count; i++)
        {
            // Entries without a trophy value are dropped. The rest are kept only if their Facebook
            // id belongs to a known platform friend (named from FriendDbName) or to the player
            // (named from playerdate.name).
            if (AllFriends[i].HasFriendTrophy)
            {
                if (FriendsFBInfo.ContainsKey(AllFriends[i].FriendFacebookId))
                {
                    RankFriendItems Item = new RankFriendItems(AllFriends[i].FriendDbName, AllFriends[i]);
                    // Dictionary.Add throws on a repeated key, so each Facebook id may appear at
                    // most once in AllFriends.
                    AllFriendRank.Add(AllFriends[i].FriendFacebookId, Item);
                }
                else if(AllFriends[i].FriendFacebookId==playerdate.account.social_facebook_id)
                {
                    RankFriendItems Item = new RankFriendItems(playerdate.name, AllFriends[i]);
                    AllFriendRank.Add(playerdate.account.social_facebook_id, Item);
                }
            }
        }
    }

    /// <summary>
    /// Chooses among three states. Bound, not a guest and holding a token: it fetches friends.
    /// Bound otherwise: it shows only the player with the reconnect texts. Unbound: it shows only
    /// the player with the first-time connect prompt.
    /// </summary>
    public void ShowisLongin()
    {
        // Rows and prompt are hidden first; the chosen branch turns back on what it needs.
        NGUITools.SetActive(oFrientItems, false);
        NGUITools.SetActive(oLingkTips, false);
        if (PlayerDataLoader.GetAccountData().IsBindFB())
        {
            if (!GameDataSave.ReadPlayerGuest(true) && Platform.Instance().isFaceBookToken())
            {
                NGUITools.SetActive(oLingkTips, false);
                // The friend list arrives later in GetFacebookFriendsCallBack.
                Platform.Instance().GetFacebookFriends(GetFacebookFriendsCallBack);
            }
            else
            {
                OnlyShowSelf();
                this.uiScrollView.enabled = false;
                NGUITools.SetActive(oLingkTips, true);
                NGUITools.SetActive(lRconnectToFaceBook.gameObject, true);
                NGUITools.SetActive(lConnectToFaceBook.gameObject, false);
                NGUITools.SetActive(uiConnectToFaceBook.gameObject, true);
                NGUITools.SetActive(this.lconnectTips.gameObject, false);
                NGUITools.SetActive(this.lRconnectTips1.gameObject, true);
                NGUITools.SetActive(this.lRconnectTips2.gameObject, true);
                MonoInstance<UI_Rank>.instance.uiCommon.WaitingLoadCtrl(false);
            }
        }
        else
        {
            OnlyShowSelf();

            ShowWindows(RankFriendWindows.Friend_Segment);
        }
    }

    public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        // realIndex is zero or negative, so its absolute value is the position among
        // AllFriendRank's keys and Index + 1 is the displayed rank. For example, realIndex -2
        // shows the third key as rank 3. Indexes past the end leave the row untouched.
        int Index = Mathf.Abs(realIndex);
        if (AllFriendRank.Count > Index)
        {
            List<string> keys = new List<string>(AllFriendRank.Keys);
            RankFriendItems rankItem = AllFriendRank[keys[Index]];
            UI_Rank_Friend_Items uiItem = go.GetComponent<UI_Rank_Friend_Items>();
            uiItem.Show(this, Index + 1, rankItem);
        }
    }

    public void GetFacebookFriendsCallBack(List<ThirdPlatformUserItem> Friends)
    {
        // Drops a reply that arrives after the tab has been hidden.
        if (!this.gameObject.activeInHierarchy)
            return;

        // A null list gets the same reconnect view that ShowisLongin uses for a bound account
        // without a token.
        if (Friends == null)
        {
            OnlyShowSelf();
            this.uiScrollView.enabled = false;
            NGUITools.SetActive(oLingkTips, true);
            NGUITools.SetActive(lRconnectToFaceBook.gameObject, true);
            NGUITools.SetActive(lConnectToFaceBook.gameObject, false);
            NGUITools.SetActive(uiConnectToFaceBook.gameObject, true);
            NGUITools.SetActive(this.lconnectTips.gameObject, false);
            NGUITools.SetActive(this.lRconnectTips1.gameObject, true);
            NGUITools.SetActive(this.lRconnectTips2.gameObject, true);
            MonoInstance<UI_Rank>.instance.uiCommon.WaitingLoadCtrl(false);
        }
        else
        {
            // An empty list shows only the player and sends no requests.
            if (Friends.Count <= 0)
            {
                OnlyShowSelf();
                return;
            }
            List<CCFriendAskInfo> AskInfo = new List<CCFriendAskInfo>();
            FriendAskInfos.Clear();
            FriendsCount = Friends.Count;
            MonoInstance<UI_Rank>.instance.uiCommon.WaitingLoadCtrl(true);
            if (FriendsCount> 0)
            {
                // Rounds up to whole batches of 100. For example, 250 friends give (250+99)/100 =
                // 3 batches, closed at i = 99, 199 and 249 with 100, 100 and 50 entries.
                PostFriendsInfoCount = (FriendsCount + 99) / 100;
                // Each sent batch is expected to produce one reply.
                PendingResponsesCount = PostFriendsInfoCount;
            }
            for (int i = 0; i < FriendsCount; i++)
            {
                if (!FriendsFBInfo.ContainsKey(Friends[i].id))
                {
                    FriendsFBInfo.Add(Friends[i].id, Friends[i].name);
                }
                AskInfo.Add(FriendsCtrl.GetCCFriendAskInfo(string.Empty, Friends[i].id, Friends[i].name));
                if ((i + 1) % 100 == 0 || i == Friends.Count - 1)
                {
                    FriendAskInfos.Add(AskInfo);
                    AskInfo = new List<CCFriendAskInfo>();
                }
            }
            AllFriends.Clear();
            if (PostFriendsInfoCount > 0)
            {
                // The first batch goes out at once. While PostFriendsInfoCount is above zero,
                // PostGetInfo and GetRespones both take further batches from the front of the
                // queue.
                NetMgr.Instance.AskFriendsRequest(playerdate.name, FriendsCtrl.FriendsHandleTypes.RequestFriendsRank, FriendAskInfos[0], false);
                PostFriendsInfoCount--;
                FriendAskInfos.RemoveAt(0);
                StartCoroutine(PostGetInfo());
            }
        }
    }

    /// <summary>
    /// Sends one queued batch after a half-second wait and restarts itself while
    /// PostFriendsInfoCount is above zero.
    /// </summary>
    public IEnumerator PostGetInfo()
    {
        if (PostFriendsInfoCount > 0)
        {
            yield return new WaitForSeconds(0.5f);
            NetMgr.Instance.AskFriendsRequest(playerdate.name, FriendsCtrl.FriendsHandleTypes.RequestFriendsRank, FriendAskInfos[0], false);
            PostFriendsInfoCount--;
            FriendAskInfos.RemoveAt(0);
            StartCoroutine(PostGetInfo());
        }
    }

    /// <summary>
    /// Reads the latest response from OnlineData. A non-zero Result is ignored, and only Type 6
    /// replies touch the batch counters and AllFriends.
    /// </summary>
    public void GetRespones()
    {
        CCAskFriendsResponse AskFriendsResponse = OnlineData.ccAskFriendsResponse;
        if (AskFriendsResponse.Result == 0)
        {
            if (AskFriendsResponse.HasPlayer)
            {
                PlayerData player = PlayerDataLoader.GetPlayerData();
                player.Update(AskFriendsResponse.Player, false, true);
            }

            if (AskFriendsResponse.Type == 6)
            {
                // Every Type 6 reply counts as one batch reply, whichever branch follows.
                PendingResponsesCount--;
                if (PostFriendsInfoCount > 0)
                {
                    foreach (CCFriendItem item in AskFriendsResponse.FriendsItemList)
                    {
                        AllFriends.Add(item);
                    }
                    // When batches remain, this reply also sends the next one.
                    NetMgr.Instance.AskFriendsRequest(playerdate.name, FriendsCtrl.FriendsHandleTypes.RequestFriendsInfo, FriendAskInfos[0], false);
                    PostFriendsInfoCount--;
                    FriendAskInfos.RemoveAt(0);
                }
                else if (PendingResponsesCount > 0)
                {
                    foreach (CCFriendItem item in AskFriendsResponse.FriendsItemList)
                    {
                        AllFriends.Add(item);
                    }
                }
                else
                {
                    // Last expected reply: the player's own entry is added so the player is ranked
                    // among the friends, then ShowFriendRank sorts and fills the list.
                    foreach (CCFriendItem item in AskFriendsResponse.FriendsItemList)
                    {
                        AllFriends.Add(item);
                    }
                    CCFriendItem friendItem = CCFriendItem.CreateBuilder()
                        .SetFriendUid(playerdate.id)
                        .SetFriendFacebookId(playerdate.account.social_facebook_id)
                        .SetFriendTrophy((int)playerdate.get_trophy)
                        .Build();
                    AllFriends.Add(friendItem);
                    ShowFriendRank(AllFriends);
                    MonoInstance<UI_Rank>.instance.uiCommon.WaitingLoadCtrl(false);
                }
            }
        }
    }

    /// <summary>
    /// Unregisters the callbacks added in Show before hiding, so later replies and logins no longer
    /// reach this tab.
    /// </summary>
    public void Hide(object param)
    {
        DisableButtons();
        UI_Manage.Instance.UnregisteredAskFriends(GetRespones);
        UI_Manage.Instance.UnregisteredLogin(ReconnectLoginSuccess);
        NGUITools.SetActive(this.gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
    }

    void ButtonOnClicked(GameObject button)
    {
        if (button == uiConnectToFaceBook.gameObject)
        {
            // Linking goes through the platform, which reports back to
            // RecoverAccountLoginFacebookCallBack.
            Platform.Instance().FacebookLink(RecoverAccountLoginFacebookCallBack);
        }
    }

    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

    /// <summary>
    /// A missing id or token shows a tip. The same Facebook account outside guest mode just reloads
    /// the tab through Show. Any other account opens the Facebook login screen, passing whether the
    /// account is already bound.
    /// </summary>
    public void RecoverAccountLoginFacebookCallBack(string fbId ,string fbToken, string fbName)
    {
        if (string.IsNullOrEmpty(fbId) || string.IsNullOrEmpty(fbToken))
        {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, SettingTips.Hint_FaceBookLonginNone, string.Empty));
        }
        else
        {
            if (PlayerDataLoader.GetAccountData().IsSameFB(fbId)&& !GameDataSave.ReadPlayerGuest(true))
            {
                Show(uiRank);
                return;
            }
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_FaceBookLogin_Show, new FaceBookInfo(fbId, fbToken, fbName, PlayerDataLoader.GetAccountData().IsBindFB()));
        }
    }

    /// <summary>
    /// Rebuilds the tab after a login only while it is visible.
    /// </summary>
    public void ReconnectLoginSuccess()
    {
        if (!IsShowing())
        {
            return;
        }
        ShowisLongin();
    }

    public void SetUpdateName()
    {
        uiWrapContentEx.UpdareData();
    }
}
