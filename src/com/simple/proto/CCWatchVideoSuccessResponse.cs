/*
 * Defines an immutable protocol-buffer-lite message with three optional fields: an int32 result
 * (field 1), an embedded CCPlayer (field 2) and an embedded CCChestReward (field 3). Each field
 * has a presence flag, and only fields whose flag is set are written, hashed, compared or sized.
 * Messages are built and parsed through the nested Builder. It writes into a private message
 * instance and copies that instance first whenever it may be shared. The static ParseFrom
 * overloads create a fresh Builder, merge the input into it and return BuildParsed's result.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCWatchVideoSuccessResponse : pb::GeneratedMessageLite<CCWatchVideoSuccessResponse, CCWatchVideoSuccessResponse.Builder> {
    private CCWatchVideoSuccessResponse() { }
    /// <summary>
    /// Shared empty instance. It is returned by DefaultInstance, and every new or cleared Builder
    /// points at it. MakeReadOnly returns it unchanged, so it stays untouched only because builders
    /// copy before writing.
    /// </summary>
    private static readonly CCWatchVideoSuccessResponse defaultInstance = new CCWatchVideoSuccessResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order because MergeFrom looks names up with Array.BinarySearch. The tags in
    /// the next array share the same indexes.
    /// </summary>
    private static readonly string[] _cCWatchVideoSuccessResponseFieldNames = new string[] { "chest_reward", "player", "result" };
    /// <summary>
    /// Wire tags are (field number &lt;&lt; 3) | wire type: chest_reward is (3&lt;&lt;3)|2 = 26,
    /// player is (2&lt;&lt;3)|2 = 18, and result is (1&lt;&lt;3)|0 = 8.
    /// </summary>
    private static readonly uint[] _cCWatchVideoSuccessResponseFieldTags = new uint[] { 26, 18, 8 };
    static CCWatchVideoSuccessResponse() {
      // Reading Descriptor runs SimpleProto's static constructor before this class is used. The
      // comparison's result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCWatchVideoSuccessResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCWatchVideoSuccessResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCWatchVideoSuccessResponse ThisMessage {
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
    
    public const int PlayerFieldNumber = 2;
    private bool hasPlayer;
    private global::com.simple.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.simple.proto.CCPlayer Player {
      // Never returns null: when the field is unset it returns CCPlayer.DefaultInstance, so
      // HasPlayer is the only way to tell unset from empty.
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    public const int ChestRewardFieldNumber = 3;
    private bool hasChestReward;
    private global::com.simple.proto.CCChestReward chestReward_;
    public bool HasChestReward {
      get { return hasChestReward; }
    }
    public global::com.simple.proto.CCChestReward ChestReward {
      get { return chestReward_ ?? global::com.simple.proto.CCChestReward.DefaultInstance; }
    }
    
    /// <summary>
    /// The int field needs no check; only embedded messages that are present are checked, so an
    /// empty message counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        if (HasChestReward) {
          if (!ChestReward.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any field is written; the returned size is not used
      // here.
      CalcSerializedSize();
      string[] field_names = _cCWatchVideoSuccessResponseFieldNames;
      if (hasResult) {
        // The name array is in alphabetical order, so index 2 is "result", 1 is "player" and 0 is
        // "chest_reward".
        output.WriteInt32(1, field_names[2], Result);
      }
      if (hasPlayer) {
        output.WriteMessage(2, field_names[1], Player);
      }
      if (hasChestReward) {
        output.WriteMessage(3, field_names[0], ChestReward);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. Once CalcSerializedSize stores a value, every later read returns
    /// it without recomputing.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        // For example, Result = 5 costs 2 bytes (one tag byte plus one varint byte), while a
        // negative int32 is written as a 10-byte varint, giving 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Player);
      }
      if (hasChestReward) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, ChestReward);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only fields that are present, so an unset field
      // adds nothing.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      if (hasChestReward) hash ^= chestReward_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCWatchVideoSuccessResponse other = obj as CCWatchVideoSuccessResponse;
      if (other == null) return false;
      // Presence flags must match first; a field's value is compared only when both messages have
      // it set.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      if (hasChestReward != other.hasChestReward || (hasChestReward && !chestReward_.Equals(other.chestReward_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("chest_reward", hasChestReward, chestReward_, writer);
    }
    
    public static CCWatchVideoSuccessResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCWatchVideoSuccessResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCWatchVideoSuccessResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCWatchVideoSuccessResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCWatchVideoSuccessResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCWatchVideoSuccessResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCWatchVideoSuccessResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCWatchVideoSuccessResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCWatchVideoSuccessResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCWatchVideoSuccessResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Does nothing but return the instance; whether it may be written is tracked only by
    /// Builder.resultIsReadOnly.
    /// </summary>
    private CCWatchVideoSuccessResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCWatchVideoSuccessResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCWatchVideoSuccessResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared with other code (the default instance, a prototype, or a
      /// message already returned by BuildPartial), so it must not be written.
      /// </summary>
      private bool resultIsReadOnly;
      private CCWatchVideoSuccessResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCWatchVideoSuccessResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy on write: before the first change, a shared result is replaced by a new message and
      /// the old contents are merged in. resultIsReadOnly is cleared before MergeFrom because
      /// MergeFrom calls PrepareBuilder itself and would otherwise copy again. Example: new
      /// Builder().SetResult(3) copies DefaultInstance (the merge returns at once) and then sets
      /// result_ to 3.
      /// </summary>
      private CCWatchVideoSuccessResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCWatchVideoSuccessResponse original = result;
          result = new CCWatchVideoSuccessResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCWatchVideoSuccessResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance; nothing is allocated until the next write.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a mutable one is copied with MergeFrom
      /// so the two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCWatchVideoSuccessResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCWatchVideoSuccessResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only so the returned message is not changed by later calls on this
      /// builder. The next write copies it first. No initialization check is made here.
      /// </summary>
      public override CCWatchVideoSuccessResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCWatchVideoSuccessResponse) {
          return MergeFrom((CCWatchVideoSuccessResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCWatchVideoSuccessResponse other) {
        // Reference check only: the shared default instance is skipped, but an empty message that
        // is a different object is still merged field by field.
        if (other == global::com.simple.proto.CCWatchVideoSuccessResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          // The scalar is overwritten; the two embedded messages are merged field by field through
          // MergePlayer and MergeChestReward.
          Result = other.Result;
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
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a field name is mapped to its real tag through the sorted name table;
          // unknown names go to ParseUnknownField and reading continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCWatchVideoSuccessResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCWatchVideoSuccessResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no field name cannot be a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's fields when it is read as a group inside
              // another message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // hasResult takes ReadInt32's return value. If field 1 appears more than once, the
              // last value read is kept.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 18: {
              // When player is already set, the new bytes are merged into a copy of the existing
              // message rather than replacing it. The Player setter then stores the result through
              // SetPlayer.
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Player = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              // Same merge-on-repeat handling as field 2, for chest_reward.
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
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Resets the stored value as well as the flag, so reading Result afterwards returns 0.
        result.result_ = 0;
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
        // The null check runs before PrepareBuilder, so a failed call leaves the builder
        // unchanged.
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
      public Builder MergePlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Existing contents are merged only when the field is set and is not the shared default.
        // Otherwise value is stored as given; for example, on a builder with no player it is
        // stored directly.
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
        // With player_ null, the Player getter falls back to CCPlayer.DefaultInstance.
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
        // Same rule as MergePlayer: a real existing chest reward is merged with value, and
        // otherwise value is stored directly.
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
        // With chestReward_ null, the ChestReward getter falls back to
        // CCChestReward.DefaultInstance.
        result.chestReward_ = null;
        return this;
      }
      
    }
  }
  
}
