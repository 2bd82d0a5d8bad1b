/*
 * Holds one player record as an immutable protocol-buffers lite message with 54 numbered fields,
 * plus a nested Builder that creates and edits it. A Builder first points at a shared read-only
 * instance and copies it into a private one on its first change. BuildPartial freezes that copy
 * before handing it out, so later builder calls do not change a built CCPlayer. Parsing runs from
 * the static ParseFrom methods into Builder.MergeFrom, which dispatches on wire tags. WriteTo
 * emits present fields in field-number order after SerializedSize has computed and cached the
 * length. Singular fields track presence with a flag; repeated fields count as present when
 * non-empty.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  #region Messages
  /// <summary>
  /// Every data member of the message is private, and apart from MakeReadOnly only the nested
  /// Builder writes them, through its own private instance. An instance outside a Builder therefore
  /// does not change under the callers holding it, and one object can be handed to several callers.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCPlayer : pb::GeneratedMessageLite<CCPlayer, CCPlayer.Builder> {
    /// <summary>
    /// Private, so new instances come only from this class and its nested Builder: the shared
    /// default instance and the private copies that Builder.PrepareBuilder makes.
    /// </summary>
    private CCPlayer() {}
    /// <summary>
    /// Reading SimpleProto.Descriptor forces that class's static initializer to run before any
    /// CCPlayer is used. The comparison's result is thrown away; only the access matters.
    /// </summary>
    static CCPlayer() {
      object.ReferenceEquals(com.simple.proto.SimpleProto.Descriptor, null);
    }
    
    /// <summary>
    /// Shared empty message with every has-flag false, strings at "", nested fields null and the
    /// three lists frozen by MakeReadOnly. Its nested getters return each nested type's default.
    /// Builders start from it, Builder.Clear returns to it, and MergeFrom(CCPlayer) skips it by
    /// reference.
    /// </summary>
    private static readonly CCPlayer defaultInstance = new CCPlayer().MakeReadOnly();
    /// <summary>
    /// Snake-case field names in ordinal (byte-wise) order, not field-number order, because
    /// MergeFrom looks names up with Array.BinarySearch and StringComparer.Ordinal. The two names
    /// that begin with an upper-case L sort first, since upper-case letters come before lower-case.
    /// A new field's name must go in at its sorted position, and every index WriteTo passes shifts
    /// with it; id, for example, sits at index 28.
    /// </summary>
    private static readonly string[] _cCPlayerFieldNames = new string[] { "LTB_buyed_ids", "LTB_equip_type_ids", "ab_test", "achievement_data", "action_stats", "arena_data", "arena_high_card", "arena_low_card", "bingo_data", "buy_equip_score_left", "challenge_data", "chest_classic_data", "chest_extra", "classic_data", "coin", "con_win_chest", "continue_lose_games", "cur_cli_version", "equip_data", "facebook_id", "friends_data", "gambling_roulette", "game_mode_state", "gem", "get_trophy", "has_get_fb_gift", "has_shown_rate", "hide_facebook_photo", "id", "is_ad_free", "is_robot", "last_change_name_mil", "last_match_ai_names", "last_upgrade_reward_id", "league_data", "limited_time_buy", "match_times", "name", "pay_score_left", "pur_token", "quest_data", "rush_data", "seven_daily_bonus", "shop_data", "single_data", "state_data", "statistic_data", "third_account", "token", "tutorial_finished", "up_cli_ver", "upgrade_equip_score_left", "video_free_data", "video_free_new" };
    /// <summary>
    /// Wire tag for the name at the same index, equal to field number times 8 plus wire type. id is
    /// (1 &lt;&lt; 3) | 2 = 10 for a length-delimited string, and coin is (5 &lt;&lt; 3) | 0 = 40
    /// for a varint. Repeated int fields map to their unpacked tag: LTB_buyed_ids at index 0 gives
    /// 44 &lt;&lt; 3 = 352.
    /// </summary>
    private static readonly uint[] _cCPlayerFieldTags = new uint[] { 352, 344, 408, 186, 330, 138, 64, 56, 130, 368, 146, 154, 434, 114, 40, 402, 272, 338, 106, 250, 218, 234, 298, 48, 96, 304, 264, 424, 10, 80, 88, 320, 394, 312, 170, 242, 288, 34, 360, 74, 282, 122, 226, 162, 178, 210, 202, 26, 18, 256, 386, 376, 194, 418 };
    /// <summary>
    /// Every caller gets the same object. Its lists are frozen and its other fields have no
    /// setters, so handing it out exposes no mutable state.
    /// </summary>
    public static CCPlayer DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCPlayer DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCPlayer ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each singular field has a number constant, a presence flag and a backing value. When the
    /// flag is false, the getter returns the stored default: "" for strings, 0 or false otherwise.
    /// Use HasId to tell an absent id from an empty one.
    /// </summary>
    public const int IdFieldNumber = 1;
    private bool hasId;
    /// <summary>
    /// Starts as "" rather than null, and the builder's SetId rejects null, so Id never returns
    /// null.
    /// </summary>
    private string id_ = "";
    public bool HasId {
      get { return hasId; }
    }
    public string Id {
      get { return id_; }
    }
    
    public const int TokenFieldNumber = 2;
    private bool hasToken;
    private string token_ = "";
    public bool HasToken {
      get { return hasToken; }
    }
    public string Token {
      get { return token_; }
    }
    
    public const int ThirdAccountFieldNumber = 3;
    private bool hasThirdAccount;
    /// <summary>
    /// Null until set or parsed. Whenever hasThirdAccount is true this holds a non-null message,
    /// because each path that sets the flag assigns either a null-checked value or a freshly built
    /// one.
    /// </summary>
    private global::com.simple.proto.CCUserAccount thirdAccount_;
    public bool HasThirdAccount {
      get { return hasThirdAccount; }
    }
    public global::com.simple.proto.CCUserAccount ThirdAccount {
      // Never returns null: an unset or cleared field yields CCUserAccount.DefaultInstance, so
      // chained reads work without a presence check. The result cannot tell absence from an empty
      // account; HasThirdAccount does that.
      get { return thirdAccount_ ?? global::com.simple.proto.CCUserAccount.DefaultInstance; }
    }
    
    public const int NameFieldNumber = 4;
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    /// <summary>
    /// Field constants appear in declaration order, not numeric order: 31 follows 4 here and 53
    /// follows 31. WriteTo still emits 31 and 53 at their numeric positions.
    /// </summary>
    public const int FacebookIdFieldNumber = 31;
    private bool hasFacebookId;
    private string facebookId_ = "";
    public bool HasFacebookId {
      get { return hasFacebookId; }
    }
    public string FacebookId {
      get { return facebookId_; }
    }
    
    /// <summary>
    /// Bool field 53. Its wire tag 424 is above 127, so the tag alone takes two varint bytes, and
    /// the field costs three bytes when present.
    /// </summary>
    public const int HideFacebookPhotoFieldNumber = 53;
    private bool hasHideFacebookPhoto;
    private bool hideFacebookPhoto_;
    public bool HasHideFacebookPhoto {
      get { return hasHideFacebookPhoto; }
    }
    public bool HideFacebookPhoto {
      get { return hideFacebookPhoto_; }
    }
    
    /// <summary>
    /// Signed 64-bit value written as a plain varint by WriteInt64, not zigzag. A negative coin
    /// value always costs ten bytes on the wire, while small positive values cost one or two.
    /// </summary>
    public const int CoinFieldNumber = 5;
    private bool hasCoin;
    private long coin_;
    public bool HasCoin {
      get { return hasCoin; }
    }
    public long Coin {
      get { return coin_; }
    }
    
    public const int GemFieldNumber = 6;
    private bool hasGem;
    private long gem_;
    public bool HasGem {
      get { return hasGem; }
    }
    public long Gem {
      get { return gem_; }
    }
    
    /// <summary>
    /// Int32 fields also use varints. A negative int32 is sign-extended to 64 bits on the wire and
    /// takes ten bytes, which CalcSerializedSize accounts for through ComputeInt32Size.
    /// </summary>
    public const int ArenaLowCardFieldNumber = 7;
    private bool hasArenaLowCard;
    private int arenaLowCard_;
    public bool HasArenaLowCard {
      get { return hasArenaLowCard; }
    }
    public int ArenaLowCard {
      get { return arenaLowCard_; }
    }
    
    public const int ArenaHighCardFieldNumber = 8;
    private bool hasArenaHighCard;
    private int arenaHighCard_;
    public bool HasArenaHighCard {
      get { return hasArenaHighCard; }
    }
    public int ArenaHighCard {
      get { return arenaHighCard_; }
    }
    
    public const int PurTokenFieldNumber = 9;
    private bool hasPurToken;
    private string purToken_ = "";
    public bool HasPurToken {
      get { return hasPurToken; }
    }
    public string PurToken {
      get { return purToken_; }
    }
    
    /// <summary>
    /// Bool fields keep a separate presence flag. An explicit false (HasIsAdFree true, IsAdFree
    /// false) is written to the wire and is unequal in Equals to an unset field, even though both
    /// getters return false.
    /// </summary>
    public const int IsAdFreeFieldNumber = 10;
    private bool hasIsAdFree;
    private bool isAdFree_;
    public bool HasIsAdFree {
      get { return hasIsAdFree; }
    }
    public bool IsAdFree {
      get { return isAdFree_; }
    }
    
    public const int IsRobotFieldNumber = 11;
    private bool hasIsRobot;
    private bool isRobot_;
    public bool HasIsRobot {
      get { return hasIsRobot; }
    }
    public bool IsRobot {
      get { return isRobot_; }
    }
    
    public const int GetTrophyFieldNumber = 12;
    private bool hasGetTrophy;
    private long getTrophy_;
    public bool HasGetTrophy {
      get { return hasGetTrophy; }
    }
    public long GetTrophy {
      get { return getTrophy_; }
    }
    
    /// <summary>
    /// Message-typed fields hold a nested immutable message. The builder's MergeEquipData combines
    /// field by field, while SetEquipData replaces the whole value.
    /// </summary>
    public const int EquipDataFieldNumber = 13;
    private bool hasEquipData;
    private global::com.simple.proto.CCEquipData equipData_;
    public bool HasEquipData {
      get { return hasEquipData; }
    }
    public global::com.simple.proto.CCEquipData EquipData {
      get { return equipData_ ?? global::com.simple.proto.CCEquipData.DefaultInstance; }
    }
    
    public const int ClassicDataFieldNumber = 14;
    private bool hasClassicData;
    private global::com.simple.proto.CCClassicData classicData_;
    public bool HasClassicData {
      get { return hasClassicData; }
    }
    public global::com.simple.proto.CCClassicData ClassicData {
      get { return classicData_ ?? global::com.simple.proto.CCClassicData.DefaultInstance; }
    }
    
    public const int RushDataFieldNumber = 15;
    private bool hasRushData;
    private global::com.simple.proto.CCRushData rushData_;
    public bool HasRushData {
      get { return hasRushData; }
    }
    public global::com.simple.proto.CCRushData RushData {
      get { return rushData_ ?? global::com.simple.proto.CCRushData.DefaultInstance; }
    }
    
    public const int BingoDataFieldNumber = 16;
    private bool hasBingoData;
    private global::com.simple.proto.CCBingoData bingoData_;
    public bool HasBingoData {
      get { return hasBingoData; }
    }
    public global::com.simple.proto.CCBingoData BingoData {
      get { return bingoData_ ?? global::com.simple.proto.CCBingoData.DefaultInstance; }
    }
    
    public const int ArenaDataFieldNumber = 17;
    private bool hasArenaData;
    private global::com.simple.proto.CCArenaData arenaData_;
    public bool HasArenaData {
      get { return hasArenaData; }
    }
    public global::com.simple.proto.CCArenaData ArenaData {
      get { return arenaData_ ?? global::com.simple.proto.CCArenaData.DefaultInstance; }
    }
    
    public const int ChallengeDataFieldNumber = 18;
    private bool hasChallengeData;
    private global::com.simple.proto.CCChallengeData challengeData_;
    public bool HasChallengeData {
      get { return hasChallengeData; }
    }
    public global::com.simple.proto.CCChallengeData ChallengeData {
      get { return challengeData_ ?? global::com.simple.proto.CCChallengeData.DefaultInstance; }
    }
    
    public const int ChestClassicDataFieldNumber = 19;
    private bool hasChestClassicData;
    private global::com.simple.proto.CCChestClassicData chestClassicData_;
    public bool HasChestClassicData {
      get { return hasChestClassicData; }
    }
    public global::com.simple.proto.CCChestClassicData ChestClassicData {
      get { return chestClassicData_ ?? global::com.simple.proto.CCChestClassicData.DefaultInstance; }
    }
    
    public const int ShopDataFieldNumber = 20;
    private bool hasShopData;
    private global::com.simple.proto.CCShopData shopData_;
    public bool HasShopData {
      get { return hasShopData; }
    }
    public global::com.simple.proto.CCShopData ShopData {
      get { return shopData_ ?? global::com.simple.proto.CCShopData.DefaultInstance; }
    }
    
    public const int LeagueDataFieldNumber = 21;
    private bool hasLeagueData;
    private global::com.simple.proto.CCLeagueData leagueData_;
    public bool HasLeagueData {
      get { return hasLeagueData; }
    }
    public global::com.simple.proto.CCLeagueData LeagueData {
      get { return leagueData_ ?? global::com.simple.proto.CCLeagueData.DefaultInstance; }
    }
    
    public const int SingleDataFieldNumber = 22;
    private bool hasSingleData;
    private global::com.simple.proto.CCSingleData singleData_;
    public bool HasSingleData {
      get { return hasSingleData; }
    }
    public global::com.simple.proto.CCSingleData SingleData {
      get { return singleData_ ?? global::com.simple.proto.CCSingleData.DefaultInstance; }
    }
    
    public const int AchievementDataFieldNumber = 23;
    private bool hasAchievementData;
    private global::com.simple.proto.CCAchievementData achievementData_;
    public bool HasAchievementData {
      get { return hasAchievementData; }
    }
    public global::com.simple.proto.CCAchievementData AchievementData {
      get { return achievementData_ ?? global::com.simple.proto.CCAchievementData.DefaultInstance; }
    }
    
    public const int VideoFreeDataFieldNumber = 24;
    private bool hasVideoFreeData;
    private global::com.simple.proto.CCVideoFreeData videoFreeData_;
    public bool HasVideoFreeData {
      get { return hasVideoFreeData; }
    }
    public global::com.simple.proto.CCVideoFreeData VideoFreeData {
      get { return videoFreeData_ ?? global::com.simple.proto.CCVideoFreeData.DefaultInstance; }
    }
    
    public const int StatisticDataFieldNumber = 25;
    private bool hasStatisticData;
    private global::com.simple.proto.CCStatisticData statisticData_;
    public bool HasStatisticData {
      get { return hasStatisticData; }
    }
    public global::com.simple.proto.CCStatisticData StatisticData {
      get { return statisticData_ ?? global::com.simple.proto.CCStatisticData.DefaultInstance; }
    }
    
    public const int StateDataFieldNumber = 26;
    private bool hasStateData;
    private global::com.simple.proto.CCPlayerStateData stateData_;
    public bool HasStateData {
      get { return hasStateData; }
    }
    public global::com.simple.proto.CCPlayerStateData StateData {
      get { return stateData_ ?? global::com.simple.proto.CCPlayerStateData.DefaultInstance; }
    }
    
    public const int FriendsDataFieldNumber = 27;
    private bool hasFriendsData;
    private global::com.simple.proto.CCPlayerFriendsData friendsData_;
    public bool HasFriendsData {
      get { return hasFriendsData; }
    }
    public global::com.simple.proto.CCPlayerFriendsData FriendsData {
      get { return friendsData_ ?? global::com.simple.proto.CCPlayerFriendsData.DefaultInstance; }
    }
    
    public const int SevenDailyBonusFieldNumber = 28;
    private bool hasSevenDailyBonus;
    private global::com.simple.proto.CCSevenDailyBonus sevenDailyBonus_;
    public bool HasSevenDailyBonus {
      get { return hasSevenDailyBonus; }
    }
    public global::com.simple.proto.CCSevenDailyBonus SevenDailyBonus {
      get { return sevenDailyBonus_ ?? global::com.simple.proto.CCSevenDailyBonus.DefaultInstance; }
    }
    
    public const int GamblingRouletteFieldNumber = 29;
    private bool hasGamblingRoulette;
    private global::com.simple.proto.CCGamblingRoulette gamblingRoulette_;
    public bool HasGamblingRoulette {
      get { return hasGamblingRoulette; }
    }
    public global::com.simple.proto.CCGamblingRoulette GamblingRoulette {
      get { return gamblingRoulette_ ?? global::com.simple.proto.CCGamblingRoulette.DefaultInstance; }
    }
    
    public const int LimitedTimeBuyFieldNumber = 30;
    private bool hasLimitedTimeBuy;
    private global::com.simple.proto.CCLimitedTimeBuy limitedTimeBuy_;
    public bool HasLimitedTimeBuy {
      get { return hasLimitedTimeBuy; }
    }
    public global::com.simple.proto.CCLimitedTimeBuy LimitedTimeBuy {
      get { return limitedTimeBuy_ ?? global::com.simple.proto.CCLimitedTimeBuy.DefaultInstance; }
    }
    
    public const int TutorialFinishedFieldNumber = 32;
    private bool hasTutorialFinished;
    private bool tutorialFinished_;
    public bool HasTutorialFinished {
      get { return hasTutorialFinished; }
    }
    public bool TutorialFinished {
      get { return tutorialFinished_; }
    }
    
    /// <summary>
    /// The presence flag here is hasHasShownRate and the value is hasShownRate_. HasHasShownRate
    /// asks whether field 33 was set; HasShownRate returns its value.
    /// </summary>
    public const int HasShownRateFieldNumber = 33;
    private bool hasHasShownRate;
    private bool hasShownRate_;
    public bool HasHasShownRate {
      get { return hasHasShownRate; }
    }
    public bool HasShownRate {
      get { return hasShownRate_; }
    }
    
    public const int ContinueLoseGamesFieldNumber = 34;
    private bool hasContinueLoseGames;
    private int continueLoseGames_;
    public bool HasContinueLoseGames {
      get { return hasContinueLoseGames; }
    }
    public int ContinueLoseGames {
      get { return continueLoseGames_; }
    }
    
    public const int QuestDataFieldNumber = 35;
    private bool hasQuestData;
    private global::com.simple.proto.CCQuestData questData_;
    public bool HasQuestData {
      get { return hasQuestData; }
    }
    public global::com.simple.proto.CCQuestData QuestData {
      get { return questData_ ?? global::com.simple.proto.CCQuestData.DefaultInstance; }
    }
    
    public const int MatchTimesFieldNumber = 36;
    private bool hasMatchTimes;
    private int matchTimes_;
    public bool HasMatchTimes {
      get { return hasMatchTimes; }
    }
    public int MatchTimes {
      get { return matchTimes_; }
    }
    
    public const int GameModeStateFieldNumber = 37;
    private bool hasGameModeState;
    private global::com.simple.proto.CCPlayerGameModeState gameModeState_;
    public bool HasGameModeState {
      get { return hasGameModeState; }
    }
    public global::com.simple.proto.CCPlayerGameModeState GameModeState {
      get { return gameModeState_ ?? global::com.simple.proto.CCPlayerGameModeState.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 38 uses the same doubled naming: HasHasGetFbGift reports presence and HasGetFbGift
    /// returns the stored bool.
    /// </summary>
    public const int HasGetFbGiftFieldNumber = 38;
    private bool hasHasGetFbGift;
    private bool hasGetFbGift_;
    public bool HasHasGetFbGift {
      get { return hasHasGetFbGift; }
    }
    public bool HasGetFbGift {
      get { return hasGetFbGift_; }
    }
    
    public const int LastUpgradeRewardIdFieldNumber = 39;
    private bool hasLastUpgradeRewardId;
    private int lastUpgradeRewardId_;
    public bool HasLastUpgradeRewardId {
      get { return hasLastUpgradeRewardId; }
    }
    public int LastUpgradeRewardId {
      get { return lastUpgradeRewardId_; }
    }
    
    public const int LastChangeNameMilFieldNumber = 40;
    private bool hasLastChangeNameMil;
    private long lastChangeNameMil_;
    public bool HasLastChangeNameMil {
      get { return hasLastChangeNameMil; }
    }
    public long LastChangeNameMil {
      get { return lastChangeNameMil_; }
    }
    
    public const int ActionStatsFieldNumber = 41;
    private bool hasActionStats;
    private global::com.simple.proto.CCPlayerActionStats actionStats_;
    public bool HasActionStats {
      get { return hasActionStats; }
    }
    public global::com.simple.proto.CCPlayerActionStats ActionStats {
      get { return actionStats_ ?? global::com.simple.proto.CCPlayerActionStats.DefaultInstance; }
    }
    
    public const int CurCliVersionFieldNumber = 42;
    private bool hasCurCliVersion;
    private string curCliVersion_ = "";
    public bool HasCurCliVersion {
      get { return hasCurCliVersion; }
    }
    public string CurCliVersion {
      get { return curCliVersion_; }
    }
    
    /// <summary>
    /// Repeated field with no presence flag: an empty list means absent, and WriteTo skips it when
    /// Count is 0. MakeReadOnly freezes the list when the owning message is built.
    /// </summary>
    public const int LTBEquipTypeIdsFieldNumber = 43;
    private pbc::PopsicleList<int> lTBEquipTypeIds_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Wraps the backing list with Lists.AsReadOnly, so callers of a built message cannot add,
    /// remove or replace elements through this view.
    /// </summary>
    public scg::IList<int> LTBEquipTypeIdsList {
      get { return pbc::Lists.AsReadOnly(lTBEquipTypeIds_); }
    }
    public int LTBEquipTypeIdsCount {
      get { return lTBEquipTypeIds_.Count; }
    }
    /// <summary>
    /// Indexes straight into the backing list, so index must lie between 0 and LTBEquipTypeIdsCount
    /// - 1.
    /// </summary>
    public int GetLTBEquipTypeIds(int index) {
      return lTBEquipTypeIds_[index];
    }
    
    /// <summary>
    /// Second repeated int32 field, field 44, with the same rules as field 43. Empty means absent,
    /// and elements keep insertion order, which Equals compares position by position.
    /// </summary>
    public const int LTBBuyedIdsFieldNumber = 44;
    private pbc::PopsicleList<int> lTBBuyedIds_ = new pbc::PopsicleList<int>();
    public scg::IList<int> LTBBuyedIdsList {
      get { return pbc::Lists.AsReadOnly(lTBBuyedIds_); }
    }
    public int LTBBuyedIdsCount {
      get { return lTBBuyedIds_.Count; }
    }
    public int GetLTBBuyedIds(int index) {
      return lTBBuyedIds_[index];
    }
    
    public const int PayScoreLeftFieldNumber = 45;
    private bool hasPayScoreLeft;
    private int payScoreLeft_;
    public bool HasPayScoreLeft {
      get { return hasPayScoreLeft; }
    }
    public int PayScoreLeft {
      get { return payScoreLeft_; }
    }
    
    public const int BuyEquipScoreLeftFieldNumber = 46;
    private bool hasBuyEquipScoreLeft;
    private int buyEquipScoreLeft_;
    public bool HasBuyEquipScoreLeft {
      get { return hasBuyEquipScoreLeft; }
    }
    public int BuyEquipScoreLeft {
      get { return buyEquipScoreLeft_; }
    }
    
    public const int UpgradeEquipScoreLeftFieldNumber = 47;
    private bool hasUpgradeEquipScoreLeft;
    private int upgradeEquipScoreLeft_;
    public bool HasUpgradeEquipScoreLeft {
      get { return hasUpgradeEquipScoreLeft; }
    }
    public int UpgradeEquipScoreLeft {
      get { return upgradeEquipScoreLeft_; }
    }
    
    public const int UpCliVerFieldNumber = 48;
    private bool hasUpCliVer;
    private string upCliVer_ = "";
    public bool HasUpCliVer {
      get { return hasUpCliVer; }
    }
    public string UpCliVer {
      get { return upCliVer_; }
    }
    
    /// <summary>
    /// Repeated string field 49. Strings have no packed form, so each element is written with its
    /// own tag, and MergeFrom has a single case (394) for it.
    /// </summary>
    public const int LastMatchAiNamesFieldNumber = 49;
    private pbc::PopsicleList<string> lastMatchAiNames_ = new pbc::PopsicleList<string>();
    public scg::IList<string> LastMatchAiNamesList {
      get { return pbc::Lists.AsReadOnly(lastMatchAiNames_); }
    }
    public int LastMatchAiNamesCount {
      get { return lastMatchAiNames_.Count; }
    }
    public string GetLastMatchAiNames(int index) {
      return lastMatchAiNames_[index];
    }
    
    /// <summary>
    /// Nested field 50, stored and merged like the other nested fields but not part of the
    /// IsInitialized check.
    /// </summary>
    public const int ConWinChestFieldNumber = 50;
    private bool hasConWinChest;
    private global::com.simple.proto.CCPlayerConWinChest conWinChest_;
    public bool HasConWinChest {
      get { return hasConWinChest; }
    }
    public global::com.simple.proto.CCPlayerConWinChest ConWinChest {
      get { return conWinChest_ ?? global::com.simple.proto.CCPlayerConWinChest.DefaultInstance; }
    }
    
    /// <summary>
    /// Plain int32 with no range check in this class. Any value, negatives included, is stored and
    /// written.
    /// </summary>
    public const int AbTestFieldNumber = 51;
    private bool hasAbTest;
    private int abTest_;
    public bool HasAbTest {
      get { return hasAbTest; }
    }
    public int AbTest {
      get { return abTest_; }
    }
    
    public const int VideoFreeNewFieldNumber = 52;
    private bool hasVideoFreeNew;
    private global::com.simple.proto.CCVideoFreeNew videoFreeNew_;
    public bool HasVideoFreeNew {
      get { return hasVideoFreeNew; }
    }
    public global::com.simple.proto.CCVideoFreeNew VideoFreeNew {
      get { return videoFreeNew_ ?? global::com.simple.proto.CCVideoFreeNew.DefaultInstance; }
    }
    
    public const int ChestExtraFieldNumber = 54;
    private bool hasChestExtra;
    private global::com.simple.proto.CCChestExtra chestExtra_;
    public bool HasChestExtra {
      get { return hasChestExtra; }
    }
    public global::com.simple.proto.CCChestExtra ChestExtra {
      get { return chestExtra_ ?? global::com.simple.proto.CCChestExtra.DefaultInstance; }
    }
    
    /// <summary>
    /// True when the required id is set and each of nine nested messages that is present reports
    /// itself initialized. Those nine are ThirdAccount, EquipData, ClassicData, RushData,
    /// BingoData, ArenaData, ChallengeData, ChestClassicData and SingleData. The other nested
    /// fields, and every scalar besides id, play no part.
    /// </summary>
    public override bool IsInitialized {
      get {
        // id is the only field this check requires. A message finished with BuildPartial and no id
        // still exists but reports false here, and Builder.IsInitialized returns the same answer.
        if (!hasId) return false;
        // HasThirdAccount guards the nested check, so an absent field never fails validation.
        // Without the guard the getter would hand back the default instance and check that
        // instead.
        if (HasThirdAccount) {
          if (!ThirdAccount.IsInitialized) return false;
        }
        if (HasEquipData) {
          if (!EquipData.IsInitialized) return false;
        }
        if (HasClassicData) {
          if (!ClassicData.IsInitialized) return false;
        }
        if (HasRushData) {
          if (!RushData.IsInitialized) return false;
        }
        if (HasBingoData) {
          if (!BingoData.IsInitialized) return false;
        }
        if (HasArenaData) {
          if (!ArenaData.IsInitialized) return false;
        }
        if (HasChallengeData) {
          if (!ChallengeData.IsInitialized) return false;
        }
        if (HasChestClassicData) {
          if (!ChestClassicData.IsInitialized) return false;
        }
        if (HasSingleData) {
          if (!SingleData.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes each present field as tag plus value in ascending field number, 1 through 54, passing
    /// the snake-case name from the name table with each number for output streams that use names.
    /// Repeated fields are written only when non-empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The local is never read afterwards. The call is made for its effect: it computes the size
      // and caches it in memoizedSerializedSize before any bytes go out.
      int size = SerializedSize;
      string[] field_names = _cCPlayerFieldNames;
      // Presence, not value, decides what is written: an id set to "" still produces tag 10
      // followed by a zero length byte.
      if (hasId) {
        output.WriteString(1, field_names[28], Id);
      }
      if (hasToken) {
        output.WriteString(2, field_names[48], Token);
      }
      if (hasThirdAccount) {
        output.WriteMessage(3, field_names[47], ThirdAccount);
      }
      if (hasName) {
        output.WriteString(4, field_names[37], Name);
      }
      if (hasCoin) {
        output.WriteInt64(5, field_names[14], Coin);
      }
      if (hasGem) {
        output.WriteInt64(6, field_names[23], Gem);
      }
      if (hasArenaLowCard) {
        output.WriteInt32(7, field_names[7], ArenaLowCard);
      }
      if (hasArenaHighCard) {
        output.WriteInt32(8, field_names[6], ArenaHighCard);
      }
      if (hasPurToken) {
        output.WriteString(9, field_names[39], PurToken);
      }
      if (hasIsAdFree) {
        output.WriteBool(10, field_names[29], IsAdFree);
      }
      if (hasIsRobot) {
        output.WriteBool(11, field_names[30], IsRobot);
      }
      if (hasGetTrophy) {
        output.WriteInt64(12, field_names[24], GetTrophy);
      }
      if (hasEquipData) {
        output.WriteMessage(13, field_names[18], EquipData);
      }
      if (hasClassicData) {
        output.WriteMessage(14, field_names[13], ClassicData);
      }
      if (hasRushData) {
        output.WriteMessage(15, field_names[41], RushData);
      }
      if (hasBingoData) {
        output.WriteMessage(16, field_names[8], BingoData);
      }
      if (hasArenaData) {
        output.WriteMessage(17, field_names[5], ArenaData);
      }
      if (hasChallengeData) {
        output.WriteMessage(18, field_names[10], ChallengeData);
      }
      if (hasChestClassicData) {
        output.WriteMessage(19, field_names[11], ChestClassicData);
      }
      if (hasShopData) {
        output.WriteMessage(20, field_names[43], ShopData);
      }
      if (hasLeagueData) {
        output.WriteMessage(21, field_names[34], LeagueData);
      }
      if (hasSingleData) {
        output.WriteMessage(22, field_names[44], SingleData);
      }
      if (hasAchievementData) {
        output.WriteMessage(23, field_names[3], AchievementData);
      }
      if (hasVideoFreeData) {
        output.WriteMessage(24, field_names[52], VideoFreeData);
      }
      if (hasStatisticData) {
        output.WriteMessage(25, field_names[46], StatisticData);
      }
      if (hasStateData) {
        output.WriteMessage(26, field_names[45], StateData);
      }
      if (hasFriendsData) {
        output.WriteMessage(27, field_names[20], FriendsData);
      }
      if (hasSevenDailyBonus) {
        output.WriteMessage(28, field_names[42], SevenDailyBonus);
      }
      if (hasGamblingRoulette) {
        output.WriteMessage(29, field_names[21], GamblingRoulette);
      }
      if (hasLimitedTimeBuy) {
        output.WriteMessage(30, field_names[35], LimitedTimeBuy);
      }
      if (hasFacebookId) {
        output.WriteString(31, field_names[19], FacebookId);
      }
      if (hasTutorialFinished) {
        output.WriteBool(32, field_names[49], TutorialFinished);
      }
      if (hasHasShownRate) {
        output.WriteBool(33, field_names[26], HasShownRate);
      }
      if (hasContinueLoseGames) {
        output.WriteInt32(34, field_names[16], ContinueLoseGames);
      }
      if (hasQuestData) {
        output.WriteMessage(35, field_names[40], QuestData);
      }
      if (hasMatchTimes) {
        output.WriteInt32(36, field_names[36], MatchTimes);
      }
      if (hasGameModeState) {
        output.WriteMessage(37, field_names[22], GameModeState);
      }
      if (hasHasGetFbGift) {
        output.WriteBool(38, field_names[25], HasGetFbGift);
      }
      if (hasLastUpgradeRewardId) {
        output.WriteInt32(39, field_names[33], LastUpgradeRewardId);
      }
      if (hasLastChangeNameMil) {
        output.WriteInt64(40, field_names[31], LastChangeNameMil);
      }
      if (hasActionStats) {
        output.WriteMessage(41, field_names[4], ActionStats);
      }
      if (hasCurCliVersion) {
        output.WriteString(42, field_names[17], CurCliVersion);
      }
      // Each element goes out with its own tag 344, unpacked, matching the two-bytes-per-element
      // tag cost in CalcSerializedSize. A list [7, 9] becomes 344 7 344 9.
      if (lTBEquipTypeIds_.Count > 0) {
        output.WriteInt32Array(43, field_names[1], lTBEquipTypeIds_);
      }
      if (lTBBuyedIds_.Count > 0) {
        output.WriteInt32Array(44, field_names[0], lTBBuyedIds_);
      }
      if (hasPayScoreLeft) {
        output.WriteInt32(45, field_names[38], PayScoreLeft);
      }
      if (hasBuyEquipScoreLeft) {
        output.WriteInt32(46, field_names[9], BuyEquipScoreLeft);
      }
      if (hasUpgradeEquipScoreLeft) {
        output.WriteInt32(47, field_names[51], UpgradeEquipScoreLeft);
      }
      if (hasUpCliVer) {
        output.WriteString(48, field_names[50], UpCliVer);
      }
      // Strings are written one per tag 394, each with its own length prefix, in list order.
      if (lastMatchAiNames_.Count > 0) {
        output.WriteStringArray(49, field_names[32], lastMatchAiNames_);
      }
      if (hasConWinChest) {
        output.WriteMessage(50, field_names[15], ConWinChest);
      }
      if (hasAbTest) {
        output.WriteInt32(51, field_names[2], AbTest);
      }
      if (hasVideoFreeNew) {
        output.WriteMessage(52, field_names[53], VideoFreeNew);
      }
      if (hasHideFacebookPhoto) {
        output.WriteBool(53, field_names[27], HideFacebookPhoto);
      }
      if (hasChestExtra) {
        output.WriteMessage(54, field_names[12], ChestExtra);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed, and no real size is negative, so the sentinel cannot clash.
    /// Nothing in this class resets the cache, so the stored value reflects the fields at the time
    /// of the first size read.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Fast path returns the cached size. The first read falls through to CalcSerializedSize, which
    /// stores the result.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums tag-plus-payload sizes for each present field. Addition order does not matter, so the
    /// order here can differ from WriteTo's without changing the total. A message with nothing set
    /// yields 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Example: id "abc" costs 1 tag byte (tag 10), 1 length byte and 3 bytes of UTF-8, 5 in all.
      // Non-ASCII characters count by their UTF-8 byte length, not by character.
      if (hasId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Id);
      }
      if (hasToken) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Token);
      }
      if (hasThirdAccount) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, ThirdAccount);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(4, Name);
      }
      // Field 31's tag, 250, needs two bytes. A four-character ASCII value costs 2 + 1 + 4 = 7.
      if (hasFacebookId) {
        size += pb::CodedOutputStream.ComputeStringSize(31, FacebookId);
      }
      if (hasHideFacebookPhoto) {
        size += pb::CodedOutputStream.ComputeBoolSize(53, HideFacebookPhoto);
      }
      // Int64 example: coin 300 costs 1 tag byte (40) plus 2 varint bytes = 3. Coin 0 still costs
      // 2, because presence decides inclusion.
      if (hasCoin) {
        size += pb::CodedOutputStream.ComputeInt64Size(5, Coin);
      }
      if (hasGem) {
        size += pb::CodedOutputStream.ComputeInt64Size(6, Gem);
      }
      if (hasArenaLowCard) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, ArenaLowCard);
      }
      if (hasArenaHighCard) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, ArenaHighCard);
      }
      if (hasPurToken) {
        size += pb::CodedOutputStream.ComputeStringSize(9, PurToken);
      }
      if (hasIsAdFree) {
        size += pb::CodedOutputStream.ComputeBoolSize(10, IsAdFree);
      }
      if (hasIsRobot) {
        size += pb::CodedOutputStream.ComputeBoolSize(11, IsRobot);
      }
      if (hasGetTrophy) {
        size += pb::CodedOutputStream.ComputeInt64Size(12, GetTrophy);
      }
      // ComputeMessageSize adds the tag and a length prefix to the nested message's own serialized
      // size, matching the length that WriteMessage puts in front of the nested bytes.
      if (hasEquipData) {
        size += pb::CodedOutputStream.ComputeMessageSize(13, EquipData);
      }
      if (hasClassicData) {
        size += pb::CodedOutputStream.ComputeMessageSize(14, ClassicData);
      }
      if (hasRushData) {
        size += pb::CodedOutputStream.ComputeMessageSize(15, RushData);
      }
      if (hasBingoData) {
        size += pb::CodedOutputStream.ComputeMessageSize(16, BingoData);
      }
      if (hasArenaData) {
        size += pb::CodedOutputStream.ComputeMessageSize(17, ArenaData);
      }
      if (hasChallengeData) {
        size += pb::CodedOutputStream.ComputeMessageSize(18, ChallengeData);
      }
      if (hasChestClassicData) {
        size += pb::CodedOutputStream.ComputeMessageSize(19, ChestClassicData);
      }
      if (hasShopData) {
        size += pb::CodedOutputStream.ComputeMessageSize(20, ShopData);
      }
      if (hasLeagueData) {
        size += pb::CodedOutputStream.ComputeMessageSize(21, LeagueData);
      }
      if (hasSingleData) {
        size += pb::CodedOutputStream.ComputeMessageSize(22, SingleData);
      }
      if (hasAchievementData) {
        size += pb::CodedOutputStream.ComputeMessageSize(23, AchievementData);
      }
      if (hasVideoFreeData) {
        size += pb::CodedOutputStream.ComputeMessageSize(24, VideoFreeData);
      }
      if (hasStatisticData) {
        size += pb::CodedOutputStream.ComputeMessageSize(25, StatisticData);
      }
      if (hasStateData) {
        size += pb::CodedOutputStream.ComputeMessageSize(26, StateData);
      }
      if (hasFriendsData) {
        size += pb::CodedOutputStream.ComputeMessageSize(27, FriendsData);
      }
      if (hasSevenDailyBonus) {
        size += pb::CodedOutputStream.ComputeMessageSize(28, SevenDailyBonus);
      }
      if (hasGamblingRoulette) {
        size += pb::CodedOutputStream.ComputeMessageSize(29, GamblingRoulette);
      }
      if (hasLimitedTimeBuy) {
        size += pb::CodedOutputStream.ComputeMessageSize(30, LimitedTimeBuy);
      }
      if (hasTutorialFinished) {
        size += pb::CodedOutputStream.ComputeBoolSize(32, TutorialFinished);
      }
      if (hasHasShownRate) {
        size += pb::CodedOutputStream.ComputeBoolSize(33, HasShownRate);
      }
      if (hasContinueLoseGames) {
        size += pb::CodedOutputStream.ComputeInt32Size(34, ContinueLoseGames);
      }
      if (hasQuestData) {
        size += pb::CodedOutputStream.ComputeMessageSize(35, QuestData);
      }
      if (hasMatchTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(36, MatchTimes);
      }
      if (hasGameModeState) {
        size += pb::CodedOutputStream.ComputeMessageSize(37, GameModeState);
      }
      if (hasHasGetFbGift) {
        size += pb::CodedOutputStream.ComputeBoolSize(38, HasGetFbGift);
      }
      if (hasLastUpgradeRewardId) {
        size += pb::CodedOutputStream.ComputeInt32Size(39, LastUpgradeRewardId);
      }
      if (hasLastChangeNameMil) {
        size += pb::CodedOutputStream.ComputeInt64Size(40, LastChangeNameMil);
      }
      if (hasActionStats) {
        size += pb::CodedOutputStream.ComputeMessageSize(41, ActionStats);
      }
      if (hasCurCliVersion) {
        size += pb::CodedOutputStream.ComputeStringSize(42, CurCliVersion);
      }
      {
        // Repeated int32 sizes are summed per element without tags, and the tag cost is added once
        // per element below. An empty list adds 0, matching WriteTo writing nothing for it.
        int dataSize = 0;
        foreach (int element in LTBEquipTypeIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Field 43's tag, 344, is above 127 and so takes two varint bytes per element. Example:
        // [1, 300, -1] gives data 1 + 2 + 10 = 13 plus tags 2 × 3 = 6, total 19.
        size += 2 * lTBEquipTypeIds_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in LTBBuyedIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 2 * lTBBuyedIds_.Count;
      }
      if (hasPayScoreLeft) {
        size += pb::CodedOutputStream.ComputeInt32Size(45, PayScoreLeft);
      }
      if (hasBuyEquipScoreLeft) {
        size += pb::CodedOutputStream.ComputeInt32Size(46, BuyEquipScoreLeft);
      }
      if (hasUpgradeEquipScoreLeft) {
        size += pb::CodedOutputStream.ComputeInt32Size(47, UpgradeEquipScoreLeft);
      }
      if (hasUpCliVer) {
        size += pb::CodedOutputStream.ComputeStringSize(48, UpCliVer);
      }
      {
        // For strings, ComputeStringSizeNoTag counts a length prefix plus the UTF-8 bytes.
        // Example: ["ab", ""] gives (1 + 2) + (1 + 0) = 4 plus tags 2 × 2 = 4, total 8.
        int dataSize = 0;
        foreach (string element in LastMatchAiNamesList) {
          dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
        }
        size += dataSize;
        size += 2 * lastMatchAiNames_.Count;
      }
      if (hasConWinChest) {
        size += pb::CodedOutputStream.ComputeMessageSize(50, ConWinChest);
      }
      if (hasAbTest) {
        size += pb::CodedOutputStream.ComputeInt32Size(51, AbTest);
      }
      if (hasVideoFreeNew) {
        size += pb::CodedOutputStream.ComputeMessageSize(52, VideoFreeNew);
      }
      if (hasChestExtra) {
        size += pb::CodedOutputStream.ComputeMessageSize(54, ChestExtra);
      }
      // Stored after one full pass; later calls to SerializedSize and CalcSerializedSize return it
      // without recounting.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field, so instances that
    /// Equals calls equal hash alike. Absent fields contribute nothing.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasToken) hash ^= token_.GetHashCode();
      // The has-flag guard matters here: a nested field that was never set is null, and calling
      // GetHashCode on it would throw NullReferenceException.
      if (hasThirdAccount) hash ^= thirdAccount_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasFacebookId) hash ^= facebookId_.GetHashCode();
      if (hasHideFacebookPhoto) hash ^= hideFacebookPhoto_.GetHashCode();
      if (hasCoin) hash ^= coin_.GetHashCode();
      if (hasGem) hash ^= gem_.GetHashCode();
      if (hasArenaLowCard) hash ^= arenaLowCard_.GetHashCode();
      if (hasArenaHighCard) hash ^= arenaHighCard_.GetHashCode();
      if (hasPurToken) hash ^= purToken_.GetHashCode();
      if (hasIsAdFree) hash ^= isAdFree_.GetHashCode();
      if (hasIsRobot) hash ^= isRobot_.GetHashCode();
      if (hasGetTrophy) hash ^= getTrophy_.GetHashCode();
      if (hasEquipData) hash ^= equipData_.GetHashCode();
      if (hasClassicData) hash ^= classicData_.GetHashCode();
      if (hasRushData) hash ^= rushData_.GetHashCode();
      if (hasBingoData) hash ^= bingoData_.GetHashCode();
      if (hasArenaData) hash ^= arenaData_.GetHashCode();
      if (hasChallengeData) hash ^= challengeData_.GetHashCode();
      if (hasChestClassicData) hash ^= chestClassicData_.GetHashCode();
      if (hasShopData) hash ^= shopData_.GetHashCode();
      if (hasLeagueData) hash ^= leagueData_.GetHashCode();
      if (hasSingleData) hash ^= singleData_.GetHashCode();
      if (hasAchievementData) hash ^= achievementData_.GetHashCode();
      if (hasVideoFreeData) hash ^= videoFreeData_.GetHashCode();
      if (hasStatisticData) hash ^= statisticData_.GetHashCode();
      if (hasStateData) hash ^= stateData_.GetHashCode();
      if (hasFriendsData) hash ^= friendsData_.GetHashCode();
      if (hasSevenDailyBonus) hash ^= sevenDailyBonus_.GetHashCode();
      if (hasGamblingRoulette) hash ^= gamblingRoulette_.GetHashCode();
      if (hasLimitedTimeBuy) hash ^= limitedTimeBuy_.GetHashCode();
      if (hasTutorialFinished) hash ^= tutorialFinished_.GetHashCode();
      if (hasHasShownRate) hash ^= hasShownRate_.GetHashCode();
      if (hasContinueLoseGames) hash ^= continueLoseGames_.GetHashCode();
      if (hasQuestData) hash ^= questData_.GetHashCode();
      if (hasMatchTimes) hash ^= matchTimes_.GetHashCode();
      if (hasGameModeState) hash ^= gameModeState_.GetHashCode();
      if (hasHasGetFbGift) hash ^= hasGetFbGift_.GetHashCode();
      if (hasLastUpgradeRewardId) hash ^= lastUpgradeRewardId_.GetHashCode();
      if (hasLastChangeNameMil) hash ^= lastChangeNameMil_.GetHashCode();
      if (hasActionStats) hash ^= actionStats_.GetHashCode();
      if (hasCurCliVersion) hash ^= curCliVersion_.GetHashCode();
      // List elements are XORed one by one, so order is ignored and equal pairs cancel. [5, 5]
      // contributes the same as an empty list, and [1, 2] the same as [2, 1]. Equals still tells
      // these apart by length and position.
      foreach(int i in lTBEquipTypeIds_)
        hash ^= i.GetHashCode();
      foreach(int i in lTBBuyedIds_)
        hash ^= i.GetHashCode();
      if (hasPayScoreLeft) hash ^= payScoreLeft_.GetHashCode();
      if (hasBuyEquipScoreLeft) hash ^= buyEquipScoreLeft_.GetHashCode();
      if (hasUpgradeEquipScoreLeft) hash ^= upgradeEquipScoreLeft_.GetHashCode();
      if (hasUpCliVer) hash ^= upCliVer_.GetHashCode();
      foreach(string i in lastMatchAiNames_)
        hash ^= i.GetHashCode();
      if (hasConWinChest) hash ^= conWinChest_.GetHashCode();
      if (hasAbTest) hash ^= abTest_.GetHashCode();
      if (hasVideoFreeNew) hash ^= videoFreeNew_.GetHashCode();
      if (hasChestExtra) hash ^= chestExtra_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Value equality: another CCPlayer with the same presence flags, equal values for the present
    /// fields, and lists of equal length and element order. Anything that is not a CCPlayer, null
    /// included, is unequal.
    /// </summary>
    public override bool Equals(object obj) {
      CCPlayer other = obj as CCPlayer;
      if (other == null) return false;
      // A field set on one side and absent on the other is unequal even when the stored values
      // match. For example, id set to "" differs from id unset.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
      // Nested messages compare through their own Equals. The has-flag test runs first, so
      // thirdAccount_ is non-null whenever Equals is called on it.
      if (hasThirdAccount != other.hasThirdAccount || (hasThirdAccount && !thirdAccount_.Equals(other.thirdAccount_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasFacebookId != other.hasFacebookId || (hasFacebookId && !facebookId_.Equals(other.facebookId_))) return false;
      if (hasHideFacebookPhoto != other.hasHideFacebookPhoto || (hasHideFacebookPhoto && !hideFacebookPhoto_.Equals(other.hideFacebookPhoto_))) return false;
      if (hasCoin != other.hasCoin || (hasCoin && !coin_.Equals(other.coin_))) return false;
      if (hasGem != other.hasGem || (hasGem && !gem_.Equals(other.gem_))) return false;
      if (hasArenaLowCard != other.hasArenaLowCard || (hasArenaLowCard && !arenaLowCard_.Equals(other.arenaLowCard_))) return false;
      if (hasArenaHighCard != other.hasArenaHighCard || (hasArenaHighCard && !arenaHighCard_.Equals(other.arenaHighCard_))) return false;
      if (hasPurToken != other.hasPurToken || (hasPurToken && !purToken_.Equals(other.purToken_))) return false;
      if (hasIsAdFree != other.hasIsAdFree || (hasIsAdFree && !isAdFree_.Equals(other.isAdFree_))) return false;
      if (hasIsRobot != other.hasIsRobot || (hasIsRobot && !isRobot_.Equals(other.isRobot_))) return false;
      if (hasGetTrophy != other.hasGetTrophy || (hasGetTrophy && !getTrophy_.Equals(other.getTrophy_))) return false;
      if (hasEquipData != other.hasEquipData || (hasEquipData && !equipData_.Equals(other.equipData_))) return false;
      if (hasClassicData != other.hasClassicData || (hasClassicData && !classicData_.Equals(other.classicData_))) return false;
      if (hasRushData != other.hasRushData || (hasRushData && !rushData_.Equals(other.rushData_))) return false;
      if (hasBingoData != other.hasBingoData || (hasBingoData && !bingoData_.Equals(other.bingoData_))) return false;
      if (hasArenaData != other.hasArenaData || (hasArenaData && !arenaData_.Equals(other.arenaData_))) return false;
      if (hasChallengeData != other.hasChallengeData || (hasChallengeData && !challengeData_.Equals(other.challengeData_))) return false;
      if (hasChestClassicData != other.hasChestClassicData || (hasChestClassicData && !chestClassicData_.Equals(other.chestClassicData_))) return false;
      if (hasShopData != other.hasShopData || (hasShopData && !shopData_.Equals(other.shopData_))) return false;
      if (hasLeagueData != other.hasLeagueData || (hasLeagueData && !leagueData_.Equals(other.leagueData_))) return false;
      if (hasSingleData != other.hasSingleData || (hasSingleData && !singleData_.Equals(other.singleData_))) return false;
      if (hasAchievementData != other.hasAchievementData || (hasAchievementData && !achievementData_.Equals(other.achievementData_))) return false;
      if (hasVideoFreeData != other.hasVideoFreeData || (hasVideoFreeData && !videoFreeData_.Equals(other.videoFreeData_))) return false;
      if (hasStatisticData != other.hasStatisticData || (hasStatisticData && !statisticData_.Equals(other.statisticData_))) return false;
      if (hasStateData != other.hasStateData || (hasStateData && !stateData_.Equals(other.stateData_))) return false;
      if (hasFriendsData != other.hasFriendsData || (hasFriendsData && !friendsData_.Equals(other.friendsData_))) return false;
      if (hasSevenDailyBonus != other.hasSevenDailyBonus || (hasSevenDailyBonus && !sevenDailyBonus_.Equals(other.sevenDailyBonus_))) return false;
      if (hasGamblingRoulette != other.hasGamblingRoulette || (hasGamblingRoulette && !gamblingRoulette_.Equals(other.gamblingRoulette_))) return false;
      if (hasLimitedTimeBuy != other.hasLimitedTimeBuy || (hasLimitedTimeBuy && !limitedTimeBuy_.Equals(other.limitedTimeBuy_))) return false;
      if (hasTutorialFinished != other.hasTutorialFinished || (hasTutorialFinished && !tutorialFinished_.Equals(other.tutorialFinished_))) return false;
      if (hasHasShownRate != other.hasHasShownRate || (hasHasShownRate && !hasShownRate_.Equals(other.hasShownRate_))) return false;
      if (hasContinueLoseGames != other.hasContinueLoseGames || (hasContinueLoseGames && !continueLoseGames_.Equals(other.continueLoseGames_))) return false;
      if (hasQuestData != other.hasQuestData || (hasQuestData && !questData_.Equals(other.questData_))) return false;
      if (hasMatchTimes != other.hasMatchTimes || (hasMatchTimes && !matchTimes_.Equals(other.matchTimes_))) return false;
      if (hasGameModeState != other.hasGameModeState || (hasGameModeState && !gameModeState_.Equals(other.gameModeState_))) return false;
      if (hasHasGetFbGift != other.hasHasGetFbGift || (hasHasGetFbGift && !hasGetFbGift_.Equals(other.hasGetFbGift_))) return false;
      if (hasLastUpgradeRewardId != other.hasLastUpgradeRewardId || (hasLastUpgradeRewardId && !lastUpgradeRewardId_.Equals(other.lastUpgradeRewardId_))) return false;
      if (hasLastChangeNameMil != other.hasLastChangeNameMil || (hasLastChangeNameMil && !lastChangeNameMil_.Equals(other.lastChangeNameMil_))) return false;
      if (hasActionStats != other.hasActionStats || (hasActionStats && !actionStats_.Equals(other.actionStats_))) return false;
      if (hasCurCliVersion != other.hasCurCliVersion || (hasCurCliVersion && !curCliVersion_.Equals(other.curCliVersion_))) return false;
      // Lists compare length first, then element by element in order, so [1, 2] differs from [2,
      // 1].
      if(lTBEquipTypeIds_.Count != other.lTBEquipTypeIds_.Count) return false;
      for(int ix=0; ix < lTBEquipTypeIds_.Count; ix++)
        if(!lTBEquipTypeIds_[ix].Equals(other.lTBEquipTypeIds_[ix])) return false;
      if(lTBBuyedIds_.Count != other.lTBBuyedIds_.Count) return false;
      for(int ix=0; ix < lTBBuyedIds_.Count; ix++)
        if(!lTBBuyedIds_[ix].Equals(other.lTBBuyedIds_[ix])) return false;
      if (hasPayScoreLeft != other.hasPayScoreLeft || (hasPayScoreLeft && !payScoreLeft_.Equals(other.payScoreLeft_))) return false;
      if (hasBuyEquipScoreLeft != other.hasBuyEquipScoreLeft || (hasBuyEquipScoreLeft && !buyEquipScoreLeft_.Equals(other.buyEquipScoreLeft_))) return false;
      if (hasUpgradeEquipScoreLeft != other.hasUpgradeEquipScoreLeft || (hasUpgradeEquipScoreLeft && !upgradeEquipScoreLeft_.Equals(other.upgradeEquipScoreLeft_))) return false;
      if (hasUpCliVer != other.hasUpCliVer || (hasUpCliVer && !upCliVer_.Equals(other.upCliVer_))) return false;
      if(lastMatchAiNames_.Count != other.lastMatchAiNames_.Count) return false;
      for(int ix=0; ix < lastMatchAiNames_.Count; ix++)
        if(!lastMatchAiNames_[ix].Equals(other.lastMatchAiNames_[ix])) return false;
      if (hasConWinChest != other.hasConWinChest || (hasConWinChest && !conWinChest_.Equals(other.conWinChest_))) return false;
      if (hasAbTest != other.hasAbTest || (hasAbTest && !abTest_.Equals(other.abTest_))) return false;
      if (hasVideoFreeNew != other.hasVideoFreeNew || (hasVideoFreeNew && !videoFreeNew_.Equals(other.videoFreeNew_))) return false;
      if (hasChestExtra != other.hasChestExtra || (hasChestExtra && !chestExtra_.Equals(other.chestExtra_))) return false;
      return true;
    }
    
    /// <summary>
    /// Writes a text form of each field in field-number order through the base PrintField helpers,
    /// which receive the presence flag and the raw stored value. Nested fields are passed as
    /// stored, so an absent one arrives as null with a false flag.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("token", hasToken, token_, writer);
      PrintField("third_account", hasThirdAccount, thirdAccount_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("coin", hasCoin, coin_, writer);
      PrintField("gem", hasGem, gem_, writer);
      PrintField("arena_low_card", hasArenaLowCard, arenaLowCard_, writer);
      PrintField("arena_high_card", hasArenaHighCard, arenaHighCard_, writer);
      PrintField("pur_token", hasPurToken, purToken_, writer);
      PrintField("is_ad_free", hasIsAdFree, isAdFree_, writer);
      PrintField("is_robot", hasIsRobot, isRobot_, writer);
      PrintField("get_trophy", hasGetTrophy, getTrophy_, writer);
      PrintField("equip_data", hasEquipData, equipData_, writer);
      PrintField("classic_data", hasClassicData, classicData_, writer);
      PrintField("rush_data", hasRushData, rushData_, writer);
      PrintField("bingo_data", hasBingoData, bingoData_, writer);
      PrintField("arena_data", hasArenaData, arenaData_, writer);
      PrintField("challenge_data", hasChallengeData, challengeData_, writer);
      PrintField("chest_classic_data", hasChestClassicData, chestClassicData_, writer);
      PrintField("shop_data", hasShopData, shopData_, writer);
      PrintField("league_data", hasLeagueData, leagueData_, writer);
      PrintField("single_data", hasSingleData, singleData_, writer);
      PrintField("achievement_data", hasAchievementData, achievementData_, writer);
      PrintField("video_free_data", hasVideoFreeData, videoFreeData_, writer);
      PrintField("statistic_data", hasStatisticData, statisticData_, writer);
      PrintField("state_data", hasStateData, stateData_, writer);
      PrintField("friends_data", hasFriendsData, friendsData_, writer);
      PrintField("seven_daily_bonus", hasSevenDailyBonus, sevenDailyBonus_, writer);
      PrintField("gambling_roulette", hasGamblingRoulette, gamblingRoulette_, writer);
      PrintField("limited_time_buy", hasLimitedTimeBuy, limitedTimeBuy_, writer);
      PrintField("facebook_id", hasFacebookId, facebookId_, writer);
      PrintField("tutorial_finished", hasTutorialFinished, tutorialFinished_, writer);
      PrintField("has_shown_rate", hasHasShownRate, hasShownRate_, writer);
      PrintField("continue_lose_games", hasContinueLoseGames, continueLoseGames_, writer);
      PrintField("quest_data", hasQuestData, questData_, writer);
      PrintField("match_times", hasMatchTimes, matchTimes_, writer);
      PrintField("game_mode_state", hasGameModeState, gameModeState_, writer);
      PrintField("has_get_fb_gift", hasHasGetFbGift, hasGetFbGift_, writer);
      PrintField("last_upgrade_reward_id", hasLastUpgradeRewardId, lastUpgradeRewardId_, writer);
      PrintField("last_change_name_mil", hasLastChangeNameMil, lastChangeNameMil_, writer);
      PrintField("action_stats", hasActionStats, actionStats_, writer);
      PrintField("cur_cli_version", hasCurCliVersion, curCliVersion_, writer);
      // The list overload takes no presence flag, since a list's presence is simply whether it
      // holds elements.
      PrintField("LTB_equip_type_ids", lTBEquipTypeIds_, writer);
      PrintField("LTB_buyed_ids", lTBBuyedIds_, writer);
      PrintField("pay_score_left", hasPayScoreLeft, payScoreLeft_, writer);
      PrintField("buy_equip_score_left", hasBuyEquipScoreLeft, buyEquipScoreLeft_, writer);
      PrintField("upgrade_equip_score_left", hasUpgradeEquipScoreLeft, upgradeEquipScoreLeft_, writer);
      PrintField("up_cli_ver", hasUpCliVer, upCliVer_, writer);
      PrintField("last_match_ai_names", lastMatchAiNames_, writer);
      PrintField("con_win_chest", hasConWinChest, conWinChest_, writer);
      PrintField("ab_test", hasAbTest, abTest_, writer);
      PrintField("video_free_new", hasVideoFreeNew, videoFreeNew_, writer);
      PrintField("hide_facebook_photo", hasHideFacebookPhoto, hideFacebookPhoto_, writer);
      PrintField("chest_extra", hasChestExtra, chestExtra_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each ParseFrom overload starts a fresh builder, merges the whole input into it and finishes
    /// with BuildParsed. When a singular field repeats in the input, MergeFrom's rules apply: the
    /// last scalar wins and nested messages are merged.
    /// </summary>
    public static CCPlayer ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Registry overloads hand the extension registry down to the nested message reads; CCPlayer
    /// itself declares no extension fields.
    /// </summary>
    public static CCPlayer ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPlayer ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPlayer ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPlayer ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPlayer ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a varint length first and parse exactly that many bytes. This lets
    /// several messages sit back to back in one stream.
    /// </summary>
    public static CCPlayer ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCPlayer ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No cast is needed here, because MergeFrom(ICodedInputStream) is declared on Builder below
    /// and already returns Builder.
    /// </summary>
    public static CCPlayer ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCPlayer ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Freezes the three lists so nothing can be added to them after a build. The scalar and nested
    /// fields need no freezing: only Builder writes them, and it copies before writing once
    /// resultIsReadOnly is set.
    /// </summary>
    private CCPlayer MakeReadOnly() {
      lTBEquipTypeIds_.MakeReadOnly();
      lTBBuyedIds_.MakeReadOnly();
      lastMatchAiNames_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// Fresh builder over the shared default instance; nothing is allocated until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Returns a builder that starts from this message. The message is shared, not copied, until
    /// the builder's first change runs PrepareBuilder.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCPlayer prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable side of CCPlayer. It holds one result instance and a flag telling whether that
    /// instance is shared and frozen, and each mutator calls PrepareBuilder first so edits land on
    /// a private copy. Methods return the builder itself, so calls can be chained.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCPlayer, Builder> {
      /// <summary>
      /// True while result is a shared instance: the default, a prototype, or a message this
      /// builder has already handed out. Any write must first go through PrepareBuilder.
      /// </summary>
      bool resultIsReadOnly;
      /// <summary>
      /// The message under construction. Once BuildPartial returns it, it is frozen, and the next
      /// write copies it.
      /// </summary>
      CCPlayer result;
      
      /// <summary>
      /// Allocates nothing: points at DefaultInstance and waits for the first write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying. Setting the read-only flag makes the first write copy
      /// it, so cloneFrom itself is never edited.
      /// </summary>
      internal Builder(CCPlayer cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. If result is shared, it allocates a new CCPlayer, clears the flag and
      /// merges the old contents in; otherwise it returns the existing private instance. The flag
      /// is cleared before MergeFrom because MergeFrom calls PrepareBuilder again; with the flag
      /// still set, that call would allocate yet another copy and recurse without end.
      /// </summary>
      private CCPlayer PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPlayer original = result;
          result = new CCPlayer();
          resultIsReadOnly = false;
          // Copies the old contents: scalars and strings are assigned, nested messages are taken
          // by reference because the fresh copy has none present, and list elements are appended
          // to the new lists. When original is DefaultInstance, MergeFrom returns at once and the
          // fresh copy stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly without PrepareBuilder, so checking does not force a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class code that asks for the message being built gets the private copy, because
      /// PrepareBuilder runs first.
      /// </summary>
      protected override CCPlayer MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops every field by pointing back at the shared default. The previous private copy, if
      /// any, is released, and a message already handed out by BuildPartial is unaffected.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again, so the clone just points at it. A private result has
      /// to be copied, or both builders would edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCPlayer DefaultInstanceForType {
        get { return global::com.simple.proto.CCPlayer.DefaultInstance; }
      }
      
      /// <summary>
      /// Finishes without the required-field check. If nothing was written, it returns the shared
      /// instance unchanged. Otherwise it marks result shared and freezes its lists; the caller
      /// gets that instance, and any further edit through this builder copies first. Two calls with
      /// no edits in between return the same object.
      /// </summary>
      public override CCPlayer BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Generic merge: a CCPlayer takes the typed path below; any other message goes to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCPlayer) {
          return MergeFrom((CCPlayer) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Field-wise merge. Scalars and strings present in other overwrite ours, nested messages
      /// present in other are merged into ours, and lists are appended. Fields absent in other stay
      /// as they were.
      /// </summary>
      public override Builder MergeFrom(CCPlayer other) {
        // Reference check against the shared default. It skips the work and the PrepareBuilder
        // copy when there is nothing to merge. An empty instance that is not the default still
        // runs the full pass, which only triggers the copy.
        if (other == global::com.simple.proto.CCPlayer.DefaultInstance) return this;
        // Copy first, so neither other nor the shared instance is written. This holds even when
        // other is the very object this builder was sharing.
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasToken) {
          Token = other.Token;
        }
        // Nested fields use MergeThirdAccount rather than assignment, so a sub-message already
        // present here keeps the fields that other's value leaves unset.
        if (other.HasThirdAccount) {
          MergeThirdAccount(other.ThirdAccount);
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasFacebookId) {
          FacebookId = other.FacebookId;
        }
        if (other.HasHideFacebookPhoto) {
          HideFacebookPhoto = other.HideFacebookPhoto;
        }
        if (other.HasCoin) {
          Coin = other.Coin;
        }
        if (other.HasGem) {
          Gem = other.Gem;
        }
        if (other.HasArenaLowCard) {
          ArenaLowCard = other.ArenaLowCard;
        }
        if (other.HasArenaHighCard) {
          ArenaHighCard = other.ArenaHighCard;
        }
        if (other.HasPurToken) {
          PurToken = other.PurToken;
        }
        if (other.HasIsAdFree) {
          IsAdFree = other.IsAdFree;
        }
        if (other.HasIsRobot) {
          IsRobot = other.IsRobot;
        }
        if (other.HasGetTrophy) {
          GetTrophy = other.GetTrophy;
        }
        if (other.HasEquipData) {
          MergeEquipData(other.EquipData);
        }
        if (other.HasClassicData) {
          MergeClassicData(other.ClassicData);
        }
        if (other.HasRushData) {
          MergeRushData(other.RushData);
        }
        if (other.HasBingoData) {
          MergeBingoData(other.BingoData);
        }
        if (other.HasArenaData) {
          MergeArenaData(other.ArenaData);
        }
        if (other.HasChallengeData) {
          MergeChallengeData(other.ChallengeData);
        }
        if (other.HasChestClassicData) {
          MergeChestClassicData(other.ChestClassicData);
        }
        if (other.HasShopData) {
          MergeShopData(other.ShopData);
        }
        if (other.HasLeagueData) {
          MergeLeagueData(other.LeagueData);
        }
        if (other.HasSingleData) {
          MergeSingleData(other.SingleData);
        }
        if (other.HasAchievementData) {
          MergeAchievementData(other.AchievementData);
        }
        if (other.HasVideoFreeData) {
          MergeVideoFreeData(other.VideoFreeData);
        }
        if (other.HasStatisticData) {
          MergeStatisticData(other.StatisticData);
        }
        if (other.HasStateData) {
          MergeStateData(other.StateData);
        }
        if (other.HasFriendsData) {
          MergeFriendsData(other.FriendsData);
        }
        if (other.HasSevenDailyBonus) {
          MergeSevenDailyBonus(other.SevenDailyBonus);
        }
        if (other.HasGamblingRoulette) {
          MergeGamblingRoulette(other.GamblingRoulette);
        }
        if (other.HasLimitedTimeBuy) {
          MergeLimitedTimeBuy(other.LimitedTimeBuy);
        }
        if (other.HasTutorialFinished) {
          TutorialFinished = other.TutorialFinished;
        }
        if (other.HasHasShownRate) {
          HasShownRate = other.HasShownRate;
        }
        if (other.HasContinueLoseGames) {
          ContinueLoseGames = other.ContinueLoseGames;
        }
        if (other.HasQuestData) {
          MergeQuestData(other.QuestData);
        }
        if (other.HasMatchTimes) {
          MatchTimes = other.MatchTimes;
        }
        if (other.HasGameModeState) {
          MergeGameModeState(other.GameModeState);
        }
        if (other.HasHasGetFbGift) {
          HasGetFbGift = other.HasGetFbGift;
        }
        if (other.HasLastUpgradeRewardId) {
          LastUpgradeRewardId = other.LastUpgradeRewardId;
        }
        if (other.HasLastChangeNameMil) {
          LastChangeNameMil = other.LastChangeNameMil;
        }
        if (other.HasActionStats) {
          MergeActionStats(other.ActionStats);
        }
        if (other.HasCurCliVersion) {
          CurCliVersion = other.CurCliVersion;
        }
        // Lists are appended, not replaced: merging [3] into [1, 2] gives [1, 2, 3]. Writing
        // result's list directly depends on PrepareBuilder having run, which it did above.
        if (other.lTBEquipTypeIds_.Count != 0) {
          result.lTBEquipTypeIds_.Add(other.lTBEquipTypeIds_);
        }
        if (other.lTBBuyedIds_.Count != 0) {
          result.lTBBuyedIds_.Add(other.lTBBuyedIds_);
        }
        if (other.HasPayScoreLeft) {
          PayScoreLeft = other.PayScoreLeft;
        }
        if (other.HasBuyEquipScoreLeft) {
          BuyEquipScoreLeft = other.BuyEquipScoreLeft;
        }
        if (other.HasUpgradeEquipScoreLeft) {
          UpgradeEquipScoreLeft = other.UpgradeEquipScoreLeft;
        }
        if (other.HasUpCliVer) {
          UpCliVer = other.UpCliVer;
        }
        if (other.lastMatchAiNames_.Count != 0) {
          result.lastMatchAiNames_.Add(other.lastMatchAiNames_);
        }
        if (other.HasConWinChest) {
          MergeConWinChest(other.ConWinChest);
        }
        if (other.HasAbTest) {
          AbTest = other.AbTest;
        }
        if (other.HasVideoFreeNew) {
          MergeVideoFreeNew(other.VideoFreeNew);
        }
        if (other.HasChestExtra) {
          MergeChestExtra(other.ChestExtra);
        }
        return this;
      }
      
      /// <summary>
      /// Convenience overload that parses with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports none left and dispatches each one to its field.
      /// Unknown tags go to ParseUnknownField, and an end-group tag returns early, so the same loop
      /// serves top-level parsing and parsing as a nested group. PrepareBuilder runs first so
      /// parsed values land in a private copy.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag yields either a numeric tag or, for input keyed by name, tag 0 together with the
        // field name.
        while (input.ReadTag(out tag, out field_name)) {
        // Name-keyed input: the name is looked up in the sorted name table and replaced by that
        // field's tag, so "coin" becomes 40. An unknown name goes to ParseUnknownField and the
        // loop moves on.
        if(tag == 0 && field_name != null) {
          // BinarySearch returns a negative index when the name is absent. The lookup is correct
          // only while the name table stays in ordinal order.
          int field_ordinal = global::System.Array.BinarySearch(_cCPlayerFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _cCPlayerFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        // Cases are keyed by the full tag, not the field number, so each case also fixes the wire
        // type. A known field sent with a different wire type falls to default and goes to
        // ParseUnknownField instead of being read into the field.
        switch (tag) {
            // A tag of 0 that did not come with a known name is not a valid field, so the input is
            // rejected.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // Reached for end-group markers and for field numbers this class does not list. Those
            // go to ParseUnknownField rather than failing the parse.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // ReadString fills result.id_ through ref and returns whether it read a value, and
            // that return becomes the presence flag. A repeated id in the input overwrites the
            // earlier one.
            case 10: {
              result.hasId = input.ReadString(ref result.id_);
              break;
            }
            case 18: {
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
            // A sub-builder is seeded with the current value when present, so a second occurrence
            // of field 3 is merged into the first instead of replacing it.
            case 26: {
              global::com.simple.proto.CCUserAccount.Builder subBuilder = global::com.simple.proto.CCUserAccount.CreateBuilder();
              if (result.hasThirdAccount) {
                subBuilder.MergeFrom(ThirdAccount);
              }
              // ReadMessage reads the length prefix and parses only that many bytes into the
              // sub-builder.
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial skips the nested required-field check, which CCPlayer.IsInitialized
              // covers for ThirdAccount. Assigning through the property runs SetThirdAccount,
              // which also sets the has-flag.
              ThirdAccount = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            // Int64 read into coin_ through ref; as with strings, the returned flag marks presence
            // and a later occurrence wins.
            case 40: {
              result.hasCoin = input.ReadInt64(ref result.coin_);
              break;
            }
            case 48: {
              result.hasGem = input.ReadInt64(ref result.gem_);
              break;
            }
            case 56: {
              result.hasArenaLowCard = input.ReadInt32(ref result.arenaLowCard_);
              break;
            }
            case 64: {
              result.hasArenaHighCard = input.ReadInt32(ref result.arenaHighCard_);
              break;
            }
            case 74: {
              result.hasPurToken = input.ReadString(ref result.purToken_);
              break;
            }
            case 80: {
              result.hasIsAdFree = input.ReadBool(ref result.isAdFree_);
              break;
            }
            case 88: {
              result.hasIsRobot = input.ReadBool(ref result.isRobot_);
              break;
            }
            case 96: {
              result.hasGetTrophy = input.ReadInt64(ref result.getTrophy_);
              break;
            }
            case 106: {
              global::com.simple.proto.CCEquipData.Builder subBuilder = global::com.simple.proto.CCEquipData.CreateBuilder();
              if (result.hasEquipData) {
                subBuilder.MergeFrom(EquipData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              EquipData = subBuilder.BuildPartial();
              break;
            }
            case 114: {
              global::com.simple.proto.CCClassicData.Builder subBuilder = global::com.simple.proto.CCClassicData.CreateBuilder();
              if (result.hasClassicData) {
                subBuilder.MergeFrom(ClassicData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ClassicData = subBuilder.BuildPartial();
              break;
            }
            case 122: {
              global::com.simple.proto.CCRushData.Builder subBuilder = global::com.simple.proto.CCRushData.CreateBuilder();
              if (result.hasRushData) {
                subBuilder.MergeFrom(RushData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              RushData = subBuilder.BuildPartial();
              break;
            }
            case 130: {
              global::com.simple.proto.CCBingoData.Builder subBuilder = global::com.simple.proto.CCBingoData.CreateBuilder();
              if (result.hasBingoData) {
                subBuilder.MergeFrom(BingoData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              BingoData = subBuilder.BuildPartial();
              break;
            }
            case 138: {
              global::com.simple.proto.CCArenaData.Builder subBuilder = global::com.simple.proto.CCArenaData.CreateBuilder();
              if (result.hasArenaData) {
                subBuilder.MergeFrom(ArenaData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ArenaData = subBuilder.BuildPartial();
              break;
            }
            case 146: {
              global::com.simple.proto.CCChallengeData.Builder subBuilder = global::com.simple.proto.CCChallengeData.CreateBuilder();
              if (result.hasChallengeData) {
                subBuilder.MergeFrom(ChallengeData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ChallengeData = subBuilder.BuildPartial();
              break;
            }
            case 154: {
              global::com.simple.proto.CCChestClassicData.Builder subBuilder = global::com.simple.proto.CCChestClassicData.CreateBuilder();
              if (result.hasChestClassicData) {
                subBuilder.MergeFrom(ChestClassicData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ChestClassicData = subBuilder.BuildPartial();
              break;
            }
            case 162: {
              global::com.simple.proto.CCShopData.Builder subBuilder = global::com.simple.proto.CCShopData.CreateBuilder();
              if (result.hasShopData) {
                subBuilder.MergeFrom(ShopData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ShopData = subBuilder.BuildPartial();
              break;
            }
            case 170: {
              global::com.simple.proto.CCLeagueData.Builder subBuilder = global::com.simple.proto.CCLeagueData.CreateBuilder();
              if (result.hasLeagueData) {
                subBuilder.MergeFrom(LeagueData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              LeagueData = subBuilder.BuildPartial();
              break;
            }
            case 178: {
              global::com.simple.proto.CCSingleData.Builder subBuilder = global::com.simple.proto.CCSingleData.CreateBuilder();
              if (result.hasSingleData) {
                subBuilder.MergeFrom(SingleData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SingleData = subBuilder.BuildPartial();
              break;
            }
            case 186: {
              global::com.simple.proto.CCAchievementData.Builder subBuilder = global::com.simple.proto.CCAchievementData.CreateBuilder();
              if (result.hasAchievementData) {
                subBuilder.MergeFrom(AchievementData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AchievementData = subBuilder.BuildPartial();
              break;
            }
            case 194: {
              global::com.simple.proto.CCVideoFreeData.Builder subBuilder = global::com.simple.proto.CCVideoFreeData.CreateBuilder();
              if (result.hasVideoFreeData) {
                subBuilder.MergeFrom(VideoFreeData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VideoFreeData = subBuilder.BuildPartial();
              break;
            }
            case 202: {
              global::com.simple.proto.CCStatisticData.Builder subBuilder = global::com.simple.proto.CCStatisticData.CreateBuilder();
              if (result.hasStatisticData) {
                subBuilder.MergeFrom(StatisticData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              StatisticData = subBuilder.BuildPartial();
              break;
            }
            case 210: {
              global::com.simple.proto.CCPlayerStateData.Builder subBuilder = global::com.simple.proto.CCPlayerStateData.CreateBuilder();
              if (result.hasStateData) {
                subBuilder.MergeFrom(StateData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              StateData = subBuilder.BuildPartial();
              break;
            }
            case 218: {
              global::com.simple.proto.CCPlayerFriendsData.Builder subBuilder = global::com.simple.proto.CCPlayerFriendsData.CreateBuilder();
              if (result.hasFriendsData) {
                subBuilder.MergeFrom(FriendsData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              FriendsData = subBuilder.BuildPartial();
              break;
            }
            case 226: {
              global::com.simple.proto.CCSevenDailyBonus.Builder subBuilder = global::com.simple.proto.CCSevenDailyBonus.CreateBuilder();
              if (result.hasSevenDailyBonus) {
                subBuilder.MergeFrom(SevenDailyBonus);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SevenDailyBonus = subBuilder.BuildPartial();
              break;
            }
            case 234: {
              global::com.simple.proto.CCGamblingRoulette.Builder subBuilder = global::com.simple.proto.CCGamblingRoulette.CreateBuilder();
              if (result.hasGamblingRoulette) {
                subBuilder.MergeFrom(GamblingRoulette);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GamblingRoulette = subBuilder.BuildPartial();
              break;
            }
            case 242: {
              global::com.simple.proto.CCLimitedTimeBuy.Builder subBuilder = global::com.simple.proto.CCLimitedTimeBuy.CreateBuilder();
              if (result.hasLimitedTimeBuy) {
                subBuilder.MergeFrom(LimitedTimeBuy);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              LimitedTimeBuy = subBuilder.BuildPartial();
              break;
            }
            case 250: {
              result.hasFacebookId = input.ReadString(ref result.facebookId_);
              break;
            }
            case 256: {
              result.hasTutorialFinished = input.ReadBool(ref result.tutorialFinished_);
              break;
            }
            case 264: {
              result.hasHasShownRate = input.ReadBool(ref result.hasShownRate_);
              break;
            }
            case 272: {
              result.hasContinueLoseGames = input.ReadInt32(ref result.continueLoseGames_);
              break;
            }
            case 282: {
              global::com.simple.proto.CCQuestData.Builder subBuilder = global::com.simple.proto.CCQuestData.CreateBuilder();
              if (result.hasQuestData) {
                subBuilder.MergeFrom(QuestData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              QuestData = subBuilder.BuildPartial();
              break;
            }
            case 288: {
              result.hasMatchTimes = input.ReadInt32(ref result.matchTimes_);
              break;
            }
            case 298: {
              global::com.simple.proto.CCPlayerGameModeState.Builder subBuilder = global::com.simple.proto.CCPlayerGameModeState.CreateBuilder();
              if (result.hasGameModeState) {
                subBuilder.MergeFrom(GameModeState);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GameModeState = subBuilder.BuildPartial();
              break;
            }
            case 304: {
              result.hasHasGetFbGift = input.ReadBool(ref result.hasGetFbGift_);
              break;
            }
            case 312: {
              result.hasLastUpgradeRewardId = input.ReadInt32(ref result.lastUpgradeRewardId_);
              break;
            }
            case 320: {
              result.hasLastChangeNameMil = input.ReadInt64(ref result.lastChangeNameMil_);
              break;
            }
            case 330: {
              global::com.simple.proto.CCPlayerActionStats.Builder subBuilder = global::com.simple.proto.CCPlayerActionStats.CreateBuilder();
              if (result.hasActionStats) {
                subBuilder.MergeFrom(ActionStats);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ActionStats = subBuilder.BuildPartial();
              break;
            }
            case 338: {
              result.hasCurCliVersion = input.ReadString(ref result.curCliVersion_);
              break;
            }
            // Two tags for field 43. Tag 344 carries one unpacked varint; tag 346, wire type 2,
            // carries a length-prefixed packed run. ReadInt32Array receives the tag to tell which,
            // and either way the values are appended to the list.
            case 344:
            case 346: {
              input.ReadInt32Array(tag, field_name, result.lTBEquipTypeIds_);
              break;
            }
            // Same pair for field 44: 352 unpacked and 354 packed, both appending to lTBBuyedIds_.
            case 352:
            case 354: {
              input.ReadInt32Array(tag, field_name, result.lTBBuyedIds_);
              break;
            }
            case 360: {
              result.hasPayScoreLeft = input.ReadInt32(ref result.payScoreLeft_);
              break;
            }
            case 368: {
              result.hasBuyEquipScoreLeft = input.ReadInt32(ref result.buyEquipScoreLeft_);
              break;
            }
            case 376: {
              result.hasUpgradeEquipScoreLeft = input.ReadInt32(ref result.upgradeEquipScoreLeft_);
              break;
            }
            case 386: {
              result.hasUpCliVer = input.ReadString(ref result.upCliVer_);
              break;
            }
            // Field 49 has only the length-delimited tag 394, since strings have no packed form.
            // Each occurrence appends one name.
            case 394: {
              input.ReadStringArray(tag, field_name, result.lastMatchAiNames_);
              break;
            }
            case 402: {
              global::com.simple.proto.CCPlayerConWinChest.Builder subBuilder = global::com.simple.proto.CCPlayerConWinChest.CreateBuilder();
              if (result.hasConWinChest) {
                subBuilder.MergeFrom(ConWinChest);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ConWinChest = subBuilder.BuildPartial();
              break;
            }
            case 408: {
              result.hasAbTest = input.ReadInt32(ref result.abTest_);
              break;
            }
            case 418: {
              global::com.simple.proto.CCVideoFreeNew.Builder subBuilder = global::com.simple.proto.CCVideoFreeNew.CreateBuilder();
              if (result.hasVideoFreeNew) {
                subBuilder.MergeFrom(VideoFreeNew);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VideoFreeNew = subBuilder.BuildPartial();
              break;
            }
            // Field 53 comes this late because the cases are ordered by tag, while its constant
            // sits near the top of the class.
            case 424: {
              result.hasHideFacebookPhoto = input.ReadBool(ref result.hideFacebookPhoto_);
              break;
            }
            // Highest known tag, 434 = (54 << 3) | 2. Any larger tag reaches default.
            case 434: {
              global::com.simple.proto.CCChestExtra.Builder subBuilder = global::com.simple.proto.CCChestExtra.CreateBuilder();
              if (result.hasChestExtra) {
                subBuilder.MergeFrom(ChestExtra);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ChestExtra = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        // Reached when ReadTag reports no more tags. The builder stays open for further merges or
        // a build.
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly and never copy. Setters, mergers, clearers and the
      /// list getters go through PrepareBuilder.
      /// </summary>
      public bool HasId {
        get { return result.hasId; }
      }
      /// <summary>
      /// The setter delegates to SetId, so assigning null through the property fails the same way
      /// SetId does.
      /// </summary>
      public string Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected call leaves the builder unchanged
      /// and uncopied. "" is accepted and counts as present.
      /// </summary>
      public Builder SetId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and restores "", so the field is no longer written, hashed or compared.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = "";
        return this;
      }
      
      public bool HasToken {
        get { return result.hasToken; }
      }
      public string Token {
        get { return result.Token; }
        set { SetToken(value); }
      }
      public Builder SetToken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasToken = true;
        result.token_ = value;
        return this;
      }
      public Builder ClearToken() {
        PrepareBuilder();
        result.hasToken = false;
        result.token_ = "";
        return this;
      }
      
      public bool HasThirdAccount {
        get { return result.hasThirdAccount; }
      }
      /// <summary>
      /// Reads through result.ThirdAccount, so an absent account reads as
      /// CCUserAccount.DefaultInstance and no copy is made.
      /// </summary>
      public global::com.simple.proto.CCUserAccount ThirdAccount {
        get { return result.ThirdAccount; }
        set { SetThirdAccount(value); }
      }
      /// <summary>
      /// Replaces any existing account wholesale; unlike MergeThirdAccount, no field of the old
      /// value survives.
      /// </summary>
      public Builder SetThirdAccount(global::com.simple.proto.CCUserAccount value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasThirdAccount = true;
        result.thirdAccount_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() returns at this moment. The builder itself
      /// is not kept.
      /// </summary>
      public Builder SetThirdAccount(global::com.simple.proto.CCUserAccount.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasThirdAccount = true;
        result.thirdAccount_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into the current account. When one is present and is not the shared default,
      /// a nested builder starts from it, value is merged on top, and the partial result replaces
      /// the field. Otherwise value is stored by reference. The has-flag ends up true in both
      /// cases.
      /// </summary>
      public Builder MergeThirdAccount(global::com.simple.proto.CCUserAccount value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The default-instance test avoids a needless copy, since merging value into an empty
        // message yields the same contents as value.
        if (result.hasThirdAccount &&
            result.thirdAccount_ != global::com.simple.proto.CCUserAccount.DefaultInstance) {
            result.thirdAccount_ = global::com.simple.proto.CCUserAccount.CreateBuilder(result.thirdAccount_).MergeFrom(value).BuildPartial();
        } else {
          result.thirdAccount_ = value;
        }
        result.hasThirdAccount = true;
        return this;
      }
      /// <summary>
      /// Sets the field back to null, and the ThirdAccount getter then returns
      /// CCUserAccount.DefaultInstance. WriteTo, Equals and GetHashCode all skip the field
      /// afterwards.
      /// </summary>
      public Builder ClearThirdAccount() {
        PrepareBuilder();
        result.hasThirdAccount = false;
        result.thirdAccount_ = null;
        return this;
      }
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
      public bool HasFacebookId {
        get { return result.hasFacebookId; }
      }
      public string FacebookId {
        get { return result.FacebookId; }
        set { SetFacebookId(value); }
      }
      public Builder SetFacebookId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFacebookId = true;
        result.facebookId_ = value;
        return this;
      }
      public Builder ClearFacebookId() {
        PrepareBuilder();
        result.hasFacebookId = false;
        result.facebookId_ = "";
        return this;
      }
      
      public bool HasHideFacebookPhoto {
        get { return result.hasHideFacebookPhoto; }
      }
      public bool HideFacebookPhoto {
        get { return result.HideFacebookPhoto; }
        set { SetHideFacebookPhoto(value); }
      }
      /// <summary>
      /// A bool cannot be null, so there is no check, and storing false still marks the field
      /// present.
      /// </summary>
      public Builder SetHideFacebookPhoto(bool value) {
        PrepareBuilder();
        result.hasHideFacebookPhoto = true;
        result.hideFacebookPhoto_ = value;
        return this;
      }
      public Builder ClearHideFacebookPhoto() {
        PrepareBuilder();
        result.hasHideFacebookPhoto = false;
        result.hideFacebookPhoto_ = false;
        return this;
      }
      
      public bool HasCoin {
        get { return result.hasCoin; }
      }
      public long Coin {
        get { return result.Coin; }
        set { SetCoin(value); }
      }
      /// <summary>
      /// Any long is accepted, negatives included; a negative value costs ten bytes when written.
      /// </summary>
      public Builder SetCoin(long value) {
        PrepareBuilder();
        result.hasCoin = true;
        result.coin_ = value;
        return this;
      }
      public Builder ClearCoin() {
        PrepareBuilder();
        result.hasCoin = false;
        result.coin_ = 0L;
        return this;
      }
      
      public bool HasGem {
        get { return result.hasGem; }
      }
      public long Gem {
        get { return result.Gem; }
        set { SetGem(value); }
      }
      public Builder SetGem(long value) {
        PrepareBuilder();
        result.hasGem = true;
        result.gem_ = value;
        return this;
      }
      public Builder ClearGem() {
        PrepareBuilder();
        result.hasGem = false;
        result.gem_ = 0L;
        return this;
      }
      
      public bool HasArenaLowCard {
        get { return result.hasArenaLowCard; }
      }
      public int ArenaLowCard {
        get { return result.ArenaLowCard; }
        set { SetArenaLowCard(value); }
      }
      public Builder SetArenaLowCard(int value) {
        PrepareBuilder();
        result.hasArenaLowCard = true;
        result.arenaLowCard_ = value;
        return this;
      }
      public Builder ClearArenaLowCard() {
        PrepareBuilder();
        result.hasArenaLowCard = false;
        result.arenaLowCard_ = 0;
        return this;
      }
      
      public bool HasArenaHighCard {
        get { return result.hasArenaHighCard; }
      }
      public int ArenaHighCard {
        get { return result.ArenaHighCard; }
        set { SetArenaHighCard(value); }
      }
      public Builder SetArenaHighCard(int value) {
        PrepareBuilder();
        result.hasArenaHighCard = true;
        result.arenaHighCard_ = value;
        return this;
      }
      public Builder ClearArenaHighCard() {
        PrepareBuilder();
        result.hasArenaHighCard = false;
        result.arenaHighCard_ = 0;
        return this;
      }
      
      public bool HasPurToken {
        get { return result.hasPurToken; }
      }
      public string PurToken {
        get { return result.PurToken; }
        set { SetPurToken(value); }
      }
      public Builder SetPurToken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPurToken = true;
        result.purToken_ = value;
        return this;
      }
      public Builder ClearPurToken() {
        PrepareBuilder();
        result.hasPurToken = false;
        result.purToken_ = "";
        return this;
      }
      
      public bool HasIsAdFree {
        get { return result.hasIsAdFree; }
      }
      public bool IsAdFree {
        get { return result.IsAdFree; }
        set { SetIsAdFree(value); }
      }
      public Builder SetIsAdFree(bool value) {
        PrepareBuilder();
        result.hasIsAdFree = true;
        result.isAdFree_ = value;
        return this;
      }
      public Builder ClearIsAdFree() {
        PrepareBuilder();
        result.hasIsAdFree = false;
        result.isAdFree_ = false;
        return this;
      }
      
      public bool HasIsRobot {
        get { return result.hasIsRobot; }
      }
      public bool IsRobot {
        get { return result.IsRobot; }
        set { SetIsRobot(value); }
      }
      public Builder SetIsRobot(bool value) {
        PrepareBuilder();
        result.hasIsRobot = true;
        result.isRobot_ = value;
        return this;
      }
      public Builder ClearIsRobot() {
        PrepareBuilder();
        result.hasIsRobot = false;
        result.isRobot_ = false;
        return this;
      }
      
      public bool HasGetTrophy {
        get { return result.hasGetTrophy; }
      }
      public long GetTrophy {
        get { return result.GetTrophy; }
        set { SetGetTrophy(value); }
      }
      public Builder SetGetTrophy(long value) {
        PrepareBuilder();
        result.hasGetTrophy = true;
        result.getTrophy_ = value;
        return this;
      }
      public Builder ClearGetTrophy() {
        PrepareBuilder();
        result.hasGetTrophy = false;
        result.getTrophy_ = 0L;
        return this;
      }
      
      public bool HasEquipData {
        get { return result.hasEquipData; }
      }
      public global::com.simple.proto.CCEquipData EquipData {
        get { return result.EquipData; }
        set { SetEquipData(value); }
      }
      public Builder SetEquipData(global::com.simple.proto.CCEquipData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEquipData = true;
        result.equipData_ = value;
        return this;
      }
      public Builder SetEquipData(global::com.simple.proto.CCEquipData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEquipData = true;
        result.equipData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into the current equipment data when some is present, combined by
      /// CCEquipData's own MergeFrom. An absent or default current value is simply replaced by
      /// value.
      /// </summary>
      public Builder MergeEquipData(global::com.simple.proto.CCEquipData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasEquipData &&
            result.equipData_ != global::com.simple.proto.CCEquipData.DefaultInstance) {
            result.equipData_ = global::com.simple.proto.CCEquipData.CreateBuilder(result.equipData_).MergeFrom(value).BuildPartial();
        } else {
          result.equipData_ = value;
        }
        result.hasEquipData = true;
        return this;
      }
      public Builder ClearEquipData() {
        PrepareBuilder();
        result.hasEquipData = false;
        result.equipData_ = null;
        return this;
      }
      
      public bool HasClassicData {
        get { return result.hasClassicData; }
      }
      public global::com.simple.proto.CCClassicData ClassicData {
        get { return result.ClassicData; }
        set { SetClassicData(value); }
      }
      /// <summary>
      /// ClassicData is one of the nine nested fields IsInitialized checks, so storing an
      /// incomplete value here makes the whole player report uninitialized.
      /// </summary>
      public Builder SetClassicData(global::com.simple.proto.CCClassicData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasClassicData = true;
        result.classicData_ = value;
        return this;
      }
      public Builder SetClassicData(global::com.simple.proto.CCClassicData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasClassicData = true;
        result.classicData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeClassicData(global::com.simple.proto.CCClassicData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasClassicData &&
            result.classicData_ != global::com.simple.proto.CCClassicData.DefaultInstance) {
            result.classicData_ = global::com.simple.proto.CCClassicData.CreateBuilder(result.classicData_).MergeFrom(value).BuildPartial();
        } else {
          result.classicData_ = value;
        }
        result.hasClassicData = true;
        return this;
      }
      public Builder ClearClassicData() {
        PrepareBuilder();
        result.hasClassicData = false;
        result.classicData_ = null;
        return this;
      }
      
      public bool HasRushData {
        get { return result.hasRushData; }
      }
      public global::com.simple.proto.CCRushData RushData {
        get { return result.RushData; }
        set { SetRushData(value); }
      }
      public Builder SetRushData(global::com.simple.proto.CCRushData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRushData = true;
        result.rushData_ = value;
        return this;
      }
      public Builder SetRushData(global::com.simple.proto.CCRushData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRushData = true;
        result.rushData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeRushData(global::com.simple.proto.CCRushData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRushData &&
            result.rushData_ != global::com.simple.proto.CCRushData.DefaultInstance) {
            result.rushData_ = global::com.simple.proto.CCRushData.CreateBuilder(result.rushData_).MergeFrom(value).BuildPartial();
        } else {
          result.rushData_ = value;
        }
        result.hasRushData = true;
        return this;
      }
      public Builder ClearRushData() {
        PrepareBuilder();
        result.hasRushData = false;
        result.rushData_ = null;
        return this;
      }
      
      public bool HasBingoData {
        get { return result.hasBingoData; }
      }
      public global::com.simple.proto.CCBingoData BingoData {
        get { return result.BingoData; }
        set { SetBingoData(value); }
      }
      public Builder SetBingoData(global::com.simple.proto.CCBingoData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBingoData = true;
        result.bingoData_ = value;
        return this;
      }
      public Builder SetBingoData(global::com.simple.proto.CCBingoData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasBingoData = true;
        result.bingoData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeBingoData(global::com.simple.proto.CCBingoData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasBingoData &&
            result.bingoData_ != global::com.simple.proto.CCBingoData.DefaultInstance) {
            result.bingoData_ = global::com.simple.proto.CCBingoData.CreateBuilder(result.bingoData_).MergeFrom(value).BuildPartial();
        } else {
          result.bingoData_ = value;
        }
        result.hasBingoData = true;
        return this;
      }
      public Builder ClearBingoData() {
        PrepareBuilder();
        result.hasBingoData = false;
        result.bingoData_ = null;
        return this;
      }
      
      public bool HasArenaData {
        get { return result.hasArenaData; }
      }
      public global::com.simple.proto.CCArenaData ArenaData {
        get { return result.ArenaData; }
        set { SetArenaData(value); }
      }
      /// <summary>
      /// ArenaData also falls under the IsInitialized check. The null check runs before
      /// PrepareBuilder, so a rejected call triggers no copy.
      /// </summary>
      public Builder SetArenaData(global::com.simple.proto.CCArenaData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasArenaData = true;
        result.arenaData_ = value;
        return this;
      }
      public Builder SetArenaData(global::com.simple.proto.CCArenaData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasArenaData = true;
        result.arenaData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeArenaData(global::com.simple.proto.CCArenaData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasArenaData &&
            result.arenaData_ != global::com.simple.proto.CCArenaData.DefaultInstance) {
            result.arenaData_ = global::com.simple.proto.CCArenaData.CreateBuilder(result.arenaData_).MergeFrom(value).BuildPartial();
        } else {
          result.arenaData_ = value;
        }
        result.hasArenaData = true;
        return this;
      }
      public Builder ClearArenaData() {
        PrepareBuilder();
        result.hasArenaData = false;
        result.arenaData_ = null;
        return this;
      }
      
      public bool HasChallengeData {
        get { return result.hasChallengeData; }
      }
      public global::com.simple.proto.CCChallengeData ChallengeData {
        get { return result.ChallengeData; }
        set { SetChallengeData(value); }
      }
      public Builder SetChallengeData(global::com.simple.proto.CCChallengeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChallengeData = true;
        result.challengeData_ = value;
        return this;
      }
      public Builder SetChallengeData(global::com.simple.proto.CCChallengeData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChallengeData = true;
        result.challengeData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeChallengeData(global::com.simple.proto.CCChallengeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChallengeData &&
            result.challengeData_ != global::com.simple.proto.CCChallengeData.DefaultInstance) {
            result.challengeData_ = global::com.simple.proto.CCChallengeData.CreateBuilder(result.challengeData_).MergeFrom(value).BuildPartial();
        } else {
          result.challengeData_ = value;
        }
        result.hasChallengeData = true;
        return this;
      }
      public Builder ClearChallengeData() {
        PrepareBuilder();
        result.hasChallengeData = false;
        result.challengeData_ = null;
        return this;
      }
      
      public bool HasChestClassicData {
        get { return result.hasChestClassicData; }
      }
      public global::com.simple.proto.CCChestClassicData ChestClassicData {
        get { return result.ChestClassicData; }
        set { SetChestClassicData(value); }
      }
      public Builder SetChestClassicData(global::com.simple.proto.CCChestClassicData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChestClassicData = true;
        result.chestClassicData_ = value;
        return this;
      }
      public Builder SetChestClassicData(global::com.simple.proto.CCChestClassicData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChestClassicData = true;
        result.chestClassicData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeChestClassicData(global::com.simple.proto.CCChestClassicData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChestClassicData &&
            result.chestClassicData_ != global::com.simple.proto.CCChestClassicData.DefaultInstance) {
            result.chestClassicData_ = global::com.simple.proto.CCChestClassicData.CreateBuilder(result.chestClassicData_).MergeFrom(value).BuildPartial();
        } else {
          result.chestClassicData_ = value;
        }
        result.hasChestClassicData = true;
        return this;
      }
      public Builder ClearChestClassicData() {
        PrepareBuilder();
        result.hasChestClassicData = false;
        result.chestClassicData_ = null;
        return this;
      }
      
      public bool HasShopData {
        get { return result.hasShopData; }
      }
      public global::com.simple.proto.CCShopData ShopData {
        get { return result.ShopData; }
        set { SetShopData(value); }
      }
      public Builder SetShopData(global::com.simple.proto.CCShopData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasShopData = true;
        result.shopData_ = value;
        return this;
      }
      public Builder SetShopData(global::com.simple.proto.CCShopData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasShopData = true;
        result.shopData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeShopData(global::com.simple.proto.CCShopData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasShopData &&
            result.shopData_ != global::com.simple.proto.CCShopData.DefaultInstance) {
            result.shopData_ = global::com.simple.proto.CCShopData.CreateBuilder(result.shopData_).MergeFrom(value).BuildPartial();
        } else {
          result.shopData_ = value;
        }
        result.hasShopData = true;
        return this;
      }
      public Builder ClearShopData() {
        PrepareBuilder();
        result.hasShopData = false;
        result.shopData_ = null;
        return this;
      }
      
      public bool HasLeagueData {
        get { return result.hasLeagueData; }
      }
      public global::com.simple.proto.CCLeagueData LeagueData {
        get { return result.LeagueData; }
        set { SetLeagueData(value); }
      }
      public Builder SetLeagueData(global::com.simple.proto.CCLeagueData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLeagueData = true;
        result.leagueData_ = value;
        return this;
      }
      public Builder SetLeagueData(global::com.simple.proto.CCLeagueData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLeagueData = true;
        result.leagueData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeLeagueData(global::com.simple.proto.CCLeagueData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLeagueData &&
            result.leagueData_ != global::com.simple.proto.CCLeagueData.DefaultInstance) {
            result.leagueData_ = global::com.simple.proto.CCLeagueData.CreateBuilder(result.leagueData_).MergeFrom(value).BuildPartial();
        } else {
          result.leagueData_ = value;
        }
        result.hasLeagueData = true;
        return this;
      }
      public Builder ClearLeagueData() {
        PrepareBuilder();
        result.hasLeagueData = false;
        result.leagueData_ = null;
        return this;
      }
      
      public bool HasSingleData {
        get { return result.hasSingleData; }
      }
      public global::com.simple.proto.CCSingleData SingleData {
        get { return result.SingleData; }
        set { SetSingleData(value); }
      }
      /// <summary>
      /// SingleData is the last of the nine nested fields IsInitialized checks. Later nested fields
      /// such as AchievementData are stored without affecting that check.
      /// </summary>
      public Builder SetSingleData(global::com.simple.proto.CCSingleData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSingleData = true;
        result.singleData_ = value;
        return this;
      }
      public Builder SetSingleData(global::com.simple.proto.CCSingleData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSingleData = true;
        result.singleData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeSingleData(global::com.simple.proto.CCSingleData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSingleData &&
            result.singleData_ != global::com.simple.proto.CCSingleData.DefaultInstance) {
            result.singleData_ = global::com.simple.proto.CCSingleData.CreateBuilder(result.singleData_).MergeFrom(value).BuildPartial();
        } else {
          result.singleData_ = value;
        }
        result.hasSingleData = true;
        return this;
      }
      public Builder ClearSingleData() {
        PrepareBuilder();
        result.hasSingleData = false;
        result.singleData_ = null;
        return this;
      }
      
      public bool HasAchievementData {
        get { return result.hasAchievementData; }
      }
      public global::com.simple.proto.CCAchievementData AchievementData {
        get { return result.AchievementData; }
        set { SetAchievementData(value); }
      }
      /// <summary>
      /// Not among the nested fields IsInitialized checks, so an incomplete value here leaves the
      /// player's initialization state unchanged.
      /// </summary>
      public Builder SetAchievementData(global::com.simple.proto.CCAchievementData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAchievementData = true;
        result.achievementData_ = value;
        return this;
      }
      public Builder SetAchievementData(global::com.simple.proto.CCAchievementData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAchievementData = true;
        result.achievementData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeAchievementData(global::com.simple.proto.CCAchievementData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAchievementData &&
            result.achievementData_ != global::com.simple.proto.CCAchievementData.DefaultInstance) {
            result.achievementData_ = global::com.simple.proto.CCAchievementData.CreateBuilder(result.achievementData_).MergeFrom(value).BuildPartial();
        } else {
          result.achievementData_ = value;
        }
        result.hasAchievementData = true;
        return this;
      }
      public Builder ClearAchievementData() {
        PrepareBuilder();
        result.hasAchievementData = false;
        result.achievementData_ = null;
        return this;
      }
      
      public bool HasVideoFreeData {
        get { return result.hasVideoFreeData; }
      }
      public global::com.simple.proto.CCVideoFreeData VideoFreeData {
        get { return result.VideoFreeData; }
        set { SetVideoFreeData(value); }
      }
      public Builder SetVideoFreeData(global::com.simple.proto.CCVideoFreeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVideoFreeData = true;
        result.videoFreeData_ = value;
        return this;
      }
      public Builder SetVideoFreeData(global::com.simple.proto.CCVideoFreeData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVideoFreeData = true;
        result.videoFreeData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeVideoFreeData(global::com.simple.proto.CCVideoFreeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVideoFreeData &&
            result.videoFreeData_ != global::com.simple.proto.CCVideoFreeData.DefaultInstance) {
            result.videoFreeData_ = global::com.simple.proto.CCVideoFreeData.CreateBuilder(result.videoFreeData_).MergeFrom(value).BuildPartial();
        } else {
          result.videoFreeData_ = value;
        }
        result.hasVideoFreeData = true;
        return this;
      }
      public Builder ClearVideoFreeData() {
        PrepareBuilder();
        result.hasVideoFreeData = false;
        result.videoFreeData_ = null;
        return this;
      }
      
      public bool HasStatisticData {
        get { return result.hasStatisticData; }
      }
      public global::com.simple.proto.CCStatisticData StatisticData {
        get { return result.StatisticData; }
        set { SetStatisticData(value); }
      }
      public Builder SetStatisticData(global::com.simple.proto.CCStatisticData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStatisticData = true;
        result.statisticData_ = value;
        return this;
      }
      public Builder SetStatisticData(global::com.simple.proto.CCStatisticData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStatisticData = true;
        result.statisticData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStatisticData(global::com.simple.proto.CCStatisticData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStatisticData &&
            result.statisticData_ != global::com.simple.proto.CCStatisticData.DefaultInstance) {
            result.statisticData_ = global::com.simple.proto.CCStatisticData.CreateBuilder(result.statisticData_).MergeFrom(value).BuildPartial();
        } else {
          result.statisticData_ = value;
        }
        result.hasStatisticData = true;
        return this;
      }
      public Builder ClearStatisticData() {
        PrepareBuilder();
        result.hasStatisticData = false;
        result.statisticData_ = null;
        return this;
      }
      
      public bool HasStateData {
        get { return result.hasStateData; }
      }
      public global::com.simple.proto.CCPlayerStateData StateData {
        get { return result.StateData; }
        set { SetStateData(value); }
      }
      public Builder SetStateData(global::com.simple.proto.CCPlayerStateData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStateData = true;
        result.stateData_ = value;
        return this;
      }
      public Builder SetStateData(global::com.simple.proto.CCPlayerStateData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStateData = true;
        result.stateData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStateData(global::com.simple.proto.CCPlayerStateData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStateData &&
            result.stateData_ != global::com.simple.proto.CCPlayerStateData.DefaultInstance) {
            result.stateData_ = global::com.simple.proto.CCPlayerStateData.CreateBuilder(result.stateData_).MergeFrom(value).BuildPartial();
        } else {
          result.stateData_ = value;
        }
        result.hasStateData = true;
        return this;
      }
      public Builder ClearStateData() {
        PrepareBuilder();
        result.hasStateData = false;
        result.stateData_ = null;
        return this;
      }
      
      public bool HasFriendsData {
        get { return result.hasFriendsData; }
      }
      public global::com.simple.proto.CCPlayerFriendsData FriendsData {
        get { return result.FriendsData; }
        set { SetFriendsData(value); }
      }
      public Builder SetFriendsData(global::com.simple.proto.CCPlayerFriendsData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendsData = true;
        result.friendsData_ = value;
        return this;
      }
      public Builder SetFriendsData(global::com.simple.proto.CCPlayerFriendsData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFriendsData = true;
        result.friendsData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeFriendsData(global::com.simple.proto.CCPlayerFriendsData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFriendsData &&
            result.friendsData_ != global::com.simple.proto.CCPlayerFriendsData.DefaultInstance) {
            result.friendsData_ = global::com.simple.proto.CCPlayerFriendsData.CreateBuilder(result.friendsData_).MergeFrom(value).BuildPartial();
        } else {
          result.friendsData_ = value;
        }
        result.hasFriendsData = true;
        return this;
      }
      public Builder ClearFriendsData() {
        PrepareBuilder();
        result.hasFriendsData = false;
        result.friendsData_ = null;
        return this;
      }
      
      public bool HasSevenDailyBonus {
        get { return result.hasSevenDailyBonus; }
      }
      public global::com.simple.proto.CCSevenDailyBonus SevenDailyBonus {
        get { return result.SevenDailyBonus; }
        set { SetSevenDailyBonus(value); }
      }
      public Builder SetSevenDailyBonus(global::com.simple.proto.CCSevenDailyBonus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSevenDailyBonus = true;
        result.sevenDailyBonus_ = value;
        return this;
      }
      public Builder SetSevenDailyBonus(global::com.simple.proto.CCSevenDailyBonus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSevenDailyBonus = true;
        result.sevenDailyBonus_ = builderForValue.Build();
        return this;
      }
      public Builder MergeSevenDailyBonus(global::com.simple.proto.CCSevenDailyBonus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSevenDailyBonus &&
            result.sevenDailyBonus_ != global::com.simple.proto.CCSevenDailyBonus.DefaultInstance) {
            result.sevenDailyBonus_ = global::com.simple.proto.CCSevenDailyBonus.CreateBuilder(result.sevenDailyBonus_).MergeFrom(value).BuildPartial();
        } else {
          result.sevenDailyBonus_ = value;
        }
        result.hasSevenDailyBonus = true;
        return this;
      }
      public Builder ClearSevenDailyBonus() {
        PrepareBuilder();
        result.hasSevenDailyBonus = false;
        result.sevenDailyBonus_ = null;
        return this;
      }
      
      public bool HasGamblingRoulette {
        get { return result.hasGamblingRoulette; }
      }
      public global::com.simple.proto.CCGamblingRoulette GamblingRoulette {
        get { return result.GamblingRoulette; }
        set { SetGamblingRoulette(value); }
      }
      public Builder SetGamblingRoulette(global::com.simple.proto.CCGamblingRoulette value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGamblingRoulette = true;
        result.gamblingRoulette_ = value;
        return this;
      }
      public Builder SetGamblingRoulette(global::com.simple.proto.CCGamblingRoulette.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGamblingRoulette = true;
        result.gamblingRoulette_ = builderForValue.Build();
        return this;
      }
      public Builder MergeGamblingRoulette(global::com.simple.proto.CCGamblingRoulette value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGamblingRoulette &&
            result.gamblingRoulette_ != global::com.simple.proto.CCGamblingRoulette.DefaultInstance) {
            result.gamblingRoulette_ = global::com.simple.proto.CCGamblingRoulette.CreateBuilder(result.gamblingRoulette_).MergeFrom(value).BuildPartial();
        } else {
          result.gamblingRoulette_ = value;
        }
        result.hasGamblingRoulette = true;
        return this;
      }
      public Builder ClearGamblingRoulette() {
        PrepareBuilder();
        result.hasGamblingRoulette = false;
        result.gamblingRoulette_ = null;
        return this;
      }
      
      public bool HasLimitedTimeBuy {
        get { return result.hasLimitedTimeBuy; }
      }
      public global::com.simple.proto.CCLimitedTimeBuy LimitedTimeBuy {
        get { return result.LimitedTimeBuy; }
        set { SetLimitedTimeBuy(value); }
      }
      public Builder SetLimitedTimeBuy(global::com.simple.proto.CCLimitedTimeBuy value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLimitedTimeBuy = true;
        result.limitedTimeBuy_ = value;
        return this;
      }
      public Builder SetLimitedTimeBuy(global::com.simple.proto.CCLimitedTimeBuy.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLimitedTimeBuy = true;
        result.limitedTimeBuy_ = builderForValue.Build();
        return this;
      }
      public Builder MergeLimitedTimeBuy(global::com.simple.proto.CCLimitedTimeBuy value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLimitedTimeBuy &&
            result.limitedTimeBuy_ != global::com.simple.proto.CCLimitedTimeBuy.DefaultInstance) {
            result.limitedTimeBuy_ = global::com.simple.proto.CCLimitedTimeBuy.CreateBuilder(result.limitedTimeBuy_).MergeFrom(value).BuildPartial();
        } else {
          result.limitedTimeBuy_ = value;
        }
        result.hasLimitedTimeBuy = true;
        return this;
      }
      public Builder ClearLimitedTimeBuy() {
        PrepareBuilder();
        result.hasLimitedTimeBuy = false;
        result.limitedTimeBuy_ = null;
        return this;
      }
      
      public bool HasTutorialFinished {
        get { return result.hasTutorialFinished; }
      }
      public bool TutorialFinished {
        get { return result.TutorialFinished; }
        set { SetTutorialFinished(value); }
      }
      public Builder SetTutorialFinished(bool value) {
        PrepareBuilder();
        result.hasTutorialFinished = true;
        result.tutorialFinished_ = value;
        return this;
      }
      public Builder ClearTutorialFinished() {
        PrepareBuilder();
        result.hasTutorialFinished = false;
        result.tutorialFinished_ = false;
        return this;
      }
      
      public bool HasHasShownRate {
        get { return result.hasHasShownRate; }
      }
      public bool HasShownRate {
        get { return result.HasShownRate; }
        set { SetHasShownRate(value); }
      }
      public Builder SetHasShownRate(bool value) {
        PrepareBuilder();
        result.hasHasShownRate = true;
        result.hasShownRate_ = value;
        return this;
      }
      public Builder ClearHasShownRate() {
        PrepareBuilder();
        result.hasHasShownRate = false;
        result.hasShownRate_ = false;
        return this;
      }
      
      public bool HasContinueLoseGames {
        get { return result.hasContinueLoseGames; }
      }
      public int ContinueLoseGames {
        get { return result.ContinueLoseGames; }
        set { SetContinueLoseGames(value); }
      }
      /// <summary>
      /// Any int is stored, negatives included. The value is written as a sign-extended varint, so
      /// -1 costs ten bytes plus its tag.
      /// </summary>
      public Builder SetContinueLoseGames(int value) {
        PrepareBuilder();
        result.hasContinueLoseGames = true;
        result.continueLoseGames_ = value;
        return this;
      }
      public Builder ClearContinueLoseGames() {
        PrepareBuilder();
        result.hasContinueLoseGames = false;
        result.continueLoseGames_ = 0;
        return this;
      }
      
      public bool HasQuestData {
        get { return result.hasQuestData; }
      }
      public global::com.simple.proto.CCQuestData QuestData {
        get { return result.QuestData; }
        set { SetQuestData(value); }
      }
      public Builder SetQuestData(global::com.simple.proto.CCQuestData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasQuestData = true;
        result.questData_ = value;
        return this;
      }
      public Builder SetQuestData(global::com.simple.proto.CCQuestData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasQuestData = true;
        result.questData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeQuestData(global::com.simple.proto.CCQuestData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasQuestData &&
            result.questData_ != global::com.simple.proto.CCQuestData.DefaultInstance) {
            result.questData_ = global::com.simple.proto.CCQuestData.CreateBuilder(result.questData_).MergeFrom(value).BuildPartial();
        } else {
          result.questData_ = value;
        }
        result.hasQuestData = true;
        return this;
      }
      public Builder ClearQuestData() {
        PrepareBuilder();
        result.hasQuestData = false;
        result.questData_ = null;
        return this;
      }
      
      public bool HasMatchTimes {
        get { return result.hasMatchTimes; }
      }
      public int MatchTimes {
        get { return result.MatchTimes; }
        set { SetMatchTimes(value); }
      }
      public Builder SetMatchTimes(int value) {
        PrepareBuilder();
        result.hasMatchTimes = true;
        result.matchTimes_ = value;
        return this;
      }
      public Builder ClearMatchTimes() {
        PrepareBuilder();
        result.hasMatchTimes = false;
        result.matchTimes_ = 0;
        return this;
      }
      
      public bool HasGameModeState {
        get { return result.hasGameModeState; }
      }
      public global::com.simple.proto.CCPlayerGameModeState GameModeState {
        get { return result.GameModeState; }
        set { SetGameModeState(value); }
      }
      public Builder SetGameModeState(global::com.simple.proto.CCPlayerGameModeState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGameModeState = true;
        result.gameModeState_ = value;
        return this;
      }
      public Builder SetGameModeState(global::com.simple.proto.CCPlayerGameModeState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGameModeState = true;
        result.gameModeState_ = builderForValue.Build();
        return this;
      }
      public Builder MergeGameModeState(global::com.simple.proto.CCPlayerGameModeState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGameModeState &&
            result.gameModeState_ != global::com.simple.proto.CCPlayerGameModeState.DefaultInstance) {
            result.gameModeState_ = global::com.simple.proto.CCPlayerGameModeState.CreateBuilder(result.gameModeState_).MergeFrom(value).BuildPartial();
        } else {
          result.gameModeState_ = value;
        }
        result.hasGameModeState = true;
        return this;
      }
      public Builder ClearGameModeState() {
        PrepareBuilder();
        result.hasGameModeState = false;
        result.gameModeState_ = null;
        return this;
      }
      
      public bool HasHasGetFbGift {
        get { return result.hasHasGetFbGift; }
      }
      public bool HasGetFbGift {
        get { return result.HasGetFbGift; }
        set { SetHasGetFbGift(value); }
      }
      /// <summary>
      /// Stores field 38's value and marks it present, so HasHasGetFbGift then reports true even
      /// when the value is false.
      /// </summary>
      public Builder SetHasGetFbGift(bool value) {
        PrepareBuilder();
        result.hasHasGetFbGift = true;
        result.hasGetFbGift_ = value;
        return this;
      }
      public Builder ClearHasGetFbGift() {
        PrepareBuilder();
        result.hasHasGetFbGift = false;
        result.hasGetFbGift_ = false;
        return this;
      }
      
      public bool HasLastUpgradeRewardId {
        get { return result.hasLastUpgradeRewardId; }
      }
      public int LastUpgradeRewardId {
        get { return result.LastUpgradeRewardId; }
        set { SetLastUpgradeRewardId(value); }
      }
      public Builder SetLastUpgradeRewardId(int value) {
        PrepareBuilder();
        result.hasLastUpgradeRewardId = true;
        result.lastUpgradeRewardId_ = value;
        return this;
      }
      public Builder ClearLastUpgradeRewardId() {
        PrepareBuilder();
        result.hasLastUpgradeRewardId = false;
        result.lastUpgradeRewardId_ = 0;
        return this;
      }
      
      public bool HasLastChangeNameMil {
        get { return result.hasLastChangeNameMil; }
      }
      public long LastChangeNameMil {
        get { return result.LastChangeNameMil; }
        set { SetLastChangeNameMil(value); }
      }
      /// <summary>
      /// Stores the raw 64-bit value; no unit or range is checked in this class.
      /// </summary>
      public Builder SetLastChangeNameMil(long value) {
        PrepareBuilder();
        result.hasLastChangeNameMil = true;
        result.lastChangeNameMil_ = value;
        return this;
      }
      public Builder ClearLastChangeNameMil() {
        PrepareBuilder();
        result.hasLastChangeNameMil = false;
        result.lastChangeNameMil_ = 0L;
        return this;
      }
      
      public bool HasActionStats {
        get { return result.hasActionStats; }
      }
      public global::com.simple.proto.CCPlayerActionStats ActionStats {
        get { return result.ActionStats; }
        set { SetActionStats(value); }
      }
      public Builder SetActionStats(global::com.simple.proto.CCPlayerActionStats value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasActionStats = true;
        result.actionStats_ = value;
        return this;
      }
      public Builder SetActionStats(global::com.simple.proto.CCPlayerActionStats.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasActionStats = true;
        result.actionStats_ = builderForValue.Build();
        return this;
      }
      public Builder MergeActionStats(global::com.simple.proto.CCPlayerActionStats value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasActionStats &&
            result.actionStats_ != global::com.simple.proto.CCPlayerActionStats.DefaultInstance) {
            result.actionStats_ = global::com.simple.proto.CCPlayerActionStats.CreateBuilder(result.actionStats_).MergeFrom(value).BuildPartial();
        } else {
          result.actionStats_ = value;
        }
        result.hasActionStats = true;
        return this;
      }
      public Builder ClearActionStats() {
        PrepareBuilder();
        result.hasActionStats = false;
        result.actionStats_ = null;
        return this;
      }
      
      public bool HasCurCliVersion {
        get { return result.hasCurCliVersion; }
      }
      public string CurCliVersion {
        get { return result.CurCliVersion; }
        set { SetCurCliVersion(value); }
      }
      public Builder SetCurCliVersion(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurCliVersion = true;
        result.curCliVersion_ = value;
        return this;
      }
      public Builder ClearCurCliVersion() {
        PrepareBuilder();
        result.hasCurCliVersion = false;
        result.curCliVersion_ = "";
        return this;
      }
      
      /// <summary>
      /// Forces a private copy and returns the builder's own mutable list, so callers may add to it
      /// directly. A reference kept past BuildPartial points at a list that MakeReadOnly has frozen
      /// inside the built message.
      /// </summary>
      public pbc::IPopsicleList<int> LTBEquipTypeIdsList {
        get { return PrepareBuilder().lTBEquipTypeIds_; }
      }
      public int LTBEquipTypeIdsCount {
        get { return result.LTBEquipTypeIdsCount; }
      }
      public int GetLTBEquipTypeIds(int index) {
        return result.GetLTBEquipTypeIds(index);
      }
      /// <summary>
      /// Replaces an existing element only. index must be below LTBEquipTypeIdsCount, and the list
      /// does not grow.
      /// </summary>
      public Builder SetLTBEquipTypeIds(int index, int value) {
        PrepareBuilder();
        result.lTBEquipTypeIds_[index] = value;
        return this;
      }
      public Builder AddLTBEquipTypeIds(int value) {
        PrepareBuilder();
        result.lTBEquipTypeIds_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value in enumeration order after the existing elements; it does not replace
      /// them.
      /// </summary>
      public Builder AddRangeLTBEquipTypeIds(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.lTBEquipTypeIds_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the builder's private list only. A message already built keeps its own frozen
      /// list.
      /// </summary>
      public Builder ClearLTBEquipTypeIds() {
        PrepareBuilder();
        result.lTBEquipTypeIds_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same copy-then-expose rule as LTBEquipTypeIdsList, applied to field 44.
      /// </summary>
      public pbc::IPopsicleList<int> LTBBuyedIdsList {
        get { return PrepareBuilder().lTBBuyedIds_; }
      }
      public int LTBBuyedIdsCount {
        get { return result.LTBBuyedIdsCount; }
      }
      public int GetLTBBuyedIds(int index) {
        return result.GetLTBBuyedIds(index);
      }
      public Builder SetLTBBuyedIds(int index, int value) {
        PrepareBuilder();
        result.lTBBuyedIds_[index] = value;
        return this;
      }
      public Builder AddLTBBuyedIds(int value) {
        PrepareBuilder();
        result.lTBBuyedIds_.Add(value);
        return this;
      }
      public Builder AddRangeLTBBuyedIds(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.lTBBuyedIds_.Add(values);
        return this;
      }
      public Builder ClearLTBBuyedIds() {
        PrepareBuilder();
        result.lTBBuyedIds_.Clear();
        return this;
      }
      
      public bool HasPayScoreLeft {
        get { return result.hasPayScoreLeft; }
      }
      public int PayScoreLeft {
        get { return result.PayScoreLeft; }
        set { SetPayScoreLeft(value); }
      }
      /// <summary>
      /// Stores any int. Presence is set even for 0, so the field is then written.
      /// </summary>
      public Builder SetPayScoreLeft(int value) {
        PrepareBuilder();
        result.hasPayScoreLeft = true;
        result.payScoreLeft_ = value;
        return this;
      }
      public Builder ClearPayScoreLeft() {
        PrepareBuilder();
        result.hasPayScoreLeft = false;
        result.payScoreLeft_ = 0;
        return this;
      }
      
      public bool HasBuyEquipScoreLeft {
        get { return result.hasBuyEquipScoreLeft; }
      }
      public int BuyEquipScoreLeft {
        get { return result.BuyEquipScoreLeft; }
        set { SetBuyEquipScoreLeft(value); }
      }
      public Builder SetBuyEquipScoreLeft(int value) {
        PrepareBuilder();
        result.hasBuyEquipScoreLeft = true;
        result.buyEquipScoreLeft_ = value;
        return this;
      }
      public Builder ClearBuyEquipScoreLeft() {
        PrepareBuilder();
        result.hasBuyEquipScoreLeft = false;
        result.buyEquipScoreLeft_ = 0;
        return this;
      }
      
      public bool HasUpgradeEquipScoreLeft {
        get { return result.hasUpgradeEquipScoreLeft; }
      }
      public int UpgradeEquipScoreLeft {
        get { return result.UpgradeEquipScoreLeft; }
        set { SetUpgradeEquipScoreLeft(value); }
      }
      public Builder SetUpgradeEquipScoreLeft(int value) {
        PrepareBuilder();
        result.hasUpgradeEquipScoreLeft = true;
        result.upgradeEquipScoreLeft_ = value;
        return this;
      }
      public Builder ClearUpgradeEquipScoreLeft() {
        PrepareBuilder();
        result.hasUpgradeEquipScoreLeft = false;
        result.upgradeEquipScoreLeft_ = 0;
        return this;
      }
      
      public bool HasUpCliVer {
        get { return result.hasUpCliVer; }
      }
      public string UpCliVer {
        get { return result.UpCliVer; }
        set { SetUpCliVer(value); }
      }
      /// <summary>
      /// Rejects null like the other string setters. "" is stored and marks field 48 present.
      /// </summary>
      public Builder SetUpCliVer(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUpCliVer = true;
        result.upCliVer_ = value;
        return this;
      }
      public Builder ClearUpCliVer() {
        PrepareBuilder();
        result.hasUpCliVer = false;
        result.upCliVer_ = "";
        return this;
      }
      
      /// <summary>
      /// Exposes the private name list for direct edits after PrepareBuilder. Edits made this way
      /// do not pass through the null check that AddLastMatchAiNames applies.
      /// </summary>
      public pbc::IPopsicleList<string> LastMatchAiNamesList {
        get { return PrepareBuilder().lastMatchAiNames_; }
      }
      public int LastMatchAiNamesCount {
        get { return result.LastMatchAiNamesCount; }
      }
      public string GetLastMatchAiNames(int index) {
        return result.GetLastMatchAiNames(index);
      }
      /// <summary>
      /// Replaces the name at an existing index after a null check; the index must be below
      /// LastMatchAiNamesCount.
      /// </summary>
      public Builder SetLastMatchAiNames(int index, string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.lastMatchAiNames_[index] = value;
        return this;
      }
      /// <summary>
      /// Rejects null, then appends one name at the end of the list.
      /// </summary>
      public Builder AddLastMatchAiNames(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.lastMatchAiNames_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the given names in enumeration order after the existing ones.
      /// </summary>
      public Builder AddRangeLastMatchAiNames(scg::IEnumerable<string> values) {
        PrepareBuilder();
        result.lastMatchAiNames_.Add(values);
        return this;
      }
      public Builder ClearLastMatchAiNames() {
        PrepareBuilder();
        result.lastMatchAiNames_.Clear();
        return this;
      }
      
      public bool HasConWinChest {
        get { return result.hasConWinChest; }
      }
      public global::com.simple.proto.CCPlayerConWinChest ConWinChest {
        get { return result.ConWinChest; }
        set { SetConWinChest(value); }
      }
      /// <summary>
      /// Replaces field 50 wholesale. A later MergeConWinChest combines into this value instead of
      /// replacing it.
      /// </summary>
      public Builder SetConWinChest(global::com.simple.proto.CCPlayerConWinChest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasConWinChest = true;
        result.conWinChest_ = value;
        return this;
      }
      public Builder SetConWinChest(global::com.simple.proto.CCPlayerConWinChest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasConWinChest = true;
        result.conWinChest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as the other nested fields: combine into a present, non-default value, or
      /// store value by reference.
      /// </summary>
      public Builder MergeConWinChest(global::com.simple.proto.CCPlayerConWinChest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasConWinChest &&
            result.conWinChest_ != global::com.simple.proto.CCPlayerConWinChest.DefaultInstance) {
            result.conWinChest_ = global::com.simple.proto.CCPlayerConWinChest.CreateBuilder(result.conWinChest_).MergeFrom(value).BuildPartial();
        } else {
          result.conWinChest_ = value;
        }
        result.hasConWinChest = true;
        return this;
      }
      public Builder ClearConWinChest() {
        PrepareBuilder();
        result.hasConWinChest = false;
        result.conWinChest_ = null;
        return this;
      }
      
      public bool HasAbTest {
        get { return result.hasAbTest; }
      }
      public int AbTest {
        get { return result.AbTest; }
        set { SetAbTest(value); }
      }
      /// <summary>
      /// Stores any int and marks field 51 present; Equals and GetHashCode then include it.
      /// </summary>
      public Builder SetAbTest(int value) {
        PrepareBuilder();
        result.hasAbTest = true;
        result.abTest_ = value;
        return this;
      }
      public Builder ClearAbTest() {
        PrepareBuilder();
        result.hasAbTest = false;
        result.abTest_ = 0;
        return this;
      }
      
      public bool HasVideoFreeNew {
        get { return result.hasVideoFreeNew; }
      }
      public global::com.simple.proto.CCVideoFreeNew VideoFreeNew {
        get { return result.VideoFreeNew; }
        set { SetVideoFreeNew(value); }
      }
      /// <summary>
      /// Replaces field 52 wholesale after a null check. WriteTo emits it just before field 53.
      /// </summary>
      public Builder SetVideoFreeNew(global::com.simple.proto.CCVideoFreeNew value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVideoFreeNew = true;
        result.videoFreeNew_ = value;
        return this;
      }
      public Builder SetVideoFreeNew(global::com.simple.proto.CCVideoFreeNew.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVideoFreeNew = true;
        result.videoFreeNew_ = builderForValue.Build();
        return this;
      }
      public Builder MergeVideoFreeNew(global::com.simple.proto.CCVideoFreeNew value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVideoFreeNew &&
            result.videoFreeNew_ != global::com.simple.proto.CCVideoFreeNew.DefaultInstance) {
            result.videoFreeNew_ = global::com.simple.proto.CCVideoFreeNew.CreateBuilder(result.videoFreeNew_).MergeFrom(value).BuildPartial();
        } else {
          result.videoFreeNew_ = value;
        }
        result.hasVideoFreeNew = true;
        return this;
      }
      public Builder ClearVideoFreeNew() {
        PrepareBuilder();
        result.hasVideoFreeNew = false;
        result.videoFreeNew_ = null;
        return this;
      }
      
      public bool HasChestExtra {
        get { return result.hasChestExtra; }
      }
      public global::com.simple.proto.CCChestExtra ChestExtra {
        get { return result.ChestExtra; }
        set { SetChestExtra(value); }
      }
      /// <summary>
      /// Field 54 has the highest number, so WriteTo emits it last.
      /// </summary>
      public Builder SetChestExtra(global::com.simple.proto.CCChestExtra value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChestExtra = true;
        result.chestExtra_ = value;
        return this;
      }
      public Builder SetChestExtra(global::com.simple.proto.CCChestExtra.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChestExtra = true;
        result.chestExtra_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value into a present, non-default current value through CCChestExtra's builder;
      /// otherwise it stores value by reference.
      /// </summary>
      public Builder MergeChestExtra(global::com.simple.proto.CCChestExtra value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChestExtra &&
            result.chestExtra_ != global::com.simple.proto.CCChestExtra.DefaultInstance) {
            result.chestExtra_ = global::com.simple.proto.CCChestExtra.CreateBuilder(result.chestExtra_).MergeFrom(value).BuildPartial();
        } else {
          result.chestExtra_ = value;
        }
        result.hasChestExtra = true;
        return this;
      }
      /// <summary>
      /// Nulls the field and drops presence. The getter then returns CCChestExtra.DefaultInstance,
      /// and WriteTo skips field 54.
      /// </summary>
      public Builder ClearChestExtra() {
        PrepareBuilder();
        result.hasChestExtra = false;
        result.chestExtra_ = null;
        return this;
      }
    }
  }
  #endregion
  
}

#endregion Designer generated code
