/*
 * Holds an immutable message made of a success flag, an integer reason, a nested player and a
 * nested chest reward, and converts it to and from the protocol buffer wire format through the
 * Google.ProtocolBuffers lite runtime. Reading goes through the static ParseFrom overloads. Each
 * one creates a Builder, merges the input into it tag by tag and returns the finished message. The
 * Builder keeps one private result instance and copies it on the first change whenever that
 * instance may still be shared, so a message that has been handed out does not change afterwards.
 * Writing, size, equality and hashing look only at fields whose has-flag is set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCArenaGiveUpResponse : global::Google.ProtocolBuffers.GeneratedMessageLite<CCArenaGiveUpResponse, CCArenaGiveUpResponse.Builder> {
    private CCArenaGiveUpResponse() { }
    
    /// <summary>
    /// Shared empty message. It is the Builder's starting point, and MergeFrom compares against it
    /// by reference.
    /// </summary>
    private static readonly CCArenaGiveUpResponse defaultInstance = new CCArenaGiveUpResponse().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because the stream reader looks them up with
    /// Array.BinarySearch. The tag array is parallel to it, so index 0 "chest_reward" maps to tag
    /// 34. A new field must go in at its sorted position in both arrays.
    /// </summary>
    private static readonly string[] _cCArenaGiveUpResponseFieldNames = new string[] { "chest_reward", "is_success", "player", "reason" };
    /// <summary>
    /// Each tag is the field number times eight plus the wire type: 8 and 16 are fields 1 and 2 as
    /// varints, and 26 and 34 are fields 3 and 4 as length-delimited messages.
    /// </summary>
    private static readonly uint[] _cCArenaGiveUpResponseFieldTags = new uint[] { 34, 8, 26, 16 };
    
    public const int IsSuccessFieldNumber = 1;
    /// <summary>
    /// Each has-flag records presence separately from the value. A field set to false or 0 is still
    /// written, hashed and compared.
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
    
    public const int PlayerFieldNumber = 3;
    private bool hasPlayer;
    private global::com.simple.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.simple.proto.CCPlayer Player {
      // Never returns null: an unset player reads as the shared default instance, so only
      // HasPlayer tells an absent player from an empty one.
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    public const int ChestRewardFieldNumber = 4;
    private bool hasChestReward;
    private global::com.simple.proto.CCChestReward chestReward_;
    public bool HasChestReward {
      get { return hasChestReward; }
    }
    public global::com.simple.proto.CCChestReward ChestReward {
      get { return chestReward_ ?? global::com.simple.proto.CCChestReward.DefaultInstance; }
    }
    
    public static CCArenaGiveUpResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCArenaGiveUpResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCArenaGiveUpResponse ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        // is_success is the only required field here. A present player must itself be initialized,
        // while chest_reward is not checked.
        if (!hasIsSuccess) return false;
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCArenaGiveUpResponseFieldNames;
      // Names are taken by their sorted index, not by field number: field 1 uses index 1
      // "is_success", field 2 index 3 "reason", field 3 index 2 and field 4 index 0.
      if (hasIsSuccess) {
        output.WriteBool(1, field_names[1], IsSuccess);
      }
      if (hasReason) {
        output.WriteInt32(2, field_names[3], Reason);
      }
      if (hasPlayer) {
        output.WriteMessage(3, field_names[2], Player);
      }
      if (hasChestReward) {
        output.WriteMessage(4, field_names[0], ChestReward);
      }
    }
    
    public override int SerializedSize {
      get {
        // -1 means not yet computed. Once computed, the size is kept for the life of the instance,
        // which relies on the message not changing after it is built.
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded size of each present field, tag included. For example, is_success alone
    /// gives one tag byte plus one bool byte, 2 in all.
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
        // A message field's size covers its tag, its length prefix and the nested message's own
        // serialized size.
        size += pb::CodedOutputStream.ComputeMessageSize(3, Player);
      }
      if (hasChestReward) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, ChestReward);
      }
      memoizedSerializedSize = size;
      return size;
    }
    private int memoizedSerializedSize = -1;
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field, which matches Equals ignoring
      // absent fields.
      int hash = GetType().GetHashCode();
      if (hasIsSuccess) hash ^= isSuccess_.GetHashCode();
      if (hasReason) hash ^= reason_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      if (hasChestReward) hash ^= chestReward_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCArenaGiveUpResponse other = obj as CCArenaGiveUpResponse;
      if (other == null) return false;
      // Fields are equal only when both sides agree on presence and, if present, on value. Nested
      // messages are compared through their own Equals.
      if (hasIsSuccess != other.hasIsSuccess || (hasIsSuccess && !isSuccess_.Equals(other.isSuccess_))) return false;
      if (hasReason != other.hasReason || (hasReason && !reason_.Equals(other.reason_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      if (hasChestReward != other.hasChestReward || (hasChestReward && !chestReward_.Equals(other.chestReward_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("is_success", hasIsSuccess, isSuccess_, writer);
      PrintField("reason", hasReason, reason_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("chest_reward", hasChestReward, chestReward_, writer);
    }
    
    /// <summary>
    /// Each overload merges the whole input into a new Builder and finishes it with BuildParsed.
    /// The Delimited forms first read a length prefix and read only that many bytes.
    /// </summary>
    public static CCArenaGiveUpResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCArenaGiveUpResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCArenaGiveUpResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCArenaGiveUpResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCArenaGiveUpResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCArenaGiveUpResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCArenaGiveUpResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCArenaGiveUpResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCArenaGiveUpResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCArenaGiveUpResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Read-only state lives in the Builder's resultIsReadOnly flag, not
    /// in the message.
    /// </summary>
    private CCArenaGiveUpResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCArenaGiveUpResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : global::Google.ProtocolBuffers.GeneratedBuilderLite<CCArenaGiveUpResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True means result may be shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial) and must be copied before any field is written.
      /// </summary>
      private bool resultIsReadOnly;
      private CCArenaGiveUpResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCArenaGiveUpResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step called by every mutator. The flag is cleared before MergeFrom(original)
      /// because MergeFrom calls PrepareBuilder itself; with the flag still set, it would copy
      /// again and recurse without end. If original is the default instance, MergeFrom returns at
      /// once and the fresh copy stays empty.
      /// </summary>
      private CCArenaGiveUpResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCArenaGiveUpResponse original = result;
          result = new CCArenaGiveUpResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCArenaGiveUpResponse MessageBeingBuilt {
        // Goes through PrepareBuilder, so the base class always receives a private, writable
        // instance.
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result without copying; the next change copies the default instance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A private one is copied into a new builder so
      /// the two builders never write to one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCArenaGiveUpResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCArenaGiveUpResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking IsInitialized and marks it shared. A later setter on this
      /// builder then copies it first, so the returned message stays unchanged. Calling it twice
      /// with no change in between returns the same instance.
      /// </summary>
      public override CCArenaGiveUpResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCArenaGiveUpResponse) {
          return MergeFrom((CCArenaGiveUpResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCArenaGiveUpResponse other) {
        // Merging the empty default instance changes nothing, so even the copy is skipped.
        if (other == global::com.simple.proto.CCArenaGiveUpResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars present in other overwrite ours. Nested messages are combined through
        // MergePlayer and MergeChestReward rather than replaced.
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
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Loops until ReadTag reports no more input.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from a reader that identifies fields by name. The
          // name becomes its wire tag through the sorted table, so "player" gives index 2 and tag
          // 26. Unknown names are passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCArenaGiveUpResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCArenaGiveUpResponseFieldTags[field_ordinal];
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
              // An end-group tag ends this message and returns to the caller. Any other
              // unrecognized tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool stores into the field, and its return value becomes the has-flag.
              result.hasIsSuccess = input.ReadBool(ref result.isSuccess_);
              break;
            }
            case 16: {
              result.hasReason = input.ReadInt32(ref result.reason_);
              break;
            }
            case 26: {
              // If the player field appears more than once in the input, each occurrence is merged
              // into the player already read rather than replacing it. BuildPartial lets a player
              // be stored even when it is not yet initialized.
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Player = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              // Same merge-on-repeat handling as player, applied to chest_reward.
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
      /// Marks the field present even for false, so it is written and satisfies the required-field
      /// check.
      /// </summary>
      public Builder SetIsSuccess(bool value) {
        PrepareBuilder();
        result.hasIsSuccess = true;
        result.isSuccess_ = value;
        return this;
      }
      /// <summary>
      /// Makes is_success absent again, so IsInitialized is false until it is set once more.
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
      /// Reason reads 0 afterwards and is no longer written.
      /// </summary>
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
      /// Rejects null and replaces any existing player outright.
      /// </summary>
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
        // Uses Build on the given builder, whereas the parse path uses BuildPartial.
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default player is already present, the two are merged, so fields set in either
      /// one end up in the result, with value winning on scalars it sets. Otherwise value is stored
      /// as it is.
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
        // Null is allowed here because the Player getter substitutes the default instance.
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
      /// Rejects null and replaces any existing chest reward outright.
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
      /// Merges into an existing non-default chest reward; otherwise stores value as it is.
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
        // The ChestReward getter turns this null into the default instance.
        result.chestReward_ = null;
        return this;
      }
    }
    static CCArenaGiveUpResponse() {
      // Reading SimpleProto.Descriptor forces that class's static initialization before this type
      // is used. The comparison result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
}
