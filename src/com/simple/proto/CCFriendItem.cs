/*
 * Defines a protocol-buffer lite message for a friend entry, plus its Builder. The entry holds two
 * id strings, a nested CCPlayerStateData, two bool flags, an int trophy count and a name string.
 * Each field has a value and a separate presence flag, and only present fields are written, sized,
 * hashed, compared or merged. Builder shares an existing instance until its first change, copies
 * it at that point, and marks it shared again when BuildPartial returns it. Parsing always starts
 * from a fresh builder, whose MergeFrom(ICodedInputStream) maps wire tags, or field names for
 * text-style input, onto the fields.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCFriendItem : pb::GeneratedMessageLite<CCFriendItem, CCFriendItem.Builder> {
    private CCFriendItem() { }
    /// <summary>
    /// Shared empty instance with every presence flag false. New and cleared builders start from
    /// it, and MergeFrom uses it as a shortcut by reference comparison.
    /// </summary>
    private static readonly CCFriendItem defaultInstance = new CCFriendItem().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order so Array.BinarySearch in MergeFrom can find a name, and aligned
    /// index by index with _cCFriendItemFieldTags. A new field must keep both arrays sorted and
    /// aligned, or names will resolve to the wrong tag.
    /// </summary>
    private static readonly string[] _cCFriendItemFieldNames = new string[] { "friend_db_name", "friend_facebook_id", "friend_player_state", "friend_trophy", "friend_uid", "hide_friend_photo", "today_has_send_gifts" };
    /// <summary>
    /// Each tag is field number × 8 + wire type. For example, friend_db_name is field 6,
    /// length-delimited (type 2), so 6×8+2 = 50; friend_trophy is field 5, varint (type 0), so 40.
    /// </summary>
    private static readonly uint[] _cCFriendItemFieldTags = new uint[] { 50, 18, 26, 40, 10, 56, 32 };
    
    public static CCFriendItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCFriendItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCFriendItem ThisMessage {
      get { return this; }
    }
    
    public const int FriendUidFieldNumber = 1;
    /// <summary>
    /// The presence flag, not the value, decides whether a field counts as set. An explicitly set
    /// empty string is still written and compared, while an unset field reads back as its default.
    /// </summary>
    private bool hasFriendUid;
    public bool HasFriendUid {
      get { return hasFriendUid; }
    }
    private string friendUid_ = "";
    public string FriendUid {
      get { return friendUid_; }
    }
    
    public const int FriendFacebookIdFieldNumber = 2;
    private bool hasFriendFacebookId;
    public bool HasFriendFacebookId {
      get { return hasFriendFacebookId; }
    }
    private string friendFacebookId_ = "";
    public string FriendFacebookId {
      get { return friendFacebookId_; }
    }
    
    public const int FriendPlayerStateFieldNumber = 3;
    private bool hasFriendPlayerState;
    public bool HasFriendPlayerState {
      get { return hasFriendPlayerState; }
    }
    /// <summary>
    /// Stays null until set or parsed, and ClearFriendPlayerState sets it back to null. The getter
    /// substitutes the nested default instance, so callers must use HasFriendPlayerState to tell
    /// "absent" from "empty".
    /// </summary>
    private global::com.simple.proto.CCPlayerStateData friendPlayerState_;
    public global::com.simple.proto.CCPlayerStateData FriendPlayerState {
      get { return friendPlayerState_ ?? global::com.simple.proto.CCPlayerStateData.DefaultInstance; }
    }
    
    public const int TodayHasSendGiftsFieldNumber = 4;
    private bool hasTodayHasSendGifts;
    public bool HasTodayHasSendGifts {
      get { return hasTodayHasSendGifts; }
    }
    private bool todayHasSendGifts_;
    public bool TodayHasSendGifts {
      get { return todayHasSendGifts_; }
    }
    
    public const int FriendTrophyFieldNumber = 5;
    private bool hasFriendTrophy;
    public bool HasFriendTrophy {
      get { return hasFriendTrophy; }
    }
    private int friendTrophy_;
    public int FriendTrophy {
      get { return friendTrophy_; }
    }
    
    public const int FriendDbNameFieldNumber = 6;
    private bool hasFriendDbName;
    public bool HasFriendDbName {
      get { return hasFriendDbName; }
    }
    private string friendDbName_ = "";
    public string FriendDbName {
      get { return friendDbName_; }
    }
    
    public const int HideFriendPhotoFieldNumber = 7;
    private bool hasHideFriendPhoto;
    public bool HasHideFriendPhoto {
      get { return hasHideFriendPhoto; }
    }
    private bool hideFriendPhoto_;
    public bool HideFriendPhoto {
      get { return hideFriendPhoto_; }
    }
    
    /// <summary>
    /// No field is checked, so a message with any mix of set and unset fields counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order. The second argument is the field's name, used
    /// by name-aware output streams.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The result is unused here, but reading it computes and stores memoizedSerializedSize
      // before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _cCFriendItemFieldNames;
      if (hasFriendUid) {
        // field_names is in alphabetical order, so field 1 (friend_uid) sits at index 4. Each
        // index below is picked the same way.
        output.WriteString(1, field_names[4], FriendUid);
      }
      if (hasFriendFacebookId) {
        output.WriteString(2, field_names[1], FriendFacebookId);
      }
      if (hasFriendPlayerState) {
        output.WriteMessage(3, field_names[2], FriendPlayerState);
      }
      if (hasTodayHasSendGifts) {
        output.WriteBool(4, field_names[6], TodayHasSendGifts);
      }
      if (hasFriendTrophy) {
        output.WriteInt32(5, field_names[3], FriendTrophy);
      }
      if (hasFriendDbName) {
        output.WriteString(6, field_names[0], FriendDbName);
      }
      if (hasHideFriendPhoto) {
        output.WriteBool(7, field_names[5], HideFriendPhoto);
      }
    }
    
    /// <summary>
    /// -1 means "not computed yet"; any other value is returned directly by SerializedSize and
    /// CalcSerializedSize.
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
    /// Sums tag plus payload size for each present field. For example, a set HideFriendPhoto adds
    /// ComputeBoolSize(7, …) = 2 bytes: tag 56 fits in one varint byte and a bool takes one more.
    /// An instance with no fields set has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasFriendUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, FriendUid);
      }
      if (hasFriendFacebookId) {
        size += pb::CodedOutputStream.ComputeStringSize(2, FriendFacebookId);
      }
      if (hasFriendPlayerState) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, FriendPlayerState);
      }
      if (hasTodayHasSendGifts) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, TodayHasSendGifts);
      }
      if (hasFriendTrophy) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, FriendTrophy);
      }
      if (hasFriendDbName) {
        size += pb::CodedOutputStream.ComputeStringSize(6, FriendDbName);
      }
      if (hasHideFriendPhoto) {
        size += pb::CodedOutputStream.ComputeBoolSize(7, HideFriendPhoto);
      }
      // Stored on this instance so later reads, such as the one at the start of WriteTo, skip the
      // recomputation.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only present values, so two messages that Equals
    /// treats as equal get the same hash regardless of leftover defaults in unset fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasFriendUid) hash ^= friendUid_.GetHashCode();
      if (hasFriendFacebookId) hash ^= friendFacebookId_.GetHashCode();
      if (hasFriendPlayerState) hash ^= friendPlayerState_.GetHashCode();
      if (hasTodayHasSendGifts) hash ^= todayHasSendGifts_.GetHashCode();
      if (hasFriendTrophy) hash ^= friendTrophy_.GetHashCode();
      if (hasFriendDbName) hash ^= friendDbName_.GetHashCode();
      if (hasHideFriendPhoto) hash ^= hideFriendPhoto_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when each field has the same presence flag on both sides and,
    /// where present, equal values. The nested message is compared with its own Equals.
    /// </summary>
    public override bool Equals(object obj) {
      CCFriendItem other = obj as CCFriendItem;
      if (other == null) return false;
      if (hasFriendUid != other.hasFriendUid || (hasFriendUid && !friendUid_.Equals(other.friendUid_))) return false;
      if (hasFriendFacebookId != other.hasFriendFacebookId || (hasFriendFacebookId && !friendFacebookId_.Equals(other.friendFacebookId_))) return false;
      if (hasFriendPlayerState != other.hasFriendPlayerState || (hasFriendPlayerState && !friendPlayerState_.Equals(other.friendPlayerState_))) return false;
      if (hasTodayHasSendGifts != other.hasTodayHasSendGifts || (hasTodayHasSendGifts && !todayHasSendGifts_.Equals(other.todayHasSendGifts_))) return false;
      if (hasFriendTrophy != other.hasFriendTrophy || (hasFriendTrophy && !friendTrophy_.Equals(other.friendTrophy_))) return false;
      if (hasFriendDbName != other.hasFriendDbName || (hasFriendDbName && !friendDbName_.Equals(other.friendDbName_))) return false;
      if (hasHideFriendPhoto != other.hasHideFriendPhoto || (hasHideFriendPhoto && !hideFriendPhoto_.Equals(other.hideFriendPhoto_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each raw backing field with its presence flag, in field-number order. For
    /// friend_player_state the raw field can be null when absent, unlike the public getter.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("friend_uid", hasFriendUid, friendUid_, writer);
      PrintField("friend_facebook_id", hasFriendFacebookId, friendFacebookId_, writer);
      PrintField("friend_player_state", hasFriendPlayerState, friendPlayerState_, writer);
      PrintField("today_has_send_gifts", hasTodayHasSendGifts, todayHasSendGifts_, writer);
      PrintField("friend_trophy", hasFriendTrophy, friendTrophy_, writer);
      PrintField("friend_db_name", hasFriendDbName, friendDbName_, writer);
      PrintField("hide_friend_photo", hasHideFriendPhoto, hideFriendPhoto_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload builds a fresh builder, merges the input into it and returns
    /// BuildParsed. ParseDelimitedFrom first reads a varint length prefix and then only that many
    /// bytes.
    /// </summary>
    public static CCFriendItem ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCFriendItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCFriendItem ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCFriendItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCFriendItem ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCFriendItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCFriendItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCFriendItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCFriendItem ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCFriendItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; the read-only state is tracked only by the builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private CCFriendItem MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder start from the given message without copying it; a
    /// copy is made only when the builder first changes something.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCFriendItem prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. result is either a shared message (resultIsReadOnly true) or a
    /// private copy this builder may change. Every mutator calls PrepareBuilder first, so built or
    /// prototype messages are never changed in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCFriendItem, Builder> {
      /// <summary>
      /// True while result may be referenced elsewhere: the default instance, a prototype, or a
      /// message already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private CCFriendItem result;
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCFriendItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first change after sharing, replaces result with a new empty instance and copies
      /// the old values in. The flag is cleared before MergeFrom(original) runs, so the
      /// PrepareBuilder call inside MergeFrom does not copy again. If original is the default
      /// instance, MergeFrom returns at once and the new instance stays empty.
      /// </summary>
      private CCFriendItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFriendItem original = result;
          result = new CCFriendItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCFriendItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance rather than resetting fields, so the next
      /// change makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone too. A private result is copied through
      /// MergeFrom, so the two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCFriendItem DefaultInstanceForType {
        get { return global::com.simple.proto.CCFriendItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current instance and marks it shared, so a later setter call copies it
      /// instead of changing the returned message. Calling it twice without changes returns the
      /// same instance.
      /// </summary>
      public override CCFriendItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only a CCFriendItem is merged field by field here; other message types go to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCFriendItem) {
          return MergeFrom((CCFriendItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present fields of other overwrite this builder's values, except friend_player_state, which
      /// is merged into the existing nested message. Absent fields leave current values untouched.
      /// </summary>
      public override Builder MergeFrom(CCFriendItem other) {
        // Reference check: merging the shared empty instance changes nothing, so even the copy
        // step is skipped.
        if (other == global::com.simple.proto.CCFriendItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFriendUid) {
          FriendUid = other.FriendUid;
        }
        if (other.HasFriendFacebookId) {
          FriendFacebookId = other.FriendFacebookId;
        }
        if (other.HasFriendPlayerState) {
          MergeFriendPlayerState(other.FriendPlayerState);
        }
        if (other.HasTodayHasSendGifts) {
          TodayHasSendGifts = other.TodayHasSendGifts;
        }
        if (other.HasFriendTrophy) {
          FriendTrophy = other.FriendTrophy;
        }
        if (other.HasFriendDbName) {
          FriendDbName = other.FriendDbName;
        }
        if (other.HasHideFriendPhoto) {
          HideFriendPhoto = other.HideFriendPhoto;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false, which ends the loop at end of input. Repeated
      /// occurrences of the same scalar or string field overwrite the earlier value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a field name comes from name-based input. The name is mapped to its wire
          // tag, for example "friend_trophy" to 40; unknown names are passed to ParseUnknownField
          // and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCFriendItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCFriendItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot be a valid field, so parsing fails here.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside another
              // message. Returning here leaves the rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The read call's return value becomes the presence flag, and the value is written
              // straight into the backing field.
              result.hasFriendUid = input.ReadString(ref result.friendUid_);
              break;
            }
            case 18: {
              result.hasFriendFacebookId = input.ReadString(ref result.friendFacebookId_);
              break;
            }
            case 26: {
              // Seeds a nested builder with any friend_player_state already read, so a second
              // occurrence on the wire merges into the first instead of replacing it. The result
              // is then stored through the FriendPlayerState setter.
              global::com.simple.proto.CCPlayerStateData.Builder subBuilder = global::com.simple.proto.CCPlayerStateData.CreateBuilder();
              if (result.hasFriendPlayerState) {
                subBuilder.MergeFrom(FriendPlayerState);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              FriendPlayerState = subBuilder.BuildPartial();
              break;
            }
            case 32: {
              result.hasTodayHasSendGifts = input.ReadBool(ref result.todayHasSendGifts_);
              break;
            }
            case 40: {
              result.hasFriendTrophy = input.ReadInt32(ref result.friendTrophy_);
              break;
            }
            case 50: {
              result.hasFriendDbName = input.ReadString(ref result.friendDbName_);
              break;
            }
            case 56: {
              result.hasHideFriendPhoto = input.ReadBool(ref result.hideFriendPhoto_);
              break;
            }
          }
        }
        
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
      /// String and message setters throw on null before anything changes. Then PrepareBuilder
      /// makes result private, and the presence flag and value are set together.
      /// </summary>
      public Builder SetFriendUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendUid = true;
        result.friendUid_ = value;
        return this;
      }
      /// <summary>
      /// Each Clear method resets both the flag and the backing value to the field's default, after
      /// first making result private.
      /// </summary>
      public Builder ClearFriendUid() {
        PrepareBuilder();
        result.hasFriendUid = false;
        result.friendUid_ = "";
        return this;
      }
      
      public bool HasFriendFacebookId {
        get { return result.hasFriendFacebookId; }
      }
      public string FriendFacebookId {
        get { return result.FriendFacebookId; }
        set { SetFriendFacebookId(value); }
      }
      public Builder SetFriendFacebookId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendFacebookId = true;
        result.friendFacebookId_ = value;
        return this;
      }
      public Builder ClearFriendFacebookId() {
        PrepareBuilder();
        result.hasFriendFacebookId = false;
        result.friendFacebookId_ = "";
        return this;
      }
      
      public bool HasFriendPlayerState {
        get { return result.hasFriendPlayerState; }
      }
      public global::com.simple.proto.CCPlayerStateData FriendPlayerState {
        get { return result.FriendPlayerState; }
        set { SetFriendPlayerState(value); }
      }
      public Builder SetFriendPlayerState(global::com.simple.proto.CCPlayerStateData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendPlayerState = true;
        result.friendPlayerState_ = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder into a message and stores that message; the builder itself is not
      /// kept.
      /// </summary>
      public Builder SetFriendPlayerState(global::com.simple.proto.CCPlayerStateData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFriendPlayerState = true;
        result.friendPlayerState_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default nested message is already present, builds a merged copy of it with value;
      /// otherwise stores value as is. Either way the field ends up present.
      /// </summary>
      public Builder MergeFriendPlayerState(global::com.simple.proto.CCPlayerStateData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFriendPlayerState &&
            result.friendPlayerState_ != global::com.simple.proto.CCPlayerStateData.DefaultInstance) {
            result.friendPlayerState_ = global::com.simple.proto.CCPlayerStateData.CreateBuilder(result.friendPlayerState_).MergeFrom(value).BuildPartial();
        } else {
          result.friendPlayerState_ = value;
        }
        result.hasFriendPlayerState = true;
        return this;
      }
      public Builder ClearFriendPlayerState() {
        PrepareBuilder();
        result.hasFriendPlayerState = false;
        // Null rather than the default instance; the message's getter substitutes the default when
        // read.
        result.friendPlayerState_ = null;
        return this;
      }
      
      public bool HasTodayHasSendGifts {
        get { return result.hasTodayHasSendGifts; }
      }
      public bool TodayHasSendGifts {
        get { return result.TodayHasSendGifts; }
        set { SetTodayHasSendGifts(value); }
      }
      public Builder SetTodayHasSendGifts(bool value) {
        PrepareBuilder();
        result.hasTodayHasSendGifts = true;
        result.todayHasSendGifts_ = value;
        return this;
      }
      public Builder ClearTodayHasSendGifts() {
        PrepareBuilder();
        result.hasTodayHasSendGifts = false;
        result.todayHasSendGifts_ = false;
        return this;
      }
      
      public bool HasFriendTrophy {
        get { return result.hasFriendTrophy; }
      }
      public int FriendTrophy {
        get { return result.FriendTrophy; }
        set { SetFriendTrophy(value); }
      }
      public Builder SetFriendTrophy(int value) {
        PrepareBuilder();
        result.hasFriendTrophy = true;
        result.friendTrophy_ = value;
        return this;
      }
      public Builder ClearFriendTrophy() {
        PrepareBuilder();
        result.hasFriendTrophy = false;
        result.friendTrophy_ = 0;
        return this;
      }
      
      public bool HasFriendDbName {
        get { return result.hasFriendDbName; }
      }
      public string FriendDbName {
        get { return result.FriendDbName; }
        set { SetFriendDbName(value); }
      }
      public Builder SetFriendDbName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendDbName = true;
        result.friendDbName_ = value;
        return this;
      }
      public Builder ClearFriendDbName() {
        PrepareBuilder();
        result.hasFriendDbName = false;
        result.friendDbName_ = "";
        return this;
      }
      
      public bool HasHideFriendPhoto {
        get { return result.hasHideFriendPhoto; }
      }
      public bool HideFriendPhoto {
        get { return result.HideFriendPhoto; }
        set { SetHideFriendPhoto(value); }
      }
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
    }
    /// <summary>
    /// Reading SimpleProto.Descriptor forces that class's static initialization before CCFriendItem
    /// is first used; the comparison result itself is discarded.
    /// </summary>
    static CCFriendItem() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
}
