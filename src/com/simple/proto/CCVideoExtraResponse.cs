/*
 * Protocol buffer message carrying a success flag and three integer reward fields (type, count,
 * id), each optional with its own presence flag, plus a copy-on-write Builder on the
 * Google.ProtocolBuffers lite runtime. Parsing runs from the static ParseFrom overloads into the
 * Builder's MergeFrom tag loop and ends in BuildParsed. Serialization goes through WriteTo, which
 * writes the set fields as varints in field-number order. The field-name table is sorted
 * alphabetically, so WriteTo indexes it by sorted position and the parallel tag table is ordered
 * to match. Builder mutations copy a shared instance on the first write, so built messages are not
 * changed afterwards.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCVideoExtraResponse : pb::GeneratedMessageLite<CCVideoExtraResponse, CCVideoExtraResponse.Builder> {
    private CCVideoExtraResponse() { }
    private static readonly CCVideoExtraResponse defaultInstance = new CCVideoExtraResponse().MakeReadOnly();
    /// <summary>
    /// Ordinal sort order for the BinarySearch in MergeFrom: is_success 0, reward_count 1,
    /// reward_id 2, reward_type 3. This differs from the field numbers 1, 3, 4, 2.
    /// </summary>
    private static readonly string[] _cCVideoExtraResponseFieldNames = new string[] { "is_success", "reward_count", "reward_id", "reward_type" };
    /// <summary>
    /// Runs parallel to the names array. Every field uses wire type 0 (varint), so each tag is the
    /// field number times 8; for example, reward_id, field 4, is 32.
    /// </summary>
    private static readonly uint[] _cCVideoExtraResponseFieldTags = new uint[] { 8, 24, 32, 16 };
    static CCVideoExtraResponse() {
      // Reading SimpleProto.Descriptor forces that class's static initialization before this type
      // is first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCVideoExtraResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCVideoExtraResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCVideoExtraResponse ThisMessage {
      get { return this; }
    }
    
    public const int IsSuccessFieldNumber = 1;
    private bool hasIsSuccess;
    /// <summary>
    /// Presence is tracked apart from the value. An explicit false is written and compared, while
    /// an unset flag is not, though both read false.
    /// </summary>
    private bool isSuccess_;
    public bool HasIsSuccess {
      get { return hasIsSuccess; }
    }
    public bool IsSuccess {
      get { return isSuccess_; }
    }
    
    public const int RewardTypeFieldNumber = 2;
    private bool hasRewardType;
    private int rewardType_;
    public bool HasRewardType {
      get { return hasRewardType; }
    }
    public int RewardType {
      get { return rewardType_; }
    }
    
    public const int RewardCountFieldNumber = 3;
    private bool hasRewardCount;
    private int rewardCount_;
    public bool HasRewardCount {
      get { return hasRewardCount; }
    }
    public int RewardCount {
      get { return rewardCount_; }
    }
    
    public const int RewardIdFieldNumber = 4;
    private bool hasRewardId;
    private int rewardId_;
    public bool HasRewardId {
      get { return hasRewardId; }
    }
    public int RewardId {
      get { return rewardId_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCVideoExtraResponseFieldNames;
      if (hasIsSuccess) {
        output.WriteBool(1, field_names[0], IsSuccess);
      }
      if (hasRewardType) {
        // field_names[3] is reward_type in the sorted table; the other indexes likewise follow
        // name order, not field number.
        output.WriteInt32(2, field_names[3], RewardType);
      }
      if (hasRewardCount) {
        output.WriteInt32(3, field_names[1], RewardCount);
      }
      if (hasRewardId) {
        output.WriteInt32(4, field_names[2], RewardId);
      }
    }
    
    /// <summary>
    /// -1 marks an uncomputed size; once computed, the value is kept for this instance.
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
    /// Each set field costs one tag byte plus its varint. IsSuccess true gives 2, RewardCount 5
    /// gives 2, and RewardCount 300 gives 3. A negative int32 is sign-extended to 10 bytes, giving
    /// 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasIsSuccess) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, IsSuccess);
      }
      if (hasRewardType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, RewardType);
      }
      if (hasRewardCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, RewardCount);
      }
      if (hasRewardId) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, RewardId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XORs the hashes of set fields onto the type hash. Equal values in two set int fields
      // cancel out, so RewardType=RewardCount=7 hashes like having neither set, though Equals
      // separates them.
      int hash = GetType().GetHashCode();
      if (hasIsSuccess) hash ^= isSuccess_.GetHashCode();
      if (hasRewardType) hash ^= rewardType_.GetHashCode();
      if (hasRewardCount) hash ^= rewardCount_.GetHashCode();
      if (hasRewardId) hash ^= rewardId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCVideoExtraResponse other = obj as CCVideoExtraResponse;
      if (other == null) return false;
      // Presence flags must match field by field before values are compared; unset fields are
      // ignored.
      if (hasIsSuccess != other.hasIsSuccess || (hasIsSuccess && !isSuccess_.Equals(other.isSuccess_))) return false;
      if (hasRewardType != other.hasRewardType || (hasRewardType && !rewardType_.Equals(other.rewardType_))) return false;
      if (hasRewardCount != other.hasRewardCount || (hasRewardCount && !rewardCount_.Equals(other.rewardCount_))) return false;
      if (hasRewardId != other.hasRewardId || (hasRewardId && !rewardId_.Equals(other.rewardId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("is_success", hasIsSuccess, isSuccess_, writer);
      PrintField("reward_type", hasRewardType, rewardType_, writer);
      PrintField("reward_count", hasRewardCount, rewardCount_, writer);
      PrintField("reward_id", hasRewardId, rewardId_, writer);
    }
    
    public static CCVideoExtraResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVideoExtraResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVideoExtraResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVideoExtraResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVideoExtraResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVideoExtraResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCVideoExtraResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCVideoExtraResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCVideoExtraResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVideoExtraResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged; whether it may be written is tracked by the builder.
    /// </summary>
    private CCVideoExtraResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCVideoExtraResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCVideoExtraResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared with DefaultInstance, a prototype or a message already
      /// built, so it must be copied before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private CCVideoExtraResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCVideoExtraResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that each mutator calls first. The flag is cleared before MergeFrom so
      /// that the property setters it calls find a writable result instead of copying again.
      /// </summary>
      private CCVideoExtraResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCVideoExtraResponse original = result;
          result = new CCVideoExtraResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCVideoExtraResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result with the new builder and copies a writable one, so two builders
      /// never write the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCVideoExtraResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCVideoExtraResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Sets the flag before returning result. Later setters on this builder then copy first, and
      /// the returned message stays as built.
      /// </summary>
      public override CCVideoExtraResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCVideoExtraResponse) {
          return MergeFrom((CCVideoExtraResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCVideoExtraResponse other) {
        // Merging the shared default is skipped by reference, without copying. Otherwise each
        // field set in other overwrites the builder's value, and unset ones leave it alone.
        if (other == global::com.simple.proto.CCVideoExtraResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasIsSuccess) {
          IsSuccess = other.IsSuccess;
        }
        if (other.HasRewardType) {
          RewardType = other.RewardType;
        }
        if (other.HasRewardCount) {
          RewardCount = other.RewardCount;
        }
        if (other.HasRewardId) {
          RewardId = other.RewardId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Loops until ReadTag reports end of input. A tag of 0 with a name is resolved through the
        // sorted tables; for example, "reward_type" is found at index 3 and becomes tag 16. An
        // unknown name is skipped as an unknown field.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCVideoExtraResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCVideoExtraResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot identify a field, so the merge stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns to the enclosing message. Other unrecognised tags are
              // skipped, so input carrying extra fields still parses.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The reader stores into the field by reference, and its return value becomes the
              // presence flag. A repeated tag overwrites the earlier value.
              result.hasIsSuccess = input.ReadBool(ref result.isSuccess_);
              break;
            }
            case 16: {
              result.hasRewardType = input.ReadInt32(ref result.rewardType_);
              break;
            }
            case 24: {
              result.hasRewardCount = input.ReadInt32(ref result.rewardCount_);
              break;
            }
            case 32: {
              result.hasRewardId = input.ReadInt32(ref result.rewardId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasIsSuccess {
        get { return result.hasIsSuccess; }
      }
      public bool IsSuccess {
        get { return result.IsSuccess; }
        set { SetIsSuccess(value); }
      }
      public Builder SetIsSuccess(bool value) {
        // PrepareBuilder runs first, so a shared or already built instance is never changed.
        PrepareBuilder();
        result.hasIsSuccess = true;
        result.isSuccess_ = value;
        return this;
      }
      public Builder ClearIsSuccess() {
        PrepareBuilder();
        result.hasIsSuccess = false;
        // Clearing resets both flag and value, so the field reads false and is left out of WriteTo
        // and CalcSerializedSize.
        result.isSuccess_ = false;
        return this;
      }
      
      public bool HasRewardType {
        get { return result.hasRewardType; }
      }
      public int RewardType {
        get { return result.RewardType; }
        set { SetRewardType(value); }
      }
      /// <summary>
      /// Any int is accepted, including negatives, which ComputeInt32Size charges at 10 value
      /// bytes.
      /// </summary>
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
      public Builder ClearRewardCount() {
        PrepareBuilder();
        result.hasRewardCount = false;
        result.rewardCount_ = 0;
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
      /// <summary>
      /// Each Clear method mirrors its setter: copy if shared, then drop the flag and restore 0.
      /// </summary>
      public Builder ClearRewardId() {
        PrepareBuilder();
        result.hasRewardId = false;
        result.rewardId_ = 0;
        return this;
      }
      
    }
  }
  
}
