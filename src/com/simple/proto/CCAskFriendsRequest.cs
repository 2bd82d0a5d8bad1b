/*
 * Defines the Protocol Buffers lite message for a friend request and its Builder. The message
 * holds a required uid and ask type, a repeated list of CCFriendAskInfo entries, and optional
 * accept flag, game type, level id and friend uid. The message type has no setters, so values are
 * set through the Builder. The Builder starts from a shared read-only instance and copies it on
 * the first write (copy-on-write). Parsing runs CreateBuilder, then MergeFrom over the input, then
 * BuildParsed. Writing computes and caches the encoded size first, then emits each present field
 * in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.simple.proto
{
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCAskFriendsRequest : pb::GeneratedMessageLite<CCAskFriendsRequest, CCAskFriendsRequest.Builder> {
    #region Constructors
    /// <summary>
    /// Shared empty message whose list is frozen; builders and Clear point at it until something is
    /// written, so an untouched builder allocates nothing.
    /// </summary>
    private static readonly CCAskFriendsRequest defaultInstance = new CCAskFriendsRequest().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal alphabetical order because MergeFrom binary-searches this array; a
    /// new name must go in its sorted slot, not at the end.
    /// </summary>
    private static readonly string[] _cCAskFriendsRequestFieldNames = new string[] { "accept_inviting", "ask_type", "friend_infos", "friend_uid", "game_type", "level_id", "uid" };
    /// <summary>
    /// Parallel to the names array: each entry is field number shifted left three bits plus wire
    /// type, e.g. uid is field 1 length-delimited, (1&lt;&lt;3)|2 = 10, and ask_type is field 2
    /// varint, (2&lt;&lt;3)|0 = 16.
    /// </summary>
    private static readonly uint[] _cCAskFriendsRequestFieldTags = new uint[] { 32, 16, 26, 58, 40, 48, 10 };
    
    private CCAskFriendsRequest() { }
    
    /// <summary>
    /// Reading SimpleProto.Descriptor runs that class's static initializer before this type is
    /// used; the result itself is discarded.
    /// </summary>
    static CCAskFriendsRequest() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    #endregion
    
    public const int UidFieldNumber = 1;
    private bool hasUid;
    private string uid_ = "";

    public const int AskTypeFieldNumber = 2;
    private bool hasAskType;
    private int askType_;

    public const int FriendInfosFieldNumber = 3;
      private global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.simple.proto.CCFriendAskInfo> friendInfos_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.simple.proto.CCFriendAskInfo>();

    public const int AcceptInvitingFieldNumber = 4;
    private bool hasAcceptInviting;
    private bool acceptInviting_;

    public const int GameTypeFieldNumber = 5;
    private bool hasGameType;
    private int gameType_;

    public const int LevelIdFieldNumber = 6;
    private bool hasLevelId;
    private int levelId_;

    public const int FriendUidFieldNumber = 7;
    private bool hasFriendUid;
    private string friendUid_ = "";
    /// <summary>
    /// A real size is never negative, so -1 marks "not computed yet"; CalcSerializedSize fills it
    /// once and later calls reuse it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    public static CCAskFriendsRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCAskFriendsRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCAskFriendsRequest ThisMessage {
      get { return this; }
    }

    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }

    public bool HasAskType {
      get { return hasAskType; }
    }
    public int AskType {
      get { return askType_; }
    }

    public scg::IList<global::com.simple.proto.CCFriendAskInfo> FriendInfosList {
      get { return friendInfos_; }
    }
    public int FriendInfosCount {
      get { return friendInfos_.Count; }
    }
    public global::com.simple.proto.CCFriendAskInfo GetFriendInfos(int index) {
      return friendInfos_[index];
    }

    public bool HasAcceptInviting {
      get { return hasAcceptInviting; }
    }
    public bool AcceptInviting {
      get { return acceptInviting_; }
    }

    public bool HasGameType {
      get { return hasGameType; }
    }
    public int GameType {
      get { return gameType_; }
    }

    public bool HasLevelId {
      get { return hasLevelId; }
    }
    public int LevelId {
      get { return levelId_; }
    }

    public bool HasFriendUid {
      get { return hasFriendUid; }
    }
    public string FriendUid {
      get { return friendUid_; }
    }
    
    /// <summary>
    /// Only uid and ask_type are checked; the other scalar fields are optional and the friend info
    /// entries are not inspected here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUid) return false;
        if (!hasAskType) return false;
        return true;
      }
    }
    
    /// <summary>
    /// The size is computed and cached before writing. The field_names indices follow the
    /// alphabetical array, not field numbers: index 6 is "uid", 1 is "ask_type", 3 is "friend_uid".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCAskFriendsRequestFieldNames;
      if (hasUid) {
        output.WriteString(1, field_names[6], Uid);
      }
      if (hasAskType) {
        output.WriteInt32(2, field_names[1], AskType);
      }
      // An empty list writes nothing; otherwise each entry goes out as its own length-delimited
      // message under field 3.
      if (friendInfos_.Count > 0) {
        output.WriteMessageArray<global::com.simple.proto.CCFriendAskInfo>(3, field_names[2], friendInfos_);
      }
      if (hasAcceptInviting) {
        output.WriteBool(4, field_names[0], AcceptInviting);
      }
      if (hasGameType) {
        output.WriteInt32(5, field_names[4], GameType);
      }
      if (hasLevelId) {
        output.WriteInt32(6, field_names[5], LevelId);
      }
      if (hasFriendUid) {
        output.WriteString(7, field_names[3], FriendUid);
      }
    }

    /// <summary>
    /// Returns the cached value when present. The size covers only the fields whose presence flag
    /// is set, plus every list entry.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Each Compute call counts tag plus payload. For example, uid "ab" costs 1 tag + 1 length + 2
    /// bytes = 4, and AskType 3 costs 1 tag + 1 byte = 2, for a total of 6. A negative int32 is
    /// encoded as a 10-byte varint, so AskType -1 alone costs 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasAskType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, AskType);
      }
      foreach (global::com.simple.proto.CCFriendAskInfo element in FriendInfosList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      if (hasAcceptInviting) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, AcceptInviting);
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
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Unset fields do not contribute. The list entries are combined with XOR, which ignores order,
    /// while Equals compares the list position by position.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasAskType) hash ^= askType_.GetHashCode();
      foreach(CCFriendAskInfo i in friendInfos_)
        hash ^= i.GetHashCode();
      if (hasAcceptInviting) hash ^= acceptInviting_.GetHashCode();
      if (hasGameType) hash ^= gameType_.GetHashCode();
      if (hasLevelId) hash ^= levelId_.GetHashCode();
      if (hasFriendUid) hash ^= friendUid_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match as well as value, so a field explicitly set to 0 or "" is not equal to
    /// the same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      CCAskFriendsRequest other = obj as CCAskFriendsRequest;
      if (other == null) return false;
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasAskType != other.hasAskType || (hasAskType && !askType_.Equals(other.askType_))) return false;
      if(friendInfos_.Count != other.friendInfos_.Count) return false;
      for (int ix=0; ix < friendInfos_.Count; ix++)
        if(!friendInfos_[ix].Equals(other.friendInfos_[ix])) return false;
      if (hasAcceptInviting != other.hasAcceptInviting || (hasAcceptInviting && !acceptInviting_.Equals(other.acceptInviting_))) return false;
      if (hasGameType != other.hasGameType || (hasGameType && !gameType_.Equals(other.gameType_))) return false;
      if (hasLevelId != other.hasLevelId || (hasLevelId && !levelId_.Equals(other.levelId_))) return false;
      if (hasFriendUid != other.hasFriendUid || (hasFriendUid && !friendUid_.Equals(other.friendUid_))) return false;
      return true;
    }
    
    /// <summary>
    /// Writes fields in field-number order, passing each presence flag so the base PrintField can
    /// decide what to print.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("ask_type", hasAskType, askType_, writer);
      PrintField("friend_infos", friendInfos_, writer);
      PrintField("accept_inviting", hasAcceptInviting, acceptInviting_, writer);
      PrintField("game_type", hasGameType, gameType_, writer);
      PrintField("level_id", hasLevelId, levelId_, writer);
      PrintField("friend_uid", hasFriendUid, friendUid_, writer);
    }
    #region MessageLite methods
    
    /// <summary>
    /// Every ParseFrom overload follows the same chain. It creates a fresh builder, merges the
    /// input into it, and calls BuildParsed to freeze the result.
    /// </summary>
    public static CCAskFriendsRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCAskFriendsRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCAskFriendsRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCAskFriendsRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCAskFriendsRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCAskFriendsRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form first reads a varint length prefix and then parses only that many bytes,
    /// so several messages can follow one another in one stream.
    /// </summary>
    public static CCAskFriendsRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCAskFriendsRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCAskFriendsRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCAskFriendsRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Only the list needs freezing, because the scalar fields have no public setters on the
    /// message itself.
    /// </summary>
    private CCAskFriendsRequest MakeReadOnly() {
      friendInfos_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The prototype is shared, not copied, until the new builder's first write triggers
    /// PrepareBuilder.
    /// </summary>
    public static Builder CreateBuilder(CCAskFriendsRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCAskFriendsRequest, Builder> {
      /// <summary>
      /// True while result is shared: the default instance, a prototype, or a message already
      /// returned by BuildPartial. Writing to it in that state would change a message others hold.
      /// </summary>
      private bool resultIsReadOnly;
      private CCAskFriendsRequest result;

      public Builder() {
        result = CCAskFriendsRequest.DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(CCAskFriendsRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Copy-on-write step: swaps in a fresh mutable message and merges the old values into it.
      /// The flag is cleared before MergeFrom because MergeFrom and its setters call back into
      /// PrepareBuilder; with the flag still set, they would recurse forever.
      /// </summary>
      private CCAskFriendsRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCAskFriendsRequest original = result;
          result = new CCAskFriendsRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override CCAskFriendsRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default instance rather than clearing fields one by one; the next
      /// write allocates a new copy.
      /// </summary>
      public override Builder Clear() {
        result = CCAskFriendsRequest.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one must be copied, since
      /// this builder will keep writing into it.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCAskFriendsRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCAskFriendsRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// No IsInitialized check happens here. The same instance is frozen and returned, and the
      /// flag is set so the next write on this builder copies instead of changing the returned
      /// message.
      /// </summary>
      public override CCAskFriendsRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of other types fall through to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCAskFriendsRequest) {
          return MergeFrom((CCAskFriendsRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCAskFriendsRequest other) {
        // Merging the default instance is a no-op. Otherwise set scalars in other overwrite this
        // builder's values, while the list is appended: 2 entries here plus 3 in other gives 5.
        if (other == global::com.simple.proto.CCAskFriendsRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasAskType) {
          AskType = other.AskType;
        }
        if (other.friendInfos_.Count != 0) {
          result.friendInfos_.Add(other.friendInfos_);
        }
        if (other.HasAcceptInviting) {
          AcceptInviting = other.AcceptInviting;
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
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports end of input. A repeated scalar field ends with its last
      /// value, and list entries accumulate across occurrences.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a field name comes from a name-keyed input. The name is mapped to its
          // binary tag through the two parallel arrays, and an unknown name is handed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCAskFriendsRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCAskFriendsRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name has no valid meaning on the wire, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's fields when it is nested as a group, so
              // control returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each Read call returns whether a value was read, and that result becomes the
              // presence flag, so the field counts as present only when a value arrived.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 16: {
              result.hasAskType = input.ReadInt32(ref result.askType_);
              break;
            }
            case 26: {
              // Parses each entry against CCFriendAskInfo.DefaultInstance and appends it to the
              // existing list.
              input.ReadMessageArray(tag, field_name, result.friendInfos_, global::com.simple.proto.CCFriendAskInfo.DefaultInstance, extensionRegistry);
              break;
            }
            case 32: {
              result.hasAcceptInviting = input.ReadBool(ref result.acceptInviting_);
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
          }
        }
        
        
        return this;
      }
      
      
      public bool HasUid {
        get { return result.hasUid; }
      }
      public string Uid {
        get { return result.Uid; }
        set { SetUid(value); }
      }
      /// <summary>
      /// Null is rejected before any copy is made. An empty string is accepted and still marks uid
      /// as present, so it is written and satisfies IsInitialized.
      /// </summary>
      public Builder SetUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores both the empty default and the unset flag, so the field is no longer
      /// written and IsInitialized fails again.
      /// </summary>
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }

      public bool HasAskType {
        get { return result.hasAskType; }
      }
      public int AskType {
        get { return result.AskType; }
        set { SetAskType(value); }
      }
      /// <summary>
      /// Any int is accepted, including 0, which still counts as set.
      /// </summary>
      public Builder SetAskType(int value) {
        PrepareBuilder();
        result.hasAskType = true;
        result.askType_ = value;
        return this;
      }
      public Builder ClearAskType() {
        PrepareBuilder();
        result.hasAskType = false;
        result.askType_ = 0;
        return this;
      }

      /// <summary>
      /// Returns the live list after copy-on-write, so edits through it change this builder
      /// directly. A reference taken before BuildPartial points at the list that BuildPartial
      /// freezes, so fetch it again after a build.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCFriendAskInfo> FriendInfosList {
        get { return PrepareBuilder().friendInfos_; }
      }
      /// <summary>
      /// Reads do not call PrepareBuilder, so querying a shared result causes no copy.
      /// </summary>
      public int FriendInfosCount {
        get { return result.FriendInfosCount; }
      }
      public global::com.simple.proto.CCFriendAskInfo GetFriendInfos(int index) {
        return result.GetFriendInfos(index);
      }
      /// <summary>
      /// The index must already exist in the list; this replaces an entry and never grows the list.
      /// </summary>
      public Builder SetFriendInfos(int index, global::com.simple.proto.CCFriendAskInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.friendInfos_[index] = value;
        return this;
      }
      /// <summary>
      /// The nested builder is built at call time, and that built message is what the list stores.
      /// </summary>
      public Builder SetFriendInfos(int index, global::com.simple.proto.CCFriendAskInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.friendInfos_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddFriendInfos(global::com.simple.proto.CCFriendAskInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.friendInfos_.Add(value);
        return this;
      }
      public Builder AddFriendInfos(global::com.simple.proto.CCFriendAskInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.friendInfos_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in enumeration order after any existing entries.
      /// </summary>
      public Builder AddRangeFriendInfos(scg::IEnumerable<global::com.simple.proto.CCFriendAskInfo> values) {
        PrepareBuilder();
        result.friendInfos_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list in place on the builder's private copy, leaving previously built messages
      /// untouched.
      /// </summary>
      public Builder ClearFriendInfos() {
        PrepareBuilder();
        result.friendInfos_.Clear();
        return this;
      }

      public bool HasAcceptInviting {
        get { return result.hasAcceptInviting; }
      }
      public bool AcceptInviting {
        get { return result.AcceptInviting; }
        set { SetAcceptInviting(value); }
      }
      /// <summary>
      /// Setting false still marks the field present, so it is written and compares unequal to an
      /// unset field.
      /// </summary>
      public Builder SetAcceptInviting(bool value) {
        PrepareBuilder();
        result.hasAcceptInviting = true;
        result.acceptInviting_ = value;
        return this;
      }
      public Builder ClearAcceptInviting() {
        PrepareBuilder();
        result.hasAcceptInviting = false;
        result.acceptInviting_ = false;
        return this;
      }

      public bool HasGameType {
        get { return result.hasGameType; }
      }
      public int GameType {
        get { return result.GameType; }
        set { SetGameType(value); }
      }
      /// <summary>
      /// As with AskType, any int including 0 marks the field present.
      /// </summary>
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
      /// <summary>
      /// Marks level_id present whatever the value; ClearLevelId is the only way back to unset.
      /// </summary>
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
      /// <summary>
      /// Null is rejected like uid. An empty string marks friend_uid present and is written as
      /// field 7 with a zero length.
      /// </summary>
      public Builder SetFriendUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendUid = true;
        result.friendUid_ = value;
        return this;
      }
      public Builder ClearFriendUid() {
        PrepareBuilder();
        result.hasFriendUid = false;
        result.friendUid_ = "";
        return this;
      }
    }
  }
  
}
