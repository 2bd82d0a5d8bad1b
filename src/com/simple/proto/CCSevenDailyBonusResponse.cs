/*
 * Defines an immutable message with five optional fields: an int result, a player, two chest
 * rewards and a watched-video flag. It comes with a nested builder that produces, copies, merges,
 * parses and writes it using the Protocol Buffers lite runtime. Each field is paired with a
 * has-flag, and the flags alone decide what is written, hashed, compared, printed and merged. The
 * builder holds one message instance and copies it before its first change whenever that instance
 * is shared (the default instance, a prototype, or an already built result). The builder's parser
 * writes straight into that private instance.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCSevenDailyBonusResponse : pb::GeneratedMessageLite<CCSevenDailyBonusResponse, CCSevenDailyBonusResponse.Builder> {
    private CCSevenDailyBonusResponse() {
    }
    
    /// <summary>
    /// Shared empty instance with every has-flag false; builders start from it and Clear returns to
    /// it, and merge code compares against it by reference.
    /// </summary>
    private static readonly CCSevenDailyBonusResponse defaultInstance = new CCSevenDailyBonusResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom looks names up with Array.BinarySearch;
    /// WriteTo also picks names from it by index, so reordering breaks both.
    /// </summary>
    private static readonly string[] _cCSevenDailyBonusResponseFieldNames = new string[] { "chest_reward", "chest_reward2", "player", "result", "watched_video" };
    /// <summary>
    /// Parallel to the name array: each tag is field number shifted left three bits plus wire type,
    /// e.g. result 1&lt;&lt;3|0 = 8, player 2&lt;&lt;3|2 = 18, watched_video 5&lt;&lt;3|0 = 40.
    /// </summary>
    private static readonly uint[] _cCSevenDailyBonusResponseFieldTags = new uint[] { 26, 34, 18, 8, 40 };
    
    public static CCSevenDailyBonusResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCSevenDailyBonusResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCSevenDailyBonusResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reading SimpleProto.Descriptor forces that type's static initialization before this class is
    /// first used; the comparison result is discarded.
    /// </summary>
    static CCSevenDailyBonusResponse() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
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
      // Never returns null: an unset player reads as CCPlayer.DefaultInstance, so check HasPlayer
      // to tell absent from empty.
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
    
    public const int ChestReward2FieldNumber = 4;
    private bool hasChestReward2;
    private global::com.simple.proto.CCChestReward chestReward2_;
    public bool HasChestReward2 {
      get { return hasChestReward2; }
    }
    public global::com.simple.proto.CCChestReward ChestReward2 {
      get { return chestReward2_ ?? global::com.simple.proto.CCChestReward.DefaultInstance; }
    }
    
    public const int WatchedVideoFieldNumber = 5;
    private bool hasWatchedVideo;
    private bool watchedVideo_;
    public bool HasWatchedVideo {
      get { return hasWatchedVideo; }
    }
    public bool WatchedVideo {
      get { return watchedVideo_; }
    }
    
    /// <summary>
    /// Only result is required; a present player must itself be initialized, while the two chest
    /// rewards are not checked at all.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size (and, through ComputeMessageSize, the nested messages' sizes)
      // before any bytes are written; the return value is not needed here.
      CalcSerializedSize();
      string[] field_names = _cCSevenDailyBonusResponseFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[3], Result);
      }
      if (hasPlayer) {
        output.WriteMessage(2, field_names[2], Player);
      }
      if (hasChestReward) {
        output.WriteMessage(3, field_names[0], ChestReward);
      }
      if (hasChestReward2) {
        output.WriteMessage(4, field_names[1], ChestReward2);
      }
      if (hasWatchedVideo) {
        output.WriteBool(5, field_names[4], WatchedVideo);
      }
    }
    
    /// <summary>
    /// Returns the cached size when one exists, otherwise computes and caches it via
    /// CalcSerializedSize.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    /// <summary>
    /// -1 means not yet computed. The cache is safe because a built message is not changed
    /// afterwards; builders copy it before mutating.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Sums tag plus payload bytes for each present field. Example: result = 1 and watched_video =
    /// true give 2 + 2 = 4 bytes, while a negative result costs 1 + 10 = 11 bytes because int32 is
    /// written as a 64-bit varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Player);
      }
      if (hasChestReward) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, ChestReward);
      }
      if (hasChestReward2) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, ChestReward2);
      }
      if (hasWatchedVideo) {
        size += pb::CodedOutputStream.ComputeBoolSize(5, WatchedVideo);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with each present field's hash, so absent fields add nothing and two
    /// messages equal under Equals hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      if (hasChestReward) hash ^= chestReward_.GetHashCode();
      if (hasChestReward2) hash ^= chestReward2_.GetHashCode();
      if (hasWatchedVideo) hash ^= watchedVideo_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every has-flag matches and each present field's value is
    /// equal; values of absent fields are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      CCSevenDailyBonusResponse other = obj as CCSevenDailyBonusResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      if (hasChestReward != other.hasChestReward || (hasChestReward && !chestReward_.Equals(other.chestReward_))) return false;
      if (hasChestReward2 != other.hasChestReward2 || (hasChestReward2 && !chestReward2_.Equals(other.chestReward2_))) return false;
      if (hasWatchedVideo != other.hasWatchedVideo || (hasWatchedVideo && !watchedVideo_.Equals(other.watchedVideo_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each has-flag along so the base PrintField can decide whether the field appears,
    /// using the same names as the wire format.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("chest_reward", hasChestReward, chestReward_, writer);
      PrintField("chest_reward2", hasChestReward2, chestReward2_, writer);
      PrintField("watched_video", hasWatchedVideo, watchedVideo_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload creates a fresh builder, merges the input into it, and finishes with
    /// BuildParsed.
    /// </summary>
    public static CCSevenDailyBonusResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSevenDailyBonusResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSevenDailyBonusResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSevenDailyBonusResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSevenDailyBonusResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSevenDailyBonusResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first, so several messages can follow one another
    /// on a single stream.
    /// </summary>
    public static CCSevenDailyBonusResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCSevenDailyBonusResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCSevenDailyBonusResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSevenDailyBonusResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; nothing is frozen here, and read-only state is tracked only by
    /// the builder's flag.
    /// </summary>
    private CCSevenDailyBonusResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCSevenDailyBonusResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable front end for building a message; every setter works on the single result instance,
    /// copying it first whenever it might be shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCSevenDailyBonusResponse, Builder> {
      /// <summary>
      /// True while result may be shared with other holders; PrepareBuilder must replace it before
      /// any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCSevenDailyBonusResponse result;
      
      public Builder() {
        result = CCSevenDailyBonusResponse.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCSevenDailyBonusResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: swaps a shared result for a new private instance and copies the old
      /// values in. Every mutating member calls this first.
      /// </summary>
      private CCSevenDailyBonusResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCSevenDailyBonusResponse original = result;
          result = new CCSevenDailyBonusResponse();
          resultIsReadOnly = false;
          // resultIsReadOnly is already false here, so the nested MergeFrom's own PrepareBuilder
          // call does not copy again.
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCSevenDailyBonusResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default instead of clearing fields, so the next change starts
      /// from a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = CCSevenDailyBonusResponse.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a private one must be copied so the two
      /// builders do not change each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCSevenDailyBonusResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCSevenDailyBonusResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared before handing it out, so later setters copy it and the returned
      /// message stays unchanged.
      /// </summary>
      public override CCSevenDailyBonusResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type fall through to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCSevenDailyBonusResponse) {
          return MergeFrom((CCSevenDailyBonusResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCSevenDailyBonusResponse other) {
        // Merging the empty default is a no-op, and returning early also skips the copy
        // PrepareBuilder would make.
        if (other == global::com.simple.proto.CCSevenDailyBonusResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        if (other.HasChestReward) {
          MergeChestReward(other.ChestReward);
        }
        if (other.HasChestReward2) {
          MergeChestReward2(other.ChestReward2);
        }
        if (other.HasWatchedVideo) {
          WatchedVideo = other.WatchedVideo;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Scalars repeated in the input
      /// keep the last value read, and repeated message fields merge into what is already held.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that arrives with a field name is mapped to its tag through the sorted name
          // table; an unknown name is skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCSevenDailyBonusResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCSevenDailyBonusResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name cannot be a valid field, so parsing stops with an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a nested group; other
              // unrecognized tags are kept or skipped by ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field by reference, and its return value becomes the has-flag.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 18: {
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              // If a player was already read or merged, the new bytes are merged on top of it
              // rather than replacing it.
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial leaves required-field checks to the outer message's IsInitialized.
              Player = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              global::com.simple.proto.CCChestReward.Builder subBuilder = global::com.simple.proto.CCChestReward.CreateBuilder();
              if (result.hasChestReward) {
                subBuilder.MergeFrom(ChestReward);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ChestReward = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              global::com.simple.proto.CCChestReward.Builder subBuilder = global::com.simple.proto.CCChestReward.CreateBuilder();
              if (result.hasChestReward2) {
                subBuilder.MergeFrom(ChestReward2);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ChestReward2 = subBuilder.BuildPartial();
              break;
            }
            case 40: {
              // Same pattern as result: the read fills the value and sets the has-flag in one
              // step.
              result.hasWatchedVideo = input.ReadBool(ref result.watchedVideo_);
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
      /// Any int is accepted; the has-flag is set even for 0, so 0 is still written.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, so an unset result reads as 0 and is left out of output.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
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
      /// <summary>
      /// Nulls are rejected up front; to remove the field use ClearPlayer.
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
        // Stores the builder's Build() result, not the builder itself, so later changes to
        // builderForValue do not reach this message.
        result.player_ = builderForValue.Build();
        return this;
      }
      public Builder MergePlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges field by field only when a non-default player is already held; otherwise the
        // incoming value is stored as is.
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
      /// Sets the reference to null; the Player getter then falls back to the default instance.
      /// </summary>
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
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
      /// Same contract as SetPlayer: null is rejected and the has-flag is set.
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
      /// Merges into an existing non-default chest reward, or else adopts value directly.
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
      /// After clearing, the ChestReward getter returns CCChestReward.DefaultInstance.
      /// </summary>
      public Builder ClearChestReward() {
        PrepareBuilder();
        result.hasChestReward = false;
        result.chestReward_ = null;
        return this;
      }
      
      public bool HasChestReward2 {
        get { return result.hasChestReward2; }
      }
      public global::com.simple.proto.CCChestReward ChestReward2 {
        get { return result.ChestReward2; }
        set { SetChestReward2(value); }
      }
      /// <summary>
      /// Works on the second chest reward slot independently of the first.
      /// </summary>
      public Builder SetChestReward2(global::com.simple.proto.CCChestReward value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChestReward2 = true;
        result.chestReward2_ = value;
        return this;
      }
      public Builder SetChestReward2(global::com.simple.proto.CCChestReward.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChestReward2 = true;
        result.chestReward2_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeChestReward, applied to the second slot.
      /// </summary>
      public Builder MergeChestReward2(global::com.simple.proto.CCChestReward value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChestReward2 &&
            result.chestReward2_ != global::com.simple.proto.CCChestReward.DefaultInstance) {
            result.chestReward2_ = global::com.simple.proto.CCChestReward.CreateBuilder(result.chestReward2_).MergeFrom(value).BuildPartial();
        } else {
          result.chestReward2_ = value;
        }
        result.hasChestReward2 = true;
        return this;
      }
      public Builder ClearChestReward2() {
        PrepareBuilder();
        result.hasChestReward2 = false;
        result.chestReward2_ = null;
        return this;
      }
      
      public bool HasWatchedVideo {
        get { return result.hasWatchedVideo; }
      }
      public bool WatchedVideo {
        get { return result.WatchedVideo; }
        set { SetWatchedVideo(value); }
      }
      /// <summary>
      /// Setting false still marks the field present, so false is written explicitly.
      /// </summary>
      public Builder SetWatchedVideo(bool value) {
        PrepareBuilder();
        result.hasWatchedVideo = true;
        result.watchedVideo_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets the value to false, so the field is left out of output.
      /// </summary>
      public Builder ClearWatchedVideo() {
        PrepareBuilder();
        result.hasWatchedVideo = false;
        result.watchedVideo_ = false;
        return this;
      }
    }
  }
  
}
