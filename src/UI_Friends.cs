/*
 * Runs the friends screen: on showing, it resets its three subpanels, hooks server callbacks and
 * the common top and bottom bars, then picks either a logged-in friend list or a not-logged-in
 * panel from the account's Facebook binding and token. When the platform returns the Facebook
 * friend list, the ids are split into batches of 100 and sent to the server in turn. The next
 * batch goes out either 0.5 seconds later from a coroutine or when a batch reply arrives. Replies
 * are gathered into one list, which the logged-in panel receives once every batch has answered. A
 * separate popup shows a friend's match invitation, polls for that friend's avatar, sends an
 * accept or decline answer, and closes when the server confirms that answer or a match room.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using com.simple.proto;

/// <summary>
/// Singleton screen reached through MonoInstance; Show and Hide must be called in pairs so that the
/// UI_Manage callbacks added in Show are removed again.
/// </summary>
public class UI_Friends : MonoInstance<UI_Friends>, UIBase
{
    public bool IsShowing() { return this.gameObject.activeInHierarchy; }

    /// <summary>
    /// Show hides all three subpanels and so does Hide; ShowisLongin then shows either
    /// uiFriendsLogIn or uiFriendsNoLogIn, while uiFriendsGradeChoose stays hidden here.
    /// </summary>
    public UI_Friends_GradeChoose uiFriendsGradeChoose;
    public UI_Friends_LogIn uiFriendsLogIn;
    public UI_Friends_NoLogIn uiFriendsNoLogIn;


    #region variable
    private PlayerData playerdate;

    /// <summary>
    /// Queue of request batches, each holding up to 100 ask-info entries; the front batch is sent
    /// and then removed, so index 0 is always the next one to send.
    /// </summary>
    List<List<CCFriendAskInfo>> FriendAskInfos = new List<List<CCFriendAskInfo>>();

    private bool hasSetScale = false;
    /// <summary>
    /// Batches still waiting to be sent; lowered by one each time a batch leaves the queue.
    /// </summary>
    private int PostFriendsInfoCount = 0;
    /// <summary>
    /// Batch replies still expected; set to the batch count, lowered per Type 1 reply, and the
    /// friend list is shown only once it reaches zero or less.
    /// </summary>
    private int PendingRepliesCount = 0;
    private int FriendsCount = 0;
    /// <summary>
    /// Friend items collected across all batch replies; cleared before the first batch of a new
    /// Facebook list is sent.
    /// </summary>
    IList<CCFriendItem> AllFriends = new List<CCFriendItem>();

    #endregion

    #region Interface

    private void Start()
    {
    }

    public void Show(object param)
    {
        // Cached here because every batch request sends playerdate.name.
        playerdate = PlayerDataLoader.GetPlayerData();

        if (!hasSetScale)//Setting ui's scale when showing for the first time.
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        NGUITools.SetActive(this.gameObject, true);
        this.uiFriendsGradeChoose.Hide();
        this.uiFriendsLogIn.Hide();
        this.uiFriendsNoLogIn.Hide();

        // While the screen is shown, server replies reach GetRespones and friend-state broadcasts
        // reach GetServerBroadcast; Hide removes both.
        UI_Manage.Instance.RegisteredAskFriends(GetRespones);
        UI_Manage.Instance.RegisteredBroadcastFriendsState(GetServerBroadcast);
      
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.Background, null);
        // Chat is the highlighted bottom button for this screen, and clicks on the common bars
        // come back to ButtonCommonClicked.
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.DownHomeButtons, new UIDownButtonParam(ButtonType.BtDownChat, ButtonCommonClicked));
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.TopMoneyWithPlayerInfo, new UITopMoneyParam(true, ButtonCommonClicked, true));
        UI_Manage.Instance.uiCommon.uiDownHomeButtons.PlayButtonAnimCtrl(ButtonType.BtDownChat, true);

        EnableButtons();
        ShowisLongin();
    }
    /// <summary>
    /// Chooses the panel: a Facebook-bound account that is not flagged as a guest in saved data and
    /// has a Facebook token gets the logged-in panel and a friend fetch; a bound account missing
    /// either gets the not-logged-in panel in LinkNotLongin state; an unbound account gets it in
    /// Guset state.
    /// </summary>
    public void ShowisLongin()
    {
        
        if (PlayerDataLoader.GetAccountData().IsBindFB())
        {
            
            if (!GameDataSave.ReadPlayerGuest(true) && Platform.Instance().isFaceBookToken() == true)
            {

                uiFriendsNoLogIn.playerAcountState = PlayerAcountState.LinKAndLongin;
                
                uiFriendsNoLogIn.Hide();
                uiFriendsLogIn.Show(null);
                uiFriendsLogIn.SetGiveGiftsAllState(false);
                // The loading indicator covers the friend fetch; an empty result hides it again in
                // GetFacebookFriendsCallBack.
                uiFriendsLogIn.uiWaitLoading.Show(false);
                Platform.Instance().GetFacebookFriends(GetFacebookFriendsCallBack);
            }
            else
            {
                uiFriendsNoLogIn.playerAcountState = PlayerAcountState.LinkNotLongin;
                uiFriendsLogIn.Hide();
                uiFriendsNoLogIn.Show(null);
            }
        }
        else
        {
            uiFriendsNoLogIn.playerAcountState = PlayerAcountState.Guset;
            uiFriendsLogIn.Hide();
            uiFriendsNoLogIn.Show(null);

        }
       
        
    }

    /// <summary>
    /// Callback for the friend fetch started in ShowisLongin: a null list drops back to the
    /// not-logged-in panel, an empty list only hides the loading indicator, and any other list is
    /// batched and sent to the server.
    /// </summary>
    public void GetFacebookFriendsCallBack(List<ThirdPlatformUserItem> Friends)
    {
        // The answer can arrive after the screen was hidden; it is then ignored, so no request is
        // sent for a closed screen.
        if (!this.gameObject.activeInHierarchy)
        {
            return; 
        }
        if (Friends == null)
        {
            uiFriendsNoLogIn.playerAcountState = PlayerAcountState.LinkNotLongin;
            
            uiFriendsNoLogIn.Show(null);
            uiFriendsLogIn.Hide();
        }
        else
        {
            // With no friends nothing is sent, and the counters and AllFriends keep their earlier
            // values.
            if (Friends.Count <= 0)
            {
                uiFriendsLogIn.uiWaitLoading.Hide();
               
                return;
            }
            // Maps each Facebook id to its platform entry and is handed to the logged-in panel.
            Dictionary<string, ThirdPlatformUserItem> FriendsFBInfo = new Dictionary<string, ThirdPlatformUserItem>();
            List<CCFriendAskInfo> _FriendAskInfo = new List<CCFriendAskInfo>();
            FriendsCount = Friends.Count;
            // Batches left from an earlier fetch are dropped so this call starts from an empty
            // queue.
            FriendAskInfos.Clear();

            if (FriendsCount > 0)
            {
                // Ceiling of FriendsCount / 100: for 250 friends, (250 - 1) / 100 + 1 = 3 batches,
                // holding 100, 100 and 50 entries.
                PostFriendsInfoCount=(FriendsCount - 1)/100+1;
                PendingRepliesCount = PostFriendsInfoCount;
            }
           
            for (int i = 0; i < Friends.Count; i++)
            {
              
                // If the list repeats an id, the map keeps the first entry, but every entry,
                // repeats included, still goes into a batch.
                if (!FriendsFBInfo.ContainsKey(Friends[i].id))
                {
                    FriendsFBInfo.Add(Friends[i].id, Friends[i]);
                }

                _FriendAskInfo.Add(FriendsCtrl.GetCCFriendAskInfo(string.Empty, Friends[i].id, Friends[i].name));
                // Closes a batch after every 100th friend and after the last one; for 250 friends
                // this fires at i = 99, 199 and 249.
                if ((i + 1) % 100 == 0 || i == Friends.Count - 1)
                {

                    // New batches are added to the queue, which was cleared above, so batch 0
                    // always belongs to this call.
                    FriendAskInfos.Add(_FriendAskInfo);
                    _FriendAskInfo = new List<CCFriendAskInfo>();
                }
                
            }

            uiFriendsLogIn.FriendsFBInfo = FriendsFBInfo;

            // Cleared here so replies to this fetch are not mixed with those of an earlier one.
            AllFriends.Clear();
            if (PostFriendsInfoCount > 0)
            {

                // The first batch goes out at once; with 3 batches this leaves
                // PostFriendsInfoCount at 2, and the coroutine and the replies send the rest.
                NetMgr.Instance.AskFriendsRequest(playerdate.name, FriendsCtrl.FriendsHandleTypes.RequestFriendsInfo, FriendAskInfos[0], false);
                PostFriendsInfoCount--;
                FriendAskInfos.RemoveAt(0);
              
                StartCoroutine(PostGetInfo());
               
            }
        }
     
    }


    /// <summary>
    /// Sends the next batch 0.5 seconds after starting, then restarts itself until
    /// PostFriendsInfoCount reaches zero; GetRespones also sends batches, and both paths take from
    /// the same queue front and counter.
    /// </summary>
    public IEnumerator PostGetInfo()
    {
        if (PostFriendsInfoCount > 0)
        {
            // Once the screen is hidden, no further batch is sent and all coroutines on this
            // component are stopped.
            if (IsShowing())
            {
                yield return new WaitForSeconds(0.5f);
                NetMgr.Instance.AskFriendsRequest(playerdate.name, FriendsCtrl.FriendsHandleTypes.RequestFriendsInfo, FriendAskInfos[0], false);
                PostFriendsInfoCount--;
                FriendAskInfos.RemoveAt(0);

                StartCoroutine(PostGetInfo());
            }
            else
                StopAllCoroutines();
        }
        
    }

    /// <summary>
    /// Handles the shared ask-friends response in OnlineData; a response with a non-zero Result is
    /// ignored.
    /// </summary>
    public void GetRespones()
    {

        CCAskFriendsResponse rsp = OnlineData.ccAskFriendsResponse;

        if (rsp.Result == 0)
        {
            // A reply may carry an updated player record, which is applied before the friend data
            // is handled.
            if (rsp.HasPlayer)
            {
              
                PlayerDataLoader.GetPlayerData().Update(rsp.Player, false, true);
            }
            // Type 1 replies answer the batched friend-info requests: each one lowers
            // PendingRepliesCount, adds its items to AllFriends and, while batches remain unsent,
            // sends the next one.
            if (rsp.Type == 1)
            {
                PendingRepliesCount--;
                if (PostFriendsInfoCount > 0)
                {
                    
                    foreach (var item in rsp.FriendsItemList)
                    {
                        AllFriends.Add(item);
                    }
                    NetMgr.Instance.AskFriendsRequest(playerdate.name, FriendsCtrl.FriendsHandleTypes.RequestFriendsInfo, FriendAskInfos[0], false);
                    PostFriendsInfoCount--;

                    FriendAskInfos.RemoveAt(0);
                   

                }
                else
                {
                    // Items are still collected once every batch has been sent; with 3 batches,
                    // the third reply lowers PendingRepliesCount from 1 to 0.
                    foreach (var item in rsp.FriendsItemList)
                    {
                        AllFriends.Add(item);
                    }
                    // The whole accumulated list is shown in one call, after every batch reply
                    // has arrived.
                    if (PendingRepliesCount <= 0)
                        uiFriendsLogIn.ShowFriend(AllFriends);

                }
                
            }
            // Type 2 replies go straight to the logged-in panel with their item list.
            if (rsp.Type == 2)
            {
                uiFriendsLogIn.GetRespones(rsp.FriendsItemList);
            }


            
        }
       
       
    }
    /// <summary>
    /// Reads the latest friend-state broadcast; only BroadcastType 0 is passed to the logged-in
    /// panel, and other types are ignored.
    /// </summary>
    public void GetServerBroadcast()
    {
        CCBroadcastFriendsStateResponse bsp = OnlineData.ccBroadcastFriendsStateResponse;
       
        if (bsp != null)
        {
            switch (bsp.BroadcastType)
            {
                case 0:
                    uiFriendsLogIn.GetBroadcastFriendsState(bsp);
                    break;
            
            }

        }
        
    }

    /// <summary>
    /// Hides each subpanel only if it is showing, then removes the callbacks added in Show before
    /// deactivating the screen.
    /// </summary>
    public void Hide(object param)
    {

        if (uiFriendsGradeChoose.IsShowing())
        {
            uiFriendsGradeChoose.Hide();
        }
       
        if (uiFriendsLogIn.IsShowing())
        {
            uiFriendsLogIn.Hide();
        }
        if (uiFriendsNoLogIn.IsShowing())
        {
            uiFriendsNoLogIn.Hide();
        }

        DisableButtons();

        UI_Manage.Instance.UnregisteredAskFriends(GetRespones);
        UI_Manage.Instance.UnregisteredBroadcastFriendsState(GetServerBroadcast);
            NGUITools.SetActive(this.gameObject, false);

    }

    #endregion

    #region EnableButtons

    bool buttonEnable = true;

    public void EnableButtons()
    {
        buttonEnable = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
    }

    #endregion

    #region Buttons Process
    private void ButtonOnClicked(GameObject button)
    {
        
    }

    /// <summary>
    /// Handles clicks from the common top and bottom bars; leaving for another screen first hides
    /// this one through UI_Manage, then the shared button handler runs.
    /// </summary>
    private void ButtonCommonClicked(ButtonType buttonType)
    {
        switch (buttonType)
        {
            // The settings button leaves this screen open.
            case ButtonType.BtTopSetting:
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
              
                break;
            case ButtonType.BtTopDiamond:
            case ButtonType.BtTopGold:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Friends_Hide, null);
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtDownStore:
            case ButtonType.BtDownEquip:
            case ButtonType.BtDownHome:
            case ButtonType.BtDownRank:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Friends_Hide, null);
               
                
                UI_DownHomeButtons.CommonButtonResponse(buttonType);
                break;
            // Chat is this screen's own button, so clicking it does nothing.
            case ButtonType.BtDownChat:
                
               
                break;
        }
        
        
    }

    #endregion
}
/// <summary>
/// Holds one friend invitation: who sent it, which game type and level, and whether that friend's
/// Facebook avatar should be hidden.
/// </summary>
public class UIFriendsInviteTipsParam
{
    public string friend_uid;
    public string friend_name;
    public string friend_fb_id;
    public GameType gameType;
    public int levelID;
    public bool hide_facebook_head;
    /// <summary>
    /// Arguments come in the order uid, Facebook id, name, which differs from the field order;
    /// swapping the last two strings would put an id in the name label.
    /// </summary>
    public UIFriendsInviteTipsParam(
        string _friend_uid, string _friend_fb_id, string _friend_name, 
        GameType _gameType, int _levelID, bool _hide_facebook_head = false)
    {
        friend_uid = _friend_uid;
		friend_fb_id = _friend_fb_id;
        friend_name = _friend_name;
        gameType = _gameType;
        levelID = _levelID;
        hide_facebook_head = _hide_facebook_head;
    }
}

/// <summary>
/// Popup for a received invitation; Show takes a UIFriendsInviteTipsParam and registers two server
/// callbacks that Hide removes.
/// </summary>
public class UI_FriendsInviteTips : MonoBehaviour
{
    public UI_AnimationCtrl uiAnimationCtrl;

    public UILabel lFriendsName;
    public UILabel lGameMode;
    public UILabel lGrade;
    public UILabel lEntryFee;
    public UIButton btStartNow;
    public UIButton btNotNow;
    public Texture2D defaultTex;
    public PlayerHeadShow playerHeadShow;

    #region variable
    private bool hasSetScale = false;

    private UIFriendsInviteTipsParam uiParam;
    #endregion

    /// <summary>
    /// Paces the avatar lookups in Update; Show sets a 1 second period, and the regulator is
    /// disabled once a picture is set or the head must stay hidden.
    /// </summary>
    private FlexibleTimeRegulatorFirstTime m_tUpdatePlayerHead = new FlexibleTimeRegulatorFirstTime();

    void Start()
    {
        UIEventListener.Get(this.btStartNow.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(this.btNotNow.gameObject).onClick = ButtonOnClicked;
    }

    /// <summary>
    /// Each time the period ends, it tries the texture cache keyed by friend uid first, then the
    /// persisted Facebook textures keyed by Facebook id; if neither has a texture, the regulator
    /// stays enabled and the lookup is retried on a later period.
    /// </summary>
    void Update()
    {
        if (m_tUpdatePlayerHead.IsTimeEnd())
        {
            m_tUpdatePlayerHead.ReEnableRegulator();

            bool bHasSettedTex = false;
            // When the avatar must be hidden, the default head is shown and lookups stop.
            if (uiParam.hide_facebook_head)
            {
                playerHeadShow.avatarNodeSc.BackShowDefaultHead();
                m_tUpdatePlayerHead.DisableRegulator();
                return;
            }
            if (AvatarMgr.downloadedCache.ContainsKey(uiParam.friend_uid) &&
                AvatarMgr.downloadedCache[uiParam.friend_uid].Tex != null)
            {
                playerHeadShow.avatarNodeSc.SetAvatarTex(AvatarMgr.downloadedCache[uiParam.friend_uid].Tex);
                bHasSettedTex = true;
            }

            if (!bHasSettedTex &&
				AvatarMgr.persistFbTex.ContainsKey(uiParam.friend_fb_id) &&
				AvatarMgr.persistFbTex[uiParam.friend_fb_id] != null)
            {
				playerHeadShow.avatarNodeSc.SetAvatarTex(AvatarMgr.persistFbTex[uiParam.friend_fb_id]);
                bHasSettedTex = true;
            }

            if (bHasSettedTex)
            {
                m_tUpdatePlayerHead.DisableRegulator();
            }
        }
    }

    #region interface
    /// <summary>
    /// Order matters: uiParam is set before UpdateState reads it, and the default texture stays
    /// visible until Update finds the friend's avatar.
    /// </summary>
    public void Show(object param)
    {
        uiParam = (UIFriendsInviteTipsParam)param;

        NGUITools.SetActive(this.gameObject, true);
        EnableButtons();
        UI_Manage.Instance.RegisteredAskFriends(AskFriendsResponse);
        UI_Manage.Instance.RegisteredMatchResponse(MatchingResponse);

        UpdateState();

        uiAnimationCtrl.Show(UIAnimationType.All, null, null);

        m_tUpdatePlayerHead.ResetPeriodTime(1.0f);
        playerHeadShow.avatarNodeSc.SetAvatarTex(defaultTex);
    }


    private void UpdateState()
    {

        // The friend name goes through StringCtrl.SubString with start 0 and length 14.
        lFriendsName.text = StringCtrl.SubString(uiParam.friend_name, 0, 14);
            
        // Each game type reads the invited level's grade from its own loader; a game type with no
        // case leaves the mode and grade labels as they were.
        switch (uiParam.gameType)
        {
            case GameType.Classic:
                {
                    lGameMode.text = "Classic";
                    LevelClassicOriData LCLOD = LevelClassicLoader.GetLevelClassicOriData(uiParam.levelID);
                    lGrade.text = LCLOD.grade.ToString();
                }

                break;
            case GameType.ChongCi:
                {
                    lGameMode.text = "Rush";
                    LevelChongCiOriData LCCOD = LevelChongCiLoader.GetLevelChongCiOriData(uiParam.levelID);
                    lGrade.text = LCCOD.grade.ToString();
                }
                break;
            case GameType.Bingo:
                {
                    lGameMode.text = "Bingo";
                    BingoLevelOriData BLOD = LevelBingoLoader.GetBingoLevelOriData(uiParam.levelID);
                    lGrade.text = BLOD.grade.ToString();
                }
                break;
        }

        // The entry fee is the friend-match bet for this game type and level, formatted with
        // thousands commas.
        lEntryFee.text = StringCtrl.NumberFormatToStringComma(UI_Matching.GetBetNumber(MatchType.match_friend, uiParam.gameType, uiParam.levelID));
    }

    /// <summary>
    /// Removes the callbacks added in Show; a button, a matching invitation answer or a successful
    /// match room can each hide the popup.
    /// </summary>
    public void Hide(object param)
    {
        DisableButtons();
        NGUITools.SetActive(this.gameObject, false);

        UI_Manage.Instance.UnregisteredAskFriends(AskFriendsResponse);
        UI_Manage.Instance.UnregisteredMatchResponse(MatchingResponse);
    }
    #endregion



    #region EnableButtons

    private bool buttonEnable = true;

    public void EnableButtons()
    {
        btStartNow.isEnabled = true;
        btNotNow.isEnabled = true;
    }

    public void DisableButtons()
    {
        btStartNow.isEnabled = false;
        btNotNow.isEnabled = false;
    }
    #endregion


    #region Back Key
    /// <summary>
    /// The escape key does nothing for this popup.
    /// </summary>
    public void KeyEscapeClicked()
    {
        return;
    }

    /// <summary>
    /// Declines the invitation the same way the Not Now button does, sending the refusal and hiding
    /// the popup.
    /// </summary>
    public void ForceGiveUp()
    {
        ButtonOnClicked(btNotNow.gameObject);
    }
    #endregion
    #region Button On Clicked

    private void ButtonOnClicked(GameObject button)
    {


        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1.0f);

        // Accepting stores the match type, friend and level in the static match settings, marks a
        // match as waiting and sends the acceptance; the popup is not hidden here but by
        // AskFriendsResponse or MatchingResponse.
        if (button == this.btStartNow.gameObject)
        {
            UIMatchParam.matchType = MatchType.match_friend;
            UIMatchParam.friend_uid = uiParam.friend_uid;
            GameCtrlData.gameType = uiParam.gameType;
            GameCtrlData.levelID = uiParam.levelID;

            UI_Manage.Instance.SetMatchWaitting(true);
            NetMgr.Instance.AskFriendsRequest_AnswerInviting(FriendsCtrl.FriendsHandleTypes.AnswerInviting, true, uiParam.friend_uid, (int)uiParam.gameType, uiParam.levelID);

            // all online operate, please go to UILoading scene first
            if (!LoadSceneCtrl.IsInUIScene())
            {
                // Outside the UI scene, the global match confirmation handler is registered before
                // the UI scene is loaded with the accept-invite entry state.
                UI_Manage.Instance.RegisteredMatchConfirm(UI_Matching.GlobalMatchConfirmResponse);
                GameCtrl.LoadUIScene(EnterUIState.from_accept_friend_inviting);
            }
            else
            {
                // Inside the UI scene, all windows except loading are hidden and the matching
                // screen opens for this friend.
                UI_Manage.Instance.HideAllExceptLoading();
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Show,
                    new UIMatchParam(MatchType.match_friend, 
                        uiParam.friend_uid, 
                        string.Empty, 
                        uiParam.friend_name, 
                        false, false, false));
            }
        }
        else if (button == this.btNotNow.gameObject)
        {
            // Declining sends the refusal with the same friend, game type and level, then hides at
            // once.
            NetMgr.Instance.AskFriendsRequest_AnswerInviting(FriendsCtrl.FriendsHandleTypes.AnswerInviting, false, uiParam.friend_uid, (int)uiParam.gameType, uiParam.levelID);
            Hide(null);
        }
    }

    #endregion

    public bool IsShowing() { return this.gameObject.activeInHierarchy; }

    /// <summary>
    /// Closes the popup when the server answers an invitation reply for this exact friend, game
    /// type and level; answers about any other invitation leave it open.
    /// </summary>
    public void AskFriendsResponse()
    {
        if (!this.gameObject.activeInHierarchy)
            return;

        switch (OnlineData.ccAskFriendsResponse.Type)
        {
            case (int)FriendsCtrl.FriendsHandleTypes.AnswerInviting:
                if (OnlineData.ccAskFriendsResponse.FriendUid == uiParam.friend_uid &&
                    OnlineData.ccAskFriendsResponse.GameType == (int)uiParam.gameType &&
                    OnlineData.ccAskFriendsResponse.LevelId == uiParam.levelID)
                {
                    Hide(null);
                }
                break;
        }
    }

    /// <summary>
    /// Hides the popup once a match room reports success, and returns false in every case.
    /// </summary>
    public bool MatchingResponse()
    {
        if (!this.gameObject.activeInHierarchy)
            return false;

        if (OnlineData.ccMatchRoom != null && OnlineData.ccMatchRoom.IsSuccess)
        {
            Hide(null);
        }
        return false;
    }
}
