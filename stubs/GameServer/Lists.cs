// The game server stand-in: the achievements of each kind (the client's AchievementType, the big_type of AchievementList).
// Its own rules: a kind's achievements count one value of the player that the store keeps, match (1) the wins, cup (2) the
// trophies, rich (3) the gold and challenge (4) the challenge matches joined; each small type of the kind is sent with
// that value and the level last rewarded, and the kind's points are those of its rewarded levels.
using System.Collections.Generic;
using com.simple.proto;

namespace GameServerStandIn
{
    public static partial class RequestHandlers
    {
        /// <summary>The value that the achievements of this kind count.</summary>
        internal static long AchievementValue(StoredPlayer p, int bigType)
        {
            switch (bigType)
            {
                case 1: return p.Wins;
                case 2: return p.Trophy;
                case 3: return p.Gold;
                case 4: return p.ChallengeJoins;
                default: return 0;
            }
        }

        /// <summary>One kind's achievements as the player message carries them.</summary>
        internal static CCAchievementSubData AchievementKind(StoredPlayer p, int bigType)
        {
            CCAchievementSubData.Builder data = CCAchievementSubData.CreateBuilder();
            int points = 0;
            foreach (Dictionary<string, string> row in Tables.Rows("AchievementList"))
            {
                if (Tables.Int(row, "big_type") != bigType) continue;
                int sub = Tables.Int(row, "small_type"), level;
                p.AchievementLevels.TryGetValue(bigType + "_" + sub, out level);
                if (Tables.Int(row, "level") <= level) points += Tables.Int(row, "point");
                if (Tables.Int(row, "level") == 1)
                    data.AddAchSubItems(CCAchievementSubItem.CreateBuilder().SetAchiSubType(sub).SetAchiValue(AchievementValue(p, bigType)).SetAchiRewardLevel(level).Build());
            }
            return data.SetPointsCount(points).Build();
        }
    }
}
