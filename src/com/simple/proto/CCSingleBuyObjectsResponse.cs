/*
 * Holds an immutable protocol-buffer-lite message with six fields (one bool, four ints and a
 * nested CCPlayer) together with its mutable Builder. Each field pairs a has-flag with a value,
 * and equality, hashing, printing, sizing and writing all consult the flag before the value.
 * Parsing goes through the static ParseFrom overloads: each creates a Builder, merges the input
 * through the tag switch in MergeFrom, and then calls BuildParsed. The Builder shares one result
 * instance copy-on-write. resultIsReadOnly marks a result that may also be held elsewhere, and
 * PrepareBuilder copies that result before any change is made to it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCSingleBuyObjectsResponse : pb::GeneratedMessageLite<CCSingleBuyObjectsResponse, CCSingleBuyObjectsResponse.Builder> {
    /// <summary>
    /// Holds the shared empty message. New and cleared Builders start from it, and MergeFrom treats
    /// a reference-equal argument as a no-op.
    /// </summary>
    private static readonly CCSingleBuyObjectsResponse defaultInstance = new CCSingleBuyObjectsResponse().MakeReadOnly();
    /// <summary>
    /// The names must stay sorted ordinally because MergeFrom binary-searches this array. The tag
    /// array below runs parallel to it, index by index.
    /// </summary>
    private static readonly string[] _cCSingleBuyObjectsResponseFieldNames = new string[] { "buy_times", "buy_type", "is_success", "level_id", "player", "reason" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, ORed with the wire type. For example,
    /// buy_times is 4&lt;&lt;3|0 = 32 (varint), and player is 5&lt;&lt;3|2 = 42 (length-delimited).
    /// </summary>
    private static readonly uint[] _cCSingleBuyObjectsResponseFieldTags = new uint[] { 32, 48, 8, 24, 42, 16 };
    
    #region Constructors
    private CCSingleBuyObjectsResponse() { }
    public static CCSingleBuyObjectsResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCSingleBuyObjectsResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCSingleBuyObjectsResponse ThisMessage {
      get { return this; }
    }
    #endregion
    
    /// <summary>
    /// Compares presence flags first, then values only for fields that are set. Two messages that
    /// differ only in the stored value of an unset field are therefore equal. The player is
    /// compared with CCPlayer's own Equals.
    /// </summary>
    public override bool Equals(object obj) {
      CCSingleBuyObjectsResponse other = obj as CCSingleBuyObjectsResponse;
      if (other == null) return false;
      if (hasIsSuccess != other.hasIsSuccess || (hasIsSuccess && !isSuccess_.Equals(other.isSuccess_))) return false;
      if (hasReason != other.hasReason || (hasReason && !reason_.Equals(other.reason_))) return false;
      if (hasBuyType != other.hasBuyType || (hasBuyType && !buyType_.Equals(other.buyType_))) return false;
      if (hasLevelId != other.hasLevelId || (hasLevelId && !levelId_.Equals(other.levelId_))) return false;
      if (hasBuyTimes != other.hasBuyTimes || (hasBuyTimes && !buyTimes_.Equals(other.buyTimes_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      return true;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only the set fields, so messages that Equals treats
    /// as equal produce equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasIsSuccess) hash ^= isSuccess_.GetHashCode();
      if (hasReason) hash ^= reason_.GetHashCode();
      if (hasBuyType) hash ^= buyType_.GetHashCode();
      if (hasLevelId) hash ^= levelId_.GetHashCode();
      if (hasBuyTimes) hash ^= buyTimes_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      return hash;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("is_success", hasIsSuccess, isSuccess_, writer);
      PrintField("reason", hasReason, reason_, writer);
      PrintField("level_id", hasLevelId, levelId_, writer);
      PrintField("buy_times", hasBuyTimes, buyTimes_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("buy_type", hasBuyType, buyType_, writer);
    }
    
    /// <summary>
    /// Field numbers fix the wire tags and the write order. Declaration order here does not, which
    /// is why BuyType (6) sits above LevelId (3).
    /// </summary>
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
    
    public const int BuyTypeFieldNumber = 6;
    private bool hasBuyType;
    private int buyType_;
    public bool HasBuyType {
      get { return hasBuyType; }
    }
    public int BuyType {
      get { return buyType_; }
    }
    
    public const int LevelIdFieldNumber = 3;
    private bool hasLevelId;
    private int levelId_;
    public bool HasLevelId {
      get { return hasLevelId; }
    }
    public int LevelId {
      get { return levelId_; }
    }
    
    public const int BuyTimesFieldNumber = 4;
    private bool hasBuyTimes;
    private int buyTimes_;
    public bool HasBuyTimes {
      get { return hasBuyTimes; }
    }
    public int BuyTimes {
      get { return buyTimes_; }
    }
    
    public const int PlayerFieldNumber = 5;
    private bool hasPlayer;
    /// <summary>
    /// Stays null until a player is set or parsed. The Player getter substitutes
    /// CCPlayer.DefaultInstance, so it never returns null; use HasPlayer to tell "absent" apart
    /// from "empty".
    /// </summary>
    private global::com.simple.proto.CCPlayer player_ = null;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.simple.proto.CCPlayer Player {
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    /// <summary>
    /// is_success is the only field that must be present. The player, when present, must itself be
    /// initialized.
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
    /// Writes fields in ascending field number. field_names is indexed through the sorted name
    /// array, so index 2 is "is_success" and index 5 is "reason".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCSingleBuyObjectsResponseFieldNames;
      if (hasIsSuccess) {
        output.WriteBool(1, field_names[2], IsSuccess);
      }
      if (hasReason) {
        output.WriteInt32(2, field_names[5], Reason);
      }
      if (hasLevelId) {
        output.WriteInt32(3, field_names[3], LevelId);
      }
      if (hasBuyTimes) {
        output.WriteInt32(4, field_names[0], BuyTimes);
      }
      if (hasPlayer) {
        output.WriteMessage(5, field_names[4], Player);
      }
      if (hasBuyType) {
        output.WriteInt32(6, field_names[1], BuyType);
      }
    }
    
    /// <summary>
    /// -1 means "not yet computed". Any other value is returned as-is without recounting.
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
    /// Sums the tag plus encoded value size of each set field. For example, is_success alone gives
    /// 1 tag byte + 1 bool byte = 2, and Reason = 300 adds 1 tag byte + 2 varint bytes = 3, for a
    /// total of 5. Under standard int32 encoding a negative int costs 10 value bytes. The result is
    /// stored in memoizedSerializedSize.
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
      if (hasBuyType) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, BuyType);
      }
      if (hasLevelId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, LevelId);
      }
      if (hasBuyTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, BuyTimes);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, Player);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Every ParseFrom overload follows the same path: new Builder, merge the input, then
    /// BuildParsed.
    /// </summary>
    public static CCSingleBuyObjectsResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSingleBuyObjectsResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSingleBuyObjectsResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSingleBuyObjectsResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSingleBuyObjectsResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSingleBuyObjectsResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix before the message body, so several messages can follow one
    /// another on one stream.
    /// </summary>
    public static CCSingleBuyObjectsResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCSingleBuyObjectsResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCSingleBuyObjectsResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSingleBuyObjectsResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without freezing anything. Immutability rests on the Builder
    /// flipping resultIsReadOnly so it stops writing to a result it has handed out.
    /// </summary>
    private CCSingleBuyObjectsResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCSingleBuyObjectsResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCSingleBuyObjectsResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial). Mutators must call PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCSingleBuyObjectsResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCSingleBuyObjectsResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Implements copy-on-write. For example, after m.ToBuilder().SetReason(5), result starts as
      /// m with the flag set. A fresh instance is created, m's set fields are merged into it, and
      /// only then is reason written, so m is left unchanged. Once the flag is false, later calls
      /// return the same private instance.
      /// </summary>
      private CCSingleBuyObjectsResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCSingleBuyObjectsResponse original = result;
          result = new CCSingleBuyObjectsResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCSingleBuyObjectsResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default without allocating. The next mutation copies it first.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied through
      /// MergeFrom so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCSingleBuyObjectsResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCSingleBuyObjectsResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Flags result as read-only before returning it, so a later setter on this Builder copies
      /// instead of altering the returned message. IsInitialized is not checked here.
      /// </summary>
      public override CCSingleBuyObjectsResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCSingleBuyObjectsResponse) {
          return MergeFrom((CCSingleBuyObjectsResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set in other overwrite this builder's values. Unset ones are left alone, and
      /// the player is merged field by field through MergePlayer rather than replaced.
      /// </summary>
      public override Builder MergeFrom(CCSingleBuyObjectsResponse other) {
        if (other == global::com.simple.proto.CCSingleBuyObjectsResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasIsSuccess) {
          IsSuccess = other.IsSuccess;
        }
        if (other.HasReason) {
          Reason = other.Reason;
        }
        if (other.HasBuyType) {
          BuyType = other.BuyType;
        }
        if (other.HasLevelId) {
          LevelId = other.LevelId;
        }
        if (other.HasBuyTimes) {
          BuyTimes = other.BuyTimes;
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Known tags are stored
      /// directly into result, which PrepareBuilder has already made private.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input. The name is mapped to its wire tag
          // through the parallel arrays, and unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCSingleBuyObjectsResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCSingleBuyObjectsResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Zero is never a valid wire tag, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group, returning
              // control to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read result sets the presence flag, so a field that appears twice keeps the
              // last value read.
              result.hasIsSuccess = input.ReadBool(ref result.isSuccess_);
              break;
            }
            case 16: {
              result.hasReason = input.ReadInt32(ref result.reason_);
              break;
            }
            case 24: {
              result.hasLevelId = input.ReadInt32(ref result.levelId_);
              break;
            }
            case 32: {
              result.hasBuyTimes = input.ReadInt32(ref result.buyTimes_);
              break;
            }
            case 42: {
              // A player that arrives more than once is merged into the one already parsed, not
              // replaced. The merged value is built with BuildPartial, so an uninitialized nested
              // player does not throw at this point.
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Player = subBuilder.BuildPartial();
              break;
            }
            case 48: {
              result.hasBuyType = input.ReadInt32(ref result.buyType_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      #region Properties
      public bool HasIsSuccess {
        get { return result.hasIsSuccess; }
      }
      public bool IsSuccess {
        get { return result.IsSuccess; }
        set { SetIsSuccess(value); }
      }
      /// <summary>
      /// Setting a value always marks the field present, even when the value equals the type
      /// default.
      /// </summary>
      public Builder SetIsSuccess(bool value) {
        PrepareBuilder();
        result.hasIsSuccess = true;
        result.isSuccess_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value as well as the flag, so a later read of IsSuccess returns false rather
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
      /// <summary>
      /// Clears both the flag and the stored value to 0. The same pattern is used by every int
      /// field below.
      /// </summary>
      public Builder ClearReason() {
        PrepareBuilder();
        result.hasReason = false;
        result.reason_ = 0;
        return this;
      }
      
      public bool HasBuyType {
        get { return result.hasBuyType; }
      }
      public int BuyType {
        get { return result.BuyType; }
        set { SetBuyType(value); }
      }
      public Builder SetBuyType(int value) {
        PrepareBuilder();
        result.hasBuyType = true;
        result.buyType_ = value;
        return this;
      }
      public Builder ClearBuyType() {
        PrepareBuilder();
        result.hasBuyType = false;
        result.buyType_ = 0;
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
      
      public bool HasBuyTimes {
        get { return result.hasBuyTimes; }
      }
      public int BuyTimes {
        get { return result.BuyTimes; }
        set { SetBuyTimes(value); }
      }
      public Builder SetBuyTimes(int value) {
        PrepareBuilder();
        result.hasBuyTimes = true;
        result.buyTimes_ = value;
        return this;
      }
      public Builder ClearBuyTimes() {
        PrepareBuilder();
        result.hasBuyTimes = false;
        result.buyTimes_ = 0;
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
      /// Rejects null, then stores the given message by reference and marks it present.
      /// </summary>
      public Builder SetPlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
      /// <summary>
      /// Builds the supplied builder at call time and stores the resulting message.
      /// </summary>
      public Builder SetPlayer(global::com.simple.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default player is already set, the incoming fields are merged into a copy of
      /// it. Otherwise the argument is stored by reference. Either way the field ends up marked
      /// present.
      /// </summary>
      public Builder MergePlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPlayer &&
            result.player_ != global::com.simple.proto.CCPlayer.DefaultInstance) {
            result.player_ =
              global::com.simple.proto.CCPlayer.CreateBuilder(result.player_).MergeFrom(value).BuildPartial();
        } else {
          result.player_ = value;
        }
        result.hasPlayer = true;
        return this;
      }
      /// <summary>
      /// Sets player_ back to null. The Player getter then falls back to CCPlayer.DefaultInstance.
      /// </summary>
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        result.player_ = null;
        return this;
      }
      #endregion
    }
    /// <summary>
    /// Reading SimpleProto.Descriptor forces that class's static initialization before this type is
    /// first used. The comparison result itself is discarded.
    /// </summary>
    static CCSingleBuyObjectsResponse() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
}
