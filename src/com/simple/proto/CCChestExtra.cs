/*
 * Defines an immutable protocol buffer lite message with six optional scalar fields, each paired
 * with a presence flag, and a Builder that is the only code that sets those fields. A Builder
 * starts out sharing a read-only instance, either the default or a prototype. It copies that
 * instance into a fresh message on the first change, so a message already handed out is not
 * altered by later setters. Parsing runs through the Builder: each static ParseFrom creates one,
 * merges bytes or a stream into it field by field, then calls BuildParsed. Serialization, size,
 * hashing, equality and printing all consult the presence flags, so an unset field and a field set
 * to zero are treated differently.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCChestExtra : pb::GeneratedMessageLite<CCChestExtra, CCChestExtra.Builder> {
    private CCChestExtra() { }
    /// <summary>
    /// Shared empty message: Builders start from it, Clear returns to it, and MergeFrom skips it by
    /// reference.
    /// </summary>
    private static readonly CCChestExtra defaultInstance = new CCChestExtra().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order so MergeFrom can binary-search them;
    /// _cCChestExtraFieldTags is parallel to this array, so both must be reordered together if a
    /// field is added.
    /// </summary>
    private static readonly string[] _cCChestExtraFieldNames = new string[] { "double_type", "has_reward", "last_app_time_mil", "reward_count", "reward_id", "reward_type" };
    /// <summary>
    /// Each tag is the field number shifted left by three, with wire type 0 (varint) in the low
    /// bits: double_type is field 3, so 3 &lt;&lt; 3 | 0 = 24, and last_app_time_mil is field 1,
    /// giving 8.
    /// </summary>
    private static readonly uint[] _cCChestExtraFieldTags = new uint[] { 24, 16, 8, 48, 40, 32 };
    static CCChestExtra() {
      // Reading SimpleProto.Descriptor forces that class's static initialisation to run before
      // CCChestExtra is used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    
    public const int LastAppTimeMilFieldNumber = 1;
    /// <summary>
    /// Each field has a has-flag beside its value; the flag, not a nonzero value, decides whether
    /// the field is written, sized, hashed, compared or printed.
    /// </summary>
    private bool hasLastAppTimeMil;
    private long lastAppTimeMil_;
    public bool HasLastAppTimeMil {
      get { return hasLastAppTimeMil; }
    }
    public long LastAppTimeMil {
      get { return lastAppTimeMil_; }
    }
    
    public const int HasRewardFieldNumber = 2;
    private bool hasHasReward;
    private bool hasReward_;
    public bool HasHasReward {
      get { return hasHasReward; }
    }
    public bool HasReward {
      get { return hasReward_; }
    }
    
    public const int DoubleTypeFieldNumber = 3;
    private bool hasDoubleType;
    private int doubleType_;
    public bool HasDoubleType {
      get { return hasDoubleType; }
    }
    public int DoubleType {
      get { return doubleType_; }
    }
    
    public const int RewardTypeFieldNumber = 4;
    private bool hasRewardType;
    private int rewardType_;
    public bool HasRewardType {
      get { return hasRewardType; }
    }
    public int RewardType {
      get { return rewardType_; }
    }
    
    public const int RewardIdFieldNumber = 5;
    private bool hasRewardId;
    private int rewardId_;
    public bool HasRewardId {
      get { return hasRewardId; }
    }
    public int RewardId {
      get { return rewardId_; }
    }
    
    public const int RewardCountFieldNumber = 6;
    private bool hasRewardCount;
    private int rewardCount_;
    public bool HasRewardCount {
      get { return hasRewardCount; }
    }
    public int RewardCount {
      get { return rewardCount_; }
    }
    
    public static CCChestExtra DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCChestExtra DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCChestExtra ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// No field is required, so an instance counts as initialized even with every presence flag
    /// false.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in ascending field-number order. The name passed with each field comes
    /// from the sorted name array, so the indices do not follow field numbers; for example, field 1
    /// uses field_names[2], which is last_app_time_mil.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCChestExtraFieldNames;
      if (hasLastAppTimeMil) {
        output.WriteInt64(1, field_names[2], LastAppTimeMil);
      }
      if (hasHasReward) {
        output.WriteBool(2, field_names[1], HasReward);
      }
      if (hasDoubleType) {
        output.WriteInt32(3, field_names[0], DoubleType);
      }
      if (hasRewardType) {
        output.WriteInt32(4, field_names[5], RewardType);
      }
      if (hasRewardId) {
        output.WriteInt32(5, field_names[4], RewardId);
      }
      if (hasRewardCount) {
        output.WriteInt32(6, field_names[3], RewardCount);
      }
    }
    
    /// <summary>
    /// Memoized serialized size, to avoid repeated size calculations
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when it is not -1, else computes it; the cache is never cleared,
    /// which relies on a message not changing once a Builder has marked it read-only.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) {
          return size;
        }
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded tag-plus-value length of each present field; e.g. RewardCount = 3 takes one
    /// tag byte and one varint byte, 2 bytes in all, while a negative int32 value is encoded in ten
    /// bytes.
    /// </summary>
    private int CalcSerializedSize() {
      // Checked again here so a direct call still reuses the cached value.
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (hasLastAppTimeMil) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, LastAppTimeMil);
      }
      if (hasHasReward) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, HasReward);
      }
      if (hasDoubleType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, DoubleType);
      }
      if (hasRewardType) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, RewardType);
      }
      if (hasRewardId) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, RewardId);
      }
      if (hasRewardCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, RewardCount);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present value; since Int32.GetHashCode returns
    /// the value itself, RewardId = 5 flips exactly the bits of 5. An unset field and a field whose
    /// value hashes to 0 give the same hash, and Equals tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasLastAppTimeMil) hash ^= lastAppTimeMil_.GetHashCode();
      if (hasHasReward) hash ^= hasReward_.GetHashCode();
      if (hasDoubleType) hash ^= doubleType_.GetHashCode();
      if (hasRewardType) hash ^= rewardType_.GetHashCode();
      if (hasRewardId) hash ^= rewardId_.GetHashCode();
      if (hasRewardCount) hash ^= rewardCount_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Messages are equal only when every presence flag matches and, for each flag that is set, the
    /// values match; values behind a false flag are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      CCChestExtra other = obj as CCChestExtra;
      if (other == null) return false;
      if (hasLastAppTimeMil != other.hasLastAppTimeMil || (hasLastAppTimeMil && !lastAppTimeMil_.Equals(other.lastAppTimeMil_))) return false;
      if (hasHasReward != other.hasHasReward || (hasHasReward && !hasReward_.Equals(other.hasReward_))) return false;
      if (hasDoubleType != other.hasDoubleType || (hasDoubleType && !doubleType_.Equals(other.doubleType_))) return false;
      if (hasRewardType != other.hasRewardType || (hasRewardType && !rewardType_.Equals(other.rewardType_))) return false;
      if (hasRewardId != other.hasRewardId || (hasRewardId && !rewardId_.Equals(other.rewardId_))) return false;
      if (hasRewardCount != other.hasRewardCount || (hasRewardCount && !rewardCount_.Equals(other.rewardCount_))) return false;
      return true;
    }
    
    /// <summary>
    /// Uses the proto field names rather than the C# property names, in field-number order, and
    /// passes each presence flag to PrintField together with the value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("last_app_time_mil", hasLastAppTimeMil, lastAppTimeMil_, writer);
      PrintField("has_reward", hasHasReward, hasReward_, writer);
      PrintField("double_type", hasDoubleType, doubleType_, writer);
      PrintField("reward_type", hasRewardType, rewardType_, writer);
      PrintField("reward_id", hasRewardId, rewardId_, writer);
      PrintField("reward_count", hasRewardCount, rewardCount_, writer);
    }
    #region MergeFrom various methods
    /// <summary>
    /// Each overload creates a fresh Builder, merges the input into it and returns BuildParsed's
    /// message; the cast is needed because these base MergeFrom overloads are typed to return the
    /// base builder.
    /// </summary>
    public static CCChestExtra ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChestExtra ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChestExtra ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChestExtra ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChestExtra ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChestExtra ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a length prefix first, so several messages can follow one another
    /// in one stream.
    /// </summary>
    public static CCChestExtra ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCChestExtra ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChestExtra ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCChestExtra ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged: with only scalar fields there is nothing to freeze, and
    /// read-only status is tracked instead by the Builder's resultIsReadOnly flag.
    /// </summary>
    private CCChestExtra MakeReadOnly() {
      return this;
    }
    #endregion
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message until its first change, then copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCChestExtra prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCChestExtra, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial) and must not be written.
      /// </summary>
      private bool resultIsReadOnly;
      private CCChestExtra result;
      
      public Builder() {
        result = CCChestExtra.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCChestExtra cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step that every mutator calls first: it replaces a shared result with a new
      /// message and copies the old fields in. The flag must be cleared before MergeFrom, because
      /// MergeFrom calls PrepareBuilder itself and would otherwise recurse without end.
      /// </summary>
      private CCChestExtra PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChestExtra original = result;
          result = new CCChestExtra();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCChestExtra MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields in place, so a message
      /// already built from this Builder keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = CCChestExtra.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again by the clone; a private one is copied into a
      /// new Builder, so the two builders never write the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCChestExtra DefaultInstanceForType {
        get { return global::com.simple.proto.CCChestExtra.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so the next setter on this Builder copies it rather
      /// than changing the returned message; calling it twice with no change in between returns the
      /// same object.
      /// </summary>
      public override CCChestExtra BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCChestExtra) {
          return MergeFrom((CCChestExtra) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other and leaves the rest: if this Builder has RewardId
      /// 5 and other has only RewardCount 2, the result has both. The reference check against the
      /// default instance skips the copy step when there is nothing to take.
      /// </summary>
      public override Builder MergeFrom(CCChestExtra other) {
        if (other == global::com.simple.proto.CCChestExtra.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLastAppTimeMil) {
          LastAppTimeMil = other.LastAppTimeMil;
        }
        if (other.HasHasReward) {
          HasReward = other.HasReward;
        }
        if (other.HasDoubleType) {
          DoubleType = other.DoubleType;
        }
        if (other.HasRewardType) {
          RewardType = other.RewardType;
        }
        if (other.HasRewardId) {
          RewardId = other.RewardId;
        }
        if (other.HasRewardCount) {
          RewardCount = other.RewardCount;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag is reached; a later occurrence of a
      /// field overwrites an earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // found by ordinal binary search and mapped to its wire tag, e.g. "reward_id" to 40; an
          // unknown name goes to ParseUnknownField, and continue skips the switch.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCChestExtraFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCChestExtraFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is not a valid field tag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group, so control returns
              // to the caller without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The reader's return value becomes the presence flag, so the flag is set only when
              // a value was read into the field.
              result.hasLastAppTimeMil = input.ReadInt64(ref result.lastAppTimeMil_);
              break;
            }
            case 16: {
              result.hasHasReward = input.ReadBool(ref result.hasReward_);
              break;
            }
            case 24: {
              result.hasDoubleType = input.ReadInt32(ref result.doubleType_);
              break;
            }
            case 32: {
              result.hasRewardType = input.ReadInt32(ref result.rewardType_);
              break;
            }
            case 40: {
              result.hasRewardId = input.ReadInt32(ref result.rewardId_);
              break;
            }
            case 48: {
              result.hasRewardCount = input.ReadInt32(ref result.rewardCount_);
              break;
            }
          }
        }
        
        return this;
      }
      
      /// <summary>
      /// Getters read result directly without PrepareBuilder, so reading never triggers the copy.
      /// </summary>
      public bool HasLastAppTimeMil {
        get { return result.hasLastAppTimeMil; }
      }
      public long LastAppTimeMil {
        get { return result.LastAppTimeMil; }
        set { SetLastAppTimeMil(value); }
      }
      public Builder SetLastAppTimeMil(long value) {
        // PrepareBuilder comes first so a shared message is copied before it is written.
        PrepareBuilder();
        result.hasLastAppTimeMil = true;
        result.lastAppTimeMil_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so WriteTo, Equals and GetHashCode skip the field from
      /// then on.
      /// </summary>
      public Builder ClearLastAppTimeMil() {
        PrepareBuilder();
        result.hasLastAppTimeMil = false;
        result.lastAppTimeMil_ = 0L;
        return this;
      }
      
      public bool HasHasReward {
        get { return result.hasHasReward; }
      }
      public bool HasReward {
        get { return result.HasReward; }
        set { SetHasReward(value); }
      }
      public Builder SetHasReward(bool value) {
        PrepareBuilder();
        result.hasHasReward = true;
        result.hasReward_ = value;
        return this;
      }
      public Builder ClearHasReward() {
        PrepareBuilder();
        result.hasHasReward = false;
        result.hasReward_ = false;
        return this;
      }
      
      public bool HasDoubleType {
        get { return result.hasDoubleType; }
      }
      public int DoubleType {
        get { return result.DoubleType; }
        set { SetDoubleType(value); }
      }
      public Builder SetDoubleType(int value) {
        PrepareBuilder();
        result.hasDoubleType = true;
        result.doubleType_ = value;
        return this;
      }
      public Builder ClearDoubleType() {
        PrepareBuilder();
        result.hasDoubleType = false;
        result.doubleType_ = 0;
        return this;
      }
      
      public bool HasRewardType {
        get { return result.hasRewardType; }
      }
      public int RewardType {
        get { return result.RewardType; }
        set { SetRewardType(value); }
      }
      public Builder SetRewardType(int value) {
        PrepareBuilder();
        result.hasRewardType = true;
        result.rewardType_ = value;
        return this;
      }
      public Builder ClearRewardType() {
        PrepareBuilder();
        result.hasRewardType = false;
        result.rewardType_ = 0;
        return this;
      }
      
      public bool HasRewardId {
        get { return result.hasRewardId; }
      }
      public int RewardId {
        get { return result.RewardId; }
        set { SetRewardId(value); }
      }
      public Builder SetRewardId(int value) {
        PrepareBuilder();
        result.hasRewardId = true;
        result.rewardId_ = value;
        return this;
      }
      public Builder ClearRewardId() {
        PrepareBuilder();
        result.hasRewardId = false;
        result.rewardId_ = 0;
        return this;
      }
      
      public bool HasRewardCount {
        get { return result.hasRewardCount; }
      }
      public int RewardCount {
        get { return result.RewardCount; }
        set { SetRewardCount(value); }
      }
      public Builder SetRewardCount(int value) {
        PrepareBuilder();
        result.hasRewardCount = true;
        result.rewardCount_ = value;
        return this;
      }
      /// <summary>
      /// Follows the same pattern as the other Clear methods: PrepareBuilder runs first, so a built
      /// message still shared with this Builder keeps its RewardCount.
      /// </summary>
      public Builder ClearRewardCount() {
        PrepareBuilder();
        result.hasRewardCount = false;
        result.rewardCount_ = 0;
        return this;
      }
    }
    
  }
  
  #endregion
  
}

#endregion Designer generated code
