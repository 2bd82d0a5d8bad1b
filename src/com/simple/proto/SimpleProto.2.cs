/*
 * Defines two lite protocol-buffer message types: CCRetryRequest, with a required string user_id
 * and optional int32 game_type, pvp_type and level_id, and CCRetryResponse, with a required bool
 * retry_success and an optional int32 reason. Each message is read-only from outside and is
 * assembled through its nested Builder. The builder shares an existing instance until its first
 * write, then copies it into a private mutable instance. Parsing creates a builder, runs its
 * MergeFrom loop over tagged input, then builds; serialization writes only fields whose presence
 * flag is set, in field-number order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {

  #region Messages
  /// <summary>
  /// Request message with four fields. Each field pairs a value with a has-flag, so "set to 0 or
  /// empty" and "never set" stay distinct in Equals, hashing and on the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCRetryRequest : pb::GeneratedMessageLite<CCRetryRequest, CCRetryRequest.Builder> {
    public const int UserIdFieldNumber = 1;
    public const int GameTypeFieldNumber = 2;
    public const int PvpTypeFieldNumber = 3;
    public const int LevelIdFieldNumber = 4;
    private CCRetryRequest() { }
    /// <summary>
    /// Shared empty instance: every has-flag is false and user_id is "". Builders start from it,
    /// and MergeFrom treats it as a no-op source.
    /// </summary>
    private static readonly CCRetryRequest defaultInstance = new CCRetryRequest().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so MergeFrom can BinarySearch a field name. WriteTo indexes it by
    /// position, e.g. [3] is "user_id" and [0] is "game_type".
    /// </summary>
    private static readonly string[] _cCRetryRequestFieldNames = new string[] { "game_type", "level_id", "pvp_type", "user_id" };
    /// <summary>
    /// Parallel to the names array: entry i is the wire tag of name i, computed as (field number
    /// &lt;&lt; 3) | wire type. For example, "level_id" at index 1 maps to 32 = 4&lt;&lt;3|0
    /// (varint), and "user_id" at index 3 maps to 10 = 1&lt;&lt;3|2 (length-delimited).
    /// </summary>
    private static readonly uint[] _cCRetryRequestFieldTags = new uint[] { 16, 32, 24, 10 };
    public static CCRetryRequest DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCRetryRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCRetryRequest ThisMessage {
      get { return this; }
    }

    private bool hasUserId;
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }

    private bool hasGameType;
    private int gameType_;
    public bool HasGameType {
      get { return hasGameType; }
    }
    public int GameType {
      get { return gameType_; }
    }

    private bool hasPvpType;
    private int pvpType_;
    public bool HasPvpType {
      get { return hasPvpType; }
    }
    public int PvpType {
      get { return pvpType_; }
    }

    private bool hasLevelId;
    private int levelId_;
    public bool HasLevelId {
      get { return hasLevelId; }
    }
    public int LevelId {
      get { return levelId_; }
    }

    /// <summary>
    /// Only user_id is required, so a message with just user_id set counts as initialized. A
    /// message with every other field set but no user_id does not.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUserId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Emits present fields in ascending field number (1..4). Each one picks its name from the
    /// sorted names array, so the index differs from the field number.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCRetryRequestFieldNames;
      if (hasUserId) {
        output.WriteString(1, field_names[3], UserId);
      }
      if (hasGameType) {
        output.WriteInt32(2, field_names[0], GameType);
      }
      if (hasPvpType) {
        output.WriteInt32(3, field_names[2], PvpType);
      }
      if (hasLevelId) {
        output.WriteInt32(4, field_names[1], LevelId);
      }
    }
    
    /// <summary>
    /// -1 means "not yet computed". Any real size is 0 or more, so the sentinel cannot collide with
    /// a result.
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
    /// Sums the encoded size of each present field and caches it. For UserId "abc" the string
    /// contributes 1 tag byte, 1 length byte and 3 data bytes, for 5 in total. GameType 5 adds 1
    /// tag byte and 1 varint byte, giving 7. A negative int32 takes a 10-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUserId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
      }
      if (hasGameType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, GameType);
      }
      if (hasPvpType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, PvpType);
      }
      if (hasLevelId) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, LevelId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field. A present zero hashes like an
    /// absent field, which stays consistent with Equals because equal messages still hash alike.
    /// Equal values cancel: GameType 3 and PvpType 3 give 3^3 = 0.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasGameType) hash ^= gameType_.GetHashCode();
      if (hasPvpType) hash ^= pvpType_.GetHashCode();
      if (hasLevelId) hash ^= levelId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if each field has the same presence flag and, where present, the
    /// same value. A field set to 0 therefore differs from one never set.
    /// </summary>
    public override bool Equals(object obj) {
      CCRetryRequest other = obj as CCRetryRequest;
      if (other == null) return false;
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasGameType != other.hasGameType || (hasGameType && !gameType_.Equals(other.gameType_))) return false;
      if (hasPvpType != other.hasPvpType || (hasPvpType && !pvpType_.Equals(other.pvpType_))) return false;
      if (hasLevelId != other.hasLevelId || (hasLevelId && !levelId_.Equals(other.levelId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's proto name and presence flag along with its value, in field-number
    /// order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("user_id", hasUserId, userId_, writer);
      PrintField("game_type", hasGameType, gameType_, writer);
      PrintField("pvp_type", hasPvpType, pvpType_, writer);
      PrintField("level_id", hasLevelId, levelId_, writer);
    }
    #region MergeFrom and Construction
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh builder, a merge of the input, then
    /// BuildParsed.
    /// </summary>
    public static CCRetryRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRetryRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRetryRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRetryRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRetryRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRetryRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix and then that many message bytes, so several messages can follow one
    /// another in one stream.
    /// </summary>
    public static CCRetryRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCRetryRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCRetryRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRetryRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without copying. Read-only here means only that the builder will
    /// no longer write into it.
    /// </summary>
    private CCRetryRequest MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCRetryRequest prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Builds CCRetryRequest values with copy-on-write. The result field may point at a shared
    /// instance (the default or a prototype) until the first mutating call.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCRetryRequest, Builder> {
      /// <summary>
      /// True while result may be shared with other code and must not be written; every setter goes
      /// through PrepareBuilder to clear it.
      /// </summary>
      private bool resultIsReadOnly;
      private CCRetryRequest result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Used by ToBuilder: the prototype is shared, not copied, until the first write.
      /// </summary>
      internal Builder(CCRetryRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// If the current result is shared, it is replaced by a new private instance and the old
      /// values are merged in. Later writes never touch the default instance or a prototype.
      /// </summary>
      private CCRetryRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCRetryRequest original = result;
          result = new CCRetryRequest();
          // The flag must drop before the merge: MergeFrom calls PrepareBuilder itself, and with
          // the flag still true it would start another copy and never finish.
          resultIsReadOnly = false;
          // When original is the default instance, MergeFrom returns at once and the fresh
          // instance stays empty.
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCRetryRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default instead of allocating; the next write copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can be shared again. A private one is copied into a new builder so the two
      /// builders do not write into the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCRetryRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCRetryRequest.DefaultInstance; }
      }

      /// <summary>
      /// Hands out the current instance without checking required fields, then marks it shared. The
      /// next setter on this builder copies it instead of changing the returned message.
      /// </summary>
      public override CCRetryRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Dispatches to the typed merge when the runtime type matches; any other message type is
      /// passed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCRetryRequest) {
          return MergeFrom((CCRetryRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies only the fields that are present in other and leaves the rest as they are. If the
      /// builder has GameType 1 and PvpType 2 and other has only GameType 7, the result is GameType
      /// 7, PvpType 2.
      /// </summary>
      public override Builder MergeFrom(CCRetryRequest other) {
        // Merging the empty default would change nothing, so this skips the copy-on-write
        // allocation.
        if (other == global::com.simple.proto.CCRetryRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasGameType) {
          GameType = other.GameType;
        }
        if (other.HasPvpType) {
          PvpType = other.PvpType;
        }
        if (other.HasLevelId) {
          LevelId = other.LevelId;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tag and value pairs until the input ends or an end-group tag appears, storing each
      /// known field straight into result.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the field arrived by name rather than by number. The name
          // is looked up to recover its numeric tag so the switch below can handle both forms.
          if(tag == 0 && field_name != null) {
            // Ordinal comparison matches the order the names array was sorted in; any other
            // comparer could make the binary search miss.
            int field_ordinal = global::System.Array.BinarySearch(_cCRetryRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCRetryRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Known tags are 10 (user_id, string), 16 (game_type), 24 (pvp_type) and 32 (level_id),
          // each made from field number and wire type.
          switch (tag) {
            // Tag 0 is never a valid field tag, so reaching it is a format error.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it sits inside an enclosing group, so
              // control returns to the caller without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // The has-flag takes the read call's return value, so it is set only when a value was
            // actually read.
            case 10: {
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            case 16: {
              result.hasGameType = input.ReadInt32(ref result.gameType_);
              break;
            }
            case 24: {
              result.hasPvpType = input.ReadInt32(ref result.pvpType_);
              break;
            }
            case 32: {
              result.hasLevelId = input.ReadInt32(ref result.levelId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasUserId {
        get { return result.hasUserId; }
      }
      public string UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      /// <summary>
      /// Rejects null before copy-on-write, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetUserId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      /// <summary>
      /// Restores the same state as the default instance: flag false and an empty string, not null.
      /// </summary>
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        result.userId_ = "";
        return this;
      }
      
      public bool HasGameType {
        get { return result.hasGameType; }
      }
      public int GameType {
        get { return result.GameType; }
        set { SetGameType(value); }
      }
      public Builder SetGameType(int value) {
        PrepareBuilder();
        result.hasGameType = true;
        result.gameType_ = value;
        return this;
      }
      public Builder ClearGameType() {
        PrepareBuilder();
        result.hasGameType = false;
        result.gameType_ = 0;
        return this;
      }
      
      public bool HasPvpType {
        get { return result.hasPvpType; }
      }
      public int PvpType {
        get { return result.PvpType; }
        set { SetPvpType(value); }
      }
      public Builder SetPvpType(int value) {
        PrepareBuilder();
        result.hasPvpType = true;
        result.pvpType_ = value;
        return this;
      }
      public Builder ClearPvpType() {
        PrepareBuilder();
        result.hasPvpType = false;
        result.pvpType_ = 0;
        return this;
      }
      
      public bool HasLevelId {
        get { return result.hasLevelId; }
      }
      public int LevelId {
        get { return result.LevelId; }
        set { SetLevelId(value); }
      }
      public Builder SetLevelId(int value) {
        PrepareBuilder();
        result.hasLevelId = true;
        result.levelId_ = value;
        return this;
      }
      public Builder ClearLevelId() {
        PrepareBuilder();
        result.hasLevelId = false;
        result.levelId_ = 0;
        return this;
      }
    }
    #endregion
    /// <summary>
    /// Reading SimpleProto.Descriptor runs that type's static initialization before this message is
    /// used; the comparison's result is discarded.
    /// </summary>
    static CCRetryRequest() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
  /// <summary>
  /// Response message: a required bool retry_success (field 1) and an optional int32 reason (field
  /// 2). Its copy-on-write builder and parsing loop follow the same pattern as the request above.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCRetryResponse : pb::GeneratedMessageLite<CCRetryResponse, CCRetryResponse.Builder> {
    public const int RetrySuccessFieldNumber = 1;
    public const int ReasonFieldNumber = 2;
    private CCRetryResponse() { }
    private static readonly CCRetryResponse defaultInstance = new CCRetryResponse().MakeReadOnly();
    private static readonly string[] _cCRetryResponseFieldNames = new string[] { "reason", "retry_success" };
    /// <summary>
    /// Parallel to the sorted names: "reason" maps to 16 = 2&lt;&lt;3|0 and "retry_success" maps to
    /// 8 = 1&lt;&lt;3|0, both varints.
    /// </summary>
    private static readonly uint[] _cCRetryResponseFieldTags = new uint[] { 16, 8 };
    public static CCRetryResponse DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCRetryResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCRetryResponse ThisMessage {
      get { return this; }
    }

    private bool hasRetrySuccess;
    private bool retrySuccess_;
    public bool HasRetrySuccess {
      get { return hasRetrySuccess; }
    }
    public bool RetrySuccess {
      get { return retrySuccess_; }
    }

    private bool hasReason;
    private int reason_;
    public bool HasReason {
      get { return hasReason; }
    }
    public int Reason {
      get { return reason_; }
    }

    /// <summary>
    /// Initialized once retry_success is present, even when it holds false; reason may be absent.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRetrySuccess) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes retry_success first, then reason; field_names[1] is "retry_success" and [0] is
    /// "reason".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCRetryResponseFieldNames;
      if (hasRetrySuccess) {
        output.WriteBool(1, field_names[1], RetrySuccess);
      }
      if (hasReason) {
        output.WriteInt32(2, field_names[0], Reason);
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
    /// A present bool always costs 2 bytes (tag and one varint byte), so success alone yields 2.
    /// Adding Reason 5 brings it to 4.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRetrySuccess) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, RetrySuccess);
      }
      if (hasReason) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Reason);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// A present false hashes like an absent flag, since false hashes to 0 and leaves the XOR
    /// unchanged.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRetrySuccess) hash ^= retrySuccess_.GetHashCode();
      if (hasReason) hash ^= reason_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// An explicit false differs from an absent flag here, because presence is compared before
    /// value.
    /// </summary>
    public override bool Equals(object obj) {
      CCRetryResponse other = obj as CCRetryResponse;
      if (other == null) return false;
      if (hasRetrySuccess != other.hasRetrySuccess || (hasRetrySuccess && !retrySuccess_.Equals(other.retrySuccess_))) return false;
      if (hasReason != other.hasReason || (hasReason && !reason_.Equals(other.reason_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("retry_success", hasRetrySuccess, retrySuccess_, writer);
      PrintField("reason", hasReason, reason_, writer);
    }
    #region MergeFrom and Construction
    public static CCRetryResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRetryResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRetryResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRetryResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRetryResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRetryResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCRetryResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCRetryResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCRetryResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRetryResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCRetryResponse MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCRetryResponse prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Same shared-until-first-write rules as the request builder, applied to the two response
    /// fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCRetryResponse, Builder> {
      private bool resultIsReadOnly;
      private CCRetryResponse result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCRetryResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// The flag is cleared before merging so the nested MergeFrom does not try to copy again.
      /// </summary>
      private CCRetryResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCRetryResponse original = result;
          result = new CCRetryResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCRetryResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// Copies a private result so that later writes through either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCRetryResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCRetryResponse.DefaultInstance; }
      }

      /// <summary>
      /// No required-field check happens here; the returned instance becomes shared, and further
      /// setters copy it first.
      /// </summary>
      public override CCRetryResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCRetryResponse) {
          return MergeFrom((CCRetryResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only present fields overwrite: merging a message holding just Reason 3 keeps the builder's
      /// RetrySuccess.
      /// </summary>
      public override Builder MergeFrom(CCRetryResponse other) {
        if (other == global::com.simple.proto.CCRetryResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRetrySuccess) {
          RetrySuccess = other.RetrySuccess;
        }
        if (other.HasReason) {
          Reason = other.Reason;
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
          // A named field is turned into its numeric tag by binary search over the sorted names;
          // unknown names are handed to ParseUnknownField and the loop continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCRetryResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCRetryResponseFieldTags[field_ordinal];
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
            // The has-flag reflects whether ReadBool actually delivered a value.
            case 8: {
              result.hasRetrySuccess = input.ReadBool(ref result.retrySuccess_);
              break;
            }
            // reason is read as an int32 varint into the result being built.
            case 16: {
              result.hasReason = input.ReadInt32(ref result.reason_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasRetrySuccess {
        get { return result.hasRetrySuccess; }
      }
      public bool RetrySuccess {
        get { return result.RetrySuccess; }
        set { SetRetrySuccess(value); }
      }
      public Builder SetRetrySuccess(bool value) {
        PrepareBuilder();
        result.hasRetrySuccess = true;
        result.retrySuccess_ = value;
        return this;
      }
      /// <summary>
      /// Returns to the default state: flag off and value false. IsInitialized then fails until the
      /// flag is set again.
      /// </summary>
      public Builder ClearRetrySuccess() {
        PrepareBuilder();
        result.hasRetrySuccess = false;
        result.retrySuccess_ = false;
        return this;
      }
      
      public bool HasReason {
        get { return result.hasReason; }
      }
      public int Reason {
        get { return result.Reason; }
        set { SetReason(value); }
      }
      public Builder SetReason(int value) {
        PrepareBuilder();
        result.hasReason = true;
        result.reason_ = value;
        return this;
      }
      /// <summary>
      /// Drops reason back to absent with value 0; an absent reason is neither written nor counted
      /// in the size.
      /// </summary>
      public Builder ClearReason() {
        PrepareBuilder();
        result.hasReason = false;
        result.reason_ = 0;
        return this;
      }
    }
    #endregion
    /// <summary>
    /// Touching SimpleProto.Descriptor makes that type initialize before this message is used.
    /// </summary>
    static CCRetryResponse() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
