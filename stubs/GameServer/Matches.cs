// The game server stand-in: the rules of the match modes beside the 1v1 turns of RequestHandlers.cs, each the client's
// rule of the same mode (OnlineData.Modes.cs and the game states). A time match (ChongCi) and a challenge run on a
// clock: once the player's level has loaded (ASSET_LOAD_SUCCESS) the server starts it (GAME_TIME_BEGIN: the rush's
// RushSeconds, a challenge level's set_time) and at its end sends GAME_TIME_END and the game over. The rush's robot
// shoots AiRushShoots times, each for the score that the server names; the higher sum when the time is up wins, level
// sums draw. A challenge is the player's alone: it ends at its level's set_arrow arrows or its time, won from the
// level's pass_score. A bingo match gives each side a 5x5 grid of ring scores (6..10, five of each, shuffled); a shot
// fills the first open cell of its score, and the side whose shot first leaves it more full lines (rows, columns,
// diagonals) than the other wins; 30 rounds each without: a draw.
// A mode opens from the trophies of its ParamFloat row, its levels from their trophy_need_min. An arena run is joined
// for its type's gems (ParamFloat ARENA_*_NEED_GEM); each match of the run is the LevelArena row of its wins so far (the
// grand arena's from row 12), a win and a loss count on the run, which ends at 12 wins or 3 losses; giving up ends it
// too and pays the ArenaVictoryChest row of its wins. A challenge is joined for its group's gold (ParamFloat
// CHALLENGE_JOIN_<group>) for the week (the season: Monday to Monday, UTC); a group opens from its
// CHALLENGE_UNLOCK_NEED_TROPHY_<n>; a level passed (pass_score) opens the next, and the challenge's score is the sum
// of each level's best.
using System.Collections.Generic;
using System.Threading.Tasks;
using com.simple.proto;

namespace GameServerStandIn
{
    public static partial class RequestHandlers
    {
        /// <summary>The rush's length in seconds: the client's ChongCiState counts 45 s.</summary>
        public static int RushSeconds = 45;
        /// <summary>The robot's shots in a rush (the client's AI spreads them over the rush's time).</summary>
        const int AiRushShoots = 8;

        /// <summary>The modes' part of the player message (PlayerStore.ToMessage).</summary>
        public static void AddModeData(StoredPlayer p, CCPlayer.Builder b)
        {
            // the game-mode screen's locks (UI_GameMode.Show copies pla_unloc_*)
            b.SetGameModeState(CCPlayerGameModeState.CreateBuilder().SetHasInitData(true).SetPlaUnlocClassic(true)
                .SetPlaUnlocRush(p.Trophy >= Need("RUSH_MODE_UNLOCK_NEED_TROPHY")).SetPlaUnlocBingo(p.Trophy >= Need("BINGO_MODE_UNLOCK_NEED_TROPHY"))
                .SetPlaUnlocArena(p.Trophy >= Need("ARENA_MODE_UNLOCK_NEED_TROPHY"))
                .SetPlaUnlocChallenge(p.Trophy >= Need("CHALLENGE_MODE_UNLOCK_NEED_TROPHY")).Build());
            // the time and bingo levels, open as the classic ones (UI_Level1v1_CommonItem reads has_unlocked)
            CCRushData.Builder rush = CCRushData.CreateBuilder();
            foreach (Dictionary<string, string> row in Tables.Rows("LevelChongCi"))
                rush.AddLevelInfos(CCRushLevel.CreateBuilder().SetId(Tables.Int(row, "ID")).SetHasUnlocked(p.Trophy >= Tables.Int(row, "trophy_need_min")).Build());
            b.SetRushData(rush.Build());
            CCBingoData.Builder bingo = CCBingoData.CreateBuilder();
            foreach (Dictionary<string, string> row in Tables.Rows("LevelBingo"))
                bingo.AddLevelInfos(CCBingoLevel.CreateBuilder().SetId(Tables.Int(row, "ID")).SetHasUnlocked(p.Trophy >= Tables.Int(row, "trophy_need_min")).Build());
            b.SetBingoData(bingo.Build());
            b.SetArenaData(CCArenaData.CreateBuilder().SetHasJoin(p.ArenaJoined).SetArenaType(p.ArenaType).SetWinGames(p.ArenaWins)
                .SetLoseGames(p.ArenaLosses).SetSumGames(p.ArenaWins + p.ArenaLosses).SetArenaFinishedTimes(p.ArenaRuns).Build());
            // the challenge: this week's season, the group joined, the groups open, the levels passed in the order played
            long now = PlayerStore.NowMil(), end = now + WeekLeftMil(now);
            CCChallengeData.Builder challenge = CCChallengeData.CreateBuilder().SetThisSeasonHasUnlocked(true)
                .SetThisSeasonStartTime(end - 7L * 24 * 3600 * 1000).SetThisSeasonEndTime(end).SetChallengeId((int)(end / (7L * 24 * 3600 * 1000)))
                .SetHasJoin(p.ChallengeJoins > 0).SetJoinChallengeGroup(System.Math.Max(1, p.ChallengeGroup))
                .SetSumScore(p.ChallengeScore).SetSumTime(p.ChallengeTime * 100)
                .SetUnlockedLevel1(p.Trophy >= Need("CHALLENGE_UNLOCK_NEED_TROPHY_1")).SetUnlockedLevel2(p.Trophy >= Need("CHALLENGE_UNLOCK_NEED_TROPHY_2"))
                .SetUnlockedLevel3(p.Trophy >= Need("CHALLENGE_UNLOCK_NEED_TROPHY_3")).SetUnlockedLevel4(p.Trophy >= Need("CHALLENGE_UNLOCK_NEED_TROPHY_4"));
            foreach (KeyValuePair<int, int> level in p.ChallengeLevelScores)
                if (level.Value >= Tables.Int(Tables.Row("ChallengeLevel", level.Key), "pass_score"))
                    challenge.AddPassLevelInfo(CCChallengeLevel.CreateBuilder().SetId(level.Key).SetGetScore(level.Value).Build());
            b.SetChallengeData(challenge.Build());
        }

        /// <summary>A ParamFloat row's value, value1 / value2.</summary>
        internal static int Need(string name)
        {
            Dictionary<string, string> row = Tables.Param(name);
            return Tables.Int(row, "value1") / System.Math.Max(1, Tables.Int(row, "value2"));
        }

        /// <summary>Joins an arena run for its type's gems: 0, or the client's ArenaJoinResult (1 too few gems, 2 joined already).</summary>
        static int JoinArena(StoredPlayer me, int arenaType)
        {
            int gems = Need(arenaType == (int)global::ArenaType.Grand ? "ARENA_GRAND_NEED_GEM" : "ARENA_CLASSIC_NEED_GEM");
            if (me.ArenaJoined) return 2;
            if (me.Gem < gems) return 1;
            me.Gem -= gems;
            me.ArenaJoined = true;
            me.ArenaType = arenaType;
            me.ArenaWins = me.ArenaLosses = 0;
            return 0;
        }

        /// <summary>Ends the arena run, paying the ArenaVictoryChest row of its wins (its type's chest) into the reward.</summary>
        static void EndArena(StoredPlayer me, CCChestReward.Builder reward)
        {
            Dictionary<string, string> row = Tables.Rows("ArenaVictoryChest").Find(r => Tables.Int(r, "con_victory_id") == System.Math.Min(me.ArenaWins, 12));
            int chest = Tables.Int(row, me.ArenaType == (int)global::ArenaType.Grand ? "chest_id_2" : "chest_id_1");
            Dictionary<string, string> chestRow = Tables.Rows("ChallengeChest").Find(r => Tables.Int(r, "chest_id") == chest);
            if (chestRow != null) PayChallengeChest(me, chestRow, reward);
            me.ArenaJoined = false;
            me.ArenaRuns++;
        }

        /// <summary>A match's end in its mode: an arena run counts the win or loss; a challenge keeps the level's best score.</summary>
        static void ModeOver(StoredPlayer me, int result, int score)
        {
            if (me.RoomGameType == (int)GameType.Arena && me.ArenaJoined)
            {
                if (result == 1) me.ArenaWins++;
                else if (result == 3) me.ArenaLosses++;
            }
            if (me.RoomGameType == (int)GameType.Challenge)
            {
                int best;
                me.ChallengeLevelScores.TryGetValue(me.RoomLevelId, out best);
                me.ChallengeLevelScores[me.RoomLevelId] = System.Math.Max(best, score);
                me.ChallengeScore = Sum(new List<int>(me.ChallengeLevelScores.Values));
                me.ChallengeTime += (int)((PlayerStore.NowMil() - me.RoomStartMil) / 1000);
            }
        }

        static bool Timed(StoredPlayer p)
        {
            return p.RoomGameType == (int)GameType.ChongCi || p.RoomGameType == (int)GameType.Challenge;
        }

        /// <summary>A new room's mode parts: a bingo match's grids (a friend's second side takes the first side's, swapped).</summary>
        static void OpenMode(StoredPlayer p, StoredPlayer opponentSeated)
        {
            p.RoomTimeUp = false;
            p.RoomBingoMy.Clear();
            p.RoomBingoOpp.Clear();
            if (p.RoomGameType != (int)GameType.Bingo) return;
            if (opponentSeated != null)
            {
                p.RoomBingoMy.AddRange(opponentSeated.RoomBingoOpp);
                p.RoomBingoOpp.AddRange(opponentSeated.RoomBingoMy);
                return;
            }
            p.RoomBingoMy.AddRange(BingoGrid());
            p.RoomBingoOpp.AddRange(BingoGrid());
        }

        static List<int> BingoGrid()
        {
            List<int> grid = new List<int>();
            for (int i = 0; i < 25; i++) grid.Add(6 + i % 5);
            for (int i = grid.Count - 1; i > 0; i--)
            {
                int j = random.Next(i + 1), t = grid[i];
                grid[i] = grid[j];
                grid[j] = t;
            }
            return grid;
        }

        /// <summary>What a match response carries for its mode: the bingo grids, the rush robot's shots and first score.</summary>
        static CCMatchResponse.Builder WithMode(CCMatchResponse.Builder res, StoredPlayer p)
        {
            res.AddRangeBingoMy5X5(p.RoomBingoMy).AddRangeBingoOpp5X5(p.RoomBingoOpp);
            if (p.RoomGameType == (int)GameType.ChongCi)
            {
                p.RoomAiScore = random.Next(5, 11);
                res.SetAiRushShootTimes(AiRushShoots).SetAiNextScore(p.RoomAiScore);
            }
            return res;
        }

        /// <summary>The result of a match of these modes (GameResultType, 0 while it goes on), or -1 for the turns of Result.</summary>
        static int ModeResult(StoredPlayer me)
        {
            List<int> my = me.RoomScoresMy, opp = me.RoomScoresOpp;
            switch ((GameType)me.RoomGameType)
            {
                case GameType.ChongCi:
                    if (!me.RoomTimeUp) return 0;
                    return Sum(my) > Sum(opp) ? 1 : (Sum(my) < Sum(opp) ? 3 : 2);
                case GameType.Challenge:
                    {
                        Dictionary<string, string> level = Tables.Row("ChallengeLevel", me.RoomLevelId);
                        if (!me.RoomTimeUp && my.Count < Tables.Int(level, "set_arrow")) return 0;
                        return Sum(my) >= Tables.Int(level, "pass_score") ? 1 : 3;
                    }
                case GameType.Bingo:
                    {
                        List<LineDir> dirs = new List<LineDir>();
                        List<LineState> states = new List<LineState>();
                        OnlineData.GetBingoLineNumAndOrder(ref dirs, ref states, me.RoomBingoMy, me.RoomBingoOpp, my, opp);
                        int mine = states.FindAll(s => s == LineState.MyLine).Count, theirs = states.Count - mine;
                        if (mine != theirs) return mine > theirs ? 1 : 3;
                        return my.Count >= OnlineData.BingoRounds && opp.Count >= OnlineData.BingoRounds ? 2 : 0;
                    }
            }
            return -1;
        }

        static int Sum(List<int> scores)
        {
            int sum = 0;
            foreach (int v in scores) sum += v;
            return sum;
        }

        /// <summary>The time that the match in progress has left, for the game-state reply: the stand-in times no turns
        /// (it waits for the client's shot), so a turn that is resumed has its whole time; a timed match has what its clock
        /// has left (the whole clock before it has started).</summary>
        static float TimeLeft(StoredPlayer me)
        {
            if (!Timed(me)) return GameParam.PvpTimeOut;
            int seconds = me.RoomGameType == (int)GameType.Challenge
                ? Tables.Int(Tables.Row("ChallengeLevel", me.RoomLevelId), "set_time") : RushSeconds;
            return me.RoomClockMil < me.RoomStartMil ? seconds : System.Math.Max(0, seconds - (PlayerStore.NowMil() - me.RoomClockMil) / 1000f);
        }

        /// <summary>The level has loaded: a timed match's clock starts, and its end sends the time's end and the game over. A
        /// resumed match loads its level again, on its new connection: its clock runs on, so the time begins at what it has
        /// left and ends with the first load's (that end fails at its send on the closed connection, the open one's ends the match).</summary>
        static void StartClock(GameServer server, ClientConnection conn, StoredPlayer me)
        {
            if (!Timed(me)) return;
            if (me.RoomClockMil < me.RoomStartMil) me.RoomClockMil = PlayerStore.NowMil();
            float seconds = TimeLeft(me);
            long match = me.RoomStartMil;
            Reply(conn, 0, ResponseType.GAME_TIME_BEGIN, CCGameTimeBegin.CreateBuilder().SetGameType(me.RoomGameType)
                .SetPvpType(me.RoomPvpType).SetIsFinals(false).SetTimeLeftSeconds(seconds).Build().ToByteArray());
            Task.Delay((int)(seconds * 1000)).ContinueWith(_ =>
            {
                lock (me)
                {
                    if (me.RoomGameType < 0 || me.RoomStartMil != match) return;
                    me.RoomTimeUp = true;
                    Reply(conn, 0, ResponseType.GAME_TIME_END, CCGameTimeEnd.CreateBuilder().SetGameType(me.RoomGameType)
                        .SetPvpType(me.RoomPvpType).SetGameResult(Result(me)).AddRangeScoreMy(me.RoomScoresMy)
                        .AddRangeScoreOpp(me.RoomScoresOpp).Build().ToByteArray());
                    GameOver(conn, me);
                }
                server.Store.Save();
            });
        }
    }
}
