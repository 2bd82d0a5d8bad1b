/*
 * Defines an immutable protocol buffer message with two optional fields, an int64 at field 1 and
 * an int32 at field 2, along with a mutable Builder that produces it. Messages come from the
 * Builder or from the static ParseFrom overloads. Each overload creates a Builder, merges input
 * into it and finishes with BuildParsed. The Builder starts on a shared instance and copies it on
 * the first change, so messages already handed out stay as they were. Each field carries a
 * has-flag, and writing, sizing, equality, hashing and merging touch a field only when its flag is
 * set.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCVideoFreeData : pb::GeneratedMessageLite<CCVideoFreeData, CCVideoFreeData.Builder> {
    private CCVideoFreeData() { }
    /// <summary>
    /// Shared empty message with both fields unset. It serves as the Builder's starting result and
    /// as the instance MergeFrom skips by reference.
    /// </summary>
    private static readonly CCVideoFreeData defaultInstance = new CCVideoFreeData().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sort order, as Array.BinarySearch in MergeFrom requires. Each name's
    /// wire tag sits at the same index in the tag array, so the two arrays must change together.
    /// </summary>
    private static readonly string[] _cCVideoFreeDataFieldNames = new string[] { "last_update_time", "reward_left_times" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus wire type 0 (varint): 1&lt;&lt;3 =
    /// 8 and 2&lt;&lt;3 = 16. These values match the case labels in MergeFrom.
    /// </summary>
    private static readonly uint[] _cCVideoFreeDataFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// Reading SimpleProto.Descriptor forces that type's static initialization to run before this
    /// class is used; the comparison result itself is discarded.
    /// </summary>
    static CCVideoFreeData() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCVideoFreeData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCVideoFreeData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCVideoFreeData ThisMessage {
      get { return this; }
    }
    
    public const int LastUpdateTimeFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value, so an explicit 0 can be told apart from an
    /// unset field, whose value also stays 0.
    /// </summary>
    private bool hasLastUpdateTime;
    private long lastUpdateTime_;
    public bool HasLastUpdateTime {
      get { return hasLastUpdateTime; }
    }
    public long LastUpdateTime {
      get { return lastUpdateTime_; }
    }
    
    public const int RewardLeftTimesFieldNumber = 2;
    private bool hasRewardLeftTimes;
    private int rewardLeftTimes_;
    public bool HasRewardLeftTimes {
      get { return hasRewardLeftTimes; }
    }
    public int RewardLeftTimes {
      get { return rewardLeftTimes_; }
    }
    
    /// <summary>
    /// Always true, since neither field is required.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fills the size cache first, then writes only the fields whose flag is set, in field-number
    /// order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCVideoFreeDataFieldNames;
      if (hasLastUpdateTime) {
        output.WriteInt64(1, field_names[0], LastUpdateTime);
      }
      if (hasRewardLeftTimes) {
        output.WriteInt32(2, field_names[1], RewardLeftTimes);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any real size is zero or more.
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
    /// Sums tag plus varint bytes for each present field and caches the total. Example:
    /// LastUpdateTime 1 and RewardLeftTimes 300 give (1+1) + (1+2) = 5 bytes. A negative
    /// RewardLeftTimes takes 10 value bytes, because int32 varints are sign-extended to 64 bits.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasLastUpdateTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, LastUpdateTime);
      }
      if (hasRewardLeftTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, RewardLeftTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only present values, matching Equals, which ignores
    /// unset fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasLastUpdateTime) hash ^= lastUpdateTime_.GetHashCode();
      if (hasRewardLeftTimes) hash ^= rewardLeftTimes_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when each field's presence matches and, where present, the values match. An unset
    /// field holding 0 therefore differs from a set field holding 0.
    /// </summary>
    public override bool Equals(object obj) {
      CCVideoFreeData other = obj as CCVideoFreeData;
      if (other == null) return false;
      if (hasLastUpdateTime != other.hasLastUpdateTime || (hasLastUpdateTime && !lastUpdateTime_.Equals(other.lastUpdateTime_))) return false;
      if (hasRewardLeftTimes != other.hasRewardLeftTimes || (hasRewardLeftTimes && !rewardLeftTimes_.Equals(other.rewardLeftTimes_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("last_update_time", hasLastUpdateTime, lastUpdateTime_, writer);
      PrintField("reward_left_times", hasRewardLeftTimes, rewardLeftTimes_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh Builder merges the input, then
    /// BuildParsed returns the message.
    /// </summary>
    public static CCVideoFreeData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVideoFreeData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVideoFreeData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVideoFreeData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVideoFreeData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVideoFreeData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix and then that many bytes, so several messages can follow one another
    /// in one stream.
    /// </summary>
    public static CCVideoFreeData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCVideoFreeData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCVideoFreeData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVideoFreeData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Whether the message may still change is tracked by the Builder's
    /// flag, not by the message.
    /// </summary>
    private CCVideoFreeData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new Builder shares the prototype until its first change, which copies it.
    /// </summary>
    public static Builder CreateBuilder(CCVideoFreeData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCVideoFreeData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCVideoFreeData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCVideoFreeData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies the shared result into a new private instance before any change. The flag is
      /// cleared before MergeFrom(original), because that MergeFrom calls PrepareBuilder again and
      /// would otherwise recurse without end. When original is DefaultInstance the merge returns at
      /// once, and the fresh instance is already empty.
      /// </summary>
      private CCVideoFreeData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCVideoFreeData original = result;
          result = new CCVideoFreeData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Asking for the message being built forces a private copy, so the caller may change it.
      /// </summary>
      protected override CCVideoFreeData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default without allocating; the next change copies it again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied, so neither
      /// builder changes the other's message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCVideoFreeData DefaultInstanceForType {
        get { return global::com.simple.proto.CCVideoFreeData.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current result and marks it read-only again, so a later setter on this
      /// Builder copies first instead of altering the returned message. A second call with no
      /// changes in between returns the same instance.
      /// </summary>
      public override CCVideoFreeData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are passed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCVideoFreeData) {
          return MergeFrom((CCVideoFreeData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set in other overwrite this Builder; unset ones are kept. Example: if the
      /// builder holds LastUpdateTime 5 and other holds only RewardLeftTimes 3, the result holds 5
      /// and 3. The default instance sets nothing, so it is skipped by reference.
      /// </summary>
      public override Builder MergeFrom(CCVideoFreeData other) {
        if (other == global::com.simple.proto.CCVideoFreeData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLastUpdateTime) {
          LastUpdateTime = other.LastUpdateTime;
        }
        if (other.HasRewardLeftTimes) {
          RewardLeftTimes = other.RewardLeftTimes;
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
        // ReadTag returns false at the end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a reader that identifies fields by name. The name is
          // mapped to its wire tag, and unknown names are passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCVideoFreeDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCVideoFreeDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is not a valid field tag and aborts parsing with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another
              // message. Other unknown tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Reads straight into the result's field, and the return value becomes the presence
              // flag. If field 1 appears again in the input, it overwrites the earlier value.
              result.hasLastUpdateTime = input.ReadInt64(ref result.lastUpdateTime_);
              break;
            }
            case 16: {
              result.hasRewardLeftTimes = input.ReadInt32(ref result.rewardLeftTimes_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasLastUpdateTime {
        get { return result.hasLastUpdateTime; }
      }
      public long LastUpdateTime {
        get { return result.LastUpdateTime; }
        set { SetLastUpdateTime(value); }
      }
      /// <summary>
      /// Setting any value, including 0, marks the field present.
      /// </summary>
      public Builder SetLastUpdateTime(long value) {
        PrepareBuilder();
        result.hasLastUpdateTime = true;
        result.lastUpdateTime_ = value;
        return this;
      }
      /// <summary>
      /// Returns the field to unset with value 0, so it is no longer written, counted or compared.
      /// </summary>
      public Builder ClearLastUpdateTime() {
        PrepareBuilder();
        result.hasLastUpdateTime = false;
        result.lastUpdateTime_ = 0L;
        return this;
      }
      
      public bool HasRewardLeftTimes {
        get { return result.hasRewardLeftTimes; }
      }
      public int RewardLeftTimes {
        get { return result.RewardLeftTimes; }
        set { SetRewardLeftTimes(value); }
      }
      public Builder SetRewardLeftTimes(int value) {
        PrepareBuilder();
        result.hasRewardLeftTimes = true;
        result.rewardLeftTimes_ = value;
        return this;
      }
      public Builder ClearRewardLeftTimes() {
        PrepareBuilder();
        result.hasRewardLeftTimes = false;
        result.rewardLeftTimes_ = 0;
        return this;
      }
      
    }
  }
  
}
