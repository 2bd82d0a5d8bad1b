/*
 * Holds five optional numeric fields, three 32-bit and two 64-bit, as a protocol buffer message
 * and converts it to and from the wire format. Instances are made only through the nested Builder.
 * The Builder shares an existing message until its first change, then works on a private copy, and
 * hands that copy out when built. The static ParseFrom and ParseDelimitedFrom overloads run the
 * same Builder over serialized input. Each field has a presence flag, and writing, sizing, hashing
 * and equality all skip fields whose flag is false.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGamblingRoulette : pb::GeneratedMessageLite<CCGamblingRoulette, CCGamblingRoulette.Builder> {
    private CCGamblingRoulette() { }
    /// <summary>
    /// Shared empty message with every presence flag false. New and cleared builders point at it,
    /// and MergeFrom returns early when handed this exact instance.
    /// </summary>
    private static readonly CCGamblingRoulette defaultInstance = new CCGamblingRoulette().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so MergeFrom can binary-search a field name. Entry i pairs with
    /// entry i of the tag array, so pay_gambling_times sits at index 3 even though it is field 1.
    /// </summary>
    private static readonly string[] _cCGamblingRouletteFieldNames = new string[] { "free_last_reward_start_time_mil", "free_last_video_start_time_mil", "free_lucky_points", "pay_gambling_times", "pay_lucky_points" };
    /// <summary>
    /// Each tag is the field number times 8 plus wire type 0 for varints. Field 1 gives 8, field 2
    /// gives 16, and so on up to field 5, which gives 40.
    /// </summary>
    private static readonly uint[] _cCGamblingRouletteFieldTags = new uint[] { 16, 24, 32, 8, 40 };
    static CCGamblingRoulette() {
      // Reading this static property forces SimpleProto's type initializer to run before this type
      // is used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCGamblingRoulette DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCGamblingRoulette DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCGamblingRoulette ThisMessage {
      get { return this; }
    }
    
    public const int PayGamblingTimesFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value. An explicitly set 0 therefore differs from an
    /// unset field in Equals, hashing and serialized output.
    /// </summary>
    private bool hasPayGamblingTimes;
    private int payGamblingTimes_;
    public bool HasPayGamblingTimes {
      get { return hasPayGamblingTimes; }
    }
    public int PayGamblingTimes {
      get { return payGamblingTimes_; }
    }
    
    public const int FreeLastRewardStartTimeMilFieldNumber = 2;
    private bool hasFreeLastRewardStartTimeMil;
    private long freeLastRewardStartTimeMil_;
    public bool HasFreeLastRewardStartTimeMil {
      get { return hasFreeLastRewardStartTimeMil; }
    }
    public long FreeLastRewardStartTimeMil {
      get { return freeLastRewardStartTimeMil_; }
    }
    
    public const int FreeLastVideoStartTimeMilFieldNumber = 3;
    private bool hasFreeLastVideoStartTimeMil;
    private long freeLastVideoStartTimeMil_;
    public bool HasFreeLastVideoStartTimeMil {
      get { return hasFreeLastVideoStartTimeMil; }
    }
    public long FreeLastVideoStartTimeMil {
      get { return freeLastVideoStartTimeMil_; }
    }
    
    public const int FreeLuckyPointsFieldNumber = 4;
    private bool hasFreeLuckyPoints;
    private int freeLuckyPoints_;
    public bool HasFreeLuckyPoints {
      get { return hasFreeLuckyPoints; }
    }
    public int FreeLuckyPoints {
      get { return freeLuckyPoints_; }
    }
    
    public const int PayLuckyPointsFieldNumber = 5;
    private bool hasPayLuckyPoints;
    private int payLuckyPoints_;
    public bool HasPayLuckyPoints {
      get { return hasPayLuckyPoints; }
    }
    public int PayLuckyPoints {
      get { return payLuckyPoints_; }
    }
    
    /// <summary>
    /// There are no required fields, so every instance counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes only present fields, in field-number order. Each field's name is looked up in the
    /// sorted array, which is why the indexes look shuffled. CalcSerializedSize runs first and
    /// fills the size cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCGamblingRouletteFieldNames;
      if (hasPayGamblingTimes) {
        output.WriteInt32(1, field_names[3], PayGamblingTimes);
      }
      if (hasFreeLastRewardStartTimeMil) {
        output.WriteInt64(2, field_names[0], FreeLastRewardStartTimeMil);
      }
      if (hasFreeLastVideoStartTimeMil) {
        output.WriteInt64(3, field_names[1], FreeLastVideoStartTimeMil);
      }
      if (hasFreeLuckyPoints) {
        output.WriteInt32(4, field_names[2], FreeLuckyPoints);
      }
      if (hasPayLuckyPoints) {
        output.WriteInt32(5, field_names[4], PayLuckyPoints);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. Once a real value is stored it is returned as
    /// is on every later call.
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
    /// Adds up tag plus value bytes for each present field. For example, with only PayGamblingTimes
    /// = 5 set, tag 8 and value 5 take one varint byte each, giving 2. A negative int32 is
    /// sign-extended to a ten-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPayGamblingTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, PayGamblingTimes);
      }
      if (hasFreeLastRewardStartTimeMil) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, FreeLastRewardStartTimeMil);
      }
      if (hasFreeLastVideoStartTimeMil) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, FreeLastVideoStartTimeMil);
      }
      if (hasFreeLuckyPoints) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, FreeLuckyPoints);
      }
      if (hasPayLuckyPoints) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, PayLuckyPoints);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field's hash. Absent fields add
    /// nothing, which matches Equals ignoring their values.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasPayGamblingTimes) hash ^= payGamblingTimes_.GetHashCode();
      if (hasFreeLastRewardStartTimeMil) hash ^= freeLastRewardStartTimeMil_.GetHashCode();
      if (hasFreeLastVideoStartTimeMil) hash ^= freeLastVideoStartTimeMil_.GetHashCode();
      if (hasFreeLuckyPoints) hash ^= freeLuckyPoints_.GetHashCode();
      if (hasPayLuckyPoints) hash ^= payLuckyPoints_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every field has the same presence flag and, where present,
    /// the same value. Values of absent fields are never compared.
    /// </summary>
    public override bool Equals(object obj) {
      CCGamblingRoulette other = obj as CCGamblingRoulette;
      if (other == null) return false;
      if (hasPayGamblingTimes != other.hasPayGamblingTimes || (hasPayGamblingTimes && !payGamblingTimes_.Equals(other.payGamblingTimes_))) return false;
      if (hasFreeLastRewardStartTimeMil != other.hasFreeLastRewardStartTimeMil || (hasFreeLastRewardStartTimeMil && !freeLastRewardStartTimeMil_.Equals(other.freeLastRewardStartTimeMil_))) return false;
      if (hasFreeLastVideoStartTimeMil != other.hasFreeLastVideoStartTimeMil || (hasFreeLastVideoStartTimeMil && !freeLastVideoStartTimeMil_.Equals(other.freeLastVideoStartTimeMil_))) return false;
      if (hasFreeLuckyPoints != other.hasFreeLuckyPoints || (hasFreeLuckyPoints && !freeLuckyPoints_.Equals(other.freeLuckyPoints_))) return false;
      if (hasPayLuckyPoints != other.hasPayLuckyPoints || (hasPayLuckyPoints && !payLuckyPoints_.Equals(other.payLuckyPoints_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("pay_gambling_times", hasPayGamblingTimes, payGamblingTimes_, writer);
      PrintField("free_last_reward_start_time_mil", hasFreeLastRewardStartTimeMil, freeLastRewardStartTimeMil_, writer);
      PrintField("free_last_video_start_time_mil", hasFreeLastVideoStartTimeMil, freeLastVideoStartTimeMil_, writer);
      PrintField("free_lucky_points", hasFreeLuckyPoints, freeLuckyPoints_, writer);
      PrintField("pay_lucky_points", hasPayLuckyPoints, payLuckyPoints_, writer);
    }
    
    /// <summary>
    /// Each parse overload starts a fresh builder over the default instance, merges the input into
    /// it and returns the built message.
    /// </summary>
    public static CCGamblingRoulette ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGamblingRoulette ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGamblingRoulette ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGamblingRoulette ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGamblingRoulette ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGamblingRoulette ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGamblingRoulette ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCGamblingRoulette ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGamblingRoulette ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGamblingRoulette ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Whether a message may be written to is tracked by the
    /// builder's resultIsReadOnly flag, not by the message.
    /// </summary>
    private CCGamblingRoulette MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned builder shares this instance until its first change, so nothing is copied up
    /// front.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCGamblingRoulette prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds messages by copy-on-write on result. After BuildPartial hands result out, the flag is
    /// set back to true, so any later change copies again and leaves the returned message
    /// untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGamblingRoulette, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared with the default instance, a prototype or an already built
      /// message, and so must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private CCGamblingRoulette result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCGamblingRoulette cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps a shared result for a new private instance and copies the present fields into it.
      /// The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder itself and
      /// would otherwise recurse without end.
      /// </summary>
      private CCGamblingRoulette PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGamblingRoulette original = result;
          result = new CCGamblingRoulette();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCGamblingRoulette MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all edits by pointing back at the shared default; nothing is copied until the next
      /// change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied into a new
      /// builder so the two never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGamblingRoulette DefaultInstanceForType {
        get { return global::com.simple.proto.CCGamblingRoulette.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it read-only. A second call with no change in between returns the
      /// very same instance.
      /// </summary>
      public override CCGamblingRoulette BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGamblingRoulette) {
          return MergeFrom((CCGamblingRoulette) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, overwriting this builder's values for them and
      /// keeping the rest. For example, merging a message with only FreeLuckyPoints = 3 into one
      /// with PayLuckyPoints = 7 yields both values.
      /// </summary>
      public override Builder MergeFrom(CCGamblingRoulette other) {
        if (other == global::com.simple.proto.CCGamblingRoulette.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPayGamblingTimes) {
          PayGamblingTimes = other.PayGamblingTimes;
        }
        if (other.HasFreeLastRewardStartTimeMil) {
          FreeLastRewardStartTimeMil = other.FreeLastRewardStartTimeMil;
        }
        if (other.HasFreeLastVideoStartTimeMil) {
          FreeLastVideoStartTimeMil = other.FreeLastVideoStartTimeMil;
        }
        if (other.HasFreeLuckyPoints) {
          FreeLuckyPoints = other.FreeLuckyPoints;
        }
        if (other.HasPayLuckyPoints) {
          PayLuckyPoints = other.PayLuckyPoints;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input. Known fields are stored straight into
      /// result, so a field that appears twice keeps the later value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // mapped to its wire tag through the paired sorted arrays, and names not found there are
          // passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGamblingRouletteFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGamblingRouletteFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot be valid, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group. Any other
              // unrecognized tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Each Read call returns whether a value was read, and that result becomes the
              // field's presence flag.
              result.hasPayGamblingTimes = input.ReadInt32(ref result.payGamblingTimes_);
              break;
            }
            case 16: {
              result.hasFreeLastRewardStartTimeMil = input.ReadInt64(ref result.freeLastRewardStartTimeMil_);
              break;
            }
            case 24: {
              result.hasFreeLastVideoStartTimeMil = input.ReadInt64(ref result.freeLastVideoStartTimeMil_);
              break;
            }
            case 32: {
              result.hasFreeLuckyPoints = input.ReadInt32(ref result.freeLuckyPoints_);
              break;
            }
            case 40: {
              result.hasPayLuckyPoints = input.ReadInt32(ref result.payLuckyPoints_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasPayGamblingTimes {
        get { return result.hasPayGamblingTimes; }
      }
      public int PayGamblingTimes {
        get { return result.PayGamblingTimes; }
        set { SetPayGamblingTimes(value); }
      }
      /// <summary>
      /// Every setter and clearer calls PrepareBuilder first so that a shared or already built
      /// message is never modified.
      /// </summary>
      public Builder SetPayGamblingTimes(int value) {
        PrepareBuilder();
        result.hasPayGamblingTimes = true;
        result.payGamblingTimes_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and clears the flag, so the field is left out of output and Equals
      /// again.
      /// </summary>
      public Builder ClearPayGamblingTimes() {
        PrepareBuilder();
        result.hasPayGamblingTimes = false;
        result.payGamblingTimes_ = 0;
        return this;
      }
      
      public bool HasFreeLastRewardStartTimeMil {
        get { return result.hasFreeLastRewardStartTimeMil; }
      }
      public long FreeLastRewardStartTimeMil {
        get { return result.FreeLastRewardStartTimeMil; }
        set { SetFreeLastRewardStartTimeMil(value); }
      }
      public Builder SetFreeLastRewardStartTimeMil(long value) {
        PrepareBuilder();
        result.hasFreeLastRewardStartTimeMil = true;
        result.freeLastRewardStartTimeMil_ = value;
        return this;
      }
      public Builder ClearFreeLastRewardStartTimeMil() {
        PrepareBuilder();
        result.hasFreeLastRewardStartTimeMil = false;
        result.freeLastRewardStartTimeMil_ = 0L;
        return this;
      }
      
      public bool HasFreeLastVideoStartTimeMil {
        get { return result.hasFreeLastVideoStartTimeMil; }
      }
      public long FreeLastVideoStartTimeMil {
        get { return result.FreeLastVideoStartTimeMil; }
        set { SetFreeLastVideoStartTimeMil(value); }
      }
      public Builder SetFreeLastVideoStartTimeMil(long value) {
        PrepareBuilder();
        result.hasFreeLastVideoStartTimeMil = true;
        result.freeLastVideoStartTimeMil_ = value;
        return this;
      }
      public Builder ClearFreeLastVideoStartTimeMil() {
        PrepareBuilder();
        result.hasFreeLastVideoStartTimeMil = false;
        result.freeLastVideoStartTimeMil_ = 0L;
        return this;
      }
      
      public bool HasFreeLuckyPoints {
        get { return result.hasFreeLuckyPoints; }
      }
      public int FreeLuckyPoints {
        get { return result.FreeLuckyPoints; }
        set { SetFreeLuckyPoints(value); }
      }
      public Builder SetFreeLuckyPoints(int value) {
        PrepareBuilder();
        result.hasFreeLuckyPoints = true;
        result.freeLuckyPoints_ = value;
        return this;
      }
      public Builder ClearFreeLuckyPoints() {
        PrepareBuilder();
        result.hasFreeLuckyPoints = false;
        result.freeLuckyPoints_ = 0;
        return this;
      }
      
      public bool HasPayLuckyPoints {
        get { return result.hasPayLuckyPoints; }
      }
      public int PayLuckyPoints {
        get { return result.PayLuckyPoints; }
        set { SetPayLuckyPoints(value); }
      }
      public Builder SetPayLuckyPoints(int value) {
        PrepareBuilder();
        result.hasPayLuckyPoints = true;
        result.payLuckyPoints_ = value;
        return this;
      }
      public Builder ClearPayLuckyPoints() {
        PrepareBuilder();
        result.hasPayLuckyPoints = false;
        result.payLuckyPoints_ = 0;
        return this;
      }
      
    }
  }
  
}
