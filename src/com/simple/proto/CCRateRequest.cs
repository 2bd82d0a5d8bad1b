/*
 * Carries one optional uid string as a protocol buffers lite message with getters only, created or
 * parsed through its nested copy-on-write Builder. The Builder writes into a private instance,
 * copied on the first edit from the shared default or a prototype, and BuildPartial hands that
 * instance out and marks the builder read-only again. The hasUid flag decides whether uid is
 * written, sized, hashed, compared and printed, so a uid set to "" is different from an unset one.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCRateRequest : pb::GeneratedMessageLite<CCRateRequest, CCRateRequest.Builder> {
    private CCRateRequest() { }
    /// <summary>
    /// Shared empty instance with hasUid false and uid ""; new builders start from it, and merging
    /// it copies nothing.
    /// </summary>
    private static readonly CCRateRequest defaultInstance = new CCRateRequest().MakeReadOnly();
    /// <summary>
    /// The single name must stay at the same index as its tag in _cCRateRequestFieldTags, because
    /// the stream parser finds the name with Array.BinarySearch and uses that index to look up the
    /// tag.
    /// </summary>
    private static readonly string[] _cCRateRequestFieldNames = new string[] { "uid" };
    /// <summary>
    /// 10 is field 1 shifted left three bits with wire type 2 (length-delimited), matching the case
    /// label in Builder.MergeFrom.
    /// </summary>
    private static readonly uint[] _cCRateRequestFieldTags = new uint[] { 10 };
    /// <summary>
    /// Reading SimpleProto.Descriptor runs that class's static initialization before this type is
    /// used; the result of the comparison is thrown away.
    /// </summary>
    static CCRateRequest() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCRateRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCRateRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCRateRequest ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 1;
    private bool hasUid;
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Computes and caches the size first, then writes uid only if hasUid is set, so an unset uid
    /// produces an empty message body.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCRateRequestFieldNames;
      if (hasUid) {
        output.WriteString(1, field_names[0], Uid);
      }
    }
    
    /// <summary>
    /// -1 is the sentinel for not yet computed; nothing in this class clears the cached value once
    /// it is set.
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
    /// The size is 0 when uid is unset; otherwise it is one tag byte, a varint length and the UTF-8
    /// bytes, so "u42" gives 1 + 1 + 3 = 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// A message with uid set to "" and one with uid unset are not equal, because the has-flags are
    /// compared before the values.
    /// </summary>
    public override bool Equals(object obj) {
      CCRateRequest other = obj as CCRateRequest;
      if (other == null) return false;
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
    }
    
    /// <summary>
    /// Each overload merges the input into a builder started from the default instance and returns
    /// BuildParsed's message; a zero tag in the input raises InvalidTag.
    /// </summary>
    public static CCRateRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRateRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRateRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRateRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRateRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRateRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length first and parses only that many bytes, so several messages can share
    /// one stream.
    /// </summary>
    public static CCRateRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCRateRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCRateRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRateRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged; read-only status is tracked only by the builder's flag.
    /// </summary>
    private CCRateRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCRateRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCRateRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCRateRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCRateRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies a shared result into a new private instance on first write. The flag is cleared
      /// before MergeFrom because MergeFrom and SetUid call back into this method, and with the
      /// flag still true that would recurse without end.
      /// </summary>
      private CCRateRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCRateRequest original = result;
          result = new CCRateRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCRateRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A private result is copied so that the original and the clone never write into the same
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCRateRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCRateRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// After this returns, any setter call makes a fresh copy, so the message already handed out
      /// keeps its value.
      /// </summary>
      public override CCRateRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCRateRequest) {
          return MergeFrom((CCRateRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites uid only if other has it set; merging the default instance returns without
      /// making a copy.
      /// </summary>
      public override Builder MergeFrom(CCRateRequest other) {
        if (other == global::com.simple.proto.CCRateRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end of input; a second uid in the stream replaces the
      /// first.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Lookup by name: "uid" is found at index 0 and becomes tag 10, while unknown names are
          // passed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCRateRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCRateRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // An end-group tag returns control to an enclosing group reader; any other tag is
            // handed to ParseUnknownField.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              result.hasUid = input.ReadString(ref result.uid_);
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
      /// <summary>
      /// Null is rejected before any copy is made, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      /// <summary>
      /// Clears both the flag and the value, so uid is neither written nor counted in equality.
      /// </summary>
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }
      
    }
  }
  
}
