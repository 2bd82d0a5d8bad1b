/*
 * Decodes each server response by its message code and routes it to the right place. HandleMessage
 * first reports the message to NetMgr and clears its transaction id from the waiting set. It then
 * parses the body with the class for that code and, for most answers, keeps the result in an
 * OnlineData field before calling the screen or match listener. Answers that carry the player
 * first pass through UpdatePlayer, which updates, saves and refreshes, so listeners read fresh
 * player data. Login goes through HandleLogin, which sets the login state on NetMgr's login
 * manager and holds any limited time offers until SetLimitedTimeBuy is called. The transaction id
 * set is static and locked, so every instance and the static AddTransID and RemoveTransID share
 * one set.
 */
using System.Collections.Generic;
using UnityEngine;
using RenvoRa;
using com.simple.proto;

/// <summary>
/// Handles every message the server sends: it reads the body as the message class of its code,
/// stores it in OnlineData (and the player's data when it carries the player), and tells the
/// screens through the UI_Manage listener calls, the match through GameCtrl. A chest open, shop buy,
/// mail, roulette or limited time buy answer that no showing screen took (its listeners return false)
/// goes on to the bottom bar's handler through UI_Common, which takes it off the resend queue.
/// </summary>
public class RecMsgHandler_Global : INetMessageCallback
{
    /// <summary>
    /// Set once by the constructor. HandleMessage and HandleLogin use it for the response
    /// bookkeeping, the heartbeat quality manager and the login manager.
    /// </summary>
    private NetMgr m_NetMgr;

    /// <summary>
    /// Transaction ids of the requests whose answers are waited for (login, heartbeat, pvp shots,
    /// target move time); an answer with one of these ids clears it.
    /// </summary>
    private static HashSet<long> transIds = new HashSet<long>();

    /// <summary>The limited time offers of the last login, applied once loading is done.</summary>
    private static CCLimitedTimeBuy loginLimitedTimeBuy;

    public RecMsgHandler_Global(NetMgr netMgr)
    {
        m_NetMgr = netMgr;
    }

    /// <summary>
    /// Adding an id that is already waited for leaves the set unchanged, so a single answer clears
    /// it however many times it was added.
    /// </summary>
    public static void AddTransID(long transId)
    {
        // This lock pairs with the one in RemoveTransID, so adds and removes made from different
        // threads never interleave on the shared set.
        lock (transIds)
        {
            transIds.Add(transId);
        }
    }

    /// <summary>
    /// True (and forgets the id) when the id was one being waited for.
    /// </summary>
    public static bool RemoveTransID(long transId)
    {
        // Remove returns false for an id that was never added or was already cleared; the lock
        // makes the check and the removal one step.
        lock (transIds)
        {
            return transIds.Remove(transId);
        }
    }

    /// <summary>
    /// Applies the limited time offers that came with the login to the player's data.
    /// </summary>
    public static void SetLimitedTimeBuy()
    {
        // Nothing is stored when the last login carried no offers or when they were already
        // applied by an earlier call.
        if (loginLimitedTimeBuy == null)
        {
            return;
        }
        // Requires the player data to be loaded already; the offers go through
        // limited_time_buy.Update, not through the full player update.
        PlayerDataLoader.GetPlayerData().limited_time_buy.Update(loginLimitedTimeBuy);
        // Clearing the field makes a second call do nothing until another login stores new offers.
        loginLimitedTimeBuy = null;
    }

    #region INetMessageCallback implementation

    public bool Accept(int msgCode)
    {
        // Only codes that name a ResponseType member are taken, so the switch below only sees
        // defined values; for example, a code with no member returns false here.
        return System.Enum.IsDefined(typeof(ResponseType), msgCode);
    }

    public void OnTimeOut(WaittingResponseMessage msg)
    {
    }

    public void HandleMessage(NetMessage responseMsg)
    {
        // NetMgr is told of every answer first, before any parsing, so its bookkeeping runs even
        // for codes that have no case below.
        m_NetMgr.OnRecResponseMessage(responseMsg);
        // The id is cleared for every answer, and the bool result is not needed: an answer whose
        // id was never waited for leaves the set as it was.
        RemoveTransID(responseMsg.transactionId);
        // A missing body is parsed as zero bytes, which protobuf reads as a message with no field
        // set, so the Has checks below read false instead of ParseFrom receiving null.
        byte[] data = responseMsg.content ?? new byte[0];
        // Read once for the whole switch; each case checks it for null, and with no UI_Manage only
        // OnlineData, GameCtrl and the player's data change.
        UI_Manage ui = UI_Manage.Instance;
        // A defined code with no case here is dropped after the two steps above; each case casts
        // or parses with the class that matches its code.
        switch ((ResponseType)responseMsg.msgCode)
        {
            case ResponseType.HEARTBEAT_RESPONSE:
                // The parsed heartbeat goes straight to the net quality manager; nothing is kept
                // in OnlineData.
                m_NetMgr.M_NetQualityMgr.ReceiverHeartCheckResponse(CCHeartbeatResponse.ParseFrom(data));
                break;

            case ResponseType.LOGIN_REPONSE:
                // All login handling, failure included, is in HandleLogin below.
                HandleLogin(CCLoginResponse.ParseFrom(data));
                break;

            case ResponseType.MATCH_RESPONSE:
                {
                    CCMatchResponse res = CCMatchResponse.ParseFrom(data);
                    // The answer is stored whether or not the match succeeded, so the screen told
                    // below can read the result either way.
                    OnlineData.SetMatch(res);
                    if (res.IsSuccess)
                    {
                        // Only a successful match overwrites the match settings in GameCtrlData; a
                        // failed one leaves the previous values in place.
                        GameCtrlData.gameType = (GameType)res.GameType;
                        GameCtrlData.pvpType = (PvpType)res.PvpType;
                        GameCtrlData.levelID = res.LevelId;
                        GameCtrlData.levelIndex = res.LevelIndex;
                        // A challenge puts the player in the middle; any other pvp type takes its
                        // side from IsStandLeft, for example IsStandLeft false gives Right.
                        GameCtrlData.playerStandPart = GameCtrlData.pvpType == PvpType.Challenge ? PlayerStandPart.Middle
                            : (res.IsStandLeft ? PlayerStandPart.Left : PlayerStandPart.Right);
                        if (res.HasTargetMoveTime)
                        {
                            // The second argument true is passed here and in the game state
                            // answer, but not in the stand-alone target move time answer below.
                            TargetServeTimeCtrl.SaveTargetMoveTime(res.TargetMoveTime, true);
                        }
                    }
                    if (ui != null)
                    {
                        // The screens are told after a failed match as well as a successful one.
                        ui.MatchResponse();
                    }
                }
                break;

            case ResponseType.MATCH_QUIT_RESPONSE:
                // The quit answer is accepted without reading its body; only the NetMgr report and
                // the id clearing above apply to it.
                break;

            case ResponseType.MATCH_CONFIRM_S2C:
                if (ui != null)
                {
                    ui.MatchConfirmResponse();
                }
                break;

            case ResponseType.IS_IN_MATCHING_RESPONSE:
                // The answer is stored before the screen is called, as in the cases that follow,
                // so each listener reads its answer from OnlineData.
                OnlineData.isInMatchingResponse = CCIsInMatchingResponse.ParseFrom(data);
                if (ui != null)
                {
                    ui.IsInMatchingResponse();
                }
                break;

            case ResponseType.REMATCH_RESPONSE:
                OnlineData.ccRematchRoom = CCReMatchResponse.ParseFrom(data);
                if (ui != null)
                {
                    ui.RoomRematchResponse();
                }
                break;

            case ResponseType.LEAVE_ROOM_REPLY:
                OnlineData.ccLeaveRoom = CCLeaveRoomResponse.ParseFrom(data);
                if (ui != null)
                {
                    ui.LeaveRoomResponse();
                }
                break;

            case ResponseType.PLAY_AGAIN_RESPONSE:
                OnlineData.ccPlayAgain = CCPlayAgainResponse.ParseFrom(data);
                if (ui != null)
                {
                    ui.PlayAgainResponse();
                }
                break;

            case ResponseType.GAME_PLAYING_STATE_REPLY:
                {
                    CCGamePlayingStatesResponse res = CCGamePlayingStatesResponse.ParseFrom(data);
                    // The game states are stored and the move time is saved before GameCtrl and
                    // the screens are told, so both see the new state.
                    OnlineData.SetGameStates(res);
                    if (res.HasTargetMoveTime)
                    {
                        TargetServeTimeCtrl.SaveTargetMoveTime(res.TargetMoveTime, true);
                    }
                    if (GameCtrl.Instance != null)
                    {
                        // GameCtrl receives the parsed answer itself, while the screens get only a
                        // call and read OnlineData.
                        GameCtrl.Instance.GamePlayingStateResponse(res);
                    }
                    if (ui != null)
                    {
                        ui.GameStateResponse();
                    }
                }
                break;

            case ResponseType.TARGET_MOVE_TIME_RESPONSE:
                {
                    CCTargetMoveTimeResponse res = CCTargetMoveTimeResponse.ParseFrom(data);
                    // Saved here without the second argument, unlike the match and game state
                    // answers.
                    TargetServeTimeCtrl.SaveTargetMoveTime(res.TargetMoveTime);
                }
                break;

            case ResponseType.ASSET_LOAD_SUCCESS_RESPONSE:
                if (GameCtrl.Instance != null)
                {
                    // The body of this answer is not read; the code alone tells GameCtrl the
                    // assets are loaded.
                    GameCtrl.Instance.LoadAssetSuccessResponse();
                }
                break;

            case ResponseType.AUTO_PVP_RESPONSE:
                {
                    CCPVPResponse res = CCPVPResponse.ParseFrom(data);
                    // The answer and its transaction id are stored together in OnlineData and also
                    // passed to GameCtrl, so the id stays with the shot result it belongs to.
                    OnlineData.ccPvpResponse = res;
                    OnlineData.transIdForPvpRespose = responseMsg.transactionId;
                    if (GameCtrl.Instance != null)
                    {
                        GameCtrl.Instance.ReceivePvpResponse(responseMsg.transactionId, res);
                    }
                }
                break;

            case ResponseType.PVP_AIM_OPERATE_RESPONSE:
                if (GameCtrl.Instance != null)
                {
                    // The aim answer is not stored, only handed to GameCtrl;
                    // Player.HandlePvpAimResponse in this document takes the rotation's X as pitch
                    // and Y as yaw.
                    GameCtrl.Instance.ReceivePvpAimResponse(CCPvpAimOperateResponse.ParseFrom(data));
                }
                break;

            case ResponseType.CHAT_RESPONSE:
                {
                    CCChatResponse res = CCChatResponse.ParseFrom(data);
                    // The answer to this player's own chat carries its transaction id; the
                    // opponent's chat is pushed with none.
                    if (ui != null)
                    {
                        ui.HandleChatResopnse(res.ChatId, responseMsg.transactionId > 0);
                    }
                }
                break;

            case ResponseType.RETRY_RESPONSE:
                OnlineData.ccRetry = CCRetryResponse.ParseFrom(data);
                if (ui != null)
                {
                    ui.RetryResponse();
                }
                break;

            case ResponseType.EQUIP_OPERATE_RESPONSE:
                {
                    CCEquipOperateResponse res = CCEquipOperateResponse.ParseFrom(data);
                    OnlineData.ccEquipOperateResponse = res;
                    // This answer names its player field MyPlayer, while the other answers that
                    // carry the player use Player.
                    if (res.HasMyPlayer)
                    {
                        UpdatePlayer(res.MyPlayer);
                    }
                    if (ui != null)
                    {
                        ui.EquipOperateResponse();
                    }
                }
                break;

            case ResponseType.LEAGUE_RANK_RESPONSE:
                OnlineData.ccLeagueRankResponse = CCLeagueRankResponse.ParseFrom(data);
                if (ui != null)
                {
                    ui.LeagueRankResponse();
                }
                break;

            case ResponseType.CHALLENGE_RANK_RESPONSE:
                OnlineData.ccChallengeRankResponse = CCChallengeRankResponse.ParseFrom(data);
                if (ui != null)
                {
                    ui.ChallengeRankResponse();
                }
                break;

            case ResponseType.GLOBAL_RANK_RESPONSE:
                OnlineData.ccGlobalRankResponse = CCGlobalRankResponse.ParseFrom(data);
                if (ui != null)
                {
                    ui.GlobalRankResponse();
                }
                break;

            case ResponseType.CHALLENGE_BOARD_RESPONSE:
                OnlineData.ccChallengeBoardResponse = CCChallengeBoardResponse.ParseFrom(data);
                if (ui != null)
                {
                    ui.ChallengeBoardResponse();
                }
                break;

            case ResponseType.UNLOCK_CHEST_RESPONSE:
                {
                    CCChestUnlockResponse res = CCChestUnlockResponse.ParseFrom(data);
                    OnlineData.ccChestUnlockResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    if (ui != null)
                    {
                        ui.UpdateChestUnLockResponse();
                    }
                }
                break;

            case ResponseType.VIDEO_SUB_CHEST_RESPONSE:
                {
                    CCVideoSubChestTimeResponse res = CCVideoSubChestTimeResponse.ParseFrom(data);
                    OnlineData.ccVideoSubChestTimeResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    if (ui != null)
                    {
                        ui.VideoSubChestTimeResponse();
                    }
                }
                break;

            case ResponseType.OPEN_CHEST_RESPONSE:
                {
                    CCChestOpenResponse res = CCChestOpenResponse.ParseFrom(data);
                    // The player's data is updated before either handler below runs, so whichever
                    // one takes the answer sees the new chests.
                    OnlineData.ccChestOpenResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    // With no UI_Manage neither handler runs; otherwise the bottom bar's handler
                    // runs only when the screens' listener returns false.
                    if (ui != null && !ui.ChestOpenResponse())
                    {
                        ui.uiCommon.ChestOpenResponse();
                    }
                }
                break;

            case ResponseType.BUY_CHEST_TIME_RESPONSE:
                {
                    CCChestBuyTimeResponse res = CCChestBuyTimeResponse.ParseFrom(data);
                    OnlineData.ccChestBuyTimeResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    if (ui != null)
                    {
                        ui.ChestBuyTimeResponse();
                    }
                }
                break;

            case ResponseType.ARENA_JOIN_RESPONSE:
                {
                    CCArenaJoinResponse res = CCArenaJoinResponse.ParseFrom(data);
                    OnlineData.ccArenaJoinResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    if (ui != null)
                    {
                        ui.ArenaJoinResponse();
                    }
                }
                break;

            case ResponseType.CHALLENGE_JOIN_RESPONSE:
                {
                    CCChallengeJoinResponse res = CCChallengeJoinResponse.ParseFrom(data);
                    OnlineData.ccChallengeJoinResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    if (ui != null)
                    {
                        ui.ChallengeJoinResponse();
                    }
                }
                break;

            case ResponseType.UPDATE_SHOP_RESPONSE:
                {
                    CCUpdateShopResponse res = CCUpdateShopResponse.ParseFrom(data);
                    OnlineData.ccUpdateShopResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    if (ui != null)
                    {
                        ui.UpdateShopResponse();
                    }
                }
                break;

            case ResponseType.BUY_SHOP_RESPONSE:
                {
                    CCBuyShopResponse res = CCBuyShopResponse.ParseFrom(data);
                    OnlineData.ccBuyShopResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    // The same fallback as the chest open answer: the bottom bar runs only when no
                    // showing screen took the answer.
                    if (ui != null && !ui.BuyShopResponse())
                    {
                        ui.uiCommon.BuyShopResponse();
                    }
                }
                break;

            case ResponseType.SINGLE_BUY_OBJECT_RESPONSE:
                {
                    CCSingleBuyObjectsResponse res = CCSingleBuyObjectsResponse.ParseFrom(data);
                    OnlineData.ccSingleBuyObjectsResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    if (ui != null)
                    {
                        ui.SingleBuyObjectsResponse();
                    }
                }
                break;

            case ResponseType.SINGLE_LEVEL_UPDATE_RESPONSE:
                {
                    CCSingleLevelUpdateResponse res = CCSingleLevelUpdateResponse.ParseFrom(data);
                    OnlineData.ccSingleLevelUpdateResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    if (ui != null)
                    {
                        ui.SingleLevelUpdateResponse();
                    }
                }
                break;

            case ResponseType.SINGLE_LEVEL_REWARD_RESPONSE:
                {
                    CCSingleLevelRewardResponse res = CCSingleLevelRewardResponse.ParseFrom(data);
                    OnlineData.ccSingleLevelRewardResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    if (ui != null)
                    {
                        ui.SingleLevelRewardResponse();
                    }
                }
                break;

            case ResponseType.QUEST_HANDLE_RESPONSE:
                {
                    CCQuestHandleResponse res = CCQuestHandleResponse.ParseFrom(data);
                    OnlineData.ccQuestHandleResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    if (ui != null)
                    {
                        ui.QuestHandleResponse();
                    }
                }
                break;

            case ResponseType.ACHIEVEMENT_REWARD_RESPONSE:
                {
                    CCAchievementRewardResponse res = CCAchievementRewardResponse.ParseFrom(data);
                    OnlineData.ccAchievementRewardResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    if (ui != null)
                    {
                        ui.GetAchievementRewardResponse();
                    }
                }
                break;

            case ResponseType.GET_PLAYER_INFO_RESPONSE:
                OnlineData.ccGetPlayerInfoResponse = CCGetPlayerInfoResponse.ParseFrom(data);
                if (ui != null)
                {
                    ui.GetPlayerInfoResponse();
                }
                break;

            case ResponseType.GET_MAILS_RESPONSE:
                {
                    CCGetMailsResponse res = CCGetMailsResponse.ParseFrom(data);
                    OnlineData.ccGetMailsResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    if (ui != null)
                    {
                        ui.GetMailsRewardResponse();
                    }
                }
                break;

            case ResponseType.HANDLE_MAILS_RESPONSE:
                {
                    CCHandleMailsResponse res = CCHandleMailsResponse.ParseFrom(data);
                    OnlineData.ccHandleMailsResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    // The mail answer follows the same fallback, reaching the bottom bar through
                    // MailHandleResponse.
                    if (ui != null && !ui.HandleMailsRewardResponse())
                    {
                        ui.uiCommon.MailHandleResponse();
                    }
                }
                break;

            case ResponseType.GET_THIRD_TOKEN_RESPONSE:
                OnlineData.ccGetThirdTokenResponse = CCGetThirdTokenResponse.ParseFrom(data);
                if (ui != null)
                {
                    ui.GetThirdTokenResponse();
                }
                break;

            case ResponseType.LINK_THIRD_ACCOUNT_RESPONSE:
                OnlineData.ccLinkThirdAccountResponse = CCLinkThirdAccountResponse.ParseFrom(data);
                if (ui != null)
                {
                    ui.LinkThirdAccountResponse();
                }
                break;

            case ResponseType.RESTORE_ACCOUNT_RESPONSE:
                OnlineData.ccRestoreAccountResponse = CCRestoreAccountResponse.ParseFrom(data);
                if (ui != null)
                {
                    ui.RestoreAccountResponse();
                }
                break;

            case ResponseType.SEVEN_DAILY_BONUS_RESPONSE:
                {
                    CCSevenDailyBonusResponse res = CCSevenDailyBonusResponse.ParseFrom(data);
                    OnlineData.ccSevenDailyBonusResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    if (ui != null)
                    {
                        ui.SevenDailyBonusResponse();
                    }
                }
                break;

            case ResponseType.ASK_FRIENDS_RESPONSE:
                {
                    CCAskFriendsResponse res = CCAskFriendsResponse.ParseFrom(data);
                    OnlineData.ccAskFriendsResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    if (ui != null)
                    {
                        // The plain listener runs for every friends answer. The invite pop-up is
                        // added only for a successful invitation, with Result 0 and type
                        // InvitePlaying, and only while a UI_Manage exists.
                        ui.AskFriendsResponse();
                        // A friend's invitation to a match, pushed by the server, opens the invite pop-up.
                        if (res.Type == (int)FriendsCtrl.FriendsHandleTypes.InvitePlaying && res.Result == 0)
                        {
                            ui.uiCommon.ShowWindow(UICommonWindow.FriendsInviteTips, new UIFriendsInviteTipsParam(res.FriendUid, res.FriendFbId, res.FriendName, (GameType)res.GameType, res.LevelId, res.HideFriendPhoto));
                        }
                    }
                }
                break;

            case ResponseType.BROADCAST_FRIENDS_STATE_RESPONSE:
                OnlineData.ccBroadcastFriendsStateResponse = CCBroadcastFriendsStateResponse.ParseFrom(data);
                if (ui != null)
                {
                    ui.ServerBroadcastResponse();
                }
                break;

            case ResponseType.GAMBLING_ROULETTE_RESPONSE:
                {
                    CCGamblingRouletteResponse res = CCGamblingRouletteResponse.ParseFrom(data);
                    OnlineData.ccGamblingRouletteResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    // The roulette answer falls back to the bottom bar's RouletteGiftsResponse
                    // when the screens return false.
                    if (ui != null && !ui.GamblingRouletteResponse())
                    {
                        ui.uiCommon.RouletteGiftsResponse();
                    }
                }
                break;

            case ResponseType.LIMITED_TIME_BUY_RESPONSE:
                {
                    CCLimitedTimeBuyResponse res = CCLimitedTimeBuyResponse.ParseFrom(data);
                    OnlineData.ccLimitedTimeBuyResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    // This is the listener for limited time buy answers during play; the offers
                    // that came with the login go through SetLimitedTimeBuy instead.
                    if (ui != null && !ui.LimitedTimeBuyResponse())
                    {
                        ui.uiCommon.LimitedTimeBuyResponse();
                    }
                }
                break;

            case ResponseType.RATE_SHOW_RESPONSE:
                // The rate show answer is accepted without reading its body.
                break;

            case ResponseType.UPDATE_PLAYER_NAME_RESPONSE:
                {
                    CCUpdatePlayerNameResponse res = CCUpdatePlayerNameResponse.ParseFrom(data);
                    OnlineData.ccUpdatePlayerNameResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    if (ui != null)
                    {
                        ui.UpdatePlayerNameResponse();
                    }
                }
                break;

            case ResponseType.WATCH_VIDEO_SUCCESS_RESPONSE:
                {
                    CCWatchVideoSuccessResponse res = CCWatchVideoSuccessResponse.ParseFrom(data);
                    OnlineData.ccWatchVideoSuccessResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    if (ui != null)
                    {
                        ui.WatchVideoSuccessResponse();
                    }
                }
                break;

            case ResponseType.EMAIL_SUPPORT_RESPONSE:
                if (ui != null)
                {
                    ui.EmailSupportResponse();
                }
                break;

            case ResponseType.VIDEO_NEW_RESPONSE:
                {
                    CCVideoNewResponse res = CCVideoNewResponse.ParseFrom(data);
                    OnlineData.ccVideoNewResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    if (ui != null)
                    {
                        ui.VideoNewSuccessResponse();
                    }
                }
                break;

            case ResponseType.TRADE_RESPONSE:
                OnlineData.ccTradeReponse = CCTradeReponse.ParseFrom(data);
                if (ui != null)
                {
                    ui.TradeListResponse();
                }
                break;

            case ResponseType.CON_WIN_REFRESH_RESPONSE:
                {
                    CCConWinRefreshReponse res = CCConWinRefreshReponse.ParseFrom(data);
                    OnlineData.ccConWinRefreshReponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    if (ui != null)
                    {
                        ui.ConWinRefreshResponse();
                    }
                }
                break;

            case ResponseType.VIDEO_EXTRA_RESPONSE:
                OnlineData.ccVideoExtraResponse = CCVideoExtraResponse.ParseFrom(data);
                if (ui != null)
                {
                    ui.VideoExtraResponse();
                }
                break;

            case ResponseType.ARENA_GIVE_UP_RESPONSE:
                {
                    CCArenaGiveUpResponse res = CCArenaGiveUpResponse.ParseFrom(data);
                    OnlineData.ccArenaGiveUpResponse = res;
                    if (res.HasPlayer)
                    {
                        UpdatePlayer(res.Player);
                    }
                    if (ui != null)
                    {
                        ui.ArenaGiveUpResponse();
                    }
                }
                break;

            case ResponseType.ROUND_DATA_CHANGE_RESPONSE:
                {
                    CCRoundDataChangeResponse res = CCRoundDataChangeResponse.ParseFrom(data);
                    // Round data is stored only when it is present, but the screens are told in
                    // both cases.
                    if (res.HasRoundData)
                    {
                        OnlineData.SetRoundData(res.RoundData);
                    }
                    if (ui != null)
                    {
                        ui.RoundDataChangeResponse();
                    }
                }
                break;

            case ResponseType.EXCHANGE_TURN_RESPONSE:
                // SetExchangeTurn stores the new turn before GameCtrl reacts to it.
                OnlineData.SetExchangeTurn(CCExchangeTurnResponse.ParseFrom(data));
                if (GameCtrl.Instance != null)
                {
                    GameCtrl.Instance.ExchangTurnResponse();
                }
                break;

            case ResponseType.GAME_OVER_RESPONSE:
                {
                    CCGameOverResponse res = CCGameOverResponse.ParseFrom(data);
                    // Stored before GameCtrl is told, so the game over handling reads this answer
                    // from OnlineData.
                    OnlineData.ccGameOverResponse = res;
                    if (GameCtrl.Instance != null)
                    {
                        GameCtrl.Instance.GameOverResponse();
                    }
                }
                break;

            case ResponseType.GAME_TIME_BEGIN:
                {
                    CCGameTimeBegin res = CCGameTimeBegin.ParseFrom(data);
                    OnlineData.ccGameTimeBegin = res;
                    // Clears the flag that GAME_TIME_END sets, so a new timed period reads as
                    // running.
                    OnlineData.gameTimeEnd = false;
                    OnlineData.chongCiFinals = res.IsFinals;
                    // The seconds left and the local realtime at which they arrived are stored
                    // together. For example, 60 received at realtime 100 means the server's count
                    // was 60 at that moment, however many frames pass afterwards.
                    OnlineData.TimeLeftFromServer = res.TimeLeftSeconds;
                    OnlineData.TimeLeftGetTime = TimeManager.realtimeSinceStartup;
                    if (GameCtrl.Instance != null)
                    {
                        GameCtrl.Instance.ReceiveGameTimeBegin();
                    }
                }
                break;

            case ResponseType.GAME_TIME_END:
                CCGameTimeEnd.ParseFrom(data);
                // Set here and cleared again by GAME_TIME_BEGIN.
                OnlineData.gameTimeEnd = true;
                if (GameCtrl.Instance != null)
                {
                    GameCtrl.Instance.ReceiveGameTimeEnd();
                }
                break;
        }
    }

    #endregion

    /// <summary>
    /// The login answer: the player's data, the server clock, then login success, which starts
    /// the heartbeat and lets the loading screen go on to the resource check.
    /// </summary>
    private void HandleLogin(CCLoginResponse res)
    {
        // A login fails only when the result field is present and is not RESULT_OK, so an answer
        // without a result field is handled as a success. On failure nothing else in the answer is
        // applied.
        if (res.HasResult && res.Result != (int)LoginResult.ResponseType.RESULT_OK)
        {
            Debug.LogError("login failed, result=" + res.Result);
            m_NetMgr.M_LoginMgr.SetLoginState(LoginState.FAILED);
            return;
        }
        if (res.HasCurrTimestamp)
        {
            // The time gap and the screens' server clock are both set from the same timestamp.
            TimeUtil.UpdateTimeGapMills(res.CurrTimestamp);
            // The screens' clocks (TimeManager.GetServeTimeMil) run from the server's time; the login's round trip is not timed.
            TimeManager.SetServeTime(res.CurrTimestamp, 0f);
        }
        if (res.HasPlayer)
        {
            // The login writes the player data with true as the second argument, unlike
            // UpdatePlayer, and saves it at once.
            PlayerDataLoader.GetPlayerData().Update(res.Player, true);
            PlayerDataLoader.SaveData();
            if (res.Player.HasLimitedTimeBuy)
            {
                // The offers wait in the static field until SetLimitedTimeBuy is called. A later
                // login that carries none leaves earlier offers still waiting.
                loginLimitedTimeBuy = res.Player.LimitedTimeBuy;
            }
        }
        // The chest video reward reported with this login has been granted.
        if (res.HasApiResponse && OnlineData.ChestVideoRewardApiList.Count > 0
            && OnlineData.ChestVideoRewardApiList[0] == res.ApiResponse)
        {
            // Only the front entry is compared, and at most one is removed. With [a, b] and
            // ApiResponse a the list becomes [b]; with ApiResponse b it stays [a, b].
            OnlineData.ChestVideoRewardApiList.RemoveAt(0);
        }
        if (res.HasVideoExtraChestRes)
        {
            OnlineData.ccVideoExtraResponse = res.VideoExtraChestRes;
        }
        // The answer is stored before the login state turns SUCCESS, so code that reacts to that
        // state finds OnlineData.ccLoginResponse already set.
        OnlineData.ccLoginResponse = res;
        m_NetMgr.M_LoginMgr.SetLoginState(LoginState.SUCCESS);
        // Net quality is set up only after a successful login; the failure path above returns
        // before this point.
        m_NetMgr.M_NetQualityMgr.LoginSuccessInitNetQuality();
        UI_Manage ui = UI_Manage.Instance;
        if (ui != null)
        {
            // The screens hear of the login first, then get the same player refresh that
            // UpdatePlayer gives.
            ui.LoginResponse();
            ui.UpdatePlayerResponse(true);
        }
    }

    /// <summary>
    /// Shared by every answer that carries the player. It updates the data, saves it and then
    /// refreshes the screens, in that order, so the screens show what was saved.
    /// </summary>
    private static void UpdatePlayer(CCPlayer player)
    {
        PlayerDataLoader.GetPlayerData().Update(player);
        PlayerDataLoader.SaveData();
        UI_Manage ui = UI_Manage.Instance;
        if (ui != null)
        {
            ui.UpdatePlayerResponse(true);
        }
    }
}
