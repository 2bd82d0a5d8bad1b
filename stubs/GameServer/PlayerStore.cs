// The game server stand-in: its player store. A login with an unknown token makes a new player;
// gold, gems, equipment, chests, level scores, mails and daily bonus days are kept per player in a
// file (ServerData/players.json under the working directory: a JSON array of the players, one
// object each with the fields below), read at start and written on each change, as a server keeps
// its database.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using com.simple.proto;

namespace GameServerStandIn
{
    public class ChestSlot
    {
        public int Kind;
        public int Id;
        public bool Unlocked;
        public long UnlockedTimeMil;
        public long DurationMil;
        public int VideoSubTimes;
    }

    /// <summary>A mail kept for a player: state 0 unread, 1 read, 2 attachment taken.</summary>
    public class StoredMail
    {
        public long Id;
        public string Subject, Content;
        public int State, RewardType, RewardCount;
        public long ValidEndMil;
        /// <summary>The client's mail types: 1 system, 2 a friend's gift (from SenderId, SenderName).</summary>
        public int MailType = 1;
        public string SenderId, SenderName;
    }

    public class QuestSlot
    {
        public int Id, Value;
        public bool Rewarded;
    }

    public class OwnedEquip
    {
        public int Level, Cards;
    }

    public class StoredPlayer
    {
        public string Id;
        public string Token;
        public string Name;
        public long Gold;
        public long Gem;
        public long Trophy;
        public bool TutorialFinished;
        /// <summary>When the tutorial ended (GameOver of the guide's match): the new-player pack unlocks then.</summary>
        public long TutorialEndMil;
        public long LastChangeNameMil;
        public bool HasShownRate;
        /// <summary>When the player last paid real money (never here: no purchase is paid; a store file may hold one).</summary>
        public long LastPayMil;
        public int BowId = 1, ArrowId = 1, ArmId = 1, SightId = 1, StabilizerId = 1;
        public ChestSlot[] Chests = new ChestSlot[4];
        public readonly Dictionary<int, int> LevelScores = new Dictionary<int, int>();
        public readonly HashSet<int> LevelRewarded = new HashSet<int>();
        public readonly List<long> MailIds = new List<long>();
        public readonly List<StoredMail> Mails = new List<StoredMail>();
        public readonly Dictionary<int, int> Arrows = new Dictionary<int, int>();
        public int ChallengeJoins;
        /// <summary>The challenge group joined (the client's ChallengeGroup) and the challenge matches' summed score and seconds.</summary>
        public int ChallengeGroup, ChallengeScore, ChallengeTime;
        /// <summary>The best score of each challenge level played (ChallengeLevel id).</summary>
        public readonly Dictionary<int, int> ChallengeLevelScores = new Dictionary<int, int>();
        /// <summary>The arena run: joined, its ArenaType, its wins and losses; the runs finished.</summary>
        public bool ArenaJoined;
        public int ArenaType, ArenaWins, ArenaLosses, ArenaRuns;
        /// <summary>Last season's challenge result (a season's end is written into the store file): a reward to take (the
        /// ChallengeChest row ChallengeLastSeasonChestId), its challenge id, group and rank; the week's rank to show.</summary>
        public bool ChallengeLastSeasonHasReward, ChallengeShowRank;
        public int ChallengeLastSeasonId, ChallengeLastSeasonGroup, ChallengeLastSeasonRank, ChallengeLastSeasonChestId;
        /// <summary>Last season's league result (its segment and rank give the SegmentChest reward), and the player's rank in
        /// the league's list that the server last sent (the rank a later list compares with).</summary>
        public bool LeagueLastSeasonHasReward;
        public int LeagueLastSeasonSegment, LeagueLastSeasonRank, LeagueLastRank;
        /// <summary>Today's winning streak (UTC day ConWinDayMil) and how many of its three chests (5, 8, 10 wins) are taken.</summary>
        public int ConWinCount, ConWinRound;
        public long ConWinDayMil;

        /// <summary>The streak of the UTC day that starts at today: a stored one of another day starts anew.</summary>
        public void ConWinOf(long today)
        {
            if (ConWinDayMil == today) return;
            ConWinDayMil = today;
            ConWinCount = 0;
            ConWinRound = 0;
        }
        public int Wins, QuestScores, QuestScoreRewardIndex;
        /// <summary>Wins per mode (the guide's match is a classic one), as the client's classic, rush and bingo data count them.</summary>
        public int ClassicWins, RushWins, BingoWins;
        /// <summary>The free gifts of the video reward: when the loop gift was last taken; the order gifts taken, the videos
        /// watched and whether the count gift was taken on day VideoOrderDayMil.</summary>
        public long VideoLoopMil, VideoOrderDayMil;
        public int VideoOrders, VideoCount;
        public bool VideoCountTaken;
        public long LastGiftMil;
        /// <summary>The friends' gifts sent on LastGiftMil's UTC day.</summary>
        public int GiftsSent;
        /// <summary>The friends (their ids) given a gift on LastGiftMil's UTC day.</summary>
        public readonly HashSet<string> GiftedToday = new HashSet<string>();
        public long LastGiftTakenMil;
        /// <summary>The friends' gifts taken from the mail on LastGiftTakenMil's UTC day.</summary>
        public int GiftsTaken;
        /// <summary>Achievement levels rewarded, by "big_small" type, and the points they gave.</summary>
        public readonly Dictionary<string, int> AchievementLevels = new Dictionary<string, int>();
        public int AchievementPoints;
        /// <summary>The AchievementPointReward row (its achievement_point) last rewarded, 0 before the first.</summary>
        public int AchievementRewardPoints;
        public string InvitedBy;
        /// <summary>The three daily quest slots, rows of QuestList (repeated when it has fewer).</summary>
        public QuestSlot[] Quests = new QuestSlot[3];
        public readonly HashSet<int> LimitedBought = new HashSet<int>();
        /// <summary>Owned equipment by the client's EquipType (1 bow, 3 arm, 4 sight, 5 stabilizer): type id to level and cards.</summary>
        public readonly Dictionary<int, Dictionary<int, OwnedEquip>> Equips = new Dictionary<int, Dictionary<int, OwnedEquip>>();
        /// <summary>The shop's UTC day and the cards of each quality (blue, purple, orange) bought that day.</summary>
        public long ShopDayMil;
        public readonly int[] ShopCardBuys = new int[3];
        /// <summary>When each of the shop's three daily offers (ShopCardFree rows 1, 2, 3) was last taken.</summary>
        public readonly long[] ShopOfferTakenMil = new long[3];
        public int SevenDailyDay;
        public long SevenDailyLastMil;
        public long RouletteLastFreeMil;
        public int RouletteSpins;
        public int MatchTimes;
        public int ThirdType;
        public string ThirdId;
        /// <summary>The codes sent to a mail or phone that this player asked for and has not used yet, by "type:address" (Seasons.cs).</summary>
        public readonly Dictionary<string, string> AccountCodes = new Dictionary<string, string>();
        // the match in progress, if any
        public int RoomGameType = -1, RoomPvpType, RoomLevelId, RoomLevelIndex;
        /// <summary>The running 1v1 match: each side's shot scores, whose turn, the fee paid.</summary>
        public readonly List<int> RoomScoresMy = new List<int>(), RoomScoresOpp = new List<int>();
        /// <summary>The serve id of the target that each of those shots hit first (0 for a miss).</summary>
        public readonly List<int> RoomHitsMy = new List<int>(), RoomHitsOpp = new List<int>();
        public bool RoomMyTurn;
        public int RoomBet, RoomMatchType, RoomAiScore;
        /// <summary>The opponent's trophies when the match began.</summary>
        public long RoomOppTrophy;
        public long RoomStartMil;
        /// <summary>When a timed match's clock started (Matches.StartClock); before RoomStartMil: not yet.</summary>
        public long RoomClockMil;
        /// <summary>A bingo match's two 5x5 grids (the player's, the opponent's); a timed match's clock has run out.</summary>
        public readonly List<int> RoomBingoMy = new List<int>(), RoomBingoOpp = new List<int>();
        public bool RoomTimeUp;
    }

    public class PlayerStore
    {
        public const long StartGold = 1000;
        public const long StartGem = 50;

        private readonly Dictionary<string, StoredPlayer> byToken = new Dictionary<string, StoredPlayer>();
        private readonly Dictionary<string, StoredPlayer> byId = new Dictionary<string, StoredPlayer>();
        private int next = 1;
        private readonly string file;
        private readonly object saveLock = new object();
        private string written;
        private bool closed;

        /// <summary>Fields by name, indented; the read-only lists and maps of a player are filled from the file.</summary>
        static readonly JsonSerializerOptions FileFormat = new JsonSerializerOptions
        {
            IncludeFields = true,
            WriteIndented = true,
            PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate,
        };

        /// <summary>The store kept in this file: its players are read now, if the file is there.</summary>
        public PlayerStore(string file)
        {
            this.file = file;
            if (!File.Exists(file)) return;
            written = File.ReadAllText(file);
            foreach (StoredPlayer p in JsonSerializer.Deserialize<List<StoredPlayer>>(written, FileFormat))
            {
                byToken[p.Token] = p;
                byId[p.Id] = p;
                int n;
                if (p.Id.StartsWith("u") && int.TryParse(p.Id.Substring(1), out n) && n >= next) next = n + 1;
            }
        }

        /// <summary>
        /// Writes the players to the file when they differ from what it holds. Called outside any
        /// player's lock: each player is read under its own lock, as the requests change it.
        /// </summary>
        public void Save()
        {
            lock (saveLock)
            {
                if (closed) return;
                JsonArray players = new JsonArray();
                foreach (StoredPlayer p in All())
                    lock (p) players.Add(JsonSerializer.SerializeToNode(p, FileFormat));
                string text = players.ToJsonString(FileFormat);
                if (text == written) return;
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
                File.WriteAllText(file, text);
                written = text;
            }
        }

        /// <summary>No more writes: the server has stopped (a write under way ends first).</summary>
        public void Close()
        {
            lock (saveLock) closed = true;
        }

        /// <summary>The equipment tables by the client's EquipType.</summary>
        public static readonly Dictionary<int, string> EquipTables = new Dictionary<int, string>
        {
            { 1, "EquipBows" }, { 3, "EquipArms" }, { 4, "EquipSights" }, { 5, "EquipStabilizers" },
        };

        public static long NowMil()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        public int Count { get { lock (this) return byId.Count; } }

        /// <summary>The player of this token; an unknown or empty token gets a new player.</summary>
        public StoredPlayer Login(string token)
        {
            lock (this)
            {
                StoredPlayer p;
                if (!string.IsNullOrEmpty(token) && byToken.TryGetValue(token, out p))
                {
                    return p;
                }
                int n = next++;
                p = new StoredPlayer
                {
                    Id = "u" + n.ToString("D6"),
                    Token = Guid.NewGuid().ToString("N"),
                    Name = "Archer" + n,
                    Gold = StartGold,
                    Gem = StartGem,
                };
                // a new player owns the first item of each equipment table at level 1, equipped,
                // and the first arrow of EquipArrows
                foreach (KeyValuePair<int, string> t in EquipTables)
                {
                    Dictionary<string, string> first = Tables.Rows(t.Value).Count > 0 ? Tables.Rows(t.Value)[0] : null;
                    int type = first == null ? 1 : Tables.Int(first, "type");
                    p.Equips[t.Key] = new Dictionary<int, OwnedEquip> { { type, new OwnedEquip { Level = 1 } } };
                    switch (t.Key)
                    {
                        case 1: p.BowId = type; break;
                        case 3: p.ArmId = type; break;
                        case 4: p.SightId = type; break;
                        case 5: p.StabilizerId = type; break;
                    }
                }
                Dictionary<string, string> arrow = Tables.Rows("EquipArrows").Count > 0 ? Tables.Rows("EquipArrows")[0] : null;
                p.ArrowId = arrow == null ? 1 : Tables.Int(arrow, "type");
                p.Arrows[p.ArrowId] = 0;
                // the first rows of QuestList fill the quest slots
                List<Dictionary<string, string>> quests = Tables.Rows("QuestList");
                for (int i = 0; i < p.Quests.Length && quests.Count > 0; i++) p.Quests[i] = new QuestSlot { Id = Tables.Int(quests[i % quests.Count], "id") };
                // and a welcome mail with 100 gold attached (reward type 1 is gold), kept 30 days
                p.Mails.Add(new StoredMail { Id = n * 1000L + 1, Subject = "Welcome", Content = "Welcome, " + p.Name + "!",
                    RewardType = 1, RewardCount = 100, ValidEndMil = NowMil() + 30L * 24 * 3600 * 1000 });
                byToken[p.Token] = p;
                byId[p.Id] = p;
                return p;
            }
        }

        public StoredPlayer Get(string id)
        {
            lock (this)
            {
                StoredPlayer p;
                return id != null && byId.TryGetValue(id, out p) ? p : null;
            }
        }

        public StoredPlayer FindByThird(int type, string thirdId)
        {
            lock (this)
            {
                foreach (StoredPlayer p in byId.Values)
                    if (p.ThirdId != null && p.ThirdType == type && p.ThirdId == thirdId) return p;
                return null;
            }
        }

        public List<StoredPlayer> All()
        {
            lock (this) return new List<StoredPlayer>(byId.Values);
        }

        /// <summary>The player as the client's CCPlayer message.</summary>
        public static CCPlayer ToMessage(StoredPlayer p, bool withToken)
        {
            CCPlayer.Builder b = CCPlayer.CreateBuilder();
            b.SetId(p.Id);
            if (withToken) b.SetToken(p.Token);
            b.SetName(p.Name);
            b.SetCoin(p.Gold);
            b.SetGem(p.Gem);
            b.SetGetTrophy(p.Trophy);
            b.SetTutorialFinished(p.TutorialFinished);
            b.SetLastChangeNameMil(p.LastChangeNameMil);
            b.SetHasShownRate(p.HasShownRate);
            b.SetMatchTimes(p.MatchTimes);
            b.SetIsRobot(false);
            // the linked sign-in account, so that a player who linked it logs in no longer a guest
            b.SetThirdAccount(RequestHandlers.Account(p));
            // the store keeps the equipped item's type; the client reads the equipped ids as the
            // table row ID of that type at its owned level
            CCEquipData.Builder equip = CCEquipData.CreateBuilder()
                .SetBowId(RowId(p, 1, p.BowId)).SetArrowId(RowId(p, 2, p.ArrowId)).SetArmId(RowId(p, 3, p.ArmId))
                .SetSightId(RowId(p, 4, p.SightId)).SetStabilizerId(RowId(p, 5, p.StabilizerId));
            foreach (KeyValuePair<int, Dictionary<int, OwnedEquip>> kind in p.Equips)
                foreach (KeyValuePair<int, OwnedEquip> e in kind.Value)
                {
                    CCEquipOthers o = CCEquipOthers.CreateBuilder().SetType(e.Key).SetLevel(e.Value.Level).SetOwnedCard(e.Value.Cards).Build();
                    switch (kind.Key)
                    {
                        case 1: equip.AddEquipBow(o); break;
                        case 3: equip.AddEquipArm(o); break;
                        case 4: equip.AddEquipSight(o); break;
                        case 5: equip.AddEquipStabilizer(o); break;
                    }
                }
            foreach (KeyValuePair<int, int> a in p.Arrows)
                equip.AddEquipArrow(CCEquipArrow.CreateBuilder().SetType(a.Key).SetNumber(a.Value).Build());
            b.SetEquipData(equip.Build());
            CCChestClassicData.Builder chests = CCChestClassicData.CreateBuilder();
            chests.SetGameCount1Vs1(p.MatchTimes);
            chests.SetHasChest1(p.Chests[0] != null).SetHasChest2(p.Chests[1] != null)
                  .SetHasChest3(p.Chests[2] != null).SetHasChest4(p.Chests[3] != null);
            if (p.Chests[0] != null) chests.SetDataChest1(ChestMessage(p.Chests[0]));
            if (p.Chests[1] != null) chests.SetDataChest2(ChestMessage(p.Chests[1]));
            if (p.Chests[2] != null) chests.SetDataChest3(ChestMessage(p.Chests[2]));
            if (p.Chests[3] != null) chests.SetDataChest4(ChestMessage(p.Chests[3]));
            b.SetChestClassicData(chests.Build());
            // the classic levels (LevelClassic rows), open from the row's trophy_need_min, as the level list's lock reads it
            CCClassicData.Builder classic = CCClassicData.CreateBuilder().SetSumGames(p.MatchTimes).SetWinGames(p.ClassicWins);
            foreach (Dictionary<string, string> row in Tables.Rows("LevelClassic"))
                classic.AddClassicLevelInfos(CCClassicLevel.CreateBuilder().SetId(Tables.Int(row, "ID"))
                    .SetHasUnlocked(p.Trophy >= Tables.Int(row, "trophy_need_min")).Build());
            b.SetClassicData(classic.Build());
            // the offline levels: each level's best score and whether its reward was taken (SINGLE_LEVEL_UPDATE and _REWARD),
            // which the client's level map reads back after a restart (LevelSingleLoader.GetLevelSingleRealtimeData)
            CCSingleData.Builder single = CCSingleData.CreateBuilder();
            foreach (KeyValuePair<int, int> l in p.LevelScores)
                single.AddLevelInfos(CCSingleLevel.CreateBuilder().SetId(l.Key).SetSumScores(l.Value).SetHasGetReward(p.LevelRewarded.Contains(l.Key)).Build());
            b.SetSingleData(single.Build());
            // the modes' data: their locks, the time and bingo levels, the arena run and the challenge (Matches.cs)
            RequestHandlers.AddModeData(p, b);
            // the roulette: paid spins left and the last free spin (UI_MiniGames_Spin.GetRewardSuccess copies it)
            b.SetGamblingRoulette(CCGamblingRoulette.CreateBuilder().SetPayGamblingTimes(p.RouletteSpins)
                .SetFreeLastRewardStartTimeMil(p.RouletteLastFreeMil).Build());
            // the friends' gifts sent today (the client allows 50 a day), and those taken today, which the mail's friend tab
            // counts down from its day's gift gold and never resets itself: another day's count is sent as today's 0
            long today = DayStartMil(NowMil());
            b.SetFriendsData(CCPlayerFriendsData.CreateBuilder().SetLastSendGiftsDayStartTime(DayStartMil(p.LastGiftMil)).SetSendGiftsNum(p.GiftsSent)
                .SetLastRewardGiftsDayStartTime(today).SetRewardGiftsGoldCount(DayStartMil(p.LastGiftTakenMil) == today ? p.GiftsTaken : 0).Build());
            // the seven-day bonus: days claimed in this round of seven, and when the last was
            b.SetSevenDailyBonus(CCSevenDailyBonus.CreateBuilder().SetLastBonusDayStartTimeMil(p.SevenDailyLastMil)
                .SetDailyRewardedIndex(p.SevenDailyDay).SetDailyRewardRound(1).Build());
            // the score rewards of round 1 of QuestScoreReward (the next one after ScoreRewardIndex taken), the daily
            // gifts of round 1 of QuestDailyGifts, today's quests since the UTC day's start
            CCQuestData.Builder quest = CCQuestData.CreateBuilder().SetScoresCount(p.QuestScores).SetScoresRewardRound(1)
                .SetScoresRewardIndex(p.QuestScoreRewardIndex).SetGiftsRewardRound(1).SetSysQuestStartTimeMil(today);
            for (int i = 0; i < p.Quests.Length; i++)
            {
                QuestSlot q = p.Quests[i];
                if (q == null) continue;
                Dictionary<string, string> row = Tables.Row("QuestList", q.Id);
                CCQuestItem item = CCQuestItem.CreateBuilder().SetQuestId(q.Id).SetQuestValue(q.Value).SetHasReward(q.Rewarded)
                    .SetQuestBigType(Tables.Int(row, "quest_type")).SetQuestSubType(Tables.Int(row, "sub_type")).Build();
                if (i == 0) quest.SetQuestItem1(item);
                else if (i == 1) quest.SetQuestItem2(item);
                else quest.SetQuestItem3(item);
            }
            b.SetQuestData(quest.Build());
            // the video reward's free gifts (DailyGifts rows): the loop gift row 1, the three order gifts row 2 once a day each,
            // the count gift row 1 with today's videos watched
            bool videoToday = p.VideoOrderDayMil == today;
            b.SetVideoFreeNew(CCVideoFreeNew.CreateBuilder().SetUpdateDayStartTimeMil(today).SetLoopUpdStartTimeMil(p.VideoLoopMil)
                .SetLoopRewardNextId(1).SetOrderRewardIndex(videoToday ? p.VideoOrders : 0)
                .SetOrderRewardNextId1(2).SetOrderRewardNextId2(2).SetOrderRewardNextId3(2).SetCountRewardNextId(1)
                .SetCountWatchedVideoCount(videoToday ? p.VideoCount : 0).SetCountHasRewarded(videoToday && p.VideoCountTaken).Build());
            // the league: the segment of SegmentInfo by trophies, its league id the segment's number
            int segment = Segment(p);
            b.SetLeagueData(CCLeagueData.CreateBuilder().SetLeagueId(segment).SetSegment(segment).Build());
            // the ten-wins chests of today: the next one the WinTenGames row of the trophy grade names
            p.ConWinOf(DayStartMil(NowMil()));
            int conWins = p.ConWinCount, round = p.ConWinRound;
            CCPlayerConWinChest.Builder conWin = CCPlayerConWinChest.CreateBuilder().SetTodayStartMilNew(p.ConWinDayMil)
                .SetTodayConWinNew(conWins).SetRewardRoundNew(round)
                .SetHasChestReward(round < ConWinNeeded.Length && conWins >= ConWinNeeded[round]);
            if (round < ConWinNeeded.Length) conWin.SetNextChestIdNew(ConWinChestId(p, round));
            b.SetConWinChest(conWin.Build());
            // the achievements of each kind (RequestHandlers.AchievementKind)
            b.SetAchievementData(CCAchievementData.CreateBuilder().SetPointsCount(p.AchievementPoints).SetRewardPoints(p.AchievementRewardPoints)
                .SetMatchData(RequestHandlers.AchievementKind(p, 1)).SetCupData(RequestHandlers.AchievementKind(p, 2))
                .SetRichData(RequestHandlers.AchievementKind(p, 3)).SetChallengeData(RequestHandlers.AchievementKind(p, 4)).Build());
            // the new-player pack, once the tutorial is over: the LimitedTimeBuy rows of the client's
            // NewPlayerLimitedID, unlocked from the tutorial's end for NewPlayerPackMil; one of them bought
            // (LIMITED_TIME_BUY_REQUEST), the pack is sold out
            if (p.TutorialFinished)
            {
                CCLimitedTimeBuyItem.Builder pack = CCLimitedTimeBuyItem.CreateBuilder()
                    .SetPackUnlockStartTimeMil(p.TutorialEndMil).SetPackUnlockDurationTimeMil(NewPlayerPackMil);
                bool sold = false;
                foreach (int id in Enum.GetValues(typeof(NewPlayerLimitedID)))
                {
                    if (Tables.Row("LimitedTimeBuy", id) == null) continue;
                    pack.AddPackUnlocIds(id);
                    sold |= p.LimitedBought.Contains(id);
                }
                pack.SetPackState((int)(sold ? LimitedTimeBuyCtrl.PackageState.SellOut : LimitedTimeBuyCtrl.PackageState.Unlocked));
                b.SetLimitedTimeBuy(CCLimitedTimeBuy.CreateBuilder().SetNewPlayerPack(pack.Build()).Build());
            }
            // the rush and bingo wins, last season's league and challenge results (Seasons.cs)
            RequestHandlers.AddSeasonData(p, b);
            return b.Build();
        }

        /// <summary>How long the new-player pack stays on sale: the client's code and tables name no length, so one day.</summary>
        public const long NewPlayerPackMil = 24L * 3600 * 1000;

        /// <summary>The wins today that each of the three ten-wins chests needs (the client's 5, 8 and 10 chests).</summary>
        public static readonly int[] ConWinNeeded = { 5, 8, 10 };

        /// <summary>The ChallengeChest id of this round's ten-wins chest: chest_id_1..3 of the WinTenGames row of the player's trophy grade (the game's ChestCtrl), else the first row.</summary>
        public static int ConWinChestId(StoredPlayer p, int round)
        {
            int grade = ChestCtrl.GetChestGradeFromTrophy(p.Trophy);
            List<Dictionary<string, string>> rows = Tables.Rows("WinTenGames");
            Dictionary<string, string> row = rows.Find(r => Tables.Int(r, "grade") == grade) ?? (rows.Count > 0 ? rows[0] : null);
            return Tables.Int(row, "chest_id_" + (round + 1));
        }

        public static long DayStartMil(long mil)
        {
            return new DateTimeOffset(DateTimeOffset.FromUnixTimeMilliseconds(mil).UtcDateTime.Date, TimeSpan.Zero).ToUnixTimeMilliseconds();
        }

        /// <summary>The league segment (a SegmentInfo row, from 1): 400 trophies each, up to the table's last.</summary>
        public static int Segment(StoredPlayer p)
        {
            int rows = Math.Max(1, Tables.Rows("SegmentInfo").Count);
            return (int)Math.Min(rows, p.Trophy / 400 + 1);
        }

        public static CCMailItem MailMessage(StoredPlayer p, StoredMail m)
        {
            return CCMailItem.CreateBuilder().SetUid(p.Id).SetMailId(m.Id).SetMailType(m.MailType).SetSenderId(m.SenderId ?? "system").SetSenderName(m.SenderName ?? "System")
                .SetSubject(m.Subject).SetContent(m.Content).SetState(m.State).SetRewardType(m.RewardType).SetRewardId(0)
                .SetRewardCount(m.RewardCount).SetValidEt(m.ValidEndMil).SetHideSenderPhoto(true).Build();
        }

        /// <summary>The row ID of this equipment type at the level the player owns (arrows: the type's row); the type itself when no table row matches.</summary>
        public static int RowId(StoredPlayer p, int kind, int type)
        {
            string table = kind == 2 ? "EquipArrows" : null;
            int level = 0;
            if (kind != 2)
            {
                Dictionary<int, OwnedEquip> owned;
                OwnedEquip e;
                if (!EquipTables.TryGetValue(kind, out table)) return type;
                level = p != null && p.Equips.TryGetValue(kind, out owned) && owned.TryGetValue(type, out e) ? e.Level : 1;
            }
            foreach (Dictionary<string, string> r in Tables.Rows(table))
                if (Tables.Int(r, "type") == type && (kind == 2 || Tables.Int(r, "level") == level)) return Tables.Int(r, "ID");
            return type;
        }

        /// <summary>The first row's type of an equipment table, as a new player and the robot hold.</summary>
        static int FirstType(string table)
        {
            List<Dictionary<string, string>> rows = Tables.Rows(table);
            return rows.Count > 0 ? Tables.Int(rows[0], "type") : 1;
        }

        /// <summary>A chest slot as the client reads it: its unlock time in ms, its duration in seconds.</summary>
        static CCChestClassicSingle ChestMessage(ChestSlot c)
        {
            return CCChestClassicSingle.CreateBuilder()
                .SetChestKind(c.Kind).SetChestId(c.Id).SetHasUnlocked(c.Unlocked)
                .SetUnlockedTime(c.UnlockedTimeMil).SetDurationTime(c.DurationMil / 1000)
                .SetVideoSubTimes(c.VideoSubTimes).Build();
        }

        /// <summary>A robot opponent for a match.</summary>
        public static CCPlayer Robot(StoredPlayer against)
        {
            return CCPlayer.CreateBuilder()
                .SetId("robot-" + against.Id + "-" + against.MatchTimes)
                .SetName("Robin")
                .SetIsRobot(true)
                .SetGetTrophy(against.Trophy)
                .SetCoin(0).SetGem(0)
                .SetEquipData(CCEquipData.CreateBuilder().SetBowId(RowId(null, 1, FirstType("EquipBows"))).SetArrowId(RowId(null, 2, FirstType("EquipArrows")))
                    .SetArmId(RowId(null, 3, FirstType("EquipArms"))).SetSightId(RowId(null, 4, FirstType("EquipSights")))
                    .SetStabilizerId(RowId(null, 5, FirstType("EquipStabilizers"))).Build())
                .Build();
        }
    }
}
