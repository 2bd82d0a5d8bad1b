/*
 * Defines an immutable protocol-buffer request that pairs an optional string uid (field 1) with an
 * optional nested CCSingleData message (field 2), plus a copy-on-write Builder, on the lite
 * runtime of Google.ProtocolBuffers. The nested field is held as a reference and a has-flag, and
 * reading it while it is absent yields the shared empty CCSingleData instead of null. Merging,
 * from another request or from wire input, combines nested data through CCSingleData's builder, so
 * level lists are concatenated rather than replaced. The byte size is computed once and cached
 * before writing.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCSingleLevelUpdateRequest : pb::GeneratedMessageLite<CCSingleLevelUpdateRequest, CCSingleLevelUpdateRequest.Builder> {
    private CCSingleLevelUpdateRequest() { }
    private static readonly CCSingleLevelUpdateRequest defaultInstance = new CCSingleLevelUpdateRequest().MakeReadOnly();
    /// <summary>
    /// Names sorted for the binary search put single_data ahead of uid. Tag 18 is (2 &lt;&lt; 3) |
    /// 2 for the length-delimited nested field, and 10 is (1 &lt;&lt; 3) | 2 for uid.
    /// </summary>
    private static readonly string[] _cCSingleLevelUpdateRequestFieldNames = new string[] { "single_data", "uid" };
    private static readonly uint[] _cCSingleLevelUpdateRequestFieldTags = new uint[] { 18, 10 };
    /// <summary>
    /// Reading the SimpleProto descriptor forces that class's static initialization before first
    /// use.
    /// </summary>
    static CCSingleLevelUpdateRequest() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCSingleLevelUpdateRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCSingleLevelUpdateRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCSingleLevelUpdateRequest ThisMessage {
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
    
    public const int SingleDataFieldNumber = 2;
    /// <summary>
    /// Whenever hasSingleData is true, singleData_ is non-null. Every setter rejects null, the
    /// parse path stores a built message, and ClearSingleData nulls the field only together with
    /// the flag. GetHashCode and Equals rely on this.
    /// </summary>
    private bool hasSingleData;
    private global::com.simple.proto.CCSingleData singleData_;
    public bool HasSingleData {
      get { return hasSingleData; }
    }
    /// <summary>
    /// Falls back to the shared default when nothing is stored, so callers can read LevelInfosCount
    /// without a null check. HasSingleData is the way to tell an absent value from an empty one.
    /// </summary>
    public global::com.simple.proto.CCSingleData SingleData {
      get { return singleData_ ?? global::com.simple.proto.CCSingleData.DefaultInstance; }
    }
    
    /// <summary>
    /// Only a present nested message is checked, so an absent one can never make the request
    /// invalid.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasSingleData) {
          if (!SingleData.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // The name array is alphabetical, so uid is at index 1 and single_data at index 0.
      string[] field_names = _cCSingleLevelUpdateRequestFieldNames;
      if (hasUid) {
        output.WriteString(1, field_names[1], Uid);
      }
      if (hasSingleData) {
        output.WriteMessage(2, field_names[0], SingleData);
      }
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
    /// The nested field costs a tag byte, a varint length and the nested size. For example, a
    /// CCSingleData of 10 bytes adds 1 + 1 + 10 = 12.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasSingleData) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, SingleData);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasSingleData) hash ^= singleData_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCSingleLevelUpdateRequest other = obj as CCSingleLevelUpdateRequest;
      if (other == null) return false;
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      // Nested messages are compared with CCSingleData.Equals, which is order-sensitive on the
      // level list.
      if (hasSingleData != other.hasSingleData || (hasSingleData && !singleData_.Equals(other.singleData_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("single_data", hasSingleData, singleData_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom and ParseDelimitedFrom overload merges the input into a fresh builder and
    /// finishes it with BuildParsed. The delimited forms read a length prefix first.
    /// </summary>
    public static CCSingleLevelUpdateRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSingleLevelUpdateRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSingleLevelUpdateRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSingleLevelUpdateRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSingleLevelUpdateRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSingleLevelUpdateRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCSingleLevelUpdateRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCSingleLevelUpdateRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCSingleLevelUpdateRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSingleLevelUpdateRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing at this level needs freezing, because fields change only through a builder that
    /// holds a private copy.
    /// </summary>
    private CCSingleLevelUpdateRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCSingleLevelUpdateRequest prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. result stays a shared read-only request until the first change, when
    /// PrepareBuilder makes a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCSingleLevelUpdateRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCSingleLevelUpdateRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCSingleLevelUpdateRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The copy shares the nested CCSingleData reference with the original. MergeFrom passes it
      /// to MergeSingleData, which stores it directly because the new copy has none yet.
      /// </summary>
      private CCSingleLevelUpdateRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCSingleLevelUpdateRequest original = result;
          result = new CCSingleLevelUpdateRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCSingleLevelUpdateRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCSingleLevelUpdateRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCSingleLevelUpdateRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it. A later edit copies first, so the returned
      /// request does not change.
      /// </summary>
      public override CCSingleLevelUpdateRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCSingleLevelUpdateRequest) {
          return MergeFrom((CCSingleLevelUpdateRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// uid is overwritten when other has one, but single_data is merged. If both sides hold
      /// levels, the result lists this builder's levels followed by those of other.
      /// </summary>
      public override Builder MergeFrom(CCSingleLevelUpdateRequest other) {
        if (other == global::com.simple.proto.CCSingleLevelUpdateRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasSingleData) {
          MergeSingleData(other.SingleData);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. Named fields with a zero tag are mapped through the
      /// sorted name table, and unknown names and tags are skipped. A bare zero tag throws, and an
      /// end-group tag returns.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCSingleLevelUpdateRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCSingleLevelUpdateRequestFieldTags[field_ordinal];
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
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 18: {
              // A second occurrence of field 2 on the wire merges into the first instead of
              // replacing it. The sub-builder starts from the current nested value, reads the new
              // bytes on top, and the combined result is stored. BuildPartial as defined in
              // CCSingleData does not check IsInitialized.
              global::com.simple.proto.CCSingleData.Builder subBuilder = global::com.simple.proto.CCSingleData.CreateBuilder();
              if (result.hasSingleData) {
                subBuilder.MergeFrom(SingleData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SingleData = subBuilder.BuildPartial();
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
      /// Null is rejected, and an empty string marks the field present.
      /// </summary>
      public Builder SetUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }
      
      public bool HasSingleData {
        get { return result.hasSingleData; }
      }
      public global::com.simple.proto.CCSingleData SingleData {
        get { return result.SingleData; }
        set { SetSingleData(value); }
      }
      /// <summary>
      /// Stores the given message by reference and replaces any earlier nested value rather than
      /// merging with it.
      /// </summary>
      public Builder SetSingleData(global::com.simple.proto.CCSingleData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSingleData = true;
        result.singleData_ = value;
        return this;
      }
      /// <summary>
      /// Builds the nested builder at once, so later edits to that builder do not show up here.
      /// </summary>
      public Builder SetSingleData(global::com.simple.proto.CCSingleData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSingleData = true;
        result.singleData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default nested value already exists, a builder seeded with it merges value in,
      /// so the levels concatenate: 2 existing levels plus a value with 1 gives 3. Otherwise value
      /// is stored as is, by reference. Either way the field ends up present.
      /// </summary>
      public Builder MergeSingleData(global::com.simple.proto.CCSingleData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSingleData &&
            result.singleData_ != global::com.simple.proto.CCSingleData.DefaultInstance) {
            result.singleData_ = global::com.simple.proto.CCSingleData.CreateBuilder(result.singleData_).MergeFrom(value).BuildPartial();
        } else {
          result.singleData_ = value;
        }
        result.hasSingleData = true;
        return this;
      }
      /// <summary>
      /// Nulls the reference together with the flag, after which the getter falls back to the
      /// default instance.
      /// </summary>
      public Builder ClearSingleData() {
        PrepareBuilder();
        result.hasSingleData = false;
        result.singleData_ = null;
        return this;
      }
      
    }
  }
  
}
