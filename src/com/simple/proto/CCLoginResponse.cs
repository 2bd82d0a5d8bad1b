/*
 * Holds seven fields as an immutable protocol-buffers lite message: a result code, a player
 * record, a timestamp, a file item, version info, an API response code and a video-extra response.
 * Only the result field is required by IsInitialized. Each field is stored as a value plus a
 * has-flag. Instances come from DefaultInstance, ParseFrom or the nested Builder. The Builder
 * shares a read-only message until its first change and then copies it, so a message returned by
 * BuildPartial is not changed by later calls on that builder. Parsing runs ParseFrom, then a new
 * Builder, then MergeFrom, which dispatches on wire tags to fill the message, while writing uses
 * WriteTo and a byte size memoized after its first computation.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCLoginResponse : pb::GeneratedMessageLite<CCLoginResponse, CCLoginResponse.Builder> {
    /// <summary>
    /// Each wire tag is the field number shifted left three bits plus the wire type. For example,
    /// Result gets (1 &lt;&lt; 3) | 0 = 8 as a varint, and Player gets (2 &lt;&lt; 3) | 2 = 18 as a
    /// length-delimited message.
    /// </summary>
    public const int ResultFieldNumber = 1;
    public const int PlayerFieldNumber = 2;
    public const int CurrTimestampFieldNumber = 3;
    public const int RsInfoCfgItemFieldNumber = 4;
    public const int VersionInfFieldNumber = 5;
    public const int ApiResponseFieldNumber = 6;
    public const int VideoExtraChestResFieldNumber = 7;
    /// <summary>
    /// Shared empty read-only instance. New builders start from it, and Clear returns to it.
    /// </summary>
    private static readonly CCLoginResponse defaultInstance;
    
    /// <summary>
    /// Names are kept in ordinal order because MergeFrom finds them with Array.BinarySearch. The
    /// tag array below is parallel, so each name and its tag must stay at the same index. For
    /// example, "player" at index 2 maps to tag 18.
    /// </summary>
    private static readonly string[] _cCLoginResponseFieldNames = new string[] { "api_response", "curr_timestamp", "player", "result", "rs_info_cfg_item", "version_inf", "video_extra_chest_res" };
    private static readonly uint[] _cCLoginResponseFieldTags = new uint[] { 48, 24, 18, 8, 34, 42, 58 };
    
    /// <summary>
    /// Private, so other code obtains instances only through DefaultInstance, the ParseFrom
    /// overloads or a Builder.
    /// </summary>
    private CCLoginResponse() {
    }
	
	/// <summary>
	/// Creates the default instance once. The discarded ReferenceEquals call only reads
	/// SimpleProto.Descriptor, which runs that type's static initialization before this type is
	/// used.
	/// </summary>
	static CCLoginResponse() {
      defaultInstance = new CCLoginResponse().MakeReadOnly();
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCLoginResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCLoginResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCLoginResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The has-flag, not the value, says whether a field is present. A Result of 0 with hasResult
    /// false is absent and is not written.
    /// </summary>
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    private bool hasPlayer;
    private global::com.simple.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.simple.proto.CCPlayer Player {
      // Never returns null, because an unset player falls back to CCPlayer's default instance.
      // Callers must check HasPlayer to tell an absent player from an empty one.
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    private bool hasCurrTimestamp;
    private long currTimestamp_;
    public bool HasCurrTimestamp {
      get { return hasCurrTimestamp; }
    }
    public long CurrTimestamp {
      get { return currTimestamp_; }
    }
    
    private bool hasRsInfoCfgItem;
    private global::com.simple.proto.CCFileItem rsInfoCfgItem_;
    public bool HasRsInfoCfgItem {
      get { return hasRsInfoCfgItem; }
    }
    public global::com.simple.proto.CCFileItem RsInfoCfgItem {
      // Same fallback as Player: the getter never returns null, so HasRsInfoCfgItem is the only
      // way to see absence.
      get { return rsInfoCfgItem_ ?? global::com.simple.proto.CCFileItem.DefaultInstance; }
    }
    
    private bool hasVersionInf;
    private global::com.simple.proto.CCVersionInf versionInf_;
    public bool HasVersionInf {
      get { return hasVersionInf; }
    }
    public global::com.simple.proto.CCVersionInf VersionInf {
      get { return versionInf_ ?? global::com.simple.proto.CCVersionInf.DefaultInstance; }
    }
    
    private bool hasApiResponse;
    private int apiResponse_;
    public bool HasApiResponse {
      get { return hasApiResponse; }
    }
    public int ApiResponse {
      get { return apiResponse_; }
    }
    
    private bool hasVideoExtraChestRes;
    private global::com.simple.proto.CCVideoExtraResponse videoExtraChestRes_;
    public bool HasVideoExtraChestRes {
      get { return hasVideoExtraChestRes; }
    }
    public global::com.simple.proto.CCVideoExtraResponse VideoExtraChestRes {
      get { return videoExtraChestRes_ ?? global::com.simple.proto.CCVideoExtraResponse.DefaultInstance; }
    }
    
    /// <summary>
    /// Result is the only required field. Nested messages are checked only when present, so an
    /// absent player never fails this check, but a present player missing its own required fields
    /// does.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        if (HasRsInfoCfgItem) {
          if (!RsInfoCfgItem.IsInitialized) return false;
        }
        if (HasVideoExtraChestRes) {
          if (!VideoExtraChestRes.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in ascending field number, each only when its has-flag is set.
    /// field_names is indexed by sorted-name position, not by field number; for example, Result
    /// uses index 3 ("result") and ApiResponse uses index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCLoginResponseFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[3], Result);
      }
      if (hasPlayer) {
        output.WriteMessage(2, field_names[2], Player);
      }
      if (hasCurrTimestamp) {
        output.WriteInt64(3, field_names[1], CurrTimestamp);
      }
      if (hasRsInfoCfgItem) {
        output.WriteMessage(4, field_names[4], RsInfoCfgItem);
      }
      if (hasVersionInf) {
        output.WriteMessage(5, field_names[5], VersionInf);
      }
      if (hasApiResponse) {
        output.WriteInt32(6, field_names[0], ApiResponse);
      }
      if (hasVideoExtraChestRes) {
        output.WriteMessage(7, field_names[6], VideoExtraChestRes);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. The first SerializedSize call stores the byte
    /// count here, and later calls return it without walking the fields again.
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
    /// Sums the tag-plus-value size of every present field. ComputeMessageSize adds each nested
    /// message's own size plus its length prefix. The re-check of the memo lets a direct call
    /// return early as well.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Player);
      }
      if (hasCurrTimestamp) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, CurrTimestamp);
      }
      if (hasRsInfoCfgItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, RsInfoCfgItem);
      }
      if (hasVersionInf) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, VersionInf);
      }
      if (hasApiResponse) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, ApiResponse);
      }
      if (hasVideoExtraChestRes) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, VideoExtraChestRes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field, so a value left
    /// behind a cleared flag contributes nothing.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      if (hasCurrTimestamp) hash ^= currTimestamp_.GetHashCode();
      if (hasRsInfoCfgItem) hash ^= rsInfoCfgItem_.GetHashCode();
      if (hasVersionInf) hash ^= versionInf_.GetHashCode();
      if (hasApiResponse) hash ^= apiResponse_.GetHashCode();
      if (hasVideoExtraChestRes) hash ^= videoExtraChestRes_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when every field has the same presence on both sides and, where present, equal
    /// values. Stored values behind a false flag are ignored.
    /// </summary>
    public override bool Equals(object obj) {
		CCLoginResponse other = obj as CCLoginResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      if (hasCurrTimestamp != other.hasCurrTimestamp || (hasCurrTimestamp && !currTimestamp_.Equals(other.currTimestamp_))) return false;
      if (hasRsInfoCfgItem != other.hasRsInfoCfgItem || (hasRsInfoCfgItem && !rsInfoCfgItem_.Equals(other.rsInfoCfgItem_))) return false;
      if (hasVersionInf != other.hasVersionInf || (hasVersionInf && !versionInf_.Equals(other.versionInf_))) return false;
      if (hasApiResponse != other.hasApiResponse || (hasApiResponse && !apiResponse_.Equals(other.apiResponse_))) return false;
      if (hasVideoExtraChestRes != other.hasVideoExtraChestRes || (hasVideoExtraChestRes && !videoExtraChestRes_.Equals(other.videoExtraChestRes_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each value is passed together with its has-flag, so PrintField can skip absent fields. The
    /// labels are the wire names, not the C# property names.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("curr_timestamp", hasCurrTimestamp, currTimestamp_, writer);
      PrintField("rs_info_cfg_item", hasRsInfoCfgItem, rsInfoCfgItem_, writer);
      PrintField("version_inf", hasVersionInf, versionInf_, writer);
      PrintField("api_response", hasApiResponse, apiResponse_, writer);
      PrintField("video_extra_chest_res", hasVideoExtraChestRes, videoExtraChestRes_, writer);
    }
    #region MessageLite[BuilderLite] methods
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload takes the same path: a fresh builder merges
    /// the input, then BuildParsed finishes the message. The delimited forms first read a length
    /// prefix, so several messages can follow one another on one stream.
    /// </summary>
    public static CCLoginResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLoginResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLoginResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLoginResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLoginResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLoginResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCLoginResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCLoginResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCLoginResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLoginResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked only by the builder's
    /// resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private CCLoginResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message read-only and copies it only on its first change, so
    /// ToBuilder allocates no copy until a setter or merge runs.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCLoginResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. result holds either a shared read-only message (the default instance,
    /// a prototype, or one already returned by BuildPartial) or a private message it may change
    /// freely; resultIsReadOnly tells which.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCLoginResponse, Builder> {
      private bool resultIsReadOnly;
      private CCLoginResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying. PrepareBuilder copies it before the first change, so
      /// cloneFrom itself is not altered by this builder.
      /// </summary>
      internal Builder(CCLoginResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Every mutator calls this before writing. On the first change it swaps in a fresh message
      /// and copies the old one's fields into it. The flag must be cleared before MergeFrom,
      /// because MergeFrom calls PrepareBuilder again and would otherwise start another copy.
      /// Copying from the default instance returns at once and leaves an empty message.
      /// </summary>
      private CCLoginResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCLoginResponse original = result;
          result = new CCLoginResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      /// <summary>
      /// Reports on the message being built, so it stays false until SetResult runs or a parse
      /// supplies field 1.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base class reaches the message through this property, so that access also triggers the
      /// copy-on-write step.
      /// </summary>
      protected override CCLoginResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the working message and shares the default instance again. No copy is made until the
      /// next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied field by field,
      /// so later edits to either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCLoginResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCLoginResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current message and marks it read-only, so the next change on this builder
      /// copies it instead of altering the returned instance. No required-field check runs here.
      /// Calling it twice without changes in between returns the same instance.
      /// </summary>
      public override CCLoginResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Sends a message of this exact type to the typed overload. Any other message type goes to
      /// the base class's handling.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCLoginResponse) {
          return MergeFrom((CCLoginResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars present in other overwrite this builder's values, while present nested messages go
      /// through the Merge methods rather than being replaced. Merging the default instance returns
      /// before PrepareBuilder, so it skips even the copy-on-write step.
      /// </summary>
      public override Builder MergeFrom(CCLoginResponse other) {
        if (other == global::com.simple.proto.CCLoginResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        if (other.HasCurrTimestamp) {
          CurrTimestamp = other.CurrTimestamp;
        }
        if (other.HasRsInfoCfgItem) {
          MergeRsInfoCfgItem(other.RsInfoCfgItem);
        }
        if (other.HasVersionInf) {
          MergeVersionInf(other.VersionInf);
        }
        if (other.HasApiResponse) {
          ApiResponse = other.ApiResponse;
        }
        if (other.HasVideoExtraChestRes) {
          MergeVideoExtraChestRes(other.VideoExtraChestRes);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag closes an enclosing group. A tag of 0
      /// with a field name comes from name-keyed input. The name is looked up in the sorted table
      /// and replaced by its numeric tag, so "curr_timestamp" at index 1 becomes 24. A name that is
      /// not found goes to ParseUnknownField, and the loop moves on.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCLoginResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCLoginResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that survives the name lookup is not a valid field, so parsing stops
              // with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was being read as a group inside another
              // message. Returning here hands control back to the outer reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognised tags are handed to ParseUnknownField instead of ending the loop.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The value is read straight into the message's field, and the call's boolean result
              // becomes the has-flag.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 18: {
              // The sub-builder is seeded with any existing player, so a repeated occurrence of
              // field 2 merges into the earlier value instead of replacing it. BuildPartial is
              // used, so no required-field check runs on the nested message during the parse.
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) { subBuilder.MergeFrom(Player); }
              input.ReadMessage(subBuilder, extensionRegistry);
              Player = subBuilder.BuildPartial();
              break;
            }
            case 24: {
              result.hasCurrTimestamp = input.ReadInt64(ref result.currTimestamp_);
              break;
            }
            case 34: {
              // Same merge-on-repeat pattern as the player case, for field 4 (tag (4 << 3) | 2 =
              // 34).
              global::com.simple.proto.CCFileItem.Builder subBuilder = global::com.simple.proto.CCFileItem.CreateBuilder();
              if (result.hasRsInfoCfgItem) { subBuilder.MergeFrom(RsInfoCfgItem); }
              input.ReadMessage(subBuilder, extensionRegistry);
              RsInfoCfgItem = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              // Field 5 is length-delimited, so its tag is (5 << 3) | 2 = 42. It is merged the
              // same way as the player.
              global::com.simple.proto.CCVersionInf.Builder subBuilder = global::com.simple.proto.CCVersionInf.CreateBuilder();
              if (result.hasVersionInf) { subBuilder.MergeFrom(VersionInf); }
              input.ReadMessage(subBuilder, extensionRegistry);
              VersionInf = subBuilder.BuildPartial();
              break;
            }
            case 48: {
              // Field 6 is a varint, so its tag is (6 << 3) | 0 = 48.
              result.hasApiResponse = input.ReadInt32(ref result.apiResponse_);
              break;
            }
            case 58: {
              // Field 7 is a message with tag (7 << 3) | 2 = 58, merged like the other nested
              // fields.
              global::com.simple.proto.CCVideoExtraResponse.Builder subBuilder = global::com.simple.proto.CCVideoExtraResponse.CreateBuilder();
              if (result.hasVideoExtraChestRes) { subBuilder.MergeFrom(VideoExtraChestRes); }
              input.ReadMessage(subBuilder, extensionRegistry);
              VideoExtraChestRes = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Setting a scalar marks it present even when the value is 0. So SetResult(0) is written to
      /// the wire and satisfies IsInitialized, while an unset Result does neither.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so Equals, GetHashCode, WriteTo and IsInitialized all
      /// treat the field as absent.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasPlayer {
        get { return result.hasPlayer; }
      }
      public global::com.simple.proto.CCPlayer Player {
        get { return result.Player; }
        set { SetPlayer(value); }
      }
      /// <summary>
      /// ThrowIfNull runs before PrepareBuilder, so a rejected null leaves a shared read-only
      /// message uncopied.
      /// </summary>
      public Builder SetPlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() returns at the time of this call.
      /// </summary>
      public Builder SetPlayer(global::com.simple.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a player is already present and is not CCPlayer's default instance, the two are merged
      /// through CCPlayer's builder into a new message. Otherwise value is stored as it is. Either
      /// way the field ends up present.
      /// </summary>
      public Builder MergePlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPlayer &&
            result.player_ != global::com.simple.proto.CCPlayer.DefaultInstance) {
            result.player_ = global::com.simple.proto.CCPlayer.CreateBuilder(result.player_).MergeFrom(value).BuildPartial();
        } else {
          result.player_ = value;
        }
        result.hasPlayer = true;
        return this;
      }
      /// <summary>
      /// Null makes the Player getter fall back to the default instance.
      /// </summary>
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        result.player_ = null;
        return this;
      }
      
      public bool HasCurrTimestamp {
        get { return result.hasCurrTimestamp; }
      }
      public long CurrTimestamp {
        get { return result.CurrTimestamp; }
        set { SetCurrTimestamp(value); }
      }
      /// <summary>
      /// Marks the timestamp present, even for 0L.
      /// </summary>
      public Builder SetCurrTimestamp(long value) {
        PrepareBuilder();
        result.hasCurrTimestamp = true;
        result.currTimestamp_ = value;
        return this;
      }
      public Builder ClearCurrTimestamp() {
        PrepareBuilder();
        result.hasCurrTimestamp = false;
        result.currTimestamp_ = 0L;
        return this;
      }
      
      public bool HasRsInfoCfgItem {
        get { return result.hasRsInfoCfgItem; }
      }
      public global::com.simple.proto.CCFileItem RsInfoCfgItem {
        get { return result.RsInfoCfgItem; }
        set { SetRsInfoCfgItem(value); }
      }
      public Builder SetRsInfoCfgItem(global::com.simple.proto.CCFileItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRsInfoCfgItem = true;
        result.rsInfoCfgItem_ = value;
        return this;
      }
      public Builder SetRsInfoCfgItem(global::com.simple.proto.CCFileItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRsInfoCfgItem = true;
        result.rsInfoCfgItem_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same rule as MergePlayer: merge into an existing non-default item, otherwise store value
      /// directly.
      /// </summary>
      public Builder MergeRsInfoCfgItem(global::com.simple.proto.CCFileItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRsInfoCfgItem &&
            result.rsInfoCfgItem_ != global::com.simple.proto.CCFileItem.DefaultInstance) {
            result.rsInfoCfgItem_ = global::com.simple.proto.CCFileItem.CreateBuilder(result.rsInfoCfgItem_).MergeFrom(value).BuildPartial();
        } else {
          result.rsInfoCfgItem_ = value;
        }
        result.hasRsInfoCfgItem = true;
        return this;
      }
      /// <summary>
      /// After clearing, RsInfoCfgItem returns CCFileItem's default instance.
      /// </summary>
      public Builder ClearRsInfoCfgItem() {
        PrepareBuilder();
        result.hasRsInfoCfgItem = false;
        result.rsInfoCfgItem_ = null;
        return this;
      }
      
      public bool HasVersionInf {
        get { return result.hasVersionInf; }
      }
      public global::com.simple.proto.CCVersionInf VersionInf {
        get { return result.VersionInf; }
        set { SetVersionInf(value); }
      }
      public Builder SetVersionInf(global::com.simple.proto.CCVersionInf value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVersionInf = true;
        result.versionInf_ = value;
        return this;
      }
      public Builder SetVersionInf(global::com.simple.proto.CCVersionInf.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVersionInf = true;
        result.versionInf_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into existing version info only when it is present and not the default instance.
      /// Otherwise value replaces it.
      /// </summary>
      public Builder MergeVersionInf(global::com.simple.proto.CCVersionInf value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVersionInf &&
            result.versionInf_ != global::com.simple.proto.CCVersionInf.DefaultInstance) {
            result.versionInf_ = global::com.simple.proto.CCVersionInf.CreateBuilder(result.versionInf_).MergeFrom(value).BuildPartial();
        } else {
          result.versionInf_ = value;
        }
        result.hasVersionInf = true;
        return this;
      }
      public Builder ClearVersionInf() {
        PrepareBuilder();
        result.hasVersionInf = false;
        result.versionInf_ = null;
        return this;
      }
      
      public bool HasApiResponse {
        get { return result.hasApiResponse; }
      }
      public int ApiResponse {
        get { return result.ApiResponse; }
        set { SetApiResponse(value); }
      }
      /// <summary>
      /// ApiResponse is optional, so unlike Result its presence does not affect IsInitialized.
      /// </summary>
      public Builder SetApiResponse(int value) {
        PrepareBuilder();
        result.hasApiResponse = true;
        result.apiResponse_ = value;
        return this;
      }
      public Builder ClearApiResponse() {
        PrepareBuilder();
        result.hasApiResponse = false;
        result.apiResponse_ = 0;
        return this;
      }
      
      public bool HasVideoExtraChestRes {
        get { return result.hasVideoExtraChestRes; }
      }
      public global::com.simple.proto.CCVideoExtraResponse VideoExtraChestRes {
        get { return result.VideoExtraChestRes; }
        set { SetVideoExtraChestRes(value); }
      }
      /// <summary>
      /// A present VideoExtraChestRes is checked by IsInitialized, so storing an uninitialized
      /// value makes the whole message report false.
      /// </summary>
      public Builder SetVideoExtraChestRes(global::com.simple.proto.CCVideoExtraResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVideoExtraChestRes = true;
        result.videoExtraChestRes_ = value;
        return this;
      }
      public Builder SetVideoExtraChestRes(global::com.simple.proto.CCVideoExtraResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVideoExtraChestRes = true;
        result.videoExtraChestRes_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge-or-replace rule as the other nested fields, using CCVideoExtraResponse's
      /// builder.
      /// </summary>
      public Builder MergeVideoExtraChestRes(global::com.simple.proto.CCVideoExtraResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVideoExtraChestRes &&
            result.videoExtraChestRes_ != global::com.simple.proto.CCVideoExtraResponse.DefaultInstance) {
            result.videoExtraChestRes_ = global::com.simple.proto.CCVideoExtraResponse.CreateBuilder(result.videoExtraChestRes_).MergeFrom(value).BuildPartial();
        } else {
          result.videoExtraChestRes_ = value;
        }
        result.hasVideoExtraChestRes = true;
        return this;
      }
      /// <summary>
      /// Clearing removes the field from IsInitialized's nested check, from WriteTo and from
      /// Equals.
      /// </summary>
      public Builder ClearVideoExtraChestRes() {
        PrepareBuilder();
        result.hasVideoExtraChestRes = false;
        result.videoExtraChestRes_ = null;
        return this;
      }
    }
  }
  
}

#endregion
