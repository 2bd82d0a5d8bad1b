/*
 * Defines a protocol buffer message with three optional fields, along with a nested Builder that
 * creates and edits it. The fields are a uid string (field 1) and two int32 values,
 * quest_handle_type (field 2) and quest_index (field 3). Static ParseFrom overloads fill a fresh
 * Builder from bytes or a stream and return its result, while WriteTo emits each present field in
 * field-number order after caching the encoded size. Each field keeps a presence flag beside its
 * value, and serialization, hashing and equality skip any field whose flag is false. The Builder
 * shares the message it starts from until the first edit and then copies it, so built messages are
 * not changed by later edits.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCQuestHandleRequest : pb::GeneratedMessageLite<CCQuestHandleRequest, CCQuestHandleRequest.Builder> {
    private CCQuestHandleRequest() { }
    /// <summary>
    /// Shared empty message used by DefaultInstance and as every new builder's starting point;
    /// builders copy it before editing, so it stays empty.
    /// </summary>
    private static readonly CCQuestHandleRequest defaultInstance = new CCQuestHandleRequest().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal order for the binary search in MergeFrom, so they do not
    /// follow field numbers. The tag array runs parallel: uid maps to 10 (field 1,
    /// length-delimited), quest_handle_type to 16 (field 2, varint) and quest_index to 24 (field 3,
    /// varint).
    /// </summary>
    private static readonly string[] _cCQuestHandleRequestFieldNames = new string[] { "quest_handle_type", "quest_index", "uid" };
    private static readonly uint[] _cCQuestHandleRequestFieldTags = new uint[] { 16, 24, 10 };
    static CCQuestHandleRequest() {
      // Reading SimpleProto.Descriptor runs that class's static initialization before this type is
      // used; the comparison result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCQuestHandleRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCQuestHandleRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCQuestHandleRequest ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Presence flag for uid; the value itself defaults to the empty string, so Uid is never null
    /// even while unset.
    /// </summary>
    private bool hasUid;
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int QuestHandleTypeFieldNumber = 2;
    private bool hasQuestHandleType;
    /// <summary>
    /// Holds 0 until set; HasQuestHandleType is what tells an explicit 0 apart from an unset field.
    /// </summary>
    private int questHandleType_;
    public bool HasQuestHandleType {
      get { return hasQuestHandleType; }
    }
    public int QuestHandleType {
      get { return questHandleType_; }
    }
    
    public const int QuestIndexFieldNumber = 3;
    private bool hasQuestIndex;
    private int questIndex_;
    public bool HasQuestIndex {
      get { return hasQuestIndex; }
    }
    public int QuestIndex {
      get { return questIndex_; }
    }
    
    /// <summary>
    /// No field is required, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // Index 2 of the name array is uid because the names are in ordinal order rather than field
      // order; the fields are still written in number order 1, 2, 3.
      string[] field_names = _cCQuestHandleRequestFieldNames;
      if (hasUid) {
        output.WriteString(1, field_names[2], Uid);
      }
      if (hasQuestHandleType) {
        output.WriteInt32(2, field_names[0], QuestHandleType);
      }
      if (hasQuestIndex) {
        output.WriteInt32(3, field_names[1], QuestIndex);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed.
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
    /// Adds the tagged size of each present field and caches the sum. For example, a uid of "ab"
    /// alone gives 1 tag byte + 1 length byte + 2 data bytes = 4, and a negative int32 takes ten
    /// bytes after its tag.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasQuestHandleType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, QuestHandleType);
      }
      if (hasQuestIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, QuestIndex);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only the present fields, so messages that are equal
    /// under Equals hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasQuestHandleType) hash ^= questHandleType_.GetHashCode();
      if (hasQuestIndex) hash ^= questIndex_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Each field must match in presence and, when present, in value; null or another type gives
    /// false.
    /// </summary>
    public override bool Equals(object obj) {
      CCQuestHandleRequest other = obj as CCQuestHandleRequest;
      if (other == null) return false;
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasQuestHandleType != other.hasQuestHandleType || (hasQuestHandleType && !questHandleType_.Equals(other.questHandleType_))) return false;
      if (hasQuestIndex != other.hasQuestIndex || (hasQuestIndex && !questIndex_.Equals(other.questIndex_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's name, presence flag and value to PrintField in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("quest_handle_type", hasQuestHandleType, questHandleType_, writer);
      PrintField("quest_index", hasQuestIndex, questIndex_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload merges its input into a new builder and returns that builder's
    /// result through BuildParsed.
    /// </summary>
    public static CCQuestHandleRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCQuestHandleRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCQuestHandleRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCQuestHandleRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCQuestHandleRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCQuestHandleRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can be read one after
    /// another from the same stream.
    /// </summary>
    public static CCQuestHandleRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCQuestHandleRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCQuestHandleRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCQuestHandleRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; callers treat the returned message as no longer
    /// editable.
    /// </summary>
    private CCQuestHandleRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCQuestHandleRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCQuestHandleRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result is shared with others (the default instance, a prototype or a message
      /// already handed out), so it must be copied before it is changed.
      /// </summary>
      private bool resultIsReadOnly;
      private CCQuestHandleRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCQuestHandleRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: on the first change after sharing, result is replaced by a new message
      /// and the old contents are merged into it. Every setter and clear method calls this before
      /// touching result.
      /// </summary>
      private CCQuestHandleRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCQuestHandleRequest original = result;
          result = new CCQuestHandleRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCQuestHandleRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Falls back to the shared default instance instead of resetting each field; the next edit
      /// copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again, while an editable one is copied through MergeFrom so
      /// that two builders never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCQuestHandleRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCQuestHandleRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so a later edit copies it and leaves the returned
      /// message as it was.
      /// </summary>
      public override CCQuestHandleRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCQuestHandleRequest) {
          return MergeFrom((CCQuestHandleRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCQuestHandleRequest other) {
        // Merging the empty default message changes nothing, so it returns before PrepareBuilder
        // copies anything.
        if (other == global::com.simple.proto.CCQuestHandleRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Only the fields present in other overwrite this builder's values, while absent fields
        // leave the current values alone; the setters mark each copied field present.
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasQuestHandleType) {
          QuestHandleType = other.QuestHandleType;
        }
        if (other.HasQuestIndex) {
          QuestIndex = other.QuestIndex;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends, or until an end-group tag closes an enclosing group;
      /// unknown field numbers go to ParseUnknownField instead of raising an error.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name means the field was identified by name; the name is
          // mapped to its tag, and an unknown name is handled as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCQuestHandleRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCQuestHandleRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never a valid field, so a zero tag without a name is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString fills the field by reference and its return value becomes the presence
              // flag; if the field appears twice in the input, the later value overwrites the
              // earlier one.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 16: {
              // The int32 fields are read the same way: the value is filled by reference, the
              // result sets the flag, and the last occurrence wins.
              result.hasQuestHandleType = input.ReadInt32(ref result.questHandleType_);
              break;
            }
            case 24: {
              result.hasQuestIndex = input.ReadInt32(ref result.questIndex_);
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
        // A null value throws instead of being stored, which keeps Uid non-null.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        // Restores the empty-string default along with clearing the flag.
        result.uid_ = "";
        return this;
      }
      
      public bool HasQuestHandleType {
        get { return result.hasQuestHandleType; }
      }
      public int QuestHandleType {
        get { return result.QuestHandleType; }
        set { SetQuestHandleType(value); }
      }
      /// <summary>
      /// Any int is accepted, including 0 and negative values; setting 0 still marks the field
      /// present, so it gets written.
      /// </summary>
      public Builder SetQuestHandleType(int value) {
        PrepareBuilder();
        result.hasQuestHandleType = true;
        result.questHandleType_ = value;
        return this;
      }
      public Builder ClearQuestHandleType() {
        PrepareBuilder();
        result.hasQuestHandleType = false;
        result.questHandleType_ = 0;
        return this;
      }
      
      public bool HasQuestIndex {
        get { return result.hasQuestIndex; }
      }
      public int QuestIndex {
        get { return result.QuestIndex; }
        set { SetQuestIndex(value); }
      }
      public Builder SetQuestIndex(int value) {
        PrepareBuilder();
        result.hasQuestIndex = true;
        result.questIndex_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and marks it unset, so the field is no longer written, hashed or
      /// compared.
      /// </summary>
      public Builder ClearQuestIndex() {
        PrepareBuilder();
        result.hasQuestIndex = false;
        result.questIndex_ = 0;
        return this;
      }
      
    }
  }
  
}
