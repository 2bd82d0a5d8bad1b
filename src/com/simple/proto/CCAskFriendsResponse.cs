/*
 * Defines an immutable protocol-buffer message and its mutable Builder. The message carries a type
 * code, a result code, an optional player, a repeated list of friend items, and several
 * friend-related integer, string and bool fields. Parsing goes through the static ParseFrom
 * overloads: each creates a Builder, merges the input into it, then calls BuildParsed to freeze
 * the result. The Builder is copy-on-write: it points at a shared read-only message until the
 * first write, when PrepareBuilder clones it into a private mutable one. Serialization writes the
 * set fields and a non-empty list in field-number order, and the computed size is cached on the
 * instance.
 */
#pragma warning disable 1591, 0612, 0618, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCAskFriendsResponse : pb::GeneratedMessageLite<CCAskFriendsResponse, CCAskFriendsResponse.Builder> {
    private CCAskFriendsResponse() { }
    /// <summary>
    /// A shared empty message made read-only so its friends list cannot grow. Builder() and Clear()
    /// point at it, and MergeFrom skips all work when handed this exact reference.
    /// </summary>
    private static readonly CCAskFriendsResponse defaultInstance = new CCAskFriendsResponse().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sort order because MergeFrom looks them up with Array.BinarySearch.
    /// Adding a name out of order would make that lookup miss.
    /// </summary>
    private static readonly string[] _cCAskFriendsResponseFieldNames = new string[] { "friend_fb_id", "friend_name", "friend_uid", "friends_item", "game_type", "hide_friend_photo", "level_id", "player", "result", "type" };
    /// <summary>
    /// Parallel to the names array: each entry is the tag for the name at the same index, computed
    /// as field number shifted left 3, ORed with the wire type. For example, "friend_fb_id" is
    /// field 9, a length-delimited string, so 9&lt;&lt;3|2 gives 74. "type" is field 1, a varint,
    /// so 1&lt;&lt;3|0 gives 8.
    /// </summary>
    private static readonly uint[] _cCAskFriendsResponseFieldTags = new uint[] { 74, 66, 58, 34, 40, 80, 48, 26, 16, 8 };

    static CCAskFriendsResponse() {
      // Touching SimpleProto.Descriptor runs that class's static initializer before this type is
      // used. The comparison's result is thrown away.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    
    public static CCAskFriendsResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCAskFriendsResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCAskFriendsResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Each field pairs a has-flag with its value, so "set to 0" and "not set" stay distinct. For
    /// example, Type 0 with hasType false is neither written, hashed nor compared.
    /// </summary>
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 2;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    /// <summary>Field number for the "player" field.</summary>
    public const int PlayerFieldNumber = 3;
    private bool hasPlayer;
    private global::com.simple.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.simple.proto.CCPlayer Player {
      // Never returns null: an absent player reads as CCPlayer's default instance, so HasPlayer is
      // the only way to tell whether one was sent.
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    /// <summary>Field number for the "friends_item" field.</summary>
    public const int FriendsItemFieldNumber = 4;
    /// <summary>
    /// Each instance owns its own list. MakeReadOnly freezes it once the message is built or used
    /// as the default.
    /// </summary>
    private pbc::PopsicleList<global::com.simple.proto.CCFriendItem> friendsItem_ = new pbc::PopsicleList<global::com.simple.proto.CCFriendItem>();
    public scg::IList<global::com.simple.proto.CCFriendItem> FriendsItemList {
      get { return friendsItem_; }
    }
    public int FriendsItemCount {
      get { return friendsItem_.Count; }
    }
    public global::com.simple.proto.CCFriendItem GetFriendsItem(int index) {
      return friendsItem_[index];
    }
    
    /// <summary>Field number for the "game_type" field.</summary>
    public const int GameTypeFieldNumber = 5;
    private bool hasGameType;
    private int gameType_;
    public bool HasGameType {
      get { return hasGameType; }
    }
    public int GameType {
      get { return gameType_; }
    }
    
    /// <summary>Field number for the "level_id" field.</summary>
    public const int LevelIdFieldNumber = 6;
    private bool hasLevelId;
    private int levelId_;
    public bool HasLevelId {
      get { return hasLevelId; }
    }
    public int LevelId {
      get { return levelId_; }
    }
    
    /// <summary>Field number for the "friend_uid" field.</summary>
    public const int FriendUidFieldNumber = 7;
    private bool hasFriendUid;
    private string friendUid_ = "";
    public bool HasFriendUid {
      get { return hasFriendUid; }
    }
    public string FriendUid {
      get { return friendUid_; }
    }
    
    /// <summary>Field number for the "friend_name" field.</summary>
    public const int FriendNameFieldNumber = 8;
    private bool hasFriendName;
    private string friendName_ = "";
    public bool HasFriendName {
      get { return hasFriendName; }
    }
    public string FriendName {
      get { return friendName_; }
    }
    
    /// <summary>Field number for the "friend_fb_id" field.</summary>
    public const int FriendFbIdFieldNumber = 9;
    private bool hasFriendFbId;
    private string friendFbId_ = "";
    public bool HasFriendFbId {
      get { return hasFriendFbId; }
    }
    public string FriendFbId {
      get { return friendFbId_; }
    }
    
    /// <summary>Field number for the "hide_friend_photo" field.</summary>
    public const int HideFriendPhotoFieldNumber = 10;
    private bool hasHideFriendPhoto;
    private bool hideFriendPhoto_;
    public bool HasHideFriendPhoto {
      get { return hasHideFriendPhoto; }
    }
    public bool HideFriendPhoto {
      get { return hideFriendPhoto_; }
    }
    
    /// <summary>
    /// Type is the only field this message requires. A present player must also satisfy its own
    /// IsInitialized. For example, a message with only Result set reports false, while one with
    /// only Type set reports true.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasType) return false;
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// The names array is alphabetical, so its indexes do not follow field numbers. Type is field 1
    /// but uses field_names[9], and friend_fb_id is field 9 but uses field_names[0].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCAskFriendsResponseFieldNames;
      if (hasType) {
        output.WriteInt32(1, field_names[9], Type);
      }
      if (hasResult) {
        output.WriteInt32(2, field_names[8], Result);
      }
      if (hasPlayer) {
        output.WriteMessage(3, field_names[7], Player);
      }
      // An empty list writes nothing. Otherwise every item is emitted as its own entry under field
      // 4.
      if (friendsItem_.Count > 0) {
        output.WriteMessageArray(4, field_names[3], friendsItem_);
      }
      if (hasGameType) {
        output.WriteInt32(5, field_names[4], GameType);
      }
      if (hasLevelId) {
        output.WriteInt32(6, field_names[6], LevelId);
      }
      if (hasFriendUid) {
        output.WriteString(7, field_names[2], FriendUid);
      }
      if (hasFriendName) {
        output.WriteString(8, field_names[1], FriendName);
      }
      if (hasFriendFbId) {
        output.WriteString(9, field_names[0], FriendFbId);
      }
      if (hasHideFriendPhoto) {
        output.WriteBool(10, field_names[5], HideFriendPhoto);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; 0 cannot serve as the marker because an empty message really
    /// has size 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Sums, for each present field, the tag bytes plus the encoded payload. For example, Type = 1
    /// alone gives ComputeInt32Size(1, 1) = 2: one tag byte and one varint byte. A negative int32
    /// takes a 10-byte varint. The total is stored in memoizedSerializedSize and returned directly
    /// on later calls.
    /// </summary>
    private int CalcSerializedSize() {
      
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Player);
      }
      // Each friend item adds its tag, a length prefix and its own serialized size; an empty list
      // adds nothing.
      foreach (global::com.simple.proto.CCFriendItem element in FriendsItemList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasGameType) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, GameType);
      }
      if (hasLevelId) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, LevelId);
      }
      if (hasFriendUid) {
        size += pb::CodedOutputStream.ComputeStringSize(7, FriendUid);
      }
      if (hasFriendName) {
        size += pb::CodedOutputStream.ComputeStringSize(8, FriendName);
      }
      if (hasFriendFbId) {
        size += pb::CodedOutputStream.ComputeStringSize(9, FriendFbId);
      }
      if (hasHideFriendPhoto) {
        size += pb::CodedOutputStream.ComputeBoolSize(10, HideFriendPhoto);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the runtime type's hash and XORs in each present field, skipping unset ones so
    /// the hash agrees with Equals. Because XOR is order-independent, two lists holding the same
    /// items in different orders hash alike even though Equals tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      foreach(CCFriendItem i in friendsItem_)
        hash ^= i.GetHashCode();
      if (hasGameType) hash ^= gameType_.GetHashCode();
      if (hasLevelId) hash ^= levelId_.GetHashCode();
      if (hasFriendUid) hash ^= friendUid_.GetHashCode();
      if (hasFriendName) hash ^= friendName_.GetHashCode();
      if (hasFriendFbId) hash ^= friendFbId_.GetHashCode();
      if (hasHideFriendPhoto) hash ^= hideFriendPhoto_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every field has the same has-flag and every present field has
    /// an equal value. Friend items are compared pairwise in order, after a count check.
    /// </summary>
    public override bool Equals(object obj) {
      CCAskFriendsResponse other = obj as CCAskFriendsResponse;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      if(friendsItem_.Count != other.friendsItem_.Count) return false;
      for (int ix=0; ix < friendsItem_.Count; ix++)
        if(!friendsItem_[ix].Equals(other.friendsItem_[ix])) return false;
      if (hasGameType != other.hasGameType || (hasGameType && !gameType_.Equals(other.gameType_))) return false;
      if (hasLevelId != other.hasLevelId || (hasLevelId && !levelId_.Equals(other.levelId_))) return false;
      if (hasFriendUid != other.hasFriendUid || (hasFriendUid && !friendUid_.Equals(other.friendUid_))) return false;
      if (hasFriendName != other.hasFriendName || (hasFriendName && !friendName_.Equals(other.friendName_))) return false;
      if (hasFriendFbId != other.hasFriendFbId || (hasFriendFbId && !friendFbId_.Equals(other.friendFbId_))) return false;
      if (hasHideFriendPhoto != other.hasHideFriendPhoto || (hasHideFriendPhoto && !hideFriendPhoto_.Equals(other.hideFriendPhoto_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each call passes the field's has-flag with its value. The repeated field uses the overload
    /// that takes the list alone.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("result", hasResult, result_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("friends_item", friendsItem_, writer);
      PrintField("game_type", hasGameType, gameType_, writer);
      PrintField("level_id", hasLevelId, levelId_, writer);
      PrintField("friend_uid", hasFriendUid, friendUid_, writer);
      PrintField("friend_name", hasFriendName, friendName_, writer);
      PrintField("friend_fb_id", hasFriendFbId, friendFbId_, writer);
      PrintField("hide_friend_photo", hasHideFriendPhoto, hideFriendPhoto_, writer);
    }
    #region MessageLite methods
    
    
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh Builder, MergeFrom on the input,
    /// then BuildParsed. The registry overloads pass their registry down to nested message reads.
    /// </summary>
    public static CCAskFriendsResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCAskFriendsResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCAskFriendsResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCAskFriendsResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCAskFriendsResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCAskFriendsResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can be read one after
    /// another from the same stream.
    /// </summary>
    public static CCAskFriendsResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCAskFriendsResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCAskFriendsResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCAskFriendsResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The scalar fields have no setters on the message itself, so the friends list is the only
    /// mutable part to freeze. Returns this so the static default can be created and frozen in one
    /// expression.
    /// </summary>
    private CCAskFriendsResponse MakeReadOnly() {
      friendsItem_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance read-only and only copies it when first written to.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCAskFriendsResponse prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCAskFriendsResponse, Builder> {
      /// <summary>
      /// True while result is shared: the default instance, a message passed to CreateBuilder, or
      /// one already handed out by BuildPartial. Such a message must not be modified in place.
      /// </summary>
      private bool resultIsReadOnly;
      private CCAskFriendsResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCAskFriendsResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step run before every mutation. For example, CreateBuilder(msg).SetType(5)
      /// makes a new empty message, clears the flag, copies msg's fields in through MergeFrom, then
      /// sets Type on the copy, leaving msg unchanged. The flag must be cleared before MergeFrom,
      /// because MergeFrom calls PrepareBuilder itself and would otherwise recurse without end.
      /// </summary>
      private CCAskFriendsResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCAskFriendsResponse original = result;
          result = new CCAskFriendsResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so anything that asks the base builder for the message in
      /// progress gets a private, writable copy.
      /// </summary>
      protected override CCAskFriendsResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Just re-points at the shared default without allocating; the next write will copy it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied into a fresh
      /// builder so later edits on either side do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCAskFriendsResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCAskFriendsResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking IsInitialized. It marks the builder read-only and
      /// freezes the list, so any later builder write goes through PrepareBuilder onto a new copy
      /// and the returned message stays unchanged.
      /// </summary>
      public override CCAskFriendsResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type fall through to the base class's MergeFrom.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCAskFriendsResponse) {
          return MergeFrom((CCAskFriendsResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merge rules: integers, strings and the bool overwrite when present in other; a present
      /// player is merged field by field through MergePlayer; friend items are appended. For
      /// example, this holding items [a] and other holding [b, c] ends with [a, b, c].
      /// </summary>
      public override Builder MergeFrom(CCAskFriendsResponse other) {
        if (other == global::com.simple.proto.CCAskFriendsResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        if (other.friendsItem_.Count != 0) {
          result.friendsItem_.Add(other.friendsItem_);
        }
        if (other.HasGameType) {
          GameType = other.GameType;
        }
        if (other.HasLevelId) {
          LevelId = other.LevelId;
        }
        if (other.HasFriendUid) {
          FriendUid = other.FriendUid;
        }
        if (other.HasFriendName) {
          FriendName = other.FriendName;
        }
        if (other.HasFriendFbId) {
          FriendFbId = other.FriendFbId;
        }
        if (other.HasHideFriendPhoto) {
          HideFriendPhoto = other.HideFriendPhoto;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Parsing without a registry uses the empty one, so extension fields are not recognized.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at the end of input. The field named in the switch
      /// case is set and its has-flag is updated.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is looked up by name and replaced with the tag
          // from the parallel array. A name that is not found is passed to ParseUnknownField and
          // skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCAskFriendsResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCAskFriendsResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Case values are the tags from the field-tag table. After the name lookup, a tag still
          // 0 is rejected as invalid.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops this message's parse so the reader of an enclosing group
              // can continue. Any other unrecognized tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field through the ref argument and returns whether a value was
              // read; that result becomes the has-flag.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 16: {
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            // If the player field appears more than once, the later copy is merged into the
            // earlier one rather than replacing it. Assigning Player then sets hasPlayer.
            case 26: {
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Player = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              // Appends the decoded items to the existing list, so repeated occurrences of field 4
              // accumulate.
              input.ReadMessageArray(tag, field_name, result.friendsItem_, global::com.simple.proto.CCFriendItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 40: {
              result.hasGameType = input.ReadInt32(ref result.gameType_);
              break;
            }
            case 48: {
              result.hasLevelId = input.ReadInt32(ref result.levelId_);
              break;
            }
            case 58: {
              result.hasFriendUid = input.ReadString(ref result.friendUid_);
              break;
            }
            case 66: {
              result.hasFriendName = input.ReadString(ref result.friendName_);
              break;
            }
            case 74: {
              result.hasFriendFbId = input.ReadString(ref result.friendFbId_);
              break;
            }
            case 80: {
              result.hasHideFriendPhoto = input.ReadBool(ref result.hideFriendPhoto_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      #region Properties
      /// <summary>
      /// Builder getters read result directly without PrepareBuilder, so reading never triggers a
      /// copy.
      /// </summary>
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value. Because Type is required, a builder with Type cleared
      /// reports IsInitialized false until it is set again.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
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
      /// Null is rejected before the copy-on-write step. Unlike MergePlayer, this replaces the
      /// whole player.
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
        // The sub-builder is built right away, so later changes to builderForValue do not reach
        // this message.
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default player is already present, the two are combined through a CCPlayer
      /// builder, with fields of value taking precedence. Otherwise value is stored as is.
      /// BuildPartial skips the required-field check on the merged player.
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
        // Stored as null; the message's Player getter still returns CCPlayer's default instance.
        result.player_ = null;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.simple.proto.CCFriendItem> FriendsItemList {
        // Calls PrepareBuilder first, so edits made through the returned list go into the
        // builder's private copy and not into a shared message.
        get { return PrepareBuilder().friendsItem_; }
      }
      public int FriendsItemCount {
        get { return result.FriendsItemCount; }
      }
      public global::com.simple.proto.CCFriendItem GetFriendsItem(int index) {
        return result.GetFriendsItem(index);
      }
      /// <summary>
      /// index must address an existing item; the item at that position is replaced, not inserted.
      /// </summary>
      public Builder SetFriendsItem(int index, global::com.simple.proto.CCFriendItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.friendsItem_[index] = value;
        return this;
      }
      public Builder SetFriendsItem(int index, global::com.simple.proto.CCFriendItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.friendsItem_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddFriendsItem(global::com.simple.proto.CCFriendItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.friendsItem_.Add(value);
        return this;
      }
      public Builder AddFriendsItem(global::com.simple.proto.CCFriendItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.friendsItem_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of values in enumeration order after any existing items.
      /// </summary>
      public Builder AddRangeFriendsItem(scg::IEnumerable<global::com.simple.proto.CCFriendItem> values) {
        PrepareBuilder();
        result.friendsItem_.Add(values);
        return this;
      }
      public Builder ClearFriendsItem() {
        PrepareBuilder();
        result.friendsItem_.Clear();
        return this;
      }
      
      public bool HasGameType {
        get { return result.hasGameType; }
      }
      public int GameType {
        get { return result.GameType; }
        set { SetGameType(value); }
      }
      public Builder SetGameType(int value) {
        PrepareBuilder();
        result.hasGameType = true;
        result.gameType_ = value;
        return this;
      }
      public Builder ClearGameType() {
        PrepareBuilder();
        result.hasGameType = false;
        result.gameType_ = 0;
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
      
      public bool HasFriendUid {
        get { return result.hasFriendUid; }
      }
      public string FriendUid {
        get { return result.FriendUid; }
        set { SetFriendUid(value); }
      }
      public Builder SetFriendUid(string value) {
        // Null strings are rejected; an unset string field reads as "" instead.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendUid = true;
        result.friendUid_ = value;
        return this;
      }
      public Builder ClearFriendUid() {
        PrepareBuilder();
        result.hasFriendUid = false;
        // Clearing restores "", the same value the field starts with.
        result.friendUid_ = "";
        return this;
      }
      
      public bool HasFriendName {
        get { return result.hasFriendName; }
      }
      public string FriendName {
        get { return result.FriendName; }
        set { SetFriendName(value); }
      }
      public Builder SetFriendName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendName = true;
        result.friendName_ = value;
        return this;
      }
      public Builder ClearFriendName() {
        PrepareBuilder();
        result.hasFriendName = false;
        result.friendName_ = "";
        return this;
      }
      
      public bool HasFriendFbId {
        get { return result.hasFriendFbId; }
      }
      public string FriendFbId {
        get { return result.FriendFbId; }
        set { SetFriendFbId(value); }
      }
      public Builder SetFriendFbId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendFbId = true;
        result.friendFbId_ = value;
        return this;
      }
      public Builder ClearFriendFbId() {
        PrepareBuilder();
        result.hasFriendFbId = false;
        result.friendFbId_ = "";
        return this;
      }
      
      public bool HasHideFriendPhoto {
        get { return result.hasHideFriendPhoto; }
      }
      public bool HideFriendPhoto {
        get { return result.HideFriendPhoto; }
        set { SetHideFriendPhoto(value); }
      }
      /// <summary>
      /// Storing false still sets the has-flag, so an explicit false is written and compared, while
      /// a cleared value is not.
      /// </summary>
      public Builder SetHideFriendPhoto(bool value) {
        PrepareBuilder();
        result.hasHideFriendPhoto = true;
        result.hideFriendPhoto_ = value;
        return this;
      }
      public Builder ClearHideFriendPhoto() {
        PrepareBuilder();
        result.hasHideFriendPhoto = false;
        result.hideFriendPhoto_ = false;
        return this;
      }
      #endregion
      
    }
    #endregion
    
  }
  
}

#endregion Designer generated code
