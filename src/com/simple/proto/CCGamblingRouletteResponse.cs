/*
 * Defines a protocol-buffers lite message for a roulette response with six optional fields: a
 * success flag, a reason code, the roulette type and id, a player sub-message and a chest reward
 * sub-message. The message keeps a presence flag beside each value, and serialization, size,
 * hashing, equality and printing look only at fields whose flag is set. The nested Builder starts
 * from a shared read-only instance and copies it on the first write through PrepareBuilder.
 * Parsing reads tags from a coded stream straight into the copy's fields. BuildPartial marks the
 * result read-only again and hands it out, so a later write copies it first.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGamblingRouletteResponse : pb::GeneratedMessageLite<CCGamblingRouletteResponse, CCGamblingRouletteResponse.Builder> {
    private CCGamblingRouletteResponse() { }
    /// <summary>
    /// Has no fields set; MakeReadOnly returns the same object. It is shared by new and cleared
    /// builders, and MergeFrom skips it by reference.
    /// </summary>
    private static readonly CCGamblingRouletteResponse defaultInstance = new CCGamblingRouletteResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order so MergeFrom can find a name with Array.BinarySearch; each name pairs
    /// with the tag at the same index in the next array, e.g. "reason" at index 3 with 16.
    /// </summary>
    private static readonly string[] _cCGamblingRouletteResponseFieldNames = new string[] { "chest_reward", "is_success", "player", "reason", "roulette_id", "roulette_type" };
    /// <summary>
    /// Each tag is field number shifted left three bits plus wire type: 8 is field 1 as a varint,
    /// 42 is field 5 as a length-delimited message, 50 is field 6 the same way.
    /// </summary>
    private static readonly uint[] _cCGamblingRouletteResponseFieldTags = new uint[] { 50, 8, 42, 16, 32, 24 };
    
    static CCGamblingRouletteResponse() {
      // Reading the property forces SimpleProto's static initialization to run before this type is
      // used; the comparison result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCGamblingRouletteResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCGamblingRouletteResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCGamblingRouletteResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Field numbers equal the tags in the tag array shifted right by three, e.g. 16 &gt;&gt; 3 =
    /// 2.
    /// </summary>
    public const int IsSuccessFieldNumber = 1;
    /// <summary>
    /// The flag is separate from the value so that an explicit false or 0 can be told apart from an
    /// unset field; every method of the message checks the flag, not the value.
    /// </summary>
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
    
    public const int RouletteTypeFieldNumber = 3;
    private bool hasRouletteType;
    private int rouletteType_;
    public bool HasRouletteType {
      get { return hasRouletteType; }
    }
    public int RouletteType {
      get { return rouletteType_; }
    }
    
    public const int RouletteIdFieldNumber = 4;
    private bool hasRouletteId;
    private int rouletteId_;
    public bool HasRouletteId {
      get { return hasRouletteId; }
    }
    public int RouletteId {
      get { return rouletteId_; }
    }
    
    public const int PlayerFieldNumber = 5;
    private bool hasPlayer;
    private global::com.simple.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.simple.proto.CCPlayer Player {
      // Never returns null: an unset player reads as CCPlayer.DefaultInstance, so HasPlayer is the
      // only way to tell whether one was set.
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    public const int ChestRewardFieldNumber = 6;
    private bool hasChestReward;
    private global::com.simple.proto.CCChestReward chestReward_;
    public bool HasChestReward {
      get { return hasChestReward; }
    }
    public global::com.simple.proto.CCChestReward ChestReward {
      get { return chestReward_ ?? global::com.simple.proto.CCChestReward.DefaultInstance; }
    }
    
    /// <summary>
    /// Only is_success is required; the player is checked recursively when present, and the chest
    /// reward is not checked at all.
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
      // Fills memoizedSerializedSize before any field is written; the returned size is not used
      // here.
      CalcSerializedSize();
      // Names are indexed by their sorted position, not by field number: field 2 uses index 3 and
      // field 6 uses index 0.
      string[] field_names = _cCGamblingRouletteResponseFieldNames;
      if (hasIsSuccess) {
        output.WriteBool(1, field_names[1], IsSuccess);
      }
      if (hasReason) {
        output.WriteInt32(2, field_names[3], Reason);
      }
      if (hasRouletteType) {
        output.WriteInt32(3, field_names[5], RouletteType);
      }
      if (hasRouletteId) {
        output.WriteInt32(4, field_names[4], RouletteId);
      }
      if (hasPlayer) {
        output.WriteMessage(5, field_names[2], Player);
      }
      if (hasChestReward) {
        output.WriteMessage(6, field_names[0], ChestReward);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; once set, it is returned without recounting.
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
    /// Adds tag plus encoded value for each set field. Example: only is_success set gives 1 tag
    /// byte + 1 value byte = 2; a negative reason adds 1 tag byte + 10 varint bytes, because int32
    /// negatives are sign-extended.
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
      if (hasRouletteType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, RouletteType);
      }
      if (hasRouletteId) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, RouletteId);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, Player);
      }
      if (hasChestReward) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, ChestReward);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each set field, so unset fields, whatever their
    /// stored value, do not change the result.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasIsSuccess) hash ^= isSuccess_.GetHashCode();
      if (hasReason) hash ^= reason_.GetHashCode();
      if (hasRouletteType) hash ^= rouletteType_.GetHashCode();
      if (hasRouletteId) hash ^= rouletteId_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      if (hasChestReward) hash ^= chestReward_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns false for null or another type; each field must agree on presence, and on value only
    /// when present, with sub-messages compared by their own Equals.
    /// </summary>
    public override bool Equals(object obj) {
      CCGamblingRouletteResponse other = obj as CCGamblingRouletteResponse;
      if (other == null) return false;
      if (hasIsSuccess != other.hasIsSuccess || (hasIsSuccess && !isSuccess_.Equals(other.isSuccess_))) return false;
      if (hasReason != other.hasReason || (hasReason && !reason_.Equals(other.reason_))) return false;
      if (hasRouletteType != other.hasRouletteType || (hasRouletteType && !rouletteType_.Equals(other.rouletteType_))) return false;
      if (hasRouletteId != other.hasRouletteId || (hasRouletteId && !rouletteId_.Equals(other.rouletteId_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      if (hasChestReward != other.hasChestReward || (hasChestReward && !chestReward_.Equals(other.chestReward_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each presence flag with its value, in field-number order; the names here match the
    /// entries in the name array.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("is_success", hasIsSuccess, isSuccess_, writer);
      PrintField("reason", hasReason, reason_, writer);
      PrintField("roulette_type", hasRouletteType, rouletteType_, writer);
      PrintField("roulette_id", hasRouletteId, rouletteId_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("chest_reward", hasChestReward, chestReward_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload creates a fresh builder, merges the input into it and returns
    /// BuildParsed's result.
    /// </summary>
    public static CCGamblingRouletteResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGamblingRouletteResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGamblingRouletteResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGamblingRouletteResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGamblingRouletteResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGamblingRouletteResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then exactly that many bytes as the message.
    /// </summary>
    public static CCGamblingRouletteResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCGamblingRouletteResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGamblingRouletteResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGamblingRouletteResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Does nothing to the object; whether it can be changed is tracked only by the builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private CCGamblingRouletteResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCGamblingRouletteResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Holds one message in result; while resultIsReadOnly is true, result may be shared with
    /// others and must be copied before any write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGamblingRouletteResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Shares DefaultInstance without copying; the first setter or merge allocates the working
      /// instance.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Used by ToBuilder; the source message is shared, and the copy-on-write in PrepareBuilder
      /// keeps it unchanged.
      /// </summary>
      internal Builder(CCGamblingRouletteResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCGamblingRouletteResponse result;
      
      /// <summary>
      /// Copy-on-write: e.g. msg.ToBuilder().SetReason(5) finds result read-only, makes a new
      /// instance, copies msg's set fields into it, then sets reason on the copy, leaving msg as it
      /// was.
      /// </summary>
      private CCGamblingRouletteResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGamblingRouletteResponse original = result;
          result = new CCGamblingRouletteResponse();
          // Must be cleared before MergeFrom, since MergeFrom calls PrepareBuilder again and would
          // otherwise recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCGamblingRouletteResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default with no allocation; the next write copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone, but a mutable one is copied through
      /// MergeFrom so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGamblingRouletteResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCGamblingRouletteResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Performs no IsInitialized check. The builder keeps its reference after marking it
      /// read-only, so a later setter copies first and does not change the returned message.
      /// </summary>
      public override CCGamblingRouletteResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGamblingRouletteResponse) {
          return MergeFrom((CCGamblingRouletteResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCGamblingRouletteResponse other) {
        // Reference check only; a different instance with no fields set still runs PrepareBuilder
        // but copies nothing.
        if (other == global::com.simple.proto.CCGamblingRouletteResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars present in other overwrite this builder's values; sub-messages are merged field
        // by field through MergePlayer and MergeChestReward.
        if (other.HasIsSuccess) {
          IsSuccess = other.IsSuccess;
        }
        if (other.HasReason) {
          Reason = other.Reason;
        }
        if (other.HasRouletteType) {
          RouletteType = other.RouletteType;
        }
        if (other.HasRouletteId) {
          RouletteId = other.RouletteId;
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        if (other.HasChestReward) {
          MergeChestReward(other.ChestReward);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Uses the empty registry, so no extensions are recognised.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Loops until ReadTag reports no more tags; an end-group tag also ends it early.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input gives field names instead of numbers; e.g.
          // "roulette_id" is found at index 4 and becomes tag 32, and an unknown name is handed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGamblingRouletteResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGamblingRouletteResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group; any other
              // unrecognised tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool writes straight into the field by reference, and its return value becomes
              // the presence flag.
              result.hasIsSuccess = input.ReadBool(ref result.isSuccess_);
              break;
            }
            case 16: {
              result.hasReason = input.ReadInt32(ref result.reason_);
              break;
            }
            case 24: {
              result.hasRouletteType = input.ReadInt32(ref result.rouletteType_);
              break;
            }
            case 32: {
              result.hasRouletteId = input.ReadInt32(ref result.rouletteId_);
              break;
            }
            case 42: {
              // A repeated occurrence of field 5 is merged into the player already read rather
              // than replacing it.
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial keeps a player with missing required fields; the assignment goes
              // through SetPlayer, which sets hasPlayer.
              Player = subBuilder.BuildPartial();
              break;
            }
            case 50: {
              // Same merge-then-assign handling as the player, for field 6.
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
      
      
      /// <summary>
      /// Builder getters read result without calling PrepareBuilder, so reading never triggers a
      /// copy.
      /// </summary>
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
      /// Resets the value to the default as well as the flag, so a cleared field leaves no trace.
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
      
      public bool HasRouletteType {
        get { return result.hasRouletteType; }
      }
      public int RouletteType {
        get { return result.RouletteType; }
        set { SetRouletteType(value); }
      }
      public Builder SetRouletteType(int value) {
        PrepareBuilder();
        result.hasRouletteType = true;
        result.rouletteType_ = value;
        return this;
      }
      public Builder ClearRouletteType() {
        PrepareBuilder();
        result.hasRouletteType = false;
        result.rouletteType_ = 0;
        return this;
      }
      
      public bool HasRouletteId {
        get { return result.hasRouletteId; }
      }
      public int RouletteId {
        get { return result.RouletteId; }
        set { SetRouletteId(value); }
      }
      public Builder SetRouletteId(int value) {
        PrepareBuilder();
        result.hasRouletteId = true;
        result.rouletteId_ = value;
        return this;
      }
      public Builder ClearRouletteId() {
        PrepareBuilder();
        result.hasRouletteId = false;
        result.rouletteId_ = 0;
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
      /// Rejects null through ThrowHelper; to unset the field use ClearPlayer instead.
      /// </summary>
      public Builder SetPlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() returns at this call.
      /// </summary>
      public Builder SetPlayer(global::com.simple.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default player is already set, the two are merged field by field, e.g. an
      /// existing player with one field set plus a value with another gives a player with both;
      /// otherwise value is stored as it is.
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
        // Stores null; the Player getter turns that back into CCPlayer.DefaultInstance.
        result.player_ = null;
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
      /// Rejects null; to unset the field use ClearChestReward instead.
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
      /// Same merge rule as MergePlayer: merges field by field into an existing non-default reward,
      /// else stores value directly.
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
        // Stores null; the ChestReward getter returns CCChestReward.DefaultInstance in its place.
        result.chestReward_ = null;
        return this;
      }
    }
  }
  
}
