/*
 * Defines an immutable protocol buffer message carrying one optional int64 field, request_time
 * (field 1), with the same layout as CCHeartbeatRequest, plus a nested Builder. Input from the
 * ParseFrom overloads or the Builder setters lands in the Builder's private result, and
 * BuildPartial freezes that result and returns it. The Builder copies the result only on its first
 * change, through PrepareBuilder. Serialization writes the field only when its presence flag is
 * set and caches the computed length.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCHeartbeatResponse : pb::GeneratedMessageLite<CCHeartbeatResponse, CCHeartbeatResponse.Builder> {
    private CCHeartbeatResponse() { }
    private static readonly CCHeartbeatResponse defaultInstance = new CCHeartbeatResponse().MakeReadOnly();
    /// <summary>
    /// MergeFrom uses this name table, paired with the tag table below, to map the name
    /// "request_time" to tag 8 (field 1, varint).
    /// </summary>
    private static readonly string[] _cCHeartbeatResponseFieldNames = new string[] { "request_time" };
    private static readonly uint[] _cCHeartbeatResponseFieldTags = new uint[] { 8 };
    static CCHeartbeatResponse() {
      // Reads SimpleProto.Descriptor so that class's static initialization runs when this type is
      // first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCHeartbeatResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCHeartbeatResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCHeartbeatResponse ThisMessage {
      get { return this; }
    }
    
    public const int RequestTimeFieldNumber = 1;
    /// <summary>
    /// The flag records whether request_time was set, so an explicit 0 is still serialized and
    /// compared, while an unset field is not.
    /// </summary>
    private bool hasRequestTime;
    private long requestTime_;
    public bool HasRequestTime {
      get { return hasRequestTime; }
    }
    public long RequestTime {
      get { return requestTime_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size before the field is written.
      CalcSerializedSize();
      string[] field_names = _cCHeartbeatResponseFieldNames;
      if (hasRequestTime) {
        output.WriteInt64(1, field_names[0], RequestTime);
      }
    }
    
    /// <summary>
    /// -1 is the not-yet-computed marker; after the first calculation the cached size is never
    /// reset.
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
      if (hasRequestTime) {
        // The cost is one tag byte plus the varint length of the value. Example: 1000 gives 1 + 2
        // = 3 bytes, and a negative value needs a 10-byte varint, giving 11.
        size += pb::CodedOutputStream.ComputeInt64Size(1, RequestTime);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The value is XORed into the type hash only when the field is present.
      if (hasRequestTime) hash ^= requestTime_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCHeartbeatResponse other = obj as CCHeartbeatResponse;
      if (other == null) return false;
      // Unequal presence flags mean inequality, and values are compared only when both are set.
      if (hasRequestTime != other.hasRequestTime || (hasRequestTime && !requestTime_.Equals(other.requestTime_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("request_time", hasRequestTime, requestTime_, writer);
    }
    
    public static CCHeartbeatResponse ParseFrom(pb::ByteString data) {
      // Each parse overload builds through a new Builder and returns the frozen message from
      // BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCHeartbeatResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCHeartbeatResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCHeartbeatResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCHeartbeatResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCHeartbeatResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCHeartbeatResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCHeartbeatResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCHeartbeatResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCHeartbeatResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCHeartbeatResponse MakeReadOnly() {
      // With no repeated fields there is nothing to freeze, so the same instance is returned.
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCHeartbeatResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCHeartbeatResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCHeartbeatResponse result;
      
      public Builder() {
        // A new builder shares the read-only default instance until the first change.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCHeartbeatResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. resultIsReadOnly is cleared before MergeFrom(original) because
      /// MergeFrom calls PrepareBuilder again and would otherwise recurse.
      /// </summary>
      private CCHeartbeatResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCHeartbeatResponse original = result;
          result = new CCHeartbeatResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCHeartbeatResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Reverts to the shared default rather than editing the current result, so a message already
      /// built stays unchanged.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Two builders may share a read-only result, since each copies before writing. A mutable
      /// result is copied into the new builder by merging.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCHeartbeatResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCHeartbeatResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the result and returns it. Any further change on this builder first makes a fresh
      /// copy, so the returned message keeps its value.
      /// </summary>
      public override CCHeartbeatResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCHeartbeatResponse) {
          return MergeFrom((CCHeartbeatResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCHeartbeatResponse other) {
        // The default instance carries nothing to merge, so it returns without copying. Otherwise
        // a set request_time replaces this builder's value, and an unset one is ignored.
        if (other == global::com.simple.proto.CCHeartbeatResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRequestTime) {
          RequestTime = other.RequestTime;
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
          // Name-based readers report a zero tag together with a field name. A known name is
          // mapped to tag 8; an unknown one is passed to ParseUnknownField and reading continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCHeartbeatResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCHeartbeatResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that has no name cannot be a field, so parsing fails with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested in a group. Every other
              // unrecognised tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The value read goes straight into the field, and the returned bool becomes the
              // presence flag.
              result.hasRequestTime = input.ReadInt64(ref result.requestTime_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasRequestTime {
        get { return result.hasRequestTime; }
      }
      public long RequestTime {
        get { return result.RequestTime; }
        set { SetRequestTime(value); }
      }
      public Builder SetRequestTime(long value) {
        PrepareBuilder();
        result.hasRequestTime = true;
        result.requestTime_ = value;
        return this;
      }
      public Builder ClearRequestTime() {
        PrepareBuilder();
        result.hasRequestTime = false;
        // Resets the value to 0 and clears the flag, so the field is dropped from output and
        // equality.
        result.requestTime_ = 0L;
        return this;
      }
      
    }
  }
  
}
