/*
 * Defines an immutable protocol buffer lite message with six optional fields and a mutable Builder
 * that produces it. The fields are a success flag, an int reason, a nested CCPlayer message and
 * three chest-related ints. A Builder collects values through setters or by parsing a coded
 * stream, copying its shared message before the first write, and BuildPartial freezes the result.
 * Every field carries a presence flag, and only flagged fields are serialized, hashed, compared
 * and printed. The static ParseFrom helpers chain CreateBuilder, a MergeFrom overload and
 * BuildParsed.
 */
#pragma warning disable 1591, 0612, 3021, 8981, 0162
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCChestBuyTimeResponse : pb::GeneratedMessageLite<CCChestBuyTimeResponse, CCChestBuyTimeResponse.Builder> {
    private CCChestBuyTimeResponse() { }
    /// <summary>
    /// Shared empty message with every presence flag false; builders point at it until their first
    /// write, and MergeFrom and Clear compare against it by reference.
    /// </summary>
    private static readonly CCChestBuyTimeResponse defaultInstance = new CCChestBuyTimeResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because the stream parser binary-searches it; the tag array below
    /// is parallel to it, so a name and its tag must stay at the same index.
    /// </summary>
    private static readonly string[] _cCChestBuyTimeResponseFieldNames = new string[] { "chest_classic_index", "chest_id", "chest_kind", "is_success", "player", "reason" };
    /// <summary>
    /// Each tag is field number times 8 plus wire type: chest_classic_index is 6*8+0 = 48 (varint),
    /// and player is 3*8+2 = 26 (length-delimited).
    /// </summary>
    private static readonly uint[] _cCChestBuyTimeResponseFieldTags = new uint[] { 48, 40, 32, 8, 26, 16 };

    public static CCChestBuyTimeResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCChestBuyTimeResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCChestBuyTimeResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reads SimpleProto.Descriptor so that type's static initialization runs before this class is
    /// used; the comparison result is discarded.
    /// </summary>
    static CCChestBuyTimeResponse() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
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
    /// <summary>
    /// Returns CCPlayer.DefaultInstance while no player is stored, so callers never see null; use
    /// HasPlayer to tell an unset player from an empty one.
    /// </summary>
    public global::com.simple.proto.CCPlayer Player {
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    public const int ChestKindFieldNumber = 4;
    private bool hasChestKind;
    private int chestKind_;
    public bool HasChestKind {
      get { return hasChestKind; }
    }
    public int ChestKind {
      get { return chestKind_; }
    }
    
    public const int ChestIdFieldNumber = 5;
    private bool hasChestId;
    private int chestId_;
    public bool HasChestId {
      get { return hasChestId; }
    }
    public int ChestId {
      get { return chestId_; }
    }
    
    public const int ChestClassicIndexFieldNumber = 6;
    private bool hasChestClassicIndex;
    private int chestClassicIndex_;
    public bool HasChestClassicIndex {
      get { return hasChestClassicIndex; }
    }
    public int ChestClassicIndex {
      get { return chestClassicIndex_; }
    }
    
    /// <summary>
    /// Only the nested player can make the message uninitialized; the scalar fields place no
    /// requirement on it.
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
    /// Writes fields in field-number order; field_names is the sorted array, so field 1
    /// (is_success) is at index 3 and field 6 (chest_classic_index) is at index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCChestBuyTimeResponseFieldNames;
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
    /// -1 means not yet computed; once computed, the size is cached on this instance.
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
    /// Adds the tag plus encoded value size of each present field; with is_success = true and
    /// reason = 5 only, that is 1+1 plus 1+1, giving 4 bytes.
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
    /// Starts from the type's hash and XORs in each present field. A present false or 0 hashes to
    /// 0, so such a message hashes like one lacking that field, and Equals still tells them apart.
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
    /// Two messages are equal only if every presence flag matches and each present value is equal;
    /// the player is compared with its own Equals.
    /// </summary>
    public override bool Equals(object obj) {
      CCChestBuyTimeResponse other = obj as CCChestBuyTimeResponse;
      if (other == null) return false;
      if (hasIsSuccess != other.hasIsSuccess ||
          hasIsSuccess && !isSuccess_.Equals(other.isSuccess_)) return false;
      if (hasReason != other.hasReason ||
          hasReason && !reason_.Equals(other.reason_)) return false;
      if (hasPlayer != other.hasPlayer ||
          hasPlayer && !player_.Equals(other.player_)) return false;
      if (hasChestKind != other.hasChestKind ||
          hasChestKind && !chestKind_.Equals(other.chestKind_)) return false;
      if (hasChestId != other.hasChestId ||
          hasChestId && !chestId_.Equals(other.chestId_)) return false;
      if (hasChestClassicIndex != other.hasChestClassicIndex ||
          hasChestClassicIndex && !chestClassicIndex_.Equals(other.chestClassicIndex_)) return false;
      return true;
    }
    
    /// <summary>
    /// Hands each field with its presence flag to the base PrintField in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("is_success", hasIsSuccess, isSuccess_, writer);
      PrintField("reason", hasReason, reason_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("chest_kind", hasChestKind, chestKind_, writer);
      PrintField("chest_id", hasChestId, chestId_, writer);
      PrintField("chest_classic_index", hasChestClassicIndex, chestClassicIndex_, writer);
    }
    
    /// <summary>
    /// Each parse overload fills a fresh builder from the input and finishes it with the base
    /// builder's BuildParsed.
    /// </summary>
    public static CCChestBuyTimeResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChestBuyTimeResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChestBuyTimeResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChestBuyTimeResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChestBuyTimeResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChestBuyTimeResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can follow one
    /// another on a stream.
    /// </summary>
    public static CCChestBuyTimeResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCChestBuyTimeResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChestBuyTimeResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChestBuyTimeResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; writes are blocked by the Builder's resultIsReadOnly
    /// flag, not by the message itself.
    /// </summary>
    private CCChestBuyTimeResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first write, which then copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCChestBuyTimeResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCChestBuyTimeResponse, Builder> {
      /// <summary>
      /// True while result may be shared, for example the default instance, a prototype or an
      /// already built message, and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCChestBuyTimeResponse result;
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCChestBuyTimeResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first: it swaps in a new message and copies
      /// the old fields into it via MergeFrom. The flag is cleared before the merge, so MergeFrom's
      /// own call to PrepareBuilder does not copy again. If the original is the default instance,
      /// the merge returns at once and leaves the empty new message.
      /// </summary>
      private CCChestBuyTimeResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChestBuyTimeResponse original = result;
          result = new CCChestBuyTimeResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Routed through PrepareBuilder so the base class always gets a writable, unshared message.
      /// </summary>
      protected override CCChestBuyTimeResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Re-points at the default instance instead of wiping fields, so messages already built from
      /// this builder keep their values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again safely; an unfrozen one is copied field by field so
      /// the two builders never write to the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCChestBuyTimeResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCChestBuyTimeResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the current message without checking IsInitialized; later setters copy it first,
      /// so the returned message keeps its values.
      /// </summary>
      public override CCChestBuyTimeResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same-typed messages take the field-wise merge below, and anything else goes to the base
      /// implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCChestBuyTimeResponse) {
          return MergeFrom((CCChestBuyTimeResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present scalars in other overwrite this builder's values and the player is merged
      /// recursively; for example, reason=3 and chest_id=7 merged with other's reason=9 give
      /// reason=9 and chest_id=7.
      /// </summary>
      public override Builder MergeFrom(CCChestBuyTimeResponse other) {
        if (other == global::com.simple.proto.CCChestBuyTimeResponse.DefaultInstance) return this;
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
      /// Reads tags until the stream ends or an end-group tag appears, filling result directly. A
      /// zero tag that comes with a field name is mapped to its numeric tag through the sorted name
      /// table. Unknown names and unknown tags go to ParseUnknownField, and a bare zero tag is
      /// rejected as invalid.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // For example, "chest_id" is found at index 1, which maps to tag 40.
            int field_ordinal = global::System.Array.BinarySearch(_cCChestBuyTimeResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCChestBuyTimeResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag is not a valid field key, so parsing fails instead of looping.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ends this message when it is parsed as a group, leaving the end tag for the
              // enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool stores through the ref and returns whether a value was read, which
              // becomes the presence flag.
              result.hasIsSuccess = input.ReadBool(ref result.isSuccess_);
              break;
            }
            case 16: {
              result.hasReason = input.ReadInt32(ref result.reason_);
              break;
            }
            case 26: {
              // A repeated player field merges into the player already read instead of replacing
              // it, so later occurrences add to earlier ones.
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the property calls SetPlayer, which also sets hasPlayer.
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
      /// PrepareBuilder runs before the write, so a message that other code may hold is never
      /// changed.
      /// </summary>
      public Builder SetIsSuccess(bool value) {
        PrepareBuilder();
        result.hasIsSuccess = true;
        result.isSuccess_ = value;
        return this;
      }
      /// <summary>
      /// Clearing also restores the default value, so the getter returns false again.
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
        // Resets reason to 0 along with its flag, which matches what an unset field reports.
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
      /// Null is rejected here; use ClearPlayer to remove the player.
      /// </summary>
      public Builder SetPlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder immediately; later edits to builderForValue do not reach this
      /// message.
      /// </summary>
      public Builder SetPlayer(global::com.simple.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// With a stored non-default player, the new fields are merged into a copy of it; otherwise
      /// value is stored by reference as it is. Either way the player becomes present.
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
      /// Stores null, so the Player getter falls back to CCPlayer.DefaultInstance.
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
      /// <summary>
      /// Any int is accepted, including negatives; the value is stored as given and written as a
      /// varint.
      /// </summary>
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
      /// <summary>
      /// Like the other Clear methods, this goes through PrepareBuilder so a frozen message is
      /// copied before its flag is cleared.
      /// </summary>
      public Builder ClearChestClassicIndex() {
        PrepareBuilder();
        result.hasChestClassicIndex = false;
        result.chestClassicIndex_ = 0;
        return this;
      }
    }
  }
  
}

#endregion
