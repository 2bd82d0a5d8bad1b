/*
 * Defines an immutable four-field request message (uid string plus three int32 values) that
 * converts to and from the protocol buffer wire format, together with a mutable Builder that
 * produces it. Callers fill a Builder through setters, MergeFrom or the static ParseFrom helpers,
 * then build; the Builder holds one message instance and copies it before its first change, so the
 * shared default instance and messages already handed out are not altered. Each field keeps a
 * separate presence flag, and only fields whose flag is set are written, hashed, compared, printed
 * or merged.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCVideoSubChestTimeRequest : pb::GeneratedMessageLite<CCVideoSubChestTimeRequest, CCVideoSubChestTimeRequest.Builder> {
    private CCVideoSubChestTimeRequest() { }
    /// <summary>
    /// The shared empty message. Builders start out pointing at it, and MergeFrom treats a
    /// reference to it as having nothing to copy.
    /// </summary>
    private static readonly CCVideoSubChestTimeRequest defaultInstance = new CCVideoSubChestTimeRequest().MakeReadOnly();

    /// <summary>
    /// Sorted in ordinal order so that MergeFrom can look up a field by name with
    /// Array.BinarySearch. The tags array below is parallel to it: "chest_id" sits at index 1 and
    /// maps to tag 24.
    /// </summary>
    private static readonly string[] _cCVideoSubChestTimeRequestFieldNames = new string[] { "chest_classic_index", "chest_id", "chest_kind", "uid" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type. Uid is field 1 with the length-delimited
    /// type 2, giving 10. The int32 fields 2, 3 and 4 use varint type 0, giving 16, 24 and 32.
    /// </summary>
    private static readonly uint[] _cCVideoSubChestTimeRequestFieldTags = new uint[] { 32, 24, 16, 10 };

    static CCVideoSubChestTimeRequest() {
      // Reads the SimpleProto descriptor so that its static initialization runs before this type
      // is used. The comparison result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }

    public const int UidFieldNumber = 1;
    private bool hasUid;
    private string uid_ = "";
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }

    public const int ChestKindFieldNumber = 2;
    private bool hasChestKind;
    private int chestKind_;
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
    public bool HasChestKind {
      get { return hasChestKind; }
    }
    public int ChestKind {
      get { return chestKind_; }
    }

    public const int ChestIdFieldNumber = 3;
    private bool hasChestId;
    private int chestId_;
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
    public bool HasChestId {
      get { return hasChestId; }
    }
    public int ChestId {
      get { return chestId_; }
    }

    public const int ChestClassicIndexFieldNumber = 4;
    private bool hasChestClassicIndex;
    private int chestClassicIndex_;
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
    public bool HasChestClassicIndex {
      get { return hasChestClassicIndex; }
    }
    public int ChestClassicIndex {
      get { return chestClassicIndex_; }
    }

    /// <summary>
    /// Holds -1 until CalcSerializedSize stores the computed byte count. After that, SerializedSize
    /// returns the cached value.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public static CCVideoSubChestTimeRequest DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCVideoSubChestTimeRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCVideoSubChestTimeRequest ThisMessage {
      get { return this; }
    }

    public override bool IsInitialized {
      get {
        // None of the four fields is required, so a message with no fields set still counts as
        // complete.
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order. The names array is alphabetical, so the indexes
    /// run in reverse: field_names[3] is "uid" and field_names[0] is "chest_classic_index".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCVideoSubChestTimeRequestFieldNames;
      if (hasUid) {
        output.WriteString(1, field_names[3], Uid);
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
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up the tagged size of each present field and caches the total. With none set the size
    /// is 0, which is also cached, since only -1 means the size has not been computed.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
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
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in only the fields that are present. Unset fields
    /// therefore leave the hash as they found it, whatever their stored default.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasChestKind) hash ^= chestKind_.GetHashCode();
      if (hasChestId) hash ^= chestId_.GetHashCode();
      if (hasChestClassicIndex) hash ^= chestClassicIndex_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCVideoSubChestTimeRequest other = obj as CCVideoSubChestTimeRequest;
      if (other == null) return false;
      // Presence must match first. Values are compared only when the field is present, so two
      // messages both lacking uid are equal.
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasChestKind != other.hasChestKind || (hasChestKind && !chestKind_.Equals(other.chestKind_))) return false;
      if (hasChestId != other.hasChestId || (hasChestId && !chestId_.Equals(other.chestId_))) return false;
      if (hasChestClassicIndex != other.hasChestClassicIndex || (hasChestClassicIndex && !chestClassicIndex_.Equals(other.chestClassicIndex_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's presence flag along with its value, so PrintField can decide from the
    /// flag whether to print that field.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("chest_kind", hasChestKind, chestKind_, writer);
      PrintField("chest_id", hasChestId, chestId_, writer);
      PrintField("chest_classic_index", hasChestClassicIndex, chestClassicIndex_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload follows the same path: create a fresh Builder, merge the input into
    /// it, then call BuildParsed.
    /// </summary>
    public static CCVideoSubChestTimeRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVideoSubChestTimeRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVideoSubChestTimeRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVideoSubChestTimeRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVideoSubChestTimeRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVideoSubChestTimeRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length-prefixed message through MergeDelimitedFrom, so several messages can be read
    /// one after another from the same stream.
    /// </summary>
    public static CCVideoSubChestTimeRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCVideoSubChestTimeRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCVideoSubChestTimeRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVideoSubChestTimeRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCVideoSubChestTimeRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new Builder shares the prototype instance until its first change, at which point
    /// PrepareBuilder copies it.
    /// </summary>
    public static Builder CreateBuilder(CCVideoSubChestTimeRequest prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCVideoSubChestTimeRequest, Builder> {
      /// <summary>
      /// True while result may be shared, either as DefaultInstance, a prototype or an
      /// already-built message. In that state result must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private CCVideoSubChestTimeRequest result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCVideoSubChestTimeRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. On the first change, it swaps in a fresh instance and copies the
      /// shared one's present fields into it. Without this step, setters would alter
      /// DefaultInstance or a message already returned to a caller.
      /// </summary>
      private CCVideoSubChestTimeRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCVideoSubChestTimeRequest original = result;
          result = new CCVideoSubChestTimeRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCVideoSubChestTimeRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can simply be shared. A builder still being changed is copied instead,
      /// so the two builders do not change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCVideoSubChestTimeRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCVideoSubChestTimeRequest.DefaultInstance; }
      }

      /// <summary>
      /// Marks result read-only before returning it. Later setters then copy it through
      /// PrepareBuilder rather than changing the returned message.
      /// </summary>
      public override CCVideoSubChestTimeRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// A message of a different type is handed to the base class's MergeFrom.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCVideoSubChestTimeRequest) {
          return MergeFrom((CCVideoSubChestTimeRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CCVideoSubChestTimeRequest other) {
        // The default instance has no fields set, so merging it would change nothing. This check
        // skips the copy and keeps a read-only result shared.
        if (other == global::com.simple.proto.CCVideoSubChestTimeRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other are copied, and they overwrite this builder's values.
        // Fields absent in other keep their current values.
        if (other.HasUid) {
          Uid = other.Uid;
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
      /// Reads tags until input reports no more. A field seen more than once keeps the last value
      /// read, because each case assigns over the previous one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that arrives with a field name comes from name-keyed input. The name is
          // turned into its wire tag through the sorted names table, and an unknown name is passed
          // to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCVideoSubChestTimeRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCVideoSubChestTimeRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no field name is not a valid field and stops the parse with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's part of the input and returns control to the
              // caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The read call fills the field through ref and returns the presence flag that is
              // stored alongside it.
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
        // Null is rejected before PrepareBuilder runs, so a failed call leaves result unchanged.
        // To unset uid, use ClearUid.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      /// <summary>
      /// Unsets the flag and restores the empty-string default, so HasUid returns false and Uid
      /// returns "".
      /// </summary>
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }
      
      public bool HasChestKind {
        get { return result.hasChestKind; }
      }
      public int ChestKind {
        get { return result.ChestKind; }
        set { SetChestKind(value); }
      }
      /// <summary>
      /// Any int value, including 0 or a negative one, is stored and marks the field present, so
      /// HasChestKind is true after SetChestKind(0).
      /// </summary>
      public Builder SetChestKind(int value) {
        PrepareBuilder();
        result.hasChestKind = true;
        result.chestKind_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and clears the flag, so the field is left out of writing, hashing
      /// and comparison.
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
      /// <summary>
      /// Works the same way as SetChestKind: any int is accepted and marks chest_id present.
      /// </summary>
      public Builder SetChestId(int value) {
        PrepareBuilder();
        result.hasChestId = true;
        result.chestId_ = value;
        return this;
      }
      /// <summary>
      /// Puts chest_id back in the unset state with a value of 0.
      /// </summary>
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
      /// <summary>
      /// Works the same way as the other int setters: any int is accepted and marks
      /// chest_classic_index present.
      /// </summary>
      public Builder SetChestClassicIndex(int value) {
        PrepareBuilder();
        result.hasChestClassicIndex = true;
        result.chestClassicIndex_ = value;
        return this;
      }
      /// <summary>
      /// Puts chest_classic_index back in the unset state with a value of 0.
      /// </summary>
      public Builder ClearChestClassicIndex() {
        PrepareBuilder();
        result.hasChestClassicIndex = false;
        result.chestClassicIndex_ = 0;
        return this;
      }
    }
  }
}
