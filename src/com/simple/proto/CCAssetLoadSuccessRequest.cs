/*
 * Holds a request message with a string user id and two int32 fields, game type and level id, and
 * converts it to and from protocol buffer bytes. The message is fixed once built. The nested
 * Builder shares an existing instance until the first change, then copies it, and gives it out
 * with BuildPartial. Parse entry points run a tag loop that maps wire tags (or field names) onto
 * the three fields, and keep anything else as unknown fields. Writing, sizing, hashing, equality
 * and printing all check a per-field presence flag before using a value.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCAssetLoadSuccessRequest : pb::GeneratedMessageLite<CCAssetLoadSuccessRequest, CCAssetLoadSuccessRequest.Builder> {
    private CCAssetLoadSuccessRequest() { }
    private static readonly CCAssetLoadSuccessRequest defaultInstance = new CCAssetLoadSuccessRequest().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sort order for binary search, and each index lines up with the tag
    /// array: game_type is 16, level_id is 24 and user_id is 10.
    /// </summary>
    private static readonly string[] _cCAssetLoadSuccessRequestFieldNames = new string[] { "game_type", "level_id", "user_id" };
    /// <summary>
    /// user_id is 1&lt;&lt;3 | 2 = 10 (length-delimited); game_type is 2&lt;&lt;3 | 0 = 16 and
    /// level_id is 3&lt;&lt;3 | 0 = 24 (both varints).
    /// </summary>
    private static readonly uint[] _cCAssetLoadSuccessRequestFieldTags = new uint[] { 16, 24, 10 };
    static CCAssetLoadSuccessRequest() {
      // Reading the descriptor makes SimpleProto's static initializer run first.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCAssetLoadSuccessRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCAssetLoadSuccessRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCAssetLoadSuccessRequest ThisMessage {
      get { return this; }
    }
    
    public const int UserIdFieldNumber = 1;
    /// <summary>
    /// The flag, not the value, marks presence; a user id set to "" is still written.
    /// </summary>
    private bool hasUserId;
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    public const int GameTypeFieldNumber = 2;
    private bool hasGameType;
    /// <summary>
    /// Defaults to 0, which reads the same as an absent value unless HasGameType is checked.
    /// </summary>
    private int gameType_;
    public bool HasGameType {
      get { return hasGameType; }
    }
    public int GameType {
      get { return gameType_; }
    }
    
    public const int LevelIdFieldNumber = 3;
    private bool hasLevelId;
    private int levelId_;
    public bool HasLevelId {
      get { return hasLevelId; }
    }
    public int LevelId {
      get { return levelId_; }
    }
    
    /// <summary>
    /// No field is required, so every instance is initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing, so later SerializedSize reads are free.
      CalcSerializedSize();
      string[] field_names = _cCAssetLoadSuccessRequestFieldNames;
      if (hasUserId) {
        // Index 2 is "user_id" in the sorted name array; game_type is index 0 and level_id is
        // index 1.
        output.WriteString(1, field_names[2], UserId);
      }
      if (hasGameType) {
        output.WriteInt32(2, field_names[0], GameType);
      }
      if (hasLevelId) {
        output.WriteInt32(3, field_names[1], LevelId);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed; valid sizes are zero or more.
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
      
      // For example, user id "u1", game type 2 and level id 300 give 1 + 1 + 2 = 4, then 1 + 1 =
      // 2, then 1 + 2 = 3, because 300 needs a two-byte varint. The total is 9.
      size = 0;
      if (hasUserId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
      }
      if (hasGameType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, GameType);
      }
      if (hasLevelId) {
        // A negative level id or game type takes a ten-byte varint, so sizes are not bounded by
        // the magnitude of small values.
        size += pb::CodedOutputStream.ComputeInt32Size(3, LevelId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Only present fields are XORed into the type's hash, matching the presence checks in
      // Equals.
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasGameType) hash ^= gameType_.GetHashCode();
      if (hasLevelId) hash ^= levelId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCAssetLoadSuccessRequest other = obj as CCAssetLoadSuccessRequest;
      if (other == null) return false;
      // Presence must match first; values are compared only where both messages have the field.
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasGameType != other.hasGameType || (hasGameType && !gameType_.Equals(other.gameType_))) return false;
      if (hasLevelId != other.hasLevelId || (hasLevelId && !levelId_.Equals(other.levelId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Prints only the flagged fields, using their wire names.
      PrintField("user_id", hasUserId, userId_, writer);
      PrintField("game_type", hasGameType, gameType_, writer);
      PrintField("level_id", hasLevelId, levelId_, writer);
    }
    
    public static CCAssetLoadSuccessRequest ParseFrom(pb::ByteString data) {
      // Each overload merges the full input into a new Builder and then calls BuildParsed. The
      // registry overloads pass the registry through.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCAssetLoadSuccessRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCAssetLoadSuccessRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCAssetLoadSuccessRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCAssetLoadSuccessRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCAssetLoadSuccessRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCAssetLoadSuccessRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a length prefix and only that many bytes, so several messages can be read in turn
      // from one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCAssetLoadSuccessRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCAssetLoadSuccessRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCAssetLoadSuccessRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object; whether it may be changed is tracked by the Builder.
    /// </summary>
    private CCAssetLoadSuccessRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder shares the prototype and copies it only when something is first changed.
    /// </summary>
    public static Builder CreateBuilder(CCAssetLoadSuccessRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCAssetLoadSuccessRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// While set, result may be shared with the default instance, a prototype or a built message,
      /// and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCAssetLoadSuccessRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCAssetLoadSuccessRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first change, this swaps in a new instance and merges the old one's present fields
      /// into it. The flag is cleared first, so the PrepareBuilder call inside MergeFrom does not
      /// copy again.
      /// </summary>
      private CCAssetLoadSuccessRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCAssetLoadSuccessRequest original = result;
          result = new CCAssetLoadSuccessRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCAssetLoadSuccessRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Goes back to sharing the default instance instead of wiping the current one, so a
        // message built earlier keeps its values.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders; a writable one is copied, so they
        // never write to one instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCAssetLoadSuccessRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCAssetLoadSuccessRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it, so later setters on this builder copy first and the
      /// built message stays as it is.
      /// </summary>
      public override CCAssetLoadSuccessRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCAssetLoadSuccessRequest) {
          return MergeFrom((CCAssetLoadSuccessRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCAssetLoadSuccessRequest other) {
        // The default instance contributes nothing, so this returns before copying.
        if (other == global::com.simple.proto.CCAssetLoadSuccessRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Each present field in other overwrites this builder's value; absent ones leave it alone.
        if (other.HasUserId) {
          UserId = other.UserId;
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
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input. A tag of 0 with a name is turned into the
        // matching wire tag, and an unknown name is kept as an unknown field.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCAssetLoadSuccessRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCAssetLoadSuccessRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 without a name is not a valid tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group; any other unmatched
              // tag is kept as unknown.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString writes the value by reference and returns whether it was read, which
              // becomes the presence flag.
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            case 16: {
              result.hasGameType = input.ReadInt32(ref result.gameType_);
              break;
            }
            case 24: {
              // A level id read from the input is stored even if the same field appeared earlier;
              // the last occurrence wins.
              result.hasLevelId = input.ReadInt32(ref result.levelId_);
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
      public Builder SetUserId(string value) {
        // Null is rejected; ClearUserId is the way to remove the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        // Resets to the starting empty string, so a cleared builder matches one that never had a
        // user id.
        result.userId_ = "";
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
        // Clearing drops the flag and zeroes the value, so the field is left out of the next
        // build.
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
        // Clearing drops the flag and zeroes the value, matching a builder that never set a level
        // id.
        result.levelId_ = 0;
        return this;
      }
      
    }
  }
  
}
