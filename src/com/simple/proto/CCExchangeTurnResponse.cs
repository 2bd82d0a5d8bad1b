/*
 * Defines a protocol buffer message made of a required CCStatus, a bool, a CCRoundData, five int
 * fields, two repeated int lists and two repeated CCKeyValueIntInt lists, along with a Builder
 * that creates and parses it. A Builder edits a private copy of the message and freezes it in
 * BuildPartial, so a built message is never changed afterward. Parsing goes through the same
 * Builder: wire tags are read and dispatched to fields one by one. WriteTo, CalcSerializedSize,
 * Equals, GetHashCode and PrintTo all check the has-flags, so a singular field counts only when
 * its flag is set; repeated fields count when non-empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.DescriptorProtos;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  #region Messages
  /// <summary>
  /// A built message cannot be changed: field values change only through Builder, and MakeReadOnly
  /// freezes the four lists. Each singular field keeps a has-flag next to its value, because 0 or
  /// false is a valid value and has to be told apart from an absent field.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCExchangeTurnResponse : GeneratedMessageLite<CCExchangeTurnResponse, CCExchangeTurnResponse.Builder> {
    private CCExchangeTurnResponse() { }
    /// <summary>
    /// Shared empty instance, frozen when the class loads. New Builders start from it, and
    /// Builder.MergeFrom returns at once when handed it, since there is nothing to copy.
    /// </summary>
    private static readonly CCExchangeTurnResponse defaultInstance = new CCExchangeTurnResponse().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sorted order, paired by index with the tags in the next array. The
    /// parser binary-searches this array, so a new name must keep the sort order and go in at the
    /// same position in both arrays.
    /// </summary>
    private static readonly string[] _cCExchangeTurnResponseFieldNames = new string[] { "ai_next_rount", "ai_next_score", "game_type", "id_to_scores_my", "id_to_scores_opp", "is_turn", "next_round", "pvp_type", "round_data", "score_my", "score_opp", "status" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type. For example, status
    /// is field 1 with length-delimited type 2, giving 1*8+2 = 10, and ai_next_rount is field 9
    /// with varint type 0, giving 72.
    /// </summary>
    private static readonly uint[] _cCExchangeTurnResponseFieldTags = new uint[] { 72, 80, 32, 90, 98, 16, 48, 40, 26, 56, 64, 10 };
    
    /// <summary>
    /// Reads SimpleProto.Descriptor so that class's static initialization runs before this type is
    /// used; the comparison result itself is discarded.
    /// </summary>
    static CCExchangeTurnResponse() {
      object.ReferenceEquals(SimpleProto.Descriptor, null);
    }

    public static CCExchangeTurnResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCExchangeTurnResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCExchangeTurnResponse ThisMessage {
      get { return this; }
    }
    
    public const int StatusFieldNumber = 1;
    private bool hasStatus;
    private global::com.simple.proto.CCStatus status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    /// <summary>
    /// Never returns null: when unset it gives CCStatus.DefaultInstance, so callers must use
    /// HasStatus to tell an absent status from an empty one.
    /// </summary>
    public global::com.simple.proto.CCStatus Status {
      get { return status_ ?? global::com.simple.proto.CCStatus.DefaultInstance; }
    }

    public const int IsTurnFieldNumber = 2;
    private bool hasIsTurn;
    private bool isTurn_;
    public bool HasIsTurn {
      get { return hasIsTurn; }
    }
    public bool IsTurn {
      get { return isTurn_; }
    }

    public const int RoundDataFieldNumber = 3;
    private bool hasRoundData;
    private global::com.simple.proto.CCRoundData roundData_;
    public bool HasRoundData {
      get { return hasRoundData; }
    }
    /// <summary>
    /// Like Status, this falls back to the shared empty CCRoundData when no value was set.
    /// </summary>
    public global::com.simple.proto.CCRoundData RoundData {
      get { return roundData_ ?? global::com.simple.proto.CCRoundData.DefaultInstance; }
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

    public const int NextRoundFieldNumber = 6;
    private bool hasNextRound;
    private int nextRound_;
    public bool HasNextRound {
      get { return hasNextRound; }
    }
    public int NextRound {
      get { return nextRound_; }
    }

    public const int ScoreMyFieldNumber = 7;
    /// <summary>
    /// Repeated fields have no has-flag; an empty list stands for absent, and WriteTo skips it.
    /// </summary>
    private PopsicleList<int> scoreMy_ = new PopsicleList<int>();
    /// <summary>
    /// Wrapped read-only, so code holding a message cannot change its int list through this
    /// property.
    /// </summary>
    public scg::IList<int> ScoreMyList {
      get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(scoreMy_); }
    }
    public int ScoreMyCount {
      get { return scoreMy_.Count; }
    }
    public int GetScoreMy(int index) {
      return scoreMy_[index];
    }

    public const int ScoreOppFieldNumber = 8;
    private PopsicleList<int> scoreOpp_ = new PopsicleList<int>();
    public scg::IList<int> ScoreOppList {
      get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(scoreOpp_); }
    }
    public int ScoreOppCount {
      get { return scoreOpp_.Count; }
    }
    public int GetScoreOpp(int index) {
      return scoreOpp_[index];
    }

    public const int AiNextRountFieldNumber = 9;
    private bool hasAiNextRount;
    private int aiNextRount_;
    public bool HasAiNextRount {
      get { return hasAiNextRount; }
    }
    public int AiNextRount {
      get { return aiNextRount_; }
    }

    public const int AiNextScoreFieldNumber = 10;
    private bool hasAiNextScore;
    private int aiNextScore_;
    public bool HasAiNextScore {
      get { return hasAiNextScore; }
    }
    public int AiNextScore {
      get { return aiNextScore_; }
    }

    public const int IdToScoresMyFieldNumber = 11;
    private PopsicleList<global::com.simple.proto.CCKeyValueIntInt> idToScoresMy_ = new PopsicleList<global::com.simple.proto.CCKeyValueIntInt>();
    /// <summary>
    /// Returns the backing list itself. After MakeReadOnly has frozen it, changes must go through a
    /// Builder.
    /// </summary>
    public scg::IList<global::com.simple.proto.CCKeyValueIntInt> IdToScoresMyList {
      get { return idToScoresMy_; }
    }
    public int IdToScoresMyCount {
      get { return idToScoresMy_.Count; }
    }
    public global::com.simple.proto.CCKeyValueIntInt GetIdToScoresMy(int index) {
      return idToScoresMy_[index];
    }

    public const int IdToScoresOppFieldNumber = 12;
    private PopsicleList<global::com.simple.proto.CCKeyValueIntInt> idToScoresOpp_ = new PopsicleList<global::com.simple.proto.CCKeyValueIntInt>();
    public scg::IList<global::com.simple.proto.CCKeyValueIntInt> IdToScoresOppList {
      get { return idToScoresOpp_; }
    }
    public int IdToScoresOppCount {
      get { return idToScoresOpp_.Count; }
    }
    public global::com.simple.proto.CCKeyValueIntInt GetIdToScoresOpp(int index) {
      return idToScoresOpp_[index];
    }
    
    /// <summary>
    /// True only when the required status is present and itself initialized, and every element of
    /// both key-value lists is initialized. The optional scalars and round data never affect the
    /// result.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasStatus) return false;
        if (!Status.IsInitialized) return false;
        foreach (global::com.simple.proto.CCKeyValueIntInt element in IdToScoresMyList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.simple.proto.CCKeyValueIntInt element in IdToScoresOppList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the total size before writing, so a later read of SerializedSize
      // returns the stored value.
      CalcSerializedSize();
      // The field_names indices follow the sorted name array, not field numbers: status is index
      // 11, is_turn index 5, and so on.
      string[] field_names = _cCExchangeTurnResponseFieldNames;
      // Fields are written in ascending field-number order, and only those whose has-flag is set
      // or whose list is non-empty.
      if (hasStatus) {
        output.WriteMessage(1, field_names[11], Status);
      }
      if (hasIsTurn) {
        output.WriteBool(2, field_names[5], IsTurn);
      }
      if (hasRoundData) {
        output.WriteMessage(3, field_names[8], RoundData);
      }
      if (hasGameType) {
        output.WriteInt32(4, field_names[2], GameType);
      }
      if (hasPvpType) {
        output.WriteInt32(5, field_names[7], PvpType);
      }
      if (hasNextRound) {
        output.WriteInt32(6, field_names[6], NextRound);
      }
      // Each element is written with its own one-byte tag (56 for field 7) instead of as one
      // packed block, which is why CalcSerializedSize adds one byte per element.
      if (scoreMy_.Count > 0) {
        output.WriteInt32Array(7, field_names[9], scoreMy_);
      }
      if (scoreOpp_.Count > 0) {
        output.WriteInt32Array(8, field_names[10], scoreOpp_);
      }
      if (hasAiNextRount) {
        output.WriteInt32(9, field_names[0], AiNextRount);
      }
      if (hasAiNextScore) {
        output.WriteInt32(10, field_names[1], AiNextScore);
      }
      if (idToScoresMy_.Count > 0) {
        output.WriteMessageArray(11, field_names[3], idToScoresMy_);
      }
      if (idToScoresOpp_.Count > 0) {
        output.WriteMessageArray(12, field_names[4], idToScoresOpp_);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. Any other value is returned as is, so the cache
    /// is never recomputed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up tag, length and payload bytes for every present field, following the same presence
    /// rules as WriteTo. It stores the total in memoizedSerializedSize before returning.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Status);
      }
      if (hasIsTurn) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, IsTurn);
      }
      if (hasRoundData) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, RoundData);
      }
      if (hasGameType) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, GameType);
      }
      if (hasPvpType) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, PvpType);
      }
      if (hasNextRound) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, NextRound);
      }
      {
        // Example: scoreMy of [5, 300] gives data bytes 1 + 2 = 3 (300 needs two varint bytes),
        // plus 2 tag bytes, so 5 in total. A negative int32 takes 10 varint bytes.
        int dataSize = 0;
        foreach (int element in ScoreMyList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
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
      if (hasAiNextRount) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, AiNextRount);
      }
      if (hasAiNextScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, AiNextScore);
      }
      // ComputeMessageSize counts the tag, the length prefix and the nested message's own size, so
      // each list element adds all three.
      foreach (global::com.simple.proto.CCKeyValueIntInt element in IdToScoresMyList) {
        size += pb::CodedOutputStream.ComputeMessageSize(11, element);
      }
      foreach (global::com.simple.proto.CCKeyValueIntInt element in IdToScoresOppList) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field. Unset singular fields are
      // skipped, which matches Equals ignoring values whose has-flag is clear.
      int hash = GetType().GetHashCode();
      if (hasStatus) {
        hash ^= status_.GetHashCode();
      }
      if (hasIsTurn) {
        hash ^= isTurn_.GetHashCode();
      }
      if (hasRoundData) {
        hash ^= roundData_.GetHashCode();
      }
      if (hasGameType) {
        hash ^= gameType_.GetHashCode();
      }
      if (hasPvpType) {
        hash ^= pvpType_.GetHashCode();
      }
      if (hasNextRound) {
        hash ^= nextRound_.GetHashCode();
      }
      // XOR does not depend on order, so lists holding the same elements in a different order hash
      // alike. Equals still tells them apart, which is allowed for a hash.
      foreach(int i in scoreMy_)
        hash ^= i.GetHashCode();
      foreach(int i in scoreOpp_)
        hash ^= i.GetHashCode();
      if (hasAiNextRount) {
        hash ^= aiNextRount_.GetHashCode();
      }
      if (hasAiNextScore) {
        hash ^= aiNextScore_.GetHashCode();
      }
      foreach(global::com.simple.proto.CCKeyValueIntInt i in idToScoresMy_)
        hash ^= i.GetHashCode();
      foreach(global::com.simple.proto.CCKeyValueIntInt i in idToScoresOpp_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      // Any other type, including null, compares unequal.
      CCExchangeTurnResponse other = obj as CCExchangeTurnResponse;
      if (other == null) return false;
      // For each singular field, both messages must agree on presence, and values are compared
      // only when the field is present. For each list, lengths must match and elements must be
      // equal position by position.
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasIsTurn != other.hasIsTurn || (hasIsTurn && !isTurn_.Equals(other.isTurn_))) return false;
      if (hasRoundData != other.hasRoundData || (hasRoundData && !roundData_.Equals(other.roundData_))) return false;
      if (hasGameType != other.hasGameType || (hasGameType && !gameType_.Equals(other.gameType_))) return false;
      if (hasPvpType != other.hasPvpType || (hasPvpType && !pvpType_.Equals(other.pvpType_))) return false;
      if (hasNextRound != other.hasNextRound || (hasNextRound && !nextRound_.Equals(other.nextRound_))) return false;
      if(scoreMy_.Count != other.scoreMy_.Count) return false;
      for(int i = 0; i < scoreMy_.Count; i++)
        if (!scoreMy_[i].Equals(other.scoreMy_[i])) return false;
      if(scoreOpp_.Count != other.scoreOpp_.Count) return false;
      for(int i = 0; i < scoreOpp_.Count; i++)
        if (!scoreOpp_[i].Equals(other.scoreOpp_[i])) return false;
      if (hasAiNextRount != other.hasAiNextRount || (hasAiNextRount && !aiNextRount_.Equals(other.aiNextRount_))) return false;
      if (hasAiNextScore != other.hasAiNextScore || (hasAiNextScore && !aiNextScore_.Equals(other.aiNextScore_))) return false;
      if(idToScoresMy_.Count != other.idToScoresMy_.Count) return false;
      for(int i = 0; i < idToScoresMy_.Count; i++)
        if (!idToScoresMy_[i].Equals(other.idToScoresMy_[i])) return false;
      if(idToScoresOpp_.Count != other.idToScoresOpp_.Count) return false;
      for(int i = 0; i < idToScoresOpp_.Count; i++)
        if (!idToScoresOpp_[i].Equals(other.idToScoresOpp_[i])) return false;
      return true;
    }
    
    /// <summary>
    /// Writes a text form using the proto field names. The overload with a has-flag lets PrintField
    /// skip singular fields that are not set.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("status", hasStatus, status_, writer);
      PrintField("is_turn", hasIsTurn, isTurn_, writer);
      PrintField("round_data", hasRoundData, roundData_, writer);
      PrintField("game_type", hasGameType, gameType_, writer);
      PrintField("pvp_type", hasPvpType, pvpType_, writer);
      PrintField("next_round", hasNextRound, nextRound_, writer);
      PrintField("score_my", scoreMy_, writer);
      PrintField("score_opp", scoreOpp_, writer);
      PrintField("ai_next_rount", hasAiNextRount, aiNextRount_, writer);
      PrintField("ai_next_score", hasAiNextScore, aiNextScore_, writer);
      PrintField("id_to_scores_my", idToScoresMy_, writer);
      PrintField("id_to_scores_opp", idToScoresOpp_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload builds on a fresh Builder: MergeFrom reads the input into it, and
    /// BuildParsed produces the message.
    /// </summary>
    public static CCExchangeTurnResponse ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCExchangeTurnResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCExchangeTurnResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCExchangeTurnResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCExchangeTurnResponse ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCExchangeTurnResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited overloads first read a varint length prefix and then parse exactly that many
    /// bytes, so several messages can share one stream.
    /// </summary>
    public static CCExchangeTurnResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCExchangeTurnResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCExchangeTurnResponse ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCExchangeTurnResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the four lists so they reject later changes. Singular fields need nothing here,
    /// since the message has no setters. It returns this so the static field initializer can chain
    /// the call.
    /// </summary>
    private CCExchangeTurnResponse MakeReadOnly() {
      scoreMy_.MakeReadOnly();
      scoreOpp_.MakeReadOnly();
      idToScoresMy_.MakeReadOnly();
      idToScoresOpp_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message read-only until its first change, when PrepareBuilder
    /// copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCExchangeTurnResponse prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Copy-on-write builder: result may point at a frozen message, and PrepareBuilder swaps in an
    /// editable copy before any change is made.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : GeneratedBuilderLite<CCExchangeTurnResponse, Builder> {
      /// <summary>
      /// True while result may be shared with other code (the default instance, a prototype, or an
      /// already-built message), so it must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private CCExchangeTurnResponse result;
      
      /// <summary>
      /// Starts from the shared empty instance, so no allocation happens until a field is first
      /// set.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying; the read-only flag makes the first change copy it first.
      /// </summary>
      internal Builder(CCExchangeTurnResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Called at the start of every mutator. When result is shared, it allocates a new message
      /// and copies the old one into it with MergeFrom; that nested call finds the flag already
      /// cleared, so it does not recurse. Afterwards changes reach only this builder's copy.
      /// </summary>
      private CCExchangeTurnResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCExchangeTurnResponse original = result;
          result = new CCExchangeTurnResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Reads result directly without copying it, so checking never allocates.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      /// <summary>
      /// Goes through PrepareBuilder because base-class code may change the returned message.
      /// </summary>
      protected override CCExchangeTurnResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops any changes by pointing back at the shared empty instance. The next change starts
      /// again from a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared safely between the two builders. An editable one is
      /// copied field by field so the two builders do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCExchangeTurnResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCExchangeTurnResponse.DefaultInstance; }
      }

      /// <summary>
      /// Freezes result and marks it read-only, so the returned message is never changed by later
      /// calls on this builder; the next change copies it first. It does not check required fields.
      /// </summary>
      public override CCExchangeTurnResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of another type go to the base implementation.
      /// </summary>
      public override Builder MergeFrom(IMessageLite other) {
        if (other is CCExchangeTurnResponse) {
          return MergeFrom((CCExchangeTurnResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Singular scalars from other overwrite this builder's values, message fields are merged
      /// field by field, and lists are appended. For example, scoreMy [1,2] merged with [3] becomes
      /// [1,2,3].
      /// </summary>
      public override Builder MergeFrom(CCExchangeTurnResponse other) {
        // Checked by reference; merging the empty instance changes nothing and does not even
        // trigger a copy.
        if (other == global::com.simple.proto.CCExchangeTurnResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          MergeStatus(other.Status);
        }
        if (other.HasIsTurn) {
          IsTurn = other.IsTurn;
        }
        if (other.HasRoundData) {
          MergeRoundData(other.RoundData);
        }
        if (other.HasGameType) {
          GameType = other.GameType;
        }
        if (other.HasPvpType) {
          PvpType = other.PvpType;
        }
        if (other.HasNextRound) {
          NextRound = other.NextRound;
        }
        // Appends the whole list in one call; the source list is read but not changed.
        if (other.scoreMy_.Count != 0) {
          result.scoreMy_.Add(other.scoreMy_);
        }
        if (other.scoreOpp_.Count != 0) {
          result.scoreOpp_.Add(other.scoreOpp_);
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
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, then returns. Fields not
      /// listed in the switch are handed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at end of input, which ends the loop.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag together with a name comes from input that identifies fields by name. The
          // name is turned back into its wire tag with the parallel arrays. Unknown names are
          // skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCExchangeTurnResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCExchangeTurnResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name cannot be a valid field, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a group inside an outer one, so
              // control returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // When status is already set, the new bytes are merged into a copy of it rather than
              // replacing it. So if field 1 appears twice in the input, the two are combined.
              global::com.simple.proto.CCStatus.Builder subBuilder = global::com.simple.proto.CCStatus.CreateBuilder();
              if (result.hasStatus) {
                subBuilder.MergeFrom(Status);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Status = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // The Read call returns whether a value was read, and that becomes the has-flag.
              result.hasIsTurn = input.ReadBool(ref result.isTurn_);
              break;
            }
            case 26: {
              global::com.simple.proto.CCRoundData.Builder subBuilder = global::com.simple.proto.CCRoundData.CreateBuilder();
              if (result.hasRoundData) {
                subBuilder.MergeFrom(RoundData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              RoundData = subBuilder.BuildPartial();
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
              result.hasNextRound = input.ReadInt32(ref result.nextRound_);
              break;
            }
            // 56 is field 7 as separate varints and 58 is field 7 as a packed length-delimited
            // block. Both forms are accepted, and ReadInt32Array uses the tag to tell them apart.
            case 58:
            case 56: {
              input.ReadInt32Array(tag, field_name, result.scoreMy_);
              break;
            }
            // Same two encodings for field 8: 64 is unpacked and 66 is packed.
            case 66:
            case 64: {
              input.ReadInt32Array(tag, field_name, result.scoreOpp_);
              break;
            }
            case 72: {
              result.hasAiNextRount = input.ReadInt32(ref result.aiNextRount_);
              break;
            }
            case 80: {
              result.hasAiNextScore = input.ReadInt32(ref result.aiNextScore_);
              break;
            }
            // Each occurrence of tag 90 adds another parsed CCKeyValueIntInt to the list;
            // DefaultInstance supplies the prototype for building each one.
            case 90: {
              input.ReadMessageArray(tag, field_name, result.idToScoresMy_, global::com.simple.proto.CCKeyValueIntInt.DefaultInstance, extensionRegistry);
              break;
            }
            case 98: {
              input.ReadMessageArray(tag, field_name, result.idToScoresOpp_, global::com.simple.proto.CCKeyValueIntInt.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasStatus {
        get { return result.hasStatus; }
      }
      /// <summary>
      /// Reading through result does not copy it; only the setter calls PrepareBuilder.
      /// </summary>
      public global::com.simple.proto.CCStatus Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      /// <summary>
      /// Rejects null before copying, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetStatus(global::com.simple.proto.CCStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the given builder and stores the resulting message; the builder itself is
      /// not kept.
      /// </summary>
      public Builder SetStatus(global::com.simple.proto.CCStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing, non-default status field by field. Otherwise it simply stores
      /// value, which avoids building a copy of an empty message.
      /// </summary>
      public Builder MergeStatus(global::com.simple.proto.CCStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStatus &&
            result.status_ != global::com.simple.proto.CCStatus.DefaultInstance) {
          result.status_ = global::com.simple.proto.CCStatus.CreateBuilder(result.status_).MergeFrom(value).BuildPartial();
        } else {
          result.status_ = value;
        }
        result.hasStatus = true;
        return this;
      }
      /// <summary>
      /// Clearing the flag alone would be enough for the message's rules. Nulling the value makes
      /// the Status getter fall back to the default instance.
      /// </summary>
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        result.status_ = null;
        return this;
      }
      
      public bool HasIsTurn {
        get { return result.hasIsTurn; }
      }
      public bool IsTurn {
        get { return result.IsTurn; }
        set { SetIsTurn(value); }
      }
      /// <summary>
      /// The has-flag is set even for false, so an explicit false is still written on output.
      /// </summary>
      public Builder SetIsTurn(bool value) {
        PrepareBuilder();
        result.hasIsTurn = true;
        result.isTurn_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and the value, so Equals and WriteTo treat the field as never set.
      /// </summary>
      public Builder ClearIsTurn() {
        PrepareBuilder();
        result.hasIsTurn = false;
        result.isTurn_ = false;
        return this;
      }
      
      public bool HasRoundData {
        get { return result.hasRoundData; }
      }
      public global::com.simple.proto.CCRoundData RoundData {
        get { return result.RoundData; }
        set { SetRoundData(value); }
      }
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
      /// Merges the same way as MergeStatus: field by field into an existing non-default value, and
      /// plain assignment otherwise.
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
      public Builder ClearRoundData() {
        PrepareBuilder();
        result.hasRoundData = false;
        result.roundData_ = null;
        return this;
      }
      
      public bool HasGameType {
        get { return result.hasGameType; }
      }
      public int GameType {
        get { return result.GameType; }
        set { SetGameType(value); }
      }
      /// <summary>
      /// Any int is accepted, including 0 and negatives; negatives cost 10 bytes on the wire.
      /// </summary>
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
      
      /// <summary>
      /// Gives the mutable list of the builder's own copy, so changes made through it land in the
      /// message that is built next.
      /// </summary>
      public pbc::IPopsicleList<int> ScoreMyList {
        get { return PrepareBuilder().scoreMy_; }
      }
      /// <summary>
      /// Read without PrepareBuilder, so counting does not copy a shared message.
      /// </summary>
      public int ScoreMyCount {
        get { return result.ScoreMyCount; }
      }
      public int GetScoreMy(int index) {
        return result.GetScoreMy(index);
      }
      /// <summary>
      /// index must lie within the list's current range; to grow the list, use AddScoreMy.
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
      /// Appends every item of values in order; a repeated value is kept and not merged.
      /// </summary>
      public Builder AddRangeScoreMy(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.scoreMy_.Add(values);
        return this;
      }
      public Builder ClearScoreMy() {
        PrepareBuilder();
        result.scoreMy_.Clear();
        return this;
      }
      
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
      /// Replaces one element in place. null is rejected before the builder copies anything.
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
      /// <summary>
      /// Stores the given message reference itself; later merges or edits do not copy it.
      /// </summary>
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
      /// <summary>
      /// Appends all given messages in enumeration order without checking them one by one.
      /// </summary>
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
      /// Same as IdToScoresMyList: it returns the editable list of the builder's copy.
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
      /// <summary>
      /// Calls Build on the given builder and stores the resulting message at index, which must
      /// already exist.
      /// </summary>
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
      /// <summary>
      /// Empties the list; WriteTo then leaves field 12 out entirely.
      /// </summary>
      public Builder ClearIdToScoresOpp() {
        PrepareBuilder();
        result.idToScoresOpp_.Clear();
        return this;
      }
    }
  }
  #endregion
}
