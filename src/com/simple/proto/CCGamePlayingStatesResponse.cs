/*
 * Holds one game-state response as an immutable protocol buffer message, and reads and writes it
 * in the protocol buffer wire format. A message starts as the shared, empty DefaultInstance and is
 * filled through its nested Builder. It is frozen by BuildPartial or by the ParseFrom family. The
 * Builder copies a frozen message the first time it is changed, so later builder calls never alter
 * a message already handed out. Parsing goes through Builder.MergeFrom(ICodedInputStream), which
 * maps each wire tag to a field; WriteTo and CalcSerializedSize walk the same fields behind the
 * same has-flags. Each singular field pairs a value with a has-flag, while each repeated field is
 * a list whose emptiness stands for absence.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.simple.proto {
  /// <summary>
  /// Read-only view of one response: every field is private and is written only by the nested
  /// Builder, which works on a copy whenever the instance it holds has been frozen.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGamePlayingStatesResponse : pb::GeneratedMessageLite<CCGamePlayingStatesResponse, CCGamePlayingStatesResponse.Builder> {
    /// <summary>
    /// Private, so instances come only from the static default instance and from
    /// Builder.PrepareBuilder; outside code cannot make a message that bypasses the builder.
    /// </summary>
    private CCGamePlayingStatesResponse() { }

    /// <summary>
    /// Each singular field is kept as three parts: the wire field number, a has-flag recording
    /// whether the field was set or read, and the value. The value stays at its type default (false
    /// or 0) while the has-flag is false.
    /// </summary>
    public const int IsPlayingFieldNumber = 1;
    private bool hasIsPlaying;
    private bool isPlaying_;
    public const int GameStateFieldNumber = 2;
    private bool hasGameState;
    private int gameState_;

    public const int MatchTypeFieldNumber = 3;
    private bool hasMatchType;
    private int matchType_;

    public const int GameTypeFieldNumber = 4;
    private bool hasGameType;
    private int gameType_;

    public const int PvpTypeFieldNumber = 5;
    private bool hasPvpType;
    private int pvpType_;

    public const int LevelIdFieldNumber = 6;
    private bool hasLevelId;
    private int levelId_;

    /// <summary>
    /// Field 23 sits here among the low numbers, but WriteTo emits it by number, after field 22, so
    /// its place in the wire output follows the number and not this declaration order.
    /// </summary>
    public const int LevelIndexFieldNumber = 23;
    private bool hasLevelIndex;
    private int levelIndex_;

    public const int IsStandLeftFieldNumber = 7;
    private bool hasIsStandLeft;
    private bool isStandLeft_;

    public const int IsMyFirstFieldNumber = 8;
    private bool hasIsMyFirst;
    private bool isMyFirst_;

    /// <summary>
    /// Float field: on the wire it is a fixed 4-byte value, so its tag is 9 &lt;&lt; 3 | 5 = 77,
    /// rather than the varint wire type 0 used by the int and bool fields.
    /// </summary>
    public const int TimeLeftSecondsFieldNumber = 9;
    private bool hasTimeLeftSeconds;
    private float timeLeftSeconds_;

    /// <summary>
    /// Nested-message fields stay null until set; their public getters substitute the nested type's
    /// DefaultInstance, so readers never see null.
    /// </summary>
    public const int RoundDataFieldNumber = 10;
    private bool hasRoundData;
    private global::com.simple.proto.CCRoundData roundData_;
    public const int OpponentInfoFieldNumber = 11;
    private bool hasOpponentInfo;
    private global::com.simple.proto.CCPlayer opponentInfo_;

    public const int ShareTargetsFieldNumber = 12;
    private bool hasShareTargets;
    private bool shareTargets_;

    /// <summary>
    /// Repeated field with no has-flag; an empty list means the field is absent, and WriteTo skips
    /// it when Count is 0.
    /// </summary>
    public const int MyTargetIdsFieldNumber = 13;
    private pbc::PopsicleList<int> myTargetIds_ = new pbc::PopsicleList<int>();

    public const int OppTargetIdsFieldNumber = 14;
    private pbc::PopsicleList<int> oppTargetIds_ = new pbc::PopsicleList<int>();

    public const int TargetRangeIdFieldNumber = 15;
    private bool hasTargetRangeId;
    private int targetRangeId_;

    public const int TargetMoveTimeFieldNumber = 16;
    private bool hasTargetMoveTime;
    private int targetMoveTime_;

    /// <summary>
    /// Repeated nested messages, appended in wire order when parsing and written back in the same
    /// order.
    /// </summary>
    public const int RobotShootItemsFieldNumber = 17;
    private pbc::PopsicleList<global::com.simple.proto.CCShootItem> robotShootItems_ = new pbc::PopsicleList<global::com.simple.proto.CCShootItem>();

    public const int DataPanDianFieldNumber = 18;
    private bool hasDataPanDian;
    private global::com.simple.proto.CCGamePlayingStatesResponsePanDian dataPanDian_;

    public const int DataHuiHeFieldNumber = 19;
    private bool hasDataHuiHe;
    private global::com.simple.proto.CCGamePlayingStatesResponseHuiHe dataHuiHe_;

    public const int DataChongCiFieldNumber = 20;
    private bool hasDataChongCi;
    private global::com.simple.proto.CCGamePlayingStatesResponseChongCi dataChongCi_;

    public const int DataBingoFieldNumber = 21;
    private bool hasDataBingo;
    private global::com.simple.proto.CCGamePlayingStatesResponseBingo dataBingo_;

    public const int DataSingleFieldNumber = 22;
    private bool hasDataSingle;
    private global::com.simple.proto.CCGamePlayingStatesResponseSingle dataSingle_;

    public const int AiNextRountFieldNumber = 24;
    private bool hasAiNextRount;
    private int aiNextRount_;

    public const int AiNextScoreFieldNumber = 25;
    private bool hasAiNextScore;
    private int aiNextScore_;

    public const int GameOverResponseFieldNumber = 26;
    private bool hasGameOverResponse;
    private global::com.simple.proto.CCGameOverResponse gameOverResponse_;

    public const int IdToScoresMyFieldNumber = 27;
    private pbc::PopsicleList<global::com.simple.proto.CCKeyValueIntInt> idToScoresMy_ = new pbc::PopsicleList<global::com.simple.proto.CCKeyValueIntInt>();

    public const int IdToScoresOppFieldNumber = 28;
    private pbc::PopsicleList<global::com.simple.proto.CCKeyValueIntInt> idToScoresOpp_ = new pbc::PopsicleList<global::com.simple.proto.CCKeyValueIntInt>();

    public const int AiRushShootTimesFieldNumber = 29;
    private bool hasAiRushShootTimes;
    private int aiRushShootTimes_;

    /// <summary>
    /// Cached wire size of the whole message; -1 means "not yet computed". CalcSerializedSize fills
    /// it on first use, and every later call returns it unchanged.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Shared empty, frozen instance. Builders start from it, and Builder.MergeFrom returns early
    /// when handed it, because it carries no fields to copy.
    /// </summary>
    private static readonly CCGamePlayingStatesResponse defaultInstance = new CCGamePlayingStatesResponse().MakeReadOnly();
    /// <summary>
    /// Field names sorted by ordinal string order, so MergeFrom can find a name with
    /// Array.BinarySearch. Each position lines up with the same position in the tag table below.
    /// </summary>
    private static readonly string[] _cCGamePlayingStatesResponseFieldNames = new string[] { "ai_next_rount", "ai_next_score", "ai_rush_shoot_times", "data_bingo", "data_chong_ci", "data_hui_he", "data_pan_dian", "data_single", "game_over_response", "game_state", "game_type", "id_to_scores_my", "id_to_scores_opp", "is_my_first", "is_playing", "is_stand_left", "level_id", "level_index", "match_type", "my_target_ids", "opp_target_ids", "opponent_info", "pvp_type", "robot_shoot_items", "round_data", "share_targets", "target_move_time", "target_range_id", "time_left_seconds" };
    /// <summary>
    /// Wire tag for each name above, built as field number &lt;&lt; 3 | wire type. For example,
    /// "ai_next_rount" (field 24, varint) gives 24 &lt;&lt; 3 | 0 = 192, and "data_bingo" (field
    /// 21, length-delimited) gives 21 &lt;&lt; 3 | 2 = 170.
    /// </summary>
    private static readonly uint[] _cCGamePlayingStatesResponseFieldTags = new uint[] { 192, 200, 232, 170, 162, 154, 146, 178, 210, 16, 32, 218, 226, 64, 8, 56, 48, 184, 24, 104, 112, 90, 40, 138, 82, 96, 128, 120, 77 };

    /// <summary>
    /// The one empty instance shared by every caller; it is frozen, so sharing it cannot leak
    /// changes between users.
    /// </summary>
    public static CCGamePlayingStatesResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Returns the same shared empty instance, through the instance member that the base message
    /// type asks for.
    /// </summary>
    public override CCGamePlayingStatesResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCGamePlayingStatesResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each Has property reports whether the field was set or read, which tells an explicit false
    /// or 0 apart from an absent field.
    /// </summary>
    public bool HasIsPlaying {
      get { return hasIsPlaying; }
    }
    public bool IsPlaying {
      get { return isPlaying_; }
    }
    
    public bool HasGameState {
      get { return hasGameState; }
    }
    public int GameState {
      get { return gameState_; }
    }
    
    public bool HasMatchType {
      get { return hasMatchType; }
    }
    public int MatchType {
      get { return matchType_; }
    }
    
    public bool HasGameType {
      get { return hasGameType; }
    }
    public int GameType {
      get { return gameType_; }
    }
    
    public bool HasPvpType {
      get { return hasPvpType; }
    }
    public int PvpType {
      get { return pvpType_; }
    }
    
    public bool HasLevelId {
      get { return hasLevelId; }
    }
    public int LevelId {
      get { return levelId_; }
    }
    
    public bool HasLevelIndex {
      get { return hasLevelIndex; }
    }
    public int LevelIndex {
      get { return levelIndex_; }
    }
    
    public bool HasIsStandLeft {
      get { return hasIsStandLeft; }
    }
    public bool IsStandLeft {
      get { return isStandLeft_; }
    }
    
    public bool HasIsMyFirst {
      get { return hasIsMyFirst; }
    }
    public bool IsMyFirst {
      get { return isMyFirst_; }
    }
    
    public bool HasTimeLeftSeconds {
      get { return hasTimeLeftSeconds; }
    }
    public float TimeLeftSeconds {
      get { return timeLeftSeconds_; }
    }
    
    public bool HasRoundData {
      get { return hasRoundData; }
    }
    /// <summary>
    /// When round_data was never set, this returns CCRoundData.DefaultInstance instead of null, so
    /// chained reads such as RoundData.IsInitialized need no null check.
    /// </summary>
    public global::com.simple.proto.CCRoundData RoundData {
      get { return roundData_ ?? global::com.simple.proto.CCRoundData.DefaultInstance; }
    }
    
    public bool HasOpponentInfo {
      get { return hasOpponentInfo; }
    }
    public global::com.simple.proto.CCPlayer OpponentInfo {
      get { return opponentInfo_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    public bool HasShareTargets {
      get { return hasShareTargets; }
    }
    public bool ShareTargets {
      get { return shareTargets_; }
    }
    
    /// <summary>
    /// Wraps the list in a read-only view, so callers of a built message cannot add to it through
    /// this property.
    /// </summary>
    public scg::IList<int> MyTargetIdsList {
      get { return pbc::Lists.AsReadOnly(myTargetIds_); }
    }
    public int MyTargetIdsCount {
      get { return myTargetIds_.Count; }
    }
    /// <summary>
    /// Index straight into the list; an index outside 0..MyTargetIdsCount-1 throws from the list
    /// indexer.
    /// </summary>
    public int GetMyTargetIds(int index) {
      return myTargetIds_[index];
    }
    
    public scg::IList<int> OppTargetIdsList {
      get { return pbc::Lists.AsReadOnly(oppTargetIds_); }
    }
    public int OppTargetIdsCount {
      get { return oppTargetIds_.Count; }
    }
    public int GetOppTargetIds(int index) {
      return oppTargetIds_[index];
    }
    
    public bool HasTargetRangeId {
      get { return hasTargetRangeId; }
    }
    public int TargetRangeId {
      get { return targetRangeId_; }
    }
    
    public bool HasTargetMoveTime {
      get { return hasTargetMoveTime; }
    }
    public int TargetMoveTime {
      get { return targetMoveTime_; }
    }
    
    /// <summary>
    /// Returns the list object itself, not a wrapper; once MakeReadOnly has frozen it, the
    /// PopsicleList refuses changes.
    /// </summary>
    public scg::IList<global::com.simple.proto.CCShootItem> RobotShootItemsList {
      get { return robotShootItems_; }
    }
    public int RobotShootItemsCount {
      get { return robotShootItems_.Count; }
    }
    public global::com.simple.proto.CCShootItem GetRobotShootItems(int index) {
      return robotShootItems_[index];
    }
    
    public bool HasDataPanDian {
      get { return hasDataPanDian; }
    }
    /// <summary>
    /// Falls back to the nested type's shared empty instance while the field is unset, like every
    /// message-typed getter here.
    /// </summary>
    public global::com.simple.proto.CCGamePlayingStatesResponsePanDian DataPanDian {
      get { return dataPanDian_ ?? global::com.simple.proto.CCGamePlayingStatesResponsePanDian.DefaultInstance; }
    }
    
    public bool HasDataHuiHe {
      get { return hasDataHuiHe; }
    }
    public global::com.simple.proto.CCGamePlayingStatesResponseHuiHe DataHuiHe {
      get { return dataHuiHe_ ?? global::com.simple.proto.CCGamePlayingStatesResponseHuiHe.DefaultInstance; }
    }
    
    public bool HasDataChongCi {
      get { return hasDataChongCi; }
    }
    public global::com.simple.proto.CCGamePlayingStatesResponseChongCi DataChongCi {
      get { return dataChongCi_ ?? global::com.simple.proto.CCGamePlayingStatesResponseChongCi.DefaultInstance; }
    }
    
    public bool HasDataBingo {
      get { return hasDataBingo; }
    }
    public global::com.simple.proto.CCGamePlayingStatesResponseBingo DataBingo {
      get { return dataBingo_ ?? global::com.simple.proto.CCGamePlayingStatesResponseBingo.DefaultInstance; }
    }
    
    public bool HasDataSingle {
      get { return hasDataSingle; }
    }
    public global::com.simple.proto.CCGamePlayingStatesResponseSingle DataSingle {
      get { return dataSingle_ ?? global::com.simple.proto.CCGamePlayingStatesResponseSingle.DefaultInstance; }
    }
    
    public bool HasAiNextRount {
      get { return hasAiNextRount; }
    }
    public int AiNextRount {
      get { return aiNextRount_; }
    }
    
    public bool HasAiNextScore {
      get { return hasAiNextScore; }
    }
    public int AiNextScore {
      get { return aiNextScore_; }
    }
    
    public bool HasGameOverResponse {
      get { return hasGameOverResponse; }
    }
    /// <summary>
    /// Unset means the shared empty CCGameOverResponse is returned, with HasGameOverResponse false
    /// so callers can tell it apart from a real one.
    /// </summary>
    public global::com.simple.proto.CCGameOverResponse GameOverResponse {
      get { return gameOverResponse_ ?? global::com.simple.proto.CCGameOverResponse.DefaultInstance; }
    }
    
    public scg::IList<global::com.simple.proto.CCKeyValueIntInt> IdToScoresMyList {
      get { return idToScoresMy_; }
    }
    public int IdToScoresMyCount {
      get { return idToScoresMy_.Count; }
    }
    public global::com.simple.proto.CCKeyValueIntInt GetIdToScoresMy(int index) {
      return idToScoresMy_[index];
    }
    
    /// <summary>
    /// Same shape as IdToScoresMyList: the live list is returned, and it is frozen once the message
    /// is built or parsed.
    /// </summary>
    public scg::IList<global::com.simple.proto.CCKeyValueIntInt> IdToScoresOppList {
      get { return idToScoresOpp_; }
    }
    public int IdToScoresOppCount {
      get { return idToScoresOpp_.Count; }
    }
    public global::com.simple.proto.CCKeyValueIntInt GetIdToScoresOpp(int index) {
      return idToScoresOpp_[index];
    }
    
    public bool HasAiRushShootTimes {
      get { return hasAiRushShootTimes; }
    }
    public int AiRushShootTimes {
      get { return aiRushShootTimes_; }
    }
    
    /// <summary>
    /// A message counts as complete only when is_playing is present. In addition, opponent_info and
    /// game_over_response (when present) and every entry of both id_to_scores lists must themselves
    /// be complete. No other field is checked here. ParseFrom relies on this through BuildParsed,
    /// so input lacking field 1 is rejected.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasIsPlaying) return false;
        if (HasOpponentInfo) {
          if (!OpponentInfo.IsInitialized) return false;
        }
        if (HasGameOverResponse) {
          if (!GameOverResponse.IsInitialized) return false;
        }
        // Every list entry is checked; an empty list passes.
        foreach (com.simple.proto.CCKeyValueIntInt element in IdToScoresMyList) {
          if (!element.IsInitialized) return false;
        }
        foreach (com.simple.proto.CCKeyValueIntInt element in IdToScoresOppList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes each present field with its number and name, in ascending field-number order. Absent
    /// singular fields and empty lists write nothing, so an empty message produces zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the cached size before any bytes are written; the local
      // itself is not read again.
      int size = SerializedSize;
      string[] field_names = _cCGamePlayingStatesResponseFieldNames;
      if (hasIsPlaying) {
        // The name is passed alongside the number, taken from the sorted name table by index (14
        // is "is_playing"), so writers that key fields by name can use it.
        output.WriteBool(1, field_names[14], IsPlaying);
      }
      if (hasGameState) {
        output.WriteInt32(2, field_names[9], GameState);
      }
      if (hasMatchType) {
        output.WriteInt32(3, field_names[18], MatchType);
      }
      if (hasGameType) {
        output.WriteInt32(4, field_names[10], GameType);
      }
      if (hasPvpType) {
        output.WriteInt32(5, field_names[22], PvpType);
      }
      if (hasLevelId) {
        output.WriteInt32(6, field_names[16], LevelId);
      }
      if (hasIsStandLeft) {
        output.WriteBool(7, field_names[15], IsStandLeft);
      }
      if (hasIsMyFirst) {
        output.WriteBool(8, field_names[13], IsMyFirst);
      }
      if (hasTimeLeftSeconds) {
        // Index 28 of the name table is "time_left_seconds"; this is written as a 4-byte float
        // after tag 77.
        output.WriteFloat(9, field_names[28], TimeLeftSeconds);
      }
      if (hasRoundData) {
        // Writes the tag, then the nested message's length and its bytes; that length comes from
        // RoundData.SerializedSize.
        output.WriteMessage(10, field_names[24], RoundData);
      }
      if (hasOpponentInfo) {
        output.WriteMessage(11, field_names[21], OpponentInfo);
      }
      if (hasShareTargets) {
        output.WriteBool(12, field_names[25], ShareTargets);
      }
      // Each element is written with its own tag (unpacked), which matches the
      // one-tag-byte-per-element count in CalcSerializedSize.
      if (myTargetIds_.Count > 0) {
        output.WriteInt32Array(13, field_names[19], myTargetIds_);
      }
      if (oppTargetIds_.Count > 0) {
        output.WriteInt32Array(14, field_names[20], oppTargetIds_);
      }
      if (hasTargetRangeId) {
        output.WriteInt32(15, field_names[27], TargetRangeId);
      }
      if (hasTargetMoveTime) {
        output.WriteInt32(16, field_names[26], TargetMoveTime);
      }
      if (robotShootItems_.Count > 0) {
        output.WriteMessageArray(17, field_names[23], robotShootItems_);
      }
      if (hasDataPanDian) {
        output.WriteMessage(18, field_names[6], DataPanDian);
      }
      if (hasDataHuiHe) {
        output.WriteMessage(19, field_names[5], DataHuiHe);
      }
      if (hasDataChongCi) {
        output.WriteMessage(20, field_names[4], DataChongCi);
      }
      if (hasDataBingo) {
        output.WriteMessage(21, field_names[3], DataBingo);
      }
      if (hasDataSingle) {
        output.WriteMessage(22, field_names[7], DataSingle);
      }
      // Field 23 is emitted here, after field 22, keeping the output in field-number order even
      // though its declaration sits near field 6.
      if (hasLevelIndex) {
        output.WriteInt32(23, field_names[17], LevelIndex);
      }
      if (hasAiNextRount) {
        output.WriteInt32(24, field_names[0], AiNextRount);
      }
      if (hasAiNextScore) {
        output.WriteInt32(25, field_names[1], AiNextScore);
      }
      if (hasGameOverResponse) {
        output.WriteMessage(26, field_names[8], GameOverResponse);
      }
      if (idToScoresMy_.Count > 0) {
        output.WriteMessageArray(27, field_names[11], idToScoresMy_);
      }
      if (idToScoresOpp_.Count > 0) {
        output.WriteMessageArray(28, field_names[12], idToScoresOpp_);
      }
      if (hasAiRushShootTimes) {
        output.WriteInt32(29, field_names[2], AiRushShootTimes);
      }
    }
    
    /// <summary>
    /// Returns the cached size when one exists; otherwise it computes and caches the size once.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
   
    /// <summary>
    /// Adds up the encoded size of every present field. Each singular field costs its tag plus its
    /// value. For example, is_playing = true alone gives ComputeBoolSize(1, true) = 1 tag byte + 1
    /// value byte = 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasIsPlaying) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, IsPlaying);
      }
      if (hasGameState) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, GameState);
      }
      if (hasMatchType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, MatchType);
      }
      if (hasGameType) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, GameType);
      }
      if (hasPvpType) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, PvpType);
      }
      if (hasLevelId) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, LevelId);
      }
      // Field 23's tag is 184, which needs two varint bytes, so with a value of 5 this adds 3. The
      // order of additions here need not match WriteTo, because the total is a plain sum.
      if (hasLevelIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(23, LevelIndex);
      }
      if (hasIsStandLeft) {
        size += pb::CodedOutputStream.ComputeBoolSize(7, IsStandLeft);
      }
      if (hasIsMyFirst) {
        size += pb::CodedOutputStream.ComputeBoolSize(8, IsMyFirst);
      }
      if (hasTimeLeftSeconds) {
        // A float always costs its tag byte plus 4 data bytes, 5 in all, whatever the value.
        size += pb::CodedOutputStream.ComputeFloatSize(9, TimeLeftSeconds);
      }
      if (hasRoundData) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, RoundData);
      }
      if (hasOpponentInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(11, OpponentInfo);
      }
      if (hasShareTargets) {
        size += pb::CodedOutputStream.ComputeBoolSize(12, ShareTargets);
      }
      {
        // Size of an unpacked int list: the varint bytes of every element plus one tag byte each,
        // since tags 104 and 112 fit in one byte. For example, [1, 300] gives 1 + 2 data bytes + 2
        // tag bytes = 5. A negative element takes 10 varint bytes.
        int dataSize = 0;
        foreach (int element in MyTargetIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * myTargetIds_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in OppTargetIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * oppTargetIds_.Count;
      }
      if (hasTargetRangeId) {
        size += pb::CodedOutputStream.ComputeInt32Size(15, TargetRangeId);
      }
      if (hasTargetMoveTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(16, TargetMoveTime);
      }
      // Each element costs its 2-byte tag (field 17 gives 138, which is at least 128), its length
      // prefix and its own size.
      foreach (com.simple.proto.CCShootItem element in RobotShootItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(17, element);
      }
      if (hasDataPanDian) {
        size += pb::CodedOutputStream.ComputeMessageSize(18, DataPanDian);
      }
      if (hasDataHuiHe) {
        size += pb::CodedOutputStream.ComputeMessageSize(19, DataHuiHe);
      }
      if (hasDataChongCi) {
        size += pb::CodedOutputStream.ComputeMessageSize(20, DataChongCi);
      }
      if (hasDataBingo) {
        size += pb::CodedOutputStream.ComputeMessageSize(21, DataBingo);
      }
      if (hasDataSingle) {
        size += pb::CodedOutputStream.ComputeMessageSize(22, DataSingle);
      }
      if (hasAiNextRount) {
        size += pb::CodedOutputStream.ComputeInt32Size(24, AiNextRount);
      }
      if (hasAiNextScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(25, AiNextScore);
      }
      if (hasGameOverResponse) {
        size += pb::CodedOutputStream.ComputeMessageSize(26, GameOverResponse);
      }
      foreach (com.simple.proto.CCKeyValueIntInt element in IdToScoresMyList) {
        size += pb::CodedOutputStream.ComputeMessageSize(27, element);
      }
      foreach (com.simple.proto.CCKeyValueIntInt element in IdToScoresOppList) {
        size += pb::CodedOutputStream.ComputeMessageSize(28, element);
      }
      if (hasAiRushShootTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(29, AiRushShootTimes);
      }
      // Stored so that later SerializedSize reads skip this walk; the stored size stays right only
      // while the message's fields do not change.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in every present field, so two messages that Equals
    /// accepts get the same hash. Absent fields add nothing.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasIsPlaying) hash ^= isPlaying_.GetHashCode();
      if (hasGameState) hash ^= gameState_.GetHashCode();
      if (hasMatchType) hash ^= matchType_.GetHashCode();
      if (hasGameType) hash ^= gameType_.GetHashCode();
      if (hasPvpType) hash ^= pvpType_.GetHashCode();
      if (hasLevelId) hash ^= levelId_.GetHashCode();
      if (hasLevelIndex) hash ^= levelIndex_.GetHashCode();
      if (hasIsStandLeft) hash ^= isStandLeft_.GetHashCode();
      if (hasIsMyFirst) hash ^= isMyFirst_.GetHashCode();
      if (hasTimeLeftSeconds) hash ^= timeLeftSeconds_.GetHashCode();
      if (hasRoundData) hash ^= roundData_.GetHashCode();
      if (hasOpponentInfo) hash ^= opponentInfo_.GetHashCode();
      if (hasShareTargets) hash ^= shareTargets_.GetHashCode();
      // List elements are XORed one by one, so their order does not change the hash, and a
      // repeated value cancels out ([5, 5] hashes like []). Equals still tells such lists apart.
      foreach(int i in myTargetIds_)
        hash ^= i.GetHashCode();
      foreach(int i in oppTargetIds_)
        hash ^= i.GetHashCode();
      if (hasTargetRangeId) hash ^= targetRangeId_.GetHashCode();
      if (hasTargetMoveTime) hash ^= targetMoveTime_.GetHashCode();
      foreach(com.simple.proto.CCShootItem i in robotShootItems_)
        hash ^= i.GetHashCode();
      if (hasDataPanDian) hash ^= dataPanDian_.GetHashCode();
      if (hasDataHuiHe) hash ^= dataHuiHe_.GetHashCode();
      if (hasDataChongCi) hash ^= dataChongCi_.GetHashCode();
      if (hasDataBingo) hash ^= dataBingo_.GetHashCode();
      if (hasDataSingle) hash ^= dataSingle_.GetHashCode();
      if (hasAiNextRount) hash ^= aiNextRount_.GetHashCode();
      if (hasAiNextScore) hash ^= aiNextScore_.GetHashCode();
      if (hasGameOverResponse) hash ^= gameOverResponse_.GetHashCode();
      foreach(com.simple.proto.CCKeyValueIntInt i in idToScoresMy_)
        hash ^= i.GetHashCode();
      foreach(com.simple.proto.CCKeyValueIntInt i in idToScoresOpp_)
        hash ^= i.GetHashCode();
      if (hasAiRushShootTimes) hash ^= aiRushShootTimes_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when every singular field has the same has-flag and, where present,
    /// the same value, and every list has the same length and equal elements in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      CCGamePlayingStatesResponse other = obj as CCGamePlayingStatesResponse;
      if (other == null) return false;
      // The has-flags must match first, so a field set to false differs from an absent one even
      // though both read as false.
      if (hasIsPlaying != other.hasIsPlaying || (hasIsPlaying && !isPlaying_.Equals(other.isPlaying_))) return false;
      if (hasGameState != other.hasGameState || (hasGameState && !gameState_.Equals(other.gameState_))) return false;
      if (hasMatchType != other.hasMatchType || (hasMatchType && !matchType_.Equals(other.matchType_))) return false;
      if (hasGameType != other.hasGameType || (hasGameType && !gameType_.Equals(other.gameType_))) return false;
      if (hasPvpType != other.hasPvpType || (hasPvpType && !pvpType_.Equals(other.pvpType_))) return false;
      if (hasLevelId != other.hasLevelId || (hasLevelId && !levelId_.Equals(other.levelId_))) return false;
      if (hasLevelIndex != other.hasLevelIndex || (hasLevelIndex && !levelIndex_.Equals(other.levelIndex_))) return false;
      if (hasIsStandLeft != other.hasIsStandLeft || (hasIsStandLeft && !isStandLeft_.Equals(other.isStandLeft_))) return false;
      if (hasIsMyFirst != other.hasIsMyFirst || (hasIsMyFirst && !isMyFirst_.Equals(other.isMyFirst_))) return false;
      // float.Equals is used, so two NaN values count as equal here, unlike the == operator.
      if (hasTimeLeftSeconds != other.hasTimeLeftSeconds || (hasTimeLeftSeconds && !timeLeftSeconds_.Equals(other.timeLeftSeconds_))) return false;
      // Nested messages are compared with their own Equals; the field is non-null whenever its
      // has-flag is true, because every setter either rejects null or stores a built message.
      if (hasRoundData != other.hasRoundData || (hasRoundData && !roundData_.Equals(other.roundData_))) return false;
      if (hasOpponentInfo != other.hasOpponentInfo || (hasOpponentInfo && !opponentInfo_.Equals(other.opponentInfo_))) return false;
      if (hasShareTargets != other.hasShareTargets || (hasShareTargets && !shareTargets_.Equals(other.shareTargets_))) return false;
      // The list comparison is order-sensitive: [1, 2] and [2, 1] differ.
      if(myTargetIds_.Count != other.myTargetIds_.Count) return false;
      for (int ix=0; ix < myTargetIds_.Count; ix++) {
        if(!myTargetIds_[ix].Equals(other.myTargetIds_[ix])) return false;
      }
      if(oppTargetIds_.Count != other.oppTargetIds_.Count) return false;
      for (int ix=0; ix < oppTargetIds_.Count; ix++) {
        if(!oppTargetIds_[ix].Equals(other.oppTargetIds_[ix])) return false;
      }
      if (hasTargetRangeId != other.hasTargetRangeId || (hasTargetRangeId && !targetRangeId_.Equals(other.targetRangeId_))) return false;
      if (hasTargetMoveTime != other.hasTargetMoveTime || (hasTargetMoveTime && !targetMoveTime_.Equals(other.targetMoveTime_))) return false;
      if(robotShootItems_.Count != other.robotShootItems_.Count) return false;
      for (int ix=0; ix < robotShootItems_.Count; ix++) {
        if(!robotShootItems_[ix].Equals(other.robotShootItems_[ix])) return false;
      }
      if (hasDataPanDian != other.hasDataPanDian || (hasDataPanDian && !dataPanDian_.Equals(other.dataPanDian_))) return false;
      if (hasDataHuiHe != other.hasDataHuiHe || (hasDataHuiHe && !dataHuiHe_.Equals(other.dataHuiHe_))) return false;
      if (hasDataChongCi != other.hasDataChongCi || (hasDataChongCi && !dataChongCi_.Equals(other.dataChongCi_))) return false;
      if (hasDataBingo != other.hasDataBingo || (hasDataBingo && !dataBingo_.Equals(other.dataBingo_))) return false;
      if (hasDataSingle != other.hasDataSingle || (hasDataSingle && !dataSingle_.Equals(other.dataSingle_))) return false;
      if (hasAiNextRount != other.hasAiNextRount || (hasAiNextRount && !aiNextRount_.Equals(other.aiNextRount_))) return false;
      if (hasAiNextScore != other.hasAiNextScore || (hasAiNextScore && !aiNextScore_.Equals(other.aiNextScore_))) return false;
      if (hasGameOverResponse != other.hasGameOverResponse || (hasGameOverResponse && !gameOverResponse_.Equals(other.gameOverResponse_))) return false;
      if(idToScoresMy_.Count != other.idToScoresMy_.Count) return false;
      for (int ix=0; ix < idToScoresMy_.Count; ix++) {
        if(!idToScoresMy_[ix].Equals(other.idToScoresMy_[ix])) return false;
      }
      if(idToScoresOpp_.Count != other.idToScoresOpp_.Count) return false;
      for (int ix=0; ix < idToScoresOpp_.Count; ix++) {
        if(!idToScoresOpp_[ix].Equals(other.idToScoresOpp_[ix])) return false;
      }
      if (hasAiRushShootTimes != other.hasAiRushShootTimes || (hasAiRushShootTimes && !aiRushShootTimes_.Equals(other.aiRushShootTimes_))) return false;
      return true;
    }
    
    /// <summary>
    /// Writes each field through the base PrintField helper, which takes the has-flag so it can
    /// leave out absent fields. Lists go through an overload with no flag. Field 23 is printed
    /// after field 22 here, as in WriteTo.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("is_playing", hasIsPlaying, isPlaying_, writer);
      PrintField("game_state", hasGameState, gameState_, writer);
      PrintField("match_type", hasMatchType, matchType_, writer);
      PrintField("game_type", hasGameType, gameType_, writer);
      PrintField("pvp_type", hasPvpType, pvpType_, writer);
      PrintField("level_id", hasLevelId, levelId_, writer);
      PrintField("is_stand_left", hasIsStandLeft, isStandLeft_, writer);
      PrintField("is_my_first", hasIsMyFirst, isMyFirst_, writer);
      PrintField("time_left_seconds", hasTimeLeftSeconds, timeLeftSeconds_, writer);
      PrintField("round_data", hasRoundData, roundData_, writer);
      PrintField("opponent_info", hasOpponentInfo, opponentInfo_, writer);
      PrintField("share_targets", hasShareTargets, shareTargets_, writer);
      PrintField("my_target_ids", myTargetIds_, writer);
      PrintField("opp_target_ids", oppTargetIds_, writer);
      PrintField("target_range_id", hasTargetRangeId, targetRangeId_, writer);
      PrintField("target_move_time", hasTargetMoveTime, targetMoveTime_, writer);
      PrintField("robot_shoot_items", robotShootItems_, writer);
      PrintField("data_pan_dian", hasDataPanDian, dataPanDian_, writer);
      PrintField("data_hui_he", hasDataHuiHe, dataHuiHe_, writer);
      PrintField("data_chong_ci", hasDataChongCi, dataChongCi_, writer);
      PrintField("data_bingo", hasDataBingo, dataBingo_, writer);
      PrintField("data_single", hasDataSingle, dataSingle_, writer);
      PrintField("level_index", hasLevelIndex, levelIndex_, writer);
      PrintField("ai_next_rount", hasAiNextRount, aiNextRount_, writer);
      PrintField("ai_next_score", hasAiNextScore, aiNextScore_, writer);
      PrintField("game_over_response", hasGameOverResponse, gameOverResponse_, writer);
      PrintField("id_to_scores_my", idToScoresMy_, writer);
      PrintField("id_to_scores_opp", idToScoresOpp_, writer);
      PrintField("ai_rush_shoot_times", hasAiRushShootTimes, aiRushShootTimes_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload merges the input into a new builder and ends with BuildParsed,
    /// which checks IsInitialized and rejects a message that lacks is_playing, then freezes the
    /// result.
    /// </summary>
    public static CCGamePlayingStatesResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The registry is passed through to nested reads; this message declares no extensions of its
    /// own.
    /// </summary>
    public static CCGamePlayingStatesResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGamePlayingStatesResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGamePlayingStatesResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGamePlayingStatesResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGamePlayingStatesResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and parses only that many bytes, so several messages can
    /// follow one another on the same stream.
    /// </summary>
    public static CCGamePlayingStatesResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCGamePlayingStatesResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads directly from a coded stream; parsing stops at the stream's end or at an end-group
    /// tag.
    /// </summary>
    public static CCGamePlayingStatesResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGamePlayingStatesResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes all five repeated lists so they reject later changes, then returns this same
    /// instance; scalar and message fields need no freezing because only the builder writes them.
    /// </summary>
    private CCGamePlayingStatesResponse MakeReadOnly() {
      myTargetIds_.MakeReadOnly();
      oppTargetIds_.MakeReadOnly();
      robotShootItems_.MakeReadOnly();
      idToScoresMy_.MakeReadOnly();
      idToScoresOpp_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// A new builder points at the shared default instance and makes its own copy on the first
    /// change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder shares this frozen message as the builder's starting point, so nothing is copied
    /// until a field is changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Wraps an existing message without copying it; PrepareBuilder copies it on the first change,
    /// so the prototype is never altered.
    /// </summary>
    public static Builder CreateBuilder(CCGamePlayingStatesResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable companion that fills a message. It holds one message and a flag saying whether that
    /// message is frozen; every change goes through PrepareBuilder, which swaps in a private copy
    /// when the flag is set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGamePlayingStatesResponse, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message) and so must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message being filled; once BuildPartial returns it to a caller, this builder treats it
      /// as frozen.
      /// </summary>
      private CCGamePlayingStatesResponse result;
      
      /// <summary>
      /// Starts from the frozen default instance; the first change gives the builder its own empty
      /// message.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Borrows cloneFrom without copying; it is marked read-only so the first change copies it
      /// instead of writing into it.
      /// </summary>
      internal Builder(CCGamePlayingStatesResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step: if result is frozen, a fresh message is made, the flag is cleared, and
      /// the old fields are merged into it. Every setter, adder, clearer and the parse loop call
      /// this before they touch result.
      /// </summary>
      private CCGamePlayingStatesResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGamePlayingStatesResponse original = result;
          result = new CCGamePlayingStatesResponse();
          resultIsReadOnly = false;
          // Safe from recursion: the flag is already false, so MergeFrom's own PrepareBuilder call
          // does nothing; merging from the default instance returns at once.
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Checks the message as it stands, without copying, using the same rule as the message:
      /// is_playing present and the checked nested messages complete.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      /// <summary>
      /// Base-class hooks such as building see the message through here; reading it makes the
      /// builder's private copy if one is needed.
      /// </summary>
      protected override CCGamePlayingStatesResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of wiping result in place, so a message returned
      /// earlier by BuildPartial keeps its fields.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared by the clone at no cost. An open one must be copied with
      /// MergeFrom, or both builders would write into one message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGamePlayingStatesResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCGamePlayingStatesResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it frozen; nothing is checked here. Later changes through this
      /// builder make a copy first. Called twice in a row, it returns the same instance.
      /// </summary>
      public override CCGamePlayingStatesResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this type takes the typed merge below; any other message type is passed to
      /// the base builder.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGamePlayingStatesResponse) {
          return MergeFrom((CCGamePlayingStatesResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Folds other into this builder. Present scalars overwrite, present nested messages merge
      /// field by field, and lists are appended. For example, target ids [1, 2] merged with [3]
      /// give [1, 2, 3], while a game_state of 4 merged with 7 gives 7.
      /// </summary>
      public override Builder MergeFrom(CCGamePlayingStatesResponse other) {
        // Reference check against the shared empty instance, which has nothing to contribute; this
        // also stops the merge inside PrepareBuilder from doing needless work.
        if (other == global::com.simple.proto.CCGamePlayingStatesResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other are copied, so an absent field there never clears a value
        // already set here.
        if (other.HasIsPlaying) {
          IsPlaying = other.IsPlaying;
        }
        if (other.HasGameState) {
          GameState = other.GameState;
        }
        if (other.HasMatchType) {
          MatchType = other.MatchType;
        }
        if (other.HasGameType) {
          GameType = other.GameType;
        }
        if (other.HasPvpType) {
          PvpType = other.PvpType;
        }
        if (other.HasLevelId) {
          LevelId = other.LevelId;
        }
        if (other.HasLevelIndex) {
          LevelIndex = other.LevelIndex;
        }
        if (other.HasIsStandLeft) {
          IsStandLeft = other.IsStandLeft;
        }
        if (other.HasIsMyFirst) {
          IsMyFirst = other.IsMyFirst;
        }
        if (other.HasTimeLeftSeconds) {
          TimeLeftSeconds = other.TimeLeftSeconds;
        }
        if (other.HasRoundData) {
          // Nested messages combine instead of replacing; see MergeRoundData for how an existing
          // value is kept.
          MergeRoundData(other.RoundData);
        }
        if (other.HasOpponentInfo) {
          MergeOpponentInfo(other.OpponentInfo);
        }
        if (other.HasShareTargets) {
          ShareTargets = other.ShareTargets;
        }
        if (other.myTargetIds_.Count != 0) {
          // Appends every element of other's list after the current ones; duplicates are kept.
          result.myTargetIds_.Add(other.myTargetIds_);
        }
        if (other.oppTargetIds_.Count != 0) {
          result.oppTargetIds_.Add(other.oppTargetIds_);
        }
        if (other.HasTargetRangeId) {
          TargetRangeId = other.TargetRangeId;
        }
        if (other.HasTargetMoveTime) {
          TargetMoveTime = other.TargetMoveTime;
        }
        if (other.robotShootItems_.Count != 0) {
          // Appends other's shoot items after the existing ones; the items themselves are shared,
          // not rebuilt.
          result.robotShootItems_.Add(other.robotShootItems_);
        }
        if (other.HasDataPanDian) {
          MergeDataPanDian(other.DataPanDian);
        }
        if (other.HasDataHuiHe) {
          MergeDataHuiHe(other.DataHuiHe);
        }
        if (other.HasDataChongCi) {
          MergeDataChongCi(other.DataChongCi);
        }
        if (other.HasDataBingo) {
          MergeDataBingo(other.DataBingo);
        }
        if (other.HasDataSingle) {
          MergeDataSingle(other.DataSingle);
        }
        if (other.HasAiNextRount) {
          AiNextRount = other.AiNextRount;
        }
        if (other.HasAiNextScore) {
          AiNextScore = other.AiNextScore;
        }
        if (other.HasGameOverResponse) {
          MergeGameOverResponse(other.GameOverResponse);
        }
        if (other.idToScoresMy_.Count != 0) {
          result.idToScoresMy_.Add(other.idToScoresMy_);
        }
        if (other.idToScoresOpp_.Count != 0) {
          result.idToScoresOpp_.Add(other.idToScoresOpp_);
        }
        if (other.HasAiRushShootTimes) {
          AiRushShootTimes = other.AiRushShootTimes;
        }
        return this;
      }
      
      /// <summary>
      /// Same as the overload below, with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads fields until the input ends or an end-group tag appears, storing each field into
      /// result. Fields may arrive in any order and may repeat: later scalars win, nested messages
      /// merge and lists grow.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Makes result writable before the loop, because the cases below write straight into
        // result's fields.
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag yields a numeric tag and, for inputs that name their fields, a field name; it
        // returns false at the end of input.
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 that comes with a name is resolved by finding the name in the sorted table
          // and taking the tag at the same index. For example, "time_left_seconds" is at index 28,
          // giving tag 77.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGamePlayingStatesResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGamePlayingStatesResponseFieldTags[field_ordinal];
            else {
              // A name not in the table is handed to the unknown-field handler, and reading goes
              // on with the next field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag left here has no name to resolve, and zero is not a legal tag, so parsing
            // stops with an InvalidTag error.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group, so the merge
              // returns and leaves the rest of the input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags for fields this message does not know are passed to ParseUnknownField instead
              // of aborting the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Tag 8 is field 1, varint. The read stores into the field by reference and returns
              // whether a value was read, which becomes the has-flag.
              result.hasIsPlaying = input.ReadBool(ref result.isPlaying_);
              break;
            }
            case 16: {
              result.hasGameState = input.ReadInt32(ref result.gameState_);
              break;
            }
            case 24: {
              result.hasMatchType = input.ReadInt32(ref result.matchType_);
              break;
            }
            case 32: {
              result.hasGameType = input.ReadInt32(ref result.gameType_);
              break;
            }
            case 40: {
              result.hasPvpType = input.ReadInt32(ref result.pvpType_);
              break;
            }
            case 48: {
              result.hasLevelId = input.ReadInt32(ref result.levelId_);
              break;
            }
            case 56: {
              result.hasIsStandLeft = input.ReadBool(ref result.isStandLeft_);
              break;
            }
            case 64: {
              result.hasIsMyFirst = input.ReadBool(ref result.isMyFirst_);
              break;
            }
            case 77: {
              // Tag 77 is field 9 with the 4-byte wire type; it matches only when the sender wrote
              // a float.
              result.hasTimeLeftSeconds = input.ReadFloat(ref result.timeLeftSeconds_);
              break;
            }
            case 82: {
              // A present round_data is merged into the fresh sub-builder first, so a field that
              // appears twice on the wire merges instead of the second copy replacing the first.
              global::com.simple.proto.CCRoundData.Builder subBuilder = global::com.simple.proto.CCRoundData.CreateBuilder();
              if (result.hasRoundData) {
                subBuilder.MergeFrom(RoundData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial skips the completeness check on the nested message; the setter then
              // stores it and sets the has-flag.
              RoundData = subBuilder.BuildPartial();
              break;
            }
            case 90: {
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasOpponentInfo) {
                subBuilder.MergeFrom(OpponentInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              OpponentInfo = subBuilder.BuildPartial();
              break;
            }
            case 96: {
              result.hasShareTargets = input.ReadBool(ref result.shareTargets_);
              break;
            }
            // Accepts both encodings of field 13: tag 104 (13 << 3 | 0) is one unpacked value, and
            // tag 106 (13 << 3 | 2) is a packed run. Either way the values are appended to the
            // list.
            case 104:
            case 106: {
              input.ReadInt32Array(tag, field_name, result.myTargetIds_);
              break;
            }
            // Field 14 likewise: 112 is one value and 114 a packed block.
            case 112:
            case 114: {
              input.ReadInt32Array(tag, field_name, result.oppTargetIds_);
              break;
            }
            case 120: {
              result.hasTargetRangeId = input.ReadInt32(ref result.targetRangeId_);
              break;
            }
            case 128: {
              result.hasTargetMoveTime = input.ReadInt32(ref result.targetMoveTime_);
              break;
            }
            case 138: {
              // Tag 138 (17 << 3 | 2) carries one CCShootItem; each occurrence adds one element,
              // parsed with the default instance as its template.
              input.ReadMessageArray(tag, field_name, result.robotShootItems_, global::com.simple.proto.CCShootItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 146: {
              global::com.simple.proto.CCGamePlayingStatesResponsePanDian.Builder subBuilder = global::com.simple.proto.CCGamePlayingStatesResponsePanDian.CreateBuilder();
              if (result.hasDataPanDian) {
                subBuilder.MergeFrom(DataPanDian);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DataPanDian = subBuilder.BuildPartial();
              break;
            }
            case 154: {
              global::com.simple.proto.CCGamePlayingStatesResponseHuiHe.Builder subBuilder = global::com.simple.proto.CCGamePlayingStatesResponseHuiHe.CreateBuilder();
              if (result.hasDataHuiHe) {
                subBuilder.MergeFrom(DataHuiHe);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DataHuiHe = subBuilder.BuildPartial();
              break;
            }
            case 162: {
              global::com.simple.proto.CCGamePlayingStatesResponseChongCi.Builder subBuilder = global::com.simple.proto.CCGamePlayingStatesResponseChongCi.CreateBuilder();
              if (result.hasDataChongCi) {
                subBuilder.MergeFrom(DataChongCi);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DataChongCi = subBuilder.BuildPartial();
              break;
            }
            case 170: {
              global::com.simple.proto.CCGamePlayingStatesResponseBingo.Builder subBuilder = global::com.simple.proto.CCGamePlayingStatesResponseBingo.CreateBuilder();
              if (result.hasDataBingo) {
                subBuilder.MergeFrom(DataBingo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DataBingo = subBuilder.BuildPartial();
              break;
            }
            case 178: {
              global::com.simple.proto.CCGamePlayingStatesResponseSingle.Builder subBuilder = global::com.simple.proto.CCGamePlayingStatesResponseSingle.CreateBuilder();
              if (result.hasDataSingle) {
                subBuilder.MergeFrom(DataSingle);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DataSingle = subBuilder.BuildPartial();
              break;
            }
            case 184: {
              // Tag 184 is field 23 (23 << 3 | 0); level_index arrives here, even though its case
              // sits among the higher field numbers.
              result.hasLevelIndex = input.ReadInt32(ref result.levelIndex_);
              break;
            }
            case 192: {
              result.hasAiNextRount = input.ReadInt32(ref result.aiNextRount_);
              break;
            }
            case 200: {
              result.hasAiNextScore = input.ReadInt32(ref result.aiNextScore_);
              break;
            }
            case 210: {
              global::com.simple.proto.CCGameOverResponse.Builder subBuilder = global::com.simple.proto.CCGameOverResponse.CreateBuilder();
              if (result.hasGameOverResponse) {
                subBuilder.MergeFrom(GameOverResponse);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GameOverResponse = subBuilder.BuildPartial();
              break;
            }
            case 218: {
              // Tag 218 is field 27 and tag 226 below is field 28; each occurrence appends one
              // key-value entry to its list.
              input.ReadMessageArray(tag, field_name, result.idToScoresMy_, global::com.simple.proto.CCKeyValueIntInt.DefaultInstance, extensionRegistry);
              break;
            }
            case 226: {
              input.ReadMessageArray(tag, field_name, result.idToScoresOpp_, global::com.simple.proto.CCKeyValueIntInt.DefaultInstance, extensionRegistry);
              break;
            }
            case 232: {
              result.hasAiRushShootTimes = input.ReadInt32(ref result.aiRushShootTimes_);
              break;
            }
          }
        }
        
        // End of input reached with no end-group tag; whatever was read is left in result, to be
        // checked when BuildParsed runs.
        return this;
      }
      
      
      /// <summary>
      /// Builder-side Has and value properties read the current result without copying it; only
      /// changes call PrepareBuilder.
      /// </summary>
      public bool HasIsPlaying {
        get { return result.hasIsPlaying; }
      }
      /// <summary>
      /// Assigning this property calls SetIsPlaying, which copies a frozen result first.
      /// </summary>
      public bool IsPlaying {
        get { return result.IsPlaying; }
        set { SetIsPlaying(value); }
      }
      /// <summary>
      /// Sets the value and marks it present; this is how the required is_playing field is
      /// satisfied before Build.
      /// </summary>
      public Builder SetIsPlaying(bool value) {
        PrepareBuilder();
        result.hasIsPlaying = true;
        result.isPlaying_ = value;
        return this;
      }
      /// <summary>
      /// Clears by resetting both the flag and the value, so the field reads as false and is left
      /// out of WriteTo, Equals and the hash.
      /// </summary>
      public Builder ClearIsPlaying() {
        PrepareBuilder();
        result.hasIsPlaying = false;
        result.isPlaying_ = false;
        return this;
      }
      
      public bool HasGameState {
        get { return result.hasGameState; }
      }
      public int GameState {
        get { return result.GameState; }
        set { SetGameState(value); }
      }
      public Builder SetGameState(int value) {
        PrepareBuilder();
        result.hasGameState = true;
        result.gameState_ = value;
        return this;
      }
      public Builder ClearGameState() {
        PrepareBuilder();
        result.hasGameState = false;
        // Resets to 0 along with the flag; a field that is cleared and one never set then look the
        // same to every method.
        result.gameState_ = 0;
        return this;
      }
      
      public bool HasMatchType {
        get { return result.hasMatchType; }
      }
      public int MatchType {
        get { return result.MatchType; }
        set { SetMatchType(value); }
      }
      public Builder SetMatchType(int value) {
        PrepareBuilder();
        result.hasMatchType = true;
        result.matchType_ = value;
        return this;
      }
      public Builder ClearMatchType() {
        PrepareBuilder();
        result.hasMatchType = false;
        result.matchType_ = 0;
        return this;
      }
      
      public bool HasGameType {
        get { return result.hasGameType; }
      }
      public int GameType {
        get { return result.GameType; }
        set { SetGameType(value); }
      }
      public Builder SetGameType(int value) {
        PrepareBuilder();
        result.hasGameType = true;
        result.gameType_ = value;
        return this;
      }
      public Builder ClearGameType() {
        PrepareBuilder();
        result.hasGameType = false;
        result.gameType_ = 0;
        return this;
      }
      
      public bool HasPvpType {
        get { return result.hasPvpType; }
      }
      public int PvpType {
        get { return result.PvpType; }
        set { SetPvpType(value); }
      }
      public Builder SetPvpType(int value) {
        PrepareBuilder();
        result.hasPvpType = true;
        result.pvpType_ = value;
        return this;
      }
      public Builder ClearPvpType() {
        PrepareBuilder();
        result.hasPvpType = false;
        result.pvpType_ = 0;
        return this;
      }
      
      public bool HasLevelId {
        get { return result.hasLevelId; }
      }
      public int LevelId {
        get { return result.LevelId; }
        set { SetLevelId(value); }
      }
      public Builder SetLevelId(int value) {
        PrepareBuilder();
        result.hasLevelId = true;
        result.levelId_ = value;
        return this;
      }
      public Builder ClearLevelId() {
        PrepareBuilder();
        result.hasLevelId = false;
        result.levelId_ = 0;
        return this;
      }
      
      public bool HasLevelIndex {
        get { return result.hasLevelIndex; }
      }
      public int LevelIndex {
        get { return result.LevelIndex; }
        set { SetLevelIndex(value); }
      }
      public Builder SetLevelIndex(int value) {
        PrepareBuilder();
        result.hasLevelIndex = true;
        result.levelIndex_ = value;
        return this;
      }
      public Builder ClearLevelIndex() {
        PrepareBuilder();
        result.hasLevelIndex = false;
        result.levelIndex_ = 0;
        return this;
      }
      
      public bool HasIsStandLeft {
        get { return result.hasIsStandLeft; }
      }
      public bool IsStandLeft {
        get { return result.IsStandLeft; }
        set { SetIsStandLeft(value); }
      }
      public Builder SetIsStandLeft(bool value) {
        PrepareBuilder();
        result.hasIsStandLeft = true;
        result.isStandLeft_ = value;
        return this;
      }
      public Builder ClearIsStandLeft() {
        PrepareBuilder();
        result.hasIsStandLeft = false;
        result.isStandLeft_ = false;
        return this;
      }
      
      public bool HasIsMyFirst {
        get { return result.hasIsMyFirst; }
      }
      public bool IsMyFirst {
        get { return result.IsMyFirst; }
        set { SetIsMyFirst(value); }
      }
      public Builder SetIsMyFirst(bool value) {
        PrepareBuilder();
        result.hasIsMyFirst = true;
        result.isMyFirst_ = value;
        return this;
      }
      public Builder ClearIsMyFirst() {
        PrepareBuilder();
        result.hasIsMyFirst = false;
        result.isMyFirst_ = false;
        return this;
      }
      
      public bool HasTimeLeftSeconds {
        get { return result.hasTimeLeftSeconds; }
      }
      public float TimeLeftSeconds {
        get { return result.TimeLeftSeconds; }
        set { SetTimeLeftSeconds(value); }
      }
      /// <summary>
      /// Any float is stored as given, NaN included; WriteTo writes it as 4 raw bytes after tag 77.
      /// </summary>
      public Builder SetTimeLeftSeconds(float value) {
        PrepareBuilder();
        result.hasTimeLeftSeconds = true;
        result.timeLeftSeconds_ = value;
        return this;
      }
      public Builder ClearTimeLeftSeconds() {
        PrepareBuilder();
        result.hasTimeLeftSeconds = false;
        result.timeLeftSeconds_ = 0F;
        return this;
      }
      
      public bool HasRoundData {
        get { return result.hasRoundData; }
      }
      public global::com.simple.proto.CCRoundData RoundData {
        get { return result.RoundData; }
        set { SetRoundData(value); }
      }
      /// <summary>
      /// Rejects null with ThrowIfNull before copying, so a has-flag of true always comes with a
      /// non-null nested message.
      /// </summary>
      public Builder SetRoundData(global::com.simple.proto.CCRoundData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRoundData = true;
        result.roundData_ = value;
        return this;
      }
      /// <summary>
      /// Builds the nested message from its builder at this moment; later changes to that builder
      /// do not reach this field.
      /// </summary>
      public Builder SetRoundData(global::com.simple.proto.CCRoundData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRoundData = true;
        result.roundData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If round_data already holds a value other than the shared empty one, the new value is
      /// merged into a copy of it, and fields present in value win. Otherwise value is simply
      /// stored. Either way the field ends up present.
      /// </summary>
      public Builder MergeRoundData(global::com.simple.proto.CCRoundData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRoundData &&
            result.roundData_ != global::com.simple.proto.CCRoundData.DefaultInstance) {
            result.roundData_ = global::com.simple.proto.CCRoundData.CreateBuilder(result.roundData_).MergeFrom(value).BuildPartial();
        } else {
          result.roundData_ = value;
        }
        result.hasRoundData = true;
        return this;
      }
      /// <summary>
      /// Nulls the stored message; the RoundData getter then returns CCRoundData.DefaultInstance
      /// again.
      /// </summary>
      public Builder ClearRoundData() {
        PrepareBuilder();
        result.hasRoundData = false;
        result.roundData_ = null;
        return this;
      }
      
      public bool HasOpponentInfo {
        get { return result.hasOpponentInfo; }
      }
      public global::com.simple.proto.CCPlayer OpponentInfo {
        get { return result.OpponentInfo; }
        set { SetOpponentInfo(value); }
      }
      /// <summary>
      /// Replaces any current opponent_info outright; use MergeOpponentInfo to combine with it
      /// instead.
      /// </summary>
      public Builder SetOpponentInfo(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOpponentInfo = true;
        result.opponentInfo_ = value;
        return this;
      }
      public Builder SetOpponentInfo(global::com.simple.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOpponentInfo = true;
        result.opponentInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into a copy of the existing opponent info, so the earlier CCPlayer object is never
      /// changed; IsInitialized checks the combined result.
      /// </summary>
      public Builder MergeOpponentInfo(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasOpponentInfo &&
            result.opponentInfo_ != global::com.simple.proto.CCPlayer.DefaultInstance) {
            result.opponentInfo_ = global::com.simple.proto.CCPlayer.CreateBuilder(result.opponentInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.opponentInfo_ = value;
        }
        result.hasOpponentInfo = true;
        return this;
      }
      public Builder ClearOpponentInfo() {
        PrepareBuilder();
        result.hasOpponentInfo = false;
        result.opponentInfo_ = null;
        return this;
      }
      
      public bool HasShareTargets {
        get { return result.hasShareTargets; }
      }
      public bool ShareTargets {
        get { return result.ShareTargets; }
        set { SetShareTargets(value); }
      }
      public Builder SetShareTargets(bool value) {
        PrepareBuilder();
        result.hasShareTargets = true;
        result.shareTargets_ = value;
        return this;
      }
      public Builder ClearShareTargets() {
        PrepareBuilder();
        result.hasShareTargets = false;
        result.shareTargets_ = false;
        return this;
      }
      
      /// <summary>
      /// Returns the builder's own list after making result writable, so adding to it changes this
      /// builder directly; once BuildPartial runs, the list is frozen with the message.
      /// </summary>
      public pbc::IPopsicleList<int> MyTargetIdsList {
        get { return PrepareBuilder().myTargetIds_; }
      }
      public int MyTargetIdsCount {
        get { return result.MyTargetIdsCount; }
      }
      /// <summary>
      /// Reads from result without copying; the index must be within 0..MyTargetIdsCount-1.
      /// </summary>
      public int GetMyTargetIds(int index) {
        return result.GetMyTargetIds(index);
      }
      /// <summary>
      /// Replaces the element at index; the index must already exist, because this does not grow
      /// the list.
      /// </summary>
      public Builder SetMyTargetIds(int index, int value) {
        PrepareBuilder();
        result.myTargetIds_[index] = value;
        return this;
      }
      public Builder AddMyTargetIds(int value) {
        PrepareBuilder();
        result.myTargetIds_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends values in their enumeration order after the existing elements.
      /// </summary>
      public Builder AddRangeMyTargetIds(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.myTargetIds_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list, which WriteTo then treats as an absent field.
      /// </summary>
      public Builder ClearMyTargetIds() {
        PrepareBuilder();
        result.myTargetIds_.Clear();
        return this;
      }
      
      /// <summary>
      /// Writable list for field 14, the counterpart of MyTargetIdsList; a frozen result is copied
      /// before the list is returned.
      /// </summary>
      public pbc::IPopsicleList<int> OppTargetIdsList {
        get { return PrepareBuilder().oppTargetIds_; }
      }
      public int OppTargetIdsCount {
        get { return result.OppTargetIdsCount; }
      }
      public int GetOppTargetIds(int index) {
        return result.GetOppTargetIds(index);
      }
      public Builder SetOppTargetIds(int index, int value) {
        PrepareBuilder();
        result.oppTargetIds_[index] = value;
        return this;
      }
      public Builder AddOppTargetIds(int value) {
        PrepareBuilder();
        result.oppTargetIds_.Add(value);
        return this;
      }
      public Builder AddRangeOppTargetIds(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.oppTargetIds_.Add(values);
        return this;
      }
      public Builder ClearOppTargetIds() {
        PrepareBuilder();
        result.oppTargetIds_.Clear();
        return this;
      }
      
      public bool HasTargetRangeId {
        get { return result.hasTargetRangeId; }
      }
      public int TargetRangeId {
        get { return result.TargetRangeId; }
        set { SetTargetRangeId(value); }
      }
      public Builder SetTargetRangeId(int value) {
        PrepareBuilder();
        result.hasTargetRangeId = true;
        result.targetRangeId_ = value;
        return this;
      }
      public Builder ClearTargetRangeId() {
        PrepareBuilder();
        result.hasTargetRangeId = false;
        result.targetRangeId_ = 0;
        return this;
      }
      
      public bool HasTargetMoveTime {
        get { return result.hasTargetMoveTime; }
      }
      public int TargetMoveTime {
        get { return result.TargetMoveTime; }
        set { SetTargetMoveTime(value); }
      }
      public Builder SetTargetMoveTime(int value) {
        PrepareBuilder();
        result.hasTargetMoveTime = true;
        result.targetMoveTime_ = value;
        return this;
      }
      public Builder ClearTargetMoveTime() {
        PrepareBuilder();
        result.hasTargetMoveTime = false;
        result.targetMoveTime_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.simple.proto.CCShootItem> RobotShootItemsList {
        get { return PrepareBuilder().robotShootItems_; }
      }
      public int RobotShootItemsCount {
        get { return result.RobotShootItemsCount; }
      }
      public global::com.simple.proto.CCShootItem GetRobotShootItems(int index) {
        return result.GetRobotShootItems(index);
      }
      /// <summary>
      /// Rejects a null item before the copy-on-write step, then overwrites the entry at an index
      /// that must already exist.
      /// </summary>
      public Builder SetRobotShootItems(int index, global::com.simple.proto.CCShootItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.robotShootItems_[index] = value;
        return this;
      }
      public Builder SetRobotShootItems(int index, global::com.simple.proto.CCShootItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.robotShootItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRobotShootItems(global::com.simple.proto.CCShootItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.robotShootItems_.Add(value);
        return this;
      }
      /// <summary>
      /// Builds the item at call time, so later changes to builderForValue do not affect the stored
      /// element.
      /// </summary>
      public Builder AddRobotShootItems(global::com.simple.proto.CCShootItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.robotShootItems_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the given items in order after the existing ones.
      /// </summary>
      public Builder AddRangeRobotShootItems(scg::IEnumerable<global::com.simple.proto.CCShootItem> values) {
        PrepareBuilder();
        result.robotShootItems_.Add(values);
        return this;
      }
      public Builder ClearRobotShootItems() {
        PrepareBuilder();
        result.robotShootItems_.Clear();
        return this;
      }
      
      public bool HasDataPanDian {
        get { return result.hasDataPanDian; }
      }
      public global::com.simple.proto.CCGamePlayingStatesResponsePanDian DataPanDian {
        get { return result.DataPanDian; }
        set { SetDataPanDian(value); }
      }
      public Builder SetDataPanDian(global::com.simple.proto.CCGamePlayingStatesResponsePanDian value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDataPanDian = true;
        result.dataPanDian_ = value;
        return this;
      }
      public Builder SetDataPanDian(global::com.simple.proto.CCGamePlayingStatesResponsePanDian.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDataPanDian = true;
        result.dataPanDian_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as the other nested fields: it combines with an existing value that is not
      /// the shared empty one, and otherwise stores value as it is.
      /// </summary>
      public Builder MergeDataPanDian(global::com.simple.proto.CCGamePlayingStatesResponsePanDian value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDataPanDian &&
            result.dataPanDian_ != global::com.simple.proto.CCGamePlayingStatesResponsePanDian.DefaultInstance) {
            result.dataPanDian_ = global::com.simple.proto.CCGamePlayingStatesResponsePanDian.CreateBuilder(result.dataPanDian_).MergeFrom(value).BuildPartial();
        } else {
          result.dataPanDian_ = value;
        }
        result.hasDataPanDian = true;
        return this;
      }
      public Builder ClearDataPanDian() {
        PrepareBuilder();
        result.hasDataPanDian = false;
        result.dataPanDian_ = null;
        return this;
      }
      
      public bool HasDataHuiHe {
        get { return result.hasDataHuiHe; }
      }
      public global::com.simple.proto.CCGamePlayingStatesResponseHuiHe DataHuiHe {
        get { return result.DataHuiHe; }
        set { SetDataHuiHe(value); }
      }
      public Builder SetDataHuiHe(global::com.simple.proto.CCGamePlayingStatesResponseHuiHe value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDataHuiHe = true;
        result.dataHuiHe_ = value;
        return this;
      }
      public Builder SetDataHuiHe(global::com.simple.proto.CCGamePlayingStatesResponseHuiHe.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDataHuiHe = true;
        result.dataHuiHe_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDataHuiHe(global::com.simple.proto.CCGamePlayingStatesResponseHuiHe value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDataHuiHe &&
            result.dataHuiHe_ != global::com.simple.proto.CCGamePlayingStatesResponseHuiHe.DefaultInstance) {
            result.dataHuiHe_ = global::com.simple.proto.CCGamePlayingStatesResponseHuiHe.CreateBuilder(result.dataHuiHe_).MergeFrom(value).BuildPartial();
        } else {
          result.dataHuiHe_ = value;
        }
        result.hasDataHuiHe = true;
        return this;
      }
      public Builder ClearDataHuiHe() {
        PrepareBuilder();
        result.hasDataHuiHe = false;
        result.dataHuiHe_ = null;
        return this;
      }
      
      public bool HasDataChongCi {
        get { return result.hasDataChongCi; }
      }
      public global::com.simple.proto.CCGamePlayingStatesResponseChongCi DataChongCi {
        get { return result.DataChongCi; }
        set { SetDataChongCi(value); }
      }
      public Builder SetDataChongCi(global::com.simple.proto.CCGamePlayingStatesResponseChongCi value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDataChongCi = true;
        result.dataChongCi_ = value;
        return this;
      }
      public Builder SetDataChongCi(global::com.simple.proto.CCGamePlayingStatesResponseChongCi.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDataChongCi = true;
        result.dataChongCi_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A current value that is the shared empty instance is replaced, not merged, since merging
      /// into it would add nothing.
      /// </summary>
      public Builder MergeDataChongCi(global::com.simple.proto.CCGamePlayingStatesResponseChongCi value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDataChongCi &&
            result.dataChongCi_ != global::com.simple.proto.CCGamePlayingStatesResponseChongCi.DefaultInstance) {
            result.dataChongCi_ = global::com.simple.proto.CCGamePlayingStatesResponseChongCi.CreateBuilder(result.dataChongCi_).MergeFrom(value).BuildPartial();
        } else {
          result.dataChongCi_ = value;
        }
        result.hasDataChongCi = true;
        return this;
      }
      public Builder ClearDataChongCi() {
        PrepareBuilder();
        result.hasDataChongCi = false;
        result.dataChongCi_ = null;
        return this;
      }
      
      public bool HasDataBingo {
        get { return result.hasDataBingo; }
      }
      public global::com.simple.proto.CCGamePlayingStatesResponseBingo DataBingo {
        get { return result.DataBingo; }
        set { SetDataBingo(value); }
      }
      public Builder SetDataBingo(global::com.simple.proto.CCGamePlayingStatesResponseBingo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDataBingo = true;
        result.dataBingo_ = value;
        return this;
      }
      public Builder SetDataBingo(global::com.simple.proto.CCGamePlayingStatesResponseBingo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDataBingo = true;
        result.dataBingo_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDataBingo(global::com.simple.proto.CCGamePlayingStatesResponseBingo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDataBingo &&
            result.dataBingo_ != global::com.simple.proto.CCGamePlayingStatesResponseBingo.DefaultInstance) {
            result.dataBingo_ = global::com.simple.proto.CCGamePlayingStatesResponseBingo.CreateBuilder(result.dataBingo_).MergeFrom(value).BuildPartial();
        } else {
          result.dataBingo_ = value;
        }
        result.hasDataBingo = true;
        return this;
      }
      public Builder ClearDataBingo() {
        PrepareBuilder();
        result.hasDataBingo = false;
        result.dataBingo_ = null;
        return this;
      }
      
      public bool HasDataSingle {
        get { return result.hasDataSingle; }
      }
      public global::com.simple.proto.CCGamePlayingStatesResponseSingle DataSingle {
        get { return result.DataSingle; }
        set { SetDataSingle(value); }
      }
      public Builder SetDataSingle(global::com.simple.proto.CCGamePlayingStatesResponseSingle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDataSingle = true;
        result.dataSingle_ = value;
        return this;
      }
      public Builder SetDataSingle(global::com.simple.proto.CCGamePlayingStatesResponseSingle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDataSingle = true;
        result.dataSingle_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDataSingle(global::com.simple.proto.CCGamePlayingStatesResponseSingle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDataSingle &&
            result.dataSingle_ != global::com.simple.proto.CCGamePlayingStatesResponseSingle.DefaultInstance) {
            result.dataSingle_ = global::com.simple.proto.CCGamePlayingStatesResponseSingle.CreateBuilder(result.dataSingle_).MergeFrom(value).BuildPartial();
        } else {
          result.dataSingle_ = value;
        }
        result.hasDataSingle = true;
        return this;
      }
      public Builder ClearDataSingle() {
        PrepareBuilder();
        result.hasDataSingle = false;
        result.dataSingle_ = null;
        return this;
      }
      
      public bool HasAiNextRount {
        get { return result.hasAiNextRount; }
      }
      public int AiNextRount {
        get { return result.AiNextRount; }
        set { SetAiNextRount(value); }
      }
      public Builder SetAiNextRount(int value) {
        PrepareBuilder();
        result.hasAiNextRount = true;
        result.aiNextRount_ = value;
        return this;
      }
      public Builder ClearAiNextRount() {
        PrepareBuilder();
        result.hasAiNextRount = false;
        result.aiNextRount_ = 0;
        return this;
      }
      
      public bool HasAiNextScore {
        get { return result.hasAiNextScore; }
      }
      public int AiNextScore {
        get { return result.AiNextScore; }
        set { SetAiNextScore(value); }
      }
      public Builder SetAiNextScore(int value) {
        PrepareBuilder();
        result.hasAiNextScore = true;
        result.aiNextScore_ = value;
        return this;
      }
      public Builder ClearAiNextScore() {
        PrepareBuilder();
        result.hasAiNextScore = false;
        result.aiNextScore_ = 0;
        return this;
      }
      
      public bool HasGameOverResponse {
        get { return result.hasGameOverResponse; }
      }
      public global::com.simple.proto.CCGameOverResponse GameOverResponse {
        get { return result.GameOverResponse; }
        set { SetGameOverResponse(value); }
      }
      public Builder SetGameOverResponse(global::com.simple.proto.CCGameOverResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGameOverResponse = true;
        result.gameOverResponse_ = value;
        return this;
      }
      public Builder SetGameOverResponse(global::com.simple.proto.CCGameOverResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGameOverResponse = true;
        result.gameOverResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// game_over_response is one of the nested fields IsInitialized checks, so a merged value
      /// that lacks required data of its own makes the whole message incomplete.
      /// </summary>
      public Builder MergeGameOverResponse(global::com.simple.proto.CCGameOverResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGameOverResponse &&
            result.gameOverResponse_ != global::com.simple.proto.CCGameOverResponse.DefaultInstance) {
            result.gameOverResponse_ = global::com.simple.proto.CCGameOverResponse.CreateBuilder(result.gameOverResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.gameOverResponse_ = value;
        }
        result.hasGameOverResponse = true;
        return this;
      }
      public Builder ClearGameOverResponse() {
        PrepareBuilder();
        result.hasGameOverResponse = false;
        result.gameOverResponse_ = null;
        return this;
      }
      
      /// <summary>
      /// Writable list for field 27; its entries are checked by IsInitialized, so an incomplete
      /// entry added here blocks BuildParsed and the completeness check.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCKeyValueIntInt> IdToScoresMyList {
        get { return PrepareBuilder().idToScoresMy_; }
      }
      public int IdToScoresMyCount {
        get { return result.IdToScoresMyCount; }
      }
      public global::com.simple.proto.CCKeyValueIntInt GetIdToScoresMy(int index) {
        return result.GetIdToScoresMy(index);
      }
      /// <summary>
      /// Replaces the entry at an existing index; null is rejected before any copy is made.
      /// </summary>
      public Builder SetIdToScoresMy(int index, global::com.simple.proto.CCKeyValueIntInt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.idToScoresMy_[index] = value;
        return this;
      }
      public Builder SetIdToScoresMy(int index, global::com.simple.proto.CCKeyValueIntInt.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.idToScoresMy_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddIdToScoresMy(global::com.simple.proto.CCKeyValueIntInt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.idToScoresMy_.Add(value);
        return this;
      }
      public Builder AddIdToScoresMy(global::com.simple.proto.CCKeyValueIntInt.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.idToScoresMy_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeIdToScoresMy(scg::IEnumerable<global::com.simple.proto.CCKeyValueIntInt> values) {
        PrepareBuilder();
        result.idToScoresMy_.Add(values);
        return this;
      }
      public Builder ClearIdToScoresMy() {
        PrepareBuilder();
        result.idToScoresMy_.Clear();
        return this;
      }
      
      /// <summary>
      /// Writable list for field 28; every entry must itself be complete for the message to be
      /// complete.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCKeyValueIntInt> IdToScoresOppList {
        get { return PrepareBuilder().idToScoresOpp_; }
      }
      public int IdToScoresOppCount {
        get { return result.IdToScoresOppCount; }
      }
      public global::com.simple.proto.CCKeyValueIntInt GetIdToScoresOpp(int index) {
        return result.GetIdToScoresOpp(index);
      }
      public Builder SetIdToScoresOpp(int index, global::com.simple.proto.CCKeyValueIntInt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.idToScoresOpp_[index] = value;
        return this;
      }
      public Builder SetIdToScoresOpp(int index, global::com.simple.proto.CCKeyValueIntInt.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.idToScoresOpp_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddIdToScoresOpp(global::com.simple.proto.CCKeyValueIntInt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.idToScoresOpp_.Add(value);
        return this;
      }
      public Builder AddIdToScoresOpp(global::com.simple.proto.CCKeyValueIntInt.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.idToScoresOpp_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeIdToScoresOpp(scg::IEnumerable<global::com.simple.proto.CCKeyValueIntInt> values) {
        PrepareBuilder();
        result.idToScoresOpp_.Add(values);
        return this;
      }
      public Builder ClearIdToScoresOpp() {
        PrepareBuilder();
        result.idToScoresOpp_.Clear();
        return this;
      }
      
      public bool HasAiRushShootTimes {
        get { return result.hasAiRushShootTimes; }
      }
      public int AiRushShootTimes {
        get { return result.AiRushShootTimes; }
        set { SetAiRushShootTimes(value); }
      }
      /// <summary>
      /// Field 29 is the highest field number; it is written last in WriteTo, and its tag 232 takes
      /// two varint bytes.
      /// </summary>
      public Builder SetAiRushShootTimes(int value) {
        PrepareBuilder();
        result.hasAiRushShootTimes = true;
        result.aiRushShootTimes_ = value;
        return this;
      }
      /// <summary>
      /// Resets field 29 to absent and 0, so it is left out of output and comparisons.
      /// </summary>
      public Builder ClearAiRushShootTimes() {
        PrepareBuilder();
        result.hasAiRushShootTimes = false;
        result.aiRushShootTimes_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Runs once, before the type is first used.
    /// </summary>
    static CCGamePlayingStatesResponse() {
      // The comparison result is thrown away; reading SimpleProto.Descriptor is what matters,
      // since it runs that class's static setup before any message of this type is made.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
}
