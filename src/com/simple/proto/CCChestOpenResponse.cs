/*
 * Holds the reply to a chest-open request as an immutable message with seven optional fields: a
 * success flag, a reason code, a nested player, three chest integers and a nested chest reward.
 * Each field has a presence flag, and serialization, equality, hashing and printing skip unset
 * fields. Instances are only filled through the nested Builder, which shares its message until the
 * first write and then copies it. Parsing runs through Builder.MergeFrom, which reads tags from a
 * coded stream and accepts either numeric tags or field names. Writing emits set fields in
 * field-number order and caches the computed byte size.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
#region Designer generated code
/// <summary>
/// Only the nested Builder writes fields, and only before BuildPartial marks its result read-only.
/// So a built instance does not change afterwards, and the cached serialized size stays valid.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class CCChestOpenResponse : pb::GeneratedMessageLite<CCChestOpenResponse, CCChestOpenResponse.Builder> {
  #region Constructors
  /// <summary>
  /// Private, so outside code gets instances only from DefaultInstance, the Builder or the
  /// ParseFrom methods.
  /// </summary>
  private CCChestOpenResponse() {}
  /// <summary>
  /// Builds the shared empty instance once; all presence flags are false, so every getter returns
  /// its default.
  /// </summary>
  static CCChestOpenResponse() {
    defaultInstance = new CCChestOpenResponse().MakeReadOnly();
    // The comparison result is discarded; the reference only makes the SimpleProto descriptor's
    // static setup run before this type is used.
    object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
  }

  #endregion

  /// <summary>
  /// Wire tags derive from these numbers as (number &lt;&lt; 3) | wire type, e.g. field 3 with
  /// length-delimited type 2 gives 3*8+2 = 26, the tag matched for Player in MergeFrom.
  /// </summary>
  public const int IsSuccessFieldNumber = 1;
  public const int ReasonFieldNumber = 2;
  public const int PlayerFieldNumber = 3;
  public const int ChestKindFieldNumber = 4;
  public const int ChestIdFieldNumber = 5;
  public const int ChestClassicIndexFieldNumber = 6;
  public const int ChestRewardFieldNumber = 7;
  private static readonly CCChestOpenResponse defaultInstance;
  
  /// <summary>
  /// Kept in ordinal sort order because MergeFrom looks names up with Array.BinarySearch;
  /// reordering breaks name lookups unless the tag array is reordered the same way.
  /// </summary>
  private static readonly string[] _cCChestOpenResponseFieldNames = new string[] { "chest_classic_index", "chest_id", "chest_kind", "chest_reward", "is_success", "player", "reason" };
  /// <summary>
  /// Parallel to the name array: the tag at each index belongs to the name at that index, e.g.
  /// "chest_classic_index" maps to 48 = (6 &lt;&lt; 3) | 0.
  /// </summary>
  private static readonly uint[] _cCChestOpenResponseFieldTags = new uint[] { 48, 40, 32, 58, 8, 26, 16 };

  #region Properties
  public static CCChestOpenResponse DefaultInstance {
      get { return defaultInstance; }
  }

  public override CCChestOpenResponse DefaultInstanceForType {
      get { return DefaultInstance; }
  }

  protected override CCChestOpenResponse ThisMessage {
      get { return this; }
  }
  
  /// <summary>
  /// Presence flags let a field that was never set be told apart from one set to its default, e.g.
  /// IsSuccess returns false in both cases but HasIsSuccess differs.
  /// </summary>
  public bool HasIsSuccess {
    get { return hasIsSuccess; }
  }
  private bool hasIsSuccess;
  
  public bool IsSuccess {
    get { return isSuccess_; }
  }
  private bool isSuccess_;
  
  public bool HasReason {
    get { return hasReason; }
  }
  private bool hasReason;
  
  public int Reason {
    get { return reason_; }
  }
  private int reason_;
  
  public bool HasPlayer {
    get { return hasPlayer; }
  }
  private bool hasPlayer;
  
  /// <summary>
  /// Never returns null: when player_ is unset or cleared, the shared empty CCPlayer is returned
  /// instead, so check HasPlayer to know whether a player was sent.
  /// </summary>
  public global::com.simple.proto.CCPlayer Player {
    get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
  }
  private global::com.simple.proto.CCPlayer player_;
  
  public bool HasChestKind {
    get { return hasChestKind; }
  }
  private bool hasChestKind;
  
  public int ChestKind {
    get { return chestKind_; }
  }
  private int chestKind_;
  
  public bool HasChestId {
    get { return hasChestId; }
  }
  private bool hasChestId;
  
  public int ChestId {
    get { return chestId_; }
  }
  private int chestId_;
  
  public bool HasChestClassicIndex {
    get { return hasChestClassicIndex; }
  }
  private bool hasChestClassicIndex;
  
  public int ChestClassicIndex {
    get { return chestClassicIndex_; }
  }
  private int chestClassicIndex_;
  
  public bool HasChestReward {
    get { return hasChestReward; }
  }
  private bool hasChestReward;
  
  /// <summary>
  /// Like Player, falls back to the empty CCChestReward instead of null.
  /// </summary>
  public global::com.simple.proto.CCChestReward ChestReward {
    get { return chestReward_ ?? global::com.simple.proto.CCChestReward.DefaultInstance; }
  }
  private global::com.simple.proto.CCChestReward chestReward_;
  
  /// <summary>
  /// No field of this message is required, so the only check is the nested Player's own
  /// initialization when it is present; ChestReward is not checked here.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (hasPlayer) {
        if (!Player.IsInitialized) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Reading SerializedSize first fills the size cache, which the nested messages' length prefixes
  /// can reuse. The field_names indexes point into the sorted name array, e.g. index 4 is
  /// "is_success" and index 6 is "reason".
  /// </summary>
  public override void WriteTo(pb::ICodedOutputStream output) {
    int size = SerializedSize;
    string[] field_names = _cCChestOpenResponseFieldNames;
    if (hasIsSuccess) {
      output.WriteBool(1, field_names[4], IsSuccess);
    }
    if (hasReason) {
      output.WriteInt32(2, field_names[6], Reason);
    }
    if (hasPlayer) {
      output.WriteMessage(3, field_names[5], Player);
    }
    if (hasChestKind) {
      output.WriteInt32(4, field_names[2], ChestKind);
    }
    if (hasChestId) {
      output.WriteInt32(5, field_names[1], ChestId);
    }
    if (hasChestClassicIndex) {
      output.WriteInt32(6, field_names[0], ChestClassicIndex);
    }
    if (hasChestReward) {
      output.WriteMessage(7, field_names[3], ChestReward);
    }
  }
  
  /// <summary>
  /// -1 marks the size as not yet computed; any computed size is zero or more, so the sentinel
  /// cannot clash with a real value.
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
  /// Sums the tag-plus-value size of each present field; an empty message gives 0, and that 0 is
  /// cached like any other result.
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
      size += pb::CodedOutputStream.ComputeMessageSize(3, Player);
    }
    if (hasChestKind) {
      size += pb::CodedOutputStream.ComputeInt32Size(4, ChestKind);
    }
    if (hasChestId) {
      size += pb::CodedOutputStream.ComputeInt32Size(5, ChestId);
    }
    if (hasChestClassicIndex) {
      size += pb::CodedOutputStream.ComputeInt32Size(6, ChestClassicIndex);
    }
    if (hasChestReward) {
      size += pb::CodedOutputStream.ComputeMessageSize(7, ChestReward);
    }
    memoizedSerializedSize = size;
    return size;
  }
  /// <summary>
  /// Starts from the type's hash and XORs in the hash of each present field only, so unset fields
  /// do not affect the result.
  /// </summary>
  public override int GetHashCode() {
    int hash = GetType().GetHashCode();
    if (hasIsSuccess) hash ^= isSuccess_.GetHashCode();
    if (hasReason) hash ^= reason_.GetHashCode();
    if (hasPlayer) hash ^= player_.GetHashCode();
    if (hasChestKind) hash ^= chestKind_.GetHashCode();
    if (hasChestId) hash ^= chestId_.GetHashCode();
    if (hasChestClassicIndex) hash ^= chestClassicIndex_.GetHashCode();
    if (hasChestReward) hash ^= chestReward_.GetHashCode();
    return hash;
  }
  
  /// <summary>
  /// Two messages are equal only if each field's presence matches and, where present, the values
  /// match; an unset field and a field set to its default are not equal.
  /// </summary>
  public override bool Equals(object obj) {
    CCChestOpenResponse other = obj as CCChestOpenResponse;
    if (other == null) return false;
    if (hasIsSuccess != other.hasIsSuccess || (hasIsSuccess && !isSuccess_.Equals(other.isSuccess_))) return false;
    if (hasReason != other.hasReason || (hasReason && !reason_.Equals(other.reason_))) return false;
    if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
    if (hasChestKind != other.hasChestKind || (hasChestKind && !chestKind_.Equals(other.chestKind_))) return false;
    if (hasChestId != other.hasChestId || (hasChestId && !chestId_.Equals(other.chestId_))) return false;
    if (hasChestClassicIndex != other.hasChestClassicIndex || (hasChestClassicIndex && !chestClassicIndex_.Equals(other.chestClassicIndex_))) return false;
    if (hasChestReward != other.hasChestReward || (hasChestReward && !chestReward_.Equals(other.chestReward_))) return false;
    return true;
  }
  
  /// <summary>
  /// The presence flag goes along with each value so PrintField can skip unset fields.
  /// </summary>
  public override void PrintTo(global::System.IO.TextWriter writer) {
    PrintField("is_success", hasIsSuccess, isSuccess_, writer);
    PrintField("reason", hasReason, reason_, writer);
    PrintField("player", hasPlayer, player_, writer);
    PrintField("chest_kind", hasChestKind, chestKind_, writer);
    PrintField("chest_id", hasChestId, chestId_, writer);
    PrintField("chest_classic_index", hasChestClassicIndex, chestClassicIndex_, writer);
    PrintField("chest_reward", hasChestReward, chestReward_, writer);
  }
  #endregion
  
  #region Static variants
  
  /// <summary>
  /// Each ParseFrom overload fills a new builder from the input and returns BuildParsed; the
  /// extension-registry variants pass the registry through to nested reads.
  /// </summary>
  public static CCChestOpenResponse ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static CCChestOpenResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static CCChestOpenResponse ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static CCChestOpenResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static CCChestOpenResponse ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static CCChestOpenResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Delimited variants read a length prefix first, so several messages can follow one another on
  /// one stream.
  /// </summary>
  public static CCChestOpenResponse ParseDelimitedFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
  }
  public static CCChestOpenResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
  }
  public static CCChestOpenResponse ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static CCChestOpenResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Returns the same object unchanged; read-only status is tracked only by the Builder's
  /// resultIsReadOnly flag.
  /// </summary>
  private CCChestOpenResponse MakeReadOnly() {
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  /// <summary>
  /// The new builder shares this instance and copies it only when a setter or merge is first
  /// called.
  /// </summary>
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(CCChestOpenResponse prototype) {
    return new Builder(prototype);
  }

  /// <summary>
  /// Edits one CCChestOpenResponse in place, copying it first whenever it may be shared with other
  /// code.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Builder : pb::GeneratedBuilderLite<CCChestOpenResponse, Builder> {
    /// <summary>
    /// True while result may be seen elsewhere (the default instance, a prototype, or a message
    /// already returned by BuildPartial), so any write must copy it first.
    /// </summary>
    private bool resultIsReadOnly;
    private CCChestOpenResponse result;
    
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(CCChestOpenResponse cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    protected override Builder ThisBuilder {
      get { return this; }
    }
    /// <summary>
    /// Copy-on-write step run before every change. The flag is cleared before MergeFrom(original)
    /// because that MergeFrom calls PrepareBuilder again; with the flag already false it returns at
    /// once instead of recursing. When original is the default instance, MergeFrom returns early
    /// and the copy stays empty.
    /// </summary>
    private CCChestOpenResponse PrepareBuilder() {
      if (resultIsReadOnly) {
        CCChestOpenResponse original = result;
        result = new CCChestOpenResponse();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override CCChestOpenResponse MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    /// <summary>
    /// Points back at the shared empty instance instead of resetting fields, so the next write
    /// makes a fresh copy.
    /// </summary>
    public override Builder Clear() {
      result = CCChestOpenResponse.DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    
    /// <summary>
    /// A shared result can be shared again, but a result still being edited is copied by merging,
    /// so the two builders do not change the same object.
    /// </summary>
    public override Builder Clone() {
      if (resultIsReadOnly) {
        return new Builder(result);
      } else {
        return new Builder().MergeFrom(result);
      }
    }
    
    public override CCChestOpenResponse DefaultInstanceForType {
      get { return global::com.simple.proto.CCChestOpenResponse.DefaultInstance; }
    }
    
    /// <summary>
    /// Does not check IsInitialized. Marking result read-only means later setters copy it instead
    /// of changing the message just returned.
    /// </summary>
    public override CCChestOpenResponse BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    /// <summary>
    /// Messages of other types go to the base class implementation.
    /// </summary>
    public override Builder MergeFrom(pb::IMessageLite other) {
      if (other is CCChestOpenResponse) {
        return MergeFrom((CCChestOpenResponse) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Scalar fields that are set in other overwrite this builder's values, while the nested Player
    /// and ChestReward are merged field by field. Merging the default instance returns at once and
    /// changes nothing.
    /// </summary>
    public override Builder MergeFrom(CCChestOpenResponse other) {
      if (other == global::com.simple.proto.CCChestOpenResponse.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasIsSuccess) {
        IsSuccess = other.IsSuccess;
      }
      if (other.HasReason) {
        Reason = other.Reason;
      }
      if (other.HasPlayer) {
        MergePlayer(other.Player);
      }
      if (other.HasChestKind) {
        ChestKind = other.ChestKind;
      }
      if (other.HasChestId) {
        ChestId = other.ChestId;
      }
      if (other.HasChestClassicIndex) {
        ChestClassicIndex = other.ChestClassicIndex;
      }
      if (other.HasChestReward) {
        MergeChestReward(other.ChestReward);
      }
      return this;
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    /// <summary>
    /// ReadTag returns false at end of input. A zero tag with a name comes from name-keyed input:
    /// the name is mapped to its numeric tag, and unknown names are skipped as unknown fields. A
    /// zero tag without a name is rejected as invalid. An end-group tag returns so the enclosing
    /// group reader can finish.
    /// </summary>
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      uint tag;
      string field_name;
      while (input.ReadTag(out tag, out field_name)) {
      if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_cCChestOpenResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _cCChestOpenResponseFieldTags[field_ordinal];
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
          case 8: {
            // ReadBool's return value becomes the presence flag, so the field counts as set only
            // when a value was actually read.
            result.hasIsSuccess = input.ReadBool(ref result.isSuccess_);
            break;
          }
          case 16: {
            result.hasReason = input.ReadInt32(ref result.reason_);
            break;
          }
          // If Player is already present, the incoming bytes are merged onto it, so repeated
          // occurrences of field 3 combine instead of replacing one another.
          case 26: {
            global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
            if (result.hasPlayer) {
              subBuilder.MergeFrom(Player);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            // BuildPartial lets a nested player with missing required fields through. The Player
            // setter goes through SetPlayer, which also sets hasPlayer.
            Player = subBuilder.BuildPartial();
            break;
          }
          case 32: {
            result.hasChestKind = input.ReadInt32(ref result.chestKind_);
            break;
          }
          case 40: {
            result.hasChestId = input.ReadInt32(ref result.chestId_);
            break;
          }
          case 48: {
            result.hasChestClassicIndex = input.ReadInt32(ref result.chestClassicIndex_);
            break;
          }
          // Same merge-on-repeat handling as Player, for field 7 (tag 58 = (7 << 3) | 2).
          case 58: {
            global::com.simple.proto.CCChestReward.Builder subBuilder = global::com.simple.proto.CCChestReward.CreateBuilder();
            if (result.hasChestReward) {
              subBuilder.MergeFrom(ChestReward);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ChestReward = subBuilder.BuildPartial();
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
    /// <summary>
    /// Each setter calls PrepareBuilder first, so a shared message is copied before its fields
    /// change.
    /// </summary>
    public Builder SetIsSuccess(bool value) {
      PrepareBuilder();
      result.hasIsSuccess = true;
      result.isSuccess_ = value;
      return this;
    }
    /// <summary>
    /// Resets the stored value as well as the flag, because the getter returns the raw field and
    /// would otherwise still show the old value.
    /// </summary>
    public Builder ClearIsSuccess() {
      PrepareBuilder();
      result.hasIsSuccess = false;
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
    public global::com.simple.proto.CCPlayer Player {
      get { return result.Player; }
      set { SetPlayer(value); }
    }
    /// <summary>
    /// Null is rejected; use ClearPlayer to unset the field.
    /// </summary>
    public Builder SetPlayer(global::com.simple.proto.CCPlayer value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasPlayer = true;
      result.player_ = value;
      return this;
    }
    /// <summary>
    /// Stores the message that builderForValue.Build returns at this moment.
    /// </summary>
    public Builder SetPlayer(global::com.simple.proto.CCPlayer.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasPlayer = true;
      result.player_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// A present, non-empty player is combined with value through a CCPlayer builder. Otherwise
    /// value is stored as it is. The check against DefaultInstance compares references, not
    /// contents.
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
    /// Sets the field to null, and the Player getter then falls back to the empty instance.
    /// </summary>
    public Builder ClearPlayer() {
      PrepareBuilder();
      result.hasPlayer = false;
      result.player_ = null;
      return this;
    }
    
    public bool HasChestKind {
      get { return result.hasChestKind; }
    }
    public int ChestKind {
      get { return result.ChestKind; }
      set { SetChestKind(value); }
    }
    public Builder SetChestKind(int value) {
      PrepareBuilder();
      result.hasChestKind = true;
      result.chestKind_ = value;
      return this;
    }
    public Builder ClearChestKind() {
      PrepareBuilder();
      result.hasChestKind = false;
      result.chestKind_ = 0;
      return this;
    }
    
    public bool HasChestId {
      get { return result.hasChestId; }
    }
    public int ChestId {
      get { return result.ChestId; }
      set { SetChestId(value); }
    }
    public Builder SetChestId(int value) {
      PrepareBuilder();
      result.hasChestId = true;
      result.chestId_ = value;
      return this;
    }
    public Builder ClearChestId() {
      PrepareBuilder();
      result.hasChestId = false;
      result.chestId_ = 0;
      return this;
    }
    
    public bool HasChestClassicIndex {
      get { return result.hasChestClassicIndex; }
    }
    public int ChestClassicIndex {
      get { return result.ChestClassicIndex; }
      set { SetChestClassicIndex(value); }
    }
    public Builder SetChestClassicIndex(int value) {
      PrepareBuilder();
      result.hasChestClassicIndex = true;
      result.chestClassicIndex_ = value;
      return this;
    }
    public Builder ClearChestClassicIndex() {
      PrepareBuilder();
      result.hasChestClassicIndex = false;
      result.chestClassicIndex_ = 0;
      return this;
    }
    
    public bool HasChestReward {
      get { return result.hasChestReward; }
    }
    public global::com.simple.proto.CCChestReward ChestReward {
      get { return result.ChestReward; }
      set { SetChestReward(value); }
    }
    /// <summary>
    /// Null is rejected; ClearChestReward is the way to unset it.
    /// </summary>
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
    /// Same rules as MergePlayer: an existing, non-default reward is merged with value, otherwise
    /// value replaces it.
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
    /// <summary>
    /// Leaves chestReward_ null, so the ChestReward getter returns the empty CCChestReward.
    /// </summary>
    public Builder ClearChestReward() {
      PrepareBuilder();
      result.hasChestReward = false;
      result.chestReward_ = null;
      return this;
    }
  }
  #endregion
}

#endregion
}
