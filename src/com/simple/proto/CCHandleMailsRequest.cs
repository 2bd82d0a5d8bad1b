/*
 * Defines an immutable protocol buffer message with three fields: a repeated int64 list of mail
 * ids, an optional string uid and an optional int32 handle type. A nested Builder creates and
 * edits it. The static ParseFrom overloads and the Builder setters both write into the Builder's
 * private result instance, and BuildPartial marks that instance read-only and hands it out. The
 * Builder shares its result copy-on-write: it points at the shared default or a prototype and
 * copies it only on the first change, through PrepareBuilder. WriteTo and SerializedSize encode
 * the set fields in field-number order and cache the encoded length.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCHandleMailsRequest : pb::GeneratedMessageLite<CCHandleMailsRequest, CCHandleMailsRequest.Builder> {
    private CCHandleMailsRequest() { }
    private static readonly CCHandleMailsRequest defaultInstance = new CCHandleMailsRequest().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom binary-searches them. Each position
    /// pairs with the tag at the same index in the tag array, so "uid" at index 2 maps to tag 18.
    /// </summary>
    private static readonly string[] _cCHandleMailsRequestFieldNames = new string[] { "handle_type", "mail_ids", "uid" };
    /// <summary>
    /// Each wire tag is the field number shifted left by three plus the wire type: 24 is field 3
    /// varint, 8 is field 1 varint and 18 is field 2 length-delimited.
    /// </summary>
    private static readonly uint[] _cCHandleMailsRequestFieldTags = new uint[] { 24, 8, 18 };
    static CCHandleMailsRequest() {
      // Reads SimpleProto.Descriptor so that class's static initialization runs when this type is
      // first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCHandleMailsRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCHandleMailsRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCHandleMailsRequest ThisMessage {
      get { return this; }
    }
    
    public const int MailIdsFieldNumber = 1;
    /// <summary>
    /// This mutable list is owned by this instance. MakeReadOnly freezes it once the message is
    /// built, and the public MailIdsList hands out only a read-only wrapper.
    /// </summary>
    private pbc::PopsicleList<long> mailIds_ = new pbc::PopsicleList<long>();
    public scg::IList<long> MailIdsList {
      get { return pbc::Lists.AsReadOnly(mailIds_); }
    }
    public int MailIdsCount {
      get { return mailIds_.Count; }
    }
    public long GetMailIds(int index) {
      return mailIds_[index];
    }
    
    public const int UidFieldNumber = 2;
    private bool hasUid;
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int HandleTypeFieldNumber = 3;
    private bool hasHandleType;
    private int handleType_;
    public bool HasHandleType {
      get { return hasHandleType; }
    }
    public int HandleType {
      get { return handleType_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Runs the size calculation so memoizedSerializedSize is filled before any field is written.
      CalcSerializedSize();
      string[] field_names = _cCHandleMailsRequestFieldNames;
      if (mailIds_.Count > 0) {
        // field_names indexes follow the alphabetical name array, not field numbers: mail_ids is
        // index 1, uid index 2 and handle_type index 0. An empty list writes no bytes.
        output.WriteInt64Array(1, field_names[1], mailIds_);
      }
      if (hasUid) {
        output.WriteString(2, field_names[2], Uid);
      }
      if (hasHandleType) {
        output.WriteInt32(3, field_names[0], HandleType);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. Once set, the value is never recomputed, so it reflects the
    /// fields as they were at the first call.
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
      
      size = 0;
      {
        int dataSize = 0;
        foreach (long element in MailIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        // Each element carries its own one-byte tag (unpacked encoding). Example: ids {5, 300}
        // give dataSize 1 + 2 = 3, plus 2 tag bytes, for 5 bytes in all.
        size += 1 * mailIds_.Count;
      }
      if (hasUid) {
        // The cost is a tag byte, a length prefix and the UTF-8 bytes, so uid "ab" costs 1 + 1 + 2
        // = 4.
        size += pb::CodedOutputStream.ComputeStringSize(2, Uid);
      }
      if (hasHandleType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, HandleType);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type hash and XORs in each present field. Mail ids are mixed in without
      // their position, so reordering the list leaves the hash unchanged, while Equals compares
      // the list position by position.
      int hash = GetType().GetHashCode();
      foreach (long i in mailIds_)
        hash ^= i.GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasHandleType) hash ^= handleType_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCHandleMailsRequest other = obj as CCHandleMailsRequest;
      if (other == null) return false;
      if (mailIds_.Count != other.mailIds_.Count) return false;
      for (int ix = 0; ix < mailIds_.Count; ix++)
        if (!mailIds_[ix].Equals(other.mailIds_[ix])) return false;
      // Values are compared only when both sides have the field set, so the stored default of an
      // unset uid never causes a mismatch.
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasHandleType != other.hasHandleType || (hasHandleType && !handleType_.Equals(other.handleType_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("mail_ids", mailIds_, writer);
      PrintField("uid", hasUid, uid_, writer);
      PrintField("handle_type", hasHandleType, handleType_, writer);
    }
    
    public static CCHandleMailsRequest ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload starts from an empty Builder, merges the input and returns the
      // frozen result of BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCHandleMailsRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCHandleMailsRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCHandleMailsRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCHandleMailsRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCHandleMailsRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCHandleMailsRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCHandleMailsRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCHandleMailsRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCHandleMailsRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCHandleMailsRequest MakeReadOnly() {
      // Freezes the id list in place and returns the same instance, so a builder's result becomes
      // the built message without a copy.
      mailIds_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCHandleMailsRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCHandleMailsRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCHandleMailsRequest result;
      
      public Builder() {
        // Starts by sharing the read-only default instance; nothing is allocated until a change
        // calls PrepareBuilder.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCHandleMailsRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. resultIsReadOnly is cleared before MergeFrom(original) because
      /// MergeFrom itself calls PrepareBuilder and would otherwise recurse. Merging the default
      /// instance returns at once, leaving a fresh empty message.
      /// </summary>
      private CCHandleMailsRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCHandleMailsRequest original = result;
          result = new CCHandleMailsRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCHandleMailsRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared default instead of clearing fields in place, so a message already
      /// returned by BuildPartial is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies before writing. A
      /// mutable one is copied by merging it into a new builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCHandleMailsRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCHandleMailsRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it. The next change on this builder makes a fresh
      /// copy through PrepareBuilder, so the returned message keeps its values.
      /// </summary>
      public override CCHandleMailsRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCHandleMailsRequest) {
          return MergeFrom((CCHandleMailsRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCHandleMailsRequest other) {
        // Merging the default instance adds nothing, so it returns without forcing a copy.
        // Otherwise ids are appended and set singular fields overwrite. Example: ids [1] and uid
        // "a" merged with ids [2] and no uid give ids [1, 2] and uid "a".
        if (other == global::com.simple.proto.CCHandleMailsRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.mailIds_.Count != 0) {
          result.mailIds_.Add(other.mailIds_);
        }
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasHandleType) {
          HandleType = other.HandleType;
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
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from readers that identify fields by name. The name is
          // mapped to its wire tag; an unknown name goes to ParseUnknownField and the loop moves
          // on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCHandleMailsRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCHandleMailsRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field and aborts parsing with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested inside a group. Every other
              // unrecognised tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8:
            // Tag 8 is a single unpacked varint and tag 10 is the packed, length-delimited form of
            // field 1. Both are read into the same list, after any ids already there.
            case 10: {
              input.ReadInt64Array(tag, field_name, result.mailIds_);
              break;
            }
            case 18: {
              // The bool that ReadString returns becomes the presence flag.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 24: {
              result.hasHandleType = input.ReadInt32(ref result.handleType_);
              break;
            }
          }
        }
        
        return this;
      }
      
      /// <summary>
      /// Returns the live mutable list after forcing a copy, so edits through it change only this
      /// builder. The count and index getters below read result directly without copying.
      /// </summary>
      public pbc::IPopsicleList<long> MailIdsList {
        get { return PrepareBuilder().mailIds_; }
      }
      public int MailIdsCount {
        get { return result.MailIdsCount; }
      }
      public long GetMailIds(int index) {
        return result.GetMailIds(index);
      }
      public Builder SetMailIds(int index, long value) {
        PrepareBuilder();
        result.mailIds_[index] = value;
        return this;
      }
      public Builder AddMailIds(long value) {
        PrepareBuilder();
        result.mailIds_.Add(value);
        return this;
      }
      public Builder AddRangeMailIds(scg::IEnumerable<long> values) {
        PrepareBuilder();
        result.mailIds_.Add(values);
        return this;
      }
      public Builder ClearMailIds() {
        PrepareBuilder();
        result.mailIds_.Clear();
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
        // Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
        // unchanged. To unset the field, call ClearUid instead.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        // Restores the empty-string default along with the flag, so Uid returns "" after a clear.
        result.uid_ = "";
        return this;
      }
      
      public bool HasHandleType {
        get { return result.hasHandleType; }
      }
      public int HandleType {
        get { return result.HandleType; }
        set { SetHandleType(value); }
      }
      public Builder SetHandleType(int value) {
        PrepareBuilder();
        result.hasHandleType = true;
        result.handleType_ = value;
        return this;
      }
      public Builder ClearHandleType() {
        PrepareBuilder();
        result.hasHandleType = false;
        result.handleType_ = 0;
        return this;
      }
      
    }
  }
  
}
