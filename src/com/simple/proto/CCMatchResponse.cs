/*
 * Holds one match-response record as an immutable Protocol Buffers lite message, together with the
 * Builder that fills it in. The record covers scalar flags and numbers, two nested messages (a
 * player and round data), plain int lists and lists of nested messages. A Builder starts by
 * sharing a frozen instance, either the default or a prototype. On the first change it copies that
 * instance, and every setter, merge and stream parse then writes into the private copy.
 * BuildPartial freezes the copy's lists and hands it out, and the next change copies again. The
 * frozen message serializes fields in field-number order with a cached byte size, and provides
 * value equality, hashing and text printing over the fields marked present.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  #region Messages
  /// <summary>
  /// Every singular field is a value plus a has-flag, and every repeated field is a PopsicleList.
  /// An instance is written only while a Builder holds it as its private copy. MakeReadOnly then
  /// freezes its lists and the Builder stops writing to it, so a built instance can be shared
  /// freely.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCMatchResponse : pb::GeneratedMessageLite<CCMatchResponse, CCMatchResponse.Builder> {
    #region Nested types
    /// <summary>
    /// Builder reads go straight to `result` and never force a copy, with one exception: the live
    /// list getters call PrepareBuilder. Every write goes through PrepareBuilder first, so a
    /// message that has already been handed out is never altered.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCMatchResponse, Builder> {
      /// <summary>
      /// Lets the fluent methods of the base class return this concrete Builder type instead of the
      /// generic base.
      /// </summary>
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Shares the frozen default instance and allocates nothing until the first change asks
      /// PrepareBuilder for a copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Used by CreateBuilder(prototype) and ToBuilder. The prototype is shared read-only, and
      /// PrepareBuilder copies it before any edit, so the prototype itself never changes.
      /// </summary>
      internal Builder(CCMatchResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// True while `result` is a shared frozen message that must be copied before writing. False
      /// once `result` is this builder's own mutable copy.
      /// </summary>
      private bool resultIsReadOnly;
      private CCMatchResponse result;

      /// <summary>
      /// Copy-on-write step that returns a message this builder may write to. The flag is cleared
      /// before MergeFrom(original) because MergeFrom calls PrepareBuilder itself. Clearing it
      /// first makes that inner call a no-op instead of another copy. When original is the default
      /// instance, MergeFrom returns at once and the copy stays empty.
      /// </summary>
      private CCMatchResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCMatchResponse original = result;
          result = new CCMatchResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Delegates to `result` without copying. For example, a new builder reports false until
      /// IsSuccess is set, because the shared default instance has no is_success.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      /// <summary>
      /// The base class reaches the message through this property, so any base-class access forces
      /// a private copy first.
      /// </summary>
      protected override CCMatchResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default rather than clearing lists in place. A message returned
      /// by an earlier BuildPartial is frozen and keeps its contents.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only `result` can be shared by both builders, because each copies before writing. A
      /// private, still-mutable `result` has to be copied by merging, or the two builders would
      /// write into one object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCMatchResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCMatchResponse.DefaultInstance; }
      }

      /// <summary>
      /// Does not check IsInitialized, so a message missing is_success can come out of here. If
      /// nothing changed since creation or the last build, the same instance is returned again.
      /// Otherwise the lists are frozen and `result` is marked read-only, so the next change starts
      /// a fresh copy.
      /// </summary>
      public override CCMatchResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Takes the typed path when the other message is this type. Any other lite message is left
      /// to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCMatchResponse) {
          return MergeFrom((CCMatchResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Merge rules: a singular field set in `other` overwrites this one, and an unset field
      /// leaves this one alone. Nested messages merge field by field, and repeated lists are
      /// appended in order. Example: this scoreMy [1,2] merged with other scoreMy [3] gives
      /// [1,2,3]. This Reason 4 with other Reason unset keeps 4.
      /// </summary>
      public override Builder MergeFrom(CCMatchResponse other) {
        // Reference check against the default instance. It has nothing set, so merging it would
        // change nothing and would only cost a copy.
        if (other == global::com.simple.proto.CCMatchResponse.DefaultInstance) return this;
        // Needed because the list appends below write to `result` directly. Unlike the property
        // setters, they do not call PrepareBuilder themselves.
        PrepareBuilder();
        if (other.HasIsSuccess) {
          IsSuccess = other.IsSuccess;
        }
        if (other.HasReason) {
          Reason = other.Reason;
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
        if (other.HasOpponentInfo) {
          MergeOpponentInfo(other.OpponentInfo);
        }
        if (other.HasIsFirst) {
          IsFirst = other.IsFirst;
        }
        if (other.HasIsStandLeft) {
          IsStandLeft = other.IsStandLeft;
        }
        if (other.HasNextRound) {
          NextRound = other.NextRound;
        }
        if (other.HasRoundData) {
          MergeRoundData(other.RoundData);
        }
        // Lists are only appended to, never replaced. To replace, clear the list first, then
        // merge.
        if (other.scoreMy_.Count != 0) {
          result.scoreMy_.Add(other.scoreMy_);
        }
        if (other.scoreOpp_.Count != 0) {
          result.scoreOpp_.Add(other.scoreOpp_);
        }
        if (other.HasIsNewGame) {
          IsNewGame = other.IsNewGame;
        }
        if (other.HasShareTargets) {
          ShareTargets = other.ShareTargets;
        }
        if (other.myTargetIds_.Count != 0) {
          result.myTargetIds_.Add(other.myTargetIds_);
        }
        if (other.oppTargetIds_.Count != 0) {
          result.oppTargetIds_.Add(other.oppTargetIds_);
        }
        if (other.HasTargetRangeId) {
          TargetRangeId = other.TargetRangeId;
        }
        if (other.bingoMy5X5_.Count != 0) {
          result.bingoMy5X5_.Add(other.bingoMy5X5_);
        }
        if (other.bingoOpp5X5_.Count != 0) {
          result.bingoOpp5X5_.Add(other.bingoOpp5X5_);
        }
        if (other.HasTargetMoveTime) {
          TargetMoveTime = other.TargetMoveTime;
        }
        if (other.robotShootItems_.Count != 0) {
          result.robotShootItems_.Add(other.robotShootItems_);
        }
        if (other.HasAiNextRount) {
          AiNextRount = other.AiNextRount;
        }
        if (other.HasAiNextScore) {
          AiNextScore = other.AiNextScore;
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
      /// Same as the overload below, with no extensions registered.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag reports none or an end-group tag appears. Each tag is the field
      /// number shifted left three bits, OR'd with the wire type. For example, field 1 as a varint
      /// is 8, and field 8 as a length-delimited message is 66. Fields already in the builder
      /// survive unless the stream sets them again. Repeated values are appended.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Applies when the reader names the field instead of numbering it (tag 0 with a name).
          // BinarySearch is valid only because _cCMatchResponseFieldNames is in ordinal order. The
          // parallel tag array then maps a name to its tag, e.g. "is_success" at index 11 maps to
          // 8.
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCMatchResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal >= 0)
              tag = _cCMatchResponseFieldTags[field_ordinal];
            else {
              // An unrecognized name goes to ParseUnknownField, and the loop moves on to the next
              // tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Zero survives only when neither a number nor a known name identified the field, and
            // that is rejected as a malformed stream.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group, so parsing of this message stops here.
              // The rest of the stream is left for the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags this message doesn't define go to ParseUnknownField, so they don't stop the
              // parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool stores into the field by ref and returns whether a value was read. That
              // return value becomes the has-flag, so presence and value are set together.
              result.hasIsSuccess = input.ReadBool(ref result.isSuccess_);
              break;
            }
            case 16: {
              // Field 2 as a varint: 2<<3|0 = 16. The scalar int cases below follow the same
              // pattern, e.g. field 7 gives 56 and field 28 gives 224.
              result.hasReason = input.ReadInt32(ref result.reason_);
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
              result.hasLevelIndex = input.ReadInt32(ref result.levelIndex_);
              break;
            }
            // 66 = 8<<3|2. If a player is already present, the incoming bytes are merged on top of
            // it instead of replacing it. A second occurrence in the stream therefore combines
            // with the first.
            case 66: {
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasOpponentInfo) {
                subBuilder.MergeFrom(OpponentInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial accepts a player that is not fully initialized. The top-level
              // IsInitialized checks it later.
              OpponentInfo = subBuilder.BuildPartial();
              break;
            }
            case 72: {
              result.hasIsFirst = input.ReadBool(ref result.isFirst_);
              break;
            }
            case 80: {
              result.hasIsStandLeft = input.ReadBool(ref result.isStandLeft_);
              break;
            }
            case 88: {
              result.hasNextRound = input.ReadInt32(ref result.nextRound_);
              break;
            }
            case 98: {
              // 98 = 12<<3|2, with the same merge-on-repeat handling as the opponent info above.
              global::com.simple.proto.CCRoundData.Builder subBuilder = global::com.simple.proto.CCRoundData.CreateBuilder();
              if (result.hasRoundData) {
                subBuilder.MergeFrom(RoundData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              RoundData = subBuilder.BuildPartial();
              break;
            }
            // One field, two encodings. 106 = 13<<3|2 is the packed, length-delimited form, and
            // 104 = 13<<3|0 is one varint per element. ReadInt32Array is given the tag so it can
            // tell them apart, and it appends to the list either way.
            case 106:
            case 104: {
              input.ReadInt32Array(tag, field_name, result.scoreMy_);
              break;
            }
            case 114:
            case 112: {
              input.ReadInt32Array(tag, field_name, result.scoreOpp_);
              break;
            }
            case 120: {
              result.hasIsNewGame = input.ReadBool(ref result.isNewGame_);
              break;
            }
            // Field 16 is the first field whose tag, 128, no longer fits in one varint byte. It
            // still compares here as a plain uint.
            case 128: {
              result.hasShareTargets = input.ReadBool(ref result.shareTargets_);
              break;
            }
            // Packed 138 = 17<<3|2 and unpacked 136 = 17<<3|0. The same pairing applies to fields
            // 18, 20 and 21 below.
            case 138:
            case 136: {
              input.ReadInt32Array(tag, field_name, result.myTargetIds_);
              break;
            }
            case 146:
            case 144: {
              input.ReadInt32Array(tag, field_name, result.oppTargetIds_);
              break;
            }
            case 152: {
              result.hasTargetRangeId = input.ReadInt32(ref result.targetRangeId_);
              break;
            }
            case 162:
            case 160: {
              input.ReadInt32Array(tag, field_name, result.bingoMy5X5_);
              break;
            }
            case 170:
            case 168: {
              input.ReadInt32Array(tag, field_name, result.bingoOpp5X5_);
              break;
            }
            case 176: {
              result.hasTargetMoveTime = input.ReadInt32(ref result.targetMoveTime_);
              break;
            }
            // 186 = 23<<3|2. Each occurrence holds one CCShootItem, which is appended, with the
            // default instance used as the prototype for parsing it.
            case 186: {
              input.ReadMessageArray(tag, field_name, result.robotShootItems_, global::com.simple.proto.CCShootItem.DefaultInstance, extensionRegistry);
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
              // Field 26 gives tag 210, and field 27 below gives 218. Each occurrence adds one
              // key/value element.
              input.ReadMessageArray(tag, field_name, result.idToScoresMy_, global::com.simple.proto.CCKeyValueIntInt.DefaultInstance, extensionRegistry);
              break;
            }
            case 218: {
              input.ReadMessageArray(tag, field_name, result.idToScoresOpp_, global::com.simple.proto.CCKeyValueIntInt.DefaultInstance, extensionRegistry);
              break;
            }
            case 224: {
              result.hasAiRushShootTimes = input.ReadInt32(ref result.aiRushShootTimes_);
              break;
            }
          }
        }

        // Reached when ReadTag finds no more input.
        return this;
      }


      /// <summary>
      /// Presence is read from `result` without copying.
      /// </summary>
      public bool HasIsSuccess {
        get { return result.hasIsSuccess; }
      }
      /// <summary>
      /// The setter goes through SetIsSuccess so that copy-on-write applies. The getter reads
      /// `result` and never copies.
      /// </summary>
      public bool IsSuccess {
        get { return result.IsSuccess; }
        set { SetIsSuccess(value); }
      }
      /// <summary>
      /// Pattern shared by every scalar setter: copy first, then set the flag and the value
      /// together so presence and value stay in step.
      /// </summary>
      public Builder SetIsSuccess(bool value) {
        PrepareBuilder();
        result.hasIsSuccess = true;
        result.isSuccess_ = value;
        return this;
      }
      /// <summary>
      /// Drops presence and resets the value to false. The field is then not serialized, and the
      /// message fails IsInitialized until is_success is set again.
      /// </summary>
      public Builder ClearIsSuccess() {
        PrepareBuilder();
        result.hasIsSuccess = false;
        result.isSuccess_ = false;
        return this;
      }

      public bool HasReason {
        get { return result.hasReason; }
      }
      public int Reason {
        get { return result.Reason; }
        set { SetReason(value); }
      }
      /// <summary>
      /// Any int is accepted. Under protobuf int32 encoding, 0 through 127 take one byte after the
      /// tag, and a negative value such as -1 takes ten.
      /// </summary>
      public Builder SetReason(int value) {
        PrepareBuilder();
        result.hasReason = true;
        result.reason_ = value;
        return this;
      }
      /// <summary>
      /// Like every scalar Clear, this resets the value to its type default as well as the flag, so
      /// Equals and the hash see a clean field.
      /// </summary>
      public Builder ClearReason() {
        PrepareBuilder();
        result.hasReason = false;
        result.reason_ = 0;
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
      /// <summary>
      /// Set and Clear mark `result` the same way as the other scalar fields. Reading LevelIndex
      /// while HasLevelIndex is false returns 0.
      /// </summary>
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

      public bool HasOpponentInfo {
        get { return result.hasOpponentInfo; }
      }
      public global::com.simple.proto.CCPlayer OpponentInfo {
        // Reads through the message getter, so an absent player comes back as
        // CCPlayer.DefaultInstance and never as null.
        get { return result.OpponentInfo; }
        set { SetOpponentInfo(value); }
      }
      /// <summary>
      /// Rejects null; use ClearOpponentInfo to remove the field. Replaces any existing player
      /// outright, unlike MergeOpponentInfo.
      /// </summary>
      public Builder SetOpponentInfo(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOpponentInfo = true;
        result.opponentInfo_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build now, so the stored player is a snapshot. Later changes to builderForValue do
      /// not reach this message.
      /// </summary>
      public Builder SetOpponentInfo(global::com.simple.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOpponentInfo = true;
        result.opponentInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default player is already present, builds a merged one: the fields set in `value`
      /// win, and its lists are appended. Otherwise it simply adopts `value`. Presence is set in
      /// both cases.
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
      /// <summary>
      /// Stores null together with a false flag. The getter then substitutes
      /// CCPlayer.DefaultInstance, and WriteTo skips the field.
      /// </summary>
      public Builder ClearOpponentInfo() {
        PrepareBuilder();
        result.hasOpponentInfo = false;
        result.opponentInfo_ = null;
        return this;
      }

      public bool HasIsFirst {
        get { return result.hasIsFirst; }
      }
      public bool IsFirst {
        get { return result.IsFirst; }
        set { SetIsFirst(value); }
      }
      public Builder SetIsFirst(bool value) {
        PrepareBuilder();
        result.hasIsFirst = true;
        result.isFirst_ = value;
        return this;
      }
      public Builder ClearIsFirst() {
        PrepareBuilder();
        result.hasIsFirst = false;
        result.isFirst_ = false;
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

      public bool HasNextRound {
        get { return result.hasNextRound; }
      }
      public int NextRound {
        get { return result.NextRound; }
        set { SetNextRound(value); }
      }
      public Builder SetNextRound(int value) {
        PrepareBuilder();
        result.hasNextRound = true;
        result.nextRound_ = value;
        return this;
      }
      public Builder ClearNextRound() {
        PrepareBuilder();
        result.hasNextRound = false;
        result.nextRound_ = 0;
        return this;
      }

      public bool HasRoundData {
        get { return result.hasRoundData; }
      }
      /// <summary>
      /// Same handling as OpponentInfo: an absent value reads as CCRoundData.DefaultInstance.
      /// </summary>
      public global::com.simple.proto.CCRoundData RoundData {
        get { return result.RoundData; }
        set { SetRoundData(value); }
      }
      /// <summary>
      /// Rejects null, and replaces any round data already held.
      /// </summary>
      public Builder SetRoundData(global::com.simple.proto.CCRoundData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRoundData = true;
        result.roundData_ = value;
        return this;
      }
      public Builder SetRoundData(global::com.simple.proto.CCRoundData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRoundData = true;
        result.roundData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into existing non-default round data. Otherwise it adopts `value` as it is.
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
      /// Null plus a false flag, so equality, hashing and serialization all skip the field.
      /// </summary>
      public Builder ClearRoundData() {
        PrepareBuilder();
        result.hasRoundData = false;
        result.roundData_ = null;
        return this;
      }

      /// <summary>
      /// Calls PrepareBuilder and returns the live list, so edits to it land in the builder.
      /// BuildPartial freezes this same list, so get the list again after building instead of
      /// reusing an old reference.
      /// </summary>
      public pbc::IPopsicleList<int> ScoreMyList {
        get { return PrepareBuilder().scoreMy_; }
      }
      /// <summary>
      /// Count and Get read `result` directly; an index out of range throws from the list.
      /// </summary>
      public int ScoreMyCount {
        get { return result.ScoreMyCount; }
      }
      public int GetScoreMy(int index) {
        return result.GetScoreMy(index);
      }
      /// <summary>
      /// Replaces an existing element only. The index must be below the current count, so use Add
      /// to grow the list.
      /// </summary>
      public Builder SetScoreMy(int index, int value) {
        PrepareBuilder();
        result.scoreMy_[index] = value;
        return this;
      }
      public Builder AddScoreMy(int value) {
        PrepareBuilder();
        result.scoreMy_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the values in enumeration order, after anything already present.
      /// </summary>
      public Builder AddRangeScoreMy(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.scoreMy_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list. An empty repeated field is not written at all.
      /// </summary>
      public Builder ClearScoreMy() {
        PrepareBuilder();
        result.scoreMy_.Clear();
        return this;
      }

      /// <summary>
      /// Same live-list behaviour as ScoreMyList.
      /// </summary>
      public pbc::IPopsicleList<int> ScoreOppList {
        get { return PrepareBuilder().scoreOpp_; }
      }
      public int ScoreOppCount {
        get { return result.ScoreOppCount; }
      }
      public int GetScoreOpp(int index) {
        return result.GetScoreOpp(index);
      }
      public Builder SetScoreOpp(int index, int value) {
        PrepareBuilder();
        result.scoreOpp_[index] = value;
        return this;
      }
      public Builder AddScoreOpp(int value) {
        PrepareBuilder();
        result.scoreOpp_.Add(value);
        return this;
      }
      public Builder AddRangeScoreOpp(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.scoreOpp_.Add(values);
        return this;
      }
      public Builder ClearScoreOpp() {
        PrepareBuilder();
        result.scoreOpp_.Clear();
        return this;
      }

      public bool HasIsNewGame {
        get { return result.hasIsNewGame; }
      }
      public bool IsNewGame {
        get { return result.IsNewGame; }
        set { SetIsNewGame(value); }
      }
      public Builder SetIsNewGame(bool value) {
        PrepareBuilder();
        result.hasIsNewGame = true;
        result.isNewGame_ = value;
        return this;
      }
      public Builder ClearIsNewGame() {
        PrepareBuilder();
        result.hasIsNewGame = false;
        result.isNewGame_ = false;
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
      /// Same live-list behaviour as ScoreMyList. The list is frozen by BuildPartial.
      /// </summary>
      public pbc::IPopsicleList<int> MyTargetIdsList {
        get { return PrepareBuilder().myTargetIds_; }
      }
      public int MyTargetIdsCount {
        get { return result.MyTargetIdsCount; }
      }
      public int GetMyTargetIds(int index) {
        return result.GetMyTargetIds(index);
      }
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
      public Builder AddRangeMyTargetIds(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.myTargetIds_.Add(values);
        return this;
      }
      public Builder ClearMyTargetIds() {
        PrepareBuilder();
        result.myTargetIds_.Clear();
        return this;
      }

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

      /// <summary>
      /// Same live-list pattern as the other int lists.
      /// </summary>
      public pbc::IPopsicleList<int> BingoMy5X5List {
        get { return PrepareBuilder().bingoMy5X5_; }
      }
      public int BingoMy5X5Count {
        get { return result.BingoMy5X5Count; }
      }
      public int GetBingoMy5X5(int index) {
        return result.GetBingoMy5X5(index);
      }
      public Builder SetBingoMy5X5(int index, int value) {
        PrepareBuilder();
        result.bingoMy5X5_[index] = value;
        return this;
      }
      public Builder AddBingoMy5X5(int value) {
        PrepareBuilder();
        result.bingoMy5X5_.Add(value);
        return this;
      }
      public Builder AddRangeBingoMy5X5(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.bingoMy5X5_.Add(values);
        return this;
      }
      public Builder ClearBingoMy5X5() {
        PrepareBuilder();
        result.bingoMy5X5_.Clear();
        return this;
      }

      public pbc::IPopsicleList<int> BingoOpp5X5List {
        get { return PrepareBuilder().bingoOpp5X5_; }
      }
      public int BingoOpp5X5Count {
        get { return result.BingoOpp5X5Count; }
      }
      public int GetBingoOpp5X5(int index) {
        return result.GetBingoOpp5X5(index);
      }
      public Builder SetBingoOpp5X5(int index, int value) {
        PrepareBuilder();
        result.bingoOpp5X5_[index] = value;
        return this;
      }
      public Builder AddBingoOpp5X5(int value) {
        PrepareBuilder();
        result.bingoOpp5X5_.Add(value);
        return this;
      }
      public Builder AddRangeBingoOpp5X5(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.bingoOpp5X5_.Add(values);
        return this;
      }
      public Builder ClearBingoOpp5X5() {
        PrepareBuilder();
        result.bingoOpp5X5_.Clear();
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

      /// <summary>
      /// Live list of message elements, with the same copy-first rule as the int lists.
      /// </summary>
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
      /// Message elements cannot be null: this and every Add below reject null before writing.
      /// </summary>
      public Builder SetRobotShootItems(int index, global::com.simple.proto.CCShootItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.robotShootItems_[index] = value;
        return this;
      }
      /// <summary>
      /// Calls Build now, so the element is a snapshot of the builder at this point.
      /// </summary>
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
      public Builder AddRobotShootItems(global::com.simple.proto.CCShootItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.robotShootItems_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of `values` after those already present.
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

      /// <summary>
      /// Live list. The elements are also checked by IsInitialized, so adding an uninitialized pair
      /// makes the whole message fail that check.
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
      /// Same as IdToScoresMyList for the opponent side; its elements are also checked by
      /// IsInitialized.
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
      public Builder SetAiRushShootTimes(int value) {
        PrepareBuilder();
        result.hasAiRushShootTimes = true;
        result.aiRushShootTimes_ = value;
        return this;
      }
      public Builder ClearAiRushShootTimes() {
        PrepareBuilder();
        result.hasAiRushShootTimes = false;
        result.aiRushShootTimes_ = 0;
        return this;
      }
    }
    #endregion

    /// <summary>
    /// Private, so instances come only from the default instance or from a Builder's
    /// PrepareBuilder.
    /// </summary>
    private CCMatchResponse() { }
    /// <summary>
    /// All fields are absent and every list is empty and frozen. It is the starting point for new
    /// builders, the target of Clear, and the fallback for merge shortcuts.
    /// </summary>
    private static readonly CCMatchResponse defaultInstance = new CCMatchResponse().MakeReadOnly();
    /// <summary>
    /// Names in ordinal order, as the BinarySearch in the parse loop requires. WriteTo indexes this
    /// array by position. Adding a field means inserting its name in sorted position, shifting the
    /// tag array to match, and updating every WriteTo index.
    /// </summary>
    private static readonly string[] _cCMatchResponseFieldNames = new string[] { "ai_next_rount", "ai_next_score", "ai_rush_shoot_times", "bingo_my_5x5", "bingo_opp_5x5", "game_type", "id_to_scores_my", "id_to_scores_opp", "is_first", "is_new_game", "is_stand_left", "is_success", "level_id", "level_index", "match_type", "my_target_ids", "next_round", "opp_target_ids", "opponent_info", "pvp_type", "reason", "robot_shoot_items", "round_data", "score_my", "score_opp", "share_targets", "target_move_time", "target_range_id" };
    /// <summary>
    /// Parallel to the names: each entry is the tag for the name at the same index. Repeated int
    /// fields map to their unpacked tag, e.g. score_my maps to 104.
    /// </summary>
    private static readonly uint[] _cCMatchResponseFieldTags = new uint[] { 192, 200, 224, 160, 168, 32, 210, 218, 72, 120, 80, 8, 48, 56, 24, 136, 88, 144, 66, 40, 16, 186, 98, 104, 112, 128, 176, 152 };
    public static CCMatchResponse DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCMatchResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCMatchResponse ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Each field number combines with a wire type to form the stream tag: number 1 as a varint
    /// gives tag 8.
    /// </summary>
    public const int IsSuccessFieldNumber = 1;
    /// <summary>
    /// Separate presence flag, so an explicit false can be told apart from a field that was never
    /// set.
    /// </summary>
    private bool hasIsSuccess;
    private bool isSuccess_;
    public bool HasIsSuccess {
      get { return hasIsSuccess; }
    }
    public bool IsSuccess {
      get { return isSuccess_; }
    }

    public const int ReasonFieldNumber = 2;
    private bool hasReason;
    private int reason_;
    public bool HasReason {
      get { return hasReason; }
    }
    public int Reason {
      get { return reason_; }
    }

    public const int MatchTypeFieldNumber = 3;
    private bool hasMatchType;
    private int matchType_;
    public bool HasMatchType {
      get { return hasMatchType; }
    }
    public int MatchType {
      get { return matchType_; }
    }

    public const int GameTypeFieldNumber = 4;
    private bool hasGameType;
    private int gameType_;
    public bool HasGameType {
      get { return hasGameType; }
    }
    public int GameType {
      get { return gameType_; }
    }

    public const int PvpTypeFieldNumber = 5;
    private bool hasPvpType;
    private int pvpType_;
    public bool HasPvpType {
      get { return hasPvpType; }
    }
    public int PvpType {
      get { return pvpType_; }
    }

    public const int LevelIdFieldNumber = 6;
    private bool hasLevelId;
    private int levelId_;
    public bool HasLevelId {
      get { return hasLevelId; }
    }
    public int LevelId {
      get { return levelId_; }
    }

    public const int LevelIndexFieldNumber = 7;
    private bool hasLevelIndex;
    private int levelIndex_;
    public bool HasLevelIndex {
      get { return hasLevelIndex; }
    }
    public int LevelIndex {
      get { return levelIndex_; }
    }

    public const int OpponentInfoFieldNumber = 8;
    /// <summary>
    /// Set only together with a non-null opponentInfo_, because every setter and merge rejects
    /// null.
    /// </summary>
    private bool hasOpponentInfo;
    private global::com.simple.proto.CCPlayer opponentInfo_;
    public bool HasOpponentInfo {
      get { return hasOpponentInfo; }
    }
    public global::com.simple.proto.CCPlayer OpponentInfo {
      // The ?? substitutes the default player when the field is empty. Check HasOpponentInfo to
      // tell an absent player from an empty one.
      get { return opponentInfo_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }

    public const int IsFirstFieldNumber = 9;
    private bool hasIsFirst;
    private bool isFirst_;
    public bool HasIsFirst {
      get { return hasIsFirst; }
    }
    public bool IsFirst {
      get { return isFirst_; }
    }

    public const int IsStandLeftFieldNumber = 10;
    private bool hasIsStandLeft;
    private bool isStandLeft_;
    public bool HasIsStandLeft {
      get { return hasIsStandLeft; }
    }
    public bool IsStandLeft {
      get { return isStandLeft_; }
    }

    public const int NextRoundFieldNumber = 11;
    private bool hasNextRound;
    private int nextRound_;
    public bool HasNextRound {
      get { return hasNextRound; }
    }
    public int NextRound {
      get { return nextRound_; }
    }

    public const int RoundDataFieldNumber = 12;
    private bool hasRoundData;
    private global::com.simple.proto.CCRoundData roundData_;
    public bool HasRoundData {
      get { return hasRoundData; }
    }
    public global::com.simple.proto.CCRoundData RoundData {
      // Same null-to-default substitution as OpponentInfo.
      get { return roundData_ ?? global::com.simple.proto.CCRoundData.DefaultInstance; }
    }

    public const int ScoreMyFieldNumber = 13;
    /// <summary>
    /// Each instance gets its own list. Builders append to it before MakeReadOnly freezes it.
    /// </summary>
    private pbc::PopsicleList<int> scoreMy_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ScoreMyList {
      // Wrapped read-only, so holders of a built message cannot change it through this list.
      get { return pbc::Lists.AsReadOnly(scoreMy_); }
    }
    public int ScoreMyCount {
      get { return scoreMy_.Count; }
    }
    public int GetScoreMy(int index) {
      return scoreMy_[index];
    }

    public const int ScoreOppFieldNumber = 14;
    private pbc::PopsicleList<int> scoreOpp_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ScoreOppList {
      get { return pbc::Lists.AsReadOnly(scoreOpp_); }
    }
    public int ScoreOppCount {
      get { return scoreOpp_.Count; }
    }
    public int GetScoreOpp(int index) {
      return scoreOpp_[index];
    }

    public const int IsNewGameFieldNumber = 15;
    private bool hasIsNewGame;
    private bool isNewGame_;
    public bool HasIsNewGame {
      get { return hasIsNewGame; }
    }
    public bool IsNewGame {
      get { return isNewGame_; }
    }

    public const int ShareTargetsFieldNumber = 16;
    private bool hasShareTargets;
    private bool shareTargets_;
    public bool HasShareTargets {
      get { return hasShareTargets; }
    }
    public bool ShareTargets {
      get { return shareTargets_; }
    }

    public const int MyTargetIdsFieldNumber = 17;
    private pbc::PopsicleList<int> myTargetIds_ = new pbc::PopsicleList<int>();
    public scg::IList<int> MyTargetIdsList {
      get { return pbc::Lists.AsReadOnly(myTargetIds_); }
    }
    public int MyTargetIdsCount {
      get { return myTargetIds_.Count; }
    }
    public int GetMyTargetIds(int index) {
      return myTargetIds_[index];
    }

    public const int OppTargetIdsFieldNumber = 18;
    private pbc::PopsicleList<int> oppTargetIds_ = new pbc::PopsicleList<int>();
    public scg::IList<int> OppTargetIdsList {
      get { return pbc::Lists.AsReadOnly(oppTargetIds_); }
    }
    public int OppTargetIdsCount {
      get { return oppTargetIds_.Count; }
    }
    public int GetOppTargetIds(int index) {
      return oppTargetIds_[index];
    }

    public const int TargetRangeIdFieldNumber = 19;
    private bool hasTargetRangeId;
    private int targetRangeId_;
    public bool HasTargetRangeId {
      get { return hasTargetRangeId; }
    }
    public int TargetRangeId {
      get { return targetRangeId_; }
    }

    public const int BingoMy5X5FieldNumber = 20;
    private pbc::PopsicleList<int> bingoMy5X5_ = new pbc::PopsicleList<int>();
    public scg::IList<int> BingoMy5X5List {
      get { return pbc::Lists.AsReadOnly(bingoMy5X5_); }
    }
    public int BingoMy5X5Count {
      get { return bingoMy5X5_.Count; }
    }
    public int GetBingoMy5X5(int index) {
      return bingoMy5X5_[index];
    }

    public const int BingoOpp5X5FieldNumber = 21;
    private pbc::PopsicleList<int> bingoOpp5X5_ = new pbc::PopsicleList<int>();
    public scg::IList<int> BingoOpp5X5List {
      get { return pbc::Lists.AsReadOnly(bingoOpp5X5_); }
    }
    public int BingoOpp5X5Count {
      get { return bingoOpp5X5_.Count; }
    }
    public int GetBingoOpp5X5(int index) {
      return bingoOpp5X5_[index];
    }

    public const int TargetMoveTimeFieldNumber = 22;
    private bool hasTargetMoveTime;
    private int targetMoveTime_;
    public bool HasTargetMoveTime {
      get { return hasTargetMoveTime; }
    }
    public int TargetMoveTime {
      get { return targetMoveTime_; }
    }

    public const int RobotShootItemsFieldNumber = 23;
    private pbc::PopsicleList<global::com.simple.proto.CCShootItem> robotShootItems_ = new pbc::PopsicleList<global::com.simple.proto.CCShootItem>();
    public scg::IList<global::com.simple.proto.CCShootItem> RobotShootItemsList {
      // Returned as the list itself, not wrapped like the int lists. Protection against edits
      // comes from MakeReadOnly having frozen it.
      get { return robotShootItems_; }
    }
    public int RobotShootItemsCount {
      get { return robotShootItems_.Count; }
    }
    public global::com.simple.proto.CCShootItem GetRobotShootItems(int index) {
      return robotShootItems_[index];
    }

    public const int AiNextRountFieldNumber = 24;
    private bool hasAiNextRount;
    private int aiNextRount_;
    public bool HasAiNextRount {
      get { return hasAiNextRount; }
    }
    public int AiNextRount {
      get { return aiNextRount_; }
    }

    public const int AiNextScoreFieldNumber = 25;
    private bool hasAiNextScore;
    private int aiNextScore_;
    public bool HasAiNextScore {
      get { return hasAiNextScore; }
    }
    public int AiNextScore {
      get { return aiNextScore_; }
    }

    public const int IdToScoresMyFieldNumber = 26;
    private pbc::PopsicleList<global::com.simple.proto.CCKeyValueIntInt> idToScoresMy_ = new pbc::PopsicleList<global::com.simple.proto.CCKeyValueIntInt>();
    public scg::IList<global::com.simple.proto.CCKeyValueIntInt> IdToScoresMyList {
      get { return idToScoresMy_; }
    }
    public int IdToScoresMyCount {
      get { return idToScoresMy_.Count; }
    }
    public global::com.simple.proto.CCKeyValueIntInt GetIdToScoresMy(int index) {
      return idToScoresMy_[index];
    }

    public const int IdToScoresOppFieldNumber = 27;
    private pbc::PopsicleList<global::com.simple.proto.CCKeyValueIntInt> idToScoresOpp_ = new pbc::PopsicleList<global::com.simple.proto.CCKeyValueIntInt>();
    public scg::IList<global::com.simple.proto.CCKeyValueIntInt> IdToScoresOppList {
      get { return idToScoresOpp_; }
    }
    public int IdToScoresOppCount {
      get { return idToScoresOpp_.Count; }
    }
    public global::com.simple.proto.CCKeyValueIntInt GetIdToScoresOpp(int index) {
      return idToScoresOpp_[index];
    }

    public const int AiRushShootTimesFieldNumber = 28;
    private bool hasAiRushShootTimes;
    private int aiRushShootTimes_;
    public bool HasAiRushShootTimes {
      get { return hasAiRushShootTimes; }
    }
    public int AiRushShootTimes {
      get { return aiRushShootTimes_; }
    }

    /// <summary>
    /// is_success is the one scalar whose absence makes this false. A present opponent info and
    /// every element of both id-to-score lists must also be initialized. Round data and robot shoot
    /// items are not checked here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasIsSuccess) return false;
        if (HasOpponentInfo) {
          if (!OpponentInfo.IsInitialized) return false;
        }
        foreach (global::com.simple.proto.CCKeyValueIntInt element in IdToScoresMyList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.simple.proto.CCKeyValueIntInt element in IdToScoresOppList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Calls CalcSerializedSize first so that this message's size is cached before writing. Fields
    /// go out in ascending field-number order, each only when its has-flag is set or its list is
    /// non-empty. The name from field_names is passed along for writers that use names.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCMatchResponseFieldNames;
      if (hasIsSuccess) {
        // Index 11 of the sorted name table is "is_success". Every index in this method must match
        // that table.
        output.WriteBool(1, field_names[11], IsSuccess);
      }
      if (hasReason) {
        output.WriteInt32(2, field_names[20], Reason);
      }
      if (hasMatchType) {
        output.WriteInt32(3, field_names[14], MatchType);
      }
      if (hasGameType) {
        output.WriteInt32(4, field_names[5], GameType);
      }
      if (hasPvpType) {
        output.WriteInt32(5, field_names[19], PvpType);
      }
      if (hasLevelId) {
        output.WriteInt32(6, field_names[12], LevelId);
      }
      if (hasLevelIndex) {
        output.WriteInt32(7, field_names[13], LevelIndex);
      }
      if (hasOpponentInfo) {
        // Written as a length-prefixed nested message, using the default player if the field is
        // somehow null.
        output.WriteMessage(8, field_names[18], OpponentInfo);
      }
      if (hasIsFirst) {
        output.WriteBool(9, field_names[8], IsFirst);
      }
      if (hasIsStandLeft) {
        output.WriteBool(10, field_names[10], IsStandLeft);
      }
      if (hasNextRound) {
        output.WriteInt32(11, field_names[16], NextRound);
      }
      if (hasRoundData) {
        output.WriteMessage(12, field_names[22], RoundData);
      }
      // Written unpacked, with a tag before each element. That is why CalcSerializedSize counts
      // tag bytes per element for this list.
      if (scoreMy_.Count > 0) {
        output.WriteInt32Array(13, field_names[23], scoreMy_);
      }
      if (scoreOpp_.Count > 0) {
        output.WriteInt32Array(14, field_names[24], scoreOpp_);
      }
      if (hasIsNewGame) {
        output.WriteBool(15, field_names[9], IsNewGame);
      }
      if (hasShareTargets) {
        output.WriteBool(16, field_names[25], ShareTargets);
      }
      if (myTargetIds_.Count > 0) {
        output.WriteInt32Array(17, field_names[15], myTargetIds_);
      }
      if (oppTargetIds_.Count > 0) {
        output.WriteInt32Array(18, field_names[17], oppTargetIds_);
      }
      if (hasTargetRangeId) {
        output.WriteInt32(19, field_names[27], TargetRangeId);
      }
      if (bingoMy5X5_.Count > 0) {
        output.WriteInt32Array(20, field_names[3], bingoMy5X5_);
      }
      if (bingoOpp5X5_.Count > 0) {
        output.WriteInt32Array(21, field_names[4], bingoOpp5X5_);
      }
      if (hasTargetMoveTime) {
        output.WriteInt32(22, field_names[26], TargetMoveTime);
      }
      if (robotShootItems_.Count > 0) {
        // Each element is written as its own length-prefixed message under field 23.
        output.WriteMessageArray(23, field_names[21], robotShootItems_);
      }
      if (hasAiNextRount) {
        output.WriteInt32(24, field_names[0], AiNextRount);
      }
      if (hasAiNextScore) {
        output.WriteInt32(25, field_names[1], AiNextScore);
      }
      if (idToScoresMy_.Count > 0) {
        output.WriteMessageArray(26, field_names[6], idToScoresMy_);
      }
      if (idToScoresOpp_.Count > 0) {
        output.WriteMessageArray(27, field_names[7], idToScoresOpp_);
      }
      if (hasAiRushShootTimes) {
        output.WriteInt32(28, field_names[2], AiRushShootTimes);
      }
    }

    /// <summary>
    /// -1 means not yet computed. A real size is never negative, so -1 is safe as the marker.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when present and computes it otherwise.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Adds the tag bytes plus the value bytes for each present field. Example: only
    /// is_success=true and reason=300 gives 1+1 for the bool and 1+2 for reason, since 300 needs
    /// two varint bytes, so 5 in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasIsSuccess) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, IsSuccess);
      }
      if (hasReason) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Reason);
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
      if (hasLevelIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, LevelIndex);
      }
      if (hasOpponentInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, OpponentInfo);
      }
      if (hasIsFirst) {
        size += pb::CodedOutputStream.ComputeBoolSize(9, IsFirst);
      }
      if (hasIsStandLeft) {
        size += pb::CodedOutputStream.ComputeBoolSize(10, IsStandLeft);
      }
      if (hasNextRound) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, NextRound);
      }
      if (hasRoundData) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, RoundData);
      }
      {
        // Sum of each element's varint size, plus one tag byte per element because tag 104 fits in
        // one byte. Example: [5, 300] gives 1+2 data bytes and 2 tag bytes, so 5.
        int dataSize = 0;
        foreach (int element in ScoreMyList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // An empty list adds 0 here, matching WriteTo, which writes nothing for it.
        size += 1 * scoreMy_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in ScoreOppList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * scoreOpp_.Count;
      }
      if (hasIsNewGame) {
        size += pb::CodedOutputStream.ComputeBoolSize(15, IsNewGame);
      }
      if (hasShareTargets) {
        size += pb::CodedOutputStream.ComputeBoolSize(16, ShareTargets);
      }
      {
        int dataSize = 0;
        foreach (int element in MyTargetIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Tags for fields 17 and above are at least 136, which needs two varint bytes, hence 2 per
        // element. Example: myTargetIds [1] gives 1 data byte and 2 tag bytes, so 3.
        size += 2 * myTargetIds_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in OppTargetIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 2 * oppTargetIds_.Count;
      }
      if (hasTargetRangeId) {
        size += pb::CodedOutputStream.ComputeInt32Size(19, TargetRangeId);
      }
      {
        int dataSize = 0;
        foreach (int element in BingoMy5X5List) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 2 * bingoMy5X5_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in BingoOpp5X5List) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 2 * bingoOpp5X5_.Count;
      }
      if (hasTargetMoveTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(22, TargetMoveTime);
      }
      // Each shoot item counts its tag, its length prefix and its own serialized size.
      foreach (global::com.simple.proto.CCShootItem element in RobotShootItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(23, element);
      }
      if (hasAiNextRount) {
        size += pb::CodedOutputStream.ComputeInt32Size(24, AiNextRount);
      }
      if (hasAiNextScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(25, AiNextScore);
      }
      foreach (global::com.simple.proto.CCKeyValueIntInt element in IdToScoresMyList) {
        size += pb::CodedOutputStream.ComputeMessageSize(26, element);
      }
      foreach (global::com.simple.proto.CCKeyValueIntInt element in IdToScoresOppList) {
        size += pb::CodedOutputStream.ComputeMessageSize(27, element);
      }
      if (hasAiRushShootTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(28, AiRushShootTimes);
      }
      // Cached, so SerializedSize and later WriteTo calls skip this walk.
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the type's hash and XORs in every present field and every list element, so
      // equal messages always hash alike.
      int hash = GetType().GetHashCode();
      if (hasIsSuccess) hash ^= isSuccess_.GetHashCode();
      if (hasReason) hash ^= reason_.GetHashCode();
      if (hasMatchType) hash ^= matchType_.GetHashCode();
      if (hasGameType) hash ^= gameType_.GetHashCode();
      if (hasPvpType) hash ^= pvpType_.GetHashCode();
      if (hasLevelId) hash ^= levelId_.GetHashCode();
      if (hasLevelIndex) hash ^= levelIndex_.GetHashCode();
      // Not null here, since the flag is set only together with a non-null player.
      if (hasOpponentInfo) hash ^= opponentInfo_.GetHashCode();
      if (hasIsFirst) hash ^= isFirst_.GetHashCode();
      if (hasIsStandLeft) hash ^= isStandLeft_.GetHashCode();
      if (hasNextRound) hash ^= nextRound_.GetHashCode();
      if (hasRoundData) hash ^= roundData_.GetHashCode();
      // XOR ignores order and cancels pairs. A list [1,2] adds the same as [2,1], and [7,7] adds
      // nothing, the same as an empty list. Such messages share a hash while Equals still tells
      // them apart.
      foreach (int i in scoreMy_)
        hash ^= i.GetHashCode();
      foreach (int i in scoreOpp_)
        hash ^= i.GetHashCode();
      if (hasIsNewGame) hash ^= isNewGame_.GetHashCode();
      if (hasShareTargets) hash ^= shareTargets_.GetHashCode();
      foreach (int i in myTargetIds_)
        hash ^= i.GetHashCode();
      foreach (int i in oppTargetIds_)
        hash ^= i.GetHashCode();
      if (hasTargetRangeId) hash ^= targetRangeId_.GetHashCode();
      foreach (int i in bingoMy5X5_)
        hash ^= i.GetHashCode();
      foreach (int i in bingoOpp5X5_)
        hash ^= i.GetHashCode();
      if (hasTargetMoveTime) hash ^= targetMoveTime_.GetHashCode();
      foreach (global::com.simple.proto.CCShootItem i in robotShootItems_)
        hash ^= i.GetHashCode();
      if (hasAiNextRount) hash ^= aiNextRount_.GetHashCode();
      if (hasAiNextScore) hash ^= aiNextScore_.GetHashCode();
      foreach (global::com.simple.proto.CCKeyValueIntInt i in idToScoresMy_)
        hash ^= i.GetHashCode();
      foreach (global::com.simple.proto.CCKeyValueIntInt i in idToScoresOpp_)
        hash ^= i.GetHashCode();
      if (hasAiRushShootTimes) hash ^= aiRushShootTimes_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      // The class is sealed, so `as` matches only this exact type, and a null or other object
      // gives false.
      CCMatchResponse other = obj as CCMatchResponse;
      if (other == null) return false;
      // The has-flags must match. The values are compared only when the field is present, so the
      // value of an absent field never matters.
      if (hasIsSuccess != other.hasIsSuccess || (hasIsSuccess && !isSuccess_.Equals(other.isSuccess_))) return false;
      if (hasReason != other.hasReason || (hasReason && !reason_.Equals(other.reason_))) return false;
      if (hasMatchType != other.hasMatchType || (hasMatchType && !matchType_.Equals(other.matchType_))) return false;
      if (hasGameType != other.hasGameType || (hasGameType && !gameType_.Equals(other.gameType_))) return false;
      if (hasPvpType != other.hasPvpType || (hasPvpType && !pvpType_.Equals(other.pvpType_))) return false;
      if (hasLevelId != other.hasLevelId || (hasLevelId && !levelId_.Equals(other.levelId_))) return false;
      if (hasLevelIndex != other.hasLevelIndex || (hasLevelIndex && !levelIndex_.Equals(other.levelIndex_))) return false;
      if (hasOpponentInfo != other.hasOpponentInfo || (hasOpponentInfo && !opponentInfo_.Equals(other.opponentInfo_))) return false;
      if (hasIsFirst != other.hasIsFirst || (hasIsFirst && !isFirst_.Equals(other.isFirst_))) return false;
      if (hasIsStandLeft != other.hasIsStandLeft || (hasIsStandLeft && !isStandLeft_.Equals(other.isStandLeft_))) return false;
      if (hasNextRound != other.hasNextRound || (hasNextRound && !nextRound_.Equals(other.nextRound_))) return false;
      if (hasRoundData != other.hasRoundData || (hasRoundData && !roundData_.Equals(other.roundData_))) return false;
      // Lists must have the same count and equal elements in the same order: [1,2] does not equal
      // [2,1].
      if (scoreMy_.Count != other.scoreMy_.Count) return false;
      for (int ix = 0; ix < scoreMy_.Count; ix++) {
        if (!scoreMy_[ix].Equals(other.scoreMy_[ix])) return false;
      }
      if (scoreOpp_.Count != other.scoreOpp_.Count) return false;
      for (int ix = 0; ix < scoreOpp_.Count; ix++) {
        if (!scoreOpp_[ix].Equals(other.scoreOpp_[ix])) return false;
      }
      if (hasIsNewGame != other.hasIsNewGame || (hasIsNewGame && !isNewGame_.Equals(other.isNewGame_))) return false;
      if (hasShareTargets != other.hasShareTargets || (hasShareTargets && !shareTargets_.Equals(other.shareTargets_))) return false;
      if (myTargetIds_.Count != other.myTargetIds_.Count) return false;
      for (int ix = 0; ix < myTargetIds_.Count; ix++) {
        if (!myTargetIds_[ix].Equals(other.myTargetIds_[ix])) return false;
      }
      if (oppTargetIds_.Count != other.oppTargetIds_.Count) return false;
      for (int ix = 0; ix < oppTargetIds_.Count; ix++) {
        if (!oppTargetIds_[ix].Equals(other.oppTargetIds_[ix])) return false;
      }
      if (hasTargetRangeId != other.hasTargetRangeId || (hasTargetRangeId && !targetRangeId_.Equals(other.targetRangeId_))) return false;
      if (bingoMy5X5_.Count != other.bingoMy5X5_.Count) return false;
      for (int ix = 0; ix < bingoMy5X5_.Count; ix++) {
        if (!bingoMy5X5_[ix].Equals(other.bingoMy5X5_[ix])) return false;
      }
      if (bingoOpp5X5_.Count != other.bingoOpp5X5_.Count) return false;
      for (int ix = 0; ix < bingoOpp5X5_.Count; ix++) {
        if (!bingoOpp5X5_[ix].Equals(other.bingoOpp5X5_[ix])) return false;
      }
      if (hasTargetMoveTime != other.hasTargetMoveTime || (hasTargetMoveTime && !targetMoveTime_.Equals(other.targetMoveTime_))) return false;
      if (robotShootItems_.Count != other.robotShootItems_.Count) return false;
      // Message elements are compared through their own Equals, element by element.
      for (int ix = 0; ix < robotShootItems_.Count; ix++) {
        if (!robotShootItems_[ix].Equals(other.robotShootItems_[ix])) return false;
      }
      if (hasAiNextRount != other.hasAiNextRount || (hasAiNextRount && !aiNextRount_.Equals(other.aiNextRount_))) return false;
      if (hasAiNextScore != other.hasAiNextScore || (hasAiNextScore && !aiNextScore_.Equals(other.aiNextScore_))) return false;
      if (idToScoresMy_.Count != other.idToScoresMy_.Count) return false;
      for (int ix = 0; ix < idToScoresMy_.Count; ix++) {
        if (!idToScoresMy_[ix].Equals(other.idToScoresMy_[ix])) return false;
      }
      if (idToScoresOpp_.Count != other.idToScoresOpp_.Count) return false;
      for (int ix = 0; ix < idToScoresOpp_.Count; ix++) {
        if (!idToScoresOpp_[ix].Equals(other.idToScoresOpp_[ix])) return false;
      }
      if (hasAiRushShootTimes != other.hasAiRushShootTimes || (hasAiRushShootTimes && !aiRushShootTimes_.Equals(other.aiRushShootTimes_))) return false;
      return true;
    }

    /// <summary>
    /// Writes a text form in field-number order. Each scalar passes its has-flag so PrintField can
    /// tell absent fields apart, and the list overloads print each element.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("is_success", hasIsSuccess, isSuccess_, writer);
      PrintField("reason", hasReason, reason_, writer);
      PrintField("match_type", hasMatchType, matchType_, writer);
      PrintField("game_type", hasGameType, gameType_, writer);
      PrintField("pvp_type", hasPvpType, pvpType_, writer);
      PrintField("level_id", hasLevelId, levelId_, writer);
      PrintField("level_index", hasLevelIndex, levelIndex_, writer);
      PrintField("opponent_info", hasOpponentInfo, opponentInfo_, writer);
      PrintField("is_first", hasIsFirst, isFirst_, writer);
      PrintField("is_stand_left", hasIsStandLeft, isStandLeft_, writer);
      PrintField("next_round", hasNextRound, nextRound_, writer);
      PrintField("round_data", hasRoundData, roundData_, writer);
      PrintField("score_my", scoreMy_, writer);
      PrintField("score_opp", scoreOpp_, writer);
      PrintField("is_new_game", hasIsNewGame, isNewGame_, writer);
      PrintField("share_targets", hasShareTargets, shareTargets_, writer);
      PrintField("my_target_ids", myTargetIds_, writer);
      PrintField("opp_target_ids", oppTargetIds_, writer);
      PrintField("target_range_id", hasTargetRangeId, targetRangeId_, writer);
      PrintField("bingo_my_5x5", bingoMy5X5_, writer);
      PrintField("bingo_opp_5x5", bingoOpp5X5_, writer);
      PrintField("target_move_time", hasTargetMoveTime, targetMoveTime_, writer);
      PrintField("robot_shoot_items", robotShootItems_, writer);
      PrintField("ai_next_rount", hasAiNextRount, aiNextRount_, writer);
      PrintField("ai_next_score", hasAiNextScore, aiNextScore_, writer);
      PrintField("id_to_scores_my", idToScoresMy_, writer);
      PrintField("id_to_scores_opp", idToScoresOpp_, writer);
      PrintField("ai_rush_shoot_times", hasAiRushShootTimes, aiRushShootTimes_, writer);
    }

    /// <summary>
    /// Each overload creates a fresh builder, merges the input and finishes with BuildParsed.
    /// BuildParsed treats a message that fails IsInitialized, such as one lacking is_success, as a
    /// parse failure.
    /// </summary>
    public static CCMatchResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCMatchResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCMatchResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCMatchResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCMatchResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCMatchResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix and then exactly that many bytes as one message. Several
    /// messages can therefore be read one after another from the same stream.
    /// </summary>
    public static CCMatchResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCMatchResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCMatchResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCMatchResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes all nine repeated lists and returns this for chaining. Scalars need nothing, because
    /// only a builder writes them. A repeated field added later must be frozen here too, or it
    /// would stay editable through a shared built message.
    /// </summary>
    private CCMatchResponse MakeReadOnly() {
      scoreMy_.MakeReadOnly();
      scoreOpp_.MakeReadOnly();
      myTargetIds_.MakeReadOnly();
      oppTargetIds_.MakeReadOnly();
      bingoMy5X5_.MakeReadOnly();
      bingoOpp5X5_.MakeReadOnly();
      robotShootItems_.MakeReadOnly();
      idToScoresMy_.MakeReadOnly();
      idToScoresOpp_.MakeReadOnly();
      return this;
    }

    /// <summary>
    /// A new builder starting on the shared default instance.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message read-only and copies it on its first change, so this
    /// message stays unchanged.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    /// <summary>
    /// Used by the base class when it needs a blank builder of this type.
    /// </summary>
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCMatchResponse prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Touches SimpleProto.Descriptor only so that SimpleProto's static setup runs before this type
    /// is used. The comparison's result is discarded.
    /// </summary>
    static CCMatchResponse() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  #endregion

}
