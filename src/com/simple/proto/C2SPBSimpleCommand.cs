/*
 * Two message types in the protocol buffers lite format are defined here, each holding optional
 * fields that carry a presence flag beside the value. Bytes or another message go into a nested
 * Builder, whose MergeFrom fills a private mutable instance. BuildPartial or BuildParsed then
 * hands that instance out. The Builder shares its current instance until the first change and
 * copies it only when a setter needs to write. Each message writes its set fields in field-number
 * order and caches the computed byte size. A static constructor in each type reads
 * SimpleProto.Descriptor before the type is first used.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.simple.proto {
  /// <summary>
  /// Carries a string user_id (field 1) and int32 match_type, game_type and level_id (fields 2 to
  /// 4). IsInitialized is true only once user_id is set. Values are read here and changed only
  /// through the nested Builder.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCMatchQuitRequest : pb::GeneratedMessageLite<CCMatchQuitRequest, CCMatchQuitRequest.Builder> {
    private CCMatchQuitRequest() { }
    public const int UserIdFieldNumber = 1;
    public const int MatchTypeFieldNumber = 2;
    public const int GameTypeFieldNumber = 3;
    public const int LevelIdFieldNumber = 4;
    /// <summary>
    /// Shared empty instance that every new or cleared Builder starts from. MergeFrom compares
    /// against it by reference to skip merging an empty message.
    /// </summary>
    private static readonly CCMatchQuitRequest defaultInstance = new CCMatchQuitRequest().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order so Array.BinarySearch can find them while parsing.
    /// Entry i of this array pairs with entry i of the tag array below.
    /// </summary>
    private static readonly string[] _cCMatchQuitRequestFieldNames = new string[] { "game_type", "level_id", "match_type", "user_id" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type. user_id is field 1 and length-delimited
    /// (type 2), so its tag is 10. match_type is field 2 as a varint (type 0), so its tag is 16.
    /// game_type gives 24 and level_id gives 32 the same way.
    /// </summary>
    private static readonly uint[] _cCMatchQuitRequestFieldTags = new uint[] { 24, 32, 16, 10 };
    public static CCMatchQuitRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCMatchQuitRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCMatchQuitRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Presence is kept apart from the value because "" or 0 can be set on purpose. Only the flag
    /// decides whether the field is written, sized, hashed, compared or printed.
    /// </summary>
    private bool hasUserId;
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    private bool hasMatchType;
    private int matchType_;
    public bool HasMatchType {
      get { return hasMatchType; }
    }
    public int MatchType {
      get { return matchType_; }
    }
    
    private bool hasGameType;
    private int gameType_;
    public bool HasGameType {
      get { return hasGameType; }
    }
    public int GameType {
      get { return gameType_; }
    }
    
    private bool hasLevelId;
    private int levelId_;
    public bool HasLevelId {
      get { return hasLevelId; }
    }
    public int LevelId {
      get { return levelId_; }
    }
    
    /// <summary>
    /// Only user_id is checked, so a message with every other field set but no user_id still
    /// reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUserId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the set fields in ascending field-number order and skips unset ones. field_names is
    /// indexed into the sorted array, so index 3 is "user_id", 2 is "match_type", 0 is "game_type"
    /// and 1 is "level_id".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCMatchQuitRequestFieldNames;
      if (hasUserId) {
        output.WriteString(1, field_names[3], UserId);
      }
      if (hasMatchType) {
        output.WriteInt32(2, field_names[2], MatchType);
      }
      if (hasGameType) {
        output.WriteInt32(3, field_names[0], GameType);
      }
      if (hasLevelId) {
        output.WriteInt32(4, field_names[1], LevelId);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed", because 0 is a real size for a message with no fields set.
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
    /// Sums the per-field sizes and stores the total. For example, user_id "abc" costs 5 bytes (1
    /// tag + 1 length + 3 UTF-8 bytes), and match_type 5 costs 2 bytes. A negative int32 such as -1
    /// is written as a 10-byte varint, so it costs 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUserId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
      }
      if (hasMatchType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, MatchType);
      }
      if (hasGameType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, GameType);
      }
      if (hasLevelId) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, LevelId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in only the set fields. Unset fields add nothing, so
    /// two messages that Equals treats as equal also hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasMatchType) hash ^= matchType_.GetHashCode();
      if (hasGameType) hash ^= gameType_.GetHashCode();
      if (hasLevelId) hash ^= levelId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence flags must match first. Values are compared only for fields both sides have set, so
    /// a leftover value behind a cleared flag never affects equality.
    /// </summary>
    public override bool Equals(object obj) {
      CCMatchQuitRequest other = obj as CCMatchQuitRequest;
      if (other == null) return false;
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasMatchType != other.hasMatchType || (hasMatchType && !matchType_.Equals(other.matchType_))) return false;
      if (hasGameType != other.hasGameType || (hasGameType && !gameType_.Equals(other.gameType_))) return false;
      if (hasLevelId != other.hasLevelId || (hasLevelId && !levelId_.Equals(other.levelId_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField receives each presence flag along with its value, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("user_id", hasUserId, userId_, writer);
      PrintField("match_type", hasMatchType, matchType_, writer);
      PrintField("game_type", hasGameType, gameType_, writer);
      PrintField("level_id", hasLevelId, levelId_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload does the same thing: new Builder, merge the input, then
    /// BuildParsed. The overloads differ only in the input source and in whether an extension
    /// registry is passed.
    /// </summary>
    public static CCMatchQuitRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCMatchQuitRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCMatchQuitRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCMatchQuitRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCMatchQuitRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCMatchQuitRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants expect the message to be preceded by its length, so several messages
    /// can follow one another on one stream.
    /// </summary>
    public static CCMatchQuitRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCMatchQuitRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCMatchQuitRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCMatchQuitRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only state is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private CCMatchQuitRequest MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) start a Builder that shares the given message. That
    /// message is not copied until a setter or merge needs to write.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCMatchQuitRequest prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. result is either a shared instance that must not be changed
    /// (resultIsReadOnly true) or a private one this Builder owns and writes into directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCMatchQuitRequest, Builder> {
      private bool resultIsReadOnly;
      private CCMatchQuitRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCMatchQuitRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Before any write, swaps a shared result for a fresh instance and copies the shared
      /// instance's set fields into it. Later calls return the private instance as is.
      /// </summary>
      private CCMatchQuitRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCMatchQuitRequest original = result;
          result = new CCMatchQuitRequest();
          // The flag is cleared before MergeFrom runs. MergeFrom calls PrepareBuilder again, and
          // with the flag still true it would allocate and merge endlessly.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCMatchQuitRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result without allocating. The next write copies from the empty default.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again. A private one is copied into a new Builder so the two
      /// builders never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        }
        return new Builder().MergeFrom(result);
      }
      
      public override CCMatchQuitRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCMatchQuitRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result without checking IsInitialized. It then marks result read-only, so a
      /// later setter on this Builder copies first and the returned message stays as it was.
      /// </summary>
      public override CCMatchQuitRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type go to the base-class merge. A message of this type takes the
      /// field-by-field path below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCMatchQuitRequest) {
          return MergeFrom((CCMatchQuitRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set on other, overwriting this Builder's values for those fields.
      /// Fields unset on other keep their current values here.
      /// </summary>
      public override Builder MergeFrom(CCMatchQuitRequest other) {
        if (other == global::com.simple.proto.CCMatchQuitRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasMatchType) {
          MatchType = other.MatchType;
        }
        if (other.HasGameType) {
          GameType = other.GameType;
        }
        if (other.HasLevelId) {
          LevelId = other.LevelId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. A field that occurs more than
      /// once keeps the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs report a field by name with tag 0. The name is looked up in the sorted
          // array; for example, "level_id" is found at index 1 and maps to tag 32. Unknown names
          // are handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCMatchQuitRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCMatchQuitRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name to look up cannot be valid, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's part of the input while the stream itself
              // continues.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // ReadString fills userId_ by reference, and its boolean result becomes the presence
            // flag. The three int32 cases below follow the same pattern.
            case 10: {
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            case 16: {
              result.hasMatchType = input.ReadInt32(ref result.matchType_);
              break;
            }
            case 24: {
              result.hasGameType = input.ReadInt32(ref result.gameType_);
              break;
            }
            case 32: {
              result.hasLevelId = input.ReadInt32(ref result.levelId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Getters read result directly, without PrepareBuilder, so reading never forces a copy.
      /// </summary>
      public bool HasUserId {
        get { return result.hasUserId; }
      }
      public string UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      /// <summary>
      /// Rejects null before copying. Any non-null string, including "", marks user_id as present.
      /// </summary>
      public Builder SetUserId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so a cleared field compares and hashes exactly like
      /// one never set.
      /// </summary>
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        result.userId_ = "";
        return this;
      }
      
      public bool HasMatchType {
        get { return result.hasMatchType; }
      }
      public int MatchType {
        get { return result.MatchType; }
        set { SetMatchType(value); }
      }
      /// <summary>
      /// Accepts any int. Negative values still set the field and take the 10-byte varint form when
      /// written.
      /// </summary>
      public Builder SetMatchType(int value) {
        PrepareBuilder();
        result.hasMatchType = true;
        result.matchType_ = value;
        return this;
      }
      public Builder ClearMatchType() {
        PrepareBuilder();
        result.hasMatchType = false;
        result.matchType_ = 0;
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
    }
    /// <summary>
    /// Reading SimpleProto.Descriptor makes that class's static initialization run before this type
    /// is used. The comparison's result is discarded.
    /// </summary>
    static CCMatchQuitRequest() {
      object.ReferenceEquals(com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
  /// <summary>
  /// Carries a string user_id (field 1) and an int32 chat_id (field 2). Parsing and building work
  /// the same way as the message above.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCChatRequest : pb::GeneratedMessageLite<CCChatRequest, CCChatRequest.Builder> {
    private CCChatRequest() { }
    public const int UserIdFieldNumber = 1;
    public const int ChatIdFieldNumber = 2;
    /// <summary>
    /// Empty shared instance that builders start from and that MergeFrom compares against by
    /// reference.
    /// </summary>
    private static readonly CCChatRequest defaultInstance = new CCChatRequest().MakeReadOnly();
    /// <summary>
    /// Ordinal order puts "chat_id" before "user_id". So chat_id is index 0 and pairs with tag 16
    /// (field 2, varint), and user_id is index 1 with tag 10 (field 1, length-delimited).
    /// </summary>
    private static readonly string[] _cCChatRequestFieldNames = new string[] { "chat_id", "user_id" };
    private static readonly uint[] _cCChatRequestFieldTags = new uint[] { 16, 10 };
    public static CCChatRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCChatRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCChatRequest ThisMessage {
      get { return this; }
    }
    
    private bool hasUserId;
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    private bool hasChatId;
    private int chatId_;
    public bool HasChatId {
      get { return hasChatId; }
    }
    public int ChatId {
      get { return chatId_; }
    }
    
    /// <summary>
    /// A message holding only chat_id is not initialized. user_id decides the result.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUserId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes user_id before chat_id to keep field-number order, even though their names sort the
    /// other way.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCChatRequestFieldNames;
      if (hasUserId) {
        output.WriteString(1, field_names[1], UserId);
      }
      if (hasChatId) {
        output.WriteInt32(2, field_names[0], ChatId);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Example: user_id "u1" and chat_id 300 give 4 bytes (1 tag + 1 length + 2 bytes) plus 3 bytes
    /// (1 tag + 2-byte varint, since 300 is above 127), which is 7. The total is cached for later
    /// calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUserId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
      }
      if (hasChatId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ChatId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XORs only the set fields into the type hash, matching the presence-aware Equals below.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasChatId) hash ^= chatId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// chat_id values are compared only when both sides have the field set.
    /// </summary>
    public override bool Equals(object obj) {
      CCChatRequest other = obj as CCChatRequest;
      if (other == null) return false;
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasChatId != other.hasChatId || (hasChatId && !chatId_.Equals(other.chatId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("user_id", hasUserId, userId_, writer);
      PrintField("chat_id", hasChatId, chatId_, writer);
    }
    
    /// <summary>
    /// Each overload builds through a fresh Builder and finishes with BuildParsed.
    /// </summary>
    public static CCChatRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChatRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChatRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChatRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChatRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChatRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChatRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCChatRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChatRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChatRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCChatRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCChatRequest prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Same copy-on-write builder: a shared result until the first write, then a private instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCChatRequest, Builder> {
      private bool resultIsReadOnly;
      private CCChatRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCChatRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Clears the read-only flag before merging the old instance in, so the nested MergeFrom does
      /// not re-enter the copy step.
      /// </summary>
      private CCChatRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChatRequest original = result;
          result = new CCChatRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCChatRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A private result is copied so the clone and this Builder never share one writable
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        }
        return new Builder().MergeFrom(result);
      }
      
      public override CCChatRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCChatRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only after handing it out, so later writes on this Builder leave the
      /// returned message alone.
      /// </summary>
      public override CCChatRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCChatRequest) {
          return MergeFrom((CCChatRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only fields present on other. A chat_id of 0 that is set still overwrites, because
      /// presence, not value, decides.
      /// </summary>
      public override Builder MergeFrom(CCChatRequest other) {
        if (other == global::com.simple.proto.CCChatRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasChatId) {
          ChatId = other.ChatId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Unknown tags go to ParseUnknownField, an end-group tag returns early, and tag 0 without a
      /// name throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A named field such as "chat_id" is found at index 0 and turned into tag 16 before the
          // switch.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCChatRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCChatRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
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
            case 10: {
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            // A repeated chat_id keeps the last value read from the input.
            case 16: {
              result.hasChatId = input.ReadInt32(ref result.chatId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasUserId {
        get { return result.hasUserId; }
      }
      public string UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      /// <summary>
      /// Throws on null. Otherwise the Builder copies any shared result first, then marks user_id
      /// present.
      /// </summary>
      public Builder SetUserId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        result.userId_ = "";
        return this;
      }
      
      public bool HasChatId {
        get { return result.hasChatId; }
      }
      public int ChatId {
        get { return result.ChatId; }
        set { SetChatId(value); }
      }
      /// <summary>
      /// Any int is stored and flagged present. 0 counts as set and will be written.
      /// </summary>
      public Builder SetChatId(int value) {
        PrepareBuilder();
        result.hasChatId = true;
        result.chatId_ = value;
        return this;
      }
      /// <summary>
      /// Returns chat_id to 0 with its flag off, the same as the empty default.
      /// </summary>
      public Builder ClearChatId() {
        PrepareBuilder();
        result.hasChatId = false;
        result.chatId_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Forces SimpleProto's static initialization before this type is used, the same as in the
    /// first message.
    /// </summary>
    static CCChatRequest() {
      object.ReferenceEquals(com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
}
