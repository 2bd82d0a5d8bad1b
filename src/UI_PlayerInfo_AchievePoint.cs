/*
 * Builds a player's achievement summary. UpdateAchieveInfo maps each configured slot to its
 * category's sub-items and point total. It then calls ShowAchieve, which scans those sub-items to
 * count rewards ready to claim, hands level data to AchievementListLoader and shows a badge with
 * the count. During the scan, three values are taken from sub-items by sub-type and combined with
 * the player data to build the Royale and Arena stat objects passed to the UI_PlayerInfo
 * singleton. The per-category ready counts are kept and forwarded when the view button is clicked.
 */
using UnityEngine;
using System.Collections.Generic;
using com.simple.proto;

public class PlayerInfo_AchievePoint
{
}

public class AchievementItem 
{
    public int AchievementPoint;
    public AchievementType AchievementType;
    public int isNotCollect = 10;

    public AchievementItem(int achievementPoint, AchievementType achievementType) 
    {
        AchievementPoint = achievementPoint;
        AchievementType = achievementType;
    }
}


public class UI_PlayerInfo_AchievePoint : MonoBehaviour {
    
    public UIButton btViewAchievement;
    public List<UI_PlayerInfo_AchievementItem> achievement;

    public UISprite sNewAchievementIcon;
    public UILabel lNewAchievementNum;

    // count number, count watch back use
    long ArenaStatsTotalGames = 0;
    /// <summary>
    /// These counters are reset at the start of each ShowAchieve and filled during its scan from
    /// sub-items of types 110, 107 and 401.
    /// </summary>
    long ArenaStats12WinGames = 0;
    long StatsRoyale10RingTimes = 0;
    long StatsRoyaleTotleRingTimes = 0;

    PlayerData playerData;

    public AchievementData achievementData;
    /// <summary>
    /// Maps each slot's type to its sub-items and is rebuilt on every UpdateAchieveInfo. If two
    /// slots share one AchieveType, Dictionary.Add throws.
    /// </summary>
    public Dictionary<AchievementType, List<AchievementSubItem>> AllAcievementItem = new Dictionary<AchievementType, List<AchievementSubItem>>();
    /// <summary>
    /// Holds, per type, the number of sub-items whose next reward level is reached but not yet
    /// claimed.
    /// </summary>
    public Dictionary<AchievementType, int> AllAcievementItemNewCount = new Dictionary<AchievementType, int>();
    
    void Start() {
        UIEventListener.Get(btViewAchievement.gameObject).onClick = ButtonOnClicked;
    }
    
    public void UpdateAchieveInfo(object param) {
        //if is my self
        if (PlayerDataLoader.GetPlayerData().id.Equals(MonoInstance<UI_PlayerInfo>.instance.UserHeadData.uid)) {
            NGUITools.SetActive(btViewAchievement.gameObject, true);
        } else {
            NGUITools.SetActive(btViewAchievement.gameObject, false);
        }

        // The dictionary is cleared before refilling so that the Add calls below don't throw on a
        // repeated Show.
        AllAcievementItem.Clear();

        playerData = (PlayerData)param;
        achievementData = playerData.achievement_data;

        // Only the four listed types are added; slots with any other type get no entry and are
        // skipped by ShowAchieve.
        for (int i = 0; i < achievement.Count; i++) {
            AchievementType achievementType = achievement[i].AchieveType;
            if (achievementType == AchievementType.MATCH) {
                AllAcievementItem.Add(achievementType, achievementData.match_data.ach_sub_items);
                achievement[i].Show(new AchievementItem(achievementData.match_data.points_count, achievementType));
            }
            if (achievementType == AchievementType.CUP) {
                AllAcievementItem.Add(achievementType, achievementData.cup_data.ach_sub_items);
                achievement[i].Show(new AchievementItem(achievementData.cup_data.points_count, achievementType));
            }
            if (achievementType == AchievementType.RICH) {
                AllAcievementItem.Add(achievementType, achievementData.rich_data.ach_sub_items);
                achievement[i].Show(new AchievementItem(achievementData.rich_data.points_count, achievementType));
            }
            if (achievementType == AchievementType.CHALLENGE) {
                AllAcievementItem.Add(achievementType, achievementData.challenge_data.ach_sub_items);
                achievement[i].Show(new AchievementItem(achievementData.challenge_data.points_count, achievementType));

            }
        }
       
        ShowAchieve(playerData);
    }

    public void ShowAchieve(PlayerData playerData) {
        // The counters are reset so a sub-type missing from this player's data reads as zero
        // instead of keeping the previous player's value.
        ArenaStatsTotalGames = 0;
        ArenaStats12WinGames = 0;
        StatsRoyale10RingTimes = 0;
        StatsRoyaleTotleRingTimes = 0;

        // The realtime data is reloaded before the loop writes isCollect and now_achievement_count
        // into its entries.
        AchievementListLoader.LoadAchievementListRealtimeData();

        AllAcievementItemNewCount.Clear();
        int NewAchievementCount = 0;
        List<int> Achievelist = new List<int>();
        List<int> Achievelevelist = new List<int>();
        for (int i = 0; i < achievement.Count; i++) {
            AchievementType achievementType = achievement[i].AchieveType;

            if (AllAcievementItem.ContainsKey(achievementType)) {

                List<AchievementSubItem> achievementSubItems = AllAcievementItem[achievementType];
                int num = 0;
                for (int j = 0; j < achievementSubItems.Count; j++) {

                    // Achievelist and Achievelevelist grow together, so the same index pairs a
                    // sub-type with its next level for SetBigType.
                    Achievelist.Add(achievementSubItems[j].achi_sub_type);

                    if (achievementSubItems[j].achi_sub_type == 110) {
                        ArenaStats12WinGames = achievementSubItems[j].achi_value;
                    } else if(achievementSubItems[j].achi_sub_type == 107) {
                        StatsRoyale10RingTimes = achievementSubItems[j].achi_value;
                    } else if(achievementSubItems[j].achi_sub_type == 401) {
                        StatsRoyaleTotleRingTimes = achievementSubItems[j].achi_value;
                    } 

                    // The next level to claim is the reward level plus one, clamped to the
                    // configured maximum. For example, with a maximum of 5, reward level 3 gives
                    // 4, and reward level 5 gives 6, which is clamped to 5.
                    int nlevel = achievementSubItems[j].achi_reward_level + 1;
                    int OriNumber = AchievementListLoader.GetSmallTypeMaxLevel(achievementSubItems[j].achi_sub_type);
                    nlevel = Mathf.Clamp(nlevel, 0, OriNumber);

                    Achievelevelist.Add(nlevel);

                    AchievementListOriData OriData = AchievementListLoader.GetAchievementListOriData(achievementSubItems[j].achi_sub_type, nlevel);
                    AchievementListRealtimeData resultdata = OriData != null ? AchievementListLoader.GetAchievementListRealtimeData(OriData.number) : null;
                    // When every level is already rewarded (reward level + 1 exceeds the maximum),
                    // the entry is marked collected.
                    if (resultdata != null && achievementSubItems[j].achi_reward_level + 1 > OriNumber) {
                        resultdata.isCollect = true;
                    }
                    if (OriData != null) {
                        resultdata.now_achievement_count = achievementSubItems[j].achi_value;
                        // A sub-item counts as ready when its value reaches the next level's
                        // threshold and its reward level is still below the maximum. For example,
                        // with reward level 2 and maximum 5, level 3 is checked, and a value of 40
                        // against a count of 30 adds one.
                        if (achievementSubItems[j].achi_value >= OriData.count && achievementSubItems[j].achi_reward_level < OriNumber) {
                            num++;
                        }
                    }
                }


                AllAcievementItemNewCount.Add(achievementType, num);
                NewAchievementCount += AllAcievementItemNewCount[achievementType];

            }
        }
        AchievementListLoader.SetBigType(Achievelist, Achievelevelist);
        // One more item is added to the badge when the total points reach the next point-reward
        // threshold. For example, 120 points against an achievement_point of 100 adds one.
        AchievementPointRewardOriData PointRewardData = AchievementPointRewardLoader.GetAchievementPointRewardOriData(achievementData.reward_points);
        int data1= achievementData.points_count;
        int data2=PointRewardData.achievement_point;
        if (data1>= data2)
        {
            NewAchievementCount++;
        }
        // The badge and its number are only shown when at least one reward is ready.
        if (NewAchievementCount > 0) {
            NGUITools.SetActive(sNewAchievementIcon.gameObject, true);
            lNewAchievementNum.text = NewAchievementCount.ToString();
        } else {
            NGUITools.SetActive(sNewAchievementIcon.gameObject, false);
        }

        // The sub-type 107 value is passed as the bull's-eye count, and the constructor clamps it
        // to the shot count excluding bingo mode.
        MonoInstance<UI_PlayerInfo>.instance.ShowStatsRoyale(new PlayerInfoStatsRoyale(playerData.classic_data.sum_games, playerData.classic_data.win_games, playerData.rush_data.sum_games, playerData.rush_data.win_games, playerData.bingo_data.sum_games, playerData.bingo_data.win_games, StatsRoyale10RingTimes, playerData.statistic_data.shoot_times_except_bingo, playerData.statistic_data.average_rounds));
        MonoInstance<UI_PlayerInfo>.instance.ShowArenaStats(new PlayerInfoArenaStats(playerData.arena_data.arena_finished_times, ArenaStats12WinGames, playerData.arena_data.average_wins));
    }

    void ButtonOnClicked(GameObject button) {
        if (button == btViewAchievement.gameObject) {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f);
            // The per-type ready counts go to the achievement screen as its parameter.
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Achievement_Show, AllAcievementItemNewCount);
        }
    }
}
