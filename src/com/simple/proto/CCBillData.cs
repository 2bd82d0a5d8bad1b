/*
 * Holds four optional string fields (package_name, product_id, token, payload) in an immutable
 * protocol buffer message and converts it to and from the wire format. Each field keeps a presence
 * flag beside its value, so a field set to "" is told apart from one never set in equality,
 * hashing, size and output. Messages are made through the nested Builder. It starts by sharing a
 * read-only message, copies it into a private instance on the first change, and hands that
 * instance out from BuildPartial. The static ParseFrom overloads fill a fresh builder and then
 * call BuildParsed.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCBillData : pb::GeneratedMessageLite<CCBillData, CCBillData.Builder> {
    private CCBillData() { }
    /// <summary>
    /// The shared empty message that new builders start from and that MergeFrom skips; builders
    /// copy before changing anything, so it stays empty.
    /// </summary>
    private static readonly CCBillData defaultInstance = new CCBillData().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because the parser binary-searches it by name; entry i pairs
    /// with entry i of the tag array, which puts product_id at index 2 and payload at index 1.
    /// </summary>
    private static readonly string[] _cCBillDataFieldNames = new string[] { "package_name", "payload", "product_id", "token" };
    /// <summary>
    /// Each tag is the field number times eight plus wire type 2 for length-delimited data: field 1
    /// gives 10, and field 4 gives 4*8+2 = 34, the same values as the parser's case labels.
    /// </summary>
    private static readonly uint[] _cCBillDataFieldTags = new uint[] { 10, 34, 18, 26 };
    /// <summary>
    /// Reading SimpleProto.Descriptor makes SimpleProto's static initializer run before this type
    /// is used; the comparison result itself is thrown away.
    /// </summary>
    static CCBillData() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCBillData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCBillData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCBillData ThisMessage {
      get { return this; }
    }
    
    public const int PackageNameFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value: setting "" still makes this true, while clearing
    /// resets both; the other three fields follow the same pattern.
    /// </summary>
    private bool hasPackageName;
    private string packageName_ = "";
    public bool HasPackageName {
      get { return hasPackageName; }
    }
    public string PackageName {
      get { return packageName_; }
    }
    
    public const int ProductIdFieldNumber = 2;
    private bool hasProductId;
    private string productId_ = "";
    public bool HasProductId {
      get { return hasProductId; }
    }
    public string ProductId {
      get { return productId_; }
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
    
    public const int PayloadFieldNumber = 4;
    private bool hasPayload;
    private string payload_ = "";
    public bool HasPayload {
      get { return hasPayload; }
    }
    public string Payload {
      get { return payload_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order and skips unset ones; names are fetched by their
    /// sorted position, not by field number.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Caches the total size before any bytes are written; the return value is not needed here.
      CalcSerializedSize();
      string[] field_names = _cCBillDataFieldNames;
      if (hasPackageName) {
        output.WriteString(1, field_names[0], PackageName);
      }
      if (hasProductId) {
        output.WriteString(2, field_names[2], ProductId);
      }
      if (hasToken) {
        output.WriteString(3, field_names[3], Token);
      }
      if (hasPayload) {
        output.WriteString(4, field_names[1], Payload);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; zero is a real cached size, that of a message with no
    /// fields set.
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
    /// Adds ComputeStringSize for each present field, which counts tag, length prefix and UTF-8
    /// bytes: a lone package name "ab" costs 1 + 1 + 2 = 4. The total is stored and returned as-is
    /// on later calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPackageName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, PackageName);
      }
      if (hasProductId) {
        size += pb::CodedOutputStream.ComputeStringSize(2, ProductId);
      }
      if (hasToken) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Token);
      }
      if (hasPayload) {
        size += pb::CodedOutputStream.ComputeStringSize(4, Payload);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the hash of each present value into the type's hash; unset fields add nothing, so two
    /// messages that Equals calls equal always hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasPackageName) hash ^= packageName_.GetHashCode();
      if (hasProductId) hash ^= productId_.GetHashCode();
      if (hasToken) hash ^= token_.GetHashCode();
      if (hasPayload) hash ^= payload_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when every presence flag matches and each set value matches by ordinal string
    /// comparison, so a field set to "" never equals an unset one; null or another type gives
    /// false.
    /// </summary>
    public override bool Equals(object obj) {
      CCBillData other = obj as CCBillData;
      if (other == null) return false;
      if (hasPackageName != other.hasPackageName || (hasPackageName && !packageName_.Equals(other.packageName_))) return false;
      if (hasProductId != other.hasProductId || (hasProductId && !productId_.Equals(other.productId_))) return false;
      if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
      if (hasPayload != other.hasPayload || (hasPayload && !payload_.Equals(other.payload_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("package_name", hasPackageName, packageName_, writer);
      PrintField("product_id", hasProductId, productId_, writer);
      PrintField("token", hasToken, token_, writer);
      PrintField("payload", hasPayload, payload_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload merges the input into a fresh builder and finishes with BuildParsed;
    /// the overloads taking a registry hand it to the merge.
    /// </summary>
    public static CCBillData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBillData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBillData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBillData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBillData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBillData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCBillData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCBillData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCBillData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBillData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCBillData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCBillData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCBillData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared with others: the default, a prototype, or a message
      /// already handed out by BuildPartial. Every change must go through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCBillData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCBillData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: swaps in a new private message and merges the old fields into it. The
      /// flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again; with the
      /// flag still set that call would recurse without end.
      /// </summary>
      private CCBillData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCBillData original = result;
          result = new CCBillData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCBillData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a private one is copied through
      /// MergeFrom so later edits in one builder don't show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCBillData DefaultInstanceForType {
        get { return global::com.simple.proto.CCBillData.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared before returning it, so the next setter copies first and the
      /// message the caller holds stays as it was.
      /// </summary>
      public override CCBillData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCBillData) {
          return MergeFrom((CCBillData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, overwriting this builder's value for each; fields
      /// other lacks keep what this builder had.
      /// </summary>
      public override Builder MergeFrom(CCBillData other) {
        if (other == global::com.simple.proto.CCBillData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPackageName) {
          PackageName = other.PackageName;
        }
        if (other.HasProductId) {
          ProductId = other.ProductId;
        }
        if (other.HasToken) {
          Token = other.Token;
        }
        if (other.HasPayload) {
          Payload = other.Payload;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag reports no more input. A zero tag with a field name comes from input
      /// keyed by name: the name is looked up in the sorted array and swapped for its wire tag, so
      /// "token", at index 3, becomes 26; names not found go to ParseUnknownField. A zero tag
      /// without a name throws InvalidTag, and an end-group tag returns at once.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCBillDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCBillDataFieldTags[field_ordinal];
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
              // Any other tag goes to ParseUnknownField, including a known field sent with another
              // wire type: field 1 as a varint arrives as tag 8, not 10.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString's result becomes the presence flag; if a field appears twice, the later
              // value replaces the earlier one.
              result.hasPackageName = input.ReadString(ref result.packageName_);
              break;
            }
            case 18: {
              result.hasProductId = input.ReadString(ref result.productId_);
              break;
            }
            case 26: {
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
            case 34: {
              result.hasPayload = input.ReadString(ref result.payload_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasPackageName {
        get { return result.hasPackageName; }
      }
      public string PackageName {
        get { return result.PackageName; }
        set { SetPackageName(value); }
      }
      /// <summary>
      /// Null is rejected before any state changes, so a failed call leaves the builder as it was;
      /// "" is accepted and marks the field present.
      /// </summary>
      public Builder SetPackageName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPackageName = true;
        result.packageName_ = value;
        return this;
      }
      /// <summary>
      /// Puts both flag and value back to the never-set state, so Equals, hashing and output treat
      /// the field as absent.
      /// </summary>
      public Builder ClearPackageName() {
        PrepareBuilder();
        result.hasPackageName = false;
        result.packageName_ = "";
        return this;
      }
      
      public bool HasProductId {
        get { return result.hasProductId; }
      }
      public string ProductId {
        get { return result.ProductId; }
        set { SetProductId(value); }
      }
      public Builder SetProductId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasProductId = true;
        result.productId_ = value;
        return this;
      }
      public Builder ClearProductId() {
        PrepareBuilder();
        result.hasProductId = false;
        result.productId_ = "";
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
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasToken = true;
        result.token_ = value;
        return this;
      }
      public Builder ClearToken() {
        PrepareBuilder();
        result.hasToken = false;
        result.token_ = "";
        return this;
      }
      
      public bool HasPayload {
        get { return result.hasPayload; }
      }
      public string Payload {
        get { return result.Payload; }
        set { SetPayload(value); }
      }
      public Builder SetPayload(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPayload = true;
        result.payload_ = value;
        return this;
      }
      public Builder ClearPayload() {
        PrepareBuilder();
        result.hasPayload = false;
        result.payload_ = "";
        return this;
      }
      
    }
  }
  
}
