/*
 * Defines a chest-unlock response message with six optional fields: a success flag, four 32-bit
 * integers and an embedded CCPlayer, each paired with a has-flag. Message instances are treated as
 * fixed once handed out, and the nested Builder changes them through copy-on-write. A Builder
 * starts from a shared read-only instance, copies it on the first change, sets or parses fields
 * into the copy, then hands it back from BuildPartial and marks it read-only again. The static
 * ParseFrom methods run that same path (new builder, merge input, BuildParsed), while WriteTo and
 * CalcSerializedSize emit set fields in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCChestUnlockResponse : pb::GeneratedMessageLite<CCChestUnlockResponse, CCChestUnlockResponse.Builder> {
    private CCChestUnlockResponse() { }
    /// <summary>
    /// Shared empty instance; MakeReadOnly just returns it. Builders start out pointing at it, and
    /// MergeFrom uses a reference comparison against it to skip merging an empty message.
    /// </summary>
    private static readonly CCChestUnlockResponse defaultInstance = new CCChestUnlockResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because the parser looks names up with Array.BinarySearch; the
    /// order does not follow field numbers, so WriteTo indexes into it by position (is_success is
    /// index 3, reason is 5).
    /// </summary>
    private static readonly string[] _cCChestUnlockResponseFieldNames = new string[] { "chest_classic_index", "chest_id", "chest_kind", "is_success", "player", "reason" };
    /// <summary>
    /// Parallel to the names array: each entry is the wire tag for the name at the same index,
    /// field number times 8 plus wire type. For example chest_classic_index is field 6 varint, so
    /// 6*8+0=48, and player is field 3 length-delimited, so 3*8+2=26. Reordering either array
    /// without the other breaks name-based parsing.
    /// </summary>
    private static readonly uint[] _cCChestUnlockResponseFieldTags = new uint[] { 48, 40, 32, 8, 26, 16 };
    
    /// <summary>
    /// Each field has a has-flag next to its value, so an explicit false or 0 can be told apart
    /// from unset; the value getters return the stored value whether or not the flag is set.
    /// </summary>
    private bool hasIsSuccess;
    private bool isSuccess_;
    public const int IsSuccessFieldNumber = 1;
    public bool HasIsSuccess {
      get { return hasIsSuccess; }
    }
    public bool IsSuccess {
      get { return isSuccess_; }
    }
    
    private bool hasReason;
    private int reason_;
    public const int ReasonFieldNumber = 2;
    public bool HasReason {
      get { return hasReason; }
    }
    public int Reason {
      get { return reason_; }
    }
    
    private bool hasPlayer;
    private global::com.simple.proto.CCPlayer player_;
    public const int PlayerFieldNumber = 3;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.simple.proto.CCPlayer Player {
      // Never returns null: when no player was set, or after ClearPlayer stored null, callers get
      // CCPlayer.DefaultInstance instead.
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    private bool hasChestKind;
    private int chestKind_;
    public const int ChestKindFieldNumber = 4;
    public bool HasChestKind {
      get { return hasChestKind; }
    }
    public int ChestKind {
      get { return chestKind_; }
    }
    
    private bool hasChestId;
    private int chestId_;
    public const int ChestIdFieldNumber = 5;
    public bool HasChestId {
      get { return hasChestId; }
    }
    public int ChestId {
      get { return chestId_; }
    }
    
    private bool hasChestClassicIndex;
    private int chestClassicIndex_;
    public const int ChestClassicIndexFieldNumber = 6;
    public bool HasChestClassicIndex {
      get { return hasChestClassicIndex; }
    }
    public int ChestClassicIndex {
      get { return chestClassicIndex_; }
    }
    
    public static CCChestUnlockResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCChestUnlockResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCChestUnlockResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Only the embedded player can make this message uninitialized, because no scalar field is
    /// checked; an unset player counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before any bytes are written, so later SerializedSize reads return
      // the stored value.
      CalcSerializedSize();
      string[] field_names = _cCChestUnlockResponseFieldNames;
      if (hasIsSuccess) {
        output.WriteBool(1, field_names[3], IsSuccess);
      }
      if (hasReason) {
        output.WriteInt32(2, field_names[5], Reason);
      }
      if (hasPlayer) {
        output.WriteMessage(3, field_names[4], Player);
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
    }
    
    /// <summary>
    /// -1 means not yet computed. After the first computation the cached value is reused for the
    /// life of the instance.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { return memoizedSerializedSize != -1 ? memoizedSerializedSize : CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Adds tag plus payload size for each set field. For example, with only is_success=true and
    /// reason=300 set: the bool costs 1 tag byte + 1 byte = 2, and the int costs 1 tag byte + 2
    /// varint bytes = 3, so the total is 5.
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
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only set fields, so unset fields never change the
    /// hash, in line with Equals ignoring the values of unset fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasIsSuccess) hash ^= isSuccess_.GetHashCode();
      if (hasReason) hash ^= reason_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      if (hasChestKind) hash ^= chestKind_.GetHashCode();
      if (hasChestId) hash ^= chestId_.GetHashCode();
      if (hasChestClassicIndex) hash ^= chestClassicIndex_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every has-flag matches and every set value is equal; a field
    /// set to 0 is not equal to the same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      CCChestUnlockResponse other = obj as CCChestUnlockResponse;
      if (other == null) return false;
      if (hasIsSuccess != other.hasIsSuccess || (hasIsSuccess && !isSuccess_.Equals(other.isSuccess_))) return false;
      if (hasReason != other.hasReason || (hasReason && !reason_.Equals(other.reason_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      if (hasChestKind != other.hasChestKind || (hasChestKind && !chestKind_.Equals(other.chestKind_))) return false;
      if (hasChestId != other.hasChestId || (hasChestId && !chestId_.Equals(other.chestId_))) return false;
      if (hasChestClassicIndex != other.hasChestClassicIndex || (hasChestClassicIndex && !chestClassicIndex_.Equals(other.chestClassicIndex_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each has-flag along with its value, so the printer sees which fields were set.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("is_success", hasIsSuccess, isSuccess_, writer);
      PrintField("reason", hasReason, reason_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("chest_kind", hasChestKind, chestKind_, writer);
      PrintField("chest_id", hasChestId, chestId_, writer);
      PrintField("chest_classic_index", hasChestClassicIndex, chestClassicIndex_, writer);
    }
    #region MessageLite methods
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows the same path: a fresh builder, a
    /// merge of the input into it, then BuildParsed. The overloads differ only in the input source
    /// and in whether an extension registry is passed.
    /// </summary>
    public static CCChestUnlockResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChestUnlockResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChestUnlockResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChestUnlockResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChestUnlockResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChestUnlockResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a varint length prefix before the message, so several messages can
    /// be read back to back from one stream.
    /// </summary>
    public static CCChestUnlockResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCChestUnlockResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChestUnlockResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChestUnlockResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Makes nothing immutable by itself. Read-only status is tracked only by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private CCChestUnlockResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change triggers a copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCChestUnlockResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCChestUnlockResponse, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial) and so must not be mutated in place.
      /// </summary>
      private bool resultIsReadOnly;
      private CCChestUnlockResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCChestUnlockResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator and the parser call first. The flag is cleared
      /// before MergeFrom(original) runs, so MergeFrom's own PrepareBuilder call does not recurse.
      /// If original is the default instance, the merge returns at once and leaves an empty copy.
      /// </summary>
      private CCChestUnlockResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChestUnlockResponse original = result;
          result = new CCChestUnlockResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCChestUnlockResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default without allocating; the next change copies it again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable result is copied field by
      /// field so the two builders don't change the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCChestUnlockResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCChestUnlockResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and sets the flag, so any later setter on this builder copies first
      /// instead of altering the returned message. Initialization is not checked here.
      /// </summary>
      public override CCChestUnlockResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only messages of this exact type take the field-by-field path; any other message goes to
      /// the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCChestUnlockResponse) {
          return MergeFrom((CCChestUnlockResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCChestUnlockResponse other) {
        // Copies only fields that are set in other, so set fields here survive when other leaves
        // them unset. The player is merged recursively rather than replaced.
        if (other == global::com.simple.proto.CCChestUnlockResponse.DefaultInstance) return this;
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
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag/value pairs until ReadTag reports end of input. If a field arrives by name with
      /// tag 0, the name is mapped to its tag through the sorted arrays, and unknown names are
      /// skipped. A bare tag 0 is rejected as invalid, and an end-group tag returns early so an
      /// enclosing group parse can continue. For example, the bytes 0x08 0x01 give tag 8, so
      /// is_success is set to true.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCChestUnlockResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCChestUnlockResponseFieldTags[field_ordinal];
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
              // Reads straight into result's field by reference; the read's return value becomes
              // the has-flag.
              result.hasIsSuccess = input.ReadBool(ref result.isSuccess_);
              break;
            }
            case 16: {
              result.hasReason = input.ReadInt32(ref result.reason_);
              break;
            }
            case 26: {
              // If the input holds the player more than once, or a player is already set, the new
              // data is merged onto the existing one rather than replacing it.
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through the Player setter, so the parsed sub-message is stored and hasPlayer
              // is set.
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
      /// Like every setter below, this calls PrepareBuilder first so a shared message is never
      /// changed.
      /// </summary>
      public Builder SetIsSuccess(bool value) {
        PrepareBuilder();
        result.hasIsSuccess = true;
        result.isSuccess_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the has-flag and the value, so a cleared field matches one that was never set.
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
      public Builder SetPlayer(global::com.simple.proto.CCPlayer value) {
        // Null is rejected; use ClearPlayer to unset the player.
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
        // The builder is built at this point, so what gets stored is the resulting message, not
        // the builder.
        result.player_ = builderForValue.Build();
        return this;
      }
      public Builder MergePlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only onto an existing non-default player; otherwise the given instance is stored
        // directly, by reference.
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
        // Stores null; the Player getter substitutes the default instance.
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
    }
    #endregion
    /// <summary>
    /// Reads SimpleProto.Descriptor only to trigger that class's static initialization before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static CCChestUnlockResponse() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
}
