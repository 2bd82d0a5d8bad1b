/*
 * Holds a request message with a string uid and an int32 arena type, and converts it to and from
 * protocol buffer bytes. A finished message is never changed: all edits go through the nested
 * Builder, which copies on the first write and hands its instance out on BuildPartial. Every parse
 * entry point creates a Builder, runs the tag loop over the input, and finishes with BuildParsed.
 * Writing emits the present fields in field-number order after the size cache is filled. A
 * presence flag per field decides whether sizing, writing, hashing, equality and printing use the
 * value at all.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCArenaJoinRequest : pb::GeneratedMessageLite<CCArenaJoinRequest, CCArenaJoinRequest.Builder> {
    private CCArenaJoinRequest() { }
    private static readonly CCArenaJoinRequest defaultInstance = new CCArenaJoinRequest().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order so the parser can binary-search them. Each name lines
    /// up with the wire tag at the same index in the tag array, so arena_type maps to 16 and uid
    /// maps to 10. A new field must go into both arrays at the same sorted position.
    /// </summary>
    private static readonly string[] _cCArenaJoinRequestFieldNames = new string[] { "arena_type", "uid" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, ORed with the wire type. For uid that
    /// is 1&lt;&lt;3 | 2 (length-delimited) = 10; for arena_type it is 2&lt;&lt;3 | 0 (varint) =
    /// 16.
    /// </summary>
    private static readonly uint[] _cCArenaJoinRequestFieldTags = new uint[] { 16, 10 };
    static CCArenaJoinRequest() {
      // Reading the descriptor makes SimpleProto's static initializer run before this type is
      // used; the result of the comparison is thrown away.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCArenaJoinRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCArenaJoinRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCArenaJoinRequest ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Presence is decided by this flag, not by the value, so a uid set to an empty string is still
    /// written.
    /// </summary>
    private bool hasUid;
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int ArenaTypeFieldNumber = 2;
    private bool hasArenaType;
    private int arenaType_;
    public bool HasArenaType {
      get { return hasArenaType; }
    }
    public int ArenaType {
      get { return arenaType_; }
    }
    
    /// <summary>
    /// There are no required fields, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size first, so a later SerializedSize read returns the cached number.
      CalcSerializedSize();
      string[] field_names = _cCArenaJoinRequestFieldNames;
      if (hasUid) {
        // Index 1 is "uid" because the name array is sorted alphabetically, not by field number.
        output.WriteString(1, field_names[1], Uid);
      }
      if (hasArenaType) {
        output.WriteInt32(2, field_names[0], ArenaType);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; a real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // For example, uid "abc" and arena type 5 give 1 tag byte + 1 length byte + 3 bytes = 5,
      // plus 1 tag byte + 1 varint byte = 2, so 7 in total. A negative arena type needs a ten-byte
      // varint.
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasArenaType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ArenaType);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the present fields, so messages that Equals
      // treats as equal hash alike.
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasArenaType) hash ^= arenaType_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCArenaJoinRequest other = obj as CCArenaJoinRequest;
      if (other == null) return false;
      // The presence flags must match first. Values are compared only when both messages have the
      // field, so two messages that both lack uid are equal whatever is stored.
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasArenaType != other.hasArenaType || (hasArenaType && !arenaType_.Equals(other.arenaType_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("arena_type", hasArenaType, arenaType_, writer);
    }
    
    public static CCArenaJoinRequest ParseFrom(pb::ByteString data) {
      // Each overload builds a fresh Builder, merges the whole input, and finishes with
      // BuildParsed. The registry overloads pass the registry on for unknown-field handling.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCArenaJoinRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCArenaJoinRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCArenaJoinRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCArenaJoinRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCArenaJoinRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCArenaJoinRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited forms read a length prefix and parse only that many bytes, so several
      // messages can follow one another on one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCArenaJoinRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCArenaJoinRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCArenaJoinRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Read-only state is tracked by the Builder's flag, not by the
    /// message.
    /// </summary>
    private CCArenaJoinRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new builder shares the prototype and copies it only when the first change is made.
    /// </summary>
    public static Builder CreateBuilder(CCArenaJoinRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCArenaJoinRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or a message already
      /// built), so it must not be written to directly.
      /// </summary>
      private bool resultIsReadOnly;
      private CCArenaJoinRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCArenaJoinRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: on the first change after construction or a build, this swaps in a fresh
      /// instance and copies the present fields into it, leaving the shared one untouched. The flag
      /// is cleared before merging so the PrepareBuilder call inside MergeFrom does not copy a
      /// second time.
      /// </summary>
      private CCArenaJoinRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCArenaJoinRequest original = result;
          result = new CCArenaJoinRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCArenaJoinRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied, so the two
      /// builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCArenaJoinRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCArenaJoinRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it without copying. The next setter on this builder
      /// then copies first, so the returned message does not change afterwards.
      /// </summary>
      public override CCArenaJoinRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCArenaJoinRequest) {
          return MergeFrom((CCArenaJoinRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCArenaJoinRequest other) {
        // Merging the shared default instance adds nothing, so this returns before any copy is
        // made.
        if (other == global::com.simple.proto.CCArenaJoinRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Only present fields overwrite. Fields that other lacks keep this builder's current
        // values.
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasArenaType) {
          ArenaType = other.ArenaType;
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
        // ReadTag returns false at the end of input. With a reader that reports names, tag comes
        // back 0 with field_name set, and the name is mapped to its wire tag.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCArenaJoinRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCArenaJoinRequestFieldTags[field_ordinal];
            else {
              // An unrecognised name is kept as an unknown field, and the loop moves on without
              // entering the switch.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops the loop here, when this message is read as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString fills the field by reference, and its return value becomes the presence
              // flag.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 16: {
              result.hasArenaType = input.ReadInt32(ref result.arenaType_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasUid {
        get { return result.hasUid; }
      }
      public string Uid {
        get { return result.Uid; }
        set { SetUid(value); }
      }
      public Builder SetUid(string value) {
        // Null is rejected; ClearUid is the way to drop the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        // Resets to the same empty default the field starts with, so a cleared builder matches one
        // that never had a uid.
        result.uid_ = "";
        return this;
      }
      
      public bool HasArenaType {
        get { return result.hasArenaType; }
      }
      public int ArenaType {
        get { return result.ArenaType; }
        set { SetArenaType(value); }
      }
      public Builder SetArenaType(int value) {
        PrepareBuilder();
        result.hasArenaType = true;
        result.arenaType_ = value;
        return this;
      }
      public Builder ClearArenaType() {
        PrepareBuilder();
        result.hasArenaType = false;
        result.arenaType_ = 0;
        return this;
      }
      
    }
  }
  
}
