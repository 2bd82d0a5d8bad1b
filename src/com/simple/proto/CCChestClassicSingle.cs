/*
 * Holds one chest record as an immutable lite protocol-buffer message with six optional scalar
 * fields, plus a mutable Builder that produces it. The Builder shares a read-only message until
 * its first change, then copies it through PrepareBuilder, so built messages and prototypes stay
 * unchanged. Parsing always goes through a fresh Builder: MergeFrom(ICodedInputStream) dispatches
 * on each wire tag into the builder's private result, then BuildParsed hands it back. Writing goes
 * through WriteTo, which first fills the cached serialized size. IsInitialized requires chest_kind
 * and chest_id; the other four fields may be absent.
 */
using Google.ProtocolBuffers;
using proto = global::Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers.DescriptorProtos;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCChestClassicSingle : GeneratedMessageLite<CCChestClassicSingle, CCChestClassicSingle.Builder> {
    private CCChestClassicSingle() {}
    /// <summary>
    /// Shared empty instance. Every new Builder starts from it, and MergeFrom(CCChestClassicSingle)
    /// skips the merge when it is handed this exact reference.
    /// </summary>
    private static readonly CCChestClassicSingle defaultInstance = new CCChestClassicSingle().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order so MergeFrom can binary-search them. Each index pairs
    /// with the same index in the tag array below, so the two arrays must be reordered together.
    /// </summary>
    private static readonly string[] _cCChestClassicSingleFieldNames = new string[] { "chest_id", "chest_kind", "duration_time", "has_unlocked", "unlocked_time", "video_sub_times" };
    /// <summary>
    /// Each tag is the field number shifted left by three with wire type 0 (varint). For example,
    /// chest_id is field 2, giving 2&lt;&lt;3 = 16, and video_sub_times is field 6, giving 48.
    /// </summary>
    private static readonly uint[] _cCChestClassicSingleFieldTags = new uint[] { 16, 8, 40, 24, 32, 48 };

    static CCChestClassicSingle() {
      // Reading the descriptor property forces SimpleProto's static initialization to run before
      // this message type is used.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }

    public static CCChestClassicSingle DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCChestClassicSingle DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCChestClassicSingle ThisMessage {
      get { return this; }
    }


    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : GeneratedBuilderLite<CCChestClassicSingle, Builder> {
      /// <summary>
      /// While true, result may be shared with the default instance, a prototype, or a message
      /// already returned by BuildPartial, so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCChestClassicSingle result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Used by ToBuilder and CreateBuilder(prototype). The prototype is shared rather than copied
      /// until the first setter runs.
      /// </summary>
      internal Builder(CCChestClassicSingle cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Copy-on-write step called by every mutator. For example, after
      /// m.ToBuilder().SetChestId(5), this creates a new instance, merges m's set fields into it,
      /// and only then stores 5, so m is untouched.
      /// </summary>
      private CCChestClassicSingle PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChestClassicSingle original = result;
          result = new CCChestClassicSingle();
          // The flag must be cleared before MergeFrom. MergeFrom calls PrepareBuilder and the
          // setters, which would otherwise see a read-only result and recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        // Reads the current result without copying it. It is true only once both chest_kind and
        // chest_id are set.
        get { return result.IsInitialized; }
      }
      
      protected override CCChestClassicSingle MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default instead of wiping fields in place, so a message already
      /// returned by BuildPartial keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied into a fresh
      /// builder so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCChestClassicSingle DefaultInstanceForType {
        get { return global::com.simple.proto.CCChestClassicSingle.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It marks the result read-only so later setters copy it
      /// instead of altering the message just returned.
      /// </summary>
      public override CCChestClassicSingle BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      #region MergeFrom(other) and related
      public override Builder MergeFrom(proto::IMessageLite other) {
        if (other is CCChestClassicSingle) {
          return MergeFrom((CCChestClassicSingle) other);
        } else {
          // Any other message type is handed to the base class's generic merge.
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only fields set in other overwrite this builder's values; unset ones are left alone.
      /// Example: the builder holds ChestKind=3 and other has only ChestId=7, giving ChestKind=3
      /// and ChestId=7.
      /// </summary>
      public override Builder MergeFrom(CCChestClassicSingle other) {
        if (other == global::com.simple.proto.CCChestClassicSingle.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChestKind) {
          ChestKind = other.ChestKind;
        }
        if (other.HasChestId) {
          ChestId = other.ChestId;
        }
        if (other.HasHasUnlocked) {
          HasUnlocked = other.HasUnlocked;
        }
        if (other.HasUnlockedTime) {
          UnlockedTime = other.UnlockedTime;
        }
        if (other.HasDurationTime) {
          DurationTime = other.DurationTime;
        }
        if (other.HasVideoSubTimes) {
          VideoSubTimes = other.VideoSubTimes;
        }
        return this;
      }
      #endregion
      #region MergeFrom(stream) and related
      public override Builder MergeFrom(proto::ICodedInputStream input) {
        return MergeFrom(input, proto::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Each recognised tag's value
      /// is written straight into result, which PrepareBuilder has already made private.
      /// </summary>
      public override Builder MergeFrom(proto::ICodedInputStream input, proto::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs report a field by name with tag 0. The name is mapped to its tag by binary
          // search, so "duration_time" at index 2 becomes tag 40. Unknown names are skipped as
          // unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCChestClassicSingleFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCChestClassicSingleFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no field name cannot name any field, so parsing stops with an
              // error.
              throw proto::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // When this message is read as a group, its end-group tag ends it, and the method
              // returns without reading further.
              if (proto::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognised tags, including known field numbers with an unexpected wire type, are
              // handed to ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read fills the field through the ref argument, and its bool result becomes the
              // presence flag.
              result.hasChestKind = input.ReadInt32(ref result.chestKind_);
              break;
            }
            case 16: {
              result.hasChestId = input.ReadInt32(ref result.chestId_);
              break;
            }
            case 24: {
              result.hasHasUnlocked = input.ReadBool(ref result.hasUnlocked_);
              break;
            }
            case 32: {
              result.hasUnlockedTime = input.ReadInt64(ref result.unlockedTime_);
              break;
            }
            case 40: {
              result.hasDurationTime = input.ReadInt64(ref result.durationTime_);
              break;
            }
            case 48: {
              result.hasVideoSubTimes = input.ReadInt32(ref result.videoSubTimes_);
              break;
            }
          }
        }
        
        
        return this;
      }
      #endregion
      
      
      #region Properties
      /// <summary>
      /// Property getters read result directly and never call PrepareBuilder, so inspecting a
      /// builder that still shares a message does not copy it.
      /// </summary>
      public bool HasChestKind {
        get { return result.hasChestKind; }
      }
      public int ChestKind {
        get { return result.ChestKind; }
        set { SetChestKind(value); }
      }
      public Builder SetChestKind(int value) {
        PrepareBuilder();
        result.hasChestKind = true;
        result.chestKind_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so a cleared field reads as 0, just like a never-set
      /// one.
      /// </summary>
      public Builder ClearChestKind() {
        PrepareBuilder();
        result.hasChestKind = false;
        result.chestKind_ = 0;
        return this;
      }
      
      public bool HasChestId {
        get { return result.hasChestId; }
      }
      public int ChestId {
        get { return result.ChestId; }
        set { SetChestId(value); }
      }
      public Builder SetChestId(int value) {
        PrepareBuilder();
        result.hasChestId = true;
        result.chestId_ = value;
        return this;
      }
      public Builder ClearChestId() {
        PrepareBuilder();
        result.hasChestId = false;
        result.chestId_ = 0;
        return this;
      }
      
      public bool HasHasUnlocked {
        get { return result.hasHasUnlocked; }
      }
      public bool HasUnlocked {
        get { return result.HasUnlocked; }
        set { SetHasUnlocked(value); }
      }
      public Builder SetHasUnlocked(bool value) {
        PrepareBuilder();
        result.hasHasUnlocked = true;
        result.hasUnlocked_ = value;
        return this;
      }
      /// <summary>
      /// Resets the presence flag and the value together.
      /// </summary>
      public Builder ClearHasUnlocked() {
        PrepareBuilder();
        result.hasHasUnlocked = false;
        result.hasUnlocked_ = false;
        return this;
      }
      
      public bool HasUnlockedTime {
        get { return result.hasUnlockedTime; }
      }
      public long UnlockedTime {
        get { return result.UnlockedTime; }
        set { SetUnlockedTime(value); }
      }
      public Builder SetUnlockedTime(long value) {
        PrepareBuilder();
        result.hasUnlockedTime = true;
        result.unlockedTime_ = value;
        return this;
      }
      public Builder ClearUnlockedTime() {
        PrepareBuilder();
        result.hasUnlockedTime = false;
        result.unlockedTime_ = 0L;
        return this;
      }
      
      public bool HasDurationTime {
        get { return result.hasDurationTime; }
      }
      public long DurationTime {
        get { return result.DurationTime; }
        set { SetDurationTime(value); }
      }
      public Builder SetDurationTime(long value) {
        PrepareBuilder();
        result.hasDurationTime = true;
        result.durationTime_ = value;
        return this;
      }
      /// <summary>
      /// Resets the presence flag and the value together.
      /// </summary>
      public Builder ClearDurationTime() {
        PrepareBuilder();
        result.hasDurationTime = false;
        result.durationTime_ = 0L;
        return this;
      }
      
      public bool HasVideoSubTimes {
        get { return result.hasVideoSubTimes; }
      }
      public int VideoSubTimes {
        get { return result.VideoSubTimes; }
        set { SetVideoSubTimes(value); }
      }
      public Builder SetVideoSubTimes(int value) {
        PrepareBuilder();
        result.hasVideoSubTimes = true;
        result.videoSubTimes_ = value;
        return this;
      }
      /// <summary>
      /// Resets the presence flag and the value together.
      /// </summary>
      public Builder ClearVideoSubTimes() {
        PrepareBuilder();
        result.hasVideoSubTimes = false;
        result.videoSubTimes_ = 0;
        return this;
      }
      #endregion
    }
    #endregion
    
    /// <summary>
    /// The value accessors below return 0 or false when a field is unset. Check the matching Has
    /// property to tell "absent" from "set to zero".
    /// </summary>
    public const int ChestKindFieldNumber = 1;
    private bool hasChestKind;
    private int chestKind_;
    public bool HasChestKind {
      get { return hasChestKind; }
    }
    public int ChestKind {
      get { return chestKind_; }
    }
    
    public const int ChestIdFieldNumber = 2;
    private bool hasChestId;
    private int chestId_;
    public bool HasChestId {
      get { return hasChestId; }
    }
    public int ChestId {
      get { return chestId_; }
    }
    
    public const int HasUnlockedFieldNumber = 3;
    private bool hasHasUnlocked;
    private bool hasUnlocked_;
    public bool HasHasUnlocked {
      get { return hasHasUnlocked; }
    }
    public bool HasUnlocked {
      get { return hasUnlocked_; }
    }
    
    public const int UnlockedTimeFieldNumber = 4;
    private bool hasUnlockedTime;
    private long unlockedTime_;
    public bool HasUnlockedTime {
      get { return hasUnlockedTime; }
    }
    public long UnlockedTime {
      get { return unlockedTime_; }
    }
    
    public const int DurationTimeFieldNumber = 5;
    private bool hasDurationTime;
    private long durationTime_;
    public bool HasDurationTime {
      get { return hasDurationTime; }
    }
    public long DurationTime {
      get { return durationTime_; }
    }
    
    public const int VideoSubTimesFieldNumber = 6;
    private bool hasVideoSubTimes;
    private int videoSubTimes_;
    public bool HasVideoSubTimes {
      get { return hasVideoSubTimes; }
    }
    public int VideoSubTimes {
      get { return videoSubTimes_; }
    }
    
    /// <summary>
    /// Only the first two fields are required; the parse and build paths rely on this check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasChestKind) return false;
        if (!hasChestId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// The size is computed first so the cache is filled before output. Fields are written in
    /// field-number order, but field_names is sorted alphabetically. That is why chest_kind uses
    /// index 1, chest_id index 0, and duration_time index 2.
    /// </summary>
    public override void WriteTo(proto::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCChestClassicSingleFieldNames;
      if (hasChestKind) {
        output.WriteInt32(1, field_names[1], ChestKind);
      }
      if (hasChestId) {
        output.WriteInt32(2, field_names[0], ChestId);
      }
      if (hasHasUnlocked) {
        output.WriteBool(3, field_names[3], HasUnlocked);
      }
      if (hasUnlockedTime) {
        output.WriteInt64(4, field_names[4], UnlockedTime);
      }
      if (hasDurationTime) {
        output.WriteInt64(5, field_names[2], DurationTime);
      }
      if (hasVideoSubTimes) {
        output.WriteInt32(6, field_names[5], VideoSubTimes);
      }
    }
    
    /// <summary>
    /// -1 means "not yet computed". Once calculated, the size is stored and returned by later
    /// calls.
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
    /// Sums the tag size plus the varint value size of each set field. Example: only chest_kind=1
    /// set gives 1 tag byte + 1 value byte = 2. A negative int32 takes 10 value bytes because it is
    /// sign-extended to 64 bits.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasChestKind) {
        size += proto::CodedOutputStream.ComputeInt32Size(1, ChestKind);
      }
      if (hasChestId) {
        size += proto::CodedOutputStream.ComputeInt32Size(2, ChestId);
      }
      if (hasHasUnlocked) {
        size += proto::CodedOutputStream.ComputeBoolSize(3, HasUnlocked);
      }
      if (hasUnlockedTime) {
        size += proto::CodedOutputStream.ComputeInt64Size(4, UnlockedTime);
      }
      if (hasDurationTime) {
        size += proto::CodedOutputStream.ComputeInt64Size(5, DurationTime);
      }
      if (hasVideoSubTimes) {
        size += proto::CodedOutputStream.ComputeInt32Size(6, VideoSubTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only set fields. This matches Equals, which
      // ignores the values of unset fields.
      int hash = GetType().GetHashCode();
      if (hasChestKind) hash ^= chestKind_.GetHashCode();
      if (hasChestId) hash ^= chestId_.GetHashCode();
      if (hasHasUnlocked) hash ^= hasUnlocked_.GetHashCode();
      if (hasUnlockedTime) hash ^= unlockedTime_.GetHashCode();
      if (hasDurationTime) hash ^= durationTime_.GetHashCode();
      if (hasVideoSubTimes) hash ^= videoSubTimes_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence flags must match, and values are compared only when set. So a field cleared to 0
    /// equals a never-set one but differs from one explicitly set to 0.
    /// </summary>
    public override bool Equals(object obj) {
      CCChestClassicSingle other = obj as CCChestClassicSingle;
      if (other == null) return false;
      if (hasChestKind != other.hasChestKind || (hasChestKind && !chestKind_.Equals(other.chestKind_))) return false;
      if (hasChestId != other.hasChestId || (hasChestId && !chestId_.Equals(other.chestId_))) return false;
      if (hasHasUnlocked != other.hasHasUnlocked || (hasHasUnlocked && !hasUnlocked_.Equals(other.hasUnlocked_))) return false;
      if (hasUnlockedTime != other.hasUnlockedTime || (hasUnlockedTime && !unlockedTime_.Equals(other.unlockedTime_))) return false;
      if (hasDurationTime != other.hasDurationTime || (hasDurationTime && !durationTime_.Equals(other.durationTime_))) return false;
      if (hasVideoSubTimes != other.hasVideoSubTimes || (hasVideoSubTimes && !videoSubTimes_.Equals(other.videoSubTimes_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Each field's presence flag is passed along with its value.
      PrintField("chest_kind", hasChestKind, chestKind_, writer);
      PrintField("chest_id", hasChestId, chestId_, writer);
      PrintField("has_unlocked", hasHasUnlocked, hasUnlocked_, writer);
      PrintField("unlocked_time", hasUnlockedTime, unlockedTime_, writer);
      PrintField("duration_time", hasDurationTime, durationTime_, writer);
      PrintField("video_sub_times", hasVideoSubTimes, videoSubTimes_, writer);
    }
    #region Static Methods
    /// <summary>
    /// Every ParseFrom overload builds through a new Builder, merges the input, then calls
    /// BuildParsed.
    /// </summary>
    public static CCChestClassicSingle ParseFrom(proto::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChestClassicSingle ParseFrom(proto::ByteString data, proto::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChestClassicSingle ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChestClassicSingle ParseFrom(byte[] data, proto::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChestClassicSingle ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChestClassicSingle ParseFrom(global::System.IO.Stream input, proto::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix before the message bytes, so several messages can
    /// be read one after another from one stream.
    /// </summary>
    public static CCChestClassicSingle ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCChestClassicSingle ParseDelimitedFrom(global::System.IO.Stream input, proto::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChestClassicSingle ParseFrom(proto::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChestClassicSingle ParseFrom(proto::ICodedInputStream input, proto::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Read-only status is tracked by each Builder's flag, not by the
    /// message itself.
    /// </summary>
    private CCChestClassicSingle MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned builder shares this message until its first change, which then copies it via
    /// PrepareBuilder.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCChestClassicSingle prototype) {
      return new Builder(prototype);
    }
    #endregion
  }
  #endregion
  
}
