/*
 * Holds an immutable message describing a file through three optional strings, name (field 1), md5
 * (field 2) and url (field 3), and an optional 64-bit size (field 4), and converts it to and from
 * the protocol buffer wire format. All mutation happens in the nested Builder, which shares a
 * read-only message until its first change, then edits a private copy and marks it read-only again
 * on build. Parsing runs through MergeFrom on a fresh builder, which matches wire tags or field
 * names to fields. The string setters reject null, so a string field always holds a real string
 * and unset strings read as "".
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCFileItem : pb::GeneratedMessageLite<CCFileItem, CCFileItem.Builder> {
    private CCFileItem() { }
    /// <summary>
    /// Empty read-only instance returned by DefaultInstance and used as every new builder's
    /// starting message; its strings are "" and its Size is 0.
    /// </summary>
    private static readonly CCFileItem defaultInstance = new CCFileItem().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order for BinarySearch, with tags at matching positions. md5 is 18,
    /// name 10 and url 26, which are the field numbers 2, 1 and 3 times 8 plus length-delimited
    /// wire type 2. size is 32, field 4 times 8 with varint wire type 0.
    /// </summary>
    private static readonly string[] _cCFileItemFieldNames = new string[] { "md5", "name", "size", "url" };
    private static readonly uint[] _cCFileItemFieldTags = new uint[] { 18, 10, 32, 26 };
    /// <summary>
    /// Reading SimpleProto.Descriptor triggers that class's static initialization before this type
    /// is used; the comparison result is ignored.
    /// </summary>
    static CCFileItem() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCFileItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCFileItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCFileItem ThisMessage {
      get { return this; }
    }
    
    public const int NameFieldNumber = 1;
    private bool hasName;
    /// <summary>
    /// String fields start as "" rather than null, so Name, Md5 and Url never return null even when
    /// unset.
    /// </summary>
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public const int Md5FieldNumber = 2;
    private bool hasMd5;
    private string md5_ = "";
    public bool HasMd5 {
      get { return hasMd5; }
    }
    public string Md5 {
      get { return md5_; }
    }
    
    public const int UrlFieldNumber = 3;
    private bool hasUrl;
    private string url_ = "";
    public bool HasUrl {
      get { return hasUrl; }
    }
    public string Url {
      get { return url_; }
    }
    
    public const int SizeFieldNumber = 4;
    private bool hasSize;
    /// <summary>
    /// Stored as a 64-bit value and written as an int64 varint.
    /// </summary>
    private long size_;
    public bool HasSize {
      get { return hasSize; }
    }
    public long Size {
      get { return size_; }
    }
    
    /// <summary>
    /// All four fields are optional, so any instance is initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Emits fields in field-number order, using names by sorted position: 1 is "name", 0 is "md5",
    /// 3 is "url", 2 is "size". CalcSerializedSize runs first to populate the size cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCFileItemFieldNames;
      if (hasName) {
        output.WriteString(1, field_names[1], Name);
      }
      if (hasMd5) {
        output.WriteString(2, field_names[0], Md5);
      }
      if (hasUrl) {
        output.WriteString(3, field_names[3], Url);
      }
      if (hasSize) {
        output.WriteInt64(4, field_names[2], Size);
      }
    }
    
    /// <summary>
    /// -1 means not computed. Computed sizes are zero or positive, so an empty message caches 0
    /// without confusion.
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
    /// Worked example: Name = "a.png" costs 7 bytes (one tag byte, one length byte, five UTF-8
    /// bytes), and Size = 1000 costs 3 (tag plus a two-byte varint), for a total of 10. Length
    /// counts UTF-8 bytes, not characters, so a two-byte character such as é adds 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasMd5) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Md5);
      }
      if (hasUrl) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Url);
      }
      if (hasSize) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, Size);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts with the runtime type's hash and XORs in the hash of each present field; absent
    /// fields leave it unchanged.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasMd5) hash ^= md5_.GetHashCode();
      if (hasUrl) hash ^= url_.GetHashCode();
      if (hasSize) hash ^= size_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match for every field, and present strings are compared with string.Equals,
    /// which is ordinal and case-sensitive. A null or non-CCFileItem argument returns false.
    /// </summary>
    public override bool Equals(object obj) {
      CCFileItem other = obj as CCFileItem;
      if (other == null) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasMd5 != other.hasMd5 || (hasMd5 && !md5_.Equals(other.md5_))) return false;
      if (hasUrl != other.hasUrl || (hasUrl && !url_.Equals(other.url_))) return false;
      if (hasSize != other.hasSize || (hasSize && !size_.Equals(other.size_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each field is passed under its schema name with its presence flag, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("md5", hasMd5, md5_, writer);
      PrintField("url", hasUrl, url_, writer);
      PrintField("size", hasSize, size_, writer);
    }
    
    /// <summary>
    /// Each overload creates a builder, merges the input and calls BuildParsed. The Delimited forms
    /// read a varint length prefix and consume only that many bytes.
    /// </summary>
    public static CCFileItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFileItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFileItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFileItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFileItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFileItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCFileItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCFileItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCFileItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFileItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this without freezing anything; the builder's resultIsReadOnly flag keeps built
    /// messages from being edited.
    /// </summary>
    private CCFileItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first edit, which copies it, so the original
    /// stays as it is.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCFileItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCFileItem, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCFileItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCFileItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because MergeFrom and the setters it uses
      /// call PrepareBuilder again, which would otherwise recurse without end. Copying is done
      /// through the setters, so the strings are shared by reference rather than duplicated.
      /// </summary>
      private CCFileItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFileItem original = result;
          result = new CCFileItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCFileItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points result back at the shared default without touching the old message, which keeps any
      /// built message intact.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared directly; a private one is merged into a new builder so later
      /// edits stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCFileItem DefaultInstanceForType {
        get { return global::com.simple.proto.CCFileItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Sets the flag before returning, so the returned message is never edited afterwards: the
      /// next setter copies it first. Calling again without edits returns the same instance.
      /// </summary>
      public override CCFileItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Non-CCFileItem messages are handed to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCFileItem) {
          return MergeFrom((CCFileItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only the fields other has set. A builder with Name = "a" and Size = 5 merged
      /// with an other holding only Size = 9 keeps Name = "a" and gets Size = 9. A null other
      /// throws when other.HasName is read.
      /// </summary>
      public override Builder MergeFrom(CCFileItem other) {
        if (other == global::com.simple.proto.CCFileItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasMd5) {
          Md5 = other.Md5;
        }
        if (other.HasUrl) {
          Url = other.Url;
        }
        if (other.HasSize) {
          Size = other.Size;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag returns false. A 0 tag that comes with a field name is resolved
      /// through BinarySearch to the matching tag, and unknown names are skipped through
      /// ParseUnknownField. A tag still 0 throws InvalidTag. An end-group tag returns, ending this
      /// message when it is nested as a group. Other unknown tags go to ParseUnknownField. Known
      /// values are read directly into result after PrepareBuilder, and a field that appears twice
      /// keeps the later value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCFileItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCFileItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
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
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 18: {
              result.hasMd5 = input.ReadString(ref result.md5_);
              break;
            }
            case 26: {
              result.hasUrl = input.ReadString(ref result.url_);
              break;
            }
            case 32: {
              result.hasSize = input.ReadInt64(ref result.size_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      /// <summary>
      /// ThrowIfNull runs before PrepareBuilder, so a rejected null leaves the builder exactly as
      /// it was, with no copy made.
      /// </summary>
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      /// <summary>
      /// Restores "" rather than null, keeping Name non-null, and HasName turns false so the field
      /// is no longer written.
      /// </summary>
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
      public bool HasMd5 {
        get { return result.hasMd5; }
      }
      public string Md5 {
        get { return result.Md5; }
        set { SetMd5(value); }
      }
      /// <summary>
      /// Null is refused before any copy is made; the empty string is accepted and still marks the
      /// field present.
      /// </summary>
      public Builder SetMd5(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMd5 = true;
        result.md5_ = value;
        return this;
      }
      public Builder ClearMd5() {
        PrepareBuilder();
        result.hasMd5 = false;
        result.md5_ = "";
        return this;
      }
      
      public bool HasUrl {
        get { return result.hasUrl; }
      }
      public string Url {
        get { return result.Url; }
        set { SetUrl(value); }
      }
      /// <summary>
      /// An empty Url is stored as set, so it is written as a tag and a zero length byte (2 bytes
      /// in total).
      /// </summary>
      public Builder SetUrl(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUrl = true;
        result.url_ = value;
        return this;
      }
      public Builder ClearUrl() {
        PrepareBuilder();
        result.hasUrl = false;
        result.url_ = "";
        return this;
      }
      
      public bool HasSize {
        get { return result.hasSize; }
      }
      public long Size {
        get { return result.Size; }
        set { SetSize(value); }
      }
      /// <summary>
      /// SetSize(0) marks the field present and costs 2 bytes on the wire; ClearSize removes it
      /// entirely.
      /// </summary>
      public Builder SetSize(long value) {
        PrepareBuilder();
        result.hasSize = true;
        result.size_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets the value to 0L, so Size reads 0 and is left out of output,
      /// hashing and equality.
      /// </summary>
      public Builder ClearSize() {
        PrepareBuilder();
        result.hasSize = false;
        result.size_ = 0L;
        return this;
      }
      
    }
  }
  
}
