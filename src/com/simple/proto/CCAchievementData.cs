/*
 * Holds an achievement record as a Protocol Buffers message: two optional int32 counts and four
 * optional CCAchievementSubData sub-messages, each paired with a has-flag. A message is only
 * filled through its nested Builder. The Builder starts by sharing a read-only message and copies
 * it into a fresh private instance on its first write, in PrepareBuilder. BuildPartial hands that
 * instance out and marks it read-only again, so any later edit triggers another copy. Parsing goes
 * through the Builder's stream MergeFrom, which maps each wire tag to one field; WriteTo,
 * CalcSerializedSize, Equals and GetHashCode look only at fields whose has-flag is set.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
namespace com.simple.proto {
  #region Messages
  /// <summary>
  /// Outside code can only read this message: its fields are private and the constructor is
  /// private, so values are set through the nested Builder.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCAchievementData : pb::GeneratedMessageLite<CCAchievementData, CCAchievementData.Builder> {
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCAchievementData, Builder> {
      /// <summary>
      /// True while result may be shared with others: the default instance, a message passed to the
      /// constructor, or one already returned by BuildPartial. Every write goes through
      /// PrepareBuilder first, so a shared instance is never changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private CCAchievementData result;

      /// <summary>
      /// Starts from the shared empty default instance; nothing is allocated until the first write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying it; the read-only flag makes the first write copy it.
      /// </summary>
      internal Builder(CCAchievementData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Copy-on-write step that all setters, Clear methods and merges call first. When result is
      /// shared, it creates an empty message and merges the old one into it. Sub-message references
      /// are reused rather than deep-copied, because the fresh instance has no has-flags and each
      /// MergeXxxData call takes its else branch.
      /// </summary>
      private CCAchievementData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCAchievementData original = result;
          result = new CCAchievementData();
          // The flag must be cleared before MergeFrom runs, because MergeFrom calls PrepareBuilder
          // again; with the flag still set, that call would copy again and recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      /// <summary>
      /// Returning the prepared copy lets base-class helpers modify a private instance instead of a
      /// shared one.
      /// </summary>
      protected override CCAchievementData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops back to the shared default without allocating; messages already returned by
      /// BuildPartial keep their values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// While result is read-only, both builders may share it because each copies before writing.
      /// A mutable result is merged into a fresh builder instead, so the two builders never share
      /// one mutable instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCAchievementData DefaultInstanceForType {
        get { return global::com.simple.proto.CCAchievementData.DefaultInstance; }
      }

      
      /// <summary>
      /// Returns the builder's own instance rather than a copy and marks it read-only, so a later
      /// write on this builder copies first and the returned message stays unchanged. IsInitialized
      /// is not checked here.
      /// </summary>
      public override CCAchievementData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Sends same-type messages to the typed merge below; any other message type is handled by
      /// the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCAchievementData) {
          return MergeFrom((CCAchievementData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CCAchievementData other) {
        // The default instance has no fields set, so there is nothing to merge; returning early
        // also avoids the copy that PrepareBuilder would make.
        if (other == global::com.simple.proto.CCAchievementData.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars that are set in other overwrite this builder's values. Sub-messages are merged
        // into any existing value instead of replacing it.
        if (other.HasPointsCount) {
          PointsCount = other.PointsCount;
        }
        if (other.HasRewardPoints) {
          RewardPoints = other.RewardPoints;
        }
        if (other.HasMatchData) {
          MergeMatchData(other.MatchData);
        }
        if (other.HasCupData) {
          MergeCupData(other.CupData);
        }
        if (other.HasRichData) {
          MergeRichData(other.RichData);
        }
        if (other.HasChallengeData) {
          MergeChallengeData(other.ChallengeData);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tag after tag until ReadTag reports the end of input. When an input supplies field
      /// names with a zero tag, the name is looked up in the sorted name table and swapped for its
      /// tag. For example, "cup_data" is found at index 1, which gives tag 34 (field 4 shifted left
      /// by 3, OR wire type 2). Names that are not found are passed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCAchievementDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCAchievementDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that has no field name can never be valid on the wire.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested inside a group, leaving the
              // rest of the stream to the enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 is field 1 with varint wire type 0; tag 16 below is field 2. ReadInt32 writes
            // the value and returns whether a value was read.
            case 8: {
              result.hasPointsCount = input.ReadInt32(ref result.pointsCount_);
              break;
            }
            case 16: {
              result.hasRewardPoints = input.ReadInt32(ref result.rewardPoints_);
              break;
            }
            // Tags 26, 34, 42 and 50 are fields 3 to 6 with length-delimited wire type 2.
            case 26: {
              global::com.simple.proto.CCAchievementSubData.Builder subBuilder = global::com.simple.proto.CCAchievementSubData.CreateBuilder();
              // A field that appears more than once is merged into the value read so far instead
              // of replacing it, which is the protobuf rule for embedded messages.
              if (result.hasMatchData) {
                subBuilder.MergeFrom(MatchData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the property also sets the has-flag.
              MatchData = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              global::com.simple.proto.CCAchievementSubData.Builder subBuilder = global::com.simple.proto.CCAchievementSubData.CreateBuilder();
              if (result.hasCupData) {
                subBuilder.MergeFrom(CupData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CupData = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              global::com.simple.proto.CCAchievementSubData.Builder subBuilder = global::com.simple.proto.CCAchievementSubData.CreateBuilder();
              if (result.hasRichData) {
                subBuilder.MergeFrom(RichData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              RichData = subBuilder.BuildPartial();
              break;
            }
            case 50: {
              global::com.simple.proto.CCAchievementSubData.Builder subBuilder = global::com.simple.proto.CCAchievementSubData.CreateBuilder();
              if (result.hasChallengeData) {
                subBuilder.MergeFrom(ChallengeData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ChallengeData = subBuilder.BuildPartial();
              break;
            }
          }
        }

        return this;
      }


      public bool HasPointsCount {
        get { return result.hasPointsCount; }
      }
      public int PointsCount {
        get { return result.PointsCount; }
        set { SetPointsCount(value); }
      }
      /// <summary>
      /// Setting any value, 0 included, marks the field as present, so it is written out and
      /// counted by Equals.
      /// </summary>
      public Builder SetPointsCount(int value) {
        PrepareBuilder();
        result.hasPointsCount = true;
        result.pointsCount_ = value;
        return this;
      }
      /// <summary>
      /// After clearing, the getter still returns 0, just as for a field that was never set; only
      /// HasPointsCount tells the two cases apart.
      /// </summary>
      public Builder ClearPointsCount() {
        PrepareBuilder();
        result.hasPointsCount = false;
        result.pointsCount_ = 0;
        return this;
      }

      public bool HasRewardPoints {
        get { return result.hasRewardPoints; }
      }
      public int RewardPoints {
        get { return result.RewardPoints; }
        set { SetRewardPoints(value); }
      }
      public Builder SetRewardPoints(int value) {
        PrepareBuilder();
        result.hasRewardPoints = true;
        result.rewardPoints_ = value;
        return this;
      }
      public Builder ClearRewardPoints() {
        PrepareBuilder();
        result.hasRewardPoints = false;
        result.rewardPoints_ = 0;
        return this;
      }

      public bool HasMatchData {
        get { return result.hasMatchData; }
      }
      public global::com.simple.proto.CCAchievementSubData MatchData {
        get { return result.MatchData; }
        set { SetMatchData(value); }
      }
      /// <summary>
      /// A null value is rejected; use ClearMatchData to unset the field.
      /// </summary>
      public Builder SetMatchData(global::com.simple.proto.CCAchievementSubData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMatchData = true;
        result.matchData_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() returns at this call, not the builder
      /// itself.
      /// </summary>
      public Builder SetMatchData(global::com.simple.proto.CCAchievementSubData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMatchData = true;
        result.matchData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default sub-message is already present, value is merged into it through a
      /// temporary sub-builder. Otherwise value is stored as it is. The default check compares
      /// references with the default instance.
      /// </summary>
      public Builder MergeMatchData(global::com.simple.proto.CCAchievementSubData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMatchData &&
            result.matchData_ != global::com.simple.proto.CCAchievementSubData.DefaultInstance) {
            result.matchData_ = global::com.simple.proto.CCAchievementSubData.CreateBuilder(result.matchData_).MergeFrom(value).BuildPartial();
        } else {
          result.matchData_ = value;
        }
        result.hasMatchData = true;
        return this;
      }
      /// <summary>
      /// Stores null; the MatchData getter then falls back to the default instance.
      /// </summary>
      public Builder ClearMatchData() {
        PrepareBuilder();
        result.hasMatchData = false;
        result.matchData_ = null;
        return this;
      }

      /// <summary>
      /// Fields 4 to 6 follow the same set, merge and clear rules as MatchData.
      /// </summary>
      public bool HasCupData {
        get { return result.hasCupData; }
      }
      public global::com.simple.proto.CCAchievementSubData CupData {
        get { return result.CupData; }
        set { SetCupData(value); }
      }
      public Builder SetCupData(global::com.simple.proto.CCAchievementSubData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCupData = true;
        result.cupData_ = value;
        return this;
      }
      public Builder SetCupData(global::com.simple.proto.CCAchievementSubData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCupData = true;
        result.cupData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCupData(global::com.simple.proto.CCAchievementSubData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCupData &&
            result.cupData_ != global::com.simple.proto.CCAchievementSubData.DefaultInstance) {
            result.cupData_ = global::com.simple.proto.CCAchievementSubData.CreateBuilder(result.cupData_).MergeFrom(value).BuildPartial();
        } else {
          result.cupData_ = value;
        }
        result.hasCupData = true;
        return this;
      }
      public Builder ClearCupData() {
        PrepareBuilder();
        result.hasCupData = false;
        result.cupData_ = null;
        return this;
      }

      public bool HasRichData {
        get { return result.hasRichData; }
      }
      public global::com.simple.proto.CCAchievementSubData RichData {
        get { return result.RichData; }
        set { SetRichData(value); }
      }
      public Builder SetRichData(global::com.simple.proto.CCAchievementSubData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRichData = true;
        result.richData_ = value;
        return this;
      }
      public Builder SetRichData(global::com.simple.proto.CCAchievementSubData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRichData = true;
        result.richData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeRichData(global::com.simple.proto.CCAchievementSubData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRichData &&
            result.richData_ != global::com.simple.proto.CCAchievementSubData.DefaultInstance) {
            result.richData_ = global::com.simple.proto.CCAchievementSubData.CreateBuilder(result.richData_).MergeFrom(value).BuildPartial();
        } else {
          result.richData_ = value;
        }
        result.hasRichData = true;
        return this;
      }
      public Builder ClearRichData() {
        PrepareBuilder();
        result.hasRichData = false;
        result.richData_ = null;
        return this;
      }

      public bool HasChallengeData {
        get { return result.hasChallengeData; }
      }
      public global::com.simple.proto.CCAchievementSubData ChallengeData {
        get { return result.ChallengeData; }
        set { SetChallengeData(value); }
      }
      public Builder SetChallengeData(global::com.simple.proto.CCAchievementSubData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChallengeData = true;
        result.challengeData_ = value;
        return this;
      }
      public Builder SetChallengeData(global::com.simple.proto.CCAchievementSubData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChallengeData = true;
        result.challengeData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeChallengeData(global::com.simple.proto.CCAchievementSubData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChallengeData &&
            result.challengeData_ != global::com.simple.proto.CCAchievementSubData.DefaultInstance) {
            result.challengeData_ = global::com.simple.proto.CCAchievementSubData.CreateBuilder(result.challengeData_).MergeFrom(value).BuildPartial();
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
    }
    #endregion


    /// <summary>
    /// Shared empty message that builders start from and that merges skip. It must never be
    /// modified, which is why builders copy before writing.
    /// </summary>
    private static readonly CCAchievementData defaultInstance = new CCAchievementData().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sort order because the parser binary-searches it. The tag at each index
    /// in the next array belongs to the name at the same index, so a new field has to be inserted
    /// into both arrays at matching positions.
    /// </summary>
    private static readonly string[] _cCAchievementDataFieldNames = new string[] { "challenge_data", "cup_data", "match_data", "points_count", "reward_points", "rich_data" };
    private static readonly uint[] _cCAchievementDataFieldTags = new uint[] { 50, 34, 26, 8, 16, 42 };

    private CCAchievementData() { }

    /// <summary>
    /// Reading SimpleProto.Descriptor forces that class's static initialization before this type is
    /// first used; the comparison result itself is discarded.
    /// </summary>
    static CCAchievementData() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }

    public static CCAchievementData DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCAchievementData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCAchievementData ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Field numbers used on the wire; each tag is the field number shifted left by 3, combined
    /// with the wire type.
    /// </summary>
    public const int PointsCountFieldNumber = 1;
    private bool hasPointsCount;
    private int pointsCount_;
    public bool HasPointsCount {
      get { return hasPointsCount; }
    }
    public int PointsCount {
      get { return pointsCount_; }
    }

    public const int RewardPointsFieldNumber = 2;
    private bool hasRewardPoints;
    private int rewardPoints_;
    public bool HasRewardPoints {
      get { return hasRewardPoints; }
    }
    public int RewardPoints {
      get { return rewardPoints_; }
    }

    public const int MatchDataFieldNumber = 3;
    private bool hasMatchData;
    private global::com.simple.proto.CCAchievementSubData matchData_;
    public bool HasMatchData {
      get { return hasMatchData; }
    }
    public global::com.simple.proto.CCAchievementSubData MatchData {
      // Never returns null: an unset or cleared field reads as the empty default, so HasMatchData
      // is the only way to tell whether it is present.
      get { return matchData_ ?? global::com.simple.proto.CCAchievementSubData.DefaultInstance; }
    }

    public const int CupDataFieldNumber = 4;
    private bool hasCupData;
    private global::com.simple.proto.CCAchievementSubData cupData_;
    public bool HasCupData {
      get { return hasCupData; }
    }
    public global::com.simple.proto.CCAchievementSubData CupData {
      get { return cupData_ ?? global::com.simple.proto.CCAchievementSubData.DefaultInstance; }
    }

    public const int RichDataFieldNumber = 5;
    private bool hasRichData;
    private global::com.simple.proto.CCAchievementSubData richData_;
    public bool HasRichData {
      get { return hasRichData; }
    }
    public global::com.simple.proto.CCAchievementSubData RichData {
      get { return richData_ ?? global::com.simple.proto.CCAchievementSubData.DefaultInstance; }
    }

    public const int ChallengeDataFieldNumber = 6;
    private bool hasChallengeData;
    private global::com.simple.proto.CCAchievementSubData challengeData_;
    public bool HasChallengeData {
      get { return hasChallengeData; }
    }
    public global::com.simple.proto.CCAchievementSubData ChallengeData {
      get { return challengeData_ ?? global::com.simple.proto.CCAchievementSubData.DefaultInstance; }
    }

    /// <summary>
    /// The message has no required fields, so it always counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Computes the memoized size before writing. Names are looked up by their sorted index, not by
    /// field number; for example, field 1 uses field_names[3], which is "points_count". Fields are
    /// written in field-number order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCAchievementDataFieldNames;
      if (hasPointsCount) {
        output.WriteInt32(1, field_names[3], PointsCount);
      }
      if (hasRewardPoints) {
        output.WriteInt32(2, field_names[4], RewardPoints);
      }
      if (hasMatchData) {
        output.WriteMessage(3, field_names[2], MatchData);
      }
      if (hasCupData) {
        output.WriteMessage(4, field_names[1], CupData);
      }
      if (hasRichData) {
        output.WriteMessage(5, field_names[5], RichData);
      }
      if (hasChallengeData) {
        output.WriteMessage(6, field_names[0], ChallengeData);
      }
    }

    /// <summary>
    /// A value of -1 in the cache means the size has not been computed yet. Once stored, the size
    /// is never recomputed, which relies on the message not changing afterwards.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Adds the tag and value size of each present field. For example, PointsCount = 5 alone gives
    /// 1 tag byte plus 1 varint byte, so 2 bytes. A negative int32 is sign-extended to a 10-byte
    /// varint, so it costs 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasPointsCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, PointsCount);
      }
      if (hasRewardPoints) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, RewardPoints);
      }
      if (hasMatchData) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, MatchData);
      }
      if (hasCupData) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, CupData);
      }
      if (hasRichData) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, RichData);
      }
      if (hasChallengeData) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, ChallengeData);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in only the fields that are set, so unset fields leave
    /// the hash unchanged, which matches how Equals ignores them.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasPointsCount) {
        hash ^= pointsCount_.GetHashCode();
      }
      if (hasRewardPoints) {
        hash ^= rewardPoints_.GetHashCode();
      }
      if (hasMatchData) {
        hash ^= matchData_.GetHashCode();
      }
      if (hasCupData) {
        hash ^= cupData_.GetHashCode();
      }
      if (hasRichData) {
        hash ^= richData_.GetHashCode();
      }
      if (hasChallengeData) {
        hash ^= challengeData_.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Has-flags must match as well as values, so a field explicitly set to 0 is not equal to one
    /// that was never set.
    /// </summary>
    public override bool Equals(object obj) {
      CCAchievementData other = obj as CCAchievementData;
      if (other == null) return false;
      if (hasPointsCount != other.hasPointsCount || (hasPointsCount && !pointsCount_.Equals(other.pointsCount_))) return false;
      if (hasRewardPoints != other.hasRewardPoints || (hasRewardPoints && !rewardPoints_.Equals(other.rewardPoints_))) return false;
      if (hasMatchData != other.hasMatchData || (hasMatchData && !matchData_.Equals(other.matchData_))) return false;
      if (hasCupData != other.hasCupData || (hasCupData && !cupData_.Equals(other.cupData_))) return false;
      if (hasRichData != other.hasRichData || (hasRichData && !richData_.Equals(other.richData_))) return false;
      if (hasChallengeData != other.hasChallengeData || (hasChallengeData && !challengeData_.Equals(other.challengeData_))) return false;
      return true;
    }

    /// <summary>
    /// Prints fields in field-number order under their wire names; PrintField receives each
    /// has-flag, so it can tell which fields are present.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("points_count", hasPointsCount, pointsCount_, writer);
      PrintField("reward_points", hasRewardPoints, rewardPoints_, writer);
      PrintField("match_data", hasMatchData, matchData_, writer);
      PrintField("cup_data", hasCupData, cupData_, writer);
      PrintField("rich_data", hasRichData, richData_, writer);
      PrintField("challenge_data", hasChallengeData, challengeData_, writer);
    }
    #region MessageLite methods

    /// <summary>
    /// Each ParseFrom overload creates a fresh builder, merges the whole input into it and finishes
    /// with BuildParsed.
    /// </summary>
    public static CCAchievementData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCAchievementData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCAchievementData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCAchievementData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCAchievementData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCAchievementData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited parsing first reads a length prefix and then only that many bytes, so several
    /// messages can follow one another in a single stream.
    /// </summary>
    public static CCAchievementData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCAchievementData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCAchievementData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCAchievementData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Does not freeze anything: read-only status is tracked only by the builder's resultIsReadOnly
    /// flag.
    /// </summary>
    private CCAchievementData MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first write, which makes a copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCAchievementData prototype) {
      return new Builder(prototype);
    }
    #endregion
  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
