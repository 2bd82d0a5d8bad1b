/*
 * Defines an immutable login request message with seven scalar fields and one nested
 * CCVideoExtraRequest, plus a Builder that is the only way to set them. Each field keeps a
 * presence flag next to its value, and the serialization, size, hash, equality and print routines
 * test the flag rather than the value, so an explicitly set empty string or zero still counts as
 * present. The Builder shares a read-only message (the default instance or a prototype) until the
 * first change, then copies it into a private mutable instance. BuildPartial hands that instance
 * out and flips back to read-only, so later edits copy again. Parsing runs the other way: the
 * static ParseFrom overloads feed a fresh Builder, whose stream reader maps wire tags or field
 * names onto the private fields.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCLoginRequest : pb::GeneratedMessageLite<CCLoginRequest, CCLoginRequest.Builder> {
    /// <summary>
    /// Shared empty instance with all presence flags false, strings empty and ints zero. Builders
    /// start from it, Clear returns to it, and merges skip it by reference.
    /// </summary>
    private static readonly CCLoginRequest defaultInstance = new CCLoginRequest().MakeReadOnly();
    /// <summary>
    /// Names are sorted in ordinal order so the stream reader can binary-search them. This order
    /// differs from field-number order, which is why WriteTo indexes it by position; for example,
    /// user_id sits at index 6.
    /// </summary>
    private static readonly string[] _cCLoginRequestFieldNames = new string[] { "ab_test", "api_request", "client_version", "country", "device_id", "token", "user_id", "video_extra_chest_req" };
    /// <summary>
    /// Parallel to the names array, each entry is the wire tag for the name at the same index:
    /// field number shifted left three bits, OR the wire type. For example, user_id = (1 &lt;&lt;
    /// 3) | 2 = 10, ab_test = (4 &lt;&lt; 3) | 0 = 32, and video_extra_chest_req = (8 &lt;&lt; 3) |
    /// 2 = 66.
    /// </summary>
    private static readonly uint[] _cCLoginRequestFieldTags = new uint[] { 32, 56, 18, 42, 50, 26, 10, 66 };
    
    #region Constructors
    /// <summary>
    /// Private, so instances come only from the default instance, the Builder or the parse methods.
    /// </summary>
    private CCLoginRequest() { }
    #endregion
    
    static CCLoginRequest() {
      // Reading SimpleProto.Descriptor makes that class's static initializer run before this type
      // is used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    
    public static CCLoginRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCLoginRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCLoginRequest ThisMessage {
      get { return this; }
    }
    
    public const int UserIdFieldNumber = 1;
    /// <summary>
    /// Each field pairs a presence flag with its value. The flag, not the value, decides whether
    /// the field is written, sized, hashed, compared or printed.
    /// </summary>
    private bool hasUserId;
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    public const int ClientVersionFieldNumber = 2;
    private bool hasClientVersion;
    private string clientVersion_ = "";
    public bool HasClientVersion {
      get { return hasClientVersion; }
    }
    public string ClientVersion {
      get { return clientVersion_; }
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
    
    public const int AbTestFieldNumber = 4;
    private bool hasAbTest;
    private int abTest_;
    public bool HasAbTest {
      get { return hasAbTest; }
    }
    public int AbTest {
      get { return abTest_; }
    }
    
    public const int CountryFieldNumber = 5;
    private bool hasCountry;
    private string country_ = "";
    public bool HasCountry {
      get { return hasCountry; }
    }
    public string Country {
      get { return country_; }
    }
    
    public const int DeviceIdFieldNumber = 6;
    private bool hasDeviceId;
    private string deviceId_ = "";
    public bool HasDeviceId {
      get { return hasDeviceId; }
    }
    public string DeviceId {
      get { return deviceId_; }
    }
    
    public const int ApiRequestFieldNumber = 7;
    private bool hasApiRequest;
    private int apiRequest_;
    public bool HasApiRequest {
      get { return hasApiRequest; }
    }
    public int ApiRequest {
      get { return apiRequest_; }
    }
    
    public const int VideoExtraChestReqFieldNumber = 8;
    private bool hasVideoExtraChestReq;
    private global::com.simple.proto.CCVideoExtraRequest videoExtraChestReq_;
    public bool HasVideoExtraChestReq {
      get { return hasVideoExtraChestReq; }
    }
    public global::com.simple.proto.CCVideoExtraRequest VideoExtraChestReq {
      // An unset or cleared (null) nested message reads as CCVideoExtraRequest's default instance,
      // so callers never get null here.
      get { return videoExtraChestReq_ ?? global::com.simple.proto.CCVideoExtraRequest.DefaultInstance; }
    }
    
    /// <summary>
    /// Only user_id and ab_test are required; the other six may be absent. An ab_test of 0 still
    /// passes, because the check reads the flag.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUserId) return false;
        if (!hasAbTest) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the present fields in field-number order, each with its number and its name taken
    /// from the sorted names array.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and caches this message's size before any bytes are
      // written.
      int size = SerializedSize;
      string[] field_names = _cCLoginRequestFieldNames;
      if (hasUserId) {
        output.WriteString(1, field_names[6], UserId);
      }
      if (hasClientVersion) {
        output.WriteString(2, field_names[2], ClientVersion);
      }
      if (hasToken) {
        output.WriteString(3, field_names[5], Token);
      }
      if (hasAbTest) {
        output.WriteInt32(4, field_names[0], AbTest);
      }
      if (hasCountry) {
        output.WriteString(5, field_names[3], Country);
      }
      if (hasDeviceId) {
        output.WriteString(6, field_names[4], DeviceId);
      }
      if (hasApiRequest) {
        output.WriteInt32(7, field_names[1], ApiRequest);
      }
      if (hasVideoExtraChestReq) {
        // The nested message is written length-delimited under field 8.
        output.WriteMessage(8, field_names[7], VideoExtraChestReq);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any real size is zero or more, so an empty message caches 0.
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
    /// Sums the encoded size of each present field, tag included, then caches the total. A message
    /// holding only user_id = "u1" costs 1 tag byte + 1 length byte + 2 bytes = 4.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUserId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
      }
      if (hasClientVersion) {
        size += pb::CodedOutputStream.ComputeStringSize(2, ClientVersion);
      }
      if (hasToken) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Token);
      }
      if (hasAbTest) {
        // Int32 values are varint-encoded, and negative numbers take ten bytes, so ab_test = -1
        // adds 11 bytes including its tag.
        size += pb::CodedOutputStream.ComputeInt32Size(4, AbTest);
      }
      if (hasCountry) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Country);
      }
      if (hasDeviceId) {
        size += pb::CodedOutputStream.ComputeStringSize(6, DeviceId);
      }
      if (hasApiRequest) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, ApiRequest);
      }
      if (hasVideoExtraChestReq) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, VideoExtraChestReq);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field. Absent fields add nothing,
      // which matches Equals ignoring the values of absent fields.
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasClientVersion) hash ^= clientVersion_.GetHashCode();
      if (hasToken) hash ^= token_.GetHashCode();
      if (hasAbTest) hash ^= abTest_.GetHashCode();
      if (hasCountry) hash ^= country_.GetHashCode();
      if (hasDeviceId) hash ^= deviceId_.GetHashCode();
      if (hasApiRequest) hash ^= apiRequest_.GetHashCode();
      if (hasVideoExtraChestReq) hash ^= videoExtraChestReq_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCLoginRequest other = obj as CCLoginRequest;
      if (other == null) return false;
      // Two messages are equal only when every field has the same presence flag and, if present,
      // the same value. A field set to "" therefore differs from an unset one.
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasClientVersion != other.hasClientVersion || (hasClientVersion && !clientVersion_.Equals(other.clientVersion_))) return false;
      if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
      if (hasAbTest != other.hasAbTest || (hasAbTest && !abTest_.Equals(other.abTest_))) return false;
      if (hasCountry != other.hasCountry || (hasCountry && !country_.Equals(other.country_))) return false;
      if (hasDeviceId != other.hasDeviceId || (hasDeviceId && !deviceId_.Equals(other.deviceId_))) return false;
      if (hasApiRequest != other.hasApiRequest || (hasApiRequest && !apiRequest_.Equals(other.apiRequest_))) return false;
      // The nested message is compared with its own Equals.
      if (hasVideoExtraChestReq != other.hasVideoExtraChestReq || (hasVideoExtraChestReq && !videoExtraChestReq_.Equals(other.videoExtraChestReq_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Prints fields in field-number order; PrintField receives the presence flag along with each
      // name and value.
      PrintField("user_id", hasUserId, userId_, writer);
      PrintField("client_version", hasClientVersion, clientVersion_, writer);
      PrintField("token", hasToken, token_, writer);
      PrintField("ab_test", hasAbTest, abTest_, writer);
      PrintField("country", hasCountry, country_, writer);
      PrintField("device_id", hasDeviceId, deviceId_, writer);
      PrintField("api_request", hasApiRequest, apiRequest_, writer);
      PrintField("video_extra_chest_req", hasVideoExtraChestReq, videoExtraChestReq_, writer);
    }
    #region MessageLite methods
    public static CCLoginRequest ParseFrom(pb::ByteString data) {
      // Every parse overload builds through a fresh Builder and finishes with BuildParsed. The
      // overloads that take an extension registry pass it on to the stream reader.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLoginRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLoginRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLoginRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLoginRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLoginRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCLoginRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited variant reads a length prefix first, so several messages can be read one
      // after another from one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCLoginRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCLoginRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLoginRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only state lives in the Builder's resultIsReadOnly flag, not
    /// in the message itself.
    /// </summary>
    private CCLoginRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCLoginRequest prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCLoginRequest, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message) and must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private CCLoginRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCLoginRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      #region Private methods
      /// <summary>
      /// This copy-on-write step is the first thing every mutator calls. When result is shared, it
      /// swaps in a fresh instance and copies the original's present fields into it. Starting from
      /// the default instance, the merge returns at once and leaves an empty mutable message.
      /// </summary>
      private CCLoginRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCLoginRequest original = result;
          result = new CCLoginRequest();
          resultIsReadOnly = false;
          // The flag is cleared before this merge, so the PrepareBuilder call inside MergeFrom
          // does not copy a second time.
          MergeFrom(original);
        }
        return result;
      }
      #endregion
      
      #region MessageLiteBuilder methods
      public override bool IsInitialized {
        // Reflects the current result, shared or private, without copying it.
        get { return result.IsInitialized; }
      }
      
      protected override CCLoginRequest MessageBeingBuilt {
        // Any access through the base class to the message being built forces a private copy.
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Points back at the shared default instance instead of clearing each field, so nothing is
        // allocated until the next change.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders. A private one is copied field by
        // field, so later edits to either builder stay apart.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCLoginRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCLoginRequest.DefaultInstance; }
      }
      
      public override CCLoginRequest BuildPartial() {
        // Does not check IsInitialized, so required fields may be missing from the returned
        // message. Marking result read-only makes the next setter copy it instead of changing the
        // message just returned.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Messages of any other type go to the base class's merge.
        if (other is CCLoginRequest) {
          return MergeFrom((CCLoginRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCLoginRequest other) {
        // Reference check: merging the default instance would change nothing.
        if (other == global::com.simple.proto.CCLoginRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars present in other overwrite ours, and absent ones leave ours alone. For example,
        // if ours has token "a" and other has token "b" but no country, token becomes "b" and
        // country stays as it was.
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasClientVersion) {
          ClientVersion = other.ClientVersion;
        }
        if (other.HasToken) {
          Token = other.Token;
        }
        if (other.HasAbTest) {
          AbTest = other.AbTest;
        }
        if (other.HasCountry) {
          Country = other.Country;
        }
        if (other.HasDeviceId) {
          DeviceId = other.DeviceId;
        }
        if (other.HasApiRequest) {
          ApiRequest = other.ApiRequest;
        }
        if (other.HasVideoExtraChestReq) {
          // The nested message is merged field by field rather than replaced.
          MergeVideoExtraChestReq(other.VideoExtraChestReq);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears. When a scalar field occurs
      /// more than once, the last value wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input; field_name is only filled when the input
        // names its fields.
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means the input identifies fields by name. The name is
          // binary-searched in the sorted array and replaced by the matching wire tag, so
          // "country" at index 3 maps to 42. Unknown names go to unknown-field handling and the
          // loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCLoginRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCLoginRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name never identifies a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the group this message was read inside, so control returns
              // to the enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unknown tags go to unknown-field handling. This includes a known field number
              // arriving with a different wire type, such as field 1 as a varint (tag 8).
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each read stores straight into result's private field through ref and sets the
              // presence flag from the reader's return value.
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            case 18: {
              result.hasClientVersion = input.ReadString(ref result.clientVersion_);
              break;
            }
            case 26: {
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
            case 32: {
              result.hasAbTest = input.ReadInt32(ref result.abTest_);
              break;
            }
            case 42: {
              result.hasCountry = input.ReadString(ref result.country_);
              break;
            }
            case 50: {
              result.hasDeviceId = input.ReadString(ref result.deviceId_);
              break;
            }
            case 56: {
              result.hasApiRequest = input.ReadInt32(ref result.apiRequest_);
              break;
            }
            case 66: {
              // A repeated nested field merges: the sub-builder starts from the current value, if
              // any, and then reads the new bytes on top of it.
              global::com.simple.proto.CCVideoExtraRequest.Builder subBuilder = global::com.simple.proto.CCVideoExtraRequest.CreateBuilder();
              if (result.hasVideoExtraChestReq) {
                subBuilder.MergeFrom(VideoExtraChestReq);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through the Builder's property setter, so the null check and PrepareBuilder
              // apply.
              VideoExtraChestReq = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      #endregion
      
      public bool HasUserId {
        get { return result.hasUserId; }
      }
      public string UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      public Builder SetUserId(string value) {
        // Null is rejected. To unset a string field, use its Clear method, which also resets the
        // value to empty.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        // Reset to empty, so the getter still returns a non-null string after clearing.
        result.userId_ = "";
        return this;
      }
      
      public bool HasClientVersion {
        get { return result.hasClientVersion; }
      }
      public string ClientVersion {
        get { return result.ClientVersion; }
        set { SetClientVersion(value); }
      }
      public Builder SetClientVersion(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasClientVersion = true;
        result.clientVersion_ = value;
        return this;
      }
      public Builder ClearClientVersion() {
        PrepareBuilder();
        result.hasClientVersion = false;
        result.clientVersion_ = "";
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
      
      public bool HasAbTest {
        get { return result.hasAbTest; }
      }
      public int AbTest {
        get { return result.AbTest; }
        set { SetAbTest(value); }
      }
      /// <summary>
      /// Int fields have no null check, and setting 0 still marks the field present.
      /// </summary>
      public Builder SetAbTest(int value) {
        PrepareBuilder();
        result.hasAbTest = true;
        result.abTest_ = value;
        return this;
      }
      public Builder ClearAbTest() {
        PrepareBuilder();
        result.hasAbTest = false;
        result.abTest_ = 0;
        return this;
      }
      
      public bool HasCountry {
        get { return result.hasCountry; }
      }
      public string Country {
        get { return result.Country; }
        set { SetCountry(value); }
      }
      public Builder SetCountry(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCountry = true;
        result.country_ = value;
        return this;
      }
      public Builder ClearCountry() {
        PrepareBuilder();
        result.hasCountry = false;
        result.country_ = "";
        return this;
      }
      
      public bool HasDeviceId {
        get { return result.hasDeviceId; }
      }
      public string DeviceId {
        get { return result.DeviceId; }
        set { SetDeviceId(value); }
      }
      public Builder SetDeviceId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeviceId = true;
        result.deviceId_ = value;
        return this;
      }
      public Builder ClearDeviceId() {
        PrepareBuilder();
        result.hasDeviceId = false;
        result.deviceId_ = "";
        return this;
      }
      
      public bool HasApiRequest {
        get { return result.hasApiRequest; }
      }
      public int ApiRequest {
        get { return result.ApiRequest; }
        set { SetApiRequest(value); }
      }
      public Builder SetApiRequest(int value) {
        PrepareBuilder();
        result.hasApiRequest = true;
        result.apiRequest_ = value;
        return this;
      }
      public Builder ClearApiRequest() {
        PrepareBuilder();
        result.hasApiRequest = false;
        result.apiRequest_ = 0;
        return this;
      }
      
      public bool HasVideoExtraChestReq {
        get { return result.hasVideoExtraChestReq; }
      }
      public global::com.simple.proto.CCVideoExtraRequest VideoExtraChestReq {
        get { return result.VideoExtraChestReq; }
        set { SetVideoExtraChestReq(value); }
      }
      public Builder SetVideoExtraChestReq(global::com.simple.proto.CCVideoExtraRequest value) {
        // Null is rejected; ClearVideoExtraChestReq is the way to remove the nested message.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVideoExtraChestReq = true;
        result.videoExtraChestReq_ = value;
        return this;
      }
      public Builder SetVideoExtraChestReq(global::com.simple.proto.CCVideoExtraRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVideoExtraChestReq = true;
        // Stores the message returned by builderForValue.Build(), not the builder itself.
        result.videoExtraChestReq_ = builderForValue.Build();
        return this;
      }
      public Builder MergeVideoExtraChestReq(global::com.simple.proto.CCVideoExtraRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges into the existing nested value only when one is set and is not the default
        // instance; otherwise the incoming value is stored as given. With nothing set, value is
        // kept by reference; with a set value, a new merged copy replaces it.
        if (result.hasVideoExtraChestReq &&
            result.videoExtraChestReq_ != global::com.simple.proto.CCVideoExtraRequest.DefaultInstance) {
            result.videoExtraChestReq_ = global::com.simple.proto.CCVideoExtraRequest.CreateBuilder(result.videoExtraChestReq_).MergeFrom(value).BuildPartial();
        } else {
          result.videoExtraChestReq_ = value;
        }
        result.hasVideoExtraChestReq = true;
        return this;
      }
      public Builder ClearVideoExtraChestReq() {
        PrepareBuilder();
        result.hasVideoExtraChestReq = false;
        // Stored as null rather than the default instance; the message getter maps null back to
        // the default instance.
        result.videoExtraChestReq_ = null;
        return this;
      }
    }
  }
  
}

#endregion Designer generated code
