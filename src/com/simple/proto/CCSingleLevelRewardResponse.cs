/*
 * Holds a protocol buffers lite message with four optional fields (a has_reward flag, a player
 * message, an integer reward_type and a chest_reward message) together with its Builder. The
 * static ParseFrom overloads feed bytes or streams into a fresh Builder's MergeFrom loop and then
 * finish it. WriteTo writes the message, and SerializedSize gives its size. Each field has a
 * presence flag, and that flag, not the value, decides what is written, sized, hashed, compared
 * and merged. The Builder edits a private copy of a message and returns it from BuildPartial,
 * copying again before any later change so that a returned message is not altered.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCSingleLevelRewardResponse : pb::GeneratedMessageLite<CCSingleLevelRewardResponse, CCSingleLevelRewardResponse.Builder> {
    /// <summary>
    /// Shared empty message: no field is present. The Builder starts from it, Clear returns to it,
    /// and MergeFrom treats a reference to it as having nothing to merge.
    /// </summary>
    private static readonly CCSingleLevelRewardResponse defaultInstance = new CCSingleLevelRewardResponse().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sort order, as the binary search in the parsing loop requires;
    /// WriteTo therefore picks names by sorted position, not by field number.
    /// </summary>
    private static readonly string[] _cCSingleLevelRewardResponseFieldNames = new string[] { "chest_reward", "has_reward", "player", "reward_type" };
    /// <summary>
    /// Wire tags parallel to the sorted names: each is the field number shifted left three bits
    /// plus the wire type, so chest_reward (field 4, length-delimited type 2) gives 4*8+2 = 34 and
    /// has_reward (field 1, varint type 0) gives 8.
    /// </summary>
    private static readonly uint[] _cCSingleLevelRewardResponseFieldTags = new uint[] { 34, 8, 18, 24 };
    
    private CCSingleLevelRewardResponse() { }
    
    static CCSingleLevelRewardResponse() {
      // Reading SimpleProto.Descriptor makes that class initialize before this one is used; the
      // comparison result is thrown away.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    
    public static CCSingleLevelRewardResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCSingleLevelRewardResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCSingleLevelRewardResponse ThisMessage {
      get { return this; }
    }
    
    public const int HasRewardFieldNumber = 1;
    /// <summary>
    /// Presence flag for field 1. Kept apart from the value, so an explicit false still counts as
    /// present and is serialized.
    /// </summary>
    private bool hasHasReward;
    private bool hasReward_;
    public bool HasHasReward {
      get { return hasHasReward; }
    }
    public bool HasReward {
      get { return hasReward_; }
    }
    
    public const int PlayerFieldNumber = 2;
    private bool hasPlayer;
    private global::com.simple.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.simple.proto.CCPlayer Player {
      // An absent or cleared player reads as the empty CCPlayer default instead of null; check
      // HasPlayer to tell absence from an empty message.
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    public const int RewardTypeFieldNumber = 3;
    private bool hasRewardType;
    private int rewardType_;
    public bool HasRewardType {
      get { return hasRewardType; }
    }
    public int RewardType {
      get { return rewardType_; }
    }
    
    public const int ChestRewardFieldNumber = 4;
    private bool hasChestReward;
    private global::com.simple.proto.CCChestReward chestReward_;
    public bool HasChestReward {
      get { return hasChestReward; }
    }
    public global::com.simple.proto.CCChestReward ChestReward {
      // As with Player, an absent chest reward reads as the CCChestReward default instead of null.
      get { return chestReward_ ?? global::com.simple.proto.CCChestReward.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // Only a present player is checked. The scalar fields and chest_reward never make the
        // message uninitialized.
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCSingleLevelRewardResponseFieldNames;
      // Fields are written in field-number order. The name indices refer to the sorted name array,
      // which is why field 4 uses index 0.
      if (hasHasReward) {
        output.WriteBool(1, field_names[1], HasReward);
      }
      if (hasPlayer) {
        output.WriteMessage(2, field_names[2], Player);
      }
      if (hasRewardType) {
        output.WriteInt32(3, field_names[3], RewardType);
      }
      if (hasChestReward) {
        output.WriteMessage(4, field_names[0], ChestReward);
      }
    }
    
    /// <summary>
    /// -1 marks a size not yet computed; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size; // Not threadsafe, but we'll assume assignment is atomic.
        
        return CalcSerializedSize();
      }
    }
    /// <summary>
    /// Adds tag plus payload bytes for each present field. For example, has_reward alone gives 1
    /// tag byte + 1 bool byte = 2; reward_type 300 gives 1 tag byte + a 2-byte varint = 3. A
    /// negative reward_type takes a 10-byte varint. The total is cached, so it is computed once per
    /// instance.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasHasReward) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, HasReward);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Player);
      }
      if (hasRewardType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, RewardType);
      }
      if (hasChestReward) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, ChestReward);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only present fields, so it agrees with Equals,
      // which also ignores absent values.
      int hash = GetType().GetHashCode();
      if (hasHasReward) hash ^= hasReward_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      if (hasRewardType) hash ^= rewardType_.GetHashCode();
      if (hasChestReward) hash ^= chestReward_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCSingleLevelRewardResponse other = obj as CCSingleLevelRewardResponse;
      if (other == null) return false;
      // Presence must match before values are compared. A message with has_reward explicitly set
      // to false is therefore not equal to one where has_reward is absent, even though both
      // HasReward getters return false.
      if (hasHasReward != other.hasHasReward || (hasHasReward && !hasReward_.Equals(other.hasReward_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      if (hasRewardType != other.hasRewardType || (hasRewardType && !rewardType_.Equals(other.rewardType_))) return false;
      if (hasChestReward != other.hasChestReward || (hasChestReward && !chestReward_.Equals(other.chestReward_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // PrintField receives the presence flag with each value, so absent fields are handled by the
      // base class's rules rather than printed here.
      PrintField("has_reward", hasHasReward, hasReward_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("reward_type", hasRewardType, rewardType_, writer);
      PrintField("chest_reward", hasChestReward, chestReward_, writer);
    }
    
    #region Static Methods
    public static CCSingleLevelRewardResponse ParseFrom(pb::ByteString data) {
      // Every overload follows the same path: a new Builder merges the input through the tag loop
      // below, then BuildParsed turns the builder's result into the returned message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    
    public static CCSingleLevelRewardResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }

    public static CCSingleLevelRewardResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }

    public static CCSingleLevelRewardResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }

    public static CCSingleLevelRewardResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }

    public static CCSingleLevelRewardResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }

    public static CCSingleLevelRewardResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited form reads a length prefix first, so several messages can be read one after
      // another from a single stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }

    public static CCSingleLevelRewardResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }

    public static CCSingleLevelRewardResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }

    public static CCSingleLevelRewardResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    #region Constructors
    /// <summary>
    /// Read-only state is tracked by the Builder's flag, not by the message. This only returns the
    /// same instance.
    /// </summary>
    private CCSingleLevelRewardResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCSingleLevelRewardResponse prototype) {
      return new Builder(prototype);
    }
    #endregion

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCSingleLevelRewardResponse, Builder> {
      #region Constructors
      /// <summary>
      /// True while result may be shared with the default instance, a prototype, or a message
      /// already returned by BuildPartial; result must then be copied before it is written.
      /// </summary>
      private bool resultIsReadOnly;
      private CCSingleLevelRewardResponse result;

      public Builder() {
        result = CCSingleLevelRewardResponse.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(CCSingleLevelRewardResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      #endregion
      #region Implementation
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      ///<summary>
      /// Called before any builder method that changes fields
      /// to ensure that 'result' has already been copied if
      /// necessary.
      ///</summary>
      private CCSingleLevelRewardResponse PrepareBuilder() {
        // Copy-on-write: replaces the shared instance with a new private one and merges the old
        // fields in. The flag is cleared before the merge because MergeFrom calls PrepareBuilder
        // again, and a still-true flag would start the copy over.
        if (resultIsReadOnly) {
          CCSingleLevelRewardResponse original = result;
          result = new CCSingleLevelRewardResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      #endregion
      
      public override bool IsInitialized {
        // Reads result without copying, since checking does not change anything.
        get { return result.IsInitialized; }
      }
            
      protected override CCSingleLevelRewardResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        // Drops the current result without copying; the next change will start from a fresh empty
        // message.
        result = CCSingleLevelRewardResponse.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders. A private one is copied by merging,
        // so the two builders never write the same instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCSingleLevelRewardResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCSingleLevelRewardResponse.DefaultInstance; }
      }
      
      public override CCSingleLevelRewardResponse BuildPartial() {
        // Returns the existing instance when nothing changed since the last build. Otherwise marks
        // it shared, so the next change copies it and this returned message stays as it is. No
        // initialization check is made here.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCSingleLevelRewardResponse) {
          return MergeFrom((CCSingleLevelRewardResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCSingleLevelRewardResponse other) {
        // A reference comparison with the empty default: merging it would change nothing, and
        // returning early avoids a needless copy.
        if (other == global::com.simple.proto.CCSingleLevelRewardResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Present scalars from other overwrite this builder's values. Present messages are merged
        // field by field through MergePlayer and MergeChestReward.
        if (other.HasHasReward) {
          HasReward = other.HasReward;
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        if (other.HasRewardType) {
          RewardType = other.RewardType;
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
        // ReadTag returns false at the end of input. A zero tag with a name comes from input that
        // identifies fields by name; the name is mapped to its numeric tag through the sorted
        // arrays, and unknown names are passed to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCSingleLevelRewardResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCSingleLevelRewardResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag left after name lookup is not a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group, so the loop returns and
              // lets the caller continue.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool stores the value in the field directly; its return value becomes the
              // presence flag.
              result.hasHasReward = input.ReadBool(ref result.hasReward_);
              break;
            }
            case 18: {
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              // When player occurs more than once in the input, each later occurrence is merged
              // into the earlier one instead of replacing it.
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial does not require the sub-message to be initialized, so a player with
              // missing required parts can still be stored; IsInitialized reports it later.
              Player = subBuilder.BuildPartial();
              break;
            }
            case 24: {
              result.hasRewardType = input.ReadInt32(ref result.rewardType_);
              break;
            }
            case 34: {
              global::com.simple.proto.CCChestReward.Builder subBuilder = global::com.simple.proto.CCChestReward.CreateBuilder();
              // Repeated chest_reward occurrences are merged in the same way as player.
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
      
      
      #region Properties
      public bool HasHasReward {
        get { return result.hasHasReward; }
      }
      public bool HasReward {
        get { return result.HasReward; }
        set { SetHasReward(value); }
      }
      public Builder SetHasReward(bool value) {
        PrepareBuilder();
        result.hasHasReward = true;
        result.hasReward_ = value;
        return this;
      }
      public Builder ClearHasReward() {
        PrepareBuilder();
        result.hasHasReward = false;
        // Clearing also resets the value to false, so a cleared field matches an instance that
        // never had it.
        result.hasReward_ = false;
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
        // Null is rejected before PrepareBuilder, so a failed call leaves the builder untouched.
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
        // Unlike the parsing loop, this calls Build on the sub-builder rather than BuildPartial.
        result.player_ = builderForValue.Build();
        return this;
      }
      public Builder MergePlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges into the existing player only when one is present and is not the shared empty
        // instance. Otherwise the given value is stored as it is, since merging into an empty
        // message would only reproduce it.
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
        // A null player_ makes the Player getter return CCPlayer.DefaultInstance.
        result.player_ = null;
        return this;
      }
      
      public bool HasRewardType {
        get { return result.hasRewardType; }
      }
      public int RewardType {
        get { return result.RewardType; }
        set { SetRewardType(value); }
      }
      public Builder SetRewardType(int value) {
        PrepareBuilder();
        result.hasRewardType = true;
        result.rewardType_ = value;
        return this;
      }
      public Builder ClearRewardType() {
        PrepareBuilder();
        result.hasRewardType = false;
        // Resets to 0, the int default, so a cleared field matches a never-set one.
        result.rewardType_ = 0;
        return this;
      }
      
      public bool HasChestReward {
        get { return result.hasChestReward; }
      }
      public global::com.simple.proto.CCChestReward ChestReward {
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
      public Builder MergeChestReward(global::com.simple.proto.CCChestReward value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Same merge rule as MergePlayer: combine with an existing non-default chest reward,
        // otherwise store the value.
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
        // A null chestReward_ makes the ChestReward getter return the CCChestReward default
        // instance.
        result.chestReward_ = null;
        return this;
      }
      #endregion
    }
  }
  
  #endregion
  
}
