/*
 * Defines a protocol buffer message whose only field, number 1, wraps a CCPvpAimOperateRequest,
 * along with a nested Builder that creates and edits it. The static ParseFrom overloads fill a
 * fresh Builder from bytes or a stream and return its result. WriteTo relies on the size that
 * CalcSerializedSize caches. The Builder holds one message and a read-only flag: it shares the
 * instance it was given until the first change and then copies it, so a message handed out by
 * BuildPartial is not altered by later edits on that builder.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCPvpAimOperateResponse : pb::GeneratedMessageLite<CCPvpAimOperateResponse, CCPvpAimOperateResponse.Builder> {
    private CCPvpAimOperateResponse() { }
    /// <summary>
    /// Shared empty message returned by DefaultInstance and used by every new builder as its
    /// starting point; builders copy it before any edit, so it stays empty.
    /// </summary>
    private static readonly CCPvpAimOperateResponse defaultInstance = new CCPvpAimOperateResponse().MakeReadOnly();
    /// <summary>
    /// Field names are kept in ordinal order so MergeFrom can binary-search them, and the tag for
    /// each name sits at the same index of the tag array; 10 is field 1 with the length-delimited
    /// wire type (1 &lt;&lt; 3 | 2).
    /// </summary>
    private static readonly string[] _cCPvpAimOperateResponseFieldNames = new string[] { "pvp_aim_request" };
    private static readonly uint[] _cCPvpAimOperateResponseFieldTags = new uint[] { 10 };
    static CCPvpAimOperateResponse() {
      // Reading SimpleProto.Descriptor runs that class's static initialization before this type is
      // used; the comparison result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCPvpAimOperateResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCPvpAimOperateResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCPvpAimOperateResponse ThisMessage {
      get { return this; }
    }
    
    public const int PvpAimRequestFieldNumber = 1;
    /// <summary>
    /// Presence flag for field 1, kept apart from the value so that an unset field is not
    /// serialized, hashed or compared.
    /// </summary>
    private bool hasPvpAimRequest;
    private global::com.simple.proto.CCPvpAimOperateRequest pvpAimRequest_;
    public bool HasPvpAimRequest {
      get { return hasPvpAimRequest; }
    }
    /// <summary>
    /// Never returns null: when the field was never set or has been cleared, the shared empty
    /// request is returned instead.
    /// </summary>
    public global::com.simple.proto.CCPvpAimOperateRequest PvpAimRequest {
      get { return pvpAimRequest_ ?? global::com.simple.proto.CCPvpAimOperateRequest.DefaultInstance; }
    }
    
    /// <summary>
    /// This message has no required fields of its own, so it is initialized unless a present nested
    /// request reports that it is not.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasPvpAimRequest) {
          if (!PvpAimRequest.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing, because the nested request is written with a length
      // prefix; an unset field writes nothing, so an empty message encodes as zero bytes.
      CalcSerializedSize();
      string[] field_names = _cCPvpAimOperateResponseFieldNames;
      if (hasPvpAimRequest) {
        output.WriteMessage(1, field_names[0], PvpAimRequest);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; any other value is the cached byte count.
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
    /// Computes the encoded size once and caches it; when the field is unset the size stays 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPvpAimRequest) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, PvpAimRequest);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and mixes in the nested request only when it is present, so
    /// messages that are equal under Equals hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasPvpAimRequest) hash ^= pvpAimRequest_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when both lack the field, or both have it and their nested requests
    /// are equal; null or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      CCPvpAimOperateResponse other = obj as CCPvpAimOperateResponse;
      if (other == null) return false;
      if (hasPvpAimRequest != other.hasPvpAimRequest || (hasPvpAimRequest && !pvpAimRequest_.Equals(other.pvpAimRequest_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("pvp_aim_request", hasPvpAimRequest, pvpAimRequest_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload merges its input into a new builder and returns that builder's
    /// result through BuildParsed.
    /// </summary>
    public static CCPvpAimOperateResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPvpAimOperateResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPvpAimOperateResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPvpAimOperateResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPvpAimOperateResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPvpAimOperateResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can be read one after
    /// another from the same stream.
    /// </summary>
    public static CCPvpAimOperateResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCPvpAimOperateResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCPvpAimOperateResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPvpAimOperateResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; callers treat the returned message as no longer
    /// editable.
    /// </summary>
    private CCPvpAimOperateResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned builder shares this message until its first edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCPvpAimOperateResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCPvpAimOperateResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result is shared with others (the default instance, a prototype or a message
      /// already handed out), which means it must be copied before it is changed.
      /// </summary>
      private bool resultIsReadOnly;
      private CCPvpAimOperateResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCPvpAimOperateResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: on the first change after sharing, result is replaced by a new message
      /// and the old contents are merged into it. Every mutating member calls this before touching
      /// result.
      /// </summary>
      private CCPvpAimOperateResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPvpAimOperateResponse original = result;
          result = new CCPvpAimOperateResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCPvpAimOperateResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Falls back to the shared default instance rather than clearing fields one by one; the next
      /// edit copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again, while an editable one is copied through
      /// MergeFrom so that the two builders never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCPvpAimOperateResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCPvpAimOperateResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so a later edit on this builder copies it and leaves
      /// the returned message unchanged; no initialization check happens here.
      /// </summary>
      public override CCPvpAimOperateResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCPvpAimOperateResponse) {
          return MergeFrom((CCPvpAimOperateResponse) other);
        } else {
          // Messages of any other type go to the base class merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCPvpAimOperateResponse other) {
        // Merging the empty default message changes nothing, so it returns before PrepareBuilder
        // copies anything.
        if (other == global::com.simple.proto.CCPvpAimOperateResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPvpAimRequest) {
          MergePvpAimRequest(other.PvpAimRequest);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends, or until an end-group tag closes an enclosing group;
      /// field numbers it does not know are handed to ParseUnknownField instead of raising an
      /// error.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name means the input identified the field by name; the
          // name is mapped to its tag, and an unknown name is handled as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCPvpAimOperateResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCPvpAimOperateResponseFieldTags[field_ordinal];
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
              // If the field is already present, the current request is merged with the incoming
              // one, so a field that appears twice in the input combines rather than replaces, as
              // protocol buffers expect for message fields.
              global::com.simple.proto.CCPvpAimOperateRequest.Builder subBuilder = global::com.simple.proto.CCPvpAimOperateRequest.CreateBuilder();
              if (result.hasPvpAimRequest) {
                subBuilder.MergeFrom(PvpAimRequest);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PvpAimRequest = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasPvpAimRequest {
        get { return result.hasPvpAimRequest; }
      }
      public global::com.simple.proto.CCPvpAimOperateRequest PvpAimRequest {
        get { return result.PvpAimRequest; }
        set { SetPvpAimRequest(value); }
      }
      /// <summary>
      /// Replaces any request already present; a null value throws.
      /// </summary>
      public Builder SetPvpAimRequest(global::com.simple.proto.CCPvpAimOperateRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPvpAimRequest = true;
        result.pvpAimRequest_ = value;
        return this;
      }
      public Builder SetPvpAimRequest(global::com.simple.proto.CCPvpAimOperateRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPvpAimRequest = true;
        // The given builder is built at this point, so later changes to that builder do not reach
        // this message.
        result.pvpAimRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-empty request is already present, the fields of value are merged into a copy of
      /// it; otherwise value simply becomes the field. In both cases the field ends up marked
      /// present.
      /// </summary>
      public Builder MergePvpAimRequest(global::com.simple.proto.CCPvpAimOperateRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPvpAimRequest &&
            result.pvpAimRequest_ != global::com.simple.proto.CCPvpAimOperateRequest.DefaultInstance) {
            result.pvpAimRequest_ = global::com.simple.proto.CCPvpAimOperateRequest.CreateBuilder(result.pvpAimRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.pvpAimRequest_ = value;
        }
        result.hasPvpAimRequest = true;
        return this;
      }
      public Builder ClearPvpAimRequest() {
        PrepareBuilder();
        result.hasPvpAimRequest = false;
        // Clearing the value to null lets the getter fall back to the shared empty request.
        result.pvpAimRequest_ = null;
        return this;
      }
      
    }
  }
  
}
