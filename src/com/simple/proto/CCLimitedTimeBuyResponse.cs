/*
 * Defines a protocol buffer lite message for the response to a limited-time purchase: a required
 * success flag, an int reason, nested player and chest-reward messages, and four int fields. Each
 * field is stored as a value plus a has-flag, and only fields whose flag is set are written,
 * hashed, compared or counted in the size. Message instances are filled through the nested
 * Builder, which uses copy-on-write: it holds a possibly shared instance until the first change,
 * when PrepareBuilder swaps in a private copy. Parsing runs CreateBuilder, then MergeFrom over the
 * stream, which writes straight into the builder's private instance, then BuildParsed.
 * Serialization first computes and memoizes the size, then WriteTo emits the present fields in
 * field-number order.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCLimitedTimeBuyResponse : pb::GeneratedMessageLite<CCLimitedTimeBuyResponse, CCLimitedTimeBuyResponse.Builder> {
    #region Construction
    private CCLimitedTimeBuyResponse() { }
    #endregion
    /// <summary>
    /// Shared empty instance with every has-flag false. New and cleared builders point at it, and
    /// MergeFrom returns early when handed this exact reference.
    /// </summary>
    private static readonly CCLimitedTimeBuyResponse defaultInstance = new CCLimitedTimeBuyResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because the parser finds a name here with Array.BinarySearch. It
    /// runs parallel to the tag array below, so "is_success" at index 2 pairs with tag 8.
    /// </summary>
    private static readonly string[] _cCLimitedTimeBuyResponseFieldNames = new string[] { "chest_reward", "handle_type", "is_success", "level_grade", "package_id", "package_type", "player", "reason" };
    /// <summary>
    /// Each tag is field number shifted left by 3, OR wire type. For example, 8 = 1&lt;&lt;3|0 is a
    /// varint bool, and 26 = 3&lt;&lt;3|2 is the length-delimited player message.
    /// </summary>
    private static readonly uint[] _cCLimitedTimeBuyResponseFieldTags = new uint[] { 34, 40, 8, 64, 56, 48, 26, 16 };
    #region Per-Message Methods
    /// <summary>
    /// -1 means the size has not been computed yet. Any other value is returned as is by
    /// SerializedSize.
    /// </summary>
    private int memoizedSerializedSize = -1;

    #endregion
    public static CCLimitedTimeBuyResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCLimitedTimeBuyResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCLimitedTimeBuyResponse ThisMessage {
      get { return this; }
    }
    
    public const int IsSuccessFieldNumber = 1;
    private bool hasIsSuccess;
    private bool isSuccess_;
    public bool HasIsSuccess {
      get { return hasIsSuccess; }
    }
    public bool IsSuccess {
      get { return isSuccess_; }
    }
    
    public const int ReasonFieldNumber = 2;
    private bool hasReason;
    private int reason_;
    public bool HasReason {
      get { return hasReason; }
    }
    public int Reason {
      get { return reason_; }
    }
    
    public const int PlayerFieldNumber = 3;
    private bool hasPlayer;
    private global::com.simple.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.simple.proto.CCPlayer Player {
      // Never returns null: when the field is unset it yields the empty CCPlayer, so callers must
      // use HasPlayer to tell absent from empty.
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    public const int ChestRewardFieldNumber = 4;
    private bool hasChestReward;
    private global::com.simple.proto.CCChestReward chestReward_;
    public bool HasChestReward {
      get { return hasChestReward; }
    }
    public global::com.simple.proto.CCChestReward ChestReward {
      // Same fallback as Player: an unset chest reward reads as the empty CCChestReward instance.
      get { return chestReward_ ?? global::com.simple.proto.CCChestReward.DefaultInstance; }
    }
    
    public const int HandleTypeFieldNumber = 5;
    private bool hasHandleType;
    private int handleType_;
    public bool HasHandleType {
      get { return hasHandleType; }
    }
    public int HandleType {
      get { return handleType_; }
    }
    
    public const int PackageTypeFieldNumber = 6;
    private bool hasPackageType;
    private int packageType_;
    public bool HasPackageType {
      get { return hasPackageType; }
    }
    public int PackageType {
      get { return packageType_; }
    }
    
    public const int PackageIdFieldNumber = 7;
    private bool hasPackageId;
    private int packageId_;
    public bool HasPackageId {
      get { return hasPackageId; }
    }
    public int PackageId {
      get { return packageId_; }
    }
    
    public const int LevelGradeFieldNumber = 8;
    private bool hasLevelGrade;
    private int levelGrade_;
    public bool HasLevelGrade {
      get { return hasLevelGrade; }
    }
    public int LevelGrade {
      get { return levelGrade_; }
    }
    
    /// <summary>
    /// Only is_success is required. The player is checked recursively only when present, and the
    /// chest reward is not checked here at all.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasIsSuccess) return false;
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Evaluating SerializedSize here fills the memoized size before any bytes are written. The
      // local value itself is not used below.
      int size = SerializedSize;
      string[] field_names = _cCLimitedTimeBuyResponseFieldNames;
      if (hasIsSuccess) {
        // Names are indexed by their alphabetical position, not by field number, so field 1 uses
        // field_names[2] ("is_success") and field 2 uses field_names[7] ("reason").
        output.WriteBool(1, field_names[2], IsSuccess);
      }
      if (hasReason) {
        output.WriteInt32(2, field_names[7], Reason);
      }
      if (hasPlayer) {
        output.WriteMessage(3, field_names[6], Player);
      }
      if (hasChestReward) {
        output.WriteMessage(4, field_names[0], ChestReward);
      }
      if (hasHandleType) {
        output.WriteInt32(5, field_names[1], HandleType);
      }
      if (hasPackageType) {
        output.WriteInt32(6, field_names[5], PackageType);
      }
      if (hasPackageId) {
        output.WriteInt32(7, field_names[4], PackageId);
      }
      if (hasLevelGrade) {
        output.WriteInt32(8, field_names[3], LevelGrade);
      }
    }
    
    /// <summary>
    /// Returns the cached size when one exists; otherwise computes it once and stores it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the tag-plus-value byte count of each present field. For example, is_success=true and
    /// reason=3 give 2 bytes (1-byte tag, 1-byte bool) plus 2 bytes (1-byte tag, 1-byte varint), so
    /// 4. A negative int32 takes a 10-byte varint, which makes its field 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasIsSuccess) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, IsSuccess);
      }
      if (hasReason) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Reason);
      }
      if (hasPlayer) {
        // For a nested message the size includes its tag, its length prefix and the nested
        // message's own SerializedSize.
        size += pb::CodedOutputStream.ComputeMessageSize(3, Player);
      }
      if (hasChestReward) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, ChestReward);
      }
      if (hasHandleType) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, HandleType);
      }
      if (hasPackageType) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, PackageType);
      }
      if (hasPackageId) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, PackageId);
      }
      if (hasLevelGrade) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, LevelGrade);
      }
      // Stored so that later reads of SerializedSize, including the one in WriteTo, skip the
      // recomputation.
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the set fields. Values left behind in unset
      // fields therefore never affect the hash, which keeps it in line with Equals.
      int hash = GetType().GetHashCode();
      if (hasIsSuccess) hash ^= isSuccess_.GetHashCode();
      if (hasReason) hash ^= reason_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      if (hasChestReward) hash ^= chestReward_.GetHashCode();
      if (hasHandleType) hash ^= handleType_.GetHashCode();
      if (hasPackageType) hash ^= packageType_.GetHashCode();
      if (hasPackageId) hash ^= packageId_.GetHashCode();
      if (hasLevelGrade) hash ^= levelGrade_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every has-flag matches and, for each set field, the values
    /// are equal. Nested messages are compared through their own Equals.
    /// </summary>
    public override bool Equals(object obj) {
      CCLimitedTimeBuyResponse other = obj as CCLimitedTimeBuyResponse;
      if (other == null) return false;
      if (hasIsSuccess != other.hasIsSuccess || (hasIsSuccess && !isSuccess_.Equals(other.isSuccess_))) return false;
      if (hasReason != other.hasReason || (hasReason && !reason_.Equals(other.reason_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      if (hasChestReward != other.hasChestReward || (hasChestReward && !chestReward_.Equals(other.chestReward_))) return false;
      if (hasHandleType != other.hasHandleType || (hasHandleType && !handleType_.Equals(other.handleType_))) return false;
      if (hasPackageType != other.hasPackageType || (hasPackageType && !packageType_.Equals(other.packageType_))) return false;
      if (hasPackageId != other.hasPackageId || (hasPackageId && !packageId_.Equals(other.packageId_))) return false;
      if (hasLevelGrade != other.hasLevelGrade || (hasLevelGrade && !levelGrade_.Equals(other.levelGrade_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Prints in field-number order using the proto field names, passing each has-flag alongside
      // its value.
      PrintField("is_success", hasIsSuccess, isSuccess_, writer);
      PrintField("reason", hasReason, reason_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("chest_reward", hasChestReward, chestReward_, writer);
      PrintField("handle_type", hasHandleType, handleType_, writer);
      PrintField("package_type", hasPackageType, packageType_, writer);
      PrintField("package_id", hasPackageId, packageId_, writer);
      PrintField("level_grade", hasLevelGrade, levelGrade_, writer);
    }
    #region MessageLite methods
    public static CCLimitedTimeBuyResponse ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload follows the same path: a fresh builder, MergeFrom on the input,
      // then BuildParsed to produce the message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLimitedTimeBuyResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLimitedTimeBuyResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLimitedTimeBuyResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLimitedTimeBuyResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLimitedTimeBuyResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCLimitedTimeBuyResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited form reads a varint length prefix first and parses only that many bytes.
      // This allows several messages to be read one after another from a single stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCLimitedTimeBuyResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCLimitedTimeBuyResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLimitedTimeBuyResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Read-only status is tracked solely by the builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private CCLimitedTimeBuyResponse MakeReadOnly() {
      return this;
    }
    #endregion
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Wraps this instance without copying it. The copy happens only if the new builder is later
    /// changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCLimitedTimeBuyResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCLimitedTimeBuyResponse, Builder> {
      /// <summary>
      /// True while result may be shared with others (the default instance, a prototype, or a
      /// message already built). Every mutating method must call PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCLimitedTimeBuyResponse result;
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCLimitedTimeBuyResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom runs because MergeFrom and the
      /// setters it calls also call PrepareBuilder; with the flag still set, each of them would
      /// start another copy. When the original is the default instance, MergeFrom returns at once
      /// and leaves the copy empty.
      /// </summary>
      private CCLimitedTimeBuyResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCLimitedTimeBuyResponse original = result;
          result = new CCLimitedTimeBuyResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Reports the required-field state of the current result without forcing a copy.
        get { return result.IsInitialized; }
      }
      
      protected override CCLimitedTimeBuyResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default instance instead of resetting fields one by one, so no
      /// allocation happens until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders because neither will change it in place.
      /// A private result is copied by merging, so the two builders never mutate the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCLimitedTimeBuyResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCLimitedTimeBuyResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before handing it out, so any later change on this builder
      /// copies first and the returned message stays as it is. Required fields are not checked
      /// here.
      /// </summary>
      public override CCLimitedTimeBuyResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Takes the typed merge for this message type; any other message type goes to the base
      /// implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCLimitedTimeBuyResponse) {
          return MergeFrom((CCLimitedTimeBuyResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCLimitedTimeBuyResponse other) {
        // Reference check only: merging the shared empty instance would change nothing, so it
        // skips even the copy.
        if (other == global::com.simple.proto.CCLimitedTimeBuyResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars set in other overwrite the ones here. Message fields are merged field by field
        // through MergePlayer and MergeChestReward instead of being replaced.
        if (other.HasIsSuccess) {
          IsSuccess = other.IsSuccess;
        }
        if (other.HasReason) {
          Reason = other.Reason;
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        if (other.HasChestReward) {
          MergeChestReward(other.ChestReward);
        }
        if (other.HasHandleType) {
          HandleType = other.HandleType;
        }
        if (other.HasPackageType) {
          PackageType = other.PackageType;
        }
        if (other.HasPackageId) {
          PackageId = other.PackageId;
        }
        if (other.HasLevelGrade) {
          LevelGrade = other.LevelGrade;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Uses the empty registry, so no extensions are recognised.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // The copy is made once up front, because the cases below write into result's fields
        // directly by ref without going through the setters.
        PrepareBuilder();
        uint tag;
        string field_name;
        // Loops until the input reports no further tag, which is the normal end of the message.
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 paired with a field name means the input identified the field by name. The
          // name is mapped to its wire tag through the sorted name array, and an unknown name is
          // skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCLimitedTimeBuyResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCLimitedTimeBuyResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real tag of 0 is never valid on the wire, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group. Any other
              // unrecognised tag is skipped through ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read call stores the value by ref, and its bool return becomes the has-flag.
              result.hasIsSuccess = input.ReadBool(ref result.isSuccess_);
              break;
            }
            case 16: {
              result.hasReason = input.ReadInt32(ref result.reason_);
              break;
            }
            case 26: {
              // A repeated occurrence of the player field is merged into the value already read
              // rather than replacing it, following the protobuf rule for message fields. The
              // result is then stored through the Player setter.
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              // Reads a length-prefixed nested message into the sub-builder.
              input.ReadMessage(subBuilder, extensionRegistry);
              Player = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              // Same merge-on-repeat handling as the player field, applied to the chest reward.
              global::com.simple.proto.CCChestReward.Builder subBuilder = global::com.simple.proto.CCChestReward.CreateBuilder();
              if (result.hasChestReward) {
                subBuilder.MergeFrom(ChestReward);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ChestReward = subBuilder.BuildPartial();
              break;
            }
            case 40: {
              result.hasHandleType = input.ReadInt32(ref result.handleType_);
              break;
            }
            case 48: {
              result.hasPackageType = input.ReadInt32(ref result.packageType_);
              break;
            }
            case 56: {
              result.hasPackageId = input.ReadInt32(ref result.packageId_);
              break;
            }
            case 64: {
              result.hasLevelGrade = input.ReadInt32(ref result.levelGrade_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasIsSuccess {
        get { return result.hasIsSuccess; }
      }
      public bool IsSuccess {
        get { return result.IsSuccess; }
        set { SetIsSuccess(value); }
      }
      public Builder SetIsSuccess(bool value) {
        // The copy-on-write step comes first, so a shared instance is never changed.
        PrepareBuilder();
        result.hasIsSuccess = true;
        result.isSuccess_ = value;
        return this;
      }
      public Builder ClearIsSuccess() {
        PrepareBuilder();
        result.hasIsSuccess = false;
        // Clearing resets both the flag and the stored value, here to false.
        result.isSuccess_ = false;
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
      public Builder ClearReason() {
        PrepareBuilder();
        result.hasReason = false;
        result.reason_ = 0;
        return this;
      }
      
      public bool HasPlayer {
        get { return result.hasPlayer; }
      }
      public com.simple.proto.CCPlayer Player {
        get { return result.Player; }
        set { SetPlayer(value); }
      }
      public Builder SetPlayer(global::com.simple.proto.CCPlayer value) {
        // Null is rejected. To unset the field, use ClearPlayer instead.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
      public Builder SetPlayer(global::com.simple.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        // The sub-builder is built at this moment, so later changes to that builder do not reach
        // this message.
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default player is already set, the two are merged field by field into a new
      /// message. Otherwise value is stored by reference. For example, merging into an unset field
      /// simply stores value.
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
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        // Nulling the reference is harmless because the Player getter falls back to the default
        // instance.
        result.player_ = null;
        return this;
      }
      
      public bool HasChestReward {
        get { return result.hasChestReward; }
      }
      public com.simple.proto.CCChestReward ChestReward {
        get { return result.ChestReward; }
        set { SetChestReward(value); }
      }
      public Builder SetChestReward(global::com.simple.proto.CCChestReward value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChestReward = true;
        result.chestReward_ = value;
        return this;
      }
      public Builder SetChestReward(global::com.simple.proto.CCChestReward.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChestReward = true;
        result.chestReward_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the same merge-or-replace rule as MergePlayer, applied to the chest reward.
      /// </summary>
      public Builder MergeChestReward(global::com.simple.proto.CCChestReward value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChestReward &&
            result.chestReward_ != global::com.simple.proto.CCChestReward.DefaultInstance) {
            result.chestReward_ = global::com.simple.proto.CCChestReward.CreateBuilder(result.chestReward_).MergeFrom(value).BuildPartial();
        } else {
          result.chestReward_ = value;
        }
        result.hasChestReward = true;
        return this;
      }
      public Builder ClearChestReward() {
        PrepareBuilder();
        result.hasChestReward = false;
        // The ChestReward getter returns the default instance after this, never null.
        result.chestReward_ = null;
        return this;
      }
      
      public bool HasHandleType {
        get { return result.hasHandleType; }
      }
      public int HandleType {
        get { return result.HandleType; }
        set { SetHandleType(value); }
      }
      public Builder SetHandleType(int value) {
        PrepareBuilder();
        result.hasHandleType = true;
        result.handleType_ = value;
        return this;
      }
      public Builder ClearHandleType() {
        PrepareBuilder();
        result.hasHandleType = false;
        // Clearing resets the stored value to 0 along with the has-flag.
        result.handleType_ = 0;
        return this;
      }
      
      public bool HasPackageType {
        get { return result.hasPackageType; }
      }
      public int PackageType {
        get { return result.PackageType; }
        set { SetPackageType(value); }
      }
      public Builder SetPackageType(int value) {
        PrepareBuilder();
        result.hasPackageType = true;
        result.packageType_ = value;
        return this;
      }
      public Builder ClearPackageType() {
        PrepareBuilder();
        result.hasPackageType = false;
        result.packageType_ = 0;
        return this;
      }
      
      public bool HasPackageId {
        get { return result.hasPackageId; }
      }
      public int PackageId {
        get { return result.PackageId; }
        set { SetPackageId(value); }
      }
      public Builder SetPackageId(int value) {
        PrepareBuilder();
        result.hasPackageId = true;
        result.packageId_ = value;
        return this;
      }
      public Builder ClearPackageId() {
        PrepareBuilder();
        result.hasPackageId = false;
        result.packageId_ = 0;
        return this;
      }
      
      public bool HasLevelGrade {
        get { return result.hasLevelGrade; }
      }
      public int LevelGrade {
        get { return result.LevelGrade; }
        set { SetLevelGrade(value); }
      }
      public Builder SetLevelGrade(int value) {
        PrepareBuilder();
        result.hasLevelGrade = true;
        result.levelGrade_ = value;
        return this;
      }
      public Builder ClearLevelGrade() {
        PrepareBuilder();
        result.hasLevelGrade = false;
        result.levelGrade_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading SimpleProto.Descriptor forces that type's static initialization before this message
    /// is first used. The comparison result itself is discarded.
    /// </summary>
    static CCLimitedTimeBuyResponse() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
}
