/*
 * Protocol buffer message with no fields, and its Builder, on the Google.ProtocolBuffers lite
 * runtime. Every instance encodes to zero bytes, prints nothing and equals any other instance of
 * the type. Parsing still walks the whole input through the Builder's MergeFrom, which passes
 * every field it meets to ParseUnknownField; BuildParsed then returns the message. The Builder
 * keeps the same share-until-first-write scheme used by messages that have fields.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCVideoExtraRequest : pb::GeneratedMessageLite<CCVideoExtraRequest, CCVideoExtraRequest.Builder> {
    private CCVideoExtraRequest() { }
    private static readonly CCVideoExtraRequest defaultInstance = new CCVideoExtraRequest().MakeReadOnly();
    /// <summary>
    /// Both tables are empty. The BinarySearch in MergeFrom therefore returns -1 for any name, and
    /// every named field goes to ParseUnknownField.
    /// </summary>
    private static readonly string[] _cCVideoExtraRequestFieldNames = new string[] {  };
    private static readonly uint[] _cCVideoExtraRequestFieldTags = new uint[] {  };
    static CCVideoExtraRequest() {
      // Reading SimpleProto.Descriptor runs that class's static initialization before this type is
      // first used; the comparison result is ignored.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCVideoExtraRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCVideoExtraRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCVideoExtraRequest ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size, which is 0; no field is written.
      CalcSerializedSize();
      string[] field_names = _cCVideoExtraRequestFieldNames;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With no fields the size is always 0, and the -1 sentinel only marks the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Uses only the type hash, so all instances hash alike, consistent with Equals.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null instance of this type counts as equal; null and other types do not.
    /// </summary>
    public override bool Equals(object obj) {
      CCVideoExtraRequest other = obj as CCVideoExtraRequest;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    public static CCVideoExtraRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVideoExtraRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVideoExtraRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVideoExtraRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVideoExtraRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVideoExtraRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCVideoExtraRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCVideoExtraRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCVideoExtraRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVideoExtraRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged; read-only status lives in the builder's flag.
    /// </summary>
    private CCVideoExtraRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCVideoExtraRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCVideoExtraRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result is shared, for example DefaultInstance after construction or Clear, so
      /// it must be replaced before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private CCVideoExtraRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCVideoExtraRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The first write swaps a shared result for a new instance. For this type nothing is copied,
      /// because MergeFrom has no fields to transfer.
      /// </summary>
      private CCVideoExtraRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCVideoExtraRequest original = result;
          result = new CCVideoExtraRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCVideoExtraRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result; otherwise it creates a new builder merged from this one's
      /// current result.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCVideoExtraRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCVideoExtraRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Sets the read-only flag, so a later merge on this builder starts from a fresh instance and
      /// the returned message is left as built.
      /// </summary>
      public override CCVideoExtraRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCVideoExtraRequest) {
          return MergeFrom((CCVideoExtraRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCVideoExtraRequest other) {
        // A reference equal to the default returns at once. Any other instance only makes result
        // private, since there are no fields to copy.
        if (other == global::com.simple.proto.CCVideoExtraRequest.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Reads until ReadTag reports end of input. A named field is looked up, never found, and
        // skipped.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCVideoExtraRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCVideoExtraRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name aborts the merge with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. All other tags
              // are unknown here and are skipped.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
    }
  }
  
}
