/*
 * Holds a response message with a bool success flag, an int32 reason and an embedded CCPlayer
 * message, and converts it to and from protocol buffer bytes. Built messages are fixed; the nested
 * Builder copies on the first write and releases its instance on BuildPartial. The player field
 * differs from the scalar fields. Its getter falls back to CCPlayer's default instance when
 * nothing is stored, and initialization depends on the nested message. Both merging and parsing
 * combine an existing player with the incoming one instead of replacing it. Parse entry points all
 * go through a Builder's tag loop and then BuildParsed.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCArenaJoinResponse : pb::GeneratedMessageLite<CCArenaJoinResponse, CCArenaJoinResponse.Builder> {
    private CCArenaJoinResponse() { }
    private static readonly CCArenaJoinResponse defaultInstance = new CCArenaJoinResponse().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order for binary search; each index matches the tag array, so is_success
    /// maps to 8, player to 26 and reason to 16.
    /// </summary>
    private static readonly string[] _cCArenaJoinResponseFieldNames = new string[] { "is_success", "player", "reason" };
    /// <summary>
    /// is_success is 1&lt;&lt;3 | 0 = 8 (varint), reason is 2&lt;&lt;3 | 0 = 16, and player is
    /// 3&lt;&lt;3 | 2 = 26 (length-delimited, because it is an embedded message).
    /// </summary>
    private static readonly uint[] _cCArenaJoinResponseFieldTags = new uint[] { 8, 26, 16 };
    static CCArenaJoinResponse() {
      // Reading the descriptor makes SimpleProto's static initializer run before this type is
      // used.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCArenaJoinResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCArenaJoinResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCArenaJoinResponse ThisMessage {
      get { return this; }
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
    /// <summary>
    /// Null until a player is set or parsed; ClearPlayer puts it back to null.
    /// </summary>
    private global::com.simple.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.simple.proto.CCPlayer Player {
      // Never returns null: an absent player reads as CCPlayer's default instance, so callers must
      // check HasPlayer to tell absent from empty.
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // A response is initialized only if its player, when present, is initialized too. That
        // check is delegated to CCPlayer.
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // The indexes follow the alphabetical name array: 0 is is_success, 2 is reason and 1 is
      // player.
      string[] field_names = _cCArenaJoinResponseFieldNames;
      if (hasIsSuccess) {
        output.WriteBool(1, field_names[0], IsSuccess);
      }
      if (hasReason) {
        output.WriteInt32(2, field_names[2], Reason);
      }
      if (hasPlayer) {
        // Writes the tag, the player's size as a length prefix, and then the player's bytes.
        output.WriteMessage(3, field_names[1], Player);
      }
    }
    
    /// <summary>
    /// -1 marks the cached size as not yet computed.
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
      
      // For example, is_success true takes 1 tag + 1 byte = 2, and reason 3 takes 1 + 1 = 2. A
      // player whose own size is 10 takes 1 tag + 1 length byte + 10 = 12. The total is 16.
      size = 0;
      if (hasIsSuccess) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, IsSuccess);
      }
      if (hasReason) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Reason);
      }
      if (hasPlayer) {
        // The nested size comes from the player itself, so a change to how CCPlayer is sized
        // changes this total.
        size += pb::CodedOutputStream.ComputeMessageSize(3, Player);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XORs the type's hash with the hashes of the present fields only; the player part comes
      // from CCPlayer's own hash.
      int hash = GetType().GetHashCode();
      if (hasIsSuccess) hash ^= isSuccess_.GetHashCode();
      if (hasReason) hash ^= reason_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCArenaJoinResponse other = obj as CCArenaJoinResponse;
      if (other == null) return false;
      if (hasIsSuccess != other.hasIsSuccess || (hasIsSuccess && !isSuccess_.Equals(other.isSuccess_))) return false;
      if (hasReason != other.hasReason || (hasReason && !reason_.Equals(other.reason_))) return false;
      // The player is compared with CCPlayer's Equals only when both sides have it; absent players
      // count as equal.
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("is_success", hasIsSuccess, isSuccess_, writer);
      PrintField("reason", hasReason, reason_, writer);
      // Prints each field only when its flag is set, under its wire name.
      PrintField("player", hasPlayer, player_, writer);
    }
    
    public static CCArenaJoinResponse ParseFrom(pb::ByteString data) {
      // Creates a Builder, merges the full input, and finishes through BuildParsed. The registry
      // overloads pass the registry on for unknown fields.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCArenaJoinResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCArenaJoinResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCArenaJoinResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCArenaJoinResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCArenaJoinResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCArenaJoinResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a length prefix and then exactly that many bytes, so messages can be read one after
      // another from one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCArenaJoinResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCArenaJoinResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCArenaJoinResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object; the Builder's flag alone marks it read-only.
    /// </summary>
    private CCArenaJoinResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCArenaJoinResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCArenaJoinResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Set while result may be shared with the default instance, a prototype or a built message,
      /// so any write must copy first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCArenaJoinResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCArenaJoinResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies the shared instance into a new one before the first change. The flag is cleared
      /// before the merge, so the PrepareBuilder call inside MergeFrom returns at once. The player
      /// reference is carried over, not copied deeply.
      /// </summary>
      private CCArenaJoinResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCArenaJoinResponse original = result;
          result = new CCArenaJoinResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCArenaJoinResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared, but a writable one is merged into a fresh builder, so
        // the two never write to one instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCArenaJoinResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCArenaJoinResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it read-only, so a later setter on this builder works on a
      /// copy.
      /// </summary>
      public override CCArenaJoinResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCArenaJoinResponse) {
          return MergeFrom((CCArenaJoinResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCArenaJoinResponse other) {
        // Merging the default instance is a no-op and returns before any copy.
        if (other == global::com.simple.proto.CCArenaJoinResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasIsSuccess) {
          IsSuccess = other.IsSuccess;
        }
        if (other.HasReason) {
          Reason = other.Reason;
        }
        if (other.HasPlayer) {
          // The player is merged with MergePlayer instead of being assigned. Nested fields that
          // the incoming player lacks keep their current values, the same as the scalar fields
          // here.
          MergePlayer(other.Player);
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
          // With a name-reporting reader, tag 0 plus a name is mapped to its wire tag; a name not
          // in the array is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCArenaJoinResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCArenaJoinResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A bare tag 0 is not a valid tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group; other unknown
              // tags are kept through ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasIsSuccess = input.ReadBool(ref result.isSuccess_);
              break;
            }
            case 16: {
              result.hasReason = input.ReadInt32(ref result.reason_);
              break;
            }
            case 26: {
              // The sub-builder is seeded with any player already read. If the player field
              // appears twice in the input, the second one is merged into the first, not
              // substituted for it.
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial is used so the nested message is stored without the initialization
              // check at this point.
              Player = subBuilder.BuildPartial();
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
        // Null is rejected; ClearPlayer removes the field.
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
        // Calls Build on the given builder, so the stored player is that builder's result at this
        // moment, and later changes to the builder go to a copy.
        result.player_ = builderForValue.Build();
        return this;
      }
      public Builder MergePlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges field by field only when a player is already present and is not the bare default
        // instance; otherwise the incoming player is stored as it is.
        if (result.hasPlayer &&
            result.player_ != global::com.simple.proto.CCPlayer.DefaultInstance) {
            // Builds a merged copy, so the previously stored player object is not changed.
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
        // Setting null makes the Player getter return CCPlayer's default instance again.
        result.player_ = null;
        return this;
      }
      
    }
  }
  
}
