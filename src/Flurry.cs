/*
 * Builds analytics events for many game features and sends each one as a category, type and value
 * triple through Platform.FlurryLogEvent. Public static string fields hold the category names,
 * type names and value fragments. Each FlurryLog_ method joins fragments with a zero-padded level,
 * an ID or a tier-table entry into the value string, then calls FlurryLogEvent. A static version
 * group, set from an int by setCurrentVersion, decides which category or type name the AB methods
 * and FlurryLog_Version use, so it has to be set before those run. Most builders skip sending when
 * the value comes out empty; some send regardless.
 */
using UnityEngine;

/// <summary>
/// Flurry的event常量
/// </summary>
public class Flurry {

    /// <summary>
    /// Holds the A/B group for the whole process. It is the default value of CurrentVersion until
    /// setCurrentVersion runs.
    /// </summary>
    private static CurrentVersion currentVersion { get; set; }

    public static CurrentVersion setCurrentVersion(int type) {
        // The int is cast straight to the enum, so a number with no matching member is stored as
        // it is. Any value other than VersionA counts as the B side in every check below.
        currentVersion = (CurrentVersion)type;

        return currentVersion;
    }

    /// <summary>
    /// Every A/B branch in this class goes through this check, so anything that is not VersionA is
    /// treated as B.
    /// </summary>
    public static bool isCurrentVersionA() {
        return currentVersion == CurrentVersion.VersionA;
    }

    public static CurrentVersion GetCurrentVersion(){
        return currentVersion;
    }

    #region 新手引导
    /// <summary>
    /// Category, type and value pieces for guide tracking. The AB variant swaps GuideEventName for
    /// GuideEventNameA or GuideEventNameB.
    /// </summary>
    public static string GuideEventName = "Guide";
    public static string GuideType_Step = "Step";
    public static string GuideType_Unlock = "Unlock";
    public static string GuideValue = "step";
    public static string GuideEventNameA = "GuideA";
    public static string GuideEventNameB = "GuideB";
    public static string GuideValue_Equip_ByFailue = "_byFailue";
    public static string GuideValue_Equip_ByClick = "_byClick";

    public static string Guidefinish = "finish";
    public static string GuideValue_Unlock_Rush = "rush";
    public static string GuideValue_Unlock_Rush_Jump = "rush_jump";
    public static string GuideValue_Unlock_Bingo = "bingo";
    public static string GuideValue_Unlock_Bingo_Jump = "bingo_jump";
    public static string GuideValue_Unlock_Arena = "arena";
    public static string GuideValue_Unlock_Arena_Jump = "arena_jump";
    public static string GuideValue_Unlock_Challenge = "challenge";
    public static string GuideValue_Unlock_Challenge_Jump = "challenge_jump";

    /// <summary>
    /// With isGuide false, sends a Step event whose value is "step" plus stepNum, so stepNum "3"
    /// gives "step3". A null or empty stepNum gives "finish" instead. With isGuide true, sends an
    /// Unlock event with stepNum passed through unchanged, even when it is empty.
    /// </summary>
    public static void FlurryLog_Guide(string stepNum="",bool isGuide = false){
        if(!isGuide){
            if(string.IsNullOrEmpty(stepNum)){
                FlurryLogEvent(GuideEventName, GuideType_Step, Guidefinish);
            }else{
                string setpName = GuideValue + stepNum;
                FlurryLogEvent(GuideEventName, GuideType_Step, setpName);                
            }
        }else{
            FlurryLogEvent(GuideEventName, GuideType_Unlock, stepNum);
        }
    }

    /// <summary>
    /// Same value rules as FlurryLog_Guide, but the caller chooses the event type, and the event
    /// name is GuideEventNameA or GuideEventNameB, chosen by the current version group.
    /// </summary>
    public static void FlurryLog_GuideAB(string Type, string stepNum = "", bool isGuide = false)
    {
        string guideEventName = isCurrentVersionA() ? GuideEventNameA : GuideEventNameB;
        if (!isGuide)
        {
            if (string.IsNullOrEmpty(stepNum))
            {
                FlurryLogEvent(guideEventName, Type, Guidefinish);
            }
            else
            {
                string setpName = GuideValue + stepNum;
                FlurryLogEvent(guideEventName, Type, setpName);
            }
        }
        else
        {
            FlurryLogEvent(guideEventName, Type, stepNum);
        }
    }
    #endregion

    #region 1V1游戏模式
    public static string GameModeEventName = "1V1Mode";
    public static string GameModeType_Enter = "grade_enter";
    public static string GameModeType_UnLock = "grade_unlock";
    public static string GameModeValue_Classic = "classic";
    public static string GameModeValue_Bingo = "bingo";
    public static string GameModeValue_Rush = "rush";

    /// <summary>
    /// Nothing is sent while Level is -1. Otherwise the level is padded to at least three digits
    /// and prefixed by mode, so Classic at level 7 gives "classic007". A GameType other than
    /// ChongCi, Classic or Bingo keeps the bare digits, "007".
    /// </summary>
    public static void FlurryLog_1V1Mode(string type, GameType gameType,int Level = -1){
        if(Level != -1){
            string GameMode = Level.ToString("000");
            switch (gameType)
            {
                case GameType.ChongCi:
                    GameMode = GameModeValue_Rush + GameMode;
                    break;
                case GameType.Classic:
                    GameMode = GameModeValue_Classic + GameMode;
                    break;
                case GameType.Bingo:
                    GameMode = GameModeValue_Bingo + GameMode;
                    break;
            }
            FlurryLogEvent(GameModeEventName, type, GameMode);
        }
    }
    #endregion

    #region 装备升级
    public static string EquipmentEventName = "Equipment";
    public static string EquipmentEvent_UnLock = "equip_unlock";
    public static string EquipmentEvent_Upgrade = "equip_upgrade";
    public static string EquipmentEvent_Use = "equip_use";
    public static string EquipmentValue_Bow = "bow";
    public static string EquipmentValue_Stabilizer = "Glove";
    public static string EquipmentValue_Sight = "sight";
    public static string EquipmentValue_Arm = "arm";

    /// <summary>
    /// The value is the type prefix, then ID, then an optional level suffix. Bow with ID "2" and
    /// level 5 gives "bow2_05"; with Level -1 it gives "bow2". The stabilizer type uses the "Glove"
    /// prefix. For an unmatched EquipType the value is only the suffix, or empty when Level is -1,
    /// and then nothing is sent.
    /// </summary>
    public static void FlurryLog_Equipment(string type, EquipType equipType, string ID, int Level = -1)
    {
        string equipType_value = string.Empty;
        if (Level != -1)
        {
            equipType_value = "_" + Level.ToString("00");
        }
        switch (equipType)
        {
            case EquipType.bow:
                equipType_value = EquipmentValue_Bow + ID + equipType_value;
                break;
            case EquipType.stabilizer:
                equipType_value = EquipmentValue_Stabilizer + ID + equipType_value;
                break;
            case EquipType.sight:
                equipType_value = EquipmentValue_Sight + ID + equipType_value;
                break;
            case EquipType.arm:
                equipType_value = EquipmentValue_Arm + ID + equipType_value;
                break;
        }

        if(!string.IsNullOrEmpty(equipType_value)){
            FlurryLogEvent(EquipmentEventName, type, equipType_value);
        }
    }
    #endregion
   
    #region 宝箱开启类型
    public static string ChestEventName = "Chest";
    public static string ChestEventType_Get = "chest_get";
    public static string ChestEventType_QuickUnlock = "chest_quickUnlock";
    public static string ChestEventValue_Silver = "chest_silver";
    public static string ChestEventValue_Gold = "chest_gold";
    public static string ChestEventValue_Platinum = "chest_platinum";
    public static string ChestEventValue_King = "chest_king";

    /// <summary>
    /// Chest kinds 2 to 5 map to silver, gold, platinum and king. Any other kind leaves the value
    /// empty, and the event is skipped.
    /// </summary>
    public static void FlurryLog_Chest(string type,int ChestKind){
		string ChestType = string.Empty;
		switch (ChestKind)
		{
			case 2:
				ChestType = ChestEventValue_Silver;
			break;
			case 3:
				ChestType = ChestEventValue_Gold;
				break;
			case 4:
				ChestType = ChestEventValue_Platinum;
				break;
			case 5:
				ChestType = ChestEventValue_King;
				break;
		}
		if(!string.IsNullOrEmpty(ChestType)){
			FlurryLogEvent(ChestEventName,type,ChestType);
        }
    }
    #endregion

    #region 锦标赛
    public static string ArenaEventName = "Arena";
    public static string ArenaType_Signup = "arena_signup";
    public static string ArenaType_Signup_ticket = "arena_signup_ticket";
    public static string ArenaType_Win = "arena_win";
    public static string ArenaType_Enter = "arena_enter";
    public static string ArenaValue_Standard = "standard";
    public static string ArenaValue_Advanced = "advanced";
    public static string ArenaValue_Standard_ticket = "standard_ticket";
    public static string ArenaValue_Advanced_ticket = "advanced_ticket";
    public static string ArenaValue_Win_Standard = "win_st";
    public static string ArenaValue_Win_Advanced = "win_ad";

    /// <summary>
    /// When Level is given, it is padded to three digits and used only by Win and Enter. A Classic
    /// win at level 12 gives "win_st012", and a Grand enter gives "advanced012". Signup and
    /// Signup_ticket ignore the level. The event is sent even when the value is empty or only the
    /// padded level, which happens for an unmatched type or arenaType.
    /// </summary>
    public static void FlurryLog_Arena(string type,ArenaType arenaType,int Level = -1){
        string Grand = string.Empty;
        if (Level != -1)
        {
             Grand = Level.ToString("000");
        }
        switch (arenaType)
        {
            case ArenaType.Classic:
                // type is compared by calling Equals on it, so it must not be null.
                if (type.Equals(ArenaType_Win))
                {
                    Grand = ArenaValue_Win_Standard + Grand;
                }
                else if (type.Equals(ArenaType_Signup))
                {
                    Grand = ArenaValue_Standard;
                }
                else if (type.Equals(ArenaType_Signup_ticket))
                {
                    Grand = ArenaValue_Standard_ticket;
                }
                else if (type.Equals(ArenaType_Enter))
                {
                    Grand = ArenaValue_Standard + Grand;
                }
                break;
            case ArenaType.Grand:
                if (type.Equals(ArenaType_Win))
                {
                    Grand = ArenaValue_Win_Advanced + Grand;
                }
                else if (type.Equals(ArenaType_Signup))
                {
                    Grand = ArenaValue_Advanced;
                }
                else if (type.Equals(ArenaType_Signup_ticket))
                {
                    Grand = ArenaValue_Advanced_ticket;
                }
                else if (type.Equals(ArenaType_Enter))
                {
                    Grand = ArenaValue_Advanced + Grand;
                }
                break;
        }
        FlurryLogEvent(ArenaEventName,type,Grand);

    }
    #endregion

    #region Session挑战赛
    public static string ChallengeEventName = "Challenge";
    public static string ChallengeType_Signup = "challenge_signup";
    public static string ChallengeType_Enter = "challenge_enter";
    public static string ChallengeType_PayEnter = "challenge_payEnter";
    public static string ChallengeType_Win = "challenge_win";
    public static string ChallengeType_Lose = "challenge_lose";
    public static string ChallengeType_Complete = "challenge_complete";
    public static string ChallengeValue_Amateur = "amateur";
    public static string ChallengeValue_Professional = "professional";
    public static string ChallengeValue_Expert = "expert";
    public static string ChallengeValue_Master = "master";

    /// <summary>
    /// Signup and Complete carry only the group name. Every other type appends the padded level, so
    /// a Master win at level 3 gives "master003", or just "master" when Level is -1. An unmatched
    /// group sends the padded level alone, or an empty value, with no check.
    /// </summary>
    public static void FlurryLog_Challenge(string type,ChallengeGroup challengeGroup,int Level = -1){
        string ChallengeTypeStr = string.Empty;
        if (Level != -1)
        {
            ChallengeTypeStr = Level.ToString("000");
        }
        switch (challengeGroup)
        {
            case ChallengeGroup.Amateur:
                if(!type.Equals(ChallengeType_Signup) && !type.Equals(ChallengeType_Complete)){
                    ChallengeTypeStr = ChallengeValue_Amateur + ChallengeTypeStr;    
                }else{
                    ChallengeTypeStr = ChallengeValue_Amateur;
                }
                break;
            case ChallengeGroup.Professional:
                if (!type.Equals(ChallengeType_Signup) && !type.Equals(ChallengeType_Complete))
                {
                    ChallengeTypeStr = ChallengeValue_Professional + ChallengeTypeStr;
                }
                else
                {
                    ChallengeTypeStr = ChallengeValue_Professional;
                }
                break;
            case ChallengeGroup.Expert:
                if (!type.Equals(ChallengeType_Signup) && !type.Equals(ChallengeType_Complete))
                {
                    ChallengeTypeStr = ChallengeValue_Expert + ChallengeTypeStr;
                }
                else
                {
                    ChallengeTypeStr = ChallengeValue_Expert;
                }
                break;
            case ChallengeGroup.Master:
                if (!type.Equals(ChallengeType_Signup) && !type.Equals(ChallengeType_Complete))
                {
                    ChallengeTypeStr = ChallengeValue_Master + ChallengeTypeStr;
                }
                else
                {
                    ChallengeTypeStr = ChallengeValue_Master;
                }
                break;
        }
        FlurryLogEvent(ChallengeEventName, type, ChallengeTypeStr);


    }
    #endregion

    #region 单机赛事
    public static string SingleEventName = "Single";
    public static string SingleType_Enter = "single_enter";
    public static string SingleType_Win = "single_win";
    public static string SingleType_Lose = "single_lose";
    public static string SingleType_Pay = "single_pay";
    public static string SingleValue_Stage = "stage";

    /// <summary>
    /// Always sends. The value is "stage" plus the level padded to three digits, so level 4 becomes
    /// "stage004" and level 120 "stage120".
    /// </summary>
    public static void FlurryLog_Single(string type, int Level){
        string SingleType = SingleValue_Stage + Level.ToString("000");
        FlurryLogEvent(SingleEventName,type,SingleType);
    }
    #endregion
   
    #region 成就 
    public static string AchievementEventName = "Achievement";
    public static string AchievementEventType = "achievement_done";
    public static string AchievementEventValue_Match = "match";
    public static string AchievementEventValue_Cup = "cup";
    public static string AchievementEventValue_Rich = "rich";
    public static string AchievementEventValue_Challenge = "challenge";

    /// <summary>
    /// The value is the type prefix plus ID, so CUP with ID "5" gives "cup5". A matched type with
    /// an empty ID still sends the bare prefix. An unmatched type sends the ID alone, and nothing
    /// is sent only when that ID is empty.
    /// </summary>
    public static void FlurryLog_Achievement(AchievementType achievementType,string ID = ""){
        string achievementValue = ID;
        switch (achievementType)
        {
            case AchievementType.MATCH:
                achievementValue = AchievementEventValue_Match + ID;
                break;
            case AchievementType.CUP:
                achievementValue = AchievementEventValue_Cup + ID;
                break;
            case AchievementType.RICH:
                achievementValue = AchievementEventValue_Rich + ID;
                break;
            case AchievementType.CHALLENGE:
                achievementValue = AchievementEventValue_Challenge + ID;
                break;

        }
        if(!string.IsNullOrEmpty(achievementValue)){
            FlurryLogEvent(AchievementEventName,AchievementEventType,achievementValue);
        }
    }
    #endregion

    #region 任务
    public static string QuestsEventName = "Quests";
    public static string QuestsType_Done = "quests_done";
    public static string QuestsType_Skip = "quests_skip";
    /// <summary>
    /// Both prefixes are empty, so Done and Skip events carry only the quest ID and are skipped
    /// when the ID is empty.
    /// </summary>
    public static string QuestsValue_Done = string.Empty;
    public static string QuestsValue_Skip = string.Empty;

    public static string QuestsType_DailyGifts = "quests_dailygifts";
    public static string QuestsValue_DailyGifts = "dailygifts";

    /// <summary>
    /// DailyGifts prepends "dailygifts", so it is sent even with an empty ID. Any other type uses
    /// the ID unchanged.
    /// </summary>
    public static void FlurryLog_Quests(string type,string ID = ""){
        string QuestsType = ID;
        if (type.Equals(QuestsType_Done))
        {
            QuestsType = QuestsValue_Done + ID;
        }
        else if (type.Equals(QuestsType_Skip))
        {
            QuestsType = QuestsValue_Skip + ID;
        }
        else if(type.Equals(QuestsType_DailyGifts)){
            QuestsType = QuestsValue_DailyGifts + ID;
        }
        if (!string.IsNullOrEmpty(QuestsType))
        {
            FlurryLogEvent(QuestsEventName, type, QuestsType);
        }
    }
    #endregion

    #region Store
    public static string StoreEventName = "Store";
    public static string StoreType_Gem = "store_gem";
    public static string StoreType_Coin = "store_coin";
    public static string StoreType_Chest = "store_chest";
    public static string StoreType_Card = "store_card";
    public static string StoreType_Offer_Trigger = "store_offer_trigger";
    public static string StoreType_Offer_Buy = "store_offer_buy";

    public static string StoreEventNameA = "Store_A";
    public static string StoreEventNameB = "Store_B";

    /// <summary>
    /// Tier tables indexed by Level in both store methods. Gems and coins use indexes 0 to 5,
    /// chests and arrows 0 to 2.
    /// </summary>
    public static string[] StoreValue_Gem_Level = { "$0.99", "$4.99", "$9.99", "$19.99", "$49.99", "$99.99" };
    public static string[] StoreValue_Coin_Level = { "gem120", "gem600", "gem1500", "gem3000", "gem9000", "gem20000" };
    public static string[] StoreValue_Chest_Level = { "chest1", "chest2", "chest3"};
    public static string StoreValue_Offer = string.Empty;
    public static string StoreValue_Card_Common = "common";
    public static string StoreValue_Card_Rare = "rare";
    public static string StoreValue_Card_Epic = "epic";

    public static string StoreType_Offer_Buy_ByShop = "store_offer_buy_ByShop";
    public static string StoreType_Offer_Buy_BySale = "store_offer_buy_BySale";
    public static string StoreType_Arrow = "store_arrow";
    public static string[] StoreValue_Arrow_Level = { "_01", "_02", "_03" };

    /// <summary>
    /// Level indexes the tier tables for Arrow, Chest, Gold and MoneyBuyGem. Chest level 1 with
    /// differentNum "x" gives "chest2_x", and MoneyBuyGem level 2 gives "$9.99". Card gives
    /// differentNum plus the raw level. The limited-time package gives the level alone, because
    /// StoreValue_Offer is empty. The event is skipped only when the result is empty.
    /// </summary>
    public static void FlurryLog_Store(string type,ShopBuyType shopBuyType,int Level,string differentNum = ""){
        string StoreValue = differentNum;
        switch (shopBuyType)
        {
            case ShopBuyType.Arrow:
                // The bound checks only look at the upper end, so Level must not be negative. A
                // Level at or past a table's end leaves the value as differentNum.
                if (StoreValue_Arrow_Level.Length > Level)
                {
                    StoreValue = differentNum + StoreValue_Arrow_Level[Level];
                }
                break;
            case ShopBuyType.Card:
                StoreValue = differentNum + Level;
                break;
            case ShopBuyType.Chest:
                if (StoreValue_Chest_Level.Length > Level)
                {
                    StoreValue = StoreValue_Chest_Level[Level] + "_" + differentNum;
                }
                break;
            case ShopBuyType.Gold:
				if (StoreValue_Coin_Level.Length > Level)
				{
					StoreValue = StoreValue_Coin_Level[Level];
				}
				break;
            case ShopBuyType.MoneyBuyGem:
                if (StoreValue_Gem_Level.Length > Level)
                {
                    StoreValue = StoreValue_Gem_Level[Level];
                }
                break;
            case ShopBuyType.MoneyBuyLimitedTimePackage:
                StoreValue = StoreValue_Offer + Level;
                break;
        }
       
         if(!string.IsNullOrEmpty(StoreValue)){
				FlurryLogEvent(StoreEventName,type,StoreValue);
         }
    }

    /// <summary>
    /// Builds the value exactly as FlurryLog_Store does. Only the category differs, Store_A or
    /// Store_B by version group, so a change to one value rule has to be repeated in the other
    /// method.
    /// </summary>
    public static void FlurryLog_StoreAB(string type, ShopBuyType shopBuyType, int Level, string differentNum = "")
    {
        string StoreValue = differentNum;
        switch (shopBuyType)
        {
            case ShopBuyType.Arrow:
                if (StoreValue_Arrow_Level.Length > Level)
                {
                    StoreValue = differentNum + StoreValue_Arrow_Level[Level];
                }
                break;
            case ShopBuyType.Card:
                StoreValue = differentNum + Level;
                break;
            case ShopBuyType.Chest:
                if (StoreValue_Chest_Level.Length > Level)
                {
                    StoreValue = StoreValue_Chest_Level[Level] + "_" + differentNum;
                }
                break;
            case ShopBuyType.Gold:
                if (StoreValue_Coin_Level.Length > Level)
                {
                    StoreValue = StoreValue_Coin_Level[Level];
                }
                break;
            case ShopBuyType.MoneyBuyGem:
                if (StoreValue_Gem_Level.Length > Level)
                {
                    StoreValue = StoreValue_Gem_Level[Level];
                }
                break;
            case ShopBuyType.MoneyBuyLimitedTimePackage:
                StoreValue = StoreValue_Offer + Level;
                break;
        }

        if (!string.IsNullOrEmpty(StoreValue))
        {
            if(isCurrentVersionA())
            {
                FlurryLogEvent(StoreEventNameA, type, StoreValue);
            }else
            {
                FlurryLogEvent(StoreEventNameB, type, StoreValue);
            }
        }
    }
    #endregion
   
    #region Roulette 
    public static string RouletteEventName = "Roulette";
    public static string RouletteType_Free = "roulette_free";
    public static string RouletteType_Free_Reward = "roulette_free_reward";
    public static string RouletteType_Pay = "roulette_pay";
    public static string RouletteType_Pay_Reward = "roulette_pay_reward";
    public static string RouletteValue_Free = "free";
    public static string RouletteValue_Video = "ad";
    public static string RouletteValue_Gems = "gems";
    /// <summary>
    /// Empty reward prefixes make reward events carry the bare level number.
    /// </summary>
    public static string RouletteValue_Free_Reward = string.Empty;

    public static string[] RouletteValue_Pay_Level = { "$1.99", "$9.99", "$19.99" };
    public static string RouletteValue_Pay = "spin";
    public static string RouletteValue_Pay_Reward = string.Empty;

    /// <summary>
    /// The value starts as the level's plain digits. For a paid Spin, Level indexes the price
    /// table, so level 1 gives "$9.99", and an out-of-range level keeps the digits. Free spins of
    /// type Free, Video or Gems replace the value with "free", "ad" or "gems".
    /// </summary>
    public static void FlurryLog_Roulette(string type,SpinType spinType,int Level){
        string RouletteValue = Level.ToString();
        switch (spinType)
        {
            case SpinType.Spin:
                if (type.Equals(RouletteType_Pay))
                {
                    if(RouletteValue_Pay_Level.Length > Level){
                        RouletteValue = RouletteValue_Pay_Level[Level];
                    }
                }
                else if (type.Equals(RouletteType_Pay_Reward))
                {
                    // A paid reward sends two events: first this fixed "spin" value, then the
                    // reward level below.
                    FlurryLogEvent(RouletteEventName,type,RouletteValue_Pay);
                    RouletteValue = RouletteValue_Pay_Reward + RouletteValue;
                }
                break;
            case SpinType.Free:
                if (type.Equals(RouletteType_Free))
                {
                    RouletteValue = RouletteValue_Free;
                }
                else if (type.Equals(RouletteType_Free_Reward))
                {
                    RouletteValue = RouletteValue_Free_Reward + RouletteValue;
                }
                break;
            case SpinType.Video:
                if (type.Equals(RouletteType_Free))
                {
                    RouletteValue = RouletteValue_Video;
                }
                else if (type.Equals(RouletteType_Free_Reward))
                {
                    RouletteValue = RouletteValue_Free_Reward + RouletteValue;
                }
                break;
            case SpinType.Gems:
                if (type.Equals(RouletteType_Free))
                {
                    RouletteValue = RouletteValue_Gems;
                }
                else if (type.Equals(RouletteType_Free_Reward))
                {
                    RouletteValue = RouletteValue_Free_Reward + RouletteValue;
                }
                break;
        }

        // Every path leaves a non-empty value, so this check always passes.
        if(!string.IsNullOrEmpty(RouletteValue)){
            FlurryLogEvent(RouletteEventName,type,RouletteValue);
        }
        
    }

    #endregion

    #region Friends
    public static string FriendsEventName = "Friends";
    public static string FriendsType_Gift = "friends_gift";
    public static string FriendsType_Battle = "friends_battle";
    public static string FriendsValue_Gift = "gift";
    public static string FriendsValue_Battle_Classic = "classic";
    public static string FriendsValue_Battle_Bingo = "bingo";
    public static string FriendsValue_Battle_Rush = "rush";

    /// <summary>
    /// Gift sets "gift", but any Level other than -1 overwrites it with mode plus padded level, so
    /// Bingo level 9 gives "bingo009". With Level -1, a non-gift type has an empty value and
    /// nothing is sent. gameType defaults to ChongCi, whose prefix is "rush".
    /// </summary>
    public static void FlurryLog_Friends(string type,GameType gameType = GameType.ChongCi,int Level = -1){
        string FriendsValue = string.Empty;
        if (type.Equals(FriendsType_Gift))
        {
            FriendsValue = FriendsValue_Gift;
        }

        if (Level != -1)
        {
            FriendsValue = Level.ToString("000");
            switch (gameType)
            {
                case GameType.ChongCi:
                    FriendsValue = FriendsValue_Battle_Rush + FriendsValue;
                    break;
                case GameType.Classic:
                    FriendsValue = FriendsValue_Battle_Classic + FriendsValue;
                    break;
                case GameType.Bingo:
                    FriendsValue = FriendsValue_Battle_Bingo + FriendsValue;
                    break;
            }
        }

        if (!string.IsNullOrEmpty(FriendsValue))
        {
            FlurryLogEvent(FriendsEventName, type, FriendsValue);
        }
    }
    #endregion

    #region DailyBonus 
    public static string DailyBonusEventName = "DailyBonus";
    public static string DailyBonusEventType = "dailybonus_sign";
    public static string DailyBonusEventValue = "sign";

    /// <summary>
    /// DailyBonus统计
    /// </summary>
    public static void FlurryLog_DailyBonus(){
        FlurryLogEvent(DailyBonusEventName,DailyBonusEventType,DailyBonusEventValue);
    }

    #endregion

    #region Rate 
    public static string RateEventName = "Rate";
    public static string RateEventType = "rate_click";
    public static string RateEventValue_Trigger = "trigger";
    public static string RateEventValue_NotReally = "notReally";
    public static string RateEventValue_Yes = "yes";
    public static string RateEventValue_NotNow = "notNow";
    public static string RateEventValue_RateNow = "rateNow";

    /// <summary>
    /// The value is sent unchecked, so an empty string is still sent.
    /// </summary>
    public static void FlurryLog_Rate(string value){
        FlurryLogEvent(RateEventName,RateEventType,value);
    }
    #endregion

    #region AdvertisementResult
    public static string AdEventName = "Ad";
    public static string AdEventFinishType = "ad_view";
    public static string AdEventType = "ad_reward";
    public static string AdEventValue = "reward";
    public static string AdEventValue_Finish = "finish";
    public static string AdEventValue_Skip = "skip";
    #endregion

    #region

    /// <summary>
    /// Takes no arguments and always sends the reward type with the value "reward".
    /// </summary>
    public static void FlurryLog_Ad(){
        FlurryLogEvent(AdEventName,AdEventType,AdEventValue);
    }

    #endregion

    #region AI
    public static string AIEventName = "AI";
    public static string AIEventType_Battle = "ai_battle";
    public static string AIEventType_Win = "ai_win";
    public static string AIEventValue_Classic = "classic";
    public static string AIEventValue_Rush = "rush";
    public static string AIEventValue_Bingo = "bingo";
    public static string AIEventValue_Arena_st = "arena_st";
    public static string AIEventValue_Arena_ad = "arena_ad";

    /// <summary>
    /// Nothing is sent for Level -1. Otherwise the padded level gets a mode prefix. For Arena,
    /// arenaType picks "arena_st" or "arena_ad", so a Grand arena match at level 2 gives
    /// "arena_ad002". arenaType is read only when gameType is Arena.
    /// </summary>
    public static void FlurryLog_AI(string type, GameType gameType, int Level = -1, ArenaType arenaType = ArenaType.Classic)
    {
        string AIEventValue = string.Empty;

        if (Level != -1)
        {
            AIEventValue = Level.ToString("000");
            switch (gameType)
            {
                case GameType.ChongCi:
                    AIEventValue = AIEventValue_Rush + AIEventValue;
                    break;
                case GameType.Classic:
                    AIEventValue = AIEventValue_Classic + AIEventValue;
                    break;
                case GameType.Bingo:
                    AIEventValue = AIEventValue_Bingo + AIEventValue;
                    break;
                case GameType.Arena:
                    switch (arenaType){
                        case ArenaType.Classic:
                            AIEventValue = AIEventValue_Arena_st + AIEventValue;
                            break;
                        case ArenaType.Grand:
                            AIEventValue = AIEventValue_Arena_ad + AIEventValue;
                            break;
                    }
                    break;
            }
            FlurryLogEvent(AIEventName, type, AIEventValue);
        }
    }
    #endregion

    #region Account 账户管理
    public static string AccountEventName = "Account";
    public static string AccountEventType_Link = "link";
    public static string AccountValue_facebook = "facebook";
    public static string AccountValue_email = "email";
    public static string AccountValue_phone = "phone";

    public static string AccountEventType_FacebookShow = "facebook_show";
    public static string AccountValue_facebookShow = "show";
    public static string AccountValue_facebookConnect = "connect";
    public static string AccountValue_facebookGuestPlay = "guest_play";
    public static string AccountValue_facebookNotShow = "not_show";
    /// <summary>
    /// Sends only when isLink is true and AccountValue is non-empty. With isLink false the call
    /// does nothing, whatever the values. AccountType is used as the event type as given.
    /// </summary>
    public static void FlurryLog_Account(string AccountType,string AccountValue = "",bool isLink = true){
        if(isLink){
            if(!string.IsNullOrEmpty(AccountValue)){
                FlurryLogEvent(AccountEventName,AccountType,AccountValue);
            }
        }
    }
    #endregion

    #region Other
    public static string OtherEventName = "Other";
    public static string OtherEventType_Chat = "chat";
    public static string OtherEventValue_Chat = "chat_";

    /// <summary>
    /// The default -1 sends nothing. Other indexes are padded to two digits, so index 5 gives
    /// "chat_05".
    /// </summary>
    public static void FlurryLog_Chat(int ChatIndex = -1){
        if (ChatIndex != -1){
            string ChatValue = OtherEventValue_Chat + ChatIndex.ToString("00");
            FlurryLogEvent(OtherEventName,OtherEventType_Chat,ChatValue);
        }
    }


    #endregion



    /// <summary>
    /// Passes its two ints straight to Platform; no category or value string is built here.
    /// </summary>
    public static void FlurryLogEvent(int type,int value){
        Platform.FlurryLogEvent(type, value);
    }

    /// <summary>
    /// Every string event in this class ends here, so this is the one place where the triples leave
    /// the class.
    /// </summary>
    public static void FlurryLogEvent(string category, string type, string value)
    {
        Platform.FlurryLogEvent(category, type, value);
    }

    #region 每晚获得的宝箱档次
    public static string WinChestName = "WinChest";
    public static string WinChestType = "chest_count";
    public static string WinChestValue = "grade";

    /// <summary>
    /// Sends "grade" followed by the plain number, so 3 gives "grade3", with no padding or range
    /// check.
    /// </summary>
    public static void FlurryLog_WinChest(int value)
    {
        FlurryLogEvent(WinChestName, WinChestType, WinChestValue + value.ToString());
    }
    #endregion

    #region 对战挑战赛失败时抽卡
    public static string CardShopName = "CardShop";
    public static string CardShopType_Free = "free";
    public static string CardShopType_Pay = "pay";

    /// <summary>
    /// An empty or null value sends nothing. Buy maps to type "pay" and Free to "free"; any other
    /// ShopCardType sends nothing.
    /// </summary>
    public static void FlurryLog_CardShop(ShopCardType shopCardType,string value){
        if(!string.IsNullOrEmpty(value)){
            switch (shopCardType)
            {
                case ShopCardType.Buy:
                    FlurryLogEvent(CardShopName,CardShopType_Pay, value);
                    break;
                case ShopCardType.Free:
                    FlurryLogEvent(CardShopName, CardShopType_Free, value);
                    break;
            }
        }
    }
    #endregion


    #region AB视黑版本关系
    /// <summary>
    /// Vers types tell the A or B group apart and show whether the install was flagged new (A, B)
    /// or not (A_old, B_old).
    /// </summary>
    public static string VersionName = "Vers";
    public static string VersionType_A = "A";
    public static string VersionType_B = "B";

    public static string VersionType_A_Old = "A_old";
    public static string VersionType_B_Old = "B_old";

    public static string VersionValueA = "_AClient";
    public static string VersionValueB = "_BClient";

    /// <summary>
    /// Uses two saved values, the stored upgrade version and a new-player flag, against the fixed
    /// version string "1.3.5". With no saved version, it saves "1.3.5", sets the flag to new, and
    /// sends type A or B with "1.3.5_AClient" or "1.3.5_BClient". With a different saved version,
    /// it saves "1.3.5", clears the flag, and sends A_old or B_old with "1.3.5".
    /// </summary>
    public static void FlurryLog_Version(){
        string currVersion = string.Empty;
        if (!string.IsNullOrEmpty(GameDataSave.ReadUpgradeVersion()))
        {
            currVersion = "1.3.5";
            // When the saved version matches, the event is sent again on every call. The flag
            // saved earlier decides between the new types and the _old types.
            if (GameDataSave.ReadUpgradeVersion().Equals(currVersion))
            {
                if (GameDataSave.ReadisNewPlayer(true))
                {
                    if (isCurrentVersionA())
                    {
                        FlurryLogEvent(VersionName, VersionType_A, currVersion + VersionValueA);
                    }else
                    {
                        FlurryLogEvent(VersionName, VersionType_B, currVersion + VersionValueB);
                    }
                }
                else
                {
                    if (isCurrentVersionA())
                    {
                        FlurryLogEvent(VersionName, VersionType_A_Old, currVersion);
                    }else{
                        FlurryLogEvent(VersionName, VersionType_B_Old, currVersion);
                    }
                }
            }
            else
            {
                // Saving the version first makes the next call take the matching branch. Saving
                // false keeps this install on the _old types from then on.
                GameDataSave.SaveUpgradeVersion(currVersion);
                GameDataSave.SaveisNewPlayer(false);

                if (isCurrentVersionA())
                {
                    FlurryLogEvent(VersionName, VersionType_A_Old, currVersion);
                }else{
                    FlurryLogEvent(VersionName, VersionType_B_Old, currVersion);
                }
            }
        }
        else
        {
            currVersion = "1.3.5";
            // Saving true here makes every later call with the same version send the new-player
            // type again.
            GameDataSave.SaveUpgradeVersion(currVersion);
            GameDataSave.SaveisNewPlayer(true);

            if (isCurrentVersionA())
            {
                FlurryLogEvent(VersionName, VersionType_A, currVersion + VersionValueA);
            }else
            {
                FlurryLogEvent(VersionName, VersionType_B, currVersion + VersionValueB);
            }
        }
    }

    #endregion
}
