/*
 * Holds the client-side player model built from server protobuf messages, plus loaders for the
 * quest configuration tables. PlayerData.Update copies the fields present in a CCPlayer message
 * and passes sub-messages to the nested objects' own update methods, so a message carrying only
 * some fields leaves the rest unchanged. PlayerDataLoader keeps one static PlayerData and
 * PlayerInfo, which nested objects read back through GetPlayerData. LoadData restores id and token
 * from GameDataSave, and SaveData writes them back only after an Update has set data_sync. The
 * quest loaders read a text table from an external config directory or from Resources and index
 * its rows in static collections.
 */
using System;
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using LitJson;
/// <summary>
/// League part of the player message. A field is overwritten only when the message flags it as
/// present, so the last received value survives partial updates. segment starts at 1, which
/// GetCurChallengeGroup maps to Amateur before any server data arrives.
/// </summary>
public class LeagueData
	{
		public int last_season_league_id;
		public int last_season_segment;
		public string last_season_segment_room_id;
		public bool last_season_has_reward;
		public int last_season_rank;
		public int league_id;
		public int segment = 1;
		public string segment_room_id;
		public int cur_rank;
		public int last_rank;
		public long start_time;
		public long duration_time;
  
		public LeagueData()//构造函数 初始化
		{
		}
				
		public void UpdateData(com.simple.proto.CCLeagueData data)
		{
			if( data.HasLastSeasonLeagueId ){last_season_league_id = data.LastSeasonLeagueId;}
			if( data.HasLastSeasonSegment ){last_season_segment = data.LastSeasonSegment;}
			if( data.HasLastSeasonSegmentRoomId ){last_season_segment_room_id = data.LastSeasonSegmentRoomId;}
			if( data.HasLastSeasonHasReward ){last_season_has_reward = data.LastSeasonHasReward;}
			if( data.HasLastSeasonRank ){last_season_rank = data.LastSeasonRank;}
			if( data.HasLeagueId ){league_id = data.LeagueId;}
			if( data.HasSegment ){segment = data.Segment;}
			if( data.HasSegmentRoomId ){segment_room_id = data.SegmentRoomId;}

			if( data.HasCurRank ){cur_rank = data.CurRank;}
			if( data.HasLastRank ){last_rank = data.LastRank;}
			if( data.HasStartTime ){start_time = data.StartTime;}

			if( data.HasDurationTime ){duration_time = data.DurationTime;}

				
		}




	}




/// <summary>
/// Keeps two sets of per-mode flags. The ser_locked_* flags are copied as received. Changes to the
/// pla_unloc_* flags, once initial data has arrived, can mark that mode's unlock animation and tips
/// in a JSON record kept through GameDataSave.
/// </summary>
public class GameModeState
	{
		public bool has_init_data;
		public bool pla_unloc_rush;
		public bool pla_unloc_bingo;
		public bool pla_unloc_arena;
		public bool pla_unloc_challenge;
		public bool ser_locked_classic;
		public bool ser_locked_rush;
		public bool ser_locked_bingo;
		public bool ser_locked_arena;
		public bool ser_locked_challenge;
		public bool pla_unloc_classic = true;

	public GameModeState()
	{
	}

	/// <summary>
	/// With has_init_data reset, the next update only records values and marks no unlocks. Saving
	/// an empty string makes UpdateData start from a fresh UnLockGameMode instead of the saved one.
	/// </summary>
	public void ClearData(){
			has_init_data = false;
			GameDataSave.SaveGameModeUnLock(string.Empty);
		}
	public void UpdateData(com.simple.proto.CCPlayerGameModeState data, com.simple.proto.CCPlayer ccplayer){
			//UnLockGameMode
			UnLockGameMode tempGameMode = new UnLockGameMode ();
			// Starts from the saved record so that animation and tip flags set by earlier updates
			// are kept; a new object is used when nothing is saved.
			if (!string.IsNullOrEmpty (GameDataSave.ReadGameModeUnLock ())) {
				tempGameMode = JsonMapper.ToObject<UnLockGameMode> (GameDataSave.ReadGameModeUnLock ());
			}

			if (data.HasSerLockedClassic) {
				ser_locked_classic = data.SerLockedClassic;
			}
			if (data.HasSerLockedRush) {
				ser_locked_rush = data.SerLockedRush;
			}
			if (data.HasSerLockedBingo) {
				ser_locked_bingo = data.SerLockedBingo;
			}
			if (data.HasSerLockedArena) {
				ser_locked_arena = data.SerLockedArena;
			}
			if (data.HasSerLockedChallenge) {
				ser_locked_challenge = data.SerLockedChallenge;
			}
			if( data.HasPlaUnlocClassic ){pla_unloc_classic = data.PlaUnlocClassic;}
			if (data.HasPlaUnlocRush) {
				// An unlock is marked only when three things hold: initial data was applied before
				// this message, the received value differs from the stored one in either
				// direction, and isMyGameUnlock finds no progress in this mode or the modes
				// checked after it. The comparison has to come before the assignment below, which
				// overwrites the old value.
				if(has_init_data && pla_unloc_rush != data.PlaUnlocRush && isMyGameUnlock(GameType.ChongCi)){
				tempGameMode.isRushShowAnim = true;
				tempGameMode.show_unlock_rush_tips = true;

						Flurry.FlurryLog_Guide(Flurry.GuideValue_Unlock_Rush, true);
				}
				pla_unloc_rush = data.PlaUnlocRush;
			}
			if (data.HasPlaUnlocBingo) {

				if(has_init_data && pla_unloc_bingo != data.PlaUnlocBingo && isMyGameUnlock(GameType.Bingo)){
				tempGameMode.isBingoShowAnim = true;
				tempGameMode.show_unlock_bingo_tips = true;

						Flurry.FlurryLog_Guide(Flurry.GuideValue_Unlock_Bingo, true);
				}
				pla_unloc_bingo = data.PlaUnlocBingo;
			}
			if (data.HasPlaUnlocArena) {
				
				if(has_init_data && pla_unloc_arena != data.PlaUnlocArena && isMyGameUnlock(GameType.Arena)){
				tempGameMode.isArenaShowAnim = true;
				tempGameMode.show_unlock_arena_tips = true;

						Flurry.FlurryLog_Guide(Flurry.GuideValue_Unlock_Arena, true);
				}
				pla_unloc_arena = data.PlaUnlocArena;
			}
			if (data.HasPlaUnlocChallenge) {
				
				// isMyGameUnlock has no Challenge case and falls through to its final return true,
				// so here only the first two conditions decide.
				if(has_init_data && pla_unloc_challenge != data.PlaUnlocChallenge && isMyGameUnlock(GameType.Challenge)){
				tempGameMode.isChallengeShowAnim = true;
				tempGameMode.show_unlock_challenge_tips = true;

						Flurry.FlurryLog_Guide(Flurry.GuideValue_Unlock_Challenge, true);
				}  
				pla_unloc_challenge = data.PlaUnlocChallenge;
			}

			// This flag is set after the per-mode comparisons, so the message that first carries
			// the init flag never triggers unlock animations; only later changes do.
			if( data.HasHasInitData ){
				has_init_data=true;
			}
			//SaveUnlockGameMode
			if (ccplayer.Id.Equals(PlayerDataLoader.GetPlayerData().id)) {
				SaveGameModeUnLockData (tempGameMode);
			}


	}

		/// <summary>
		/// Returns false once the player has progress in the given mode or in any mode checked
		/// after it. The chain is Rush games, Bingo games, Arena finished times or games, then
		/// Challenge has_best_rank. For example, a player with two bingo games gets false for
		/// ChongCi and Bingo, but true for Arena if there is no arena or challenge progress.
		/// Classic uses the same checks as Arena, and any other type returns true.
		/// </summary>
		public bool isMyGameUnlock(GameType gameType){
			PlayerData mData = PlayerDataLoader.GetPlayerData();
			switch (gameType) {
			case GameType.ChongCi:
				if (mData.rush_data.sum_games > 0) {
					return false;
				} else if (mData.bingo_data.sum_games > 0) {
					return false;
				} else if (mData.arena_data.arena_finished_times > 0 || mData.arena_data.sum_games > 0) {
					return false;
				} else if (mData.challenge_data.has_best_rank) {
					return false;
				} 
				return true;

			case GameType.Bingo:
				if (mData.bingo_data.sum_games > 0) {
					return false;
				} else if (mData.arena_data.arena_finished_times > 0 || mData.arena_data.sum_games > 0) {
					return false;
				} else if (mData.challenge_data.has_best_rank) {
					return false;
				} 
				return true;

			case GameType.Arena:
				if (mData.arena_data.arena_finished_times > 0 || mData.arena_data.sum_games > 0) {
					return false;
				} else if (mData.challenge_data.has_best_rank) {
					return false;
				} 
				return true;
            
			case GameType.Classic:
                if (mData.arena_data.arena_finished_times > 0 || mData.arena_data.sum_games > 0)
                {
                    return false;
                }
                else if (mData.challenge_data.has_best_rank)
                {
                    return false;
                }
                return true;
			}
			return true;
		}

		/// <summary>
		/// Copies the current pla_unloc_* values into the record before serializing, so the saved
		/// JSON pairs this object's unlock state with the animation and tip flags.
		/// </summary>
		public void SaveGameModeUnLockData(UnLockGameMode unLockGameMode){
			unLockGameMode.pla_unloc_classic=pla_unloc_classic;
			unLockGameMode.pla_unloc_rush=pla_unloc_rush;
			unLockGameMode.pla_unloc_bingo=pla_unloc_bingo;
			unLockGameMode.pla_unloc_arena=pla_unloc_arena;
			unLockGameMode.pla_unloc_challenge=pla_unloc_challenge;

			string jsonStr =JsonMapper.ToJson(unLockGameMode);
			GameDataSave.SaveGameModeUnLock(jsonStr);
		}
}

/// <summary>
/// Linked third-party identifiers. The literal "undefined" marks an unlinked slot; it is both the
/// initial value and the value ClearInfo restores.
/// </summary>
public class Account
	{
		public string social_google_id = "undefined";
		public string social_facebook_id = "undefined";
		public string mail_addr = "undefined";
		public string phone_no = "undefined";




		public Account()
		{
		}


		/// <summary>
		/// Only fields present in the message are replaced; an absent field keeps its previous
		/// value rather than reverting to "undefined".
		/// </summary>
		public void Update(com.simple.proto.CCUserAccount account)
		{
					if( account.HasSocialFacebookId ){social_facebook_id = account.SocialFacebookId;}
					if( account.HasSocialGoogleId ){social_google_id = account.SocialGoogleId;}
					if( account.HasMailAddr ){mail_addr = account.MailAddr;}
					if( account.HasPhoneNo ){phone_no = account.PhoneNo;}
		}

		public void ClearInfo(){
		social_facebook_id = "undefined";
		social_google_id = "undefined";
		mail_addr = "undefined";
		phone_no = "undefined";
		}
		/// <summary>
		/// Returns everything after the first underscore, so "a_b_c" gives "b_c". With no
		/// underscore IndexOf yields -1, and Substring(0) returns the whole string.
		/// </summary>
		public static string GetRealSocialId (string pSID)
		{
			int idx = pSID.IndexOf ('_');
			return pSID.Substring (idx + 1);
		}
		public bool IsBindFB()
		{
			if (!IsFinishBind (social_facebook_id)) {
				return false;
			}
			return true;
		}
		/// <summary>
		/// 是否绑定 current type 
		/// </summary>
		/// <returns><c>true</c>, if finish bind was ised, <c>false</c> otherwise.</returns>
		/// <param name="type">Type.</param>
		public static bool IsFinishBind(string type)
		{
			// Both "undefined" and the empty string count as unbound. A null argument reaches
			// Equals first and throws instead of returning false.
			if (!type.Equals ("undefined") && !string.IsNullOrEmpty(type)) {
				return true;
			}
			return false;
		}
		/// <summary>
		/// 游客
		/// </summary>
		/// <returns><c>true</c>, if guest was ised, <c>false</c> otherwise.</returns>
		public bool IsGuest()
		{
			// Checks only the Facebook id, and only against "undefined". An empty id therefore
			// counts as not a guest, unlike in IsFinishBind.
			if (!social_facebook_id.Equals ("undefined")) {
				return false;
			}
			return true;
		}
		/// <summary>
		/// 没有绑定过
		/// </summary>
		/// <returns><c>true</c>, if not link account was ised, <c>false</c> otherwise.</returns>
		public bool IsNotLinkAccount()
		{
			// True only when the Facebook, mail and phone fields all still hold "undefined"; the
			// Google id is not considered.
			if (!social_facebook_id.Equals ("undefined")) {
				return false;
			}
			if (!mail_addr.Equals ("undefined")) {
				return false;
			}
			if (!phone_no.Equals ("undefined")) {
				return false;
			}
			return true;
		}
	/// <summary>
	/// fb相同
	/// </summary>
	/// <returns><c>true</c>, if same F was ised, <c>false</c> otherwise.</returns>
	public bool IsSameFB(string fbId)
	{
		if (social_facebook_id.Equals (fbId)) {
			return true;
		}
			return false;
	}
	/// <summary>
	/// email 相同
	/// </summary>
	/// <returns><c>true</c>, if same Email was ised, <c>false</c> otherwise.</returns>
	public bool IsSameEmail(string email)
	{
		if (mail_addr.Equals (email)) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// 电话是否相同 (区号+电话)
	/// </summary>
	/// <returns><c>true</c>, if same Phone was ised, <c>false</c> otherwise.</returns>
	public bool IsSamePhone(string regionCode,string phoneNo)
	{
		// The stored number must equal the region code and the number joined with no separator:
		// region "44" and number "7700" match a stored "447700".
		if (phone_no.Equals (regionCode + phoneNo)) {
			return true;
		}
		return false;
	}
	
	}

public class PlayerActionStats
	{
		public long install_time_mil;
		public long last_pay_time_mil;



		public PlayerActionStats()
		{
		}

	public void UpdateData(com.simple.proto.CCPlayerActionStats data)
	{
		if( data.HasInstallTimeMil ){install_time_mil = data.InstallTimeMil;}
		if (data.HasLastPayTimeMil) {
			PlayerData mCCData = PlayerDataLoader.GetPlayerData();
            // Detects a first payment: an earlier full Update has synced the data, the stored last
            // pay time is still 0, and the new one is positive. When the shared PlayerData is the
            // one being updated, its player_action_stats is this object, so this check must run
            // before the assignment below overwrites the old value.
            if (mCCData.data_sync && mCCData.player_action_stats.last_pay_time_mil == 0 && data.LastPayTimeMil > 0)
            {
                FacebookLinkTipsTime tempPopzz = new FacebookLinkTipsTime();
                if (!string.IsNullOrEmpty(GameDataSave.ReadFacebookLinkTips()))
                {
                    tempPopzz = JsonMapper.ToObject<FacebookLinkTipsTime>(GameDataSave.ReadFacebookLinkTips());
                }
                // PlayerData.Update clears this flag again when a token update arrives on a new
                // day.
                tempPopzz.isFirstPayShowTips = true;
                string tempJsonStr = JsonMapper.ToJson(tempPopzz);
                GameDataSave.SaveFacebookLinkTips(tempJsonStr);                
            }
            last_pay_time_mil = data.LastPayTimeMil;
        }
	}



	
}

public class ConWin10Chest
	{

		/** -1没有奖励or 昨天领取了今天没领取 1已经领取过 */
		public bool has_chest_reward;
		/** 当前可领取的宝箱奖励id*/
		public int chest_id;
		/**今天的连胜次数*/
		public int today_con_win;
		/**今天的连胜开始时间*/
		public long today_start_time_mil;
		/// <summary>
		/// The *_new fields start at -1 and keep it until the server sends them, so -1 stands for
		/// no value received yet.
		/// </summary>
		public long today_start_mil_new = -1;
		public int today_con_win_new = -1;
		public int reward_round_new = -1;
		public int next_chest_id_new = -1;

		public ConWin10Chest()
		{
		}

	public void UpdateData(com.simple.proto.CCPlayerConWinChest data)
	{
		if( data.HasHasChestReward ){has_chest_reward = data.HasChestReward;}
		if( data.HasChestId ){chest_id = data.ChestId;}
		if( data.HasTodayConWin ){today_con_win = data.TodayConWin;}
		if( data.HasTodayStartTimeMil ){today_start_time_mil = data.TodayStartTimeMil;}

		if( data.HasTodayStartMilNew ){today_start_mil_new = data.TodayStartMilNew;}
		if( data.HasTodayConWinNew ){today_con_win_new = data.TodayConWinNew;}
		if( data.HasRewardRoundNew ){reward_round_new = data.RewardRoundNew;}
		if( data.HasNextChestIdNew ){next_chest_id_new = data.NextChestIdNew;}
	}



	
}

public class PlayerInfo
	{
		public string name;
		public string id;
		public string head;
	

	/// <summary>
	/// LitJson's JsonMapper.ToObject, used in PlayerDataLoader.LoadData, creates instances through
	/// this parameterless constructor and then fills the public fields.
	/// </summary>
	public PlayerInfo()//构造函数 初始化
		{
		}

	public PlayerInfo(string _name,string _id,string _head)
	{
		// The pattern is the character set that StringCtrl.NameCheck allows (ASCII letters, digits,
		// space and its symbols) and also matches the empty string. Such a name is kept as given;
		// any other name is replaced with "name error!".
		System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex("^[ A-Za-z0-9_`~!@#$%^&*()=+\\[\\]{}|;:',<>?/\\u0022\\\\-]*$");

		if(!rx.IsMatch(_name) ){
			name = "name error!";
			}else{
			name = _name;
			}

		id = _id;
		head = _head;
	}

		public void Clear()
		{
			// name becomes "undefined", while id and head become empty.
			name = "undefined";
			id = string.Empty;
			head = string.Empty;
		}

	}

/// <summary>
/// Each nested data object is created up front, so Update can call their update methods without
/// null checks.
/// </summary>
public class PlayerData{

	/// 表示是否已经登陆查询过这些背包物品，有数据 用于存档加载服务器数据赋值
	public bool data_sync;
	/// <summary>
	/// 是否是机器人
	/// </summary>
	public bool is_robot;

	/// <summary>
	/// 账户信息
	/// </summary>
	public Account account = new Account();

	/**玩家金币 */
	public long gold;
	/**钻石*/
	public long gem;

	/**竞技场低卡*/
	public int arena_low_card;
	/** 竞技场高卡*/
	public int arena_high_card;

	public string id = string.Empty;
	public string token = string.Empty;
	public string name = string.Empty;
	public string pur_token = "undefined";
	public long get_trophy;
	public bool hide_facebook_photo;
	public bool is_ad_free;
	public EquipData equip_data = new EquipData();

	public bool guide_finished;

	public ArenaData arena_data = new ArenaData();
	public ChallengeData challenge_data = new ChallengeData();
	public ClassicData classic_data = new ClassicData();
	public RushData rush_data = new RushData();
	public BingoData bingo_data = new BingoData();
	public ChestClassicData chest_classic_data = new ChestClassicData();
	public ShopData shop_data = new ShopData();

	public bool has_shown_rate;

	public LeagueData league_data = new LeagueData();
	public SingleData single_data = new SingleData();
	public AchievementData achievement_data = new AchievementData();
    public VideoFreeData video_free_data = new VideoFreeData();
    public StatisticData statistic_data = new StatisticData();

	public PlayerStateData player_state_data = new PlayerStateData();
		public PlayerFriendsData player_friend_data = new PlayerFriendsData();
	/// 七日签到 私有临时保存
	public SevenDailyBonus seven_daily_bonus = new SevenDailyBonus();
	/// 幸运大转盘 私有临时保存
	public GamblingRoulette gambling_roulette = new GamblingRoulette();
	public LimitedTimeBuyData limited_time_buy = new LimitedTimeBuyData();
	/// 每日任务
	public QuestData quest_data = new QuestData();
	/// 临界次数
	public int match_times = 1000;
	/// 游戏玩法 几个是否解锁
	public GameModeState game_mode_state = new GameModeState();
	/// 修改昵称时间
	public long last_change_name_mil;
	/// 玩家操作时间
	public PlayerActionStats player_action_stats = new PlayerActionStats();

	public ConWin10Chest con_win_10_chest = new ConWin10Chest();
	/// 大于0代表是LTB青铜礼包
	public List<int> ltb_equip_type_ids = new List<int>();
	public VideoFreeNewData video_free_new_data = new VideoFreeNewData();

	public PlayerData (){

	}


	/// <summary>
	/// updateToken replaces id and token; together with isMydata it also enables the daily login
	/// bookkeeping near the end. data_sync is set only as the last step, so nested updates that run
	/// during the first Update (achievements, quests, action stats) still see it as false.
	/// </summary>
	public void Update(com.simple.proto.CCPlayer player,bool updateToken = false,bool isMydata = true)
	{
		if( player.HasName ){name = StringCtrl.SubString(player.Name,0,14);}
		//换账号
		if (updateToken) {
			if( player.HasId ){id = player.Id;}
			if( player.HasToken ){token = player.Token;}
			UnityEngine.Debug.Log(" -------id=" + id);
			UnityEngine.Debug.Log(" -------token received");

		}



		if( player.HasHideFacebookPhoto ){hide_facebook_photo = player.HideFacebookPhoto;}
		if (player.HasThirdAccount) {		account.Update (player.ThirdAccount);}


		if( player.HasEquipData )
		{equip_data.UpdateData(player.EquipData);}


		//玩家金币
		if( player.HasCoin ){gold = player.Coin;}
		 //钻石
		if( player.HasGem ){gem = player.Gem;}
		 
		 //竞技场低卡
		if( player.HasArenaLowCard ){arena_low_card = player.ArenaLowCard;}
		 //竞技场高卡
		if( player.HasArenaHighCard ){arena_high_card = player.ArenaHighCard;}


		 



		if( player.HasTutorialFinished ){guide_finished = player.TutorialFinished;}
		if( player.HasHasShownRate ){has_shown_rate = player.HasShownRate;}

		if( player.HasPurToken ){pur_token = player.PurToken;}

		if( player.HasIsAdFree ){is_ad_free = player.IsAdFree;}
		if( player.HasIsRobot ){is_robot = player.IsRobot;}

		if( player.HasGetTrophy ){get_trophy = player.GetTrophy;}

		if( player.HasArenaData ){arena_data.UpdateData(player.ArenaData);}

		if( player.HasChallengeData ){challenge_data.UpdateData(player.ChallengeData);}

		if( player.HasClassicData ){classic_data.UpdateData(player.ClassicData);}

		if( player.HasRushData ){rush_data.UpdateData(player.RushData);}
		if( player.HasBingoData ){bingo_data.UpdateData(player.BingoData);}

		if( player.HasChestClassicData ){chest_classic_data.UpdateData(player.ChestClassicData);}

		if( player.HasShopData ){shop_data.UpdateData(player.ShopData);}

		if( player.HasLeagueData ){league_data.UpdateData(player.LeagueData);}

		if( player.HasSingleData ){single_data.UpdateData(player.SingleData);}

		// data_sync is passed as it stood before this call; on the first Update it is false.
		if( player.HasAchievementData ){achievement_data.Update(player.AchievementData, data_sync);}

		if( player.HasVideoFreeData ){video_free_data.Update(player.VideoFreeData);}

		if( player.HasStatisticData ){statistic_data.Update(player.StatisticData);}
		//符咒时间
		if( player.HasStateData ){player_state_data.Update(player.StateData);}
		if( player.HasFriendsData ){player_friend_data.Update(player.FriendsData);}
		if (player.HasSevenDailyBonus) {
			
			seven_daily_bonus.Update(player.SevenDailyBonus);
		}
		if(player.HasGamblingRoulette){
			gambling_roulette.Update(player.GamblingRoulette);
		}
		if (player.HasLimitedTimeBuy) {
			limited_time_buy.Update(player.LimitedTimeBuy);
		}
		if (player.HasQuestData) {
			
			quest_data.Update(player.QuestData,data_sync);
		}

		if (player.HasMatchTimes) {
			match_times = player.MatchTimes;
		}

		if (player.HasGameModeState) {
			// The whole CCPlayer is passed so that GameModeState can compare its Id with the
			// shared player's id before saving unlock data.
			game_mode_state.UpdateData(player.GameModeState,player);
		}
		if (player.HasLastChangeNameMil) {
			last_change_name_mil = player.LastChangeNameMil;
		}

		if (player.HasActionStats) {
			player_action_stats.UpdateData (player.ActionStats);
		}

		if (player.HasConWinChest) {
			con_win_10_chest.UpdateData (player.ConWinChest);
		}
		// Appends each id from the message in order; IsEquipEffect looks ids up in this list.
		if (player.LTBEquipTypeIdsCount > 0) {
			for (int i = 0; i < player.LTBEquipTypeIdsCount; i++) {
				ltb_equip_type_ids.Add(player.LTBEquipTypeIdsList[i]);
			}

		}

		if (player.HasVideoFreeNew) {
			video_free_new_data.UpdateData (player.VideoFreeNew);
		}
		// Runs only when a token update applies to the local player's own data. It keeps the
		// login-day count and version logging in the record saved by SaveFacebookLinkTips.
		if (updateToken && isMydata) {
			
			//在update token里面显示写入.以免重置
			FacebookLinkTipsTime tempPop = new FacebookLinkTipsTime();

			if (!string.IsNullOrEmpty (GameDataSave.ReadFacebookLinkTips ())) {
				tempPop = JsonMapper.ToObject<FacebookLinkTipsTime> (GameDataSave.ReadFacebookLinkTips ());
				long nowTime = MyTimeUtil.CurrentTimeMillis();
				// When CheckIsSameDay reports a different day, this branch does five things: it
				// moves loginTime to now, counts one more login day, restarts the version-log
				// counter, logs once so the counter becomes 1, and clears the first-pay tips flag.
				if (!MyTimeUtil.CheckIsSameDay(tempPop.loginTime,nowTime)) {	//重置 登陆天数
					
					tempPop.loginTime = nowTime;
					tempPop.loginDays = tempPop.loginDays + 1;
					GameInit.SendVersCount = 0;

					Flurry.FlurryLog_Version();
					GameInit.SendVersCount++;

					if (tempPop.isFirstPayShowTips) {
						tempPop.isFirstPayShowTips = false;
					}



				}	else if(GameInit.SendVersCount < 3  && TimeManager.GetServeTimeMil() - tempPop.loginTime >= GameInit.SendVersCount * 10 * 60 * 1000){
					// On the same day, the version log repeats while fewer than three have been
					// sent and the server time is at least SendVersCount times ten minutes past
					// loginTime. With a count of 1 that is 600000 ms, and with 2 it is 1200000 ms;
					// at 3 logging stops until the next day.
					Flurry.FlurryLog_Version();
					GameInit.SendVersCount++;
				}


			}else{	
				// No saved record yet: the login time starts at the install time from the
				// message's action stats, one login day is counted, and the version is logged
				// once.
				tempPop.loginTime = player.ActionStats.InstallTimeMil;
				tempPop.loginDaysShowTips = 0;
				tempPop.loginDays = 1;
				tempPop.isFirstPayShowTips = false;
				GameInit.SendVersCount = 0;
				Flurry.FlurryLog_Version();
				GameInit.SendVersCount++;
			}

			// The record is written back in every branch, so the stored login time and day count
			// carry over to the next token update.
			string tempJsonStr = JsonMapper.ToJson(tempPop);
			GameDataSave.SaveFacebookLinkTips(tempJsonStr);	
		}


		// Marks that server data has been applied; SaveData and the first-pay check in
		// PlayerActionStats both depend on this flag.
		data_sync = true;

	}

	public void UpdateEquipData(com.simple.proto.CCEquipData equipData)
	{
		equip_data.UpdateData(equipData);
	}

	public void UpdateEquipCurArrowId(int CurArrowId)
	{
		
		equip_data.UpdateEquipCurArrowId(CurArrowId);
	}

	public void UpdateEquipArrowNum(int ArrowId,int ArrowNum)
	{
		
		equip_data.UpdateEquipArrowNum(ArrowId,ArrowNum);
	}
	/// <summary>
	/// 删除账号成功返回
	/// </summary>
	/// <param name="ccAccount">Account.</param>
	public void UpdateThirdAccount(com.simple.proto.CCUserAccount ccAccount)
	{
		// The id is replaced only when the message carries one; the account fields then follow
		// Account.Update's presence rules.
		if (ccAccount.HasId) {
			id = ccAccount.Id;
		}


		account.Update(ccAccount);
	}


	public void SetHasShowRate(bool hasShown)
	{
		has_shown_rate = hasShown;
	}

	public void SetHasShownLTB()
	{
		limited_time_buy.SetHasShown ();
	}
	public EquipIds GetEquipIds()
	{
		return new EquipIds (equip_data.bow_id, equip_data.arrow_id, equip_data.arm_id, equip_data.sight_id, equip_data.stabilizer_id);
	}

	public bool IsEquipEffect(int EquipTypeId)
	{
		return ltb_equip_type_ids.Contains (EquipTypeId);
	}
	/// <summary>
	/// Maps segment to group: below 5 is Amateur, 5 to 7 is Professional, 8 to 10 is Expert, and 11
	/// and up is Master. For example, segment 7 gives Professional and 8 gives Expert.
	/// PlayerDataLoader.GetCurChallengeGroup uses the same boundaries but takes the segment as an
	/// argument.
	/// </summary>
	public ChallengeGroup GetCurChallengeGroup(){
		if(league_data.segment < 5){
			return ChallengeGroup.Amateur;
		}else if(league_data.segment < 8){
			return ChallengeGroup.Professional;
		}else if(league_data.segment < 11){
			return ChallengeGroup.Expert;
		}else{
			return ChallengeGroup.Master;
		}
	}

}


/// <summary>
/// Static holder of the PlayerData and PlayerInfo that the rest of this code reads through
/// GetPlayerData and GetPlayerInfo.
/// </summary>
public class PlayerDataLoader{

	
	

	public PlayerDataLoader ()
	{
	}

	private static PlayerData playerData = new PlayerData();
	private static PlayerInfo playerInfo = new PlayerInfo();//fb的名字等



	public static void LoadData()
	{
		// A fresh PlayerData has data_sync false, so SaveData writes nothing until a server Update
		// has completed.
		playerData = new PlayerData();


		// Guest and regular accounts store id and token under separate GameDataSave slots; the
		// guest flag chooses which pair to restore.
		if (GameDataSave.ReadPlayerGuest (true)) {
			//游客自己维护id
			playerData.id = GameDataSave.ReadPlayerGuestUid();
			playerData.token = GameDataSave.ReadPlayerGuestToken();
		}else{
			playerData.id = GameDataSave.ReadPlayerUid ();
			playerData.token = GameDataSave.ReadPlayerToken ();
		}





		// Replaces playerInfo with the JSON last written by SaveData.
		playerInfo = JsonMapper.ToObject<PlayerInfo>(GameDataSave.ReadPlayerinfo());

	}

	public static void SaveData()
	{




		if (playerData.data_sync) {
			//游客自己维护id
			if (string.IsNullOrEmpty (GameDataSave.ReadPlayerGuestUid()) && string.IsNullOrEmpty(GameDataSave.ReadPlayerGuestToken())) {
				playerData.account.ClearInfo ();
				GameDataSave.SavePlayerGuestUid(playerData.id);
				GameDataSave.SavePlayerGuestToken(playerData.token);
				GameDataSave.SavePlayerGuest(true);
			} else {
				GameDataSave.SavePlayerUid(playerData.id);
				GameDataSave.SavePlayerToken(playerData.token);
			}
			// Without a Facebook binding, playerInfo is rebuilt from the player's name, with the
			// id used for both id and head. A name that fails PlayerInfo's character check is
			// stored as "name error!". With a binding, the existing playerInfo is saved unchanged.
			if (!playerData.account.IsBindFB ()) {
				//如果没有绑定，直接保存为Guest方式
				playerInfo = new PlayerInfo (playerData.name, playerData.id, playerData.id);
			} 
		

			string tempJsonStr = JsonMapper.ToJson (playerInfo);
			GameDataSave.SavePlayerinfo (tempJsonStr);
		}


	}

	public static PlayerData GetPlayerData()
	{
		return playerData;
	}

	public static PlayerInfo GetPlayerInfo()
	{
		return playerInfo;
	}

	public static Account GetAccountData()
	{
		return playerData.account;
	}



	public string GetUUID()
	{
		// A null or empty id is reported as "undefined".
		if (playerData.id == string.Empty || playerData.id == null) {
			return "undefined";
		}

		return playerData.id;
	}

	public bool IsCreateUUID()
	{
		// Treats "undefined", null and empty alike as no id.
		return playerData.id != "undefined" && playerData.id != null && playerData.id != string.Empty; 
	}


	/// <summary>
	/// Same boundaries as PlayerData.GetCurChallengeGroup: 4 gives Amateur, 10 gives Expert and 11
	/// gives Master.
	/// </summary>
	public static ChallengeGroup GetCurChallengeGroup(int segment){
		if(segment < 5){
			return ChallengeGroup.Amateur;
		}else if(segment >=5 && segment <= 7){
			return ChallengeGroup.Professional;
		}else if(segment >=8 && segment <= 10){
			return ChallengeGroup.Expert;
		}else{
			return ChallengeGroup.Master;
		}
	}

}

public class QuestDailyGiftsOriData
{
	public int id;
	public int round_index;
	public int gitfs_index;
	public int reward_type;
	public int reward_number;
	public int reward_count;
	public int score;

	public QuestDailyGiftsOriData(){
		
	}
}


/// <summary>
/// Loads the daily gift table into three static views: rows by id, ids in file order, and rows
/// grouped by round_index.
/// </summary>
public class QuestDailyGiftsLoader:MonoBehaviour{


	private static Dictionary<int,QuestDailyGiftsOriData> oriDatas = new Dictionary<int,QuestDailyGiftsOriData>();
	private static Dictionary<int,List<QuestDailyGiftsOriData>> Round_indexDatas = new Dictionary<int, List<QuestDailyGiftsOriData>>();
	private static List<int> listQuestDailyGifts = new List<int>();

	/// <summary>
	/// IsFromResourceDir forces the built-in Resources copy. Otherwise the external config file is
	/// preferred, and Resources is the fallback when that file is missing.
	/// </summary>
	public static void LoadData(bool IsFromResourceDir)
	{
		listQuestDailyGifts.Clear();
		Round_indexDatas.Clear();
		oriDatas.Clear();
		string[] lines;

		if (IsFromResourceDir) {
			lines = TxtReadUtil.ReadFromFileInResources (ResourceString.ResourceConfigDir + ResourceString.QuestDailyGiftsCfg);
		}else{
			string dirPath = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.QuestDailyGiftsCfg;

			if (File.Exists (dirPath)) {
				lines = TxtReadUtil.ReadExternalFileBySplitTxt (dirPath);
			} else {
				lines = TxtReadUtil.ReadFromFileInResources (ResourceString.ResourceConfigDir + ResourceString.QuestDailyGiftsCfg);
			}
		}

		// The first comma-separated field of the first line is parsed as an int and passed, along
		// with 1, to ParseData.ParseObjects. A non-numeric value makes int.Parse throw.
		string[] rowCount = lines[0].Split(',');
		int start = int.Parse(rowCount[0]);

		var instance = new QuestDailyGiftsOriData ();
		var items = ParseData.ParseObjects (instance.GetType (), lines, 1, start);

		List<QuestDailyGiftsOriData> tempDailyGifts;
		foreach (var eachitem in items) {
			instance = (QuestDailyGiftsOriData)eachitem;
			// Dictionary.Add throws on a repeated id, so ids must be unique in the table. The
			// collections are cleared at the top, so a reload does not collide with the previous
			// load.
			oriDatas.Add (instance.id, instance);
			listQuestDailyGifts.Add (instance.id);

			//指定你要的数据
			if(!Round_indexDatas.ContainsKey(instance.round_index)){
				// The first row of a round creates its list; later rows of the same round are
				// appended in file order.
				tempDailyGifts = new List<QuestDailyGiftsOriData>();
				tempDailyGifts.Add(instance);
				Round_indexDatas.Add(instance.round_index,tempDailyGifts);
			}else{
				Round_indexDatas[instance.round_index].Add(instance);
			}

		}



	}

	public static List<int> GetQuestDailyGifts()
	{
		return listQuestDailyGifts;
	}

	public static QuestDailyGiftsOriData GetQuestDailyGiftsOriData(int id)
	{
		// Throws KeyNotFoundException for an id that was not loaded.
		return  oriDatas [id];
	}


	public static Dictionary<int,QuestDailyGiftsOriData> GetAllQuestDailyGiftsOriData(){
		return oriDatas;
	}

	public static List<QuestDailyGiftsOriData> GetAllQuestDailyGiftsRound_indexDatas(int roundIndex){
		// Throws KeyNotFoundException for a round with no rows.
		return  Round_indexDatas[roundIndex];
	}

	public static List<QuestDailyGiftsOriData> GetRangeDailyGifts(){
		List<int> keyList = new List<int>(Round_indexDatas.Keys);
		// Random.Range with int arguments excludes the upper bound, so each round group is equally
		// likely; with three rounds ran is 0, 1 or 2. If no rows were loaded, indexing the empty
		// key list throws.
		int ran = UnityEngine.Random.Range(0,Round_indexDatas.Count);
		return  Round_indexDatas[keyList[ran]];
	}
}

public class QuestListOriData
{
	public int id;
	public int quest_type; //每个服务器是对应表
	public int sub_type;
	public string quest_title;
	public string describe;
	public int count;
	public int score;
	public int reward_type;
	public int reward_number;
	public int reward_count;



	public QuestListOriData(){

	}
}

public class QuestListRealtimeData
{
	public int id;
	public int now_quest_count;
	public bool isCollect;



	public QuestListRealtimeData(){

	}
}


public class QuestListLoader:MonoBehaviour{

	private static Dictionary<int,QuestListOriData> oriDatas = new Dictionary<int,QuestListOriData>();
	private static List<int> listQuestList = new List<int>();

	public static int maxQuestNumber = 3;

	/// <summary>
	/// Same source choice and first-line handling as QuestDailyGiftsLoader.LoadData, but rows are
	/// only indexed by id and listed in file order.
	/// </summary>
	public static void LoadData(bool IsFromResourceDir)
	{
		listQuestList.Clear();
		oriDatas.Clear();
		string[] lines;

		if (IsFromResourceDir) {
			lines = TxtReadUtil.ReadFromFileInResources (ResourceString.ResourceConfigDir + ResourceString.QuestListCfg);
		}else{
			string dirPath = AssetUpdate.ConfigFileInfo.ConfigFileDir + ResourceString.QuestListCfg;

			if (File.Exists (dirPath)) {
				lines = TxtReadUtil.ReadExternalFileBySplitTxt (dirPath);
			} else {
				lines = TxtReadUtil.ReadFromFileInResources (ResourceString.ResourceConfigDir + ResourceString.QuestListCfg);
			}
		}

		string[] rowCount = lines[0].Split(',');
		int start = int.Parse(rowCount[0]);

		var instance = new QuestListOriData ();
		var items = ParseData.ParseObjects (instance.GetType (), lines, 1, start);
		
		foreach (var eachitem in items) {
			instance = (QuestListOriData)eachitem;
			// A repeated id in the table makes Dictionary.Add throw.
			oriDatas.Add (instance.id, instance);
			listQuestList.Add (instance.id);

		}

	}

	public static List<int> GetQuestLists()
	{
		return listQuestList;
	}

	public static QuestListOriData GetQuestListOriData(int level)//每个游戏模式的线下数据
	{
		if( oriDatas == null){
			Debug.LogError("QuestListOriData is Null");
			return null;
		}
		// An unknown id returns null instead of throwing, unlike QuestDailyGiftsLoader's lookup.
		if (!oriDatas.ContainsKey (level)) {
			return null;
		}
		return  oriDatas [level];
	}


	public static Dictionary<int,QuestListOriData> GetAllQuestListOriData(){
		return oriDatas;
	}
}

public class QuestScoreRewardOriData
{
	public int id;
	public int round_index;
	public int reward_index;
	public int score;
	public int chest_kind;


	public QuestScoreRewardOriData(){

	}
}

public class QuestScoreRewardRealtimeData
{
	public int id = 1;
	public int player_score;

	public bool isCollect;

	public QuestScoreRewardRealtimeData(){
	
	}
}
