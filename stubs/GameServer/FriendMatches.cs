// The game server stand-in: friends between two players of the store, friend matches (the client's MatchType.match_friend)
// instead of against a robot. Its own rules: the inviter's match request, with the friend's uid, invites the friend when
// online (pushed to the friend as a friend answer of type 3, InvitePlaying, naming the inviter, mode and level) and
// fails as MATCH_FRIEND_NOT_ONLINE otherwise; the friend's answer (type 4) with accept starts the match for both, each
// with the other as opponent (the inviter shoots first, from the left), and without accept tells the inviter
// MATCH_ERR_FRIEND_DECLINED; the inviter's quit while waiting withdraws the invite (pushed to the friend as type 5,
// CancelInviting). Each shot counts for the shooter and is sent on to the other; the turns change and the match ends
// for both as a match against a robot does.
using System.Collections.Generic;
using com.simple.proto;

namespace GameServerStandIn
{
    public static partial class RequestHandlers
    {
        /// <summary>The client's MatchResult.ErrorType values that these answers use.</summary>
        const int FriendDeclined = 12, FriendNotOnline = 19;
        /// <summary>The client's cap on a friend match's bet (UI_Matching.FRIEND_BET_MAX_COIN).</summary>
        const int FriendBetMaxCoin = 10000;
        /// <summary>The gold of a friend's gift, as the client counts it (MailGifts.friendGiftMoney).</summary>
        const int FriendGiftGold = 50;

        sealed class FriendInvite { public string Friend; public int GameType, LevelId; }

        /// <summary>A server's open invites by the inviter's id, and the opponent of each player in a friend match.</summary>
        sealed class FriendState
        {
            public readonly Dictionary<string, FriendInvite> Invites = new Dictionary<string, FriendInvite>();
            public readonly Dictionary<string, string> Opponents = new Dictionary<string, string>();
        }

        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<GameServer, FriendState> friendStates =
            new System.Runtime.CompilerServices.ConditionalWeakTable<GameServer, FriendState>();

        static FriendState Friends(GameServer server)
        {
            return friendStates.GetOrCreateValue(server);
        }

        static void InviteFriend(GameServer server, ClientConnection conn, StoredPlayer me, CCMatchRequest req, long transId)
        {
            StoredPlayer friend = req.FriendUid == me.Id ? null : server.Store.Get(req.FriendUid);
            if (friend == null || !server.IsOnline(friend.Id))
            {
                Reply(conn, transId, ResponseType.MATCH_RESPONSE, CCMatchResponse.CreateBuilder().SetIsSuccess(false).SetReason(FriendNotOnline)
                    .SetMatchType(req.MatchType).SetGameType(req.GameType).SetLevelId(req.LevelId).BuildPartial().ToByteArray());
                return;
            }
            FriendState state = Friends(server);
            lock (state) state.Invites[me.Id] = new FriendInvite { Friend = friend.Id, GameType = req.GameType, LevelId = req.LevelId };
            friend.InvitedBy = me.Id;
            server.SendTo(friend.Id, (int)ResponseType.ASK_FRIENDS_RESPONSE, CCAskFriendsResponse.CreateBuilder().SetType(3).SetResult(0)
                .SetFriendUid(me.Id).SetFriendName(me.Name).SetFriendFbId(me.ThirdId ?? "").SetHideFriendPhoto(true)
                .SetGameType(req.GameType).SetLevelId(req.LevelId).Build().ToByteArray());
        }

        static bool IsInviting(GameServer server, StoredPlayer me)
        {
            FriendState state = Friends(server);
            lock (state) return state.Invites.ContainsKey(me.Id);
        }

        /// <summary>The inviter's quit withdraws the open invite; a player who leaves is in no friend match.</summary>
        static void CancelInvite(GameServer server, StoredPlayer me)
        {
            FriendState state = Friends(server);
            FriendInvite invite;
            lock (state)
            {
                state.Opponents.Remove(me.Id);
                if (!state.Invites.TryGetValue(me.Id, out invite)) return;
                state.Invites.Remove(me.Id);
            }
            StoredPlayer friend = server.Store.Get(invite.Friend);
            if (friend != null && friend.InvitedBy == me.Id) friend.InvitedBy = null;
            server.SendTo(invite.Friend, (int)ResponseType.ASK_FRIENDS_RESPONSE, CCAskFriendsResponse.CreateBuilder().SetType(5).SetResult(0)
                .SetFriendUid(me.Id).SetFriendName(me.Name).SetGameType(invite.GameType).SetLevelId(invite.LevelId).Build().ToByteArray());
        }

        /// <summary>The friend's answer to the inviter's open invite: both are matched, or the inviter is told no.</summary>
        static void AnswerInvite(GameServer server, StoredPlayer me, StoredPlayer inviter, bool accept)
        {
            FriendState state = Friends(server);
            FriendInvite invite;
            lock (state)
            {
                if (!state.Invites.TryGetValue(inviter.Id, out invite) || invite.Friend != me.Id) return;
                state.Invites.Remove(inviter.Id);
            }
            if (!accept)
            {
                server.SendTo(inviter.Id, (int)ResponseType.MATCH_RESPONSE, CCMatchResponse.CreateBuilder().SetIsSuccess(false).SetReason(FriendDeclined)
                    .SetMatchType(1).SetGameType(invite.GameType).SetLevelId(invite.LevelId).BuildPartial().ToByteArray());
                return;
            }
            lock (state)
            {
                state.Opponents[inviter.Id] = me.Id;
                state.Opponents[me.Id] = inviter.Id;
                SeatFriend(server, inviter, me, invite, true);
                SeatFriend(server, me, inviter, invite, false);
            }
        }

        /// <summary>Opens the match for one side, its bet taken as a classic match's (capped for friends), and tells it.</summary>
        static void SeatFriend(GameServer server, StoredPlayer p, StoredPlayer opponent, FriendInvite invite, bool first)
        {
            int bet = invite.GameType == 100 ? System.Math.Min(FriendBetMaxCoin, Tables.Int(Tables.Row("LevelClassic", invite.LevelId), "join_bet")) : 0;
            bet = (int)System.Math.Min(bet, p.Gold);
            p.Gold -= bet;
            OpenRoom(p, invite.GameType, invite.LevelId, 1, 1, bet, first);
            p.RoomOppTrophy = opponent.Trophy;
            // the second side's bingo grids are the first side's, swapped
            if (!first) OpenMode(p, opponent);
            server.SendTo(p.Id, (int)ResponseType.MATCH_RESPONSE, WithMode(CCMatchResponse.CreateBuilder(), p).SetIsSuccess(true).SetMatchType(1)
                .SetGameType(invite.GameType).SetPvpType(p.RoomPvpType).SetLevelId(invite.LevelId).SetLevelIndex(1).SetIsFirst(first)
                .SetIsStandLeft(first).SetIsNewGame(true).SetTargetMoveTime(0).SetOpponentInfo(PlayerStore.ToMessage(opponent, false))
                .AddRangeMyTargetIds(TargetIds(p, true, first)).AddRangeOppTargetIds(TargetIds(p, false, first))
                .Build().ToByteArray());
        }

        /// <summary>A shot in a friend match: counted for the shooter, echoed to it and sent on to the opponent, then
        /// the turn changes for both or the match ends for both. False when the player is in no friend match. Both
        /// sides' rooms change under the friend matches' one lock (never a player's, which the other side's request
        /// may hold).</summary>
        static bool FriendShot(GameServer server, ClientConnection conn, StoredPlayer me, CCPVPRequest req, long transId)
        {
            FriendState state = Friends(server);
            lock (state) return FriendShotLocked(server, state, conn, me, req, transId);
        }

        static bool FriendShotLocked(GameServer server, FriendState state, ClientConnection conn, StoredPlayer me, CCPVPRequest req, long transId)
        {
            string oppId;
            if (!state.Opponents.TryGetValue(me.Id, out oppId)) return false;
            StoredPlayer opp = server.Store.Get(oppId);
            ClientConnection oppConn = server.Others(conn).Find(c => c.PlayerId == oppId);
            if (opp == null || me.RoomGameType < 0) return false;
            int score = ShotScore(req);
            me.RoomScoresMy.Add(score);
            opp.RoomScoresOpp.Add(score);
            me.RoomHitsMy.Add(FirstHit(req));
            opp.RoomHitsOpp.Add(FirstHit(req));
            foreach (bool mine in new[] { true, false })
            {
                CCPVPResponse.Builder shot = CCPVPResponse.CreateBuilder().SetIsMyShoot(mine).SetHasShoot(req.HasShoot)
                    .SetStatus(CCStatus.CreateBuilder().SetStatus(1).Build()).SetShootTargetTime(req.ShootTargetTime);
                foreach (int id in req.HitTargetIdsList) shot.AddHitTargetIds(id);
                foreach (CCVector3 v in req.HitTargetPosList) shot.AddHitTargetPos(v);
                foreach (CCVector3 v in req.TargetPosList) shot.AddTargetPos(v);
                foreach (CCVector3 v in req.HitTargetForwardList) shot.AddHitTargetForward(v);
                foreach (CCVector3 v in req.HitTargetTopList) shot.AddHitTargetTop(v);
                if (mine) Reply(conn, transId, ResponseType.AUTO_PVP_RESPONSE, shot.Build().ToByteArray());
                else if (oppConn != null) Reply(oppConn, 0, ResponseType.AUTO_PVP_RESPONSE, shot.Build().ToByteArray());
            }
            bool over = Result(me) != 0;
            CCRoundData wind = Wind(me);
            foreach (KeyValuePair<StoredPlayer, ClientConnection> side in new[] { new KeyValuePair<StoredPlayer, ClientConnection>(me, conn), new KeyValuePair<StoredPlayer, ClientConnection>(opp, oppConn) })
            {
                StoredPlayer p = side.Key;
                if (side.Value == null) continue;
                if (over)
                {
                    GameOver(side.Value, p);
                    continue;
                }
                p.RoomMyTurn = p.RoomScoresMy.Count < p.RoomScoresOpp.Count || (p.RoomScoresMy.Count == p.RoomScoresOpp.Count && p == opp);
                CCExchangeTurnResponse.Builder turn = CCExchangeTurnResponse.CreateBuilder()
                    .SetGameType(p.RoomGameType).SetPvpType(p.RoomPvpType).SetIsTurn(p.RoomMyTurn)
                    .SetStatus(CCStatus.CreateBuilder().SetStatus(1).Build())
                    .SetNextRound(System.Math.Min(p.RoomScoresMy.Count, p.RoomScoresOpp.Count) + 1).SetRoundData(wind);
                AddScores(turn, p);
                Reply(side.Value, 0, ResponseType.EXCHANGE_TURN_RESPONSE, turn.Build().ToByteArray());
            }
            if (over)
            {
                state.Opponents.Remove(me.Id);
                state.Opponents.Remove(oppId);
            }
            return true;
        }
    }
}
