/*
 * Holds four optional integer values for one player record as a Protocol Buffers lite message. The
 * message exposes public getters only, and values are set through its nested Builder. Parsing
 * creates a Builder, and the Builder's MergeFrom overloads read tags and fill the Builder's
 * private message before a build call hands it out. Writing goes the other way: CalcSerializedSize
 * caches the size, then WriteTo emits the fields. Each value is paired with a presence flag, and
 * only fields whose flag is set are written, hashed, compared or merged. The Builder shares a
 * message until its first change and then works on a private copy.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCPlayerFriendsData : pb::GeneratedMessageLite<CCPlayerFriendsData, CCPlayerFriendsData.Builder> {
    private CCPlayerFriendsData() { }
    /// <summary>
    /// Shared empty instance where every presence flag is false. Builders start from it, Clear
    /// returns to it, and Builder.MergeFrom skips it by reference, so merging it does nothing.
    /// </summary>
    private static readonly CCPlayerFriendsData defaultInstance = new CCPlayerFriendsData().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order, which the Array.BinarySearch in the stream MergeFrom
    /// requires; WriteTo picks names from this array by sorted position, not by field number.
    /// </summary>
    private static readonly string[] _cCPlayerFriendsDataFieldNames = new string[] { "last_reward_gifts_day_start_time", "last_send_gifts_day_start_time", "reward_gifts_gold_count", "send_gifts_num" };
    /// <summary>
    /// Wire tag for the name at the same index, formed as the field number shifted left three bits
    /// with varint wire type 0; for example, last_reward_gifts_day_start_time is field 3, so
    /// 3&lt;&lt;3 = 24.
    /// </summary>
    private static readonly uint[] _cCPlayerFriendsDataFieldTags = new uint[] { 24, 8, 32, 16 };
    static CCPlayerFriendsData() {
      // Reading SimpleProto.Descriptor forces that type's static initialization before this
      // message is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCPlayerFriendsData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCPlayerFriendsData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCPlayerFriendsData ThisMessage {
      get { return this; }
    }
    
    public const int LastSendGiftsDayStartTimeFieldNumber = 1;
    /// <summary>
    /// Each field keeps a presence flag next to its value. An unset value reads as 0, so only the
    /// flag tells an explicit 0 apart from an absent field.
    /// </summary>
    private bool hasLastSendGiftsDayStartTime;
    private long lastSendGiftsDayStartTime_;
    public bool HasLastSendGiftsDayStartTime {
      get { return hasLastSendGiftsDayStartTime; }
    }
    public long LastSendGiftsDayStartTime {
      get { return lastSendGiftsDayStartTime_; }
    }
    
    public const int SendGiftsNumFieldNumber = 2;
    private bool hasSendGiftsNum;
    private int sendGiftsNum_;
    public bool HasSendGiftsNum {
      get { return hasSendGiftsNum; }
    }
    public int SendGiftsNum {
      get { return sendGiftsNum_; }
    }
    
    public const int LastRewardGiftsDayStartTimeFieldNumber = 3;
    private bool hasLastRewardGiftsDayStartTime;
    private long lastRewardGiftsDayStartTime_;
    public bool HasLastRewardGiftsDayStartTime {
      get { return hasLastRewardGiftsDayStartTime; }
    }
    public long LastRewardGiftsDayStartTime {
      get { return lastRewardGiftsDayStartTime_; }
    }
    
    public const int RewardGiftsGoldCountFieldNumber = 4;
    private bool hasRewardGiftsGoldCount;
    private int rewardGiftsGoldCount_;
    public bool HasRewardGiftsGoldCount {
      get { return hasRewardGiftsGoldCount; }
    }
    public int RewardGiftsGoldCount {
      get { return rewardGiftsGoldCount_; }
    }
    
    /// <summary>
    /// No field is required, so this check passes for every instance.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computing the size first fills memoizedSerializedSize, so a later SerializedSize read
      // returns the cached value.
      CalcSerializedSize();
      string[] field_names = _cCPlayerFriendsDataFieldNames;
      // Fields go out in ascending field number. The field_names indexes follow the sorted name
      // array, so field 2 (send_gifts_num) uses index 3 and field 3 uses index 0.
      if (hasLastSendGiftsDayStartTime) {
        output.WriteInt64(1, field_names[1], LastSendGiftsDayStartTime);
      }
      if (hasSendGiftsNum) {
        output.WriteInt32(2, field_names[3], SendGiftsNum);
      }
      if (hasLastRewardGiftsDayStartTime) {
        output.WriteInt64(3, field_names[0], LastRewardGiftsDayStartTime);
      }
      if (hasRewardGiftsGoldCount) {
        output.WriteInt32(4, field_names[2], RewardGiftsGoldCount);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; once stored, the cached count is returned without
    /// looking at the fields again.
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
    /// Sums the encoded size of each present field as its tag byte plus its varint value. For
    /// example, SendGiftsNum = 300 alone gives 1 + 2 = 3 bytes; a negative Int32 is written as a
    /// ten-byte varint, so SendGiftsNum = -1 gives 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasLastSendGiftsDayStartTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, LastSendGiftsDayStartTime);
      }
      if (hasSendGiftsNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, SendGiftsNum);
      }
      if (hasLastRewardGiftsDayStartTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, LastRewardGiftsDayStartTime);
      }
      if (hasRewardGiftsGoldCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, RewardGiftsGoldCount);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present value. Absent fields leave the hash
    /// unchanged, so messages equal under Equals hash the same.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasLastSendGiftsDayStartTime) hash ^= lastSendGiftsDayStartTime_.GetHashCode();
      if (hasSendGiftsNum) hash ^= sendGiftsNum_.GetHashCode();
      if (hasLastRewardGiftsDayStartTime) hash ^= lastRewardGiftsDayStartTime_.GetHashCode();
      if (hasRewardGiftsGoldCount) hash ^= rewardGiftsGoldCount_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages match when each field has the same presence flag and, if it is set, the same
    /// value; a value behind a false flag is never compared. A null argument or one of another type
    /// yields false.
    /// </summary>
    public override bool Equals(object obj) {
      CCPlayerFriendsData other = obj as CCPlayerFriendsData;
      if (other == null) return false;
      if (hasLastSendGiftsDayStartTime != other.hasLastSendGiftsDayStartTime || (hasLastSendGiftsDayStartTime && !lastSendGiftsDayStartTime_.Equals(other.lastSendGiftsDayStartTime_))) return false;
      if (hasSendGiftsNum != other.hasSendGiftsNum || (hasSendGiftsNum && !sendGiftsNum_.Equals(other.sendGiftsNum_))) return false;
      if (hasLastRewardGiftsDayStartTime != other.hasLastRewardGiftsDayStartTime || (hasLastRewardGiftsDayStartTime && !lastRewardGiftsDayStartTime_.Equals(other.lastRewardGiftsDayStartTime_))) return false;
      if (hasRewardGiftsGoldCount != other.hasRewardGiftsGoldCount || (hasRewardGiftsGoldCount && !rewardGiftsGoldCount_.Equals(other.rewardGiftsGoldCount_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each PrintField call receives the presence flag with its value, and the order follows field
    /// numbers rather than the sorted name array.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("last_send_gifts_day_start_time", hasLastSendGiftsDayStartTime, lastSendGiftsDayStartTime_, writer);
      PrintField("send_gifts_num", hasSendGiftsNum, sendGiftsNum_, writer);
      PrintField("last_reward_gifts_day_start_time", hasLastRewardGiftsDayStartTime, lastRewardGiftsDayStartTime_, writer);
      PrintField("reward_gifts_gold_count", hasRewardGiftsGoldCount, rewardGiftsGoldCount_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload fills a fresh Builder from the input and returns what BuildParsed
    /// produces; the cast to Builder lets BuildParsed be called on the value MergeFrom returns.
    /// </summary>
    public static CCPlayerFriendsData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPlayerFriendsData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPlayerFriendsData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPlayerFriendsData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPlayerFriendsData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPlayerFriendsData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited parsing reads a length prefix before the message bytes, so several messages can be
    /// read in turn from one stream.
    /// </summary>
    public static CCPlayerFriendsData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCPlayerFriendsData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCPlayerFriendsData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPlayerFriendsData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without changing it; BuildPartial calls it when handing out the
    /// builder's message.
    /// </summary>
    private CCPlayerFriendsData MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from the empty instance, while ToBuilder and CreateBuilder(prototype)
    /// wrap an existing message without copying it until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCPlayerFriendsData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCPlayerFriendsData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared with callers or be DefaultInstance. Every mutating call
      /// goes through PrepareBuilder, which copies result first when this flag is set.
      /// </summary>
      private bool resultIsReadOnly;
      private CCPlayerFriendsData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCPlayerFriendsData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that swaps the shared message for a new private one and copies the
      /// present fields back through MergeFrom. The flag is cleared before MergeFrom, so the nested
      /// PrepareBuilder call there does nothing. If original is DefaultInstance, MergeFrom returns
      /// at once and the new message stays empty.
      /// </summary>
      private CCPlayerFriendsData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPlayerFriendsData original = result;
          result = new CCPlayerFriendsData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Makes the message private before returning it, so the base builder receives a writable
      /// copy rather than a shared instance.
      /// </summary>
      protected override CCPlayerFriendsData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current message for the shared empty instance without allocating; the next
      /// change triggers a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared message can be shared again by the clone. A private one is copied into a new
      /// Builder, so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCPlayerFriendsData DefaultInstanceForType {
        get { return global::com.simple.proto.CCPlayerFriendsData.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current message and marks it shared, so any later setter on this builder
      /// copies it first and the returned message keeps its values. Calling it twice with no
      /// changes in between returns the same instance.
      /// </summary>
      public override CCPlayerFriendsData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCPlayerFriendsData) {
          return MergeFrom((CCPlayerFriendsData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder's values, and absent fields keep what
      /// the builder already has. For example, merging {SendGiftsNum = 5} into {SendGiftsNum = 2,
      /// RewardGiftsGoldCount = 9} gives {5, 9}.
      /// </summary>
      public override Builder MergeFrom(CCPlayerFriendsData other) {
        if (other == global::com.simple.proto.CCPlayerFriendsData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLastSendGiftsDayStartTime) {
          LastSendGiftsDayStartTime = other.LastSendGiftsDayStartTime;
        }
        if (other.HasSendGiftsNum) {
          SendGiftsNum = other.SendGiftsNum;
        }
        if (other.HasLastRewardGiftsDayStartTime) {
          LastRewardGiftsDayStartTime = other.LastRewardGiftsDayStartTime;
        }
        if (other.HasRewardGiftsGoldCount) {
          RewardGiftsGoldCount = other.RewardGiftsGoldCount;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports none left, or until an end-group tag closes an
      /// enclosing group. Values already in the builder stay unless the stream carries that field,
      /// and when a field repeats, its last occurrence wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag paired with a name comes from input keyed by field name. The name is looked
          // up in the sorted array and turned into the matching wire tag; an unknown name goes to
          // ParseUnknownField and is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCPlayerFriendsDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCPlayerFriendsDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that was not resolved by name is invalid input and aborts the parse with
            // an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another
              // message. Any other unrecognised tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt64 stores into the field by reference, and its return value becomes the
              // presence flag.
              result.hasLastSendGiftsDayStartTime = input.ReadInt64(ref result.lastSendGiftsDayStartTime_);
              break;
            }
            case 16: {
              result.hasSendGiftsNum = input.ReadInt32(ref result.sendGiftsNum_);
              break;
            }
            case 24: {
              result.hasLastRewardGiftsDayStartTime = input.ReadInt64(ref result.lastRewardGiftsDayStartTime_);
              break;
            }
            case 32: {
              result.hasRewardGiftsGoldCount = input.ReadInt32(ref result.rewardGiftsGoldCount_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasLastSendGiftsDayStartTime {
        get { return result.hasLastSendGiftsDayStartTime; }
      }
      public long LastSendGiftsDayStartTime {
        get { return result.LastSendGiftsDayStartTime; }
        set { SetLastSendGiftsDayStartTime(value); }
      }
      /// <summary>
      /// Each setter first makes result private, then sets the presence flag and the value
      /// together, and returns this for chaining.
      /// </summary>
      public Builder SetLastSendGiftsDayStartTime(long value) {
        PrepareBuilder();
        result.hasLastSendGiftsDayStartTime = true;
        result.lastSendGiftsDayStartTime_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the flag and zeroes the value, so writing, merging, Equals and GetHashCode
      /// all treat the field as absent.
      /// </summary>
      public Builder ClearLastSendGiftsDayStartTime() {
        PrepareBuilder();
        result.hasLastSendGiftsDayStartTime = false;
        result.lastSendGiftsDayStartTime_ = 0L;
        return this;
      }
      
      public bool HasSendGiftsNum {
        get { return result.hasSendGiftsNum; }
      }
      public int SendGiftsNum {
        get { return result.SendGiftsNum; }
        set { SetSendGiftsNum(value); }
      }
      public Builder SetSendGiftsNum(int value) {
        PrepareBuilder();
        result.hasSendGiftsNum = true;
        result.sendGiftsNum_ = value;
        return this;
      }
      public Builder ClearSendGiftsNum() {
        PrepareBuilder();
        result.hasSendGiftsNum = false;
        result.sendGiftsNum_ = 0;
        return this;
      }
      
      public bool HasLastRewardGiftsDayStartTime {
        get { return result.hasLastRewardGiftsDayStartTime; }
      }
      public long LastRewardGiftsDayStartTime {
        get { return result.LastRewardGiftsDayStartTime; }
        set { SetLastRewardGiftsDayStartTime(value); }
      }
      public Builder SetLastRewardGiftsDayStartTime(long value) {
        PrepareBuilder();
        result.hasLastRewardGiftsDayStartTime = true;
        result.lastRewardGiftsDayStartTime_ = value;
        return this;
      }
      public Builder ClearLastRewardGiftsDayStartTime() {
        PrepareBuilder();
        result.hasLastRewardGiftsDayStartTime = false;
        result.lastRewardGiftsDayStartTime_ = 0L;
        return this;
      }
      
      public bool HasRewardGiftsGoldCount {
        get { return result.hasRewardGiftsGoldCount; }
      }
      public int RewardGiftsGoldCount {
        get { return result.RewardGiftsGoldCount; }
        set { SetRewardGiftsGoldCount(value); }
      }
      public Builder SetRewardGiftsGoldCount(int value) {
        PrepareBuilder();
        result.hasRewardGiftsGoldCount = true;
        result.rewardGiftsGoldCount_ = value;
        return this;
      }
      public Builder ClearRewardGiftsGoldCount() {
        PrepareBuilder();
        result.hasRewardGiftsGoldCount = false;
        result.rewardGiftsGoldCount_ = 0;
        return this;
      }
      
    }
  }
  
}
