/*
 * Holds one challenge record as an immutable Protocol Buffers message, plus a nested mutable
 * Builder that creates and edits it. Data enters either through the Builder's setters or through
 * MergeFrom on a coded input stream. That parser maps each wire tag to a field and stores a
 * presence flag beside each scalar value, and BuildPartial then freezes the message and hands it
 * out. A built message writes itself back with WriteTo in field-number order, using a cached byte
 * count, and it compares, hashes and prints only fields whose presence flag is set. The Builder
 * shares a frozen message until its first change, when PrepareBuilder copies it, so each edit goes
 * through PrepareBuilder first.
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
  /// Message whose scalar fields each pair a value with a has-flag, and whose one repeated field,
  /// the CCChallengeLevel list, is a PopsicleList frozen by MakeReadOnly. Instances come only from
  /// the private constructor, via the static default instance, a Builder or a ParseFrom call.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class CCChallengeData : pb::GeneratedMessageLite<CCChallengeData, CCChallengeData.Builder> {
    /// <summary>
    /// Protocol Buffers field numbers 1 to 23. The wire tag is the number shifted left three bits
    /// plus the wire type. So field 1 as a varint becomes tag 8, and field 15, a length-delimited
    /// message, becomes 15*8+2 = 122.
    /// </summary>
    public const int LastSeasonHasRewardFieldNumber = 1;
    public const int LastSeasonChallengeIdFieldNumber = 2;
    public const int LastSeasonChallengeGroupFieldNumber = 3;
    public const int LastSeasonChallengeRewardChestIdFieldNumber = 4;
    public const int LastSeasonChallengeRankFieldNumber = 5;
    public const int LastSeasonChallengeRankEstimateFieldNumber = 6;
    public const int ChallengeIdFieldNumber = 7;
    public const int HasJoinFieldNumber = 8;
    public const int JoinChallengeGroupFieldNumber = 9;
    public const int ThisSeasonHasUnlockedFieldNumber = 10;
    public const int ThisSeasonStartTimeFieldNumber = 11;
    public const int ThisSeasonEndTimeFieldNumber = 12;
    public const int SumScoreFieldNumber = 13;
    public const int SumTimeFieldNumber = 14;
    public const int PassLevelInfoFieldNumber = 15;
    public const int HasBestRankFieldNumber = 16;
    public const int BestChallengeGroupFieldNumber = 17;
    public const int BestChallengeRankFieldNumber = 18;
    public const int ShouldShowChalRankFieldNumber = 19;
    public const int UnlockedLevel1FieldNumber = 20;
    public const int UnlockedLevel2FieldNumber = 21;
    public const int UnlockedLevel3FieldNumber = 22;
    public const int UnlockedLevel4FieldNumber = 23;
    /// <summary>
    /// Shared empty message with every has-flag false and a frozen empty list. Builders start from
    /// it, Clear returns to it, and MergeFrom skips it by reference. MakeReadOnly returns the same
    /// instance, which lets it be called inside this initializer.
    /// </summary>
    private static readonly CCChallengeData defaultInstance = new CCChallengeData().MakeReadOnly();
    /// <summary>
    /// Text field names kept in ordinal sorted order, because MergeFrom looks a name up with
    /// Array.BinarySearch. WriteTo passes these names to the output by index; for example, field 1
    /// uses index 11, last_season_has_reward.
    /// </summary>
    private static readonly string[] _cCChallengeDataFieldNames = new string[] { "best_challenge_group", "best_challenge_rank", "challenge_id", "has_best_rank", "has_join", "join_challenge_group", "last_season_challenge_group", "last_season_challenge_id", "last_season_challenge_rank", "last_season_challenge_rank_estimate", "last_season_challenge_reward_chest_id", "last_season_has_reward", "pass_level_info", "should_show_chal_rank", "sum_score", "sum_time", "this_season_end_time", "this_season_has_unlocked", "this_season_start_time", "unlocked_level_1", "unlocked_level_2", "unlocked_level_3", "unlocked_level_4" };
    /// <summary>
    /// Wire tags parallel to the sorted names, so the tag at a name's index is that field's tag.
    /// Index 0, best_challenge_group, gives 136 = 17*8 with varint wire type 0. A new field needs
    /// its name and tag inserted at the same sorted position.
    /// </summary>
    private static readonly uint[] _cCChallengeDataFieldTags = new uint[] { 136, 144, 56, 128, 64, 72, 24, 16, 40, 48, 32, 8, 122, 152, 104, 112, 96, 80, 88, 160, 168, 176, 184 };
    
    /// <summary>
    /// Private, so outside code gets instances only through DefaultInstance, the ParseFrom methods
    /// or a Builder.
    /// </summary>
    private CCChallengeData() { }
    
    public static CCChallengeData DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Instance-level access to the shared default, as the base message type requires.
    /// </summary>
    public override CCChallengeData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Lets the generic base class get this object typed as CCChallengeData.
    /// </summary>
    protected override CCChallengeData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each scalar field is exposed as a Has property and a value property, backed by two fields.
    /// The value reads as false, 0 or 0L while the flag is false, so only the flag tells an unset
    /// field from one set to its default.
    /// </summary>
    public bool HasLastSeasonHasReward {
      get { return hasLastSeasonHasReward; }
    }
    private bool hasLastSeasonHasReward;
    public bool LastSeasonHasReward {
      get { return lastSeasonHasReward_; }
    }
    private bool lastSeasonHasReward_;
    
    public bool HasLastSeasonChallengeId {
      get { return hasLastSeasonChallengeId; }
    }
    private bool hasLastSeasonChallengeId;
    public int LastSeasonChallengeId {
      get { return lastSeasonChallengeId_; }
    }
    private int lastSeasonChallengeId_;
    
    public bool HasLastSeasonChallengeGroup {
      get { return hasLastSeasonChallengeGroup; }
    }
    private bool hasLastSeasonChallengeGroup;
    public int LastSeasonChallengeGroup {
      get { return lastSeasonChallengeGroup_; }
    }
    private int lastSeasonChallengeGroup_;
    
    public bool HasLastSeasonChallengeRewardChestId {
      get { return hasLastSeasonChallengeRewardChestId; }
    }
    private bool hasLastSeasonChallengeRewardChestId;
    public int LastSeasonChallengeRewardChestId {
      get { return lastSeasonChallengeRewardChestId_; }
    }
    private int lastSeasonChallengeRewardChestId_;
    
    public bool HasLastSeasonChallengeRank {
      get { return hasLastSeasonChallengeRank; }
    }
    private bool hasLastSeasonChallengeRank;
    public int LastSeasonChallengeRank {
      get { return lastSeasonChallengeRank_; }
    }
    private int lastSeasonChallengeRank_;
    
    public bool HasLastSeasonChallengeRankEstimate {
      get { return hasLastSeasonChallengeRankEstimate; }
    }
    private bool hasLastSeasonChallengeRankEstimate;
    public int LastSeasonChallengeRankEstimate {
      get { return lastSeasonChallengeRankEstimate_; }
    }
    private int lastSeasonChallengeRankEstimate_;
    
    public bool HasChallengeId {
      get { return hasChallengeId; }
    }
    private bool hasChallengeId;
    public int ChallengeId {
      get { return challengeId_; }
    }
    private int challengeId_;
    
    /// <summary>
    /// HasHasJoin is the presence flag of the bool field HasJoin, number 8. HasJoin is that field's
    /// value, not a presence check.
    /// </summary>
    public bool HasHasJoin {
      get { return hasHasJoin; }
    }
    private bool hasHasJoin;
    public bool HasJoin {
      get { return hasJoin_; }
    }
    private bool hasJoin_;
    
    public bool HasJoinChallengeGroup {
      get { return hasJoinChallengeGroup; }
    }
    private bool hasJoinChallengeGroup;
    public int JoinChallengeGroup {
      get { return joinChallengeGroup_; }
    }
    private int joinChallengeGroup_;
    
    public bool HasThisSeasonHasUnlocked {
      get { return hasThisSeasonHasUnlocked; }
    }
    private bool hasThisSeasonHasUnlocked;
    public bool ThisSeasonHasUnlocked {
      get { return thisSeasonHasUnlocked_; }
    }
    private bool thisSeasonHasUnlocked_;
    
    public bool HasThisSeasonStartTime {
      get { return hasThisSeasonStartTime; }
    }
    private bool hasThisSeasonStartTime;
    /// <summary>
    /// Held as 64-bit where the other numeric fields are 32-bit, so its size comes from
    /// ComputeInt64Size and it is read with ReadInt64.
    /// </summary>
    public long ThisSeasonStartTime {
      get { return thisSeasonStartTime_; }
    }
    private long thisSeasonStartTime_;
    
    public bool HasThisSeasonEndTime {
      get { return hasThisSeasonEndTime; }
    }
    private bool hasThisSeasonEndTime;
    public long ThisSeasonEndTime {
      get { return thisSeasonEndTime_; }
    }
    private long thisSeasonEndTime_;
    
    public bool HasSumScore {
      get { return hasSumScore; }
    }
    private bool hasSumScore;
    public int SumScore {
      get { return sumScore_; }
    }
    private int sumScore_;
    
    public bool HasSumTime {
      get { return hasSumTime; }
    }
    private bool hasSumTime;
    public int SumTime {
      get { return sumTime_; }
    }
    private int sumTime_;
    
    /// <summary>
    /// Repeated field number 15. The list is created with the instance and frozen by MakeReadOnly,
    /// so a built message exposes entries for reading while only a Builder's unfrozen copy is
    /// edited.
    /// </summary>
    private pbc::PopsicleList<global::com.simple.proto.CCChallengeLevel> passLevelInfo_ = new pbc::PopsicleList<global::com.simple.proto.CCChallengeLevel>();
    /// <summary>
    /// Returns the list object itself typed as IList; on a built message it is the frozen list.
    /// </summary>
    public scg::IList<global::com.simple.proto.CCChallengeLevel> PassLevelInfoList {
      get { return passLevelInfo_; }
    }
    public int PassLevelInfoCount {
      get { return passLevelInfo_.Count; }
    }
    /// <summary>
    /// Reads one entry by position, in the order the entries were added or parsed.
    /// </summary>
    public global::com.simple.proto.CCChallengeLevel GetPassLevelInfo(int index) {
      return passLevelInfo_[index];
    }
    
    /// <summary>
    /// HasHasBestRank is the presence flag of the bool field HasBestRank, number 16.
    /// </summary>
    public bool HasHasBestRank {
      get { return hasHasBestRank; }
    }
    private bool hasHasBestRank;
    public bool HasBestRank {
      get { return hasBestRank_; }
    }
    private bool hasBestRank_;
    
    public bool HasBestChallengeGroup {
      get { return hasBestChallengeGroup; }
    }
    private bool hasBestChallengeGroup;
    public int BestChallengeGroup {
      get { return bestChallengeGroup_; }
    }
    private int bestChallengeGroup_;
    
    public bool HasBestChallengeRank {
      get { return hasBestChallengeRank; }
    }
    private bool hasBestChallengeRank;
    public int BestChallengeRank {
      get { return bestChallengeRank_; }
    }
    private int bestChallengeRank_;
    
    public bool HasShouldShowChalRank {
      get { return hasShouldShowChalRank; }
    }
    private bool hasShouldShowChalRank;
    public bool ShouldShowChalRank {
      get { return shouldShowChalRank_; }
    }
    private bool shouldShowChalRank_;
    
    public bool HasUnlockedLevel1 {
      get { return hasUnlockedLevel1; }
    }
    private bool hasUnlockedLevel1;
    public bool UnlockedLevel1 {
      get { return unlockedLevel1_; }
    }
    private bool unlockedLevel1_;
    
    public bool HasUnlockedLevel2 {
      get { return hasUnlockedLevel2; }
    }
    private bool hasUnlockedLevel2;
    public bool UnlockedLevel2 {
      get { return unlockedLevel2_; }
    }
    private bool unlockedLevel2_;
    
    public bool HasUnlockedLevel3 {
      get { return hasUnlockedLevel3; }
    }
    private bool hasUnlockedLevel3;
    public bool UnlockedLevel3 {
      get { return unlockedLevel3_; }
    }
    private bool unlockedLevel3_;
    
    public bool HasUnlockedLevel4 {
      get { return hasUnlockedLevel4; }
    }
    private bool hasUnlockedLevel4;
    public bool UnlockedLevel4 {
      get { return unlockedLevel4_; }
    }
    private bool unlockedLevel4_;
    
    /// <summary>
    /// True only when every nested CCChallengeLevel reports itself initialized. An empty list gives
    /// true, and no scalar field is checked here.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.simple.proto.CCChallengeLevel element in PassLevelInfoList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes each present field in ascending field-number order, with the repeated list at number
    /// 15 between sum_time and has_best_rank. An absent field produces no bytes, even when its
    /// value equals the default. The string argument is the text name taken from the sorted names
    /// array.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCChallengeDataFieldNames;
      if (hasLastSeasonHasReward) {
        output.WriteBool(1, field_names[11], LastSeasonHasReward);
      }
      if (hasLastSeasonChallengeId) {
        output.WriteInt32(2, field_names[7], LastSeasonChallengeId);
      }
      if (hasLastSeasonChallengeGroup) {
        output.WriteInt32(3, field_names[6], LastSeasonChallengeGroup);
      }
      if (hasLastSeasonChallengeRewardChestId) {
        output.WriteInt32(4, field_names[10], LastSeasonChallengeRewardChestId);
      }
      if (hasLastSeasonChallengeRank) {
        output.WriteInt32(5, field_names[8], LastSeasonChallengeRank);
      }
      if (hasLastSeasonChallengeRankEstimate) {
        output.WriteInt32(6, field_names[9], LastSeasonChallengeRankEstimate);
      }
      if (hasChallengeId) {
        output.WriteInt32(7, field_names[2], ChallengeId);
      }
      if (hasHasJoin) {
        output.WriteBool(8, field_names[4], HasJoin);
      }
      if (hasJoinChallengeGroup) {
        output.WriteInt32(9, field_names[5], JoinChallengeGroup);
      }
      if (hasThisSeasonHasUnlocked) {
        output.WriteBool(10, field_names[17], ThisSeasonHasUnlocked);
      }
      if (hasThisSeasonStartTime) {
        output.WriteInt64(11, field_names[18], ThisSeasonStartTime);
      }
      if (hasThisSeasonEndTime) {
        output.WriteInt64(12, field_names[16], ThisSeasonEndTime);
      }
      if (hasSumScore) {
        output.WriteInt32(13, field_names[14], SumScore);
      }
      if (hasSumTime) {
        output.WriteInt32(14, field_names[15], SumTime);
      }
      // An empty list writes nothing. Otherwise each entry goes out under field 15 as its own
      // length-delimited message, matching the per-entry sizes summed in CalcSerializedSize.
      if (passLevelInfo_.Count > 0) {
        output.WriteMessageArray(15, field_names[12], passLevelInfo_);
      }
      if (hasHasBestRank) {
        output.WriteBool(16, field_names[3], HasBestRank);
      }
      if (hasBestChallengeGroup) {
        output.WriteInt32(17, field_names[0], BestChallengeGroup);
      }
      if (hasBestChallengeRank) {
        output.WriteInt32(18, field_names[1], BestChallengeRank);
      }
      if (hasShouldShowChalRank) {
        output.WriteBool(19, field_names[13], ShouldShowChalRank);
      }
      if (hasUnlockedLevel1) {
        output.WriteBool(20, field_names[19], UnlockedLevel1);
      }
      if (hasUnlockedLevel2) {
        output.WriteBool(21, field_names[20], UnlockedLevel2);
      }
      if (hasUnlockedLevel3) {
        output.WriteBool(22, field_names[21], UnlockedLevel3);
      }
      if (hasUnlockedLevel4) {
        output.WriteBool(23, field_names[22], UnlockedLevel4);
      }
    }
    
    /// <summary>
    /// Cached byte size, where -1 means not yet computed. A built message does not change
    /// afterwards, so one computation serves every later call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when present, otherwise computes and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds each present field's tag-plus-value size. A set LastSeasonHasReward costs 1 tag byte
    /// (8) plus 1 value byte, giving 2. HasBestRank (field 16, tag 128) needs a two-byte tag
    /// varint, giving 3. A negative int32 is sign-extended to ten value bytes under the Protocol
    /// Buffers int32 rule. The check at the top means a direct call also returns the cached value.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasLastSeasonHasReward) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, LastSeasonHasReward);
      }
      if (hasLastSeasonChallengeId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, LastSeasonChallengeId);
      }
      if (hasLastSeasonChallengeGroup) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, LastSeasonChallengeGroup);
      }
      if (hasLastSeasonChallengeRewardChestId) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, LastSeasonChallengeRewardChestId);
      }
      if (hasLastSeasonChallengeRank) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, LastSeasonChallengeRank);
      }
      if (hasLastSeasonChallengeRankEstimate) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, LastSeasonChallengeRankEstimate);
      }
      if (hasChallengeId) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, ChallengeId);
      }
      if (hasHasJoin) {
        size += pb::CodedOutputStream.ComputeBoolSize(8, HasJoin);
      }
      if (hasJoinChallengeGroup) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, JoinChallengeGroup);
      }
      if (hasThisSeasonHasUnlocked) {
        size += pb::CodedOutputStream.ComputeBoolSize(10, ThisSeasonHasUnlocked);
      }
      if (hasThisSeasonStartTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(11, ThisSeasonStartTime);
      }
      if (hasThisSeasonEndTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(12, ThisSeasonEndTime);
      }
      if (hasSumScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, SumScore);
      }
      if (hasSumTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(14, SumTime);
      }
      // Each list entry adds its own tag, length prefix and body through ComputeMessageSize; an
      // empty list adds 0.
      foreach (global::com.simple.proto.CCChallengeLevel element in PassLevelInfoList) {
        size += pb::CodedOutputStream.ComputeMessageSize(15, element);
      }
      if (hasHasBestRank) {
        size += pb::CodedOutputStream.ComputeBoolSize(16, HasBestRank);
      }
      if (hasBestChallengeGroup) {
        size += pb::CodedOutputStream.ComputeInt32Size(17, BestChallengeGroup);
      }
      if (hasBestChallengeRank) {
        size += pb::CodedOutputStream.ComputeInt32Size(18, BestChallengeRank);
      }
      if (hasShouldShowChalRank) {
        size += pb::CodedOutputStream.ComputeBoolSize(19, ShouldShowChalRank);
      }
      if (hasUnlockedLevel1) {
        size += pb::CodedOutputStream.ComputeBoolSize(20, UnlockedLevel1);
      }
      if (hasUnlockedLevel2) {
        size += pb::CodedOutputStream.ComputeBoolSize(21, UnlockedLevel2);
      }
      if (hasUnlockedLevel3) {
        size += pb::CodedOutputStream.ComputeBoolSize(22, UnlockedLevel3);
      }
      if (hasUnlockedLevel4) {
        size += pb::CodedOutputStream.ComputeBoolSize(23, UnlockedLevel4);
      }
      // Stores the total. WriteTo reads SerializedSize before writing, so every write after the
      // first uses this cached value.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the value hash of each present field, so unset
    /// fields add nothing. XOR ignores order, so list entries hash alike in any order, and two
    /// entries with equal hashes cancel out. Equals compares the list in order, so equal messages
    /// still always get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasLastSeasonHasReward) hash ^= lastSeasonHasReward_.GetHashCode();
      if (hasLastSeasonChallengeId) hash ^= lastSeasonChallengeId_.GetHashCode();
      if (hasLastSeasonChallengeGroup) hash ^= lastSeasonChallengeGroup_.GetHashCode();
      if (hasLastSeasonChallengeRewardChestId) hash ^= lastSeasonChallengeRewardChestId_.GetHashCode();
      if (hasLastSeasonChallengeRank) hash ^= lastSeasonChallengeRank_.GetHashCode();
      if (hasLastSeasonChallengeRankEstimate) hash ^= lastSeasonChallengeRankEstimate_.GetHashCode();
      if (hasChallengeId) hash ^= challengeId_.GetHashCode();
      if (hasHasJoin) hash ^= hasJoin_.GetHashCode();
      if (hasJoinChallengeGroup) hash ^= joinChallengeGroup_.GetHashCode();
      if (hasThisSeasonHasUnlocked) hash ^= thisSeasonHasUnlocked_.GetHashCode();
      if (hasThisSeasonStartTime) hash ^= thisSeasonStartTime_.GetHashCode();
      if (hasThisSeasonEndTime) hash ^= thisSeasonEndTime_.GetHashCode();
      if (hasSumScore) hash ^= sumScore_.GetHashCode();
      if (hasSumTime) hash ^= sumTime_.GetHashCode();
      foreach (global::com.simple.proto.CCChallengeLevel i in passLevelInfo_)
        hash ^= i.GetHashCode();
      if (hasHasBestRank) hash ^= hasBestRank_.GetHashCode();
      if (hasBestChallengeGroup) hash ^= bestChallengeGroup_.GetHashCode();
      if (hasBestChallengeRank) hash ^= bestChallengeRank_.GetHashCode();
      if (hasShouldShowChalRank) hash ^= shouldShowChalRank_.GetHashCode();
      if (hasUnlockedLevel1) hash ^= unlockedLevel1_.GetHashCode();
      if (hasUnlockedLevel2) hash ^= unlockedLevel2_.GetHashCode();
      if (hasUnlockedLevel3) hash ^= unlockedLevel3_.GetHashCode();
      if (hasUnlockedLevel4) hash ^= unlockedLevel4_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when the other object is a CCChallengeData whose presence flags all match and
    /// whose present values match. A field explicitly set to 0 is unequal to the same field left
    /// unset, since the flags differ.
    /// </summary>
    public override bool Equals(object obj) {
      CCChallengeData other = obj as CCChallengeData;
      if (other == null) return false;
      // Each check fails when presence differs, or when both are present and the values differ.
      // When both are absent the stored values are not compared.
      if (hasLastSeasonHasReward != other.hasLastSeasonHasReward ||
          (hasLastSeasonHasReward && !lastSeasonHasReward_.Equals(other.lastSeasonHasReward_))) return false;
      if (hasLastSeasonChallengeId != other.hasLastSeasonChallengeId ||
          (hasLastSeasonChallengeId && !lastSeasonChallengeId_.Equals(other.lastSeasonChallengeId_))) return false;
      if (hasLastSeasonChallengeGroup != other.hasLastSeasonChallengeGroup ||
          (hasLastSeasonChallengeGroup && !lastSeasonChallengeGroup_.Equals(other.lastSeasonChallengeGroup_))) return false;
      if (hasLastSeasonChallengeRewardChestId != other.hasLastSeasonChallengeRewardChestId ||
          (hasLastSeasonChallengeRewardChestId && !lastSeasonChallengeRewardChestId_.Equals(other.lastSeasonChallengeRewardChestId_))) return false;
      if (hasLastSeasonChallengeRank != other.hasLastSeasonChallengeRank ||
          (hasLastSeasonChallengeRank && !lastSeasonChallengeRank_.Equals(other.lastSeasonChallengeRank_))) return false;
      if (hasLastSeasonChallengeRankEstimate != other.hasLastSeasonChallengeRankEstimate ||
          (hasLastSeasonChallengeRankEstimate && !lastSeasonChallengeRankEstimate_.Equals(other.lastSeasonChallengeRankEstimate_))) return false;
      if (hasChallengeId != other.hasChallengeId ||
          (hasChallengeId && !challengeId_.Equals(other.challengeId_))) return false;
      if (hasHasJoin != other.hasHasJoin ||
          (hasHasJoin && !hasJoin_.Equals(other.hasJoin_))) return false;
      if (hasJoinChallengeGroup != other.hasJoinChallengeGroup ||
          (hasJoinChallengeGroup && !joinChallengeGroup_.Equals(other.joinChallengeGroup_))) return false;
      if (hasThisSeasonHasUnlocked != other.hasThisSeasonHasUnlocked ||
          (hasThisSeasonHasUnlocked && !thisSeasonHasUnlocked_.Equals(other.thisSeasonHasUnlocked_))) return false;
      if (hasThisSeasonStartTime != other.hasThisSeasonStartTime ||
          (hasThisSeasonStartTime && !thisSeasonStartTime_.Equals(other.thisSeasonStartTime_))) return false;
      if (hasThisSeasonEndTime != other.hasThisSeasonEndTime ||
          (hasThisSeasonEndTime && !thisSeasonEndTime_.Equals(other.thisSeasonEndTime_))) return false;
      if (hasSumScore != other.hasSumScore ||
          (hasSumScore && !sumScore_.Equals(other.sumScore_))) return false;
      if (hasSumTime != other.hasSumTime ||
          (hasSumTime && !sumTime_.Equals(other.sumTime_))) return false;
      // Lists must have the same length and equal entries at every index, so reordering the same
      // levels makes the messages unequal.
      if(passLevelInfo_.Count != other.passLevelInfo_.Count) return false;
      for (int ix=0; ix < passLevelInfo_.Count; ix++)
        if (!passLevelInfo_[ix].Equals(other.passLevelInfo_[ix])) return false;
      if (hasHasBestRank != other.hasHasBestRank ||
          (hasHasBestRank && !hasBestRank_.Equals(other.hasBestRank_))) return false;
      if (hasBestChallengeGroup != other.hasBestChallengeGroup ||
          (hasBestChallengeGroup && !bestChallengeGroup_.Equals(other.bestChallengeGroup_))) return false;
      if (hasBestChallengeRank != other.hasBestChallengeRank ||
          (hasBestChallengeRank && !bestChallengeRank_.Equals(other.bestChallengeRank_))) return false;
      if (hasShouldShowChalRank != other.hasShouldShowChalRank ||
          (hasShouldShowChalRank && !shouldShowChalRank_.Equals(other.shouldShowChalRank_))) return false;
      if (hasUnlockedLevel1 != other.hasUnlockedLevel1 ||
          (hasUnlockedLevel1 && !unlockedLevel1_.Equals(other.unlockedLevel1_))) return false;
      if (hasUnlockedLevel2 != other.hasUnlockedLevel2 ||
          (hasUnlockedLevel2 && !unlockedLevel2_.Equals(other.unlockedLevel2_))) return false;
      if (hasUnlockedLevel3 != other.hasUnlockedLevel3 ||
          (hasUnlockedLevel3 && !unlockedLevel3_.Equals(other.unlockedLevel3_))) return false;
      if (hasUnlockedLevel4 != other.hasUnlockedLevel4 ||
          (hasUnlockedLevel4 && !unlockedLevel4_.Equals(other.unlockedLevel4_))) return false;
      return true;
    }
    
    /// <summary>
    /// Writes a text form field by field in number order under the text names. Each scalar's
    /// has-flag is passed with it, so PrintField can tell present from absent; the list is passed
    /// whole.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("last_season_has_reward", hasLastSeasonHasReward, lastSeasonHasReward_, writer);
      PrintField("last_season_challenge_id", hasLastSeasonChallengeId, lastSeasonChallengeId_, writer);
      PrintField("last_season_challenge_group", hasLastSeasonChallengeGroup, lastSeasonChallengeGroup_, writer);
      PrintField("last_season_challenge_reward_chest_id", hasLastSeasonChallengeRewardChestId, lastSeasonChallengeRewardChestId_, writer);
      PrintField("last_season_challenge_rank", hasLastSeasonChallengeRank, lastSeasonChallengeRank_, writer);
      PrintField("last_season_challenge_rank_estimate", hasLastSeasonChallengeRankEstimate, lastSeasonChallengeRankEstimate_, writer);
      PrintField("challenge_id", hasChallengeId, challengeId_, writer);
      PrintField("has_join", hasHasJoin, hasJoin_, writer);
      PrintField("join_challenge_group", hasJoinChallengeGroup, joinChallengeGroup_, writer);
      PrintField("this_season_has_unlocked", hasThisSeasonHasUnlocked, thisSeasonHasUnlocked_, writer);
      PrintField("this_season_start_time", hasThisSeasonStartTime, thisSeasonStartTime_, writer);
      PrintField("this_season_end_time", hasThisSeasonEndTime, thisSeasonEndTime_, writer);
      PrintField("sum_score", hasSumScore, sumScore_, writer);
      PrintField("sum_time", hasSumTime, sumTime_, writer);
      PrintField("pass_level_info", passLevelInfo_, writer);
      PrintField("has_best_rank", hasHasBestRank, hasBestRank_, writer);
      PrintField("best_challenge_group", hasBestChallengeGroup, bestChallengeGroup_, writer);
      PrintField("best_challenge_rank", hasBestChallengeRank, bestChallengeRank_, writer);
      PrintField("should_show_chal_rank", hasShouldShowChalRank, shouldShowChalRank_, writer);
      PrintField("unlocked_level_1", hasUnlockedLevel1, unlockedLevel1_, writer);
      PrintField("unlocked_level_2", hasUnlockedLevel2, unlockedLevel2_, writer);
      PrintField("unlocked_level_3", hasUnlockedLevel3, unlockedLevel3_, writer);
      PrintField("unlocked_level_4", hasUnlockedLevel4, unlockedLevel4_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each ParseFrom and ParseDelimitedFrom overload creates a fresh Builder, merges the input
    /// into it and returns the message from BuildParsed. Overloads taking an ExtensionRegistry pass
    /// it down to the merge.
    /// </summary>
    public static CCChallengeData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChallengeData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChallengeData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChallengeData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix before the message body, so several messages can
    /// follow one another in one stream.
    /// </summary>
    public static CCChallengeData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCChallengeData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChallengeData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Freezes the repeated list and returns this. That lets the default-instance initializer and
    /// BuildPartial freeze and hand out the message in one expression. Scalar fields need no
    /// freezing, because only the Builder writes them.
    /// </summary>
    private CCChallengeData MakeReadOnly() {
      passLevelInfo_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from the default instance. ToBuilder and CreateBuilder(prototype)
    /// start from an existing message and share it until the first edit.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCChallengeData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable builder using copy-on-write. While resultIsReadOnly is true, result points at a
    /// frozen message, and PrepareBuilder swaps in a private copy before any change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCChallengeData, Builder> {
      /// <summary>
      /// True while result is shared and must not be written; false once result is this builder's
      /// own unfrozen copy.
      /// </summary>
      private bool resultIsReadOnly;
      private CCChallengeData result;
      
      /// <summary>
      /// Starts shared on DefaultInstance, so a builder that is never edited allocates no message.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying; the message is copied only if this builder is changed.
      /// </summary>
      internal Builder(CCChallengeData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: when result is shared, makes a fresh empty message, marks it writable,
      /// then merges the shared one into it. The flag must be cleared before MergeFrom, because
      /// MergeFrom calls PrepareBuilder and would otherwise enter this branch again. When the
      /// shared message is the default instance, MergeFrom returns at once and the fresh empty
      /// message is kept.
      /// </summary>
      private CCChallengeData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChallengeData original = result;
          result = new CCChallengeData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly, so asking does not force a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base class's handle on the message under construction; reading it forces the copy.
      /// </summary>
      protected override CCChallengeData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all field values by pointing back at the shared default instance without allocating;
      /// the next edit copies again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again by the clone. A writable one is merged into a
      /// new builder, so the two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCChallengeData DefaultInstanceForType {
        get { return global::com.simple.proto.CCChallengeData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the writable result and returns it. The flag is set first, so a later edit on this
      /// builder copies instead of changing the returned message. A result that is still shared is
      /// returned as is; for example, an untouched new builder returns DefaultInstance itself.
      /// </summary>
      public override CCChallengeData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Takes the typed path for a CCChallengeData and hands any other message type to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCChallengeData) {
          return MergeFrom((CCChallengeData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies every field present in other, overwriting this builder's values for those fields
      /// and leaving the rest alone. List entries are appended, so merging 3 levels into a builder
      /// holding 2 gives 5. The default instance is skipped by a reference check, since it carries
      /// no fields.
      /// </summary>
      public override Builder MergeFrom(CCChallengeData other) {
        if (other == global::com.simple.proto.CCChallengeData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLastSeasonHasReward) {
          LastSeasonHasReward = other.LastSeasonHasReward;
        }
        if (other.HasLastSeasonChallengeId) {
          LastSeasonChallengeId = other.LastSeasonChallengeId;
        }
        if (other.HasLastSeasonChallengeGroup) {
          LastSeasonChallengeGroup = other.LastSeasonChallengeGroup;
        }
        if (other.HasLastSeasonChallengeRewardChestId) {
          LastSeasonChallengeRewardChestId = other.LastSeasonChallengeRewardChestId;
        }
        if (other.HasLastSeasonChallengeRank) {
          LastSeasonChallengeRank = other.LastSeasonChallengeRank;
        }
        if (other.HasLastSeasonChallengeRankEstimate) {
          LastSeasonChallengeRankEstimate = other.LastSeasonChallengeRankEstimate;
        }
        if (other.HasChallengeId) {
          ChallengeId = other.ChallengeId;
        }
        if (other.HasHasJoin) {
          HasJoin = other.HasJoin;
        }
        if (other.HasJoinChallengeGroup) {
          JoinChallengeGroup = other.JoinChallengeGroup;
        }
        if (other.HasThisSeasonHasUnlocked) {
          ThisSeasonHasUnlocked = other.ThisSeasonHasUnlocked;
        }
        if (other.HasThisSeasonStartTime) {
          ThisSeasonStartTime = other.ThisSeasonStartTime;
        }
        if (other.HasThisSeasonEndTime) {
          ThisSeasonEndTime = other.ThisSeasonEndTime;
        }
        if (other.HasSumScore) {
          SumScore = other.SumScore;
        }
        if (other.HasSumTime) {
          SumTime = other.SumTime;
        }
        // Appends all of other's entries after the existing ones; nothing is removed or replaced.
        if (other.passLevelInfo_.Count != 0) {
          result.passLevelInfo_.Add(other.passLevelInfo_);
        }
        if (other.HasHasBestRank) {
          HasBestRank = other.HasBestRank;
        }
        if (other.HasBestChallengeGroup) {
          BestChallengeGroup = other.BestChallengeGroup;
        }
        if (other.HasBestChallengeRank) {
          BestChallengeRank = other.BestChallengeRank;
        }
        if (other.HasShouldShowChalRank) {
          ShouldShowChalRank = other.ShouldShowChalRank;
        }
        if (other.HasUnlockedLevel1) {
          UnlockedLevel1 = other.UnlockedLevel1;
        }
        if (other.HasUnlockedLevel2) {
          UnlockedLevel2 = other.UnlockedLevel2;
        }
        if (other.HasUnlockedLevel3) {
          UnlockedLevel3 = other.UnlockedLevel3;
        }
        if (other.HasUnlockedLevel4) {
          UnlockedLevel4 = other.UnlockedLevel4;
        }
        return this;
      }
      
      /// <summary>
      /// Parses with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input reports no more, storing each known field into result
      /// and setting its has-flag from the read call's return value. A repeated scalar tag
      /// overwrites the earlier value, and each field-15 message is appended to the list.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // A zero tag with a name comes from input that identifies fields by text name. The name is
        // looked up in the sorted names array and replaced with its wire tag; for example,
        // sum_score at index 14 becomes 104 = 13*8. An unknown name goes to ParseUnknownField and
        // the loop continues.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_cCChallengeDataFieldNames, field_name, global::System.StringComparer.Ordinal);
          // BinarySearch returns a negative number when the name is absent, so field_ordinal >= 0
          // means a match.
          if(field_ordinal >= 0)
            tag = _cCChallengeDataFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          // Tag 0 without a name is never a valid field, so parsing stops with InvalidTag.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          // An end-group tag ends this message when it is being read as a group inside another.
          // Any other unmatched tag, including a known field number with an unexpected wire type,
          // is passed to ParseUnknownField.
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          // Tag 8 is field 1 with varint wire type 0; each case below follows the same
          // number*8-plus-wire-type rule.
          case 8: {
            result.hasLastSeasonHasReward = input.ReadBool(ref result.lastSeasonHasReward_);
            break;
          }
          case 16: {
            result.hasLastSeasonChallengeId = input.ReadInt32(ref result.lastSeasonChallengeId_);
            break;
          }
          case 24: {
            result.hasLastSeasonChallengeGroup = input.ReadInt32(ref result.lastSeasonChallengeGroup_);
            break;
          }
          case 32: {
            result.hasLastSeasonChallengeRewardChestId = input.ReadInt32(ref result.lastSeasonChallengeRewardChestId_);
            break;
          }
          case 40: {
            result.hasLastSeasonChallengeRank = input.ReadInt32(ref result.lastSeasonChallengeRank_);
            break;
          }
          case 48: {
            result.hasLastSeasonChallengeRankEstimate = input.ReadInt32(ref result.lastSeasonChallengeRankEstimate_);
            break;
          }
          case 56: {
            result.hasChallengeId = input.ReadInt32(ref result.challengeId_);
            break;
          }
          case 64: {
            result.hasHasJoin = input.ReadBool(ref result.hasJoin_);
            break;
          }
          case 72: {
            result.hasJoinChallengeGroup = input.ReadInt32(ref result.joinChallengeGroup_);
            break;
          }
          case 80: {
            result.hasThisSeasonHasUnlocked = input.ReadBool(ref result.thisSeasonHasUnlocked_);
            break;
          }
          case 88: {
            result.hasThisSeasonStartTime = input.ReadInt64(ref result.thisSeasonStartTime_);
            break;
          }
          case 96: {
            result.hasThisSeasonEndTime = input.ReadInt64(ref result.thisSeasonEndTime_);
            break;
          }
          case 104: {
            result.hasSumScore = input.ReadInt32(ref result.sumScore_);
            break;
          }
          case 112: {
            result.hasSumTime = input.ReadInt32(ref result.sumTime_);
            break;
          }
          // Tag 122 is field 15 with length-delimited wire type 2. ReadMessageArray parses entries
          // with CCChallengeLevel's default instance as the template and adds them to result's
          // list.
          case 122: {
            input.ReadMessageArray(tag, field_name, result.passLevelInfo_, global::com.simple.proto.CCChallengeLevel.DefaultInstance, extensionRegistry);
            break;
          }
          // From field 16 on, tags exceed 127 and take two bytes on the wire, though the switch
          // still sees a single number.
          case 128: {
            result.hasHasBestRank = input.ReadBool(ref result.hasBestRank_);
            break;
          }
          case 136: {
            result.hasBestChallengeGroup = input.ReadInt32(ref result.bestChallengeGroup_);
            break;
          }
          case 144: {
            result.hasBestChallengeRank = input.ReadInt32(ref result.bestChallengeRank_);
            break;
          }
          case 152: {
            result.hasShouldShowChalRank = input.ReadBool(ref result.shouldShowChalRank_);
            break;
          }
          case 160: {
            result.hasUnlockedLevel1 = input.ReadBool(ref result.unlockedLevel1_);
            break;
          }
          case 168: {
            result.hasUnlockedLevel2 = input.ReadBool(ref result.unlockedLevel2_);
            break;
          }
          case 176: {
            result.hasUnlockedLevel3 = input.ReadBool(ref result.unlockedLevel3_);
            break;
          }
          case 184: {
            result.hasUnlockedLevel4 = input.ReadBool(ref result.unlockedLevel4_);
            break;
          }
        }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder-side getters read result without copying. Setters go through PrepareBuilder, set
      /// the flag, store the value and return this for chaining.
      /// </summary>
      public bool HasLastSeasonHasReward {
        get { return result.hasLastSeasonHasReward; }
      }
      public bool LastSeasonHasReward {
        get { return result.LastSeasonHasReward; }
        set { SetLastSeasonHasReward(value); }
      }
      public Builder SetLastSeasonHasReward(bool value) {
        PrepareBuilder();
        result.hasLastSeasonHasReward = true;
        result.lastSeasonHasReward_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value to false, so the field reads and compares exactly as if it was
      /// never set.
      /// </summary>
      public Builder ClearLastSeasonHasReward() {
        PrepareBuilder();
        result.hasLastSeasonHasReward = false;
        result.lastSeasonHasReward_ = false;
        return this;
      }
      
      public bool HasLastSeasonChallengeId {
        get { return result.hasLastSeasonChallengeId; }
      }
      public int LastSeasonChallengeId {
        get { return result.LastSeasonChallengeId; }
        set { SetLastSeasonChallengeId(value); }
      }
      public Builder SetLastSeasonChallengeId(int value) {
        PrepareBuilder();
        result.hasLastSeasonChallengeId = true;
        result.lastSeasonChallengeId_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0 and unset, so the field is left out of WriteTo, the size and the hash.
      /// </summary>
      public Builder ClearLastSeasonChallengeId() {
        PrepareBuilder();
        result.hasLastSeasonChallengeId = false;
        result.lastSeasonChallengeId_ = 0;
        return this;
      }
      
      public bool HasLastSeasonChallengeGroup {
        get { return result.hasLastSeasonChallengeGroup; }
      }
      public int LastSeasonChallengeGroup {
        get { return result.LastSeasonChallengeGroup; }
        set { SetLastSeasonChallengeGroup(value); }
      }
      public Builder SetLastSeasonChallengeGroup(int value) {
        PrepareBuilder();
        result.hasLastSeasonChallengeGroup = true;
        result.lastSeasonChallengeGroup_ = value;
        return this;
      }
      public Builder ClearLastSeasonChallengeGroup() {
        PrepareBuilder();
        result.hasLastSeasonChallengeGroup = false;
        result.lastSeasonChallengeGroup_ = 0;
        return this;
      }
      
      public bool HasLastSeasonChallengeRewardChestId {
        get { return result.hasLastSeasonChallengeRewardChestId; }
      }
      public int LastSeasonChallengeRewardChestId {
        get { return result.LastSeasonChallengeRewardChestId; }
        set { SetLastSeasonChallengeRewardChestId(value); }
      }
      public Builder SetLastSeasonChallengeRewardChestId(int value) {
        PrepareBuilder();
        result.hasLastSeasonChallengeRewardChestId = true;
        result.lastSeasonChallengeRewardChestId_ = value;
        return this;
      }
      public Builder ClearLastSeasonChallengeRewardChestId() {
        PrepareBuilder();
        result.hasLastSeasonChallengeRewardChestId = false;
        result.lastSeasonChallengeRewardChestId_ = 0;
        return this;
      }
      
      public bool HasLastSeasonChallengeRank {
        get { return result.hasLastSeasonChallengeRank; }
      }
      public int LastSeasonChallengeRank {
        get { return result.LastSeasonChallengeRank; }
        set { SetLastSeasonChallengeRank(value); }
      }
      public Builder SetLastSeasonChallengeRank(int value) {
        PrepareBuilder();
        result.hasLastSeasonChallengeRank = true;
        result.lastSeasonChallengeRank_ = value;
        return this;
      }
      public Builder ClearLastSeasonChallengeRank() {
        PrepareBuilder();
        result.hasLastSeasonChallengeRank = false;
        result.lastSeasonChallengeRank_ = 0;
        return this;
      }
      
      public bool HasLastSeasonChallengeRankEstimate {
        get { return result.hasLastSeasonChallengeRankEstimate; }
      }
      public int LastSeasonChallengeRankEstimate {
        get { return result.LastSeasonChallengeRankEstimate; }
        set { SetLastSeasonChallengeRankEstimate(value); }
      }
      public Builder SetLastSeasonChallengeRankEstimate(int value) {
        PrepareBuilder();
        result.hasLastSeasonChallengeRankEstimate = true;
        result.lastSeasonChallengeRankEstimate_ = value;
        return this;
      }
      public Builder ClearLastSeasonChallengeRankEstimate() {
        PrepareBuilder();
        result.hasLastSeasonChallengeRankEstimate = false;
        result.lastSeasonChallengeRankEstimate_ = 0;
        return this;
      }
      
      public bool HasChallengeId {
        get { return result.hasChallengeId; }
      }
      public int ChallengeId {
        get { return result.ChallengeId; }
        set { SetChallengeId(value); }
      }
      public Builder SetChallengeId(int value) {
        PrepareBuilder();
        result.hasChallengeId = true;
        result.challengeId_ = value;
        return this;
      }
      public Builder ClearChallengeId() {
        PrepareBuilder();
        result.hasChallengeId = false;
        result.challengeId_ = 0;
        return this;
      }
      
      /// <summary>
      /// Builder view of HasHasJoin, the presence flag of field 8, not its value.
      /// </summary>
      public bool HasHasJoin {
        get { return result.hasHasJoin; }
      }
      public bool HasJoin {
        get { return result.HasJoin; }
        set { SetHasJoin(value); }
      }
      public Builder SetHasJoin(bool value) {
        PrepareBuilder();
        result.hasHasJoin = true;
        result.hasJoin_ = value;
        return this;
      }
      public Builder ClearHasJoin() {
        PrepareBuilder();
        result.hasHasJoin = false;
        result.hasJoin_ = false;
        return this;
      }
      
      public bool HasJoinChallengeGroup {
        get { return result.hasJoinChallengeGroup; }
      }
      public int JoinChallengeGroup {
        get { return result.JoinChallengeGroup; }
        set { SetJoinChallengeGroup(value); }
      }
      public Builder SetJoinChallengeGroup(int value) {
        PrepareBuilder();
        result.hasJoinChallengeGroup = true;
        result.joinChallengeGroup_ = value;
        return this;
      }
      public Builder ClearJoinChallengeGroup() {
        PrepareBuilder();
        result.hasJoinChallengeGroup = false;
        result.joinChallengeGroup_ = 0;
        return this;
      }
      
      public bool HasThisSeasonHasUnlocked {
        get { return result.hasThisSeasonHasUnlocked; }
      }
      public bool ThisSeasonHasUnlocked {
        get { return result.ThisSeasonHasUnlocked; }
        set { SetThisSeasonHasUnlocked(value); }
      }
      public Builder SetThisSeasonHasUnlocked(bool value) {
        PrepareBuilder();
        result.hasThisSeasonHasUnlocked = true;
        result.thisSeasonHasUnlocked_ = value;
        return this;
      }
      public Builder ClearThisSeasonHasUnlocked() {
        PrepareBuilder();
        result.hasThisSeasonHasUnlocked = false;
        result.thisSeasonHasUnlocked_ = false;
        return this;
      }
      
      public bool HasThisSeasonStartTime {
        get { return result.hasThisSeasonStartTime; }
      }
      public long ThisSeasonStartTime {
        get { return result.ThisSeasonStartTime; }
        set { SetThisSeasonStartTime(value); }
      }
      /// <summary>
      /// A negative value is written as a ten-byte varint by WriteInt64, per the Protocol Buffers
      /// int64 rule.
      /// </summary>
      public Builder SetThisSeasonStartTime(long value) {
        PrepareBuilder();
        result.hasThisSeasonStartTime = true;
        result.thisSeasonStartTime_ = value;
        return this;
      }
      public Builder ClearThisSeasonStartTime() {
        PrepareBuilder();
        result.hasThisSeasonStartTime = false;
        result.thisSeasonStartTime_ = 0L;
        return this;
      }
      
      public bool HasThisSeasonEndTime {
        get { return result.hasThisSeasonEndTime; }
      }
      public long ThisSeasonEndTime {
        get { return result.ThisSeasonEndTime; }
        set { SetThisSeasonEndTime(value); }
      }
      public Builder SetThisSeasonEndTime(long value) {
        PrepareBuilder();
        result.hasThisSeasonEndTime = true;
        result.thisSeasonEndTime_ = value;
        return this;
      }
      public Builder ClearThisSeasonEndTime() {
        PrepareBuilder();
        result.hasThisSeasonEndTime = false;
        result.thisSeasonEndTime_ = 0L;
        return this;
      }
      
      public bool HasSumScore {
        get { return result.hasSumScore; }
      }
      public int SumScore {
        get { return result.SumScore; }
        set { SetSumScore(value); }
      }
      /// <summary>
      /// Marks the field present even for 0, so WriteTo then emits it and Equals treats it as set.
      /// </summary>
      public Builder SetSumScore(int value) {
        PrepareBuilder();
        result.hasSumScore = true;
        result.sumScore_ = value;
        return this;
      }
      public Builder ClearSumScore() {
        PrepareBuilder();
        result.hasSumScore = false;
        result.sumScore_ = 0;
        return this;
      }
      
      public bool HasSumTime {
        get { return result.hasSumTime; }
      }
      public int SumTime {
        get { return result.SumTime; }
        set { SetSumTime(value); }
      }
      public Builder SetSumTime(int value) {
        PrepareBuilder();
        result.hasSumTime = true;
        result.sumTime_ = value;
        return this;
      }
      public Builder ClearSumTime() {
        PrepareBuilder();
        result.hasSumTime = false;
        result.sumTime_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the builder's own writable list, so even reading it triggers the copy in
      /// PrepareBuilder. Callers can then add or remove entries directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCChallengeLevel> PassLevelInfoList {
        get { return PrepareBuilder().passLevelInfo_; }
      }
      /// <summary>
      /// Reads the count from result without copying.
      /// </summary>
      public int PassLevelInfoCount {
        get { return result.PassLevelInfoCount; }
      }
      public global::com.simple.proto.CCChallengeLevel GetPassLevelInfo(int index) {
        return result.GetPassLevelInfo(index);
      }
      /// <summary>
      /// Replaces the entry at index after rejecting a null value. The null check runs before
      /// PrepareBuilder, so a rejected call leaves a shared result shared.
      /// </summary>
      public Builder SetPassLevelInfo(int index, global::com.simple.proto.CCChallengeLevel value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.passLevelInfo_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() returns at the time of this call.
      /// </summary>
      public Builder SetPassLevelInfo(int index, global::com.simple.proto.CCChallengeLevel.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.passLevelInfo_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends at the end of the list after the null check.
      /// </summary>
      public Builder AddPassLevelInfo(global::com.simple.proto.CCChallengeLevel value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.passLevelInfo_.Add(value);
        return this;
      }
      public Builder AddPassLevelInfo(global::com.simple.proto.CCChallengeLevel.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.passLevelInfo_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the items of values in enumeration order after the existing entries.
      /// </summary>
      public Builder AddRangePassLevelInfo(scg::IEnumerable<global::com.simple.proto.CCChallengeLevel> values) {
        PrepareBuilder();
        result.passLevelInfo_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the writable copy of the list; a shared result is copied first, so the frozen
      /// original keeps its entries.
      /// </summary>
      public Builder ClearPassLevelInfo() {
        PrepareBuilder();
        result.passLevelInfo_.Clear();
        return this;
      }
      
      public bool HasHasBestRank {
        get { return result.hasHasBestRank; }
      }
      public bool HasBestRank {
        get { return result.HasBestRank; }
        set { SetHasBestRank(value); }
      }
      /// <summary>
      /// Sets the value HasBestRank and turns on its presence flag HasHasBestRank.
      /// </summary>
      public Builder SetHasBestRank(bool value) {
        PrepareBuilder();
        result.hasHasBestRank = true;
        result.hasBestRank_ = value;
        return this;
      }
      public Builder ClearHasBestRank() {
        PrepareBuilder();
        result.hasHasBestRank = false;
        result.hasBestRank_ = false;
        return this;
      }
      
      public bool HasBestChallengeGroup {
        get { return result.hasBestChallengeGroup; }
      }
      public int BestChallengeGroup {
        get { return result.BestChallengeGroup; }
        set { SetBestChallengeGroup(value); }
      }
      public Builder SetBestChallengeGroup(int value) {
        PrepareBuilder();
        result.hasBestChallengeGroup = true;
        result.bestChallengeGroup_ = value;
        return this;
      }
      public Builder ClearBestChallengeGroup() {
        PrepareBuilder();
        result.hasBestChallengeGroup = false;
        result.bestChallengeGroup_ = 0;
        return this;
      }
      
      public bool HasBestChallengeRank {
        get { return result.hasBestChallengeRank; }
      }
      public int BestChallengeRank {
        get { return result.BestChallengeRank; }
        set { SetBestChallengeRank(value); }
      }
      public Builder SetBestChallengeRank(int value) {
        PrepareBuilder();
        result.hasBestChallengeRank = true;
        result.bestChallengeRank_ = value;
        return this;
      }
      public Builder ClearBestChallengeRank() {
        PrepareBuilder();
        result.hasBestChallengeRank = false;
        result.bestChallengeRank_ = 0;
        return this;
      }
      
      public bool HasShouldShowChalRank {
        get { return result.hasShouldShowChalRank; }
      }
      public bool ShouldShowChalRank {
        get { return result.ShouldShowChalRank; }
        set { SetShouldShowChalRank(value); }
      }
      public Builder SetShouldShowChalRank(bool value) {
        PrepareBuilder();
        result.hasShouldShowChalRank = true;
        result.shouldShowChalRank_ = value;
        return this;
      }
      public Builder ClearShouldShowChalRank() {
        PrepareBuilder();
        result.hasShouldShowChalRank = false;
        result.shouldShowChalRank_ = false;
        return this;
      }
      
      public bool HasUnlockedLevel1 {
        get { return result.hasUnlockedLevel1; }
      }
      public bool UnlockedLevel1 {
        get { return result.UnlockedLevel1; }
        set { SetUnlockedLevel1(value); }
      }
      public Builder SetUnlockedLevel1(bool value) {
        PrepareBuilder();
        result.hasUnlockedLevel1 = true;
        result.unlockedLevel1_ = value;
        return this;
      }
      public Builder ClearUnlockedLevel1() {
        PrepareBuilder();
        result.hasUnlockedLevel1 = false;
        result.unlockedLevel1_ = false;
        return this;
      }
      
      public bool HasUnlockedLevel2 {
        get { return result.hasUnlockedLevel2; }
      }
      public bool UnlockedLevel2 {
        get { return result.UnlockedLevel2; }
        set { SetUnlockedLevel2(value); }
      }
      public Builder SetUnlockedLevel2(bool value) {
        PrepareBuilder();
        result.hasUnlockedLevel2 = true;
        result.unlockedLevel2_ = value;
        return this;
      }
      public Builder ClearUnlockedLevel2() {
        PrepareBuilder();
        result.hasUnlockedLevel2 = false;
        result.unlockedLevel2_ = false;
        return this;
      }
      
      public bool HasUnlockedLevel3 {
        get { return result.hasUnlockedLevel3; }
      }
      public bool UnlockedLevel3 {
        get { return result.UnlockedLevel3; }
        set { SetUnlockedLevel3(value); }
      }
      public Builder SetUnlockedLevel3(bool value) {
        PrepareBuilder();
        result.hasUnlockedLevel3 = true;
        result.unlockedLevel3_ = value;
        return this;
      }
      public Builder ClearUnlockedLevel3() {
        PrepareBuilder();
        result.hasUnlockedLevel3 = false;
        result.unlockedLevel3_ = false;
        return this;
      }
      
      public bool HasUnlockedLevel4 {
        get { return result.hasUnlockedLevel4; }
      }
      public bool UnlockedLevel4 {
        get { return result.UnlockedLevel4; }
        set { SetUnlockedLevel4(value); }
      }
      /// <summary>
      /// Field 23 is the highest number in this message, so it is the last one written by WriteTo
      /// and the last entry in the names array.
      /// </summary>
      public Builder SetUnlockedLevel4(bool value) {
        PrepareBuilder();
        result.hasUnlockedLevel4 = true;
        result.unlockedLevel4_ = value;
        return this;
      }
      public Builder ClearUnlockedLevel4() {
        PrepareBuilder();
        result.hasUnlockedLevel4 = false;
        result.unlockedLevel4_ = false;
        return this;
      }
    }
    /// <summary>
    /// Reads SimpleProto.Descriptor only so that SimpleProto's static initialization runs before
    /// this type is first used; the comparison result is discarded.
    /// </summary>
    static CCChallengeData() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
