/*
 * Mirrors the server's player-progress messages in plain client objects: achievements, arena,
 * challenge seasons, classic, rush, bingo and single-player levels, and classic chests. Each
 * UpdateData or Update call copies a scalar field only when the message marks it present, so
 * absent fields keep their previous or default value. Every nested list, by contrast, is cleared
 * and rebuilt from the message. AchievementData fans one message out to four AchievementSubData
 * instances. On a data sync, each of those compares old and new progress against
 * AchievementListLoader targets and raises a tip through UI_Manage when a level goal is newly met.
 */
using System.Collections.Generic;
using UnityEngine;
using com.simple.proto;

/// <summary>
/// Progress for one achievement sub-type: its current value and the reward level already reached.
/// The constructor copies only the fields the message marks present, so an omitted field keeps its
/// initializer value.
/// </summary>
public class AchievementSubItem
{
    public int achi_sub_type = 1;
    public long achi_value = 2;
    public int achi_reward_level = 3;
    public AchievementSubItem() { }
    public AchievementSubItem(CCAchievementSubItem data)
    {
        if (data.HasAchiSubType)
        {
            this.achi_sub_type = data.AchiSubType;
        }
        if (data.HasAchiValue)
        {
            this.achi_value = data.AchiValue;
        }
        if (data.HasAchiRewardLevel)
        {
            this.achi_reward_level = data.AchiRewardLevel;
        }
    }
}

/// <summary>
/// Progress for one achievement category. points_count and ach_sub_items are replaced on each
/// Update, and the previous items are read back only when is_data_sync is true.
/// </summary>
public class AchievementSubData
{
    public int points_count = 1;
    public List<AchievementSubItem> ach_sub_items = new List<AchievementSubItem>();
    public AchievementSubData() { }
    /// <summary>
    /// Rebuilds the sub-items from the message and, when is_data_sync is true, decides for each
    /// item whether its next level was just reached. It first snapshots each old item's value keyed
    /// by the config row of its next level, then rebuilds the list and looks up the same kind of
    /// row for every new item. A tip is raised when the new value meets that row's count while the
    /// reward level is still below the sub-type's maximum.
    /// </summary>
    public void Update(CCAchievementSubData data, bool is_data_sync)
    {
        if (data.HasPointsCount)
        {
            this.points_count = data.PointsCount;
        }

        // Old value per next-level config row. It is filled only on a data sync and read while the
        // new items are added, so it stays empty otherwise.
        Dictionary<AchievementListOriData, long> dic = new Dictionary<AchievementListOriData, long>();

        ///----- AchievementListOriData是对应成就的配置数据, 
        ///----- count是其level的目标完成值， 如同花顺win_count/3场，AchievementListOriData.count为当前数值的目标值, 也是下一级目标值
        ///----- AchievementType_NetProto.CAT_ROYAL_FLUSH , AchievementLevel.SILVER -> AchievementListOriData.count==3
        if (is_data_sync)
        {
            if (ach_sub_items != null)
            {
                for (int index = 0; index < ach_sub_items.Count; index++)
                {
                    // The next level is the reward level plus one, clamped to the sub-type's
                    // maximum. With a maximum of 3, reward level 1 looks up level 2, and reward
                    // level 3 looks up level 3 instead of a level 4.
                    int record_nextLevel = ach_sub_items[index].achi_reward_level + 1;
                    int max_level = AchievementListLoader.GetSmallTypeMaxLevel(ach_sub_items[index].achi_sub_type);
                    record_nextLevel = Mathf.Clamp(record_nextLevel, 0, max_level);

                    // Items whose sub-type and level have no config row are not recorded in the
                    // snapshot.
                    AchievementListOriData data_before = AchievementListLoader.GetAchievementListOriData(ach_sub_items[index].achi_sub_type, record_nextLevel);
                    if (data_before != null)
                    {
                        // Dictionary.Add throws on a duplicate key, so no two old items may
                        // resolve to the same config row.
                        dic.Add(data_before, ach_sub_items[index].achi_value);
                    }
                }
            }
        }


        // Must run after the snapshot above, because the snapshot reads the very items this line
        // discards.
        ach_sub_items.Clear();
        for (int index = 0; index < data.AchSubItemsCount; index++)
        {
            ach_sub_items.Add(new AchievementSubItem(data.AchSubItemsList[index]));

            if (is_data_sync)
            {
                // Applies the same next-level rule as the snapshot to the new values. When an
                // item's reward level is unchanged, its old and new entries therefore resolve to
                // the same config row and can be matched.
                int nextLevel = data.AchSubItemsList[index].AchiRewardLevel + 1;
                int max_level = AchievementListLoader.GetSmallTypeMaxLevel(data.AchSubItemsList[index].AchiSubType);
                nextLevel = Mathf.Clamp(nextLevel, 0, max_level);

                AchievementListOriData ori_data = AchievementListLoader.GetAchievementListOriData(data.AchSubItemsList[index].AchiSubType, nextLevel);

                if (ori_data != null && dic != null)
                {
                    // A match means the reward level did not change since the snapshot, and the
                    // tip fires only on a crossing. With a count of 3, an old value of 2 and a new
                    // value of 3 fire. An old value of 3 and a new value of 4 do not, because the
                    // old value was already at the target.
                    if (dic.ContainsKey(ori_data))
                    {
                        //存在该项成就，说明过了一项成就之前值小于目标值,并且现在等级小于最高等级   
                        if (dic[ori_data] != data.AchSubItemsList[index].AchiValue && dic[ori_data] < ori_data.count
                            && data.AchSubItemsList[index].AchiValue >= ori_data.count &&
                            data.AchSubItemsList[index].AchiRewardLevel < max_level)
                        {
                            UI_Manage.Instance.uiGetAchievementTipsCreator.SetAllAchievementItemsValue(ori_data, false);
                        }

                    }
                    else
                    {
                        ///----- 该项成就不存在
                        if (data.AchSubItemsList[index].AchiValue >= ori_data.count &&
                            data.AchSubItemsList[index].AchiRewardLevel < max_level)
                        {
                            // No snapshot entry exists when the list was empty before or when the
                            // reward level moved. In that case any value already at the count,
                            // with the reward level below the maximum, raises the tip at once; for
                            // example, count 3 and value 5 fire.
                            UI_Manage.Instance.uiGetAchievementTipsCreator.SetAllAchievementItemsValue(ori_data, false);
                        }
                    }
                }
            }

        }
    }
}

/// <summary>
/// Root achievement state. The four category objects are created once and updated in place, so the
/// same instances are kept across updates.
/// </summary>
public class AchievementData
{
    public int points_count = 1;
    public int reward_points = 2;
    public AchievementSubData match_data = new AchievementSubData();
    public AchievementSubData cup_data = new AchievementSubData();
    public AchievementSubData rich_data = new AchievementSubData();
    public AchievementSubData challenge_data = new AchievementSubData();


    public AchievementData() { }
    /// <summary>
    /// Forwards each category only when the message carries it, so a partial message leaves the
    /// other categories, including their item lists, untouched. is_data_sync is passed through
    /// unchanged.
    /// </summary>
    public void Update(CCAchievementData data, bool is_data_sync)
    {
        if (data.HasPointsCount)
        {
            this.points_count = data.PointsCount;
        }
        if (data.HasRewardPoints)
        {
            this.reward_points = data.RewardPoints;
        }
        if (data.HasMatchData)
        {
            match_data.Update(data.MatchData, is_data_sync);
        }
        if (data.HasCupData)
        {
            cup_data.Update(data.CupData, is_data_sync);
        }
        if (data.HasRichData)
        {
            rich_data.Update(data.RichData, is_data_sync);
        }
        if (data.HasChallengeData)
        {
            challenge_data.Update(data.ChallengeData, is_data_sync);
        }
    }
}

/// <summary>
/// Statistics for one arena level. Each field is copied only when the message marks it present;
/// otherwise it keeps the default 0, 0f or false.
/// </summary>
public class ArenaLevel
{
    public int id;

    public int ave_sum_count;

    public float ave_ring;

    public bool is_continue_win;

    public int continue_count;

    public ArenaLevel() { }

    public ArenaLevel(CCArenaLevel levelInfo)
    {
        if (levelInfo.HasId)
        {
            id = levelInfo.Id;
        }

        if (levelInfo.HasAveSumCount)
        {
            ave_sum_count = levelInfo.AveSumCount;
        }

        if (levelInfo.HasAveRing)
        {
            ave_ring = levelInfo.AveRing;
        }

        if (levelInfo.HasIsContinueWin)
        {
            is_continue_win = levelInfo.IsContinueWin;
        }

        if (levelInfo.HasContinueCount)
        {
            continue_count = levelInfo.ContinueCount;
        }
    }
}

/// <summary>
/// Arena summary. Its scalar fields update only when present, but level_infos is rebuilt on every
/// call.
/// </summary>
public class ArenaData
{
    public bool has_join = false;             //是否已经开启竞技场.假的: 默认服务器端已经开启竞技场(因为这版本还需要区分)
    public ArenaType arena_type;     //竞技场类型
    public int sum_games;                //完成竞技场场数
    public int win_games;                 //获胜场次数(成功场数, 为了与领奖时前端的记录保持同步，所以前端采用完成竞技场的次数来分级别领奖)
    public int lose_games;                //失败场次数(完成竞技场次数 - 成功场数)
    public int arena_finished_times;    //领取竞技场奖励时的次数();//==sumgames - reward_id


    public float average_wins;    //平均胜场

    public List<ArenaLevel> level_infos = new List<ArenaLevel>();

    public ArenaData() { }

    public void UpdateData(CCArenaData data)
    {
        if (data.HasHasJoin)
        {
            this.has_join = data.HasJoin;
        }

        if (data.HasArenaType)
        {
            // The wire value is an int cast directly to ArenaType, so a number with no named
            // member is stored as-is rather than rejected.
            this.arena_type = (ArenaType)data.ArenaType;
        }

        if (data.HasSumGames)
        {
            this.sum_games = data.SumGames;
        }

        if (data.HasWinGames)
        {
            this.win_games = data.WinGames;
        }

        if (data.HasLoseGames)
        {
            this.lose_games = data.LoseGames;
        }

        if (data.HasArenaFinishedTimes)
        {
            this.arena_finished_times = data.ArenaFinishedTimes;
        }

        if (data.HasAverageWins)
        {
            this.average_wins = data.AverageWins;
        }

        // Cleared unconditionally, so a message with no level entries leaves the list empty rather
        // than keeping the old levels.
        level_infos.Clear();
        for (int index = 0; index < data.LevelInfosList.Count; index++)
        {
            level_infos.Add(new ArenaLevel(data.LevelInfosList[index]));
        }
    }
}

public class ChallengeLevel
{
    public int id;

    public int get_score;

    public int cost_time;

    public ChallengeLevel() { }

    /// <summary>
    /// Unlike the other level constructors, this one reads Id, GetScore and CostTime without
    /// presence checks, taking whatever the message returns for unset fields.
    /// </summary>
    public ChallengeLevel(CCChallengeLevel passInfo)
    {
        id = passInfo.Id;

        get_score = passInfo.GetScore;

        cost_time = passInfo.CostTime;
    }
}

/// <summary>
/// Current and last challenge season state. Fields with initializers (challenge_group and
/// best_challenge_group at 1, unlocked_level_1 true) keep those values until a message supplies
/// them.
/// </summary>
public class ChallengeData
{
    public bool last_season_has_reward;

    public int last_season_challenge_id;

    public int last_season_challenge_group;     //奖励档次

    public int last_season_challenge_reward_chest_id;

    public int last_season_challenge_rank;

    public int last_season_challenge_rank_estimate;//上次预计名次

    public int challenge_id;

    public bool has_join;

    public int challenge_group = 1;    //当前档次

    public bool this_season_has_unlocked;

    public long this_season_start_time;

    public long this_season_end_time;

    public int sum_score;

    public int sum_time;

    public List<ChallengeLevel> pass_level_info = new List<ChallengeLevel>();

    public bool has_best_rank;        //历史最高排名是否有效

    public int best_challenge_group = 1;       //历史最高档次

    public int best_challenge_rank;   // 历史最高排名

    public bool showld_show_chal_rank;

    public int showld_show_chal_id;

    public int showld_show_chal_group;

    public bool unlocked_level_1 = true;

    public bool unlocked_level_2;

    public bool unlocked_level_3;

    public bool unlocked_level_4;

    public ChallengeData() { }

    public void UpdateData(CCChallengeData data)
    {
        if (data.HasLastSeasonHasReward)
        {
            last_season_has_reward = data.LastSeasonHasReward;
        }

        if (data.HasLastSeasonChallengeId)
        {
            last_season_challenge_id = data.LastSeasonChallengeId;
        }

        if (data.HasLastSeasonChallengeGroup)
        {
            last_season_challenge_group = data.LastSeasonChallengeGroup;
        }

        if (data.HasLastSeasonChallengeRewardChestId)
        {
            last_season_challenge_reward_chest_id = data.LastSeasonChallengeRewardChestId;
        }

        if (data.HasLastSeasonChallengeRank)
        {
            last_season_challenge_rank = data.LastSeasonChallengeRank;
        }

        if (data.HasLastSeasonChallengeRankEstimate)
        {
            last_season_challenge_rank_estimate = data.LastSeasonChallengeRankEstimate;
        }

        if (data.HasChallengeId)
        {
            challenge_id = data.ChallengeId;
        }

        if (data.HasHasJoin)
        {
            has_join = data.HasJoin;
        }

        if (data.HasJoinChallengeGroup)
        {
            // The current group is read from the message's JoinChallengeGroup field.
            challenge_group = data.JoinChallengeGroup;
        }

        if (data.HasThisSeasonHasUnlocked)
        {
            this_season_has_unlocked = data.ThisSeasonHasUnlocked;
        }

        if (data.HasThisSeasonStartTime)
        {
            this_season_start_time = data.ThisSeasonStartTime;
        }

        if (data.HasThisSeasonEndTime)
        {
            this_season_end_time = data.ThisSeasonEndTime;
        }

        if (data.HasSumScore)
        {
            sum_score = data.SumScore;
        }

        if (data.HasSumTime)
        {
            sum_time = data.SumTime;
        }

        // Rebuilt in full on each call, in message order; GetPassInfoByID then searches this list.
        pass_level_info.Clear();
        
        for (int index = 0; index < data.PassLevelInfoCount; index++)
        {
            pass_level_info.Add(new ChallengeLevel(data.PassLevelInfoList[index]));
        }
        

        if (data.HasHasBestRank)
        {
            has_best_rank = data.HasBestRank;
        }

        if (data.HasBestChallengeGroup)
        {
            best_challenge_group = data.BestChallengeGroup;
        }

        if (data.HasBestChallengeRank)
        {
            best_challenge_rank = data.BestChallengeRank;
        }

        if (data.HasShouldShowChalRank)
        {
            showld_show_chal_rank = data.ShouldShowChalRank;
        }

        if (data.HasUnlockedLevel1)
        {
            unlocked_level_1 = data.UnlockedLevel1;
        }

        if (data.HasUnlockedLevel2)
        {
            unlocked_level_2 = data.UnlockedLevel2;
        }

        if (data.HasUnlockedLevel3)
        {
            unlocked_level_3 = data.UnlockedLevel3;
        }

        if (data.HasUnlockedLevel4)
        {
            unlocked_level_4 = data.UnlockedLevel4;
        }
    }

    /// <summary>
    /// Linear search that returns the first pass record with this id, or null when the season has
    /// none for it.
    /// </summary>
    public ChallengeLevel GetPassInfoByID(int ID)
    {
        for (int index = 0; index < pass_level_info.Count; index++)
        {
            if(pass_level_info[index].id == ID)
            {
                return pass_level_info[index];
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the group for the highest unlocked flag, checking level 4 down to level 1, so gaps
    /// do not matter. With only unlocked_level_3 set, the result is Expert.
    /// </summary>
    public ChallengeGroup GetMaxChallengeGroup()
    {
        if (unlocked_level_4)
        {
            return ChallengeGroup.Master;
        }
        if (unlocked_level_3)
        {
            return ChallengeGroup.Expert;
        }
        if (unlocked_level_2)
        {
            return ChallengeGroup.Professional;
        }
        if (unlocked_level_1)
        {
            return ChallengeGroup.Amateur;
        }
        // Reached only when no flag is set, and it yields the same group as level 1.
        return ChallengeGroup.Amateur;
    }
}

/// <summary>
/// Per-level classic statistics. has_unlocked stays false unless the message says otherwise.
/// </summary>
public class ClassicLevel
{
    public int id;
    public bool has_unlocked = false;
    public int get_trophy;
    public int sum_games;
    public int win_games;
    public int lose_games;

    public int ave_sum_count;

    public float ave_ring;

    public bool is_continue_win;

    public int continue_count;

    public ClassicLevel()
    { }

    public ClassicLevel(CCClassicLevel levelInfo)
    {
        if (levelInfo.HasId)
        {
            id = levelInfo.Id;
        }

        if (levelInfo.HasHasUnlocked)
        {
            has_unlocked = levelInfo.HasUnlocked;
        }

        if (levelInfo.HasGetTrophy)
        {
            get_trophy = levelInfo.GetTrophy;
        }

        if (levelInfo.HasSumGames)
        {
            sum_games = levelInfo.SumGames;
        }

        if (levelInfo.HasWinGames)
        {
            win_games = levelInfo.WinGames;
        }

        if (levelInfo.HasLoseGames)
        {
            lose_games = levelInfo.LoseGames;
        }

        if (levelInfo.HasAveSumCount)
        {
            ave_sum_count = levelInfo.AveSumCount;
        }

        if (levelInfo.HasAveRing)
        {
            ave_ring = levelInfo.AveRing;
        }

        if (levelInfo.HasIsContinueWin)
        {
            is_continue_win = levelInfo.IsContinueWin;
        }

        if (levelInfo.HasContinueCount)
        {
            continue_count = levelInfo.ContinueCount;
        }
    }
}

public class ClassicData
{
    //classic
    public int sum_games;//完成经典赛场数

    public int win_games;//完成获胜场次数
    public int lose_games;//完成失败场次数

    public List<ClassicLevel> classic_level_infos = new List<ClassicLevel>();

    public ClassicData() { }

    public void UpdateData(CCClassicData data)
    {
        if (data.HasSumGames)
        {
            sum_games = data.SumGames;
        }

        if (data.HasWinGames)
        {
            win_games = data.WinGames;
        }

        if (data.HasLoseGames)
        {
            lose_games = data.LoseGames;
        }

        // Cleared on every update, so levels missing from the message disappear from the list.
        classic_level_infos.Clear();
        for (int index = 0; index < data.ClassicLevelInfosList.Count; index++)
        {
            classic_level_infos.Add(new ClassicLevel(data.ClassicLevelInfosList[index]));
        }
    }

    /// <summary>
    /// Returns the first level with the given id, or null when the message did not include that
    /// level.
    /// </summary>
    public ClassicLevel GetLevelById(int ID)
    {
        for (int index = 0; index < classic_level_infos.Count; index++)
        {
            if (classic_level_infos[index].id == ID)
            {
                return classic_level_infos[index];
            }
        }
        return null;
    }
}
/// <summary>
/// Same shape and presence rules as ClassicLevel, applied to rush levels.
/// </summary>
public class RushLevel
{
    public int id;

    public bool has_unlocked = false;

    public int get_trophy;
    public int sum_games;
    public int win_games;
    public int lose_games;

    public int ave_sum_count;

    public float ave_ring;

    public bool is_continue_win;

    public int continue_count;

    public RushLevel() { }

    public RushLevel(CCRushLevel levelInfo)
    {
        if (levelInfo.HasId)
        {
            id = levelInfo.Id;
        }

        if (levelInfo.HasHasUnlocked)
        {
            has_unlocked = levelInfo.HasUnlocked;
        }

        if (levelInfo.HasGetTrophy)
        {
            get_trophy = levelInfo.GetTrophy;
        }

        if (levelInfo.HasSumGames)
        {
            sum_games = levelInfo.SumGames;
        }

        if (levelInfo.HasWinGames)
        {
            win_games = levelInfo.WinGames;
        }

        if (levelInfo.HasLoseGames)
        {
            lose_games = levelInfo.LoseGames;
        }

        if (levelInfo.HasAveSumCount)
        {
            ave_sum_count = levelInfo.AveSumCount;
        }

        if (levelInfo.HasAveRing)
        {
            ave_ring = levelInfo.AveRing;
        }

        if (levelInfo.HasIsContinueWin)
        {
            is_continue_win = levelInfo.IsContinueWin;
        }

        if (levelInfo.HasContinueCount)
        {
            continue_count = levelInfo.ContinueCount;
        }
    }
}

public class RushData
{
    public int sum_games;
    public int win_games;
    public int lose_games;
    public List<RushLevel> level_infos = new List<RushLevel>();

    public RushData() { }

    public void UpdateData(CCRushData data)
    {
        if (data.HasSumGames)
        {
            this.sum_games = data.SumGames;
        }

        if (data.HasWinGames)
        {
            this.win_games = data.WinGames;
        }

        if (data.HasLoseGames)
        {
            this.lose_games = data.LoseGames;
        }

        // Rebuilt on each call like the classic list; GetLevelById below searches it in order.
        level_infos.Clear();
        for (int index = 0; index < data.LevelInfosList.Count; index++)
        {
            level_infos.Add(new RushLevel(data.LevelInfosList[index]));
        }
    }

    public RushLevel GetLevelById(int ID)
    {
        for (int index = 0; index < level_infos.Count; index++)
        {
            if (level_infos[index].id == ID)
            {
                return level_infos[index];
            }
        }
        return null;
    }
}
/// <summary>
/// Like RushLevel, but without the average and streak fields.
/// </summary>
public class BingoLevel
{
    public int id;

    public bool has_unlocked = false;

    public int get_trophy;
    public int sum_games;
    public int win_games;
    public int lose_games;

    public BingoLevel() { }

    public BingoLevel(CCBingoLevel levelInfo)
    {
        if (levelInfo.HasId)
        {
            id = levelInfo.Id;
        }

        if (levelInfo.HasHasUnlocked)
        {
            has_unlocked = levelInfo.HasUnlocked;
        }

        if (levelInfo.HasGetTrophy)
        {
            get_trophy = levelInfo.GetTrophy;
        }

        if (levelInfo.HasSumGames)
        {
            sum_games = levelInfo.SumGames;
        }

        if (levelInfo.HasWinGames)
        {
            win_games = levelInfo.WinGames;
        }

        if (levelInfo.HasLoseGames)
        {
            lose_games = levelInfo.LoseGames;
        }
    }
}

public class BingoData
{
    public int sum_games;
    public int win_games;
    public int lose_games;
    public List<BingoLevel> level_infos = new List<BingoLevel>();

    public BingoData() { }

    public void UpdateData(CCBingoData data)
    {
        if (data.HasSumGames)
        {
            this.sum_games = data.SumGames;
        }

        if (data.HasWinGames)
        {
            this.win_games = data.WinGames;
        }

        if (data.HasLoseGames)
        {
            this.lose_games = data.LoseGames;
        }


        level_infos.Clear();
        for (int index = 0; index < data.LevelInfosList.Count; index++)
        {
            level_infos.Add(new BingoLevel(data.LevelInfosList[index]));
        }
    }

    /// <summary>
    /// Returns null when no level with the id was sent in the last update.
    /// </summary>
    public BingoLevel GetLevelById(int ID)
    {
        for (int index = 0; index < level_infos.Count; index++)
        {
            if (level_infos[index].id == ID)
            {
                return level_infos[index];
            }
        }
        return null;
    }
}
/// <summary>
/// Per-level single-player score, and whether that level's reward was claimed.
/// </summary>
public class SingleLevel
{
    public int id;

    public int sum_scores;

    public bool has_get_reward;

    public SingleLevel() { }

    public SingleLevel(CCSingleLevel levelInfo)
    {
        if (levelInfo.HasId)
        {
            id = levelInfo.Id;
        }
        if (levelInfo.HasSumScores)
        {
            sum_scores = levelInfo.SumScores;
        }
        if (levelInfo.HasHasGetReward)
        {
            has_get_reward = levelInfo.HasGetReward;
        }
    }
}

public class SingleData
{
    public List<SingleLevel> level_infos = new List<SingleLevel>();

    public SingleData() { }

    public void UpdateData(CCSingleData data)
    {
        // The list is the class's only state, so each call replaces the whole single-player
        // record.
        level_infos.Clear();
        for (int index = 0; index < data.LevelInfosList.Count; index++)
        {
            level_infos.Add(new SingleLevel(data.LevelInfosList[index]));
        }
    }
}

/// <summary>
/// One chest slot: its kind, id and unlock state, plus time and duration values stored exactly as
/// the message sends them.
/// </summary>
public class ChestClassicSingle
{
    public int chest_kind;

    public int chest_id;

    public bool has_unlocked;

    public long unlocked_time;

    public long duration_time;

    public int video_sub_times;

    public ChestClassicSingle() { }

    public ChestClassicSingle(CCChestClassicSingle data)
    {
        if (data.HasChestKind)
        {
            chest_kind = data.ChestKind;
        }
        if (data.HasChestId)
        {
            chest_id = data.ChestId;
        }
        if (data.HasHasUnlocked)
        {
            has_unlocked = data.HasUnlocked;
        }
        if (data.HasUnlockedTime)
        {
            unlocked_time = data.UnlockedTime;
        }
        if (data.HasDurationTime)
        {
            duration_time = data.DurationTime;
        }
        if (data.HasVideoSubTimes)
        {
            video_sub_times = data.VideoSubTimes;
        }
    }
}

/// <summary>
/// Four fixed chest slots, where each has_chest_N flag pairs with its data_chest_N object.
/// </summary>
public class ChestClassicData
{
    public int ad_values_left;
    public long ad_last_update_mils;
    public int game_count_1_vs_1 = 9;

    public bool has_chest_1;
    public bool has_chest_2;
    public bool has_chest_3;
    public bool has_chest_4;

    public int chest_param_A = 10;
    public int chest_param_B = 11;
    public int chest_param_C = 12;

    public ChestClassicSingle data_chest_1 = new ChestClassicSingle();
    public ChestClassicSingle data_chest_2 = new ChestClassicSingle();
    public ChestClassicSingle data_chest_3 = new ChestClassicSingle();
    public ChestClassicSingle data_chest_4 = new ChestClassicSingle();

    public ChestClassicData() { }

    public void UpdateData(CCChestClassicData data)
    {
        if (data.HasGameCount1Vs1)
        {
            game_count_1_vs_1 = data.GameCount1Vs1;
        }

        if (data.HasChestParamA)
        {
            chest_param_A = data.ChestParamA;
        }

        if (data.HasChestParamB)
        {
            chest_param_B = data.ChestParamB;
        }

        if (data.HasChestParamC)
        {
            chest_param_C = data.ChestParamC;
        }

        // A slot's data is replaced only when its flag is present and true. When the flag arrives
        // false, data_chest_N keeps its previous object, so has_chest_N, not the slot object,
        // tells whether the slot is occupied.
        if (data.HasHasChest1)
        {
            has_chest_1 = data.HasChest1;

            if (has_chest_1)
            {
                data_chest_1 = new ChestClassicSingle(data.DataChest1);
            }
        }
        if (data.HasHasChest2)
        {
            has_chest_2 = data.HasChest2;

            if (has_chest_2)
            {
                data_chest_2 = new ChestClassicSingle(data.DataChest2);
            }
        }
        if (data.HasHasChest3)
        {
            has_chest_3 = data.HasChest3;

            if (has_chest_3)
            {
                data_chest_3 = new ChestClassicSingle(data.DataChest3);
            }
        }
        if (data.HasHasChest4)
        {
            has_chest_4 = data.HasChest4;

            if (has_chest_4)
            {
                data_chest_4 = new ChestClassicSingle(data.DataChest4);
            }
        }

        // The ad fields are independent of the chest flags, so applying them last has no effect on
        // the slots.
        if (data.HasAdValuesLeft)
        {
            ad_values_left = data.AdValuesLeft;
        }

        if (data.HasAdLastUpdateMils)
        {
            ad_last_update_mils = data.AdLastUpdateMils;
        }
    }
}
