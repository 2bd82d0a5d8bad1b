/*
 * Defines an immutable protocol buffers lite message with a bool that must be present for
 * IsInitialized, four optional int32 fields and three optional nested messages, plus a Builder
 * that produces it. Instances come either from the static ParseFrom overloads, which run a fresh
 * Builder's MergeFrom over the input and then BuildParsed, or from setting fields on a Builder and
 * building. The Builder edits its CCBuyShopResponse copy-on-write: it starts by sharing a
 * read-only instance, copies it in PrepareBuilder before the first change, and BuildPartial hands
 * that instance out and flips back to read-only. Each field's has flag drives serialization, size,
 * hashing, equality and printing, so unset fields are omitted rather than written as defaults.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.simple.proto {
  #region "Classes"
  /// <summary>
  /// Message type whose field state is written only by the nested Builder; apart from the size
  /// cache, the class's own members only read the has flags and backing fields below.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCBuyShopResponse : pb::GeneratedMessageLite<CCBuyShopResponse, CCBuyShopResponse.Builder> {
    /// <summary>
    /// Shared empty instance with every has flag false, used as the Builder's starting point.
    /// MakeReadOnly returns the object unchanged, so immutability rests on the Builder never
    /// writing to an instance it has marked read-only.
    /// </summary>
    private static readonly CCBuyShopResponse defaultInstance = new CCBuyShopResponse().MakeReadOnly();
    /// <summary>
    /// Proto field names sorted in ordinal order rather than by field number, so the parser can
    /// BinarySearch them; WriteTo therefore indexes them out of order, e.g. field 1 uses index 2,
    /// "is_success".
    /// </summary>
    private static readonly string[] _cCBuyShopResponseFieldNames = new string[] { "biilData", "chest_reward", "is_success", "player", "reason", "shop_buy_id", "shop_buy_index", "shop_buy_type" };
    /// <summary>
    /// Wire tags parallel to the names above, each (field number &lt;&lt; 3) | wire type: varints
    /// use type 0, so field 1 gives 8; nested messages are length-delimited type 2, so field 6
    /// gives 6*8+2 = 50 and field 8 gives 66.
    /// </summary>
    private static readonly uint[] _cCBuyShopResponseFieldTags = new uint[] { 66, 50, 8, 58, 16, 32, 40, 24 };
    
    /// <summary>
    /// Each field is a has flag, a public field-number constant and a backing value; the flag, not
    /// the value, decides presence, so a Reason explicitly set to 0 is still written and still
    /// counts in Equals.
    /// </summary>
    private bool hasIsSuccess;
    public const int IsSuccessFieldNumber = 1;
    private bool isSuccess_;
    
    private bool hasReason;
    public const int ReasonFieldNumber = 2;
    private int reason_;
    
    private bool hasShopBuyType;
    public const int ShopBuyTypeFieldNumber = 3;
    private int shopBuyType_;
    
    private bool hasShopBuyId;
    public const int ShopBuyIdFieldNumber = 4;
    private int shopBuyId_;
    
    private bool hasShopBuyIndex;
    public const int ShopBuyIndexFieldNumber = 5;
    private int shopBuyIndex_;
    
    private bool hasChestReward;
    public const int ChestRewardFieldNumber = 6;
    private global::com.simple.proto.CCChestReward chestReward_;
    
    private bool hasPlayer;
    public const int PlayerFieldNumber = 7;
    private global::com.simple.proto.CCPlayer player_;
    
    private bool hasBiilData;
    public const int BiilDataFieldNumber = 8;
    private global::com.simple.proto.CCBillData biilData_;
    
    /// <summary>
    /// Cached byte count of the encoded message; -1 means not yet computed. CalcSerializedSize
    /// fills it on first use and later calls return it without recomputing.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private CCBuyShopResponse() {
    }
    
    public static CCBuyShopResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCBuyShopResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCBuyShopResponse ThisMessage {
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
    
    public bool HasShopBuyType {
      get { return hasShopBuyType; }
    }
    public int ShopBuyType {
      get { return shopBuyType_; }
    }
    
    public bool HasShopBuyId {
      get { return hasShopBuyId; }
    }
    public int ShopBuyId {
      get { return shopBuyId_; }
    }
    
    public bool HasShopBuyIndex {
      get { return hasShopBuyIndex; }
    }
    public int ShopBuyIndex {
      get { return shopBuyIndex_; }
    }
    
    public bool HasChestReward {
      get { return hasChestReward; }
    }
    /// <summary>
    /// Returns the nested type's DefaultInstance when the field was never set or was cleared, so
    /// callers never get null; use HasChestReward to tell an absent field from an empty one.
    /// </summary>
    public global::com.simple.proto.CCChestReward ChestReward {
      get { return chestReward_ ?? global::com.simple.proto.CCChestReward.DefaultInstance; }
    }
    
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    /// <summary>
    /// Same null fallback as ChestReward, using CCPlayer.DefaultInstance.
    /// </summary>
    public global::com.simple.proto.CCPlayer Player {
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    public bool HasBiilData {
      get { return hasBiilData; }
    }
    /// <summary>
    /// Same null fallback as ChestReward, using CCBillData.DefaultInstance.
    /// </summary>
    public global::com.simple.proto.CCBillData BiilData {
      get { return biilData_ ?? global::com.simple.proto.CCBillData.DefaultInstance; }
    }
    
    /// <summary>
    /// Valid only when is_success is present; a present player must itself be initialized, while
    /// chest_reward and biilData are not checked here. A message carrying only reason, for example,
    /// reports false.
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
    
    /// <summary>
    /// Emits present fields in field-number order, each with its number and its name from the
    /// sorted table; absent fields produce nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and caches the total size before any bytes are
      // written.
      int size = SerializedSize;
      string[] field_names = _cCBuyShopResponseFieldNames;
      if (hasIsSuccess) {
        output.WriteBool(1, field_names[2], IsSuccess);
      }
      if (hasReason) {
        output.WriteInt32(2, field_names[4], Reason);
      }
      if (hasShopBuyType) {
        output.WriteInt32(3, field_names[7], ShopBuyType);
      }
      if (hasShopBuyId) {
        output.WriteInt32(4, field_names[5], ShopBuyId);
      }
      if (hasShopBuyIndex) {
        output.WriteInt32(5, field_names[6], ShopBuyIndex);
      }
      if (hasChestReward) {
        output.WriteMessage(6, field_names[1], ChestReward);
      }
      if (hasPlayer) {
        output.WriteMessage(7, field_names[3], Player);
      }
      if (hasBiilData) {
        output.WriteMessage(8, field_names[0], BiilData);
      }
    }
    
    /// <summary>
    /// Returns the cached size when set and otherwise delegates to CalcSerializedSize, which stores
    /// its result.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums tag-plus-value sizes of present fields. Worked sizes: is_success costs 2 bytes (one tag
    /// byte, one value byte); reason = 300 costs 3 (tag byte plus a two-byte varint); a negative
    /// int32 is sign-extended to a ten-byte varint, so reason = -1 costs 11. Nested messages add
    /// tag, length prefix and their own size.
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
      if (hasShopBuyType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ShopBuyType);
      }
      if (hasShopBuyId) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, ShopBuyId);
      }
      if (hasShopBuyIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, ShopBuyIndex);
      }
      if (hasChestReward) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, ChestReward);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, Player);
      }
      if (hasBiilData) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, BiilData);
      }
      // Stored so later SerializedSize reads and WriteTo reuse it instead of recounting.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the runtime type's hash and XORs in each present field's value, so absent fields
    /// add nothing and nested messages use their own GetHashCode. XOR ignores order and cancels
    /// equal values: if reason = 5 and shop_buy_id = 5 were the only present fields, the hash would
    /// equal the type hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasIsSuccess) hash ^= isSuccess_.GetHashCode();
      if (hasReason) hash ^= reason_.GetHashCode();
      if (hasShopBuyType) hash ^= shopBuyType_.GetHashCode();
      if (hasShopBuyId) hash ^= shopBuyId_.GetHashCode();
      if (hasShopBuyIndex) hash ^= shopBuyIndex_.GetHashCode();
      if (hasChestReward) hash ^= chestReward_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      if (hasBiilData) hash ^= biilData_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only to another CCBuyShopResponse with the same set of present fields and equal values
    /// in each; values behind absent flags are ignored, and nested messages compare through their
    /// own Equals.
    /// </summary>
    public override bool Equals(object obj) {
      CCBuyShopResponse other = obj as CCBuyShopResponse;
      if (other == null) return false;
      if (hasIsSuccess != other.hasIsSuccess || (hasIsSuccess && !isSuccess_.Equals(other.isSuccess_))) return false;
      if (hasReason != other.hasReason || (hasReason && !reason_.Equals(other.reason_))) return false;
      if (hasShopBuyType != other.hasShopBuyType || (hasShopBuyType && !shopBuyType_.Equals(other.shopBuyType_))) return false;
      if (hasShopBuyId != other.hasShopBuyId || (hasShopBuyId && !shopBuyId_.Equals(other.shopBuyId_))) return false;
      if (hasShopBuyIndex != other.hasShopBuyIndex || (hasShopBuyIndex && !shopBuyIndex_.Equals(other.shopBuyIndex_))) return false;
      if (hasChestReward != other.hasChestReward || (hasChestReward && !chestReward_.Equals(other.chestReward_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      if (hasBiilData != other.hasBiilData || (hasBiilData && !biilData_.Equals(other.biilData_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's has flag along with its proto name and value to the base PrintField
    /// helper, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("is_success", hasIsSuccess, isSuccess_, writer);
      PrintField("reason", hasReason, reason_, writer);
      PrintField("shop_buy_type", hasShopBuyType, shopBuyType_, writer);
      PrintField("shop_buy_id", hasShopBuyId, shopBuyId_, writer);
      PrintField("shop_buy_index", hasShopBuyIndex, shopBuyIndex_, writer);
      PrintField("chest_reward", hasChestReward, chestReward_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("biilData", hasBiilData, biilData_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload follows one path: a new Builder merges the input, then BuildParsed
    /// produces the message; they differ only in input source and extension registry.
    /// </summary>
    public static CCBuyShopResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBuyShopResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBuyShopResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBuyShopResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBuyShopResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBuyShopResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a varint length prefix and then that many bytes, so several messages
    /// can follow one another in one stream.
    /// </summary>
    public static CCBuyShopResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCBuyShopResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCBuyShopResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBuyShopResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; read-only status is tracked by the Builder's
    /// resultIsReadOnly flag, not by this object.
    /// </summary>
    private CCBuyShopResponse MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() and CreateBuilderForType start from DefaultInstance; ToBuilder and
    /// CreateBuilder(prototype) start from an existing message, which the Builder shares until its
    /// first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCBuyShopResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable builder around one CCBuyShopResponse. Setters, Clear and Merge methods and the typed
    /// MergeFrom overloads call PrepareBuilder before writing, so no write lands on an instance the
    /// Builder has shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCBuyShopResponse, Builder> {
      /// <summary>
      /// True while result may be shared with callers or is DefaultInstance; the next mutation must
      /// copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCBuyShopResponse result;
      
      /// <summary>
      /// Begins with the shared default instance marked read-only, so no message is allocated until
      /// the first write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Wraps an existing message without copying it; PrepareBuilder copies before the first
      /// change, so cloneFrom itself is left as it was.
      /// </summary>
      internal Builder(CCBuyShopResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: when result is shared, swaps in a fresh instance and copies the old
      /// one's present fields into it through MergeFrom. resultIsReadOnly is cleared before that
      /// merge because MergeFrom calls PrepareBuilder again and would otherwise recurse without
      /// end. When the old result is DefaultInstance, MergeFrom returns at once and the fresh empty
      /// instance stands.
      /// </summary>
      private CCBuyShopResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCBuyShopResponse original = result;
          result = new CCBuyShopResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading this forces a private copy through PrepareBuilder.
      /// </summary>
      protected override CCBuyShopResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Replaces the current result rather than clearing it in place, so a message already built
      /// from this Builder keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again by the clone; a private result is copied into a new
      /// Builder through MergeFrom, so later scalar edits on either side stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCBuyShopResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCBuyShopResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current result without checking IsInitialized and marks it read-only, so the
      /// Builder's next write copies it instead of changing the returned object. Calling twice with
      /// no edit in between returns the same instance.
      /// </summary>
      public override CCBuyShopResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCBuyShopResponse) {
          return MergeFrom((CCBuyShopResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present scalars in other overwrite this Builder's values, present nested messages go
      /// through the Merge methods, and absent fields leave values here unchanged. For example,
      /// merging a message with only reason = 3 into one with reason = 1 and is_success = true
      /// yields reason = 3, is_success = true.
      /// </summary>
      public override Builder MergeFrom(CCBuyShopResponse other) {
        // Reference check against the shared empty instance skips the copy PrepareBuilder would
        // otherwise make when there is nothing to merge.
        if (other == global::com.simple.proto.CCBuyShopResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasIsSuccess) {
          IsSuccess = other.IsSuccess;
        }
        if (other.HasReason) {
          Reason = other.Reason;
        }
        if (other.HasShopBuyType) {
          ShopBuyType = other.ShopBuyType;
        }
        if (other.HasShopBuyId) {
          ShopBuyId = other.ShopBuyId;
        }
        if (other.HasShopBuyIndex) {
          ShopBuyIndex = other.ShopBuyIndex;
        }
        if (other.HasChestReward) {
          MergeChestReward(other.ChestReward);
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        if (other.HasBiilData) {
          MergeBiilData(other.BiilData);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag arrives, writing straight into result;
      /// a scalar field repeated in the input keeps its last value, while a repeated nested message
      /// merges.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag paired with a field name means the input identifies fields by name; the
          // name is mapped through the sorted table, e.g. "shop_buy_id" is found at index 5 and
          // becomes tag 32, read as field 4. Names missing from the table go to ParseUnknownField
          // and are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCBuyShopResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCBuyShopResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tags other than the eight known ones fall to default, which stops at an end-group tag
          // and otherwise hands the field to ParseUnknownField.
          switch (tag) {
            case 0: {
              // A zero tag left after the name lookup cannot name a field, so parsing fails with
              // an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Returning here ends this message when it is being read as a group inside an
              // enclosing message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has flag takes the read call's return value rather than being set to true
              // unconditionally.
              result.hasIsSuccess = input.ReadBool(ref result.isSuccess_);
              break;
            }
            case 16: {
              result.hasReason = input.ReadInt32(ref result.reason_);
              break;
            }
            case 24: {
              result.hasShopBuyType = input.ReadInt32(ref result.shopBuyType_);
              break;
            }
            case 32: {
              result.hasShopBuyId = input.ReadInt32(ref result.shopBuyId_);
              break;
            }
            case 40: {
              result.hasShopBuyIndex = input.ReadInt32(ref result.shopBuyIndex_);
              break;
            }
            // An existing chest_reward is first copied into a fresh sub-builder, so a second
            // occurrence of field 6 merges into the first instead of replacing it; the result is
            // stored through the ChestReward setter, which also sets the has flag.
            case 50: {
              global::com.simple.proto.CCChestReward.Builder subBuilder = global::com.simple.proto.CCChestReward.CreateBuilder();
              if (result.hasChestReward) {
                subBuilder.MergeFrom(ChestReward);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ChestReward = subBuilder.BuildPartial();
              break;
            }
            // player and biilData follow the same merge-then-store pattern as chest_reward.
            case 58: {
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Player = subBuilder.BuildPartial();
              break;
            }
            case 66: {
              global::com.simple.proto.CCBillData.Builder subBuilder = global::com.simple.proto.CCBillData.CreateBuilder();
              if (result.hasBiilData) {
                subBuilder.MergeFrom(BiilData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              BiilData = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder-side getters read result without copying it; only writes go through
      /// PrepareBuilder.
      /// </summary>
      public bool HasIsSuccess {
        get { return result.hasIsSuccess; }
      }
      public bool IsSuccess {
        get { return result.IsSuccess; }
        set { SetIsSuccess(value); }
      }
      /// <summary>
      /// Setters and Clear methods return this Builder so calls can be chained.
      /// </summary>
      public Builder SetIsSuccess(bool value) {
        PrepareBuilder();
        result.hasIsSuccess = true;
        result.isSuccess_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value, so IsSuccess reads false afterwards rather
      /// than the old value.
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
      
      public bool HasShopBuyType {
        get { return result.hasShopBuyType; }
      }
      public int ShopBuyType {
        get { return result.ShopBuyType; }
        set { SetShopBuyType(value); }
      }
      public Builder SetShopBuyType(int value) {
        PrepareBuilder();
        result.hasShopBuyType = true;
        result.shopBuyType_ = value;
        return this;
      }
      public Builder ClearShopBuyType() {
        PrepareBuilder();
        result.hasShopBuyType = false;
        result.shopBuyType_ = 0;
        return this;
      }
      
      public bool HasShopBuyId {
        get { return result.hasShopBuyId; }
      }
      public int ShopBuyId {
        get { return result.ShopBuyId; }
        set { SetShopBuyId(value); }
      }
      public Builder SetShopBuyId(int value) {
        PrepareBuilder();
        result.hasShopBuyId = true;
        result.shopBuyId_ = value;
        return this;
      }
      public Builder ClearShopBuyId() {
        PrepareBuilder();
        result.hasShopBuyId = false;
        result.shopBuyId_ = 0;
        return this;
      }
      
      public bool HasShopBuyIndex {
        get { return result.hasShopBuyIndex; }
      }
      public int ShopBuyIndex {
        get { return result.ShopBuyIndex; }
        set { SetShopBuyIndex(value); }
      }
      public Builder SetShopBuyIndex(int value) {
        PrepareBuilder();
        result.hasShopBuyIndex = true;
        result.shopBuyIndex_ = value;
        return this;
      }
      public Builder ClearShopBuyIndex() {
        PrepareBuilder();
        result.hasShopBuyIndex = false;
        result.shopBuyIndex_ = 0;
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
      /// Rejects null through ThrowHelper; ClearChestReward is the way to leave the field empty.
      /// </summary>
      public Builder SetChestReward(global::com.simple.proto.CCChestReward value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChestReward = true;
        result.chestReward_ = value;
        return this;
      }
      /// <summary>
      /// Stores whatever builderForValue.Build() returns at the time of the call, after the same
      /// null check.
      /// </summary>
      public Builder SetChestReward(global::com.simple.proto.CCChestReward.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChestReward = true;
        result.chestReward_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a present value other than the shared default exists, value is merged into it through
      /// a builder seeded with the current one; otherwise value is stored as is. Because the
      /// comparison is by reference, a present field holding the default instance is simply
      /// replaced.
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
      /// Resets to null; the ChestReward getter then returns CCChestReward.DefaultInstance.
      /// </summary>
      public Builder ClearChestReward() {
        PrepareBuilder();
        result.hasChestReward = false;
        result.chestReward_ = null;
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
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeChestReward; MergeFrom(CCBuyShopResponse) uses it for player.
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
        result.player_ = null;
        return this;
      }
      
      public bool HasBiilData {
        get { return result.hasBiilData; }
      }
      public global::com.simple.proto.CCBillData BiilData {
        get { return result.BiilData; }
        set { SetBiilData(value); }
      }
      public Builder SetBiilData(global::com.simple.proto.CCBillData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBiilData = true;
        result.biilData_ = value;
        return this;
      }
      public Builder SetBiilData(global::com.simple.proto.CCBillData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasBiilData = true;
        result.biilData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeChestReward; MergeFrom(CCBuyShopResponse) uses it for biilData.
      /// </summary>
      public Builder MergeBiilData(global::com.simple.proto.CCBillData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasBiilData &&
            result.biilData_ != global::com.simple.proto.CCBillData.DefaultInstance) {
            result.biilData_ = global::com.simple.proto.CCBillData.CreateBuilder(result.biilData_).MergeFrom(value).BuildPartial();
        } else {
          result.biilData_ = value;
        }
        result.hasBiilData = true;
        return this;
      }
      public Builder ClearBiilData() {
        PrepareBuilder();
        result.hasBiilData = false;
        result.biilData_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reads SimpleProto.Descriptor and discards the comparison, which makes SimpleProto's static
    /// initialization run before this type's static members are first used.
    /// </summary>
    static CCBuyShopResponse() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
  #endregion
  
}
