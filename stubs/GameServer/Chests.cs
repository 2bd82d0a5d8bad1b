// The game server stand-in: what a chest pays (not the real server's rules). A chest pays its row of the chest table
// that the client's chest info screen reads for its ChestKind (GuideChest, ClassicChest, LeagueChest, ChallengeChest):
// its gold and gems (a classic or league row: within its min..max), its cards (sum_cards and the league segment's
// card_add_percent, as the info screen adds them: the purple and orange cards that the row names, a classic or league
// row's by their probability in percent, the rest blue; a guide row names each card's type, the others a number of
// types between the row's kind_min and kind_max among the equipment of that quality), and its arrows (a classic or
// league row's by their probability). A card of an item not owned unlocks it at level 1, as a bought card does.
using System;
using System.Collections.Generic;
using com.simple.proto;

namespace GameServerStandIn
{
    public static partial class RequestHandlers
    {
        /// <summary>The shop's chests (ClassicChest rows of the first grade): bronze, silver, gold.</summary>
        static readonly int[] ShopChests = { 10101, 10201, 10301 };

        /// <summary>The chest table row of a chest (its ChestKind and id), or null.</summary>
        static Dictionary<string, string> ChestRow(int kind, int id)
        {
            string table;
            switch ((ChestKind)kind)
            {
                case ChestKind.chest_guide: table = "GuideChest"; break;
                case ChestKind.chest_classic: table = "ClassicChest"; break;
                case ChestKind.chest_league: table = "LeagueChest"; break;
                case ChestKind.chest_challenge: table = "ChallengeChest"; break;
                default: return null;
            }
            return Tables.Rows(table).Find(r => Tables.Int(r, "chest_id") == id);
        }

        /// <summary>Pays a chest table row (ChestRow) to the player and adds what it paid to the reward.</summary>
        static void PayChest(StoredPlayer me, Dictionary<string, string> row, CCChestReward.Builder reward)
        {
            bool ranged = row.ContainsKey("gold_min");
            int gold = ranged ? Between(row, "gold_min", "gold_max") : Tables.Int(row, "gold");
            int gem = ranged ? Between(row, "gem_min", "gem_max") : Tables.Int(row, "gem");
            me.Gold += gold;
            me.Gem += gem;
            reward.SetGold(reward.Gold + gold).SetGem(reward.Gem + gem);

            int sum = Tables.Int(row, "sum_cards");
            if (sum > 0)
            {
                Dictionary<string, string> segment = Tables.Row("SegmentInfo", PlayerStore.Segment(me));
                sum += (int)Math.Round(sum * Tables.Int(segment, "card_add_percent") / 100.0, MidpointRounding.AwayFromZero);
            }
            if (row.ContainsKey("blue_card_kinds"))
            {
                // a guide row: each quality's counts and types, one to one
                string[] qualities = { "orange", "purple", "blue" };
                foreach (string q in qualities)
                {
                    List<int> nums = List(row, q + "_card_nums"), kinds = List(row, q + "_card_kinds");
                    for (int i = 0; i < nums.Count && i < kinds.Count; i++)
                    {
                        int n = nums[i] + (q == "blue" && i == 0 ? sum - GuideCards(row) : 0);
                        GiveCards(me, kinds[i], n, reward);
                    }
                }
                List<int> arrowNums = List(row, "arrow_nums"), arrowKinds = List(row, "arrow_kinds");
                for (int i = 0; i < arrowNums.Count && i < arrowKinds.Count; i++) GiveArrows(me, arrowKinds[i], arrowNums[i], reward);
                return;
            }
            int orange = ranged ? Chance(row, "orange_card_probability", "orange_card_count_min", "orange_card_count_max") : Tables.Int(row, "orange_card_count");
            int purple = ranged ? Chance(row, "purple_card_probability", "purple_card_count_min", "purple_card_count_max") : Tables.Int(row, "purple_card_count");
            GiveQualityCards(me, 3, orange, Tables.Int(row, "orange_card_kind_min"), Tables.Int(row, "orange_card_kind_max"), reward);
            GiveQualityCards(me, 2, purple, Tables.Int(row, "purple_card_kind_min"), Tables.Int(row, "purple_card_kind_max"), reward);
            GiveQualityCards(me, 1, sum - orange - purple, Tables.Int(row, "blue_card_kind_min"), Tables.Int(row, "blue_card_kind_max"), reward);
            List<int> types = List(row, "arrow_kinds");
            if (ranged)
            {
                int arrows = Chance(row, "arrow_probility", "arrow_count_min", "arrow_count_max");
                if (arrows > 0) Pick(types, Between(row, "arrow_kind_min", "arrow_kind_max")).ForEach(t => GiveArrows(me, t, arrows, reward));
                return;
            }
            List<int> counts = List(row, "arrow_count");
            for (int i = 0; i < types.Count && i < counts.Count; i++) GiveArrows(me, types[i], counts[i], reward);
        }

        /// <summary>A guide row's named cards, all qualities.</summary>
        static int GuideCards(Dictionary<string, string> row)
        {
            int n = 0;
            foreach (string q in new[] { "orange", "purple", "blue" }) List(row, q + "_card_nums").ForEach(c => n += c);
            return n;
        }

        /// <summary>Count cards of one quality (1 blue, 2 purple, 3 orange) over kindsMin..kindsMax of its equipment types.</summary>
        static void GiveQualityCards(StoredPlayer me, int quality, int count, int kindsMin, int kindsMax, CCChestReward.Builder reward)
        {
            if (count <= 0) return;
            List<int> types = new List<int>();
            foreach (string table in PlayerStore.EquipTables.Values)
                foreach (Dictionary<string, string> r in Tables.Rows(table))
                    if (Tables.Int(r, "quality") == quality && !types.Contains(Tables.Int(r, "type"))) types.Add(Tables.Int(r, "type"));
            List<int> picked = Pick(types, Math.Min(count, Math.Max(1, random.Next(kindsMin, Math.Max(kindsMin, kindsMax) + 1))));
            for (int i = 0; i < picked.Count; i++) GiveCards(me, picked[i], count / picked.Count + (i < count % picked.Count ? 1 : 0), reward);
        }

        /// <summary>n cards of an equipment type; an item not owned is unlocked at level 1.</summary>
        static void GiveCards(StoredPlayer me, int type, int n, CCChestReward.Builder reward)
        {
            int kind = EquipKindOf(type);
            if (n <= 0 || kind == 0) return;
            Dictionary<int, OwnedEquip> owned;
            if (!me.Equips.TryGetValue(kind, out owned)) me.Equips[kind] = owned = new Dictionary<int, OwnedEquip>();
            OwnedEquip item;
            if (!owned.TryGetValue(type, out item)) owned[type] = item = new OwnedEquip { Level = 1 };
            item.Cards += n;
            reward.AddCardEquipKind(type).AddCardEquipCount(n);
        }

        static void GiveArrows(StoredPlayer me, int type, int n, CCChestReward.Builder reward)
        {
            if (n <= 0 || !Tables.Rows("EquipArrows").Exists(r => Tables.Int(r, "type") == type)) return;
            int have;
            me.Arrows.TryGetValue(type, out have);
            me.Arrows[type] = have + n;
            reward.AddArrowId(type).AddArrowNum(n);
        }

        /// <summary>A count within the row's min..max, drawn with the row's probability in percent, else 0.</summary>
        static int Chance(Dictionary<string, string> row, string probability, string min, string max)
        {
            return random.Next(100) < Tables.Int(row, probability) ? Between(row, min, max) : 0;
        }

        static int Between(Dictionary<string, string> row, string min, string max)
        {
            int a = Tables.Int(row, min);
            return random.Next(a, Math.Max(a, Tables.Int(row, max)) + 1);
        }

        /// <summary>n different entries of a list, drawn at random (all when it has no more).</summary>
        static List<int> Pick(List<int> from, int n)
        {
            List<int> rest = new List<int>(from), picked = new List<int>();
            while (picked.Count < n && rest.Count > 0)
            {
                int i = random.Next(rest.Count);
                picked.Add(rest[i]);
                rest.RemoveAt(i);
            }
            return picked;
        }

        /// <summary>A list cell of the tables ("3_2": 3 and 2).</summary>
        static List<int> List(Dictionary<string, string> row, string col)
        {
            List<int> list = new List<int>();
            string s;
            int v;
            if (row != null && row.TryGetValue(col, out s))
                foreach (string part in s.Split('_')) if (int.TryParse(part, out v)) list.Add(v);
            return list;
        }
    }
}
