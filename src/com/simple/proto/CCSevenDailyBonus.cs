/*
 * Holds one message with three optional integer fields, one 64-bit and two 32-bit, plus a Builder
 * that creates it, merges into it and parses it. Reading starts in a static ParseFrom overload,
 * which makes a Builder, runs the input through the Builder's tag loop in MergeFrom and returns
 * the built message. Writing goes through WriteTo, which emits only the fields whose presence flag
 * is set. The Builder works copy-on-write: a message stays shared until the next change, when
 * PrepareBuilder swaps in a fresh instance, so messages already handed out keep their values.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCSevenDailyBonus : pb::GeneratedMessageLite<CCSevenDailyBonus, CCSevenDailyBonus.Builder> {
    private CCSevenDailyBonus() { }
    /// <summary>
    /// Shared empty message with every presence flag false. Builders start from it, and MergeFrom
    /// skips it by reference comparison, so merging it copies nothing.
    /// </summary>
    private static readonly CCSevenDailyBonus defaultInstance = new CCSevenDailyBonus().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sort order, which Array.BinarySearch in the stream MergeFrom requires,
    /// and they pair by index with the tag array below, so "daily_reward_round" at index 0 maps to
    /// tag 16. Reordering one array without the other breaks name lookup, and WriteTo also picks
    /// names by these indexes.
    /// </summary>
    private static readonly string[] _cCSevenDailyBonusFieldNames = new string[] { "daily_reward_round", "daily_rewarded_index", "last_bonus_day_start_time_mil" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with varint wire type 0: field 1 gives
    /// 8, field 2 gives 16 and field 3 gives 24.
    /// </summary>
    private static readonly uint[] _cCSevenDailyBonusFieldTags = new uint[] { 16, 24, 8 };
    /// <summary>
    /// Reading SimpleProto.Descriptor makes that class's static initialization run before this type
    /// is used; the result of the comparison is discarded.
    /// </summary>
    static CCSevenDailyBonus() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCSevenDailyBonus DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCSevenDailyBonus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCSevenDailyBonus ThisMessage {
      get { return this; }
    }
    
    public const int LastBonusDayStartTimeMilFieldNumber = 1;
    /// <summary>
    /// When false, the field is left out of the wire form, the hash and equality, even though the
    /// value field then holds 0.
    /// </summary>
    private bool hasLastBonusDayStartTimeMil;
    private long lastBonusDayStartTimeMil_;
    public bool HasLastBonusDayStartTimeMil {
      get { return hasLastBonusDayStartTimeMil; }
    }
    public long LastBonusDayStartTimeMil {
      get { return lastBonusDayStartTimeMil_; }
    }
    
    public const int DailyRewardRoundFieldNumber = 2;
    private bool hasDailyRewardRound;
    private int dailyRewardRound_;
    public bool HasDailyRewardRound {
      get { return hasDailyRewardRound; }
    }
    public int DailyRewardRound {
      get { return dailyRewardRound_; }
    }
    
    public const int DailyRewardedIndexFieldNumber = 3;
    private bool hasDailyRewardedIndex;
    private int dailyRewardedIndex_;
    public bool HasDailyRewardedIndex {
      get { return hasDailyRewardedIndex; }
    }
    public int DailyRewardedIndex {
      get { return dailyRewardedIndex_; }
    }
    
    /// <summary>
    /// No field is required, so every instance counts as complete, including an empty one.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, 1 to 3, each only if its presence flag is set. The
    /// name passed with each value comes from the sorted name array, hence indexes 2, 0 and 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing, so a later SerializedSize read is free; the returned
      // number is not needed here.
      CalcSerializedSize();
      string[] field_names = _cCSevenDailyBonusFieldNames;
      if (hasLastBonusDayStartTimeMil) {
        output.WriteInt64(1, field_names[2], LastBonusDayStartTimeMil);
      }
      if (hasDailyRewardRound) {
        output.WriteInt32(2, field_names[0], DailyRewardRound);
      }
      if (hasDailyRewardedIndex) {
        output.WriteInt32(3, field_names[1], DailyRewardedIndex);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The cache is never cleared, which holds because a message's
    /// fields do not change after the Builder hands it out.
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
    /// Adds tag size plus varint size for each set field. For example, value 1000 in field 1
    /// (1-byte tag plus 2-byte varint), round 2 and index 3 (2 bytes each) give 7. A negative int32
    /// is sign-extended to a 10-byte varint, so a round of -1 alone costs 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasLastBonusDayStartTimeMil) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, LastBonusDayStartTimeMil);
      }
      if (hasDailyRewardRound) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, DailyRewardRound);
      }
      if (hasDailyRewardedIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, DailyRewardedIndex);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each set field. Unset fields add
    /// nothing, so equal messages always hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasLastBonusDayStartTimeMil) hash ^= lastBonusDayStartTimeMil_.GetHashCode();
      if (hasDailyRewardRound) hash ^= dailyRewardRound_.GetHashCode();
      if (hasDailyRewardedIndex) hash ^= dailyRewardedIndex_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when each field has the same presence flag and, where set, the same value; a
    /// field set to 0 is not equal to an unset one.
    /// </summary>
    public override bool Equals(object obj) {
      CCSevenDailyBonus other = obj as CCSevenDailyBonus;
      if (other == null) return false;
      if (hasLastBonusDayStartTimeMil != other.hasLastBonusDayStartTimeMil || (hasLastBonusDayStartTimeMil && !lastBonusDayStartTimeMil_.Equals(other.lastBonusDayStartTimeMil_))) return false;
      if (hasDailyRewardRound != other.hasDailyRewardRound || (hasDailyRewardRound && !dailyRewardRound_.Equals(other.dailyRewardRound_))) return false;
      if (hasDailyRewardedIndex != other.hasDailyRewardedIndex || (hasDailyRewardedIndex && !dailyRewardedIndex_.Equals(other.dailyRewardedIndex_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("last_bonus_day_start_time_mil", hasLastBonusDayStartTimeMil, lastBonusDayStartTimeMil_, writer);
      PrintField("daily_reward_round", hasDailyRewardRound, dailyRewardRound_, writer);
      PrintField("daily_rewarded_index", hasDailyRewardedIndex, dailyRewardedIndex_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload builds a fresh Builder, merges the input into it and returns
    /// BuildParsed; the ExtensionRegistry variants pass the registry on to unknown-field handling.
    /// </summary>
    public static CCSevenDailyBonus ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSevenDailyBonus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSevenDailyBonus ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSevenDailyBonus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSevenDailyBonus ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSevenDailyBonus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a varint length prefix first, so several messages can follow one
    /// another in a single stream.
    /// </summary>
    public static CCSevenDailyBonus ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCSevenDailyBonus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCSevenDailyBonus ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSevenDailyBonus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged. Read-only status is tracked only by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private CCSevenDailyBonus MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this message without copying it; the copy happens on the Builder's first
    /// change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCSevenDailyBonus prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCSevenDailyBonus, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared: the default instance, a prototype, or a message already
      /// built. Any change must first pass through PrepareBuilder, which replaces result with a
      /// private copy.
      /// </summary>
      private bool resultIsReadOnly;
      private CCSevenDailyBonus result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCSevenDailyBonus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that runs before every change. The flag is cleared before
      /// MergeFrom(original) because MergeFrom and the setters call PrepareBuilder again. Clearing
      /// it first makes those calls return at once instead of copying again. Only set fields are
      /// merged, so presence flags carry over.
      /// </summary>
      private CCSevenDailyBonus PrepareBuilder() {
        if (resultIsReadOnly) {
          CCSevenDailyBonus original = result;
          result = new CCSevenDailyBonus();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCSevenDailyBonus MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of wiping fields, so messages built earlier are
      /// left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders because each copies before changing it.
      /// A private result is copied field by field so the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCSevenDailyBonus DefaultInstanceForType {
        get { return global::com.simple.proto.CCSevenDailyBonus.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so the next setter call on this builder works on a
      /// new copy and the returned message stays fixed. A second call with no change in between
      /// returns the same instance.
      /// </summary>
      public override CCSevenDailyBonus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class's handling.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCSevenDailyBonus) {
          return MergeFrom((CCSevenDailyBonus) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other, overwriting ours; fields unset in other keep their
      /// current values here.
      /// </summary>
      public override Builder MergeFrom(CCSevenDailyBonus other) {
        if (other == global::com.simple.proto.CCSevenDailyBonus.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLastBonusDayStartTimeMil) {
          LastBonusDayStartTimeMil = other.LastBonusDayStartTimeMil;
        }
        if (other.HasDailyRewardRound) {
          DailyRewardRound = other.DailyRewardRound;
        }
        if (other.HasDailyRewardedIndex) {
          DailyRewardedIndex = other.DailyRewardedIndex;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at the end of input. When the stream reports a
      /// field by name with tag 0, the name is binary-searched and replaced by its numeric tag, and
      /// unknown names are skipped. If a field appears twice, the last value wins. Values are read
      /// by ref straight into result, which PrepareBuilder has made private.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCSevenDailyBonusFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCSevenDailyBonusFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name is never a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a group inside another message;
              // returning hands the stream back to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other tag goes to unknown-field handling and the loop goes on. This includes a
              // known field number with an unexpected wire type, such as tag 9 for field 1.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt64 reports whether a value was read, and that result becomes the presence
              // flag.
              result.hasLastBonusDayStartTimeMil = input.ReadInt64(ref result.lastBonusDayStartTimeMil_);
              break;
            }
            case 16: {
              result.hasDailyRewardRound = input.ReadInt32(ref result.dailyRewardRound_);
              break;
            }
            case 24: {
              result.hasDailyRewardedIndex = input.ReadInt32(ref result.dailyRewardedIndex_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasLastBonusDayStartTimeMil {
        get { return result.hasLastBonusDayStartTimeMil; }
      }
      public long LastBonusDayStartTimeMil {
        get { return result.LastBonusDayStartTimeMil; }
        set { SetLastBonusDayStartTimeMil(value); }
      }
      /// <summary>
      /// Setters run copy-on-write first, then set both the value and the presence flag, and return
      /// the builder for chaining.
      /// </summary>
      public Builder SetLastBonusDayStartTimeMil(long value) {
        PrepareBuilder();
        result.hasLastBonusDayStartTimeMil = true;
        result.lastBonusDayStartTimeMil_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and drops the presence flag, so the field is omitted on write and
      /// ignored by Equals and GetHashCode.
      /// </summary>
      public Builder ClearLastBonusDayStartTimeMil() {
        PrepareBuilder();
        result.hasLastBonusDayStartTimeMil = false;
        result.lastBonusDayStartTimeMil_ = 0L;
        return this;
      }
      
      public bool HasDailyRewardRound {
        get { return result.hasDailyRewardRound; }
      }
      public int DailyRewardRound {
        get { return result.DailyRewardRound; }
        set { SetDailyRewardRound(value); }
      }
      public Builder SetDailyRewardRound(int value) {
        PrepareBuilder();
        result.hasDailyRewardRound = true;
        result.dailyRewardRound_ = value;
        return this;
      }
      public Builder ClearDailyRewardRound() {
        PrepareBuilder();
        result.hasDailyRewardRound = false;
        result.dailyRewardRound_ = 0;
        return this;
      }
      
      public bool HasDailyRewardedIndex {
        get { return result.hasDailyRewardedIndex; }
      }
      public int DailyRewardedIndex {
        get { return result.DailyRewardedIndex; }
        set { SetDailyRewardedIndex(value); }
      }
      public Builder SetDailyRewardedIndex(int value) {
        PrepareBuilder();
        result.hasDailyRewardedIndex = true;
        result.dailyRewardedIndex_ = value;
        return this;
      }
      public Builder ClearDailyRewardedIndex() {
        PrepareBuilder();
        result.hasDailyRewardedIndex = false;
        result.dailyRewardedIndex_ = 0;
        return this;
      }
      
    }
  }
  
}
