/*
 * Defines a Protocol Buffers lite message with six optional scalar fields, plus the Builder used
 * to create, copy, merge and parse it. Callers read values through Has/value pairs on the message.
 * All writes go through Builder, whose setters change a private copy of the message until
 * BuildPartial or a parse hands it out. Serialization writes only fields whose has-flag is set,
 * and the size is cached on first computation. Parsing streams tags into the builder's result, and
 * maps named fields to tags for input that supplies names instead of numbers.
 */
using pb = global::Google.ProtocolBuffers;

namespace com {
namespace simple {
namespace proto {

  /// <summary>
  /// The attribute makes the debugger step over this type and its Builder by default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCArenaLevel : pb::GeneratedMessageLite<CCArenaLevel, CCArenaLevel.Builder> {
    private CCArenaLevel() { }
    /// <summary>
    /// Shared empty instance with every has-flag false. A new or cleared Builder starts from it,
    /// and MergeFrom(CCArenaLevel) skips it by reference.
    /// </summary>
    private static readonly CCArenaLevel defaultInstance = new CCArenaLevel().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom looks names up with Array.BinarySearch. Each
    /// entry lines up by index with _cCArenaLevelFieldTags, and WriteTo picks names by these
    /// indices (id is index 4, for example).
    /// </summary>
    private static readonly string[] _cCArenaLevelFieldNames = new string[] { "ave_ring", "ave_sum_count", "ave_win_count", "continue_count", "id", "is_continue_win" };
    /// <summary>
    /// Each tag is the field number shifted left by three, ORed with the wire type. For example, id
    /// is 1&lt;&lt;3|0 = 8, and ave_ring, a float sent as fixed 32 bits (wire type 5), is
    /// 3&lt;&lt;3|5 = 29. Adding or renaming a field means keeping both arrays sorted and aligned.
    /// </summary>
    private static readonly uint[] _cCArenaLevelFieldTags = new uint[] { 29, 16, 48, 40, 8, 32 };
    public static CCArenaLevel DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCArenaLevel DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCArenaLevel ThisMessage {
      get { return this; }
    }
    
    public const int IdFieldNumber = 1;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int AveSumCountFieldNumber = 2;
    private bool hasAveSumCount;
    private int aveSumCount_;
    public bool HasAveSumCount {
      get { return hasAveSumCount; }
    }
    public int AveSumCount {
      get { return aveSumCount_; }
    }
    
    public const int AveRingFieldNumber = 3;
    private bool hasAveRing;
    private float aveRing_;
    public bool HasAveRing {
      get { return hasAveRing; }
    }
    public float AveRing {
      get { return aveRing_; }
    }
    
    /// <summary>
    /// Declared before fields 4 and 5 yet numbered 6, so WriteTo emits it last, with tag 48.
    /// </summary>
    public const int AveWinCountFieldNumber = 6;
    private bool hasAveWinCount;
    private int aveWinCount_;
    public bool HasAveWinCount {
      get { return hasAveWinCount; }
    }
    public int AveWinCount {
      get { return aveWinCount_; }
    }
    
    public const int IsContinueWinFieldNumber = 4;
    private bool hasIsContinueWin;
    private bool isContinueWin_;
    public bool HasIsContinueWin {
      get { return hasIsContinueWin; }
    }
    public bool IsContinueWin {
      get { return isContinueWin_; }
    }
    
    public const int ContinueCountFieldNumber = 5;
    private bool hasContinueCount;
    private int continueCount_;
    public bool HasContinueCount {
      get { return hasContinueCount; }
    }
    public int ContinueCount {
      get { return continueCount_; }
    }
    
    /// <summary>
    /// Only id is required: a message missing any other field still counts as initialized, while
    /// one without id fails this check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Emits present fields in ascending field-number order, pairing each number with its name from
    /// _cCArenaLevelFieldNames. Absent fields produce no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCArenaLevelFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[4], Id);
      }
      if (hasAveSumCount) {
        output.WriteInt32(2, field_names[1], AveSumCount);
      }
      if (hasAveRing) {
        output.WriteFloat(3, field_names[0], AveRing);
      }
      if (hasIsContinueWin) {
        output.WriteBool(4, field_names[5], IsContinueWin);
      }
      if (hasContinueCount) {
        output.WriteInt32(5, field_names[3], ContinueCount);
      }
      if (hasAveWinCount) {
        output.WriteInt32(6, field_names[2], AveWinCount);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed", so the first call pays for CalcSerializedSize and later calls
    /// return the stored value.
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
    /// Sums the encoded length of each present field, tag included; the order of the additions does
    /// not matter. For example, a message with only id = 1 costs one tag byte plus one varint byte,
    /// so 2. The cache is never reset, so it reflects the fields as they were at the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasAveSumCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, AveSumCount);
      }
      if (hasAveRing) {
        size += pb::CodedOutputStream.ComputeFloatSize(3, AveRing);
      }
      if (hasAveWinCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, AveWinCount);
      }
      if (hasIsContinueWin) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, IsContinueWin);
      }
      if (hasContinueCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, ContinueCount);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field, so a message with no
    /// fields set hashes to the type hash alone. Like Equals, it ignores stored values behind a
    /// false has-flag.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasAveSumCount) hash ^= aveSumCount_.GetHashCode();
      if (hasAveRing) hash ^= aveRing_.GetHashCode();
      if (hasAveWinCount) hash ^= aveWinCount_.GetHashCode();
      if (hasIsContinueWin) hash ^= isContinueWin_.GetHashCode();
      if (hasContinueCount) hash ^= continueCount_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when each field has the same presence and, where present, the same
    /// value. A null or non-CCArenaLevel argument gives false. The float uses Single.Equals, under
    /// which NaN equals NaN.
    /// </summary>
    public override bool Equals(object obj) {
      CCArenaLevel other = obj as CCArenaLevel;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasAveSumCount != other.hasAveSumCount || (hasAveSumCount && !aveSumCount_.Equals(other.aveSumCount_))) return false;
      if (hasAveRing != other.hasAveRing || (hasAveRing && !aveRing_.Equals(other.aveRing_))) return false;
      if (hasAveWinCount != other.hasAveWinCount || (hasAveWinCount && !aveWinCount_.Equals(other.aveWinCount_))) return false;
      if (hasIsContinueWin != other.hasIsContinueWin || (hasIsContinueWin && !isContinueWin_.Equals(other.isContinueWin_))) return false;
      if (hasContinueCount != other.hasContinueCount || (hasContinueCount && !continueCount_.Equals(other.continueCount_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints in field-number order under the proto names, passing each has-flag along with its
    /// value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("ave_sum_count", hasAveSumCount, aveSumCount_, writer);
      PrintField("ave_ring", hasAveRing, aveRing_, writer);
      PrintField("is_continue_win", hasIsContinueWin, isContinueWin_, writer);
      PrintField("continue_count", hasContinueCount, continueCount_, writer);
      PrintField("ave_win_count", hasAveWinCount, aveWinCount_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload starts a fresh Builder, merges the whole input into it, then calls
    /// BuildParsed on the result.
    /// </summary>
    public static CCArenaLevel ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCArenaLevel ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCArenaLevel ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCArenaLevel ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCArenaLevel ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCArenaLevel ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first and merge only that many bytes, so several
    /// messages can follow one another in one stream.
    /// </summary>
    public static CCArenaLevel ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCArenaLevel ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCArenaLevel ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCArenaLevel ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without copying. Read-only status lives only in the Builder's
    /// resultIsReadOnly flag, and that flag is what keeps a built message from being changed
    /// through its builder.
    /// </summary>
    private CCArenaLevel MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance. Its first change copies the fields into a new message
    /// (see PrepareBuilder), so this message is left unchanged.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCArenaLevel prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: while resultIsReadOnly is true, result may be a shared message (the
    /// default instance, a prototype, or one already built). It becomes a private instance on the
    /// first change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCArenaLevel, Builder> {
      private bool resultIsReadOnly;
      private CCArenaLevel result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCArenaLevel cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Called before every write. When result is shared, it allocates a fresh message and copies
      /// the shared one into it. The flag is cleared before MergeFrom runs because MergeFrom calls
      /// PrepareBuilder itself; with the flag still set, that call would allocate again and recurse
      /// without end. If the original is the default instance, MergeFrom returns at once and the
      /// new message stays empty.
      /// </summary>
      private CCArenaLevel PrepareBuilder() {
        if (resultIsReadOnly) {
          CCArenaLevel original = result;
          result = new CCArenaLevel();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly, so checking never triggers a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCArenaLevel MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and points back at the shared default instance, so all fields read
      /// as absent again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can simply be shared again. A private one is copied into a new Builder, so
      /// the two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCArenaLevel DefaultInstanceForType {
        get { return global::com.simple.proto.CCArenaLevel.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so any later setter on this Builder copies first
      /// instead of changing the returned message. Calling it twice with no change in between
      /// returns the same instance.
      /// </summary>
      public override CCArenaLevel BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the field-by-field merge below; any other message type goes to
      /// the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCArenaLevel) {
          return MergeFrom((CCArenaLevel) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only the fields that other has set; fields absent in other keep their current
      /// values. For example, if this has id 5 and other has only ave_ring 2.5, the result has id 5
      /// and ave_ring 2.5.
      /// </summary>
      public override Builder MergeFrom(CCArenaLevel other) {
        if (other == global::com.simple.proto.CCArenaLevel.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasAveSumCount) {
          AveSumCount = other.AveSumCount;
        }
        if (other.HasAveRing) {
          AveRing = other.AveRing;
        }
        if (other.HasAveWinCount) {
          AveWinCount = other.AveWinCount;
        }
        if (other.HasIsContinueWin) {
          IsContinueWin = other.IsContinueWin;
        }
        if (other.HasContinueCount) {
          ContinueCount = other.ContinueCount;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Calls PrepareBuilder first so the reads below land on a private copy. It then reads tag
      /// after tag until ReadTag reports no more, storing each known field straight into result. A
      /// field seen twice keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name comes from input that identifies fields by name. The binary search
          // maps "ave_ring" to index 0 and thus to tag 29. A name not in the table goes to
          // ParseUnknownField, and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCArenaLevelFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCArenaLevelFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name cannot identify any field.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. Any other
              // unrecognized tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each Read call writes the value through ref, and its bool result is stored as the
            // has-flag.
            case 8: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasAveSumCount = input.ReadInt32(ref result.aveSumCount_);
              break;
            }
            // Tag 29 carries wire type 5 (fixed 32 bits), the encoding of the float; the other
            // cases use wire type 0 (varint).
            case 29: {
              result.hasAveRing = input.ReadFloat(ref result.aveRing_);
              break;
            }
            case 32: {
              result.hasIsContinueWin = input.ReadBool(ref result.isContinueWin_);
              break;
            }
            case 40: {
              result.hasContinueCount = input.ReadInt32(ref result.continueCount_);
              break;
            }
            case 48: {
              result.hasAveWinCount = input.ReadInt32(ref result.aveWinCount_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result without calling PrepareBuilder, so reading never forces a
      /// copy.
      /// </summary>
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Every setter calls PrepareBuilder first so a shared or already built message is never
      /// changed. Each returns this so calls can be chained.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to its default, so Equals, GetHashCode and
      /// WriteTo treat the field as never set.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasAveSumCount {
        get { return result.hasAveSumCount; }
      }
      public int AveSumCount {
        get { return result.AveSumCount; }
        set { SetAveSumCount(value); }
      }
      public Builder SetAveSumCount(int value) {
        PrepareBuilder();
        result.hasAveSumCount = true;
        result.aveSumCount_ = value;
        return this;
      }
      public Builder ClearAveSumCount() {
        PrepareBuilder();
        result.hasAveSumCount = false;
        result.aveSumCount_ = 0;
        return this;
      }
      
      public bool HasAveRing {
        get { return result.hasAveRing; }
      }
      public float AveRing {
        get { return result.AveRing; }
        set { SetAveRing(value); }
      }
      public Builder SetAveRing(float value) {
        PrepareBuilder();
        result.hasAveRing = true;
        result.aveRing_ = value;
        return this;
      }
      public Builder ClearAveRing() {
        PrepareBuilder();
        result.hasAveRing = false;
        result.aveRing_ = 0F;
        return this;
      }
      
      public bool HasAveWinCount {
        get { return result.hasAveWinCount; }
      }
      public int AveWinCount {
        get { return result.AveWinCount; }
        set { SetAveWinCount(value); }
      }
      public Builder SetAveWinCount(int value) {
        PrepareBuilder();
        result.hasAveWinCount = true;
        result.aveWinCount_ = value;
        return this;
      }
      public Builder ClearAveWinCount() {
        PrepareBuilder();
        result.hasAveWinCount = false;
        result.aveWinCount_ = 0;
        return this;
      }
      
      public bool HasIsContinueWin {
        get { return result.hasIsContinueWin; }
      }
      public bool IsContinueWin {
        get { return result.IsContinueWin; }
        set { SetIsContinueWin(value); }
      }
      public Builder SetIsContinueWin(bool value) {
        PrepareBuilder();
        result.hasIsContinueWin = true;
        result.isContinueWin_ = value;
        return this;
      }
      public Builder ClearIsContinueWin() {
        PrepareBuilder();
        result.hasIsContinueWin = false;
        result.isContinueWin_ = false;
        return this;
      }
      
      public bool HasContinueCount {
        get { return result.hasContinueCount; }
      }
      public int ContinueCount {
        get { return result.ContinueCount; }
        set { SetContinueCount(value); }
      }
      public Builder SetContinueCount(int value) {
        PrepareBuilder();
        result.hasContinueCount = true;
        result.continueCount_ = value;
        return this;
      }
      public Builder ClearContinueCount() {
        PrepareBuilder();
        result.hasContinueCount = false;
        result.continueCount_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading SimpleProto.Descriptor runs that class's static initialization before this type is
    /// first used; the comparison's result is discarded.
    /// </summary>
    static CCArenaLevel() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
}
}
}
