// The game server stand-in: its in-memory player store. A login with an unknown token makes a
// new player; gold, gems, equipment, chests, level scores, mails and daily bonus days are kept per
// player for as long as the program runs.
using System;
using System.Collections.Generic;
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

    public class StoredPlayer
    {
        public string Id;
        public string Token;
        public string Name;
        public long Gold;
        public long Gem;
        public long Trophy;
        public bool TutorialFinished;
        public long LastChangeNameMil;
        public bool HasShownRate;
        public int BowId = 1, ArrowId = 1, ArmId = 1, SightId = 1, StabilizerId = 1;
        public readonly ChestSlot[] Chests = new ChestSlot[4];
        public readonly Dictionary<int, int> LevelScores = new Dictionary<int, int>();
        public readonly HashSet<int> LevelRewarded = new HashSet<int>();
        public readonly List<long> MailIds = new List<long>();
        public int SevenDailyDay;
        public long SevenDailyLastMil;
        public long RouletteLastFreeMil;
        public int MatchTimes;
        public int ThirdType;
        public string ThirdId;
        // the match in progress, if any
        public int RoomGameType = -1, RoomPvpType, RoomLevelId, RoomLevelIndex;
        public long RoomStartMil;
    }

    public class PlayerStore
    {
        public const long StartGold = 1000;
        public const long StartGem = 50;

        private readonly Dictionary<string, StoredPlayer> byToken = new Dictionary<string, StoredPlayer>();
        private readonly Dictionary<string, StoredPlayer> byId = new Dictionary<string, StoredPlayer>();
        private int next = 1;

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
                // a new player starts with a wooden chest in the first slot
                p.Chests[0] = new ChestSlot { Kind = 1, Id = 1, DurationMil = 15 * 60 * 1000L };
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
            b.SetEquipData(CCEquipData.CreateBuilder()
                .SetBowId(p.BowId).SetArrowId(p.ArrowId).SetArmId(p.ArmId)
                .SetSightId(p.SightId).SetStabilizerId(p.StabilizerId).Build());
            CCChestClassicData.Builder chests = CCChestClassicData.CreateBuilder();
            chests.SetGameCount1Vs1(p.MatchTimes);
            if (p.Chests[0] != null) chests.SetDataChest1(ChestMessage(p.Chests[0]));
            if (p.Chests[1] != null) chests.SetDataChest2(ChestMessage(p.Chests[1]));
            if (p.Chests[2] != null) chests.SetDataChest3(ChestMessage(p.Chests[2]));
            if (p.Chests[3] != null) chests.SetDataChest4(ChestMessage(p.Chests[3]));
            b.SetChestClassicData(chests.Build());
            return b.Build();
        }

        static CCChestClassicSingle ChestMessage(ChestSlot c)
        {
            return CCChestClassicSingle.CreateBuilder()
                .SetChestKind(c.Kind).SetChestId(c.Id).SetHasUnlocked(c.Unlocked)
                .SetUnlockedTime(c.UnlockedTimeMil).SetDurationTime(c.DurationMil)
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
                .SetEquipData(CCEquipData.CreateBuilder().SetBowId(1).SetArrowId(1).SetArmId(1).SetSightId(1).SetStabilizerId(1).Build())
                .Build();
        }
    }
}
