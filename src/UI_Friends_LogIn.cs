/*
 * Builds a friends screen out of four components. UI_Friends_LogIn splits the server friend list
 * into online and offline maps, shows them in a wrap list and sends gifts to several friends at
 * once. UI_Friends_LogIn_Item draws one friend row and sends a gift to one friend or opens a match
 * invite. UI_Friends_NoLogIn offers a Facebook connect button to guest or signed-out accounts, and
 * UI_Friends_NoLogin_AdPictureCtrl scrolls an ad carousel on its own. A gift reply comes back
 * through GetRespones, which reads uiFriendsLogInItem (set by a row just before it sends a single
 * gift) to decide whether to update that one row or mark every friend as gifted.
 */
using com.simple.proto;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using UnityEngine;

#region friend list
public class UI_Friends_LogIn : MonoBehaviour
{
    //Left Top
    public UILabel lFriendsNum;
    public UILabel lGiftsNum;

    //Left
    public Dictionary<String, ThirdPlatformUserItem> FriendsFBInfo = new Dictionary<string, ThirdPlatformUserItem>();
    //RightTop
    public UIButton btnInviteFriends;
    public UIButton btnGiveAllGifts;

    //List
    public UIWrapContentEx uiWrapContentEx;
    public GameObject oFrientItems;
    public UISprite btnGiveAllGiftsTop;
    public UI_WaitLoading uiWaitLoading;

    public UI_AnimationCtrl uiAnimationCtrl;
    /// <summary>
    /// Gifts the player can still send today. UpdateDate recalculates it, GetFriendAskInfo uses it
    /// as a cap, and each row receives it as GiveGiftsNumber.
    /// </summary>
    private int GetMaxGiftsOneDay;
    /// <summary>
    /// Keyed by FriendUid. InitFriendDate puts a friend into this map or offlineFriends according
    /// to its state, and for a repeated uid within one map it keeps the first entry.
    /// </summary>
    public Dictionary<string, FriendInfo> OnlineFriends = new Dictionary<string, FriendInfo>();
    public Dictionary<string, FriendInfo> offlineFriends = new Dictionary<string, FriendInfo>();
    public List<UI_Friends_LogIn_Item> AllChildern = new List<UI_Friends_LogIn_Item>();

    /// <summary>
    /// Gates KeyEscapeClicked, so escape does nothing between Hide and the next Show.
    /// </summary>
    private bool buttonEnable = true;
    /// <summary>
    /// The scale is reset to one only on the first Show, so later scale changes made by other code
    /// are kept.
    /// </summary>
    private bool hasSetScale = false;

    /// <summary>
    /// Reused buffer: each GetFriendAskInfo call clears and refills it, so every caller receives
    /// the same list instance.
    /// </summary>
    private List<CCFriendAskInfo> FriendAskInfos = new List<CCFriendAskInfo>();




    /// <summary>
    /// Set by a row right before its single-gift request. It is not cleared here, so it keeps
    /// pointing at the last row that sent a gift.
    /// </summary>
    [HideInInspector] public UI_Friends_LogIn_Item uiFriendsLogInItem;
    #region SystemFunction
    private void Awake()
    {
        // Assigned in Awake so the callback is already in place when ShowFriend calls Init on the
        // wrap list.
        uiWrapContentEx.onInitializeItem = OnInitializeItem;
    }
    private void Start()
    {
        UIEventListener.Get(btnInviteFriends.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnGiveAllGifts.gameObject).onClick = ButtonOnClicked;

    }
    #endregion
    #region MyFunction
    /// <summary>
    /// Only refreshes counts and buttons from the maps as they stand. The friend rows stay hidden
    /// until ShowFriend fills the maps.
    /// </summary>
    public void Show(object Param)
    {

        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(oFrientItems, false);
        // Must run before UpdateDate, which may disable the give-all button again when no gifts
        // remain or there is no friend to send to.
        EnableButtons();
        UpdateDate();

        NGUITools.SetActive(uiAnimationCtrl.gameObject, false);
        NGUITools.SetActive(btnInviteFriends.gameObject, false);


        // Hide pops this same delegate, so Show and Hide are expected to come in pairs.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }
    /// <summary>
    /// When CanClick is true but no gifts remain, the button and its sprite are left as they were.
    /// </summary>
    public void SetGiveGiftsAllState(bool CanClick)
    {
        if (CanClick == false)
        {
            btnGiveAllGifts.isEnabled = false;

            btnGiveAllGiftsTop.spriteName = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.GiveGiftsAllGray);
        }
        else
        {
            if (GetMaxGiftsOneDay > 0)
            {
                btnGiveAllGifts.isEnabled = true;
                btnGiveAllGiftsTop.spriteName = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.GiveGiftsAllGreen);

            }

        }

    }
    public void ShowFriend(object Param)
    {

        NGUITools.SetActive(oFrientItems, true);
        InitFriendDate(Param);

        uiWaitLoading.Hide();
        SetGiveGiftsAllState(true);
        // Passes -(total-1) and 0. With 3 online and 2 offline friends that is -4 and 0, and
        // OnInitializeItem takes the absolute value of realIndex to find a position.
        uiWrapContentEx.Init(-(OnlineFriends.Count + offlineFriends.Count - 1), 0);
    }
    /// <summary>
    /// Param must be an IList&lt;CCFriendItem&gt;; any other type throws InvalidCastException on
    /// the cast. Items without a player state are dropped, so they appear in neither map nor the
    /// friend count.
    /// </summary>
    public void InitFriendDate(object Param)
    {
        IList<CCFriendItem> _friendlist = (IList<CCFriendItem>)Param;

        offlineFriends.Clear();
        OnlineFriends.Clear();

        for (int i = 0; i < _friendlist.Count; i++)
        {
            if (!_friendlist[i].HasFriendPlayerState)
            {

                continue;

            }
            else
            {
                FriendInfo data = new FriendInfo(_friendlist[i].FriendDbName, _friendlist[i].FriendFacebookId, _friendlist[i].HideFriendPhoto, _friendlist[i]);

                CCPlayerStateData StateDate = _friendlist[i].FriendPlayerState;
                // Only the Offline state goes to offlineFriends; every other state value counts as
                // online.
                if (StateDate.CurOnlineState == (byte)PlayerOnlineState.Offline)
                {
                    if (!offlineFriends.ContainsKey(_friendlist[i].FriendUid))
                    {
                        offlineFriends.Add(_friendlist[i].FriendUid, data);
                    }
                }
                else
                {
                    if (!OnlineFriends.ContainsKey(_friendlist[i].FriendUid))
                    {
                        OnlineFriends.Add(_friendlist[i].FriendUid, data);
                    }


                }
            }




        }
    }
    /// <summary>
    /// Positions 0 to online count-1 map to online friends, and the positions after them map to
    /// offline friends. Example: with 3 online friends, index 4 gives val 1, the second offline
    /// key. Indices past the total leave the row untouched.
    /// </summary>
    public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        int index = Mathf.Abs(realIndex);

        if (OnlineFriends.Count > index)
        {
            // A friend's position comes from the current order of Keys, which is copied into a new
            // list on every call.
            List<string> KeyList = new List<string>(OnlineFriends.Keys);
            FriendInfo friInfo = OnlineFriends[KeyList[index]];
            UI_Friends_LogIn_Item friInfoItem = go.GetComponent<UI_Friends_LogIn_Item>();
            friInfoItem.GiveGiftsNumber = GetMaxGiftsOneDay;
            friInfoItem.Show(friInfo);


        }
        else if (index >= OnlineFriends.Count && OnlineFriends.Count + offlineFriends.Count > index)
        {
            int val = index - OnlineFriends.Count;
            List<string> KeyList = new List<string>(offlineFriends.Keys);
            FriendInfo friInfo = offlineFriends[KeyList[val]];
            UI_Friends_LogIn_Item friInfoItem = go.GetComponent<UI_Friends_LogIn_Item>();
            friInfoItem.GiveGiftsNumber = GetMaxGiftsOneDay;
            friInfoItem.Show(friInfo);

        }

    }
    /// <summary>
    /// Recomputes the remaining gift count, disables give-all when nothing can be sent, and redraws
    /// the visible rows.
    /// </summary>
    public void UpdateDate()
    {
        lFriendsNum.text = (OnlineFriends.Count + offlineFriends.Count).ToString();

        PlayerFriendsData player_friendsdata = PlayerDataLoader.GetPlayerData().player_friend_data;

        // More than one day in milliseconds since the day start resets the allowance to 50.
        // Otherwise the sent gifts are subtracted: with 12 sent, 38 remain.
        if (TimeManager.GetServeTimeMil() - player_friendsdata.last_send_gifts_day_start_time > TimeUtil.GetTime_Day_Mills(1))
        {
            GetMaxGiftsOneDay = 50;
        }
        else
        {
            GetMaxGiftsOneDay = 50 - player_friendsdata.send_gifts_num;
        }


        lGiftsNum.text = GetMaxGiftsOneDay.ToString();

        // The || short-circuits, so GetFriendAskInfo, which returns null when no gifts remain, is
        // only called when GetMaxGiftsOneDay is positive.
        if (GetMaxGiftsOneDay <= 0 || GetFriendAskInfo().Count <= 0)
        {
            btnGiveAllGifts.isEnabled = false;
        }
        uiWrapContentEx.UpdareData();

    }

    public void Hide()
    {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btnGiveAllGifts.isEnabled = true;
        btnInviteFriends.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btnGiveAllGifts.isEnabled = false;
        btnInviteFriends.isEnabled = false;
    }

    /// <summary>
    /// Works only while the panel is active and its buttons are enabled. It hides the friends
    /// screen and opens the main menu in Classic mode.
    /// </summary>
    public void KeyEscapeClicked()
    {
        if (gameObject.activeInHierarchy)
        {
            if (buttonEnable)
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Friends_Hide, null);
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Show, new UIMainMenuParam(false, GameType.Classic));
            }
        }
    }
    /// <summary>
    /// Collects friends not yet gifted today, online friends first and then offline, stopping at
    /// GetMaxGiftsOneDay. Example: with 2 gifts left and 3 ungifted online friends, the first two
    /// are taken and offline friends are never checked. Returns null when no gifts remain.
    /// </summary>
    public List<CCFriendAskInfo> GetFriendAskInfo()
    {
        FriendAskInfos.Clear();

        if (GetMaxGiftsOneDay > 0)
        {
            List<string> KeyOnlineList = new List<string>(OnlineFriends.Keys);
            for (int i = 0; i < OnlineFriends.Count; i++)
            {
                if (GetMaxGiftsOneDay == FriendAskInfos.Count)
                    return FriendAskInfos;

                FriendInfo friInfo = OnlineFriends[KeyOnlineList[i]];
                if (!friInfo.isGivfGifts)
                {
                    FriendAskInfos.Add(FriendsCtrl.GetCCFriendAskInfo(friInfo.Id, friInfo.FbId, friInfo.Name));
                }

            }

            if (GetMaxGiftsOneDay > FriendAskInfos.Count)
            {
                List<string> KeyList = new List<string>(offlineFriends.Keys);
                for (int i = 0; i < offlineFriends.Count; i++)
                {
                    if (GetMaxGiftsOneDay == FriendAskInfos.Count)
                        return FriendAskInfos;

                    FriendInfo friInfo = offlineFriends[KeyList[i]];
                    if (!friInfo.isGivfGifts)
                    {
                        FriendAskInfos.Add(FriendsCtrl.GetCCFriendAskInfo(friInfo.Id, friInfo.FbId, friInfo.Name));
                    }

                }
            }
        }
        else
        {
            return null;
        }

        return FriendAskInfos;
    }
    #endregion
    #region Method

    /// <summary>
    /// A one-item reply with a remembered row updates only that row. Any other reply marks every
    /// friend in both maps as gifted, whichever friends the reply names. The success animation
    /// plays for any non-empty reply.
    /// </summary>
    public void GetRespones(IList<CCFriendItem> GivegiftsFriends)
    {

        if (GivegiftsFriends.Count == 1 && uiFriendsLogInItem != null)
        {
            uiFriendsLogInItem.GetResopones();
        }
        else
        {
            List<string> KeyOnlineList = new List<string>(OnlineFriends.Keys);
            for (int i = 0; i < OnlineFriends.Count; i++)
            {

                FriendInfo friInfo = OnlineFriends[KeyOnlineList[i]];
                friInfo.isGivfGifts = true;


            }

            List<string> KeyList = new List<string>(offlineFriends.Keys);
            for (int i = 0; i < offlineFriends.Count; i++)
            {

                FriendInfo friInfo = offlineFriends[KeyList[i]];
                friInfo.isGivfGifts = true;



            }
        }
        if (GivegiftsFriends.Count > 0)
        {
            PlayerAnimSuccess();
        }


        UpdateDate();

    }

    /// <summary>
    /// Updates the state object in whichever map holds the uid, but does not move the friend
    /// between maps. A friend who goes offline therefore keeps their list position while the row
    /// tip changes.
    /// </summary>
    public void GetBroadcastFriendsState(CCBroadcastFriendsStateResponse res)
    {
        if (res.HasFriendUid)
        {
            if (OnlineFriends != null)
            {
                if (OnlineFriends.ContainsKey(res.FriendUid))
                {
                    OnlineFriends[res.FriendUid].playerState = res.FriendPlayerState;
                }
                if (offlineFriends.ContainsKey(res.FriendUid))
                {
                    offlineFriends[res.FriendUid].playerState = res.FriendPlayerState;
                }
            }
            UpdateDate();

        }
    }
    #endregion
    #region EventFunction

    /// <summary>
    /// GetFriendAskInfo runs twice here; the second call clears and rebuilds the same shared list
    /// before it is sent.
    /// </summary>
    private void ButtonOnClicked(GameObject button)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
        if (button == btnGiveAllGifts.gameObject)
        {
            if (GetFriendAskInfo().Count > 0)
            {
                NetMgr.Instance.AskFriendsRequest(PlayerDataLoader.GetPlayerData().name, FriendsCtrl.FriendsHandleTypes.SendFriendsGifts, GetFriendAskInfo(), false);
            }

        }
        if (button == btnInviteFriends.gameObject)
        {
        }
    }
    #endregion
    #region Animation

    /// <summary>
    /// Activates the animation object if needed, and PlayerAnimFinish hides it again once the
    /// animation ends.
    /// </summary>
    public void PlayerAnimSuccess()
    {
        if (!uiAnimationCtrl.gameObject.activeInHierarchy)
        {
            NGUITools.SetActive(uiAnimationCtrl.gameObject, true);
        }

        uiAnimationCtrl.Show(UIAnimationType.All, PlayerAnimFinish, null);
    }

    public void PlayerAnimFinish()
    {
        NGUITools.SetActive(uiAnimationCtrl.gameObject, false);
    }
    #endregion
    public bool IsShowing()
    {

        return this.gameObject.activeInHierarchy;
    }
}
#endregion
#region friend item
/// <summary>
/// Snapshot of one server friend entry. isGivfGifts starts from TodayHasSendGifts and is set to
/// true locally after a successful gift.
/// </summary>
public class FriendInfo
{
    public string Name;
    public string FbId;
    public string Id;
    public bool hide_facebook_head;
    public CCPlayerStateData playerState;
    public int MaxMatchCount = 10;
    public CCFriendItem friendItem;
    public int MatchCount = 0;
    public bool isGivfGifts = false;

    public FriendInfo(string _name, string _fbId, bool _hide_facebook_head, CCFriendItem FriendItem)
    {
        Name = _name;
        FbId = _fbId;
        Id = FriendItem.FriendUid;
        friendItem = FriendItem;
        hide_facebook_head = _hide_facebook_head;
        playerState = FriendItem.FriendPlayerState;
        isGivfGifts = FriendItem.TodayHasSendGifts;
    }


}


public class UI_Friends_LogIn_Item : MonoBehaviour
{
    public UILabel lFriendsName;

    public string fbid;
    public string uid;
    public string fname;
    public bool hide_facebook_head;

    /// <summary>
    /// Remaining gift count copied from the list panel; zero or less hides the gift button on this
    /// row.
    /// </summary>
    public int GiveGiftsNumber;

    public UIButton btnInviteMatch;
    public UIButton btnGiveGifts;

    public GameObject oBattleGray;
    public GameObject oGiftGray;

    public List<GameObject> LTips;

    public PlayerHeadShow playerHeadShow;

    public FriendInfo friendinfo;

    private bool buttonEnable = true;
    private bool hasSetScale = false;

    #region SystemFunction

    private void Start()
    {
        UIEventListener.Get(btnInviteMatch.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnGiveGifts.gameObject).onClick = ButtonOnClicked;


    }
    #endregion

    #region MyFunction
    /// <summary>
    /// A null Param keeps the previous friendinfo, so the row redraws its last friend.
    /// </summary>
    public void Show(object Param)
    {
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(gameObject, true);
        for (int i = 0; i < LTips.Count; i++)
        {
            NGUITools.SetActive(LTips[i], false);
        }
        EnableButtons();

        if (Param != null)
        {
            friendinfo = (FriendInfo)Param;

            uid = friendinfo.Id;
            fname = friendinfo.Name;
            hide_facebook_head = friendinfo.hide_facebook_head;
            fbid = friendinfo.FbId.ToString();
        }
        UpdateDate();
    }
    /// <summary>
    /// First grays out both actions. SetTips then re-enables invite for the online states, and the
    /// gift button shows only when this friend has not been gifted and gifts remain.
    /// </summary>
    public void UpdateDate()
    {
        if (friendinfo != null)
        {
            // Passes 0 and 14 to StringCtrl.SubString to limit the displayed name.
            lFriendsName.text = StringCtrl.SubString(friendinfo.Name, 0, 14);
            fname = friendinfo.Name;

            NGUITools.SetActive(btnInviteMatch.gameObject, false);
            NGUITools.SetActive(btnGiveGifts.gameObject, false);
            NGUITools.SetActive(oBattleGray, true);
            NGUITools.SetActive(oGiftGray, true);
            this.SetTips((int)friendinfo.playerState.CurOnlineState);
            if (friendinfo.isGivfGifts || GiveGiftsNumber <= 0)
            {
                NGUITools.SetActive(btnGiveGifts.gameObject, false);
                NGUITools.SetActive(oGiftGray, true);
            }
            else
            {
                NGUITools.SetActive(btnGiveGifts.gameObject, true);
                NGUITools.SetActive(oGiftGray, false);
            }
            playerHeadShow.UpdateOtherAvatar(new UserHeadData(uid, fbid, hide_facebook_head));
        }
    }
    /// <summary>
    /// LTips index 0 is the offline time, 1 is in menu and 2 is in match, so the list needs at
    /// least three entries. Other values leave every tip hidden and invite grayed as UpdateDate set
    /// it.
    /// </summary>
    public void SetTips(int value)
    {
        for (int i = 0; i < LTips.Count; i++)
        {
            NGUITools.SetActive(LTips[i], false);
        }
        switch (value)
        {
            case (int)PlayerOnlineState.Offline:

                // Milliseconds since the friend last logged off, divided down to seconds for
                // ShowOfflineTime.
                long timeLeftSecondoff = (TimeManager.GetServeTimeMil() - friendinfo.playerState.NearestUnloginTimeMil) / 1000;
                LTips[0].GetComponent<UILabel>().text = ShowOfflineTime(timeLeftSecondoff);
                NGUITools.SetActive(btnInviteMatch.gameObject, false);
                NGUITools.SetActive(oBattleGray, true);
                NGUITools.SetActive(LTips[0], true);
                break;
            case (int)PlayerOnlineState.Online_InMenu:
                NGUITools.SetActive(btnInviteMatch.gameObject, true);
                NGUITools.SetActive(oBattleGray, false);
                NGUITools.SetActive(LTips[1], true);
                break;
            case (int)PlayerOnlineState.Online_InMatch:
                NGUITools.SetActive(btnInviteMatch.gameObject, true);
                NGUITools.SetActive(oBattleGray, false);
                NGUITools.SetActive(LTips[2], true);
                break;
            default:
                break;
        }


    }
    /// <summary>
    /// 长时间将显示为 天前  单位天
    /// </summary>
    public string ShowOfflineTime(long timeLeftSecond)
    {

        long down_day = timeLeftSecond / (60 * 60 * 24);
        long down_hour = timeLeftSecond % (60 * 60 * 24) / (60 * 60);
        long down_minute = timeLeftSecond % (60 * 60) / 60;
        long down_second = timeLeftSecond % (60 * 60) % 60;
        if (down_day > 0)
        {
            if (down_day >= 30)
            {
                down_day = 30;
            }

            return down_day + " days ago";

        }
        else if (0 >= down_hour)
        {
            return down_minute + " mins ago";
        }
        else
        {
            return down_hour + " hours ago ";

        }
    }
    public void Hide()
    {
        DisableButtons();
        NGUITools.SetActive(gameObject, false);
    }

    /// <summary>
    /// Only sets the flag; this row's click handler does not read it.
    /// </summary>
    public void EnableButtons()
    {
        buttonEnable = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
    }
    #endregion
    #region EventFunction

    /// <summary>
    /// Builds a one-entry request for this row's friend before checking which button was pressed.
    /// </summary>
    private void ButtonOnClicked(GameObject button)
    {
        List<CCFriendAskInfo> response = new List<CCFriendAskInfo>();
        response.Add(FriendsCtrl.GetCCFriendAskInfo(friendinfo.Id, friendinfo.FbId, friendinfo.Name));
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);

        if (button == btnGiveGifts.gameObject)
        {
            // Registers this row on the list panel so that a one-friend reply updates only this
            // row in GetRespones.
            MonoInstance<UI_Friends>.instance.uiFriendsLogIn.uiFriendsLogInItem = this;
            NetMgr.Instance.AskFriendsRequest(PlayerDataLoader.GetPlayerData().name, FriendsCtrl.FriendsHandleTypes.SendFriendsGifts, response, false);
        }

        if (button == btnInviteMatch.gameObject)
        {
            // Hides the list panel and opens the grade chooser with this row as its parameter.
            MonoInstance<UI_Friends>.instance.uiFriendsLogIn.Hide();
            MonoInstance<UI_Friends>.instance.uiFriendsGradeChoose.Show(this);
        }
    }
    #endregion
    #region Method
    /// <summary>
    /// Marks the friend as gifted. UpdateDate already hides the gift button when that flag is set,
    /// and the next line hides it again.
    /// </summary>
    public void GetResopones()
    {
        friendinfo.isGivfGifts = true;
        UpdateDate();
        NGUITools.SetActive(btnGiveGifts.gameObject, false);
    }
    #endregion
    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }
}

#endregion

#region 未连接，未登陆
public class UI_Friends_NoLogIn : MonoBehaviour
{
    public UILabel lTipsNotLink;
    public UILabel lTipsNotLongin;
    public UIButton btnConnectFB;

    public UILabel lConnectFB;
    public UILabel lConnectFBbg;

    public UILabel lChestName;
    public UILabel lChestNameBg;
    public UISprite sChest;

    public List<UISprite> sAdSPrites;
    private bool hasSetScale = false;

    private string NotLinkstr = "If you remove Archery Battle from your device, while in guest mode, your data may be lost.";
    private string NotLongin = "Disconnected from Facebook. Please reconnect to Facebook to access social features.";

    private bool buttonEnable = true;

    /// <summary>
    /// Must be set before Show. Guset shows the data-loss tip and the bind reward chest,
    /// LinkNotLongin shows the reconnect tip, and any other state leaves the labels as they were.
    /// </summary>
    public PlayerAcountState playerAcountState;

    private void Start()
    {
        UIEventListener.Get(btnConnectFB.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object Param)
    {

        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(lTipsNotLink.gameObject, false);
        NGUITools.SetActive(lTipsNotLongin.gameObject, false);
        EnableButtons();
        UpdateDate();
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }
    public void UpdateDate()
    {
        if (playerAcountState == PlayerAcountState.Guset)
        {
            lConnectFB.text = "Login with Facebook";
            lConnectFBbg.text = "Login with Facebook";

            // Looks up the reward chest for binding Facebook and shows its icon and name.
            ChallengeChestOriData ChallengeThis = ChallengeChestLoader.GetChallengeChestOriData(GameParam.FACEBOOK_BIND_CHALLENGE_CHEST_ID);
            sChest.spriteName = UISpriteName.GetChestBackBigIcon(ChallengeThis.chest_kind);
            lChestName.text = ("+           " + ChallengeThis.name);
            lChestNameBg.text = ("+           " + ChallengeThis.name);

            NGUITools.SetActive(lTipsNotLink.gameObject, true);
            NGUITools.SetActive(lTipsNotLongin.gameObject, false);

        }
        else if (playerAcountState == PlayerAcountState.LinkNotLongin)
        {
            lConnectFB.text = "Continue with Facebook";
            lConnectFBbg.text = "Continue with Facebook";
            NGUITools.SetActive(lTipsNotLink.gameObject, false);
            NGUITools.SetActive(lTipsNotLongin.gameObject, true);

        }
    }
    public void Hide()
    {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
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

    public void KeyEscapeClicked()
    {
        if (gameObject.activeInHierarchy)
        {
            if (buttonEnable)
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Friends_Hide, null);
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Show, new UIMainMenuParam(false, GameType.Classic));
            }
        }
    }
    /// <summary>
    /// Both account states start the same Facebook link with the same callback; other states do
    /// nothing.
    /// </summary>
    private void ButtonOnClicked(GameObject button)
    {
        if (button == btnConnectFB.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
            if (playerAcountState == PlayerAcountState.Guset)
            {
                Platform.Instance().FacebookLink(RecoverAccountLoginFacebookCallBack);

            }
            else if (playerAcountState == PlayerAcountState.LinkNotLongin)
            {
                Platform.Instance().FacebookLink(RecoverAccountLoginFacebookCallBack);
            }
        }
    }
    /// <summary>
    /// An empty id or token shows a hint tip. The same Facebook account, when not saved as guest,
    /// reopens the friends screen; any other case opens the Facebook login screen with the current
    /// bind state.
    /// </summary>
    public void RecoverAccountLoginFacebookCallBack(string fbId, string fbToken,string fbName)
    {
        if (string.IsNullOrEmpty(fbId) || string.IsNullOrEmpty(fbToken))
        {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, SettingTips.Hint_FaceBookLonginNone, string.Empty));
        }
        else
        {
            //判断是否当前账户
            if (PlayerDataLoader.GetAccountData().IsSameFB(fbId) && !GameDataSave.ReadPlayerGuest(true))
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Friends_Show, null);
            }
            else
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_FaceBookLogin_Show, new FaceBookInfo(fbId, fbToken, fbName, PlayerDataLoader.GetAccountData().IsBindFB()));
            }
        }
    }
    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }
}
#endregion

#region 广告轮播
public class UI_Friends_NoLogin_AdPictureCtrl : MonoBehaviour
{
    public UIScrollView ScrollViewParent;
    /// <summary>
    /// Set from AdPictures.Count in Start and used as the carousel bound.
    /// </summary>
    private int MaxChildCount = 0;
    public UICenterOnChild uiCenterOnChild;
    public List<GameObject> AdPictures = new List<GameObject>();

    public enum MoveDirection
    {
        Right,
        Left
    }
    public enum MoveState
    {
        Null,
        OnPress,
        OnDrap,
        AutoMove
    }
    public MoveDirection moveDirecti;
    public MoveState moveState = MoveState.AutoMove;

    /// <summary>
    /// Seconds to wait without movement before the carousel steps to the next picture.
    /// </summary>
    private float waitingAutoTime = 5f; //自动播放间距


    public List<UISprite> allDots = new List<UISprite>();
    public bool InputButton;
    /// <summary>
    /// Index of the picture currently centered, kept in sync with uiCenterOnChild at the end of
    /// each Update.
    /// </summary>
    private int NowCount;
    public float time;
    /// <summary>
    /// Clamps NowCount into range. With no pictures, MaxChildCount is 0 and NowCount becomes -1, so
    /// the sync in Update is skipped and every dot stays blue.
    /// </summary>
    public void Start()
    {
        MaxChildCount = AdPictures.Count;
        if (NowCount < 0)
        {
            NowCount = 0;
        }
        if (NowCount >= MaxChildCount)
        {
            NowCount = MaxChildCount - 1;
        }
    }
    /// <summary>
    /// Only resets the state to AutoMove; it does not deactivate anything.
    /// </summary>
    public void Hide()
    {

        moveState = MoveState.AutoMove;

    }

    private void Update()
    {
        // A mouse press anywhere stops the auto move; while it is held, OnDrap keeps resetting the
        // timer each frame.
        if (Input.GetMouseButtonDown(0))
        {
            InputButton = true;
            moveState = MoveState.OnDrap;
        }
        if (InputButton && Input.GetMouseButtonUp(0))
        {
            InputButton = false;
            moveState = MoveState.AutoMove;
        }
        switch (moveState)
        {
            case MoveState.AutoMove:
                {
                    time += Time.deltaTime;
                    // Needs at least two pictures. At an end it flips direction and returns,
                    // skipping the rest of this frame, so the next frame moves the other way.
                    // Example: with 3 pictures at index 2 moving Right, it flips to Left and later
                    // centers index 1.
                    if (time > waitingAutoTime && MaxChildCount > 1)
                    {
                        switch (moveDirecti)
                        {
                            case MoveDirection.Left:
                                {
                                    if ((NowCount - 1) < 0)
                                    {
                                        moveDirecti = MoveDirection.Right;
                                        return;
                                    }

                                    uiCenterOnChild.CenterOn(AdPictures[NowCount - 1].transform);
                                    break;
                                }

                            case MoveDirection.Right:
                                {
                                    if ((NowCount + 1) >= MaxChildCount)
                                    {
                                        moveDirecti = MoveDirection.Left;
                                        return;
                                    }
                                    uiCenterOnChild.CenterOn(AdPictures[NowCount + 1].transform);
                                    break;
                                }

                        }
                    }
                    break;
                }
            case MoveState.OnDrap:
                {

                    time = 0;
                    break;
                }
        }
        // When the centered picture changes, whether by an auto move or a drag, NowCount follows
        // it and the timer restarts. If the centered object matches no picture, the timer resets
        // every frame and NowCount stays the same.
        if (NowCount >= 0 && NowCount <= AdPictures.Count - 1 && uiCenterOnChild.centeredObject != AdPictures[NowCount].gameObject)
        {
            time = 0;
            for (int i = 0; i < AdPictures.Count; i++)
            {

                if (uiCenterOnChild.centeredObject == AdPictures[i].gameObject)
                {

                    NowCount = i;
                }
            }

        }
        // The dot at NowCount turns orange and all others blue; with fewer dots than NowCount,
        // every dot is blue.
        for (int i = 0; i < allDots.Count; i++)
        {
            if (allDots.Count > NowCount && i == NowCount)
            {
                allDots[i].spriteName = UISpriteName.OrangeDot;
            }
            else
            {
                allDots[i].spriteName = UISpriteName.BlueDot;
            }
        }

    }

}
#endregion
