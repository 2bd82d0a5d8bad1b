/*
 * Defines a protobuf-lite message with one string field and four int32 fields, and a copy-on-write
 * Builder that creates and edits its instances. Every ParseFrom overload creates a Builder. Its
 * MergeFrom reads tags from the input into a private mutable instance, and BuildParsed returns
 * that instance. Each field keeps a has-flag beside its value, and serialization, equality,
 * hashing and printing use a field only when its flag is set. The serialized size is computed once
 * and then cached on the message.
 */
namespace com.simple.proto {

  using pb = global::Google.ProtocolBuffers;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCChestOpenRequest : pb::GeneratedMessageLite<CCChestOpenRequest, CCChestOpenRequest.Builder> {
    private CCChestOpenRequest() { }
    /// <summary>
    /// This is the shared empty message, with every has-flag false; new and cleared Builders point
    /// at it until their first edit.
    /// </summary>
    private static readonly CCChestOpenRequest defaultInstance = new CCChestOpenRequest().MakeReadOnly();
    /// <summary>
    /// These names are sorted ordinally, not by field number, because MergeFrom looks them up with
    /// Array.BinarySearch.
    /// </summary>
    private static readonly string[] _cCChestOpenRequestFieldNames = new string[] { "chest_classic_index", "chest_id", "chest_kind", "open_type", "uid" };
    /// <summary>
    /// Each entry matches the name at the same index in the array above. A tag is the field number
    /// shifted left by three, OR'd with the wire type: uid is field 1, length-delimited (2), giving
    /// 10, and chest_classic_index is field 4, varint (0), giving 32.
    /// </summary>
    private static readonly uint[] _cCChestOpenRequestFieldTags = new uint[] { 32, 24, 16, 40, 10 };

    public static CCChestOpenRequest DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCChestOpenRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCChestOpenRequest ThisMessage {
      get { return this; }
    }

    public const int UidFieldNumber = 1;
    private bool hasUid;
    /// <summary>
    /// The value defaults to the empty string, so only HasUid can tell an unset uid from one set to
    /// "".
    /// </summary>
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }

    /// <summary>
    /// OpenType is declared second but is field number 5, so on the wire and in printing it comes
    /// last.
    /// </summary>
    public const int OpenTypeFieldNumber = 5;
    private bool hasOpenType;
    private int openType_;
    public bool HasOpenType {
      get { return hasOpenType; }
    }
    public int OpenType {
      get { return openType_; }
    }

    public const int ChestKindFieldNumber = 2;
    private bool hasChestKind;
    private int chestKind_;
    public bool HasChestKind {
      get { return hasChestKind; }
    }
    public int ChestKind {
      get { return chestKind_; }
    }

    public const int ChestIdFieldNumber = 3;
    private bool hasChestId;
    private int chestId_;
    public bool HasChestId {
      get { return hasChestId; }
    }
    public int ChestId {
      get { return chestId_; }
    }

    public const int ChestClassicIndexFieldNumber = 4;
    private bool hasChestClassicIndex;
    private int chestClassicIndex_;
    public bool HasChestClassicIndex {
      get { return hasChestClassicIndex; }
    }
    public int ChestClassicIndex {
      get { return chestClassicIndex_; }
    }

    public override bool IsInitialized {
      get {
        // No field is required, so every instance counts as initialized, even an empty one.
        return true;
      }
    }

    /// <summary>
    /// Present fields are written in ascending field-number order. The field_names indexes select
    /// from the sorted name array, so index 4 is "uid" and index 0 is "chest_classic_index".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCChestOpenRequestFieldNames;
      if (hasUid) {
        output.WriteString(1, field_names[4], Uid);
      }
      if (hasChestKind) {
        output.WriteInt32(2, field_names[2], ChestKind);
      }
      if (hasChestId) {
        output.WriteInt32(3, field_names[1], ChestId);
      }
      if (hasChestClassicIndex) {
        output.WriteInt32(4, field_names[0], ChestClassicIndex);
      }
      if (hasOpenType) {
        output.WriteInt32(5, field_names[3], OpenType);
      }
    }

    /// <summary>
    /// The value -1 means the size has not been computed yet; a real size is never negative.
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
    /// Only present fields are counted. For example, uid "ab" costs 1 tag byte, 1 length byte and 2
    /// data bytes, so 4 bytes. OpenType 1 costs 2 bytes. A negative int32 is encoded as a 10-byte
    /// varint, so OpenType -1 costs 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasOpenType) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, OpenType);
      }
      if (hasChestKind) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ChestKind);
      }
      if (hasChestId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ChestId);
      }
      if (hasChestClassicIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, ChestClassicIndex);
      }
      // The result is stored so that later SerializedSize reads return it without recomputing.
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // The hash starts from the runtime type and XORs in each present field, so absent fields
      // leave it unchanged.
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasOpenType) hash ^= openType_.GetHashCode();
      if (hasChestKind) hash ^= chestKind_.GetHashCode();
      if (hasChestId) hash ^= chestId_.GetHashCode();
      if (hasChestClassicIndex) hash ^= chestClassicIndex_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCChestOpenRequest other = obj as CCChestOpenRequest;
      if (other == null) return false;
      // Presence must match as well as value, so a field explicitly set to 0 is not equal to the
      // same field left unset.
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasOpenType != other.hasOpenType || (hasOpenType && !openType_.Equals(other.openType_))) return false;
      if (hasChestKind != other.hasChestKind || (hasChestKind && !chestKind_.Equals(other.chestKind_))) return false;
      if (hasChestId != other.hasChestId || (hasChestId && !chestId_.Equals(other.chestId_))) return false;
      if (hasChestClassicIndex != other.hasChestClassicIndex || (hasChestClassicIndex && !chestClassicIndex_.Equals(other.chestClassicIndex_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField receives each has-flag, and fields are visited in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("chest_kind", hasChestKind, chestKind_, writer);
      PrintField("chest_id", hasChestId, chestId_, writer);
      PrintField("chest_classic_index", hasChestClassicIndex, chestClassicIndex_, writer);
      PrintField("open_type", hasOpenType, openType_, writer);
    }

    public static CCChestOpenRequest ParseFrom(pb::ByteString data) {
      // Every overload fills a fresh Builder and then calls BuildParsed, which returns the
      // Builder's own instance.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChestOpenRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChestOpenRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChestOpenRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChestOpenRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChestOpenRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChestOpenRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited form reads a length prefix first, so several messages can be read one after
      // another from one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCChestOpenRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChestOpenRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChestOpenRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// This returns the same object unchanged; whether an instance may still be written is tracked
    /// only by the Builder's resultIsReadOnly flag.
    /// </summary>
    private CCChestOpenRequest MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance and copies it only when it is first edited.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCChestOpenRequest prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCChestOpenRequest, Builder> {
      /// <summary>
      /// When this is true, result may be the default instance, a prototype or a message already
      /// handed out by BuildPartial, so it must not be written.
      /// </summary>
      private bool resultIsReadOnly;
      private CCChestOpenRequest result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(CCChestOpenRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Each setter, Clear* method and MergeFrom calls this before writing, so shared messages are
      /// never modified.
      /// </summary>
      private CCChestOpenRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChestOpenRequest original = result;
          result = new CCChestOpenRequest();
          // The flag is cleared before MergeFrom(original) runs. MergeFrom and the setters it
          // calls invoke PrepareBuilder again, and with the flag still true that would recurse
          // without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override CCChestOpenRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        // Pointing back at the shared default avoids an allocation; a copy is made only when the
        // next edit happens.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        if (resultIsReadOnly) {
          // A read-only result can be shared by both builders. A private, editable one is copied
          // into the new builder instead, so later edits on either builder stay separate.
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCChestOpenRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCChestOpenRequest.DefaultInstance; }
      }

      /// <summary>
      /// Marking the result read-only means the next edit on this builder copies it first, so the
      /// returned message does not change afterwards.
      /// </summary>
      public override CCChestOpenRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCChestOpenRequest) {
          return MergeFrom((CCChestOpenRequest) other);
        } else {
          // Messages of other types are passed to the base class.
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CCChestOpenRequest other) {
        // A reference check against the empty default skips the copy-on-write preparation when
        // there is nothing to merge.
        if (other == global::com.simple.proto.CCChestOpenRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite this builder's values; absent fields keep what
        // the builder already holds.
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasOpenType) {
          OpenType = other.OpenType;
        }
        if (other.HasChestKind) {
          ChestKind = other.ChestKind;
        }
        if (other.HasChestId) {
          ChestId = other.ChestId;
        }
        if (other.HasChestClassicIndex) {
          ChestClassicIndex = other.ChestClassicIndex;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// The loop reads tags until the input ends, or until an end-group tag returns early. If a
      /// field appears more than once, each read overwrites the last, so the final occurrence wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A reader that reports fields by name gives tag 0 plus a name. The name is mapped back
          // to its numeric tag, and an unknown name is passed on as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCChestOpenRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCChestOpenRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 with no name is not valid in the wire format.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group, so control returns
              // to the outer parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The Read call's return value becomes the has-flag, and the value is written
              // straight into the private result.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 16: {
              result.hasChestKind = input.ReadInt32(ref result.chestKind_);
              break;
            }
            case 24: {
              result.hasChestId = input.ReadInt32(ref result.chestId_);
              break;
            }
            case 32: {
              result.hasChestClassicIndex = input.ReadInt32(ref result.chestClassicIndex_);
              break;
            }
            case 40: {
              result.hasOpenType = input.ReadInt32(ref result.openType_);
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
        // The null check runs before PrepareBuilder, so a rejected call leaves the builder's state
        // and sharing unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      public Builder ClearUid() {
        // Clearing restores the default "" and drops presence, so the field is no longer
        // serialized or compared.
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }
      
      public bool HasOpenType {
        get { return result.hasOpenType; }
      }
      public int OpenType {
        get { return result.OpenType; }
        set { SetOpenType(value); }
      }
      public Builder SetOpenType(int value) {
        // On a read-only builder this first makes a private copy, and only then sets the flag and
        // the value.
        PrepareBuilder();
        result.hasOpenType = true;
        result.openType_ = value;
        return this;
      }
      public Builder ClearOpenType() {
        PrepareBuilder();
        result.hasOpenType = false;
        result.openType_ = 0;
        return this;
      }
      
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
      
      public bool HasChestClassicIndex {
        get { return result.hasChestClassicIndex; }
      }
      public int ChestClassicIndex {
        get { return result.ChestClassicIndex; }
        set { SetChestClassicIndex(value); }
      }
      public Builder SetChestClassicIndex(int value) {
        PrepareBuilder();
        result.hasChestClassicIndex = true;
        result.chestClassicIndex_ = value;
        return this;
      }
      public Builder ClearChestClassicIndex() {
        PrepareBuilder();
        result.hasChestClassicIndex = false;
        result.chestClassicIndex_ = 0;
        return this;
      }
    }
    static CCChestOpenRequest() {
      // Reading SimpleProto.Descriptor makes that class's static initialization run before this
      // type is first used.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }

}
