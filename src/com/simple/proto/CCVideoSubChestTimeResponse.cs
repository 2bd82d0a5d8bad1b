/*
 * Holds a protocol buffers lite message with six optional fields (a success flag, a reason code, a
 * nested CCPlayer and three chest integers) together with its Builder. A Builder collects values
 * and hands out finished messages; a message is written with WriteTo and SerializedSize and read
 * back through the static ParseFrom overloads, which run the Builder's stream MergeFrom and then
 * BuildParsed. Each field keeps a has-flag beside its value, and only fields whose flag is set are
 * written, sized, hashed, compared or merged. The Builder shares its current message until the
 * first change, then works on a copy, so messages it has already handed out are not altered.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCVideoSubChestTimeResponse : pb::GeneratedMessageLite<CCVideoSubChestTimeResponse, CCVideoSubChestTimeResponse.Builder> {
    /// <summary>
    /// Field numbers as they appear on the wire; WriteTo, CalcSerializedSize and the parse switch
    /// use the same numbers as literals, so a change here has to be made in all of them.
    /// </summary>
    public const int IsSuccessFieldNumber = 1;
    public const int ReasonFieldNumber = 2;
    public const int PlayerFieldNumber = 3;
    public const int ChestKindFieldNumber = 4;
    public const int ChestIdFieldNumber = 5;
    public const int ChestClassicIndexFieldNumber = 6;
    /// <summary>
    /// Shared empty message: new Builders and Clear point at it, MergeFrom skips it by reference,
    /// and Player falls back to the CCPlayer counterpart of it.
    /// </summary>
    private static readonly CCVideoSubChestTimeResponse defaultInstance = new CCVideoSubChestTimeResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom finds names with Array.BinarySearch; an
    /// unsorted entry would make lookups miss.
    /// </summary>
    private static readonly string[] _cCVideoSubChestTimeResponseFieldNames = new string[] { "chest_classic_index", "chest_id", "chest_kind", "is_success", "player", "reason" };
    /// <summary>
    /// Parallel to the name array, index for index. Each tag is field number times 8 plus the wire
    /// type: chest_classic_index is field 6 as a varint, 6*8+0 = 48; player is field 3,
    /// length-delimited, 3*8+2 = 26.
    /// </summary>
    private static readonly uint[] _cCVideoSubChestTimeResponseFieldTags = new uint[] { 48, 40, 32, 8, 26, 16 };
    private bool hasIsSuccess;
    private bool isSuccess_;
    private bool hasReason;
    private int reason_;
    private bool hasPlayer;
    private global::com.simple.proto.CCPlayer player_;
    private bool hasChestKind;
    private int chestKind_;
    private bool hasChestId;
    private int chestId_;
    private bool hasChestClassicIndex;
    private int chestClassicIndex_;
    /// <summary>
    /// -1 means the size has not been worked out yet; CalcSerializedSize fills it once and later
    /// calls return the stored value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private CCVideoSubChestTimeResponse() { }
    /// <summary>
    /// Reading SimpleProto.Descriptor makes that type's static initializer run before this type is
    /// used; the comparison result itself is discarded.
    /// </summary>
    static CCVideoSubChestTimeResponse() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    
    public static CCVideoSubChestTimeResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCVideoSubChestTimeResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCVideoSubChestTimeResponse ThisMessage {
      get { return this; }
    }
    
    public bool HasIsSuccess {
      get { return hasIsSuccess; }
    }
    public bool IsSuccess {
      get { return isSuccess_; }
    }
    
    public bool HasReason {
      get { return hasReason; }
    }
    public int Reason {
      get { return reason_; }
    }
    
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    /// <summary>
    /// Never returns null: with no player stored, the empty CCPlayer is returned, so callers must
    /// check HasPlayer to tell unset from empty.
    /// </summary>
    public global::com.simple.proto.CCPlayer Player {
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    public bool HasChestKind {
      get { return hasChestKind; }
    }
    public int ChestKind {
      get { return chestKind_; }
    }
    
    public bool HasChestId {
      get { return hasChestId; }
    }
    public int ChestId {
      get { return chestId_; }
    }
    
    public bool HasChestClassicIndex {
      get { return hasChestClassicIndex; }
    }
    public int ChestClassicIndex {
      get { return chestClassicIndex_; }
    }
    
    /// <summary>
    /// Only the nested player can make the message incomplete; the scalar fields have no required
    /// parts to check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// The size is computed and cached first. Fields go out in field-number order, while
    /// field_names is indexed by alphabetical position, so field 1 (is_success) uses index 3 and
    /// field 6 uses index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCVideoSubChestTimeResponseFieldNames;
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
    /// Returns the cached value when present, otherwise computes and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds the encoded length of each present field, tag included. For example, with only
    /// IsSuccess set the total is one tag byte plus one value byte, 2; adding ChestId = 5 adds
    /// another 2 for 4.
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
    /// Starts from the type's hash and XORs in each present field, so a set field and an unset one
    /// give different results, matching Equals, which also compares has-flags.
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
    /// Two messages are equal only if each field is present in both or absent in both, and present
    /// values match; an absent field's stored value is ignored.
    /// </summary>
    public override bool Equals(object obj) {
      CCVideoSubChestTimeResponse other = obj as CCVideoSubChestTimeResponse;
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
    /// PrintField receives the has-flag along with each value and field name, and fields go out in
    /// field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("is_success", hasIsSuccess, isSuccess_, writer);
      PrintField("reason", hasReason, reason_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("chest_kind", hasChestKind, chestKind_, writer);
      PrintField("chest_id", hasChestId, chestId_, writer);
      PrintField("chest_classic_index", hasChestClassicIndex, chestClassicIndex_, writer);
    }
    #region MessageLite
    
    /// <summary>
    /// Each overload starts a fresh Builder, merges the input and finishes with BuildParsed; the
    /// cast is needed because the inherited MergeFrom overloads return a more general type.
    /// </summary>
    public static CCVideoSubChestTimeResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVideoSubChestTimeResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVideoSubChestTimeResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVideoSubChestTimeResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVideoSubChestTimeResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVideoSubChestTimeResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCVideoSubChestTimeResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCVideoSubChestTimeResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCVideoSubChestTimeResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVideoSubChestTimeResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; whether a message may still be changed is tracked by
    /// the Builder's resultIsReadOnly flag, not by the message.
    /// </summary>
    private CCVideoSubChestTimeResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCVideoSubChestTimeResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCVideoSubChestTimeResponse, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCVideoSubChestTimeResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCVideoSubChestTimeResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every setter, Clear method and merge calls first. When result is
      /// shared, a fresh message is made and the old values are merged into it, so the shared
      /// instance is never written to.
      /// </summary>
      private CCVideoSubChestTimeResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCVideoSubChestTimeResponse original = result;
          result = new CCVideoSubChestTimeResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCVideoSubChestTimeResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared empty message instead of clearing fields one by one, so the next
      /// change starts from a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again by the clone; a private one is copied field by field
      /// so the two Builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCVideoSubChestTimeResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCVideoSubChestTimeResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so a later setter on this Builder copies first
      /// instead of altering the returned message.
      /// </summary>
      public override CCVideoSubChestTimeResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types go to the base class's handling.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCVideoSubChestTimeResponse) {
          return MergeFrom((CCVideoSubChestTimeResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCVideoSubChestTimeResponse other) {
        // Reference check: merging the empty message changes nothing, so the copy step is skipped
        // as well.
        if (other == global::com.simple.proto.CCVideoSubChestTimeResponse.DefaultInstance) return this;
        // Scalars present in other overwrite the values here, while the player is merged field by
        // field through MergePlayer.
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
      /// Reads tags until the input ends or an end-group tag appears, filling result directly. A
      /// repeated scalar field keeps the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identifies fields by name; the name is mapped
          // to its tag through the sorted arrays, and unknown names are handed to
          // ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCVideoSubChestTimeResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCVideoSubChestTimeResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Zero is never a valid tag, so reaching here means the input is malformed.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // An end-group tag ends this message when it is nested as a group; any other unknown
            // tag is kept or skipped by ParseUnknownField.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag comes from the read's return value, so it is set only when a value
              // was actually read.
              result.hasIsSuccess = input.ReadBool(ref result.isSuccess_);
              break;
            }
            case 16: {
              result.hasReason = input.ReadInt32(ref result.reason_);
              break;
            }
            // An existing player is loaded into the sub-builder first, so a second occurrence of
            // field 3 merges with the first instead of replacing it. Assigning through the Player
            // property runs the null check and copy step.
            case 26: {
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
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
      public Builder SetIsSuccess(bool value) {
        PrepareBuilder();
        result.hasIsSuccess = true;
        result.isSuccess_ = value;
        return this;
      }
      /// <summary>
      /// Each Clear method also resets the value to its type default, so a cleared field looks the
      /// same as one never set.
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
      /// Null is rejected; an unset player is expressed with ClearPlayer instead.
      /// </summary>
      public Builder SetPlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder at once, so later changes to that builder do not reach this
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
      /// If a non-empty player is already present, the two are merged field by field. If the field
      /// is unset or holds the empty instance, value is stored as it is: merging a player with only
      /// a name into one with only a level gives a player with both.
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
      /// Storing null is fine here because the Player getter turns null into the empty instance.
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
    }
    #endregion
  }
  
}
