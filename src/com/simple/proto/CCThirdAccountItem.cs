/*
 * Defines a protocol-buffer lite message with three optional fields: an int32 type (field 1), a
 * string id (field 2) and a string token (field 3). It also defines the Builder that creates and
 * edits it. Parsing, whether from bytes, streams or coded input, always goes through a new
 * Builder's MergeFrom and then BuildParsed. The Builder edits a private copy that it makes on the
 * first change while its result is flagged read-only. Serialization caches the encoded size, then
 * writes each present field in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCThirdAccountItem : pb::GeneratedMessageLite<CCThirdAccountItem, CCThirdAccountItem.Builder> {
    private CCThirdAccountItem() { }
    /// <summary>
    /// Shared empty instance that builders start from and that MergeFrom treats as nothing to
    /// merge.
    /// </summary>
    private static readonly CCThirdAccountItem defaultInstance = new CCThirdAccountItem().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order for the binary search in MergeFrom, so they are not in
    /// field-number order. The tags array matches them position by position.
    /// </summary>
    private static readonly string[] _cCThirdAccountItemFieldNames = new string[] { "id", "token", "type" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus a wire type. Type is 1*8+0 = 8
    /// (varint), id is 2*8+2 = 18 and token is 3*8+2 = 26 (length-delimited).
    /// </summary>
    private static readonly uint[] _cCThirdAccountItemFieldTags = new uint[] { 18, 26, 8 };
    static CCThirdAccountItem() {
      // Reading SimpleProto.Descriptor makes that class run its static initialization first; the
      // result of the check is ignored.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCThirdAccountItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCThirdAccountItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCThirdAccountItem ThisMessage {
      get { return this; }
    }
    
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Each field has its own presence flag, which decides whether it is written, sized, hashed,
    /// compared, printed or merged, independent of its value.
    /// </summary>
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public const int IdFieldNumber = 2;
    private bool hasId;
    private string id_ = "";
    public bool HasId {
      get { return hasId; }
    }
    public string Id {
      get { return id_; }
    }
    
    public const int TokenFieldNumber = 3;
    private bool hasToken;
    private string token_ = "";
    public bool HasToken {
      get { return hasToken; }
    }
    public string Token {
      get { return token_; }
    }
    
    public override bool IsInitialized {
      get {
        // None of the three fields is required, so every instance is initialized.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Caches the size before any field is written; the return value is not used.
      CalcSerializedSize();
      string[] field_names = _cCThirdAccountItemFieldNames;
      // Fields are written in field-number order, while the name index follows the sorted name
      // array. That is why type uses field_names[2], id uses field_names[0] and token uses
      // field_names[1].
      if (hasType) {
        output.WriteInt32(1, field_names[2], Type);
      }
      if (hasId) {
        output.WriteString(2, field_names[0], Id);
      }
      if (hasToken) {
        output.WriteString(3, field_names[1], Token);
      }
    }
    
    /// <summary>
    /// -1 means the size is not yet known; a computed size is zero or more.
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
    /// Returns the cached size if set, otherwise adds up each present field and stores the sum.
    /// With type 1, id "ab" and token "xyz", the sizes are 2 for type, 1+1+2 = 4 for id and 1+1+3 =
    /// 5 for token, for a total of 11. An empty message gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (hasId) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Id);
      }
      if (hasToken) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Token);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in the hash of each present field, so absent fields
      // leave the hash unchanged, just as Equals ignores them.
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasToken) hash ^= token_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCThirdAccountItem other = obj as CCThirdAccountItem;
      if (other == null) return false;
      // Each field must match in presence and, when present, in value. The first mismatch returns
      // false.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("id", hasId, id_, writer);
      PrintField("token", hasToken, token_, writer);
    }
    
    public static CCThirdAccountItem ParseFrom(pb::ByteString data) {
      // Every parse overload here creates a Builder, merges the source into it and returns
      // BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCThirdAccountItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCThirdAccountItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCThirdAccountItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCThirdAccountItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCThirdAccountItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCThirdAccountItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCThirdAccountItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCThirdAccountItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCThirdAccountItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCThirdAccountItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCThirdAccountItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCThirdAccountItem, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// While true, result may be shared with the default instance, a prototype or a built
      /// message, and PrepareBuilder must copy it before any setter writes to it.
      /// </summary>
      private bool resultIsReadOnly;
      private CCThirdAccountItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCThirdAccountItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Makes a private instance and merges the shared one into it. The flag is cleared before
      /// MergeFrom, because MergeFrom calls PrepareBuilder and would copy again without end.
      /// </summary>
      private CCThirdAccountItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCThirdAccountItem original = result;
          result = new CCThirdAccountItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCThirdAccountItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default; all three fields are dropped at once without allocating.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result is handed to the clone as is, because each builder copies before
        // changing it. An editable one is merged into a new builder so the two stay separate.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCThirdAccountItem DefaultInstanceForType {
        get { return global::com.simple.proto.CCThirdAccountItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Flags the result read-only as it is returned, so any later setter on this builder writes
      /// into a new copy.
      /// </summary>
      public override CCThirdAccountItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Merging from a different message type is left to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCThirdAccountItem) {
          return MergeFrom((CCThirdAccountItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCThirdAccountItem other) {
        // The default instance carries no fields, so the merge returns before any copy is made.
        if (other == global::com.simple.proto.CCThirdAccountItem.DefaultInstance) return this;
        PrepareBuilder();
        // Each field is copied only if present in other. Fields other lacks keep this builder's
        // values, and the setters also apply the null check.
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasToken) {
          Token = other.Token;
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
        // ReadTag returns false once the input is used up.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input. A name found in the sorted array
          // is replaced by its tag, for example "token" at index 1 becomes 26. Unknown names go to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCThirdAccountItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCThirdAccountItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is invalid, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends the merge of this message when it is read as a nested group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The bool returned by each Read call becomes the field's presence flag. A field
              // that appears again in the input replaces the earlier value.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 18: {
              result.hasId = input.ReadString(ref result.id_);
              break;
            }
            case 26: {
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        // Any int, including 0, marks type as present.
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      public bool HasId {
        get { return result.hasId; }
      }
      public string Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(string value) {
        // Null is refused with an exception, so ClearId is the only way to unset id.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        // Clearing restores the empty-string default along with the flag.
        result.id_ = "";
        return this;
      }
      
      public bool HasToken {
        get { return result.hasToken; }
      }
      public string Token {
        get { return result.Token; }
        set { SetToken(value); }
      }
      public Builder SetToken(string value) {
        // Null tokens are rejected here, so a present token is never null.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasToken = true;
        result.token_ = value;
        return this;
      }
      public Builder ClearToken() {
        PrepareBuilder();
        result.hasToken = false;
        // Resets token to the empty string and marks it absent, so it is no longer written or
        // compared.
        result.token_ = "";
        return this;
      }
      
    }
  }
  
}
