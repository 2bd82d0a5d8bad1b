// The game server stand-in: the player's fields that only a server sets and the client reads, beside the requests of
// RequestHandlers.cs (the last payment: never made here, a store file may hold one). Each win counts for its mode (a guide's match for the classic one, as its level table is the classic
// one). A season's end is not reckoned here: its result is written into the store file (last season's league segment and
// rank, the challenge's id, group, rank and reward chest), sent with the player, and its reward taken once through the
// chest that the week-result popup opens (paid as Chests.cs pays a chest row): the league's the LeagueChest row that the
// SegmentChest row of its rank and segment names, the challenge's the ChallengeChest row of the store file. A league list that the server
// sends for the player's own segment keeps the player's place in it, sent as the league's last rank, which the game-over
// screen compares with the next list (a move up shows the rank-up popup). A mail or phone is linked to the player, or
// a player restored by it, with the six-digit code sent to it at the player's asking (the client's code screen reads six),
// which the server writes into its log as the mail or SMS would carry it and keeps until used; another code is refused.
using System;
using System.Collections.Generic;
using com.simple.proto;

namespace GameServerStandIn
{
    public static partial class RequestHandlers
    {
        /// <summary>The season part of the player message (PlayerStore.ToMessage), merged into what it already holds.</summary>
        public static void AddSeasonData(StoredPlayer p, CCPlayer.Builder b)
        {
            // the last payment, which the settings' contact button asks for (UI_Setting_Normal.Show)
            b.SetActionStats(CCPlayerActionStats.CreateBuilder().SetLastPayTimeMil(p.LastPayMil));
            b.SetRushData((b.HasRushData ? b.RushData.ToBuilder() : CCRushData.CreateBuilder()).SetWinGames(p.RushWins));
            b.SetBingoData((b.HasBingoData ? b.BingoData.ToBuilder() : CCBingoData.CreateBuilder()).SetWinGames(p.BingoWins));
            b.SetLeagueData((b.HasLeagueData ? b.LeagueData.ToBuilder() : CCLeagueData.CreateBuilder())
                .SetLastSeasonHasReward(p.LeagueLastSeasonHasReward).SetLastSeasonLeagueId(p.LeagueLastSeasonSegment)
                .SetLastSeasonSegment(p.LeagueLastSeasonSegment).SetLastSeasonRank(p.LeagueLastSeasonRank).SetLastRank(p.LeagueLastRank));
            b.SetChallengeData((b.HasChallengeData ? b.ChallengeData.ToBuilder() : CCChallengeData.CreateBuilder())
                .SetLastSeasonHasReward(p.ChallengeLastSeasonHasReward).SetLastSeasonChallengeId(p.ChallengeLastSeasonId)
                .SetLastSeasonChallengeGroup(p.ChallengeLastSeasonGroup).SetLastSeasonChallengeRank(p.ChallengeLastSeasonRank)
                .SetLastSeasonChallengeRewardChestId(p.ChallengeLastSeasonChestId).SetShouldShowChalRank(p.ChallengeShowRank));
        }

        /// <summary>A won match counts for its mode.</summary>
        static void CountWin(StoredPlayer me, int result)
        {
            if (result != 1) return;
            switch ((GameType)me.RoomGameType)
            {
                case GameType.Classic:
                case GameType.GuideVS: me.ClassicWins++; break;
                case GameType.ChongCi: me.RushWins++; break;
                case GameType.Bingo: me.BingoWins++; break;
            }
        }

        /// <summary>
        /// Last season's reward, through the chest that the week-result popup opens (League_rank_settle: the SegmentChest row's
        /// LeagueChest; challenge_rank_settle: the store's ChallengeChest row), once: the flag is cleared.
        /// </summary>
        static void OpenSeasonChest(ClientConnection conn, long transId, StoredPlayer me, CCChestOpenRequest req)
        {
            bool league = req.OpenType == (int)ChestOpenType.League_rank_settle;
            int chestId = league ? LeagueChestId(me.LeagueLastSeasonSegment, me.LeagueLastSeasonRank) : me.ChallengeLastSeasonChestId;
            bool ok = (league ? me.LeagueLastSeasonHasReward : me.ChallengeLastSeasonHasReward) && req.ChestId == chestId;
            CCChestReward.Builder reward = CCChestReward.CreateBuilder();
            if (ok)
            {
                // the chest's table row (Chests.cs), paid once
                Dictionary<string, string> row = ChestRow((int)(league ? ChestKind.chest_league : ChestKind.chest_challenge), chestId);
                if (row != null) PayChest(me, row, reward);
                if (league) me.LeagueLastSeasonHasReward = false; else me.ChallengeLastSeasonHasReward = false;
            }
            Reply(conn, transId, ResponseType.OPEN_CHEST_RESPONSE, CCChestOpenResponse.CreateBuilder()
                .SetChestClassicIndex(req.ChestClassicIndex).SetChestKind(req.ChestKind).SetChestId(req.ChestId)
                .SetIsSuccess(ok).SetReason(ok ? 0 : 1).SetChestReward(reward.Build()).SetPlayer(PlayerStore.ToMessage(me, false)).Build().ToByteArray());
        }

        /// <summary>The client's UI_Rank_League_Item.GetLeagueChestID: the SegmentChest row of the rank (1..100), its segment's column (1..13).</summary>
        static int LeagueChestId(int segment, int rank)
        {
            rank = Math.Min(Math.Max(rank, 1), 100);
            Dictionary<string, string> row = Tables.Rows("SegmentChest").Find(r => Tables.Int(r, "rank_id") == rank);
            return row == null ? -1 : Tables.Int(row, "segment_" + Math.Min(Math.Max(segment, 1), 13).ToString("D2"));
        }

        /// <summary>
        /// The code for the asked mail or phone, written into the server's log as the mail or SMS would carry it: a new one, or
        /// the one sent before and not yet used (asked again, it is sent again).
        /// </summary>
        static void SendCode(StoredPlayer me, CCThirdAccountItem item)
        {
            if (item.Type != 2 && item.Type != 3) return;
            string key = item.Type + ":" + item.Id, code;
            if (!me.AccountCodes.TryGetValue(key, out code)) me.AccountCodes[key] = code = random.Next(0, 1000000).ToString("D6");
            Console.WriteLine("[GameServer] code for " + (item.Type == 2 ? "mail " : "phone ") + item.Id + ": " + code);
        }

        /// <summary>A mail or phone comes with the code sent to it for this player (used then); another account (Facebook) with its sign-in's token.</summary>
        static bool CodeAccepted(StoredPlayer me, CCThirdAccountItem item)
        {
            if (item.Type != 2 && item.Type != 3) return true;
            string key = item.Type + ":" + item.Id, code;
            return me.AccountCodes.TryGetValue(key, out code) && code == item.Token && me.AccountCodes.Remove(key);
        }
    }
}
