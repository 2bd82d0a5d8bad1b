/*
 * Holds a protocol buffer message that has no fields, along with its Builder. Since nothing can be
 * set, every instance serializes to zero bytes, hashes to its type's hash and equals any other
 * instance of the type, and IsInitialized is always true. The static ParseFrom overloads run input
 * through a Builder whose stream MergeFrom passes every field it meets to ParseUnknownField. The
 * Builder shares a message until PrepareBuilder swaps in a private one.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGetThirdTokenResponse : pb::GeneratedMessageLite<CCGetThirdTokenResponse, CCGetThirdTokenResponse.Builder> {
    private CCGetThirdTokenResponse() { }
    private static readonly CCGetThirdTokenResponse defaultInstance = new CCGetThirdTokenResponse().MakeReadOnly();
    /// <summary>
    /// The name and tag tables are empty, so a binary search on them always misses and any field
    /// reported by name is treated as unknown.
    /// </summary>
    private static readonly string[] _cCGetThirdTokenResponseFieldNames = new string[] {  };
    private static readonly uint[] _cCGetThirdTokenResponseFieldTags = new uint[] {  };
    /// <summary>
    /// Touching SimpleProto.Descriptor forces that class's static setup to run before this type is
    /// used.
    /// </summary>
    static CCGetThirdTokenResponse() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCGetThirdTokenResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCGetThirdTokenResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCGetThirdTokenResponse ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing; only the size cache gets filled.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCGetThirdTokenResponseFieldNames;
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
    /// Always settles on 0, which is stored so later calls return at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null instance of this type equals any other, since there is no field that could
    /// differ.
    /// </summary>
    public override bool Equals(object obj) {
      CCGetThirdTokenResponse other = obj as CCGetThirdTokenResponse;
      if (other == null) return false;
      return true;
    }
    
    /// <summary>
    /// There are no fields, so nothing is printed.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    /// <summary>
    /// Each overload finishes through BuildParsed; every field in the input is consumed as an
    /// unknown field.
    /// </summary>
    public static CCGetThirdTokenResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetThirdTokenResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetThirdTokenResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetThirdTokenResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetThirdTokenResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGetThirdTokenResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGetThirdTokenResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCGetThirdTokenResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGetThirdTokenResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGetThirdTokenResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this; read-only state lives in the Builder's flag.
    /// </summary>
    private CCGetThirdTokenResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCGetThirdTokenResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// This builder shares result while resultIsReadOnly is true and swaps in a new instance on the
    /// first change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGetThirdTokenResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCGetThirdTokenResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCGetThirdTokenResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clearing the flag before MergeFrom stops MergeFrom's own PrepareBuilder call from entering
      /// this branch again.
      /// </summary>
      private CCGetThirdTokenResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGetThirdTokenResponse original = result;
          result = new CCGetThirdTokenResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCGetThirdTokenResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared read-only result needs no copy; a private one is copied through MergeFrom so the
      /// two builders stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGetThirdTokenResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCGetThirdTokenResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it, so the next change allocates a fresh instance.
      /// </summary>
      public override CCGetThirdTokenResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGetThirdTokenResponse) {
          return MergeFrom((CCGetThirdTokenResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// There is nothing to copy: apart from skipping DefaultInstance, this only makes sure result
      /// is a private instance.
      /// </summary>
      public override Builder MergeFrom(CCGetThirdTokenResponse other) {
        if (other == global::com.simple.proto.CCGetThirdTokenResponse.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Each tag is one of three things: invalid (0 with no name), an end-group marker that stops
      /// reading, or an unknown field handed to ParseUnknownField. There is no case for a known
      /// field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGetThirdTokenResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGetThirdTokenResponseFieldTags[field_ordinal];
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
          }
        }
        
        return this;
      }
      
    }
  }
  
}
