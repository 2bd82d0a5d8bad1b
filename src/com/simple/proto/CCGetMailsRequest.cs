/*
 * Carries one optional text value, id, with a presence flag, and converts it to and from the
 * protocol buffer wire format. The static parse methods run input through a fresh Builder's
 * MergeFrom and build the result. WriteTo writes the value only when present, after caching the
 * encoded size. The nested Builder changes a private copy that it makes on the first change and
 * marks as shared again when the message is built, so built messages stay unchanged.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGetMailsRequest : pb::GeneratedMessageLite<CCGetMailsRequest, CCGetMailsRequest.Builder> {
    private CCGetMailsRequest() { }
    /// <summary>
    /// Shared empty message with id absent and empty. Builders start from it, and MergeFrom skips
    /// it by reference.
    /// </summary>
    private static readonly CCGetMailsRequest defaultInstance = new CCGetMailsRequest().MakeReadOnly();
    private static readonly string[] _cCGetMailsRequestFieldNames = new string[] { "id" };
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits with wire type 2, a length-prefixed value.
    /// </summary>
    private static readonly uint[] _cCGetMailsRequestFieldTags = new uint[] { 10 };
    static CCGetMailsRequest() {
      // Only forces SimpleProto's static initialization; the comparison result is unused.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCGetMailsRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCGetMailsRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCGetMailsRequest ThisMessage {
      get { return this; }
    }
    
    public const int IdFieldNumber = 1;
    private bool hasId;
    /// <summary>
    /// Starts as an empty string rather than null, so an unset Id reads as "".
    /// </summary>
    private string id_ = "";
    public bool HasId {
      get { return hasId; }
    }
    public string Id {
      get { return id_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCGetMailsRequestFieldNames;
      // A set empty id is still written, as its tag plus a zero length, while an unset id writes
      // nothing.
      if (hasId) {
        output.WriteString(1, field_names[0], Id);
      }
    }
    
    /// <summary>
    /// Minus one means the size is not yet computed. Once set, nothing in this class clears it.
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
    /// Costs one tag byte, a length varint and the text's UTF-8 bytes. The id "abc" takes 1 + 1 + 3
    /// = 5 bytes. A 200-byte text needs a two-byte length, giving 203.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Id);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // An unset id adds nothing to the hash.
      if (hasId) hash ^= id_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCGetMailsRequest other = obj as CCGetMailsRequest;
      if (other == null) return false;
      // Presence must match. Text is compared only when present, using ordinal String.Equals, so a
      // set empty id differs from an unset one.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
    }
    
    public static CCGetMailsRequest ParseFrom(pb::ByteString data) {
      // Every ParseFrom and ParseDelimitedFrom overload merges the input into a new builder and
      // builds it. The delimited forms first read a length prefix.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetMailsRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetMailsRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetMailsRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetMailsRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGetMailsRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGetMailsRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCGetMailsRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGetMailsRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGetMailsRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCGetMailsRequest MakeReadOnly() {
      // The only field is a string, which cannot be changed in place, so there is nothing to
      // freeze.
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCGetMailsRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGetMailsRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCGetMailsRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCGetMailsRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// SetId, ClearId and the merges call this first. On the first change it swaps the shared
      /// result for a new message and clears the flag before merging, so the nested MergeFrom does
      /// not copy again. It then copies the original's id across.
      /// </summary>
      private CCGetMailsRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGetMailsRequest original = result;
          result = new CCGetMailsRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCGetMailsRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Goes back to the shared default instance rather than resetting the copy.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared because each builder copies it before writing. A result
        // already being changed is copied into the new builder.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGetMailsRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCGetMailsRequest.DefaultInstance; }
      }
      
      public override CCGetMailsRequest BuildPartial() {
        // Marks the result as shared again, so a later change through this builder copies instead
        // of altering the returned message.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGetMailsRequest) {
          return MergeFrom((CCGetMailsRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCGetMailsRequest other) {
        if (other == global::com.simple.proto.CCGetMailsRequest.DefaultInstance) return this;
        PrepareBuilder();
        // A present id overwrites this builder's id, even when it is empty. An absent id leaves
        // the builder's id as it is.
        if (other.HasId) {
          Id = other.Id;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // The copy is made before reading because the case below writes straight into result.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input named the field. The name is looked up in the
          // sorted array to get tag 10, and unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGetMailsRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGetMailsRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field and aborts parsing.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops reading and returns the builder. Other tags go to
              // ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The read result becomes the presence flag. If the field appears twice, the later
              // value replaces the earlier one.
              result.hasId = input.ReadString(ref result.id_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasId {
        // Reads go to result without making a copy.
        get { return result.hasId; }
      }
      public string Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(string value) {
        // The null check comes before PrepareBuilder, so a call that fails it leaves the builder's
        // state untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        // Resets to the same empty string the field starts with, so a cleared id reads and
        // compares like one never set.
        result.id_ = "";
        return this;
      }
      
    }
  }
  
}
