/*
 * Builds client-to-server protobuf request messages, serializes each to bytes and hands it to a
 * NetMgr along with a RequestType code. Every public request method reads its inputs at call time:
 * the loaded PlayerData from PlayerDataLoader, plus static state such as GameCtrlData, OnlineData
 * or UIMatchParam where needed. Whatever those hold at the moment of the call is what gets sent. A
 * few requests (heartbeat, login, auto PVP, target move time) register the transaction id returned
 * by NetMgr with RecMsgHandler_Global, and a few others return that id to their caller. As an
 * INetMessageCallback the class accepts every api code, and on timeout it resends only messages
 * whose code is the login response.
 */
using RenvoRa;
using UnityEngine;
using com.simple.proto;
using System.Collections.Generic;

/// <summary>
/// Holds no state besides the NetMgr reference: each request method builds a fresh message, so the
/// methods can be called in any order and repeated, and nothing in this class tracks which requests
/// are still outstanding.
/// </summary>
public class SendMsgHandle : INetMessageCallback {
    /// <summary>
    /// Every request method sends through this NetMgr. It is assigned once in the constructor and
    /// never replaced, so if it is null the first request throws a NullReferenceException.
    /// </summary>
    NetMgr m_NetMgr;

    /// <summary>
    /// Stores the given NetMgr without validation; this instance does no network work of its own.
    /// </summary>
    public SendMsgHandle(NetMgr netMgr) {
        m_NetMgr = netMgr;
    }

    /// <summary>
    /// Returns true for any api code, so this callback never filters by code here. Any choice per
    /// code is made later, as OnTimeOut does with its switch.
    /// </summary>
    public bool Accept(int api) {
        return true;
    }

    public void HandleMessage(RenvoRa.NetMessage responseMsg) {
    }

    //请求超时
    public void OnTimeOut(WaittingResponseMessage msg) {
        // The timed-out message's msgCode is compared against ResponseType values, not RequestType
        // values. Only LOGIN_REPONSE has a case, so a timeout on any other code falls to default
        // and is dropped without a resend.
        int code = msg.message.msgCode;
        switch (code) {
        case (int)ResponseType.LOGIN_REPONSE:
            HandleTimeOut_LoginRequest(msg);
            break;

        default:
            break;
        }
    }

    /// <summary>
    /// The caller supplies the send time and it is copied into the request unchanged; no clock is
    /// read here.
    /// </summary>
    public void HeartbeatRequest(long SendTimeMil) {
        CCHeartbeatRequest.Builder req = CCHeartbeatRequest.CreateBuilder();
        req.SetRequestTime(SendTimeMil);
        // The third argument is -1 here and in most requests; only the leave-room,
        // game-playing-state and target-move-time requests pass a ResponseType. The fourth
        // argument is -1 except in PvpRequest, OpenChestRequest and gamblingRouletteRequest, which
        // pass through a caller-supplied transaction id.
        long transid = m_NetMgr.Request((int)RequestType.HEARTBEAT_REQUEST, req.Build().ToByteArray(), -1, -1);
        RecMsgHandler_Global.AddTransID(transid);
    }

    public void Login(int api_request = 0) {
        Debug.Log("*****************************************Start login Request");
        // Player data is fetched fresh on each call, so id and token are whatever was loaded most
        // recently.
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        string id = playerdata.id;
        string token = playerdata.token;
        string country = Platform.country;
        string uuid = Platform.uuid;

        if (UI_Loading_Connect.use_test_account) {
        }

        // An empty id is sent as the literal "undefined" instead of an empty field. A null id does
        // not match this comparison and reaches SetUserId unchanged.
        if (id == string.Empty) {
            id = "undefined";
        }

        CCLoginRequest.Builder builder = CCLoginRequest.CreateBuilder();
        builder.SetUserId(id);
        // Platform.GetCurrentVersionType() is called here and again for the log line, as two
        // separate calls.
        builder.SetAbTest(Platform.GetCurrentVersionType());
        builder.SetToken(token);
        builder.SetCountry(country);
        builder.SetDeviceId(uuid);
        builder.SetClientVersion("1.3.5");
        // A queued chest video reward api overrides the argument: Login(5) with the list [12, 7]
        // sends 12, and with an empty list it sends 5. Only the first element is read and the list
        // is not modified here.
        if (OnlineData.ChestVideoRewardApiList.Count > 0) {
            api_request = OnlineData.ChestVideoRewardApiList[0];
        }
        builder.SetApiRequest(api_request);

        Debug.Log("start login: id=" + id + "   vers::" + Platform.GetCurrentVersionType() +
        " country:" + country + " uuid:" + uuid + "   api_request::" + api_request);
        // The login transaction id is registered with RecMsgHandler_Global, the same way
        // heartbeat, auto PVP and target move time requests register theirs.
        long transid = m_NetMgr.Request((int)RequestType.LOGIN_REQUEST, builder.Build().ToByteArray(), -1, -1);
        RecMsgHandler_Global.AddTransID(transid);
    }

    /// <summary>
    /// This overload sends the player's rotation and no arrow id. Both overloads use
    /// PVP_AIM_OPERATE_REQUEST, and the operate type tells them apart.
    /// </summary>
    public void PvpAimRequest(PvpAimOperateType operateType, Vector3 playerAngle) {
        PlayerData pd = PlayerDataLoader.GetPlayerData();
        CCPvpAimOperateRequest.Builder builder = CCPvpAimOperateRequest.CreateBuilder();
        builder.SetUid(pd.id);
        builder.SetOperateType((int)operateType);
        // The x, y and z angle components are copied one to one into a CCVector3.
        CCVector3 rotation = CCVector3.CreateBuilder().SetX(playerAngle.x).SetY(playerAngle.y)
                             .SetZ(playerAngle.z).Build();
        builder.SetPlayerRot(rotation);
        m_NetMgr.Request((int)RequestType.PVP_AIM_OPERATE_REQUEST, builder.Build().ToByteArray(), -1, -1);
    }

    /// <summary>
    /// This overload sends an arrow id and no rotation. The returned transaction id is not kept or
    /// registered.
    /// </summary>
    public void PvpAimRequest(PvpAimOperateType operateType, int arrow_id) {
        PlayerData pd = PlayerDataLoader.GetPlayerData();
        CCPvpAimOperateRequest.Builder builder = CCPvpAimOperateRequest.CreateBuilder();
        builder.SetUid(pd.id);
        builder.SetOperateType((int)operateType);
        builder.SetArrowId(arrow_id);
        m_NetMgr.Request((int)RequestType.PVP_AIM_OPERATE_REQUEST, builder.Build().ToByteArray(), -1, -1);
    }

    /// <summary>
    /// Builds an auto PVP shot report. The user id depends on who shot: for a human shot it is the
    /// local player's id, and for a robot shot it is the stored opponent's id. The method returns
    /// NetMgr's transaction id, or -1 when nothing was sent.
    /// </summary>
    public long PvpRequest(ShootingTarget param, long transationId) {
        string id;
        if (param.IsRobot == false) {
            PlayerData pdata = PlayerDataLoader.GetPlayerData();
            id = pdata.id;
        } else {
            // A robot shot with no stored opponent returns -1 before any message is built, so
            // nothing is sent or registered in that case.
            if (OnlineData.oppPLayer == null) {
                return -1;
            }
            id = OnlineData.oppPLayer.Id;
        }
        CCPVPRequest.Builder builder = CCPVPRequest.CreateBuilder();
        builder.SetPvpType((int)GameCtrlData.pvpType);
        builder.SetGameType((int)GameCtrlData.gameType);
        builder.SetUserId(id);
        // The request type field is always AutoPVP here. pvpType and gameType come from the
        // GameCtrlData statics at call time, not from param.
        builder.SetType((int)PVPRequestType.AutoPVP);
        builder.SetIsRobot(param.IsRobot);
        builder.SetBowId(param.bow_id);
        builder.SetArrowId(param.arrow_id);
        builder.SetArmId(param.arm_id);
        builder.SetSightId(param.sight_id);
        builder.SetStabilizerId(param.stabilizer_id);
        builder.SetHasWind(param.has_wind);
        builder.SetWindAngle(param.wind_angle);
        builder.SetWindSpeed(param.wind_speed);
        builder.SetShootTargetTime(param.shoot_target_time);
        builder.SetHasShoot(param.hasShoot);
        builder.SetTargetZ(param.targetZ);
        CCVector3 cam_start_pos = CCVector3.CreateBuilder()
                                  .SetX(param.cam_start_pos.x)
                                  .SetY(param.cam_start_pos.y)
                                  .SetZ(param.cam_start_pos.z)
                                  .Build();
        builder.SetCamStartPos(cam_start_pos);
        CCVector3 cam_start_dir = CCVector3.CreateBuilder()
                                  .SetX(param.cam_start_dir.x)
                                  .SetY(param.cam_start_dir.y)
                                  .SetZ(param.cam_start_dir.z)
                                  .Build();
        builder.SetCamStartDir(cam_start_dir);
        // target_serve_ids.Count drives the loop, and the same index i reads hit_targets_pos,
        // targets_center_pos, hit_targets_forward and hit_targets_top. Each of those needs at
        // least as many entries as target_serve_ids. Example: with two target ids, entries 0 and 1
        // of each collection are appended in order, so the five repeated fields stay aligned by
        // index. With no target ids, none of the repeated fields is filled.
        for (int i = 0; i < param.target_serve_ids.Count; i++) {

            //target_serve_id
            builder.AddHitTargetIds(param.target_serve_ids[i]);

            //hit_target_pos
            CCVector3 hit_target_pos_vec = CCVector3.CreateBuilder()
                                           .SetX(param.hit_targets_pos[i].x)
                                           .SetY(param.hit_targets_pos[i].y)
                                           .SetZ(param.hit_targets_pos[i].z)
                                           .Build();
            builder.AddHitTargetPos(hit_target_pos_vec);

            //target_pos
            CCVector3 targets_center_pos_vec = CCVector3.CreateBuilder()
                                               .SetX(param.targets_center_pos[i].x)
                                               .SetY(param.targets_center_pos[i].y)
                                               .SetZ(param.targets_center_pos[i].z)
                                               .Build();
            builder.AddTargetPos(targets_center_pos_vec);

            //hit_target_forward
            CCVector3 hit_targets_forward_vec = CCVector3.CreateBuilder()
                                                .SetX(param.hit_targets_forward[i].x)
                                                .SetY(param.hit_targets_forward[i].y)
                                                .SetZ(param.hit_targets_forward[i].z)
                                                .Build();
            builder.AddHitTargetForward(hit_targets_forward_vec);

            //hit_target_top
            CCVector3 hit_targets_top_vec = CCVector3.CreateBuilder()
                                            .SetX(param.hit_targets_top[i].x)
                                            .SetY(param.hit_targets_top[i].y)
                                            .SetZ(param.hit_targets_top[i].z)
                                            .Build();
            builder.AddHitTargetTop(hit_targets_top_vec);

        }
        CCPVPRequest request = builder.Build();
        // The caller's transationId is passed through as the fourth argument. The id NetMgr
        // returns is registered and returned, and it may differ from the one passed in.
        long transactionId = m_NetMgr.Request((int)RequestType.AUTO_PVP_REQUEST, request.ToByteArray(), -1, transationId);
        RecMsgHandler_Global.AddTransID(transactionId);
        return transactionId;
    }

    /// <summary>
    /// Unlike MatchingQuit, every match parameter comes from the arguments. friend_uid is sent
    /// exactly as given.
    /// </summary>
    public void Matching(MatchType matchType, GameType gameType, int levelID, int levelIndex, string friend_uid) {
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        long timeMill = TimeUtil.CurrentTimeMills();

        string id = playerdata.id;
        CCMatchRequest request = CCMatchRequest.CreateBuilder().SetUserId(id)
                                 .SetMatchType((int)matchType)
                                 .SetGameType((int)gameType)
                                 .SetLevelId(levelID)
                                 .SetLevelIndex(levelIndex)
                                 .SetFriendUid(friend_uid)
                                 .Build();
        // The returned transaction id is not registered with RecMsgHandler_Global.
        long transId = m_NetMgr.Request((int)RequestType.MATCH_REQUEST, request.ToByteArray(), -1, -1);
    }

    /// <summary>
    /// Match type, game type and level come from UIMatchParam and GameCtrlData statics rather than
    /// from arguments, so the quit request names whatever those statics hold when it is called.
    /// </summary>
    public void MatchingQuit() {
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        string id = playerdata.id;
        CCMatchQuitRequest request = CCMatchQuitRequest.CreateBuilder().
                                     SetUserId(id).
                                     SetMatchType((int)UIMatchParam.matchType).
                                     SetGameType((int)GameCtrlData.gameType).
                                     SetLevelId(GameCtrlData.levelID).
                                     Build();
        m_NetMgr.Request((int)RequestType.MATCH_QUIT_REQUEST, request.ToByteArray(), -1, -1);
    }

    /// <summary>
    /// Sends only the user id and the caller's confirm flag.
    /// </summary>
    public void MatchConfirmRequest(bool isConfirmSuccess) {
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();

        CCMatchConfirmRequest_C2S.Builder request = CCMatchConfirmRequest_C2S.CreateBuilder();
        request.SetUserId(playerdata.id);
        request.SetIsConfirmSuccess(isConfirmSuccess);
        m_NetMgr.Request((int)RequestType.MATCH_CONFRIM_REQUEST, request.Build().ToByteArray(), -1, -1);
    }

    /// <summary>
    /// The three values are sent as raw ints with no enum conversion, so callers pass codes that
    /// are already cast.
    /// </summary>
    public void IsInMatchingRequest(int MatchType, int GameType, int LevelId) {
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();

        CCIsInMatchingRequest.Builder request = CCIsInMatchingRequest.CreateBuilder();
        request.SetUserId(playerdata.id);
        request.SetMatchType(MatchType);
        request.SetGameType(GameType);
        request.SetLevelId(LevelId);

        m_NetMgr.Request((int)RequestType.IS_IN_MATCHING_REQUEST, request.Build().ToByteArray(), -1, -1);
    }

    //请求重赛
    public void RematchRequest() {
        // The rematch request carries only the user id.
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        string id = playerdata.id;
        CCReMatchRequest request = CCReMatchRequest.CreateBuilder().SetUserId(id).Build();
        m_NetMgr.Request((int)RequestType.REMATCH_REQUEST, request.ToByteArray(), -1, -1);
    }

    /// <summary>
    /// Passes LEAVE_ROOM_REPLY as the third argument, where most requests pass -1.
    /// </summary>
    public void PvpLeaveRoomRequest() {
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        CCLeaveRoomRequest request = CCLeaveRoomRequest.CreateBuilder().SetUserId(playerdata.id).Build();
        m_NetMgr.Request((int)RequestType.LEAVE_ROOM_REQUEST, request.ToByteArray(), (int)ResponseType.LEAVE_ROOM_REPLY, -1);
    }

    public void PvpPlayAgainRequest() {
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();

        CCPlayAgainRequest request = CCPlayAgainRequest.CreateBuilder().SetUserId(playerdata.id).Build();
        m_NetMgr.Request((int)RequestType.PLAY_AGAIN_REQUEST, request.ToByteArray(), -1, -1);
    }

    /// <summary>
    /// Like the leave-room request, this passes its matching reply type, GAME_PLAYING_STATE_REPLY,
    /// as the third argument.
    /// </summary>
    public void GamePlayingStateRequest() {
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        CCGamePlayingStatesRequest request = CCGamePlayingStatesRequest.CreateBuilder().SetUserId(playerdata.id).Build();
        m_NetMgr.Request((int)RequestType.GAME_PLAYING_STATE_REQUEST, request.ToByteArray(), (int)ResponseType.GAME_PLAYING_STATE_REPLY, -1);
    }

    /// <summary>
    /// Passes TARGET_MOVE_TIME_RESPONSE as the third argument and also registers the returned
    /// transaction id, the only request here that does both.
    /// </summary>
    public void TargetMoveTimeRequest() {
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        CCTargetMoveTimeRequest request = CCTargetMoveTimeRequest.CreateBuilder().SetUserId(playerdata.id).Build();
        long transid = m_NetMgr.Request((int)RequestType.TARGET_MOVE_TIME_REQUEST, request.ToByteArray(), (int)ResponseType.TARGET_MOVE_TIME_RESPONSE, -1);
        RecMsgHandler_Global.AddTransID(transid);
    }

    /// <summary>
    /// Game type and level id are read from the GameCtrlData statics and set with one chained
    /// builder call.
    /// </summary>
    public void LoadAssetSuccessRequest() {
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        CCAssetLoadSuccessRequest.Builder request = CCAssetLoadSuccessRequest.CreateBuilder();
        request.SetUserId(playerdata.id);
        request.SetGameType((int)GameCtrlData.gameType).SetLevelId(GameCtrlData.levelID);
        m_NetMgr.Request((int)RequestType.ASSET_LOAD_SUCCESS_REQUEST, request.Build().ToByteArray(), -1, -1);
    }

    /// <summary>
    /// The chat id is sent as given, with no range check here.
    /// </summary>
    public void ChatRequest(int ID) {
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        CCChatRequest.Builder request = CCChatRequest.CreateBuilder();
        request.SetUserId(playerdata.id);
        request.SetChatId(ID);
        m_NetMgr.Request((int)RequestType.CHAT, request.Build().ToByteArray(), -1, -1);
    }

    /// <summary>
    /// Game type, PVP type and level id all come from the GameCtrlData statics, so the retry names
    /// the current game settings.
    /// </summary>
    public void RetryQuest() {
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        CCRetryRequest.Builder request = CCRetryRequest.CreateBuilder();
        request.SetUserId(playerdata.id);
        request.SetGameType((int)GameCtrlData.gameType);
        request.SetPvpType((int)GameCtrlData.pvpType);
        request.SetLevelId(GameCtrlData.levelID);
        m_NetMgr.Request((int)RequestType.RETRY_REQUEST, request.Build().ToByteArray(), -1, -1);
    }

    /// <summary>
    /// The operateType and param ints are passed through unchanged; only equipType goes through an
    /// enum cast.
    /// </summary>
    public void EquipOperateRequest(EquipType equipType, int typeID, int operateType, int param) {
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        CCEquipOperateRequest.Builder request = CCEquipOperateRequest.CreateBuilder();
        request.SetUid(playerdata.id);
        request.SetEquipType((int)equipType);
        request.SetTypeId(typeID);
        request.SetOperateType(operateType);
        request.SetParam(param);
        m_NetMgr.Request((int)RequestType.EQUIP_OPERATE_REQUEST, request.Build().ToByteArray(), -1, -1);
    }

    //联盟排行请求
    public void LeagueRankeRequest(int leagueID) {
        // Sends the user id and the league id as given.
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        CCLeagueRankRequest.Builder request = CCLeagueRankRequest.CreateBuilder();
        request.SetUid(playerdata.id);
        request.SetLeagueId(leagueID);
        m_NetMgr.Request((int)RequestType.LEAGUE_RANK_REQUEST, request.Build().ToByteArray(), -1, -1);
    }

    //获取最高排行榜信息的请求
    public void GlobalRankRequest() {
        // The request holds only the user id.
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        CCGlobalRankRequest.Builder request = CCGlobalRankRequest.CreateBuilder();
        request.SetUid(playerdata.id);
        m_NetMgr.Request((int)RequestType.GLOBAL_RANK_REQUEST, request.Build().ToByteArray(), -1, -1);
    }

    //挑战排行榜请求
    public void ChallengeRankRequest(int challenge_id, ChallengeGroup challengeGroup, bool isClear_playerdata_chal_show) {
        // The clear flag is forwarded as a field of the request; no local player data is cleared
        // here.
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        CCChallengeRankRequest.Builder request = CCChallengeRankRequest.CreateBuilder();
        request.SetUid(playerdata.id);
        request.SetChallengeId(challenge_id);
        request.SetChallengeGroup((int)challengeGroup);
        request.SetClearPlayerDataChalShow(isClear_playerdata_chal_show);
        m_NetMgr.Request((int)(RequestType.CHALLENGE_RANK_REQUEST), request.Build().ToByteArray(), -1, -1);
    }

    //挑战对战方数据请求
    public void ChallengeBoardRequest(string MyUid, string OppUid) {
        // Both uids come from the caller and PlayerData is not read, so this request can describe
        // any pair of players.
        CCChallengeBoardRequest.Builder request = CCChallengeBoardRequest.CreateBuilder();
        request.SetUidMy(MyUid);
        request.SetUidOpp(OppUid);
        m_NetMgr.Request((int)(RequestType.CHALLENGE_BOARD_REQUEST), request.Build().ToByteArray(), -1, -1);
    }

    //开箱信息请求
    public void UnlockChestRequest(int ChestIndex, int ChestKind, int ChestId) {
        // The parameter order is index, kind, id, and the index goes into the ChestClassicIndex
        // field. OpenChestRequest takes kind, id, index instead.
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        CCChestUnlockRequest.Builder request = CCChestUnlockRequest.CreateBuilder();
        request.SetUid(playerdata.id);
        request.SetChestClassicIndex(ChestIndex);
        request.SetChestKind(ChestKind);
        request.SetChestId(ChestId);
        m_NetMgr.Request((int)RequestType.UNLOCK_CHEST_REQUEST, request.Build().ToByteArray(), -1, -1);
    }
    //提前看视频解锁
    public void VideoSubChestTimeRequest(int ChestIndex, int ChestKind, int ChestId) {
        // Fills the same three chest fields as UnlockChestRequest, in the same parameter order,
        // but sends VIDEO_SUB_CHEST_REQUEST.
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        CCVideoSubChestTimeRequest.Builder request = CCVideoSubChestTimeRequest.CreateBuilder();
        request.SetUid(playerdata.id);
        request.SetChestClassicIndex(ChestIndex);
        request.SetChestKind(ChestKind);
        request.SetChestId(ChestId);
        m_NetMgr.Request((int)RequestType.VIDEO_SUB_CHEST_REQUEST, request.Build().ToByteArray(), -1, -1);
    }

    /// <summary>
    /// Note the parameter order kind, id, index, which differs from the other chest requests. The
    /// caller's _TransactionId is passed through, and NetMgr's returned id is logged and returned
    /// without being registered.
    /// </summary>
    public long OpenChestRequest(ChestOpenType openType, int ChestKind, int ChestId, int ChestIndex, long _TransactionId) {
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        CCChestOpenRequest.Builder request = CCChestOpenRequest.CreateBuilder();
        request.SetUid(playerData.id);
        request.SetOpenType((int)openType);
        request.SetChestKind(ChestKind);
        request.SetChestId(ChestId);
        request.SetChestClassicIndex(ChestIndex);
        long transactionId = m_NetMgr.Request((int)RequestType.OPEN_CHEST_REQUEST, request.Build().ToByteArray(), -1, _TransactionId);
        Debug.Log("OpenChestRequest*****************************************:" + transactionId);
        return transactionId;
    }

    //购买宝箱时间
    public void BuyTimeChestRequest(int ChestIndex, int ChestKind, int ChestId) {
        // Uses the same chest field mapping as UnlockChestRequest, sent as BUY_CHEST_TIME_REQUEST.
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        CCChestBuyTimeRequest.Builder request = CCChestBuyTimeRequest.CreateBuilder();
        request.SetUid(playerdata.id);
        request.SetChestClassicIndex(ChestIndex);
        request.SetChestKind(ChestKind);
        request.SetChestId(ChestId);
        m_NetMgr.Request((int)RequestType.BUY_CHEST_TIME_REQUEST, request.Build().ToByteArray(), -1, -1);
    }

    //请求加入pvp
    public void ArenaJoinRequest(ArenaType arenaType) {
        // The arena type is sent as its int value together with the user id.
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        CCArenaJoinRequest.Builder request = CCArenaJoinRequest.CreateBuilder();
        request.SetUid(playerdata.id);
        request.SetArenaType((int)arenaType);
        m_NetMgr.Request((int)(RequestType.ARENA_JOIN_REQUEST), request.Build().ToByteArray(), -1, -1);
    }

    //加入挑战赛请求
    public void ChallengeJoinRequest(ChallengeGroup group) {
        // The challenge group is sent as its int value together with the user id.
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        CCChallengeJoinRequest.Builder request = CCChallengeJoinRequest.CreateBuilder();
        request.SetUid(playerdata.id);
        request.SetGroup((int)group);
        m_NetMgr.Request((int)(RequestType.CHALLGENE_JOIN_REQUEST), request.Build().ToByteArray(), -1, -1);
    }

    public void ShopUpdateRequest() {
        // The request holds only the user id.
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        CCUpdateShopRequest.Builder request = CCUpdateShopRequest.CreateBuilder();
        request.SetUid(playerdata.id);
        m_NetMgr.Request((int)RequestType.UPDATE_SHOP_REQUEST, request.Build().ToByteArray(), -1, -1);
    }

    /// <summary>
    /// Sends a shop purchase. The buy type is cast to int, while id and index are sent as given.
    /// </summary>
    public void BuyShopRequest(ShopBuyType shop_buy_type, int shop_buy_id, int shop_buy_index, CCBillData ccBillData) {
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        CCBuyShopRequest.Builder request = CCBuyShopRequest.CreateBuilder();
        request.SetUid(playerdata.id);
        request.SetShopBuyType((int)shop_buy_type);
        request.SetShopBuyId(shop_buy_id);
        request.SetShopBuyIndex(shop_buy_index);
        // Bill data is attached only when one is supplied, so a purchase without it leaves the
        // field unset.
        if (ccBillData != null) {
            request.SetBillData(ccBillData);
        }
        // The buy reason is read from the DollarBuyCtrl.BUY_GEM_REASON static at send time, so
        // whatever value it holds then goes out with every shop purchase.
        request.SetBuyReason(DollarBuyCtrl.BUY_GEM_REASON);
        m_NetMgr.Request((int)RequestType.BUY_SHOP_REQUEST, request.Build().ToByteArray(), -1, -1);
    }

    /// <summary>
    /// The message carries only the buy type, the Id (written to the LevelId field) and the buy
    /// count. No user id is set on it.
    /// </summary>
    public void SingleBuyObjectsRequest(SingleBuyObjectType singleBuyType, int Id, int buyTimes) {
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        CCSingleBuyObjectsRequest.Builder request = CCSingleBuyObjectsRequest.CreateBuilder();
        request.SetBuyType((int)singleBuyType);
        request.SetLevelId(Id);
        request.SetBuyTimes(buyTimes);
        m_NetMgr.Request((int)RequestType.SINGLE_BUY_OBJECT_REQUEST, request.Build().ToByteArray(), -1, -1);
    }

    /// <summary>
    /// Sends the single-player level progress held in singleData, copying each level's id and
    /// sum_scores.
    /// </summary>
    public void SingleLevelUpdateRequest(SingleData singleData) {
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        CCSingleLevelUpdateRequest.Builder request = CCSingleLevelUpdateRequest.CreateBuilder();
        request.SetUid(playerdata.id);
        CCSingleData.Builder singleLevelBuilder = CCSingleData.CreateBuilder();
        // Levels are appended in list order. An empty level_infos list sends a CCSingleData with
        // no levels.
        for (int i = 0; i < singleData.level_infos.Count; i++) {
            CCSingleLevel.Builder infoBuilder = CCSingleLevel.CreateBuilder();
            infoBuilder.SetId(singleData.level_infos[i].id);
            infoBuilder.SetSumScores(singleData.level_infos[i].sum_scores);
            singleLevelBuilder.AddLevelInfos(infoBuilder.Build());
        }
        // The builder itself is passed to SetSingleData; it is not built first.
        request.SetSingleData(singleLevelBuilder);
        m_NetMgr.Request((int)RequestType.SINGLE_LEVEL_UPDATE_REQUEST, request.Build().ToByteArray(), -1, -1);
    }

    /// <summary>
    /// Sends the user id and the level id as given.
    /// </summary>
    public void SingleGetRewardsRequest(int levelId) {
        PlayerData playerdata = PlayerDataLoader.GetPlayerData();
        CCSingleLevelRewardRequest.Builder request = CCSingleLevelRewardRequest.CreateBuilder();
        request.SetUid(playerdata.id);
        request.SetLevelId(levelId);
        m_NetMgr.Request((int)RequestType.SINGLE_LEVEL_REWARD_REQUEST, request.Build().ToByteArray(), -1, -1);
    }

    /// <summary>
    /// The handle type is cast to int, and the quest index is sent unchanged.
    /// </summary>
    public void HandleQuestRequest(QuestHandleType questHandleType, int quest_index) {
        string id = PlayerDataLoader.GetPlayerData().id;
        CCQuestHandleRequest request = CCQuestHandleRequest.CreateBuilder()
                                       .SetUid(id)
                                       .SetQuestHandleType((int)questHandleType)
                                       .SetQuestIndex(quest_index)
                                       .Build();
        m_NetMgr.Request((int)RequestType.QUEST_HANDLE_REQUEST, request.ToByteArray(), -1, -1);
    }

    /// <summary>
    /// bigtype goes to AchievementType and smalltype to AchievementSubType.
    /// </summary>
    public void GetAchRewardRequest(int bigtype, int smalltype) {
        string id = PlayerDataLoader.GetPlayerData().id;
        CCAchievementRewardRequest request = CCAchievementRewardRequest.CreateBuilder()
                                             .SetUid(id)
                                             .SetAchievementType(bigtype)
                                             .SetAchievementSubType(smalltype)
                                             .Build();
        m_NetMgr.Request((int)RequestType.ACHIEVEMENT_REWARD_REQUEST, request.ToByteArray(), -1, -1);
    }

    /// <summary>
    /// The uid comes from the caller, so this can ask about any player, including others.
    /// </summary>
    public void GetUserInfoRequest(string uid) {
        CCGetPlayerInfoRequest request = CCGetPlayerInfoRequest.CreateBuilder()
                                         .SetUid(uid)
                                         .Build();
        m_NetMgr.Request((int)RequestType.GET_PLAYER_INFO_REQUEST, request.ToByteArray(), -1, -1);
    }

    /// <summary>
    /// Sends the local player's uid, a handle type and a set of mail ids.
    /// </summary>
    public void GetHandleMailsRequest(int handle_type, List<long> mailIDs) {
        CCHandleMailsRequest.Builder builder = CCHandleMailsRequest.CreateBuilder();
        string uid = PlayerDataLoader.GetPlayerData().id;
        // Mail ids are appended in list order. An empty list sends none, and a null list throws
        // here before anything is sent.
        for (int i = 0; i < mailIDs.Count; i++) {
            builder.AddMailIds(mailIDs[i]);
        }
        builder.SetUid(uid)
        .SetHandleType(handle_type)
        .Build();
        // The sent request comes from the builder after all ids, the uid and the handle type are
        // set.
        CCHandleMailsRequest request = builder.Build();
        long tranID = m_NetMgr.Request((int)RequestType.HANDLE_MAILS_REQUEST, request.ToByteArray(), -1, -1);
    }

    /// <summary>
    /// The player id goes into the Id field, not a Uid field as in most other requests.
    /// </summary>
    public void GetMailRequest() {
        string id = PlayerDataLoader.GetPlayerData().id;
        CCGetMailsRequest request = CCGetMailsRequest.CreateBuilder().SetId(id).Build();
        m_NetMgr.Request((int)RequestType.GET_MAILS_REQUEST, request.ToByteArray(), -1, -1);
    }

    //获取绑定第三方账号的token
    public void GetThirdTokenRequest(bool isBindThirdAccount, int type, string accountId, string token) {
        // Wraps the third-party account type, id and token in a CCThirdAccountItem, and adds the
        // player id and the link flag.
        string id = PlayerDataLoader.GetPlayerData().id;
        CCThirdAccountItem item = CCThirdAccountItem.CreateBuilder().
                                  SetType(type).
                                  SetId(accountId).
                                  SetToken(token).
                                  Build();
        CCGetThirdTokenRequest request = CCGetThirdTokenRequest.CreateBuilder().
                                         SetId(id).
                                         SetItem(item).
                                         SetIsLink(isBindThirdAccount).
                                         Build();
        // The exact request is stored in ThirdAccountInfo.lastTokenRequest before it is sent, so
        // whatever reads it later sees the same message that went out.
        ThirdAccountInfo.lastTokenRequest = request;
        m_NetMgr.Request((int)(RequestType.GET_THIRD_TOKEN_REQUEST), request.ToByteArray(), -1, -1);
    }

    //绑定第三方账户请求
    public void LinkThirdAccountRequest(int type, string accountId, string token, bool isFaceBook = false, string name = "") {
        // The item carries type, account id and token. The isFaceBook and name arguments do not
        // change the message.
        string id = PlayerDataLoader.GetPlayerData().id;

        CCThirdAccountItem.Builder builder = CCThirdAccountItem.CreateBuilder();
        builder.SetType(type).
        SetId(accountId).
        SetToken(token);
        if (isFaceBook) {
        }
        CCThirdAccountItem item = builder.Build();
        CCLinkThirdAccountRequest request = CCLinkThirdAccountRequest.CreateBuilder().
                                            SetId(id).
                                            SetItem(item).
                                            Build();
        m_NetMgr.Request((int)(RequestType.LINK_THIRD_ACCOUNT_REQUEST), request.ToByteArray(), -1, -1);
    }

    //恢复账号的请求
    public void RestoreAccountRequest(int type, string accountId, string token, bool isFaceBook = false, string name = "") {
        // Builds the same item as LinkThirdAccountRequest, but sends it under
        // RESTORE_ACCOUNT_REQUEST.
        string id = PlayerDataLoader.GetPlayerData().id;
        CCThirdAccountItem.Builder builder = CCThirdAccountItem.CreateBuilder();
        builder.SetType(type).
        SetId(accountId).
        SetToken(token);
        if (isFaceBook) {
        }
        CCThirdAccountItem item = builder.Build();
        CCRestoreAccountRequest request = CCRestoreAccountRequest.CreateBuilder().
                                          SetId(id).
                                          SetItem(item).
                                          Build();
        m_NetMgr.Request((int)(RequestType.RESTORE_ACCOUNT_REQUEST), request.ToByteArray(), -1, -1);
    }

    public void ChangeItemRequest(int itemId, string value) {
        string id = PlayerDataLoader.GetPlayerData().id;
    }

    public void sevenDailyBonusRequest(bool isWatchvideo = false) {
        // The watched-video flag defaults to false, so a plain call claims the bonus without the
        // video option.
        string id = PlayerDataLoader.GetPlayerData().id;
        CCSevenDailyBonusRequest.Builder request = CCSevenDailyBonusRequest.CreateBuilder();
        request.SetUid(id);
        request.SetWatchedVideo(isWatchvideo);
        m_NetMgr.Request((int)RequestType.SEVEN_DAILY_BONUS_REQUEST, request.Build().ToByteArray(), -1, -1);
    }

    /// <summary>
    /// The friend infos are added to the message as given, in list order. A null list throws before
    /// anything is sent.
    /// </summary>
    public void AskFriendsRequest(string fb_name, FriendsCtrl.FriendsHandleTypes friendsHandleTypes, List<CCFriendAskInfo> friendsID, bool invite_response = false) {
        string id = PlayerDataLoader.GetPlayerData().id;
        CCAskFriendsRequest.Builder builder = CCAskFriendsRequest.CreateBuilder();
        for (int i = 0; i < friendsID.Count; i++) {
            builder.AddFriendInfos(friendsID[i]);
        }

        // invite_response fills the same AcceptInviting field that
        // AskFriendsRequest_AnswerInviting sets from its accept argument.
        builder.SetUid(id).
        SetAskType((int)friendsHandleTypes).
        SetAcceptInviting(invite_response); ;

        CCAskFriendsRequest request = builder.Build();

        m_NetMgr.Request((int)RequestType.ASK_FRIENDS_REQUEST, request.ToByteArray(), -1, -1);
    }

    /// <summary>
    /// Uses the same ASK_FRIENDS_REQUEST type as AskFriendsRequest but sends no friend infos.
    /// Instead it sets the friend uid, game type and level id, and the ask type tells the two uses
    /// apart.
    /// </summary>
    public void AskFriendsRequest_AnswerInviting(FriendsCtrl.FriendsHandleTypes type, bool accept, string friend_uid, int gameType, int levelId) {
        string id = PlayerDataLoader.GetPlayerData().id;
        CCAskFriendsRequest.Builder builder = CCAskFriendsRequest.CreateBuilder();
        builder.SetUid(id);
        builder.SetAskType((int)type);
        builder.SetAcceptInviting(accept);
        builder.SetFriendUid(friend_uid);
        builder.SetGameType(gameType);
        builder.SetLevelId(levelId);
        CCAskFriendsRequest request = builder.Build();
        m_NetMgr.Request((int)RequestType.ASK_FRIENDS_REQUEST, request.ToByteArray(), -1, -1);

    }

    /// <summary>
    /// The caller's transationId is passed through and NetMgr's returned id is handed back without
    /// being registered.
    /// </summary>
    public long gamblingRouletteRequest(GamblingRouletteCtrl.RouletteType rouletteType, bool isVideoFree, long transationId) {
        string id = PlayerDataLoader.GetPlayerData().id;
        CCGamblingRouletteRequest.Builder builder = CCGamblingRouletteRequest.CreateBuilder();
        builder.SetUid(id);
        builder.SetRouletteType((int)rouletteType);
        builder.SetIsVideoFree(isVideoFree);
        long tranID = m_NetMgr.Request((int)RequestType.GAMBLING_ROULETTE_REQUEST, builder.Build().ToByteArray(), -1, transationId);
        return tranID;
    }

    /// <summary>
    /// Handle type and package type are cast to int, and the applyAllPack flag and package id are
    /// always set.
    /// </summary>
    public void limitedTimeBuyRequest(LimitedTimeBuyCtrl.HandleType handleType,
                                      LimitedTimeBuyCtrl.PackageType packageType, int packageId,
                                      int levelGrade, bool applyAllPack) {
        string id = PlayerDataLoader.GetPlayerData().id;
        CCLimitedTimeBuyRequest.Builder builder = CCLimitedTimeBuyRequest.CreateBuilder();
        builder.SetUid(id);
        builder.SetHandleType((int)handleType);
        builder.SetPackageType((int)packageType);
        builder.SetApplyAllPacks(applyAllPack);
        builder.SetPackageId(packageId);
        // Passing -1 for levelGrade means no level grade: the field is left unset. Any other
        // value, for example 3, is written as is.
        if (levelGrade != -1) {
            builder.SetLevelGrade(levelGrade);
        }
        long tranID = m_NetMgr.Request((int)RequestType.LIMITED_TIME_BUY_REQUEST, builder.Build().ToByteArray(), -1, -1);
    }

    public void HasShowRateRequest() {
        // The request holds only the user id.
        string id = PlayerDataLoader.GetPlayerData().id;
        CCRateRequest.Builder builder = CCRateRequest.CreateBuilder();
        builder.SetUid(id);
        m_NetMgr.Request((int)RequestType.RATE_SHOW_REQUEST, builder.Build().ToByteArray(), -1, -1);
    }

    public void UpdatePlayerNameRequest(string new_name) {
        // The new name is sent as given, with no length or content check here.
        string id = PlayerDataLoader.GetPlayerData().id;
        CCUpdatePlayerNameRequest.Builder builder = CCUpdatePlayerNameRequest.CreateBuilder();
        builder.SetUid(id).
        SetNewName(new_name);
        m_NetMgr.Request((int)RequestType.UPDATE_PLAYER_NAME_REQUEST, builder.Build().ToByteArray(), -1, -1);
    }

    public void WatchVideoSuccessRequest() {
        // The request holds only the user id.
        string id = PlayerDataLoader.GetPlayerData().id;
        CCWatchVideoSuccessRequest.Builder builder = CCWatchVideoSuccessRequest.CreateBuilder();
        builder.SetUid(id);
        m_NetMgr.Request((int)RequestType.WATCH_VIDEO_SUCCESS_REQUEST, builder.Build().ToByteArray(), -1, -1);
    }

    public void GetRandomSocialIdsReq() {
    }

    /// <summary>
    /// 发邮件
    /// </summary>
    /// <param name="playerEmailAddr"> 邮件地址 </param>
    /// <param name="title"> 邮件标题 </param>
    /// <param name="content"> 邮件内容 </param>
    public void EmailSupportRequest(string playerEmailAddr, string title = "", string content = "") {
        // No user id is set here. The title and content default to empty strings, so a call with
        // only an address sends empty title and content fields.
        CCEmailSupportRequest.Builder builder = CCEmailSupportRequest.CreateBuilder();
        builder.SetEmailAddr(playerEmailAddr);
        builder.SetTitle(title);
        builder.SetContent(content);

        m_NetMgr.Request((int)(RequestType.EMAIL_SCORE_REQUEST), builder.Build().ToByteArray(), -1, -1);
    }

    public void GetTenGamesChestRequest(int id, bool isGetYesterday) {
    }

    /// <summary>
    /// Inside this method the name ResponseType refers to the int parameter, not the ResponseType
    /// enum, because the parameter hides the type name.
    /// </summary>
    public void ReaskResponseRequest(int ResponseType) {
        CCReaskRequest.Builder builder = CCReaskRequest.CreateBuilder();
        builder.SetAskResType(ResponseType);
        long tranID = m_NetMgr.Request((int)RequestType.REASK_REQUEST, builder.Build().ToByteArray(), -1, -1);
    }

    public void VideoFreeNewRequest(VideoFreeNewRequestType requireType, DailyGiftType dailyGiftType, bool isWatchVideo = false) {
        // Neither user id nor PlayerData is used. The request type and gift type are cast to int,
        // and the watched flag defaults to false.
        CCVideoNewRequest.Builder builder = CCVideoNewRequest.CreateBuilder();
        builder.SetRequireType((int)requireType);
        builder.SetVideoType((int)dailyGiftType);
        builder.SetWatchedVideo(isWatchVideo);
        m_NetMgr.Request((int)RequestType.VIDEO_NEW_REQUEST, builder.Build().ToByteArray(), -1, -1);
    }
    //交易请求
    public void TradeRequest() {
        // The request holds only the user id.
        string uid = PlayerDataLoader.GetPlayerData().id;
        CCTradeRequest.Builder builder = CCTradeRequest.CreateBuilder();
        builder.SetUid(uid);
        m_NetMgr.Request((int)RequestType.TRADE_REQUEST, builder.Build().ToByteArray(), -1, -1);

    }

    public void ConWinRefreshRequest() {
        // The request holds only the user id.
        string uid = PlayerDataLoader.GetPlayerData().id;
        CCConWinRefreshRequest.Builder builder = CCConWinRefreshRequest.CreateBuilder();
        builder.SetUid(uid);
        m_NetMgr.Request((int)RequestType.CON_WIN_REFRESH_REQUEST, builder.Build().ToByteArray(), -1, -1);
    }

    public void ArenaGiveUpRequest(ArenaType arenaType) {
        // Sends the user id and the arena type as its int value.
        string uid = PlayerDataLoader.GetPlayerData().id;
        CCArenaGiveUpRequest.Builder builder = CCArenaGiveUpRequest.CreateBuilder();
        builder.SetUid(uid);
        builder.SetArenaType((int)arenaType);
        m_NetMgr.Request((int)RequestType.ARENA_GIVE_UP_REQUEST, builder.Build().ToByteArray(), -1, -1);
    }

    /***************************** 超时请求处理**************************/
    /*----------登录超时 -----------*/
    public void HandleTimeOut_LoginRequest(RenvoRa.WaittingResponseMessage msg) {
        // Delegates to msg.ReSend(); no new builder or transaction id is made here. OnTimeOut
        // reaches this method for the login response code.
        msg.ReSend();
    }

    public void HandleTimeOut_SpinRequest(RenvoRa.WaittingResponseMessage msg) {
        // Resends through the waiting message itself, the same way the login timeout handler does.
        msg.ReSend();
    }

    public void HandleTimeOut_GetRankBonusRequest(RenvoRa.WaittingResponseMessage msg) {
        // Resends through the waiting message, like the other timeout handlers; no request is
        // rebuilt.
        msg.ReSend();
    }
}
