/*
 * Represents a protocol buffers (lite runtime) message holding a result code, an achievement type
 * and sub-type, a nested CCPlayer and a nested CCChestReward, and converts it to and from the wire
 * format. Each field has its own has-flag, and only fields whose flag is set are written, sized,
 * hashed or compared. Every ParseFrom overload goes through a fresh Builder, whose stream
 * MergeFrom loop decodes tags straight into the builder's working instance. The Builder shares its
 * instance copy-on-write: PrepareBuilder copies it before the first change, and BuildPartial marks
 * it read-only again, so later builder calls don't alter a message already returned.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CCAchievementRewardResponse : pb::GeneratedMessageLite<CCAchievementRewardResponse, CCAchievementRewardResponse.Builder> {
    private CCAchievementRewardResponse() {}
    /// <summary>
    /// Shared empty message with every has-flag false; builders start from it and Clear returns to
    /// it, and builder MergeFrom skips it by reference.
    /// </summary>
    private static readonly CCAchievementRewardResponse defaultInstance = new CCAchievementRewardResponse().MakeReadOnly();
    /// <summary>
    /// Sorted by ordinal string order so MergeFrom can binary-search a field name; do not reorder
    /// without reordering the tag array too.
    /// </summary>
    private static readonly string[] _cCAchievementRewardResponseFieldNames = new string[] { "achievement_sub_type", "achievement_type", "chest_reward", "player", "result" };
    /// <summary>
    /// Parallel to the name array: each entry is fieldNumber &lt;&lt; 3 | wireType, e.g. "player"
    /// is field 4 with length-delimited type 2, giving 4*8+2 = 34, and "result" is field 1 with
    /// varint type 0, giving 8.
    /// </summary>
    private static readonly uint[] _cCAchievementRewardResponseFieldTags = new uint[] { 24, 16, 42, 34, 8 };
    static CCAchievementRewardResponse() {
      // The comparison's result is discarded; reading SimpleProto.Descriptor only forces that
      // class's static initialization before this type is used.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }

    public static CCAchievementRewardResponse DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCAchievementRewardResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCAchievementRewardResponse ThisMessage {
      get { return this; }
    }

    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }

    public const int AchievementTypeFieldNumber = 2;
    private bool hasAchievementType;
    private int achievementType_;
    public bool HasAchievementType {
      get { return hasAchievementType; }
    }
    public int AchievementType {
      get { return achievementType_; }
    }

    public const int AchievementSubTypeFieldNumber = 3;
    private bool hasAchievementSubType;
    private int achievementSubType_;
    public bool HasAchievementSubType {
      get { return hasAchievementSubType; }
    }
    public int AchievementSubType {
      get { return achievementSubType_; }
    }

    public const int PlayerFieldNumber = 4;
    private bool hasPlayer;
    private global::com.simple.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.simple.proto.CCPlayer Player {
      // Never returns null: an unset or cleared player reads as CCPlayer.DefaultInstance, so check
      // HasPlayer to tell "absent" from "empty".
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }

    public const int ChestRewardFieldNumber = 5;
    private bool hasChestReward;
    private global::com.simple.proto.CCChestReward chestReward_;
    public bool HasChestReward {
      get { return hasChestReward; }
    }
    public global::com.simple.proto.CCChestReward ChestReward {
      // Same null-free rule as Player: with no chest reward set this yields
      // CCChestReward.DefaultInstance.
      get { return chestReward_ ?? global::com.simple.proto.CCChestReward.DefaultInstance; }
    }

    /// <summary>
    /// Only a set Player is checked for its own required fields; the int fields and ChestReward
    /// never make this message uninitialized.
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
      // Reading SerializedSize computes and caches this message's size before any bytes are
      // written.
      int size = SerializedSize;
      // Indexes below point into the alphabetically sorted name array, so result uses index 4 and
      // achievement_sub_type index 0, while the writes still go out in field-number order.
      string[] field_names = _cCAchievementRewardResponseFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[4], Result);
      }
      if (hasAchievementType) {
        output.WriteInt32(2, field_names[1], AchievementType);
      }
      if (hasAchievementSubType) {
        output.WriteInt32(3, field_names[0], AchievementSubType);
      }
      if (hasPlayer) {
        output.WriteMessage(4, field_names[3], Player);
      }
      if (hasChestReward) {
        output.WriteMessage(5, field_names[2], ChestReward);
      }
    }
    
    /// <summary>
    /// -1 means "not yet computed"; a real size is never negative, so any other value is a cached
    /// result.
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
    /// Adds tag plus payload size for each set field; nested messages are measured by
    /// ComputeMessageSize, which includes their length prefix.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasAchievementType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, AchievementType);
      }
      if (hasAchievementSubType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, AchievementSubType);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Player);
      }
      if (hasChestReward) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, ChestReward);
      }
      // Cached for the life of this instance, which relies on the message not changing after it
      // has been built.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starting from the type's hash keeps messages of other types with equal field values from
      // colliding as readily; unset fields contribute nothing.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasAchievementType) hash ^= achievementType_.GetHashCode();
      if (hasAchievementSubType) hash ^= achievementSubType_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      if (hasChestReward) hash ^= chestReward_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCAchievementRewardResponse other = obj as CCAchievementRewardResponse;
      if (other == null) return false;
      // Has-flags must match first; values are compared only when set, so two messages with an
      // unset field are equal whatever the hidden backing value.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasAchievementType != other.hasAchievementType || (hasAchievementType && !achievementType_.Equals(other.achievementType_))) return false;
      if (hasAchievementSubType != other.hasAchievementSubType || (hasAchievementSubType && !achievementSubType_.Equals(other.achievementSubType_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      if (hasChestReward != other.hasChestReward || (hasChestReward && !chestReward_.Equals(other.chestReward_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("achievement_type", hasAchievementType, achievementType_, writer);
      PrintField("achievement_sub_type", hasAchievementSubType, achievementSubType_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("chest_reward", hasChestReward, chestReward_, writer);
    }
    
    /// <summary>
    /// Each overload creates an empty builder, merges the input into it and finishes with
    /// BuildParsed; overloads differ only in input source and whether an extension registry is
    /// used.
    /// </summary>
    public static CCAchievementRewardResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCAchievementRewardResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCAchievementRewardResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCAchievementRewardResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCAchievementRewardResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCAchievementRewardResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and consumes only that many bytes, which allows several messages
    /// to be read one after another from one stream.
    /// </summary>
    public static CCAchievementRewardResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCAchievementRewardResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCAchievementRewardResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCAchievementRewardResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; being read-only is tracked by the Builder's
    /// resultIsReadOnly flag, not by anything on the message.
    /// </summary>
    private CCAchievementRewardResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, so ToBuilder itself copies
    /// nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCAchievementRewardResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed class Builder : pb::GeneratedBuilderLite<CCAchievementRewardResponse, Builder> {
      /// <summary>
      /// True while result may be seen by others (the default instance, a prototype, or a message
      /// already returned by BuildPartial) and so must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private CCAchievementRewardResponse result;
      public Builder() {
        result = global::com.simple.proto.CCAchievementRewardResponse.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCAchievementRewardResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutating method calls first. The flag is cleared before
      /// MergeFrom(original) because that MergeFrom calls PrepareBuilder again; with the flag still
      /// set it would recurse without end. Example: CreateBuilder(msg).SetResult(5) copies msg's
      /// fields into a new instance, then sets Result to 5, leaving msg untouched.
      /// </summary>
      private CCAchievementRewardResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCAchievementRewardResponse original = result;
          result = new CCAchievementRewardResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCAchievementRewardResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default instance without allocating; the next change copies it
      /// again through PrepareBuilder.
      /// </summary>
      public override Builder Clear() {
        result = global::com.simple.proto.CCAchievementRewardResponse.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is copied so the two
      /// builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCAchievementRewardResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCAchievementRewardResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the working instance and marks it read-only, so a later change on this builder
      /// copies first instead of altering the returned message. Unlike Build, no IsInitialized
      /// check is made here.
      /// </summary>
      public override CCAchievementRewardResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type go to the base implementation; this type takes the typed
      /// field-by-field path.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCAchievementRewardResponse) {
          return MergeFrom((CCAchievementRewardResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCAchievementRewardResponse other) {
        // A reference check only: a different instance with no fields set still passes on and
        // merges nothing.
        if (other == global::com.simple.proto.CCAchievementRewardResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Set scalars in other overwrite this builder's values, while set nested messages are
        // merged field by field through MergePlayer and MergeChestReward.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasAchievementType) {
          AchievementType = other.AchievementType;
        }
        if (other.HasAchievementSubType) {
          AchievementSubType = other.AchievementSubType;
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
        // Each loop step reads one field key; the loop ends at end of input, or returns early on
        // an end-group tag when this message is nested as a group.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the stream identified the field by name; the name is
          // mapped to its numeric tag through the sorted arrays, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCAchievementRewardResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCAchievementRewardResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a usable name cannot identify any field, so the input is rejected.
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
              // ReadInt32 fills the backing field through the reference and returns whether a
              // value was read, which becomes the has-flag.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 16: {
              result.hasAchievementType = input.ReadInt32(ref result.achievementType_);
              break;
            }
            case 24: {
              result.hasAchievementSubType = input.ReadInt32(ref result.achievementSubType_);
              break;
            }
            case 34: {
              // If the player field appears more than once, the later occurrence is merged into
              // the earlier one rather than replacing it.
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // The Player setter goes through SetPlayer, which sets hasPlayer; PrepareBuilder has
              // already run, so no further copy happens.
              Player = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              // Same merge-on-repeat handling as the player field, for field 5.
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
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Each setter copies the shared instance through PrepareBuilder before writing, then sets
      /// both the has-flag and the value and returns this for chaining.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 as well as the flag, so the cleared message hashes and compares like
      /// one where the field was never set.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasAchievementType {
        get { return result.hasAchievementType; }
      }
      public int AchievementType {
        get { return result.AchievementType; }
        set { SetAchievementType(value); }
      }
      public Builder SetAchievementType(int value) {
        PrepareBuilder();
        result.hasAchievementType = true;
        result.achievementType_ = value;
        return this;
      }
      public Builder ClearAchievementType() {
        PrepareBuilder();
        result.hasAchievementType = false;
        result.achievementType_ = 0;
        return this;
      }
      
      public bool HasAchievementSubType {
        get { return result.hasAchievementSubType; }
      }
      public int AchievementSubType {
        get { return result.AchievementSubType; }
        set { SetAchievementSubType(value); }
      }
      public Builder SetAchievementSubType(int value) {
        PrepareBuilder();
        result.hasAchievementSubType = true;
        result.achievementSubType_ = value;
        return this;
      }
      public Builder ClearAchievementSubType() {
        PrepareBuilder();
        result.hasAchievementSubType = false;
        result.achievementSubType_ = 0;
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
      /// Rejects null at once; an absent player is expressed with ClearPlayer, not by passing null.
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
        // Stores the message built from the given builder, not the builder itself.
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default player is already set, the incoming fields are layered over it; otherwise
      /// value is stored as is. Example: existing player with fields A and B merged with one
      /// setting only B yields A kept and B taken from value.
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
        // Null backing with a false flag; the Player getter then returns CCPlayer.DefaultInstance.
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
      /// Mirrors SetPlayer: null is rejected, the instance is copied first, then the flag and value
      /// are set.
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
      /// Same rule as MergePlayer: merge into an existing non-default chest reward, otherwise take
      /// value as is.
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
      /// Afterwards ChestReward reads as CCChestReward.DefaultInstance and is left out of size,
      /// output, hash and equality.
      /// </summary>
      public Builder ClearChestReward() {
        PrepareBuilder();
        result.hasChestReward = false;
        result.chestReward_ = null;
        return this;
      }
    }
  }
  
  
  #endregion
  
}

#endregion Designer generated code
