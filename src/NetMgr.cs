/*
 * Acts as the central network facade: a lazily created singleton that owns the connection,
 * heartbeat, login, waiting-response and delayed-event managers, builds them in Init and ticks
 * them in a fixed order each frame before the base class sends and receives. Game requests pass
 * through thin wrappers to the send handler, and the generic Request wraps a payload into a
 * tracked message whose response is later matched by transaction id. The static online state gates
 * the whole class: while it is Offline, Update does nothing and connect outcomes are ignored, and
 * switching to Offline closes the socket and resets login and connection state. Init must run
 * before Connect or any request, because the managers and the send handler are null until then.
 */
using com.simple.proto;
using Google.ProtocolBuffers;
using System.Collections.Generic;
using UnityEngine;

public class NetMgr : RenvoRa.BaseNetMgr
{

    /// <summary>
    /// Backing field for Instance; the getter creates it on first read unless a value was assigned
    /// through the setter.
    /// </summary>
    private static NetMgr _instance = null;
    private NetConnectMgr m_NetConnectMgr;

    private NetQualityMgrByHeartbeat m_NetQualityMgr;

    private LoginMgr m_LoginMgr;

    public DelayEventManager delayEventMgr;

    /// <summary>
    /// Holds sent requests until their responses arrive; Request adds to it and
    /// OnRecResponseMessage resolves entries by transaction id.
    /// </summary>
    private RenvoRa.WaittingResponseMessageMgr m_WaittingResponseMsgMgr;
    // 发送消息管理器
    private SendMsgHandle sendMsgHandler;
    // 收包的消息处理器
    private INetMessageCallback  recMsgHandler_Golbal;
    private INetMessageCallback recMsgHandler_PlayScene;
    public NetMgr()
    {

    }
    /// <summary>
    /// Static and starting as Offline, so Update is a no-op until Connect moves the state to
    /// Connnecting.
    /// </summary>
    public static GameOnlineState gameOnlineState = GameOnlineState.Offline;
    public static bool IsOfflineState()
    {
        return gameOnlineState == GameOnlineState.Offline;
    }
    /// <summary>
    /// Only Offline has a side effect, closing the connection; any other state is just stored.
    /// </summary>
    public void SetGameOnlineState(GameOnlineState onlineState)
    {
        gameOnlineState = onlineState;
        switch(gameOnlineState)
        {
            case GameOnlineState.Offline:
                {
                    Close();
                }
                break;
        }
    }
    /// <summary>
    /// Lazy creation does not call Init, so the caller must run Init on the instance before using
    /// it.
    /// </summary>
    public static NetMgr Instance
    {
        get {
            if (_instance == null)
            {
                _instance = new NetMgr();
            }
            return _instance;
        }
        set { _instance = value; }
    }

    public NetConnectMgr M_NetConnectMgr
    {
        get { return m_NetConnectMgr; }
        set { m_NetConnectMgr = value; }
    }

    public NetQualityMgrByHeartbeat M_NetQualityMgr
    {
        get { return m_NetQualityMgr; }
        set { m_NetQualityMgr = value; }
    }

    public LoginMgr M_LoginMgr
    {
        get { return m_LoginMgr; }
        set { m_LoginMgr = value; }
    }

    /// <summary>
    /// The send handler and receive callbacks are set up first, then the managers; the connect
    /// manager comes after the quality and login managers that its Connect calls into.
    /// </summary>
    public void Init()
    {
        Init_MsgHandler();
        M_NetQualityMgr = new NetQualityMgrByHeartbeat(this);
        M_LoginMgr = new LoginMgr(this);
        m_WaittingResponseMsgMgr = new RenvoRa.WaittingResponseMessageMgr();
        M_NetConnectMgr = new NetConnectMgr(this);

        delayEventMgr = new DelayEventManager();
    }

    public override void Update()
    {
        // Because the starting state is Offline, this check also keeps the managers from being
        // used before Init.
        if (gameOnlineState == GameOnlineState.Offline)
        {
            return;
        }
        // The connection manager runs first, so any timeout or retry it triggers this frame is
        // already visible to the managers updated after it.
        M_NetConnectMgr.Update();
        // 检测网络状况
        m_NetQualityMgr.Update();
        // 网络状况监视器，直接检测m_NetQualityMgr状态
        m_LoginMgr.Update();
        // 检查是否在等待回包（面板上加载图标）
        m_WaittingResponseMsgMgr.Update();

        // 管理延迟处理的函数
        this.delayEventMgr.Update();

        // Send and Recive MSSAGE!!!!!!
        base.Update();
    }

    /// <summary>
    /// The attempt starts while the state may still be Offline, so a failure reported during this
    /// call is ignored by ConnectFailed; the connect manager's RUNNING timeout then drives the
    /// retry.
    /// </summary>
    public void Connect()
    {
        M_NetConnectMgr.Connect();
        this.SetGameOnlineState(GameOnlineState.Connnecting);
    }

    /// <summary>
    /// After the base connection closes, both state machines go to NONE, so the connect manager
    /// stops retrying and login starts over on the next connect.
    /// </summary>
    public void Close()
    {
        base.Close();
        M_LoginMgr.SetLoginState(LoginState.NONE);
        M_NetConnectMgr.SetConnectState(ConnectState.NONE);
    }

    /// <summary>
    /// The connection manager moves to SUCCESS before the login manager is told to proceed; while
    /// offline both are left untouched, so a late result cannot revive state after Close.
    /// </summary>
    public override void ConnectSuccess()
    {
        if (gameOnlineState == GameOnlineState.Offline)
        {
            return;
        }
        UnityEngine.Debug.Log(" **** connect success start login ****");
        m_NetConnectMgr.ConnectSuccess();
        M_LoginMgr.ConnectSuccess();
    }

    /// <summary>
    /// Both managers are told of the failure; the connection manager's FAILED state retries after 4
    /// s.
    /// </summary>
    public override void ConnectFailed()
    {
        if (gameOnlineState == GameOnlineState.Offline)
        {
            return;
        }
        m_NetConnectMgr.ConnectFailed();
        m_LoginMgr.ConnectFailed();
    }

    // 判断是否联网
    public bool IsConnected()
    {
        // Offline answers false without touching the managers, which do not exist before Init.
        if (gameOnlineState == GameOnlineState.Offline)
        {
            return false;
        }
        return m_NetConnectMgr.IsConnected();
    }

    // 心跳协议
    public void HeartbeatRequest(long SendTimeMil)
    {
        // NetQualityMgrByHeartbeat matches the response's RequestTime against this stamp to
        // measure the round trip.
        sendMsgHandler.HeartbeatRequest(SendTimeMil);
    }
    // 登录请求
    public void LoginRequest(int api_request = 0)
    {
        sendMsgHandler.Login(api_request);
    }
    // 匹配
    public void MatchingRequest(MatchType matchType, GameType gameType, int levelID, int levelIndex = 1, string friend_uid = "undefined")
    {
        sendMsgHandler.Matching(matchType, gameType, levelID, levelIndex, friend_uid);
    }
    //退出匹配
    public void MatchingQuitRequest()
    {
        sendMsgHandler.MatchingQuit();
    }

    public void MatchConfirmRequest(bool isConfirmSuccess)
    {
        sendMsgHandler.MatchConfirmRequest(isConfirmSuccess);
    }
    public void IsInMatchingRequest(int MatchType, int GameType, int LevelId)
    {
        sendMsgHandler.IsInMatchingRequest(MatchType, GameType, LevelId);
    }

    //rematch 请求
    public void RematchRequest()
    {
        sendMsgHandler.RematchRequest();
    }

    //射击
    public long PvpRequest(ShootingTarget param, long transationId = -1)
    {
        // A null target is logged and -1 returned without sending anything; otherwise the send
        // handler's result is passed back unchanged.
        if (param == null)
        {
            UnityEngine.Debug.LogError("PvpRequest param ==null");
            return -1;
        }
        return sendMsgHandler.PvpRequest(param, transationId);
    }

    //对手瞄准
    public void PvpAimRequest(PvpAimOperateType operateType, Vector3 playerAngle)
    {
        // Two overloads: this one sends the aim by angle, the next one by arrow id.
        sendMsgHandler.PvpAimRequest(operateType, playerAngle);
    }
    public void PvpAimRequest(PvpAimOperateType operateType, int arrow_id)
    {
        sendMsgHandler.PvpAimRequest(operateType, arrow_id);
    }
    //离开房间
    public void PvpLeaveRoomRequest()
    {
        sendMsgHandler.PvpLeaveRoomRequest();
    }
    //再玩一局
    public void PvpPlayAgainRequest()
    {
        sendMsgHandler.PvpPlayAgainRequest();
    }

    //聊天
    public void ChatRequest(int index)
    {
        sendMsgHandler.ChatRequest(index);
    }
    //游戏状态
    public void GamePlayingStateRequest()
    {
        sendMsgHandler.GamePlayingStateRequest();
    }

    public void TargetMoveTimeRequest()
    {
        sendMsgHandler.TargetMoveTimeRequest();
    }
    //资源加载存储
    public void LoadAssetSuccessRequest()
    {
        sendMsgHandler.LoadAssetSuccessRequest();
    }
    //Restrt
    public void RetryQuest()
    {
        sendMsgHandler.RetryQuest();
    }
    //装备
    public void EquipOperateRequest(EquipType equipType, int typeID, int operateType, int param = 0)
    {
        sendMsgHandler.EquipOperateRequest(equipType, typeID, operateType, param);
    }

    //lobby request
    public void LeagueRankeRequest(int leagueId)
    {
        sendMsgHandler.LeagueRankeRequest(leagueId);
    }
    public void ChallengeRankRequest(int leagueId, ChallengeGroup challengeGroup, bool isClear_playerdata_chal_show = false)
    {
        sendMsgHandler.ChallengeRankRequest(leagueId, challengeGroup, isClear_playerdata_chal_show);
    }
    public void GlobalRankRequest()
    {
        sendMsgHandler.GlobalRankRequest();
    }
    public void ChallengeBoardRequest(string MyUid,string OppUid)
    {
        sendMsgHandler.ChallengeBoardRequest(MyUid, OppUid);
    }
    public void UnlockChestRequest(int ChestIndex,int ChestKind,int ChestId)
    {
        sendMsgHandler.UnlockChestRequest(ChestIndex, ChestKind, ChestId);
    }
    public void VideoSubChestTimeRequest(int ChestIndex, int ChestKind, int ChestId)
    {
        sendMsgHandler.VideoSubChestTimeRequest(ChestIndex, ChestKind, ChestId);
    }
    public long OpenChestRequest(ChestOpenType openType,int ChestKind, int ChestId ,int ChestIndex, long TransactioonId = -1)
    {
        // Returns the send handler's long result; the chest arguments are forwarded in the same
        // order they are received.
        return sendMsgHandler.OpenChestRequest(openType,ChestKind, ChestId, ChestIndex, TransactioonId);
    }
    public void BuyTimeChestRequest(int ChestIndex, int ChestKind, int ChestId)
    {
        sendMsgHandler.BuyTimeChestRequest(ChestIndex, ChestKind, ChestId);
    }
    public void ArenaJoinRequest(ArenaType arenaType)
    {
        sendMsgHandler.ArenaJoinRequest(arenaType);
    }

    public void ChallengeJoinRequest(ChallengeGroup group)
    {
        sendMsgHandler.ChallengeJoinRequest(group);
    }
    public void ShopUpdateRequest()
    {
        sendMsgHandler.ShopUpdateRequest();
    }
    public void BuyShopRequest(ShopBuyType shop_buy_type, int shop_buy_id, int shop_buy_index = 0,CCBillData ccBillData=null)
    {
        sendMsgHandler.BuyShopRequest(shop_buy_type, shop_buy_id, shop_buy_index, ccBillData);
    }

    public void SingleBuyObjectsRequest(SingleBuyObjectType singleBuyType,int Id ,int buyTimes = 0)
    {
        sendMsgHandler.SingleBuyObjectsRequest(singleBuyType, Id, buyTimes);
    }
    public void SingleLevelUpdateRequest(SingleData singleData)
    {
        sendMsgHandler.SingleLevelUpdateRequest(singleData);
    }

    public void SingleGetRewardsRequest(int levelid)
    {
        sendMsgHandler.SingleGetRewardsRequest(levelid);
    }
    public void HandleQuestRequest(QuestHandleType questHandleType, int quest_index)
    {
        sendMsgHandler.HandleQuestRequest(questHandleType, quest_index);
    }
    //获取成就奖励
    public void GetAchRewardRequest(int bigtype, int smalltype)
    {
        sendMsgHandler.GetAchRewardRequest(bigtype, smalltype);
    }
    //查看别人信息
    public void GetUserInfoRequest(string uid)
    {
        sendMsgHandler.GetUserInfoRequest(uid);
    }
    // 获取邮件
    public void GetMailRequest()
    {
        sendMsgHandler.GetMailRequest();
    }
    // 处理邮件
    public void GetHandleMailsRequest(int handle_type, List<long> mailIDs)
    {
        sendMsgHandler.GetHandleMailsRequest(handle_type, mailIDs);
    }
    // 绑定、切换账号
    public void GetThirdTokenRequest(bool isBindThirdAccount, int type, string accountId, string token = "")
    {
        sendMsgHandler.GetThirdTokenRequest(isBindThirdAccount, type, accountId, token);
    }

    public void LinkThirdAccountRequest(int type, string accountId, string token, bool isFaceBook = false, string name = "")
    {
        sendMsgHandler.LinkThirdAccountRequest(type, accountId, token, isFaceBook, name);
    }

    public void RestoreAccountRequest(int type, string accountId, string token, bool isFaceBook = false, string name = "")
    {
        sendMsgHandler.RestoreAccountRequest(type, accountId, token, isFaceBook, name);
    }   

    //7日签到
    public void sevenDailyBonusRequest(bool isWatchvideo = false)
    {
        sendMsgHandler.sevenDailyBonusRequest(isWatchvideo);
    }
    // 轮盘
    public long gamblingRouletteRequest(GamblingRouletteCtrl.RouletteType rouletteType, bool isVideoFree = false, long transationId = -1)
    {
        return sendMsgHandler.gamblingRouletteRequest(rouletteType, isVideoFree, transationId);
    }

    /// <summary>
    /// This overload always sets applyAllPacks to true; for example, limitedTimeBuyRequest(h, p, 3)
    /// forwards (h, p, 3, -1, true).
    /// </summary>
    public void limitedTimeBuyRequest(LimitedTimeBuyCtrl.HandleType handleType, LimitedTimeBuyCtrl.PackageType packageType, int packageId = 0, int levelGrade = -1)
    {
        sendMsgHandler.limitedTimeBuyRequest(handleType, packageType, packageId, levelGrade, true);
    }

    /// <summary>
    /// Forwards package id 0 and grade -1, the same defaults as the other overload, together with
    /// the caller's applyAllPacks flag.
    /// </summary>
    public void limitedTimeBuyRequest(LimitedTimeBuyCtrl.HandleType handleType, LimitedTimeBuyCtrl.PackageType packageType, bool applyAllPacks)
    {
        sendMsgHandler.limitedTimeBuyRequest(handleType, packageType, 0, -1, applyAllPacks);
    }

    public void HasShowRateRequest()
    {
        sendMsgHandler.HasShowRateRequest();
    }
    public void UpdatePlayerNameRequest(string new_name)
    {
        sendMsgHandler.UpdatePlayerNameRequest(new_name);
    }

    public void WatchVideoSuccessRequest()
    {
        sendMsgHandler.WatchVideoSuccessRequest();
    }

    public void GetRandomSocialIdsReq()
    {
        sendMsgHandler.GetRandomSocialIdsReq();
    }

    public void EmailSupportRequest(string playerEmailAddr, string title = "", string content = "")
    {
        sendMsgHandler.EmailSupportRequest(playerEmailAddr, title, content);
    }

    public void GetTenGamesChestRequest(int id, bool isGetYesterday)
    {
        sendMsgHandler.GetTenGamesChestRequest(id, isGetYesterday);
    }
    public void ReaskResponseRequest(int Responsetype)
    {
        sendMsgHandler.ReaskResponseRequest(Responsetype);
    }
    public void AskFriendsRequest(string fb_name, FriendsCtrl.FriendsHandleTypes friendsHandleTypes, List<CCFriendAskInfo> friendsID, bool invite_response = false)
    {
        sendMsgHandler.AskFriendsRequest(fb_name, friendsHandleTypes, friendsID, invite_response);
    }
    public void AskFriendsRequest_AnswerInviting(FriendsCtrl.FriendsHandleTypes type, bool accept, string friend_uid, int gameType, int levelId)
    {
        sendMsgHandler.AskFriendsRequest_AnswerInviting(type, accept, friend_uid, gameType, levelId);
    }
    public void VideoFreeNewRequest(VideoFreeNewRequestType requireType, DailyGiftType dailyGiftType, bool isWatchVideo = false)
    {
        sendMsgHandler.VideoFreeNewRequest(requireType, dailyGiftType, isWatchVideo);
    }
    public void TradeRequest()
    {
        sendMsgHandler.TradeRequest();
    }

    public void ConWinRefreshRequest()
    {
        sendMsgHandler.ConWinRefreshRequest();
    }

    public void ArenaGiveUpRequest(ArenaType arenaType)
    {
        sendMsgHandler.ArenaGiveUpRequest(arenaType);
    }

    // 公共请求
    public long Request(int msgCode, byte[] content, int time_out, long transationId = -1)
    {
        // The transaction id given here defaults to -1 and is handed to the request message
        // unchanged.
        RenvoRa.RequestMessage requestMsg = new RenvoRa.RequestMessage(msgCode, content, time_out, transationId);
        // The waiting message gets the send handler, the waiting manager and the base class's
        // socket manager, so sending and response tracking happen through one object.
        RenvoRa.WaittingResponseMessage waitingMsg = new RenvoRa.WaittingResponseMessage(sendMsgHandler, m_WaittingResponseMsgMgr, m_NetSocketMgr, requestMsg);
        waitingMsg.Send();
        // The returned id is read from the request message after Send, not taken from the
        // argument, so a caller that passed -1 gets the id the message holds at that point.
        return requestMsg.transactionId;
    }

    // 接受回包request请求后，收到response时
    public float OnRecResponseMessage(RenvoRa.NetMessage msg)
    {
        // The float comes straight from the waiting manager's OnResponse for this transaction id.
        return m_WaittingResponseMsgMgr.OnResponse(msg.transactionId);
    }

    // 发包管理
    public SendMsgHandle SendMsgHandle
    {
        get
        {
            // Null until Init_MsgHandler has run.
            return this.sendMsgHandler;
        }
    }


    // 管理收包的消息处理
    public void Init_MsgHandler()
    {
        // The global handler is added through RegisterMsgCallBack and the play-scene handler
        // through SetMsgCallback; the returned callbacks are stored so the two methods below can
        // reinstall or remove them.
        this.sendMsgHandler = new SendMsgHandle(this);
        this.recMsgHandler_Golbal = RegisterMsgCallBack(new RecMsgHandler_Global(this));
        this.recMsgHandler_PlayScene = SetMsgCallback(new RecMsgHandle_PlayScene(this));
    }
    public void SetMsgCallBack_PlayScene()
    {
        // Reinstalls the stored play-scene handler through SetMsgCallback.
        SetMsgCallback(this.recMsgHandler_PlayScene);
    }
    public void UnRegisterMsgCallBack_Global()
    {
        // Removes the global handler registered in Init_MsgHandler; nothing in this class
        // registers it again.
        UnRegisterMsgCallBack(this.recMsgHandler_Golbal);
    }
}
