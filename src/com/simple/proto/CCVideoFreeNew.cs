/*
 * Holds ten optional values (two long, seven int, one bool) as an immutable protocol buffers lite
 * message, with a nested Builder that is the only way to set them. Each value is paired with a
 * has-flag, and WriteTo, CalcSerializedSize, Equals, GetHashCode and PrintTo all skip fields whose
 * flag is clear. Parsing always goes through a fresh Builder: each static ParseFrom or
 * ParseDelimitedFrom merges the input into it and then calls BuildParsed. The Builder shares its
 * current message until the first change and then copies it, so a message already handed out is
 * not altered by later setters.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  #region Messages
  /// <summary>
  /// The type has only a private constructor and no public setters. Instances come from
  /// DefaultInstance, from parsing, or from a Builder, which writes the private fields directly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCVideoFreeNew : pb::GeneratedMessageLite<CCVideoFreeNew, CCVideoFreeNew.Builder> {
    private CCVideoFreeNew() { }
    /// <summary>
    /// The shared empty message with every has-flag false. Builders start from it, Clear returns to
    /// it, and Builder.MergeFrom compares against it by reference to skip merging nothing.
    /// </summary>
    private static readonly CCVideoFreeNew defaultInstance = new CCVideoFreeNew().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal alphabetical order because Builder.MergeFrom looks names up with
    /// Array.BinarySearch. WriteTo therefore picks names by index; field 1 is at index 9, not 0.
    /// </summary>
    private static readonly string[] _cCVideoFreeNewFieldNames = new string[] { "count_has_rewarded", "count_reward_next_id", "count_watched_video_count", "loop_reward_next_id", "loop_upd_start_time_mil", "order_reward_index", "order_reward_next_id_1", "order_reward_next_id_2", "order_reward_next_id_3", "update_day_start_time_mil" };
    /// <summary>
    /// Parallel to the names array: entry i is the wire tag for name i, computed as field number
    /// times 8 plus wire type 0 (varint). For example, count_has_rewarded is field 10, giving 80,
    /// and update_day_start_time_mil is field 1, giving 8.
    /// </summary>
    private static readonly uint[] _cCVideoFreeNewFieldTags = new uint[] { 80, 72, 64, 24, 16, 32, 40, 48, 56, 8 };
    /// <summary>
    /// The same pattern repeats for all ten fields: a public field-number constant, a private
    /// presence flag, a private value, and read-only getters. A value whose flag is false still
    /// reads as 0 or false, so callers must check the Has property to tell an unset field from a
    /// zero.
    /// </summary>
    public const int UpdateDayStartTimeMilFieldNumber = 1;
    private bool hasUpdateDayStartTimeMil;
    private long updateDayStartTimeMil_;
    public bool HasUpdateDayStartTimeMil {
      get { return hasUpdateDayStartTimeMil; }
    }
    public long UpdateDayStartTimeMil {
      get { return updateDayStartTimeMil_; }
    }
    
    public const int LoopUpdStartTimeMilFieldNumber = 2;
    private bool hasLoopUpdStartTimeMil;
    private long loopUpdStartTimeMil_;
    public bool HasLoopUpdStartTimeMil {
      get { return hasLoopUpdStartTimeMil; }
    }
    public long LoopUpdStartTimeMil {
      get { return loopUpdStartTimeMil_; }
    }
    
    public const int LoopRewardNextIdFieldNumber = 3;
    private bool hasLoopRewardNextId;
    private int loopRewardNextId_;
    public bool HasLoopRewardNextId {
      get { return hasLoopRewardNextId; }
    }
    public int LoopRewardNextId {
      get { return loopRewardNextId_; }
    }
    
    public const int OrderRewardIndexFieldNumber = 4;
    private bool hasOrderRewardIndex;
    private int orderRewardIndex_;
    public bool HasOrderRewardIndex {
      get { return hasOrderRewardIndex; }
    }
    public int OrderRewardIndex {
      get { return orderRewardIndex_; }
    }
    
    public const int OrderRewardNextId1FieldNumber = 5;
    private bool hasOrderRewardNextId1;
    private int orderRewardNextId1_;
    public bool HasOrderRewardNextId1 {
      get { return hasOrderRewardNextId1; }
    }
    public int OrderRewardNextId1 {
      get { return orderRewardNextId1_; }
    }
    
    public const int OrderRewardNextId2FieldNumber = 6;
    private bool hasOrderRewardNextId2;
    private int orderRewardNextId2_;
    public bool HasOrderRewardNextId2 {
      get { return hasOrderRewardNextId2; }
    }
    public int OrderRewardNextId2 {
      get { return orderRewardNextId2_; }
    }
    
    public const int OrderRewardNextId3FieldNumber = 7;
    private bool hasOrderRewardNextId3;
    private int orderRewardNextId3_;
    public bool HasOrderRewardNextId3 {
      get { return hasOrderRewardNextId3; }
    }
    public int OrderRewardNextId3 {
      get { return orderRewardNextId3_; }
    }
    
    public const int CountWatchedVideoCountFieldNumber = 8;
    private bool hasCountWatchedVideoCount;
    private int countWatchedVideoCount_;
    public bool HasCountWatchedVideoCount {
      get { return hasCountWatchedVideoCount; }
    }
    public int CountWatchedVideoCount {
      get { return countWatchedVideoCount_; }
    }
    
    public const int CountRewardNextIdFieldNumber = 9;
    private bool hasCountRewardNextId;
    private int countRewardNextId_;
    public bool HasCountRewardNextId {
      get { return hasCountRewardNextId; }
    }
    public int CountRewardNextId {
      get { return countRewardNextId_; }
    }
    
    public const int CountHasRewardedFieldNumber = 10;
    private bool hasCountHasRewarded;
    private bool countHasRewarded_;
    public bool HasCountHasRewarded {
      get { return hasCountHasRewarded; }
    }
    public bool CountHasRewarded {
      get { return countHasRewarded_; }
    }
    
    /// <summary>
    /// The same instance on every call. Comparing against it by reference only recognizes this
    /// exact object, not some other message that happens to be empty.
    /// </summary>
    public static CCVideoFreeNew DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCVideoFreeNew DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCVideoFreeNew ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// No field is required, so this returns true without inspecting any value.
    /// </summary>
    public override bool IsInitialized {
      get {
        
        return true;
      }
    }
    
    /// <summary>
    /// Calling CalcSerializedSize first stores the size in memoizedSerializedSize before any bytes
    /// go out. Fields are then written in field-number order, and only those whose has-flag is set,
    /// so an unset field takes no space on the wire.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCVideoFreeNewFieldNames;
      if (hasUpdateDayStartTimeMil) {
        // The name argument is taken from the alphabetically sorted array, so index 9 is
        // update_day_start_time_mil. Changing the array order without updating these indexes would
        // pair tags with the wrong names.
        output.WriteInt64(1, field_names[9], UpdateDayStartTimeMil);
      }
      if (hasLoopUpdStartTimeMil) {
        output.WriteInt64(2, field_names[4], LoopUpdStartTimeMil);
      }
      if (hasLoopRewardNextId) {
        output.WriteInt32(3, field_names[3], LoopRewardNextId);
      }
      if (hasOrderRewardIndex) {
        output.WriteInt32(4, field_names[5], OrderRewardIndex);
      }
      if (hasOrderRewardNextId1) {
        output.WriteInt32(5, field_names[6], OrderRewardNextId1);
      }
      if (hasOrderRewardNextId2) {
        output.WriteInt32(6, field_names[7], OrderRewardNextId2);
      }
      if (hasOrderRewardNextId3) {
        output.WriteInt32(7, field_names[8], OrderRewardNextId3);
      }
      if (hasCountWatchedVideoCount) {
        output.WriteInt32(8, field_names[2], CountWatchedVideoCount);
      }
      if (hasCountRewardNextId) {
        output.WriteInt32(9, field_names[1], CountRewardNextId);
      }
      if (hasCountHasRewarded) {
        output.WriteBool(10, field_names[0], CountHasRewarded);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not yet been computed. Any other value is a cached byte
    /// count that is returned without recomputation.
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
    /// Sums, for each present field, the tag size plus the varint size of its value. For example,
    /// only field 1 set to 1 gives 1 tag byte plus 1 value byte, so 2. A negative int32 is
    /// sign-extended and takes 10 value bytes. The total is cached, so the sum is built at most
    /// once per instance.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUpdateDayStartTimeMil) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, UpdateDayStartTimeMil);
      }
      if (hasLoopUpdStartTimeMil) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, LoopUpdStartTimeMil);
      }
      if (hasLoopRewardNextId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, LoopRewardNextId);
      }
      if (hasOrderRewardIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, OrderRewardIndex);
      }
      if (hasOrderRewardNextId1) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, OrderRewardNextId1);
      }
      if (hasOrderRewardNextId2) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, OrderRewardNextId2);
      }
      if (hasOrderRewardNextId3) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, OrderRewardNextId3);
      }
      if (hasCountWatchedVideoCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, CountWatchedVideoCount);
      }
      if (hasCountRewardNextId) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, CountRewardNextId);
      }
      if (hasCountHasRewarded) {
        size += pb::CodedOutputStream.ComputeBoolSize(10, CountHasRewarded);
      }
      // Caching is sound because a message stops changing once a Builder has marked it read-only.
      // A Builder that edits further first copies into a new instance, whose cache starts again at
      // -1.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present value. Unset fields
    /// contribute nothing, so two messages that Equals treats as equal always get the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUpdateDayStartTimeMil) hash ^= updateDayStartTimeMil_.GetHashCode();
      if (hasLoopUpdStartTimeMil) hash ^= loopUpdStartTimeMil_.GetHashCode();
      if (hasLoopRewardNextId) hash ^= loopRewardNextId_.GetHashCode();
      if (hasOrderRewardIndex) hash ^= orderRewardIndex_.GetHashCode();
      if (hasOrderRewardNextId1) hash ^= orderRewardNextId1_.GetHashCode();
      if (hasOrderRewardNextId2) hash ^= orderRewardNextId2_.GetHashCode();
      if (hasOrderRewardNextId3) hash ^= orderRewardNextId3_.GetHashCode();
      if (hasCountWatchedVideoCount) hash ^= countWatchedVideoCount_.GetHashCode();
      if (hasCountRewardNextId) hash ^= countRewardNextId_.GetHashCode();
      if (hasCountHasRewarded) hash ^= countHasRewarded_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every has-flag matches and every present value matches. A
    /// field set to 0 is therefore not equal to the same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      CCVideoFreeNew other = obj as CCVideoFreeNew;
      if (other == null) return false;
      // The flags are compared first; the values are compared only when both sides have the field,
      // so stale data behind a clear flag is ignored.
      if (hasUpdateDayStartTimeMil != other.hasUpdateDayStartTimeMil || hasUpdateDayStartTimeMil && !updateDayStartTimeMil_.Equals(other.updateDayStartTimeMil_)) return false;
      if (hasLoopUpdStartTimeMil != other.hasLoopUpdStartTimeMil || hasLoopUpdStartTimeMil && !loopUpdStartTimeMil_.Equals(other.loopUpdStartTimeMil_)) return false;
      if (hasLoopRewardNextId != other.hasLoopRewardNextId || hasLoopRewardNextId && !loopRewardNextId_.Equals(other.loopRewardNextId_)) return false;
      if (hasOrderRewardIndex != other.hasOrderRewardIndex || hasOrderRewardIndex && !orderRewardIndex_.Equals(other.orderRewardIndex_)) return false;
      if (hasOrderRewardNextId1 != other.hasOrderRewardNextId1 || hasOrderRewardNextId1 && !orderRewardNextId1_.Equals(other.orderRewardNextId1_)) return false;
      if (hasOrderRewardNextId2 != other.hasOrderRewardNextId2 || hasOrderRewardNextId2 && !orderRewardNextId2_.Equals(other.orderRewardNextId2_)) return false;
      if (hasOrderRewardNextId3 != other.hasOrderRewardNextId3 || hasOrderRewardNextId3 && !orderRewardNextId3_.Equals(other.orderRewardNextId3_)) return false;
      if (hasCountWatchedVideoCount != other.hasCountWatchedVideoCount || hasCountWatchedVideoCount && !countWatchedVideoCount_.Equals(other.countWatchedVideoCount_)) return false;
      if (hasCountRewardNextId != other.hasCountRewardNextId || hasCountRewardNextId && !countRewardNextId_.Equals(other.countRewardNextId_)) return false;
      if (hasCountHasRewarded != other.hasCountHasRewarded || hasCountHasRewarded && !countHasRewarded_.Equals(other.countHasRewarded_)) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's flag to the base PrintField along with its value, in field-number order,
    /// using the snake_case names.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("update_day_start_time_mil", hasUpdateDayStartTimeMil, updateDayStartTimeMil_, writer);
      PrintField("loop_upd_start_time_mil", hasLoopUpdStartTimeMil, loopUpdStartTimeMil_, writer);
      PrintField("loop_reward_next_id", hasLoopRewardNextId, loopRewardNextId_, writer);
      PrintField("order_reward_index", hasOrderRewardIndex, orderRewardIndex_, writer);
      PrintField("order_reward_next_id_1", hasOrderRewardNextId1, orderRewardNextId1_, writer);
      PrintField("order_reward_next_id_2", hasOrderRewardNextId2, orderRewardNextId2_, writer);
      PrintField("order_reward_next_id_3", hasOrderRewardNextId3, orderRewardNextId3_, writer);
      PrintField("count_watched_video_count", hasCountWatchedVideoCount, countWatchedVideoCount_, writer);
      PrintField("count_reward_next_id", hasCountRewardNextId, countRewardNextId_, writer);
      PrintField("count_has_rewarded", hasCountHasRewarded, countHasRewarded_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Every ParseFrom overload follows the same path: a new empty Builder, a MergeFrom on the
    /// given source, and then BuildParsed to return the message.
    /// </summary>
    public static CCVideoFreeNew ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVideoFreeNew ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVideoFreeNew ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVideoFreeNew ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVideoFreeNew ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVideoFreeNew ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Unlike ParseFrom, this reads a length prefix first via MergeDelimitedFrom, so several
    /// messages can follow one another in a single stream.
    /// </summary>
    public static CCVideoFreeNew ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCVideoFreeNew ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCVideoFreeNew ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVideoFreeNew ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked only by the Builder's
    /// resultIsReadOnly flag, not by anything inside the message.
    /// </summary>
    private CCVideoFreeNew MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder start the Builder sharing the given message rather
    /// than copying it. The copy happens only on the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCVideoFreeNew prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// Mutable front end for one message under construction. Every setter, clearer and merge calls
    /// PrepareBuilder before writing, so a shared message is never written in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCVideoFreeNew, Builder> {
      /// <summary>
      /// True while result may be seen outside this Builder, as DefaultInstance, a prototype, or an
      /// already built message. While it is true, result must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCVideoFreeNew result;
      
      /// <summary>
      /// Starts by sharing the default instance, so creating a Builder allocates no message until
      /// something is set.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom rather than copying it; the flag makes the first edit copy it.
      /// </summary>
      internal Builder(CCVideoFreeNew cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. If result is shared, this allocates a new message and copies the old
      /// one's present fields into it. If result is already private, it just returns result.
      /// </summary>
      private CCVideoFreeNew PrepareBuilder() {
        if (resultIsReadOnly) {
          CCVideoFreeNew original = result;
          result = new CCVideoFreeNew();
          // The flag must be cleared before MergeFrom runs. MergeFrom calls PrepareBuilder again,
          // and with the flag still true that call would copy again and recurse without end.
          resultIsReadOnly = false;
          // When original is the default instance, MergeFrom returns at once and the new message
          // simply stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCVideoFreeNew MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current message by pointing back at the shared default instance rather than
      /// clearing fields one by one, so a message already built from this Builder is left
      /// untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// While result is shared, the clone can share it too, because either Builder will copy
      /// before writing. Once result is private, the clone needs its own copy, so its fields are
      /// merged into a fresh Builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCVideoFreeNew DefaultInstanceForType {
        get { return global::com.simple.proto.CCVideoFreeNew.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so a later setter on this Builder works on a copy.
      /// Calling this twice without changes in between returns the same instance.
      /// </summary>
      public override CCVideoFreeNew BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Takes the typed fast path for this message type; any other message type is handed to the
      /// base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCVideoFreeNew) {
          return MergeFrom((CCVideoFreeNew) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only fields that other has set, leaving the rest as they are. For example, if the
      /// Builder holds LoopRewardNextId 5 and other has only OrderRewardIndex 2, the result has
      /// both.
      /// </summary>
      public override Builder MergeFrom(CCVideoFreeNew other) {
        // Reference check only: merging the shared empty instance cannot change anything, so it
        // also avoids a needless copy-on-write.
        if (other == global::com.simple.proto.CCVideoFreeNew.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUpdateDayStartTimeMil) {
          UpdateDayStartTimeMil = other.UpdateDayStartTimeMil;
        }
        if (other.HasLoopUpdStartTimeMil) {
          LoopUpdStartTimeMil = other.LoopUpdStartTimeMil;
        }
        if (other.HasLoopRewardNextId) {
          LoopRewardNextId = other.LoopRewardNextId;
        }
        if (other.HasOrderRewardIndex) {
          OrderRewardIndex = other.OrderRewardIndex;
        }
        if (other.HasOrderRewardNextId1) {
          OrderRewardNextId1 = other.OrderRewardNextId1;
        }
        if (other.HasOrderRewardNextId2) {
          OrderRewardNextId2 = other.OrderRewardNextId2;
        }
        if (other.HasOrderRewardNextId3) {
          OrderRewardNextId3 = other.OrderRewardNextId3;
        }
        if (other.HasCountWatchedVideoCount) {
          CountWatchedVideoCount = other.CountWatchedVideoCount;
        }
        if (other.HasCountRewardNextId) {
          CountRewardNextId = other.CountRewardNextId;
        }
        if (other.HasCountHasRewarded) {
          CountHasRewarded = other.CountHasRewarded;
        }
        return this;
      }
      
      /// <summary>
      /// Delegates with an empty extension registry, since this message declares no extensions.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) { return MergeFrom(input, pb::ExtensionRegistry.Empty); }
      
      /// <summary>
      /// Reads tags until the input ends, writing directly into result after a single
      /// PrepareBuilder. When a field appears more than once, the last value read wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input, which ends the loop and returns this Builder
        // with whatever has been read so far.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name identifies the field by name instead of by
          // number. The name is mapped back to its wire tag so the switch below can handle both
          // forms in the same way.
          if(tag == 0 && field_name != null) {
            // Ordinal comparison matches the ordering of the names array; a culture-aware comparer
            // could make the binary search miss entries.
            int field_ordinal = global::System.Array.BinarySearch(_cCVideoFreeNewFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCVideoFreeNewFieldTags[field_ordinal];
            else {
              // An unknown name is passed to ParseUnknownField and the loop continues, so
              // unrecognized named fields do not stop parsing.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is not a valid field number, so parsing stops with an
            // exception rather than looping on bad data.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested inside a group, so control returns
              // to the enclosing parser at this point.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any tag not listed here, including a known field number arriving with an
              // unexpected wire type, goes to ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read call stores the value through ref and returns whether it succeeded, and
              // that result becomes the has-flag. All ten cases follow this pattern, differing
              // only in the read method (Int64, Int32 or Bool).
              result.hasUpdateDayStartTimeMil = input.ReadInt64(ref result.updateDayStartTimeMil_);
              break;
            }
            case 16: {
              result.hasLoopUpdStartTimeMil = input.ReadInt64(ref result.loopUpdStartTimeMil_);
              break;
            }
            case 24: {
              result.hasLoopRewardNextId = input.ReadInt32(ref result.loopRewardNextId_);
              break;
            }
            case 32: {
              result.hasOrderRewardIndex = input.ReadInt32(ref result.orderRewardIndex_);
              break;
            }
            case 40: {
              result.hasOrderRewardNextId1 = input.ReadInt32(ref result.orderRewardNextId1_);
              break;
            }
            case 48: {
              result.hasOrderRewardNextId2 = input.ReadInt32(ref result.orderRewardNextId2_);
              break;
            }
            case 56: {
              result.hasOrderRewardNextId3 = input.ReadInt32(ref result.orderRewardNextId3_);
              break;
            }
            case 64: {
              result.hasCountWatchedVideoCount = input.ReadInt32(ref result.countWatchedVideoCount_);
              break;
            }
            case 72: {
              result.hasCountRewardNextId = input.ReadInt32(ref result.countRewardNextId_);
              break;
            }
            // Tag 80 is field 10 with wire type 0, the bool stored as a varint.
            case 80: {
              result.hasCountHasRewarded = input.ReadBool(ref result.countHasRewarded_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Each Builder property reads straight from result. A getter never triggers a copy; only
      /// setters and clearers call PrepareBuilder.
      /// </summary>
      public bool HasUpdateDayStartTimeMil {
        get { return result.hasUpdateDayStartTimeMil; }
      }
      public long UpdateDayStartTimeMil {
        get { return result.UpdateDayStartTimeMil; }
        set { SetUpdateDayStartTimeMil(value); }
      }
      /// <summary>
      /// Each setter copies the message first if it is shared, then sets the has-flag and the value
      /// together, and returns this Builder so calls can be chained.
      /// </summary>
      public Builder SetUpdateDayStartTimeMil(long value) {
        PrepareBuilder();
        result.hasUpdateDayStartTimeMil = true;
        result.updateDayStartTimeMil_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the flag and puts the default value back, so the field is left out of
      /// serialization, equality and hashing. Its getter then reads 0.
      /// </summary>
      public Builder ClearUpdateDayStartTimeMil() {
        PrepareBuilder();
        result.hasUpdateDayStartTimeMil = false;
        result.updateDayStartTimeMil_ = 0L;
        return this;
      }
      
      public bool HasLoopUpdStartTimeMil {
        get { return result.hasLoopUpdStartTimeMil; }
      }
      public long LoopUpdStartTimeMil {
        get { return result.LoopUpdStartTimeMil; }
        set { SetLoopUpdStartTimeMil(value); }
      }
      public Builder SetLoopUpdStartTimeMil(long value) {
        PrepareBuilder();
        result.hasLoopUpdStartTimeMil = true;
        result.loopUpdStartTimeMil_ = value;
        return this;
      }
      public Builder ClearLoopUpdStartTimeMil() {
        PrepareBuilder();
        result.hasLoopUpdStartTimeMil = false;
        result.loopUpdStartTimeMil_ = 0L;
        return this;
      }
      
      public bool HasLoopRewardNextId {
        get { return result.hasLoopRewardNextId; }
      }
      public int LoopRewardNextId {
        get { return result.LoopRewardNextId; }
        set { SetLoopRewardNextId(value); }
      }
      public Builder SetLoopRewardNextId(int value) {
        PrepareBuilder();
        result.hasLoopRewardNextId = true;
        result.loopRewardNextId_ = value;
        return this;
      }
      public Builder ClearLoopRewardNextId() {
        PrepareBuilder();
        result.hasLoopRewardNextId = false;
        result.loopRewardNextId_ = 0;
        return this;
      }
      
      public bool HasOrderRewardIndex {
        get { return result.hasOrderRewardIndex; }
      }
      public int OrderRewardIndex {
        get { return result.OrderRewardIndex; }
        set { SetOrderRewardIndex(value); }
      }
      public Builder SetOrderRewardIndex(int value) {
        PrepareBuilder();
        result.hasOrderRewardIndex = true;
        result.orderRewardIndex_ = value;
        return this;
      }
      public Builder ClearOrderRewardIndex() {
        PrepareBuilder();
        result.hasOrderRewardIndex = false;
        result.orderRewardIndex_ = 0;
        return this;
      }
      
      public bool HasOrderRewardNextId1 {
        get { return result.hasOrderRewardNextId1; }
      }
      public int OrderRewardNextId1 {
        get { return result.OrderRewardNextId1; }
        set { SetOrderRewardNextId1(value); }
      }
      public Builder SetOrderRewardNextId1(int value) {
        PrepareBuilder();
        result.hasOrderRewardNextId1 = true;
        result.orderRewardNextId1_ = value;
        return this;
      }
      public Builder ClearOrderRewardNextId1() {
        PrepareBuilder();
        result.hasOrderRewardNextId1 = false;
        result.orderRewardNextId1_ = 0;
        return this;
      }
      
      public bool HasOrderRewardNextId2 {
        get { return result.hasOrderRewardNextId2; }
      }
      public int OrderRewardNextId2 {
        get { return result.OrderRewardNextId2; }
        set { SetOrderRewardNextId2(value); }
      }
      public Builder SetOrderRewardNextId2(int value) {
        PrepareBuilder();
        result.hasOrderRewardNextId2 = true;
        result.orderRewardNextId2_ = value;
        return this;
      }
      public Builder ClearOrderRewardNextId2() {
        PrepareBuilder();
        result.hasOrderRewardNextId2 = false;
        result.orderRewardNextId2_ = 0;
        return this;
      }
      
      public bool HasOrderRewardNextId3 {
        get { return result.hasOrderRewardNextId3; }
      }
      public int OrderRewardNextId3 {
        get { return result.OrderRewardNextId3; }
        set { SetOrderRewardNextId3(value); }
      }
      public Builder SetOrderRewardNextId3(int value) {
        PrepareBuilder();
        result.hasOrderRewardNextId3 = true;
        result.orderRewardNextId3_ = value;
        return this;
      }
      public Builder ClearOrderRewardNextId3() {
        PrepareBuilder();
        result.hasOrderRewardNextId3 = false;
        result.orderRewardNextId3_ = 0;
        return this;
      }
      
      public bool HasCountWatchedVideoCount {
        get { return result.hasCountWatchedVideoCount; }
      }
      public int CountWatchedVideoCount {
        get { return result.CountWatchedVideoCount; }
        set { SetCountWatchedVideoCount(value); }
      }
      public Builder SetCountWatchedVideoCount(int value) {
        PrepareBuilder();
        result.hasCountWatchedVideoCount = true;
        result.countWatchedVideoCount_ = value;
        return this;
      }
      public Builder ClearCountWatchedVideoCount() {
        PrepareBuilder();
        result.hasCountWatchedVideoCount = false;
        result.countWatchedVideoCount_ = 0;
        return this;
      }
      
      public bool HasCountRewardNextId {
        get { return result.hasCountRewardNextId; }
      }
      public int CountRewardNextId {
        get { return result.CountRewardNextId; }
        set { SetCountRewardNextId(value); }
      }
      public Builder SetCountRewardNextId(int value) {
        PrepareBuilder();
        result.hasCountRewardNextId = true;
        result.countRewardNextId_ = value;
        return this;
      }
      public Builder ClearCountRewardNextId() {
        PrepareBuilder();
        result.hasCountRewardNextId = false;
        result.countRewardNextId_ = 0;
        return this;
      }
      
      public bool HasCountHasRewarded {
        get { return result.hasCountHasRewarded; }
      }
      public bool CountHasRewarded {
        get { return result.CountHasRewarded; }
        set { SetCountHasRewarded(value); }
      }
      /// <summary>
      /// Setting false still marks the field present, so it is written to the wire and counts in
      /// Equals. Clearing the field instead leaves it unset.
      /// </summary>
      public Builder SetCountHasRewarded(bool value) {
        PrepareBuilder();
        result.hasCountHasRewarded = true;
        result.countHasRewarded_ = value;
        return this;
      }
      /// <summary>
      /// Ends with the value reset to false alongside the flag, matching the state of a freshly
      /// created message.
      /// </summary>
      public Builder ClearCountHasRewarded() {
        PrepareBuilder();
        result.hasCountHasRewarded = false;
        result.countHasRewarded_ = false;
        return this;
      }
    }
    /// <summary>
    /// Reading SimpleProto.Descriptor forces that class's static initialization to run before this
    /// type is first used. The ReferenceEquals result is discarded; the call exists only for that
    /// side effect.
    /// </summary>
    static CCVideoFreeNew() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
