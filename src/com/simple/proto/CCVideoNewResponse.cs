/*
 * Holds one response message of eight optional fields (three integers, two flags, a nested player
 * and two nested chest rewards) and moves it to and from the Protocol Buffers wire format. Each
 * field is a value paired with a presence flag, and serialization, size, equality and hashing all
 * look only at fields whose flag is set. Messages are built or parsed through the nested Builder,
 * which edits a private copy and hands it out from BuildPartial or the static ParseFrom methods.
 * Field names and wire tags are kept in two parallel arrays, so a field named in the input can be
 * turned into its tag.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  #region Messages
  /// <summary>
  /// Immutable message type; instances come only from the default instance, the Builder or the
  /// parse methods, because the constructor is private.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCVideoNewResponse : pb::GeneratedMessageLite<CCVideoNewResponse, CCVideoNewResponse.Builder> {
    /// <summary>
    /// Shared empty message: every field is unset. Builders start from it, and getters for nested
    /// messages fall back to the matching DefaultInstance of that type.
    /// </summary>
    private static readonly CCVideoNewResponse defaultInstance = new CCVideoNewResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom looks names up with Array.BinarySearch;
    /// reordering this array without reordering the tag array would map names to the wrong fields.
    /// </summary>
    private static readonly string[] _cCVideoNewResponseFieldNames = new string[] { "chest_reward", "chest_reward2", "has_rewarded", "player", "require_type", "result", "video_type", "watched_video" };
    /// <summary>
    /// Tag for the name at the same index, computed as (field number &lt;&lt; 3) | wire type; for
    /// example "result" at index 5 is field 1, varint type 0, giving 8, and "player" at index 3 is
    /// field 4, length-delimited type 2, giving 34.
    /// </summary>
    private static readonly uint[] _cCVideoNewResponseFieldTags = new uint[] { 58, 66, 48, 34, 16, 8, 24, 40 };
    public static CCVideoNewResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCVideoNewResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCVideoNewResponse ThisMessage {
      get { return this; }
    }
    
    #region Constructors
    private CCVideoNewResponse() {}
    /// <summary>
    /// Reads SimpleProto.Descriptor so that SimpleProto's static setup runs before this type is
    /// used; the result of the comparison is discarded.
    /// </summary>
    static CCVideoNewResponse() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    #endregion
    
    /// <summary>
    /// Each field has a number constant, a presence flag and a backing value; the getter returns
    /// the value even when the flag is false, so callers must check HasResult to tell an unset
    /// field from an explicit 0.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int RequireTypeFieldNumber = 2;
    private bool hasRequireType;
    private int requireType_;
    public bool HasRequireType {
      get { return hasRequireType; }
    }
    public int RequireType {
      get { return requireType_; }
    }
    
    public const int VideoTypeFieldNumber = 3;
    private bool hasVideoType;
    private int videoType_;
    public bool HasVideoType {
      get { return hasVideoType; }
    }
    public int VideoType {
      get { return videoType_; }
    }
    
    public const int PlayerFieldNumber = 4;
    private bool hasPlayer;
    private global::com.simple.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    /// <summary>
    /// Never returns null: when no player was stored the shared empty CCPlayer is returned, while
    /// HasPlayer still reports false.
    /// </summary>
    public global::com.simple.proto.CCPlayer Player {
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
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
    
    public const int HasRewardedFieldNumber = 6;
    private bool hasHasRewarded;
    private bool hasRewarded_;
    public bool HasHasRewarded {
      get { return hasHasRewarded; }
    }
    public bool HasRewarded {
      get { return hasRewarded_; }
    }
    
    public const int ChestRewardFieldNumber = 7;
    private bool hasChestReward;
    private global::com.simple.proto.CCChestReward chestReward_;
    public bool HasChestReward {
      get { return hasChestReward; }
    }
    public global::com.simple.proto.CCChestReward ChestReward {
      get { return chestReward_ ?? global::com.simple.proto.CCChestReward.DefaultInstance; }
    }
    
    public const int ChestReward2FieldNumber = 8;
    private bool hasChestReward2;
    private global::com.simple.proto.CCChestReward chestReward2_;
    public bool HasChestReward2 {
      get { return hasChestReward2; }
    }
    public global::com.simple.proto.CCChestReward ChestReward2 {
      get { return chestReward2_ ?? global::com.simple.proto.CCChestReward.DefaultInstance; }
    }
    
    /// <summary>
    /// Only the nested player is checked for completeness, and only when it is present; an absent
    /// player or either chest reward never makes the message incomplete here.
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
    /// Writes fields in field-number order, skipping unset ones; the name arguments index the
    /// sorted name array, so index 5 is "result" and index 7 is "watched_video".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCVideoNewResponseFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[5], Result);
      }
      if (hasRequireType) {
        output.WriteInt32(2, field_names[4], RequireType);
      }
      if (hasVideoType) {
        output.WriteInt32(3, field_names[6], VideoType);
      }
      if (hasPlayer) {
        output.WriteMessage(4, field_names[3], Player);
      }
      if (hasWatchedVideo) {
        output.WriteBool(5, field_names[7], WatchedVideo);
      }
      if (hasHasRewarded) {
        output.WriteBool(6, field_names[2], HasRewarded);
      }
      if (hasChestReward) {
        output.WriteMessage(7, field_names[0], ChestReward);
      }
      if (hasChestReward2) {
        output.WriteMessage(8, field_names[1], ChestReward2);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; any real size is zero or more.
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
    /// Sums the encoded size of each set field (tag plus value, plus a length prefix for nested
    /// messages) and caches it, so a second call returns the stored total; a message with no fields
    /// set has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasRequireType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, RequireType);
      }
      if (hasVideoType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, VideoType);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Player);
      }
      if (hasWatchedVideo) {
        size += pb::CodedOutputStream.ComputeBoolSize(5, WatchedVideo);
      }
      if (hasHasRewarded) {
        size += pb::CodedOutputStream.ComputeBoolSize(6, HasRewarded);
      }
      if (hasChestReward) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, ChestReward);
      }
      if (hasChestReward2) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, ChestReward2);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each set field, so unset fields have no
    /// effect, matching Equals, which ignores values of unset fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= Result.GetHashCode();
      if (hasRequireType) hash ^= RequireType.GetHashCode();
      if (hasVideoType) hash ^= VideoType.GetHashCode();
      if (hasPlayer) hash ^= Player.GetHashCode();
      if (hasWatchedVideo) hash ^= WatchedVideo.GetHashCode();
      if (hasHasRewarded) hash ^= HasRewarded.GetHashCode();
      if (hasChestReward) hash ^= ChestReward.GetHashCode();
      if (hasChestReward2) hash ^= ChestReward2.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every field has the same presence flag and every present
    /// field has an equal value; an unset Result and a Result set to 0 are therefore different.
    /// </summary>
    public override bool Equals(object obj) {
      CCVideoNewResponse other = obj as CCVideoNewResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !Result.Equals(other.Result))) return false;
      if (hasRequireType != other.hasRequireType || (hasRequireType && !RequireType.Equals(other.RequireType))) return false;
      if (hasVideoType != other.hasVideoType || (hasVideoType && !VideoType.Equals(other.VideoType))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !Player.Equals(other.Player))) return false;
      if (hasWatchedVideo != other.hasWatchedVideo || (hasWatchedVideo && !WatchedVideo.Equals(other.WatchedVideo))) return false;
      if (hasHasRewarded != other.hasHasRewarded || (hasHasRewarded && !HasRewarded.Equals(other.HasRewarded))) return false;
      if (hasChestReward != other.hasChestReward || (hasChestReward && !ChestReward.Equals(other.ChestReward))) return false;
      if (hasChestReward2 != other.hasChestReward2 || (hasChestReward2 && !ChestReward2.Equals(other.ChestReward2))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes the raw backing fields with their presence flags, so an unset nested message is
    /// passed as its stored null rather than the default instance.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("require_type", hasRequireType, requireType_, writer);
      PrintField("video_type", hasVideoType, videoType_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("watched_video", hasWatchedVideo, watchedVideo_, writer);
      PrintField("has_rewarded", hasHasRewarded, hasRewarded_, writer);
      PrintField("chest_reward", hasChestReward, chestReward_, writer);
      PrintField("chest_reward2", hasChestReward2, chestReward2_, writer);
    }
    #region MergeFrom(Stream input) and MergeFrom(pb::ByteString data) as well as MergeDelimitedFrom(Stream input) and related
    /// <summary>
    /// Every parse overload follows one path: a fresh Builder merges the input, then BuildParsed
    /// turns the builder's copy into the returned message.
    /// </summary>
    public static CCVideoNewResponse ParseFrom(pb::ByteString data) { return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed(); }
    public static CCVideoNewResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) { return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed(); }
    public static CCVideoNewResponse ParseFrom(byte[] data) { return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed(); }
    public static CCVideoNewResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) { return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed(); }
    public static CCVideoNewResponse ParseFrom(global::System.IO.Stream input) { return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed(); }
    public static CCVideoNewResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) { return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed(); }
    public static CCVideoNewResponse ParseDelimitedFrom(global::System.IO.Stream input) { return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed(); }
    public static CCVideoNewResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) { return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed(); }
    public static CCVideoNewResponse ParseFrom(pb::ICodedInputStream input) { return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed(); }
    public static CCVideoNewResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) { return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed(); }
    #endregion
    /// <summary>
    /// Returns the same instance unchanged; what stops later edits is the builder setting
    /// resultIsReadOnly once it hands the instance out.
    /// </summary>
    private CCVideoNewResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change, when PrepareBuilder copies it,
    /// so the original is never edited.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCVideoNewResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result may be a message that is also held elsewhere, and every
    /// mutating method first calls PrepareBuilder so that edits land on a private instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCVideoNewResponse, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial) and so must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private CCVideoNewResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCVideoNewResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first change after a share, swaps in a new empty message and merges the shared one
      /// into it, then clears the flag; later calls just return the private copy.
      /// </summary>
      private CCVideoNewResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCVideoNewResponse original = result;
          result = new CCVideoNewResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCVideoNewResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all edits by pointing back at the shared empty message, so no copy is made until the
      /// next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a private result is copied into a new
      /// builder so that edits to either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCVideoNewResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCVideoNewResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it read-only, so the next edit on this builder copies it first
      /// and the returned message stays unchanged; returns result directly if it was already
      /// shared.
      /// </summary>
      public override CCVideoNewResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCVideoNewResponse) {
          return MergeFrom((CCVideoNewResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalar fields present in other overwrite ours and nested messages are merged field by
      /// field; fields absent in other are kept. For example, with our Result 3 and other's Result
      /// 5 the result is 5, and if other has no Result it stays 3.
      /// </summary>
      public override Builder MergeFrom(CCVideoNewResponse other) {
        // Compared by reference: merging the shared empty message would change nothing, so it
        // returns before PrepareBuilder makes a copy.
        if (other == global::com.simple.proto.CCVideoNewResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasRequireType) {
          RequireType = other.RequireType;
        }
        if (other.HasVideoType) {
          VideoType = other.VideoType;
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        if (other.HasWatchedVideo) {
          WatchedVideo = other.WatchedVideo;
        }
        if (other.HasHasRewarded) {
          HasRewarded = other.HasRewarded;
        }
        if (other.HasChestReward) {
          MergeChestReward(other.ChestReward);
        }
        if (other.HasChestReward2) {
          MergeChestReward2(other.ChestReward2);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends or an end-group tag appears, storing each known
      /// field and passing unknown ones to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Input that names a field instead of giving a number arrives as tag 0 with a name; the
          // name is mapped to its wire tag through the two parallel arrays, and names not found
          // are passed on as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCVideoNewResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCVideoNewResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 with no name is not valid on the wire, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Marks the end of an enclosing group, so parsing of this message stops here and
              // leaves the rest of the input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read call fills the backing field by reference and its return value becomes
              // the presence flag.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 16: {
              result.hasRequireType = input.ReadInt32(ref result.requireType_);
              break;
            }
            case 24: {
              result.hasVideoType = input.ReadInt32(ref result.videoType_);
              break;
            }
            // A player already read is merged with the new occurrence instead of replaced, so a
            // field split over several occurrences in the input combines into one message.
            case 34: {
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Player = subBuilder.BuildPartial();
              break;
            }
            case 40: {
              result.hasWatchedVideo = input.ReadBool(ref result.watchedVideo_);
              break;
            }
            case 48: {
              result.hasHasRewarded = input.ReadBool(ref result.hasRewarded_);
              break;
            }
            case 58: {
              global::com.simple.proto.CCChestReward.Builder subBuilder = global::com.simple.proto.CCChestReward.CreateBuilder();
              if (result.hasChestReward) {
                subBuilder.MergeFrom(ChestReward);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ChestReward = subBuilder.BuildPartial();
              break;
            }
            case 66: {
              global::com.simple.proto.CCChestReward.Builder subBuilder = global::com.simple.proto.CCChestReward.CreateBuilder();
              if (result.hasChestReward2) {
                subBuilder.MergeFrom(ChestReward2);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ChestReward2 = subBuilder.BuildPartial();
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
      /// Sets the value and the presence flag together; setting 0 still marks the field present, so
      /// it is then written and compared.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value to 0, so the field reads as it does on a fresh builder.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasRequireType {
        get { return result.hasRequireType; }
      }
      public int RequireType {
        get { return result.RequireType; }
        set { SetRequireType(value); }
      }
      public Builder SetRequireType(int value) {
        PrepareBuilder();
        result.hasRequireType = true;
        result.requireType_ = value;
        return this;
      }
      public Builder ClearRequireType() {
        PrepareBuilder();
        result.hasRequireType = false;
        result.requireType_ = 0;
        return this;
      }
      
      public bool HasVideoType {
        get { return result.hasVideoType; }
      }
      public int VideoType {
        get { return result.VideoType; }
        set { SetVideoType(value); }
      }
      public Builder SetVideoType(int value) {
        PrepareBuilder();
        result.hasVideoType = true;
        result.videoType_ = value;
        return this;
      }
      public Builder ClearVideoType() {
        PrepareBuilder();
        result.hasVideoType = false;
        result.videoType_ = 0;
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
      /// Null is rejected; to remove the player use ClearPlayer.
      /// </summary>
      public Builder SetPlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
      /// <summary>
      /// Stores builderForValue.Build(), so a player that is not complete raises an error from
      /// Build instead of being stored.
      /// </summary>
      public Builder SetPlayer(global::com.simple.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default player is already present, the two are merged (fields set in value win)
      /// into a new message; otherwise value is stored as is. Either way the field ends up present.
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
      /// Stores null, so the Player getter falls back to the empty CCPlayer again.
      /// </summary>
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        result.player_ = null;
        return this;
      }
      
      public bool HasWatchedVideo {
        get { return result.hasWatchedVideo; }
      }
      public bool WatchedVideo {
        get { return result.WatchedVideo; }
        set { SetWatchedVideo(value); }
      }
      public Builder SetWatchedVideo(bool value) {
        PrepareBuilder();
        result.hasWatchedVideo = true;
        result.watchedVideo_ = value;
        return this;
      }
      public Builder ClearWatchedVideo() {
        PrepareBuilder();
        result.hasWatchedVideo = false;
        result.watchedVideo_ = false;
        return this;
      }
      
      public bool HasHasRewarded {
        get { return result.hasHasRewarded; }
      }
      public bool HasRewarded {
        get { return result.HasRewarded; }
        set { SetHasRewarded(value); }
      }
      /// <summary>
      /// Field 6 is named has_rewarded, which is why its presence flag reads HasHasRewarded.
      /// </summary>
      public Builder SetHasRewarded(bool value) {
        PrepareBuilder();
        result.hasHasRewarded = true;
        result.hasRewarded_ = value;
        return this;
      }
      public Builder ClearHasRewarded() {
        PrepareBuilder();
        result.hasHasRewarded = false;
        result.hasRewarded_ = false;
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
      /// <summary>
      /// Same rule as MergePlayer: merge into an existing non-default chest reward, otherwise store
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
      /// ChestReward2 uses the same CCChestReward type as field 7 but is stored, written and
      /// compared as its own field 8.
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
      /// Merges into the second chest reward only; field 7 is left untouched.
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
      /// <summary>
      /// Stores null and clears the flag, so the getter returns the empty CCChestReward again.
      /// </summary>
      public Builder ClearChestReward2() {
        PrepareBuilder();
        result.hasChestReward2 = false;
        result.chestReward2_ = null;
        return this;
      }
    }
  }
  
  #endregion
  
}
