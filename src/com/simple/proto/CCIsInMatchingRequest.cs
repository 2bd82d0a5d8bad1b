/*
 * Holds a request message with a required user id and optional match type, game type and level id,
 * and converts it to and from the protocol buffer wire format. Instances are made through the
 * nested Builder. The Builder shares the read-only default instance or a prototype until its first
 * change, then copies it into a private message. Parsing reads tags from a coded input stream into
 * that message. Serializing caches the encoded size and then writes each field whose presence flag
 * is set, in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CCIsInMatchingRequest : pb::GeneratedMessageLite<CCIsInMatchingRequest, CCIsInMatchingRequest.Builder> {
    /// <summary>
    /// Shared empty message returned by DefaultInstance; builders start from it, and MergeFrom
    /// compares against it by reference to detect that there is nothing to copy.
    /// </summary>
    private static readonly CCIsInMatchingRequest defaultInstance = new CCIsInMatchingRequest().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order, as the Array.BinarySearch in the parse loop requires, and
    /// each index lines up with the tag at the same index below, so a new field must be inserted
    /// into both arrays at its sorted position.
    /// </summary>
    private static readonly string[] _cCIsInMatchingRequestFieldNames = new string[] { "game_type", "level_id", "match_type", "user_id" };
    /// <summary>
    /// A tag is the field number shifted left three bits plus the wire type: user_id is
    /// (1&lt;&lt;3)|2 = 10 for a length-delimited string, match_type is (2&lt;&lt;3)|0 = 16 for a
    /// varint, and game_type 24 and level_id 32 follow the same rule.
    /// </summary>
    private static readonly uint[] _cCIsInMatchingRequestFieldTags = new uint[] { 24, 32, 16, 10 };
    
    public const int UserIdFieldNumber = 1;
    /// <summary>
    /// Each field pairs a presence flag with its value; the flag, not the value, decides whether
    /// the field is written, hashed, compared or merged, so an explicit empty string or zero still
    /// differs from an absent field.
    /// </summary>
    private bool hasUserId;
    private string userId_ = "";
    
    public const int MatchTypeFieldNumber = 2;
    private bool hasMatchType;
    private int matchType_;
    
    public const int GameTypeFieldNumber = 3;
    private bool hasGameType;
    private int gameType_;
    
    public const int LevelIdFieldNumber = 4;
    private bool hasLevelId;
    private int levelId_;

    /// <summary>
    /// -1 means not yet computed; CalcSerializedSize stores the total here and later calls return
    /// it without recomputing.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private CCIsInMatchingRequest() {}
    
    /// <summary>
    /// Reads SimpleProto.Descriptor only so that class's static initialization runs before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static CCIsInMatchingRequest() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    
    public static CCIsInMatchingRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCIsInMatchingRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCIsInMatchingRequest ThisMessage {
      get { return this; }
    }
    
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    public bool HasMatchType {
      get { return hasMatchType; }
    }
    public int MatchType {
      get { return matchType_; }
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
    
    /// <summary>
    /// Only user_id is required; the three int fields may be absent without making the message
    /// incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUserId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCIsInMatchingRequestFieldNames;
      if (hasUserId) {
        // Names are picked by sorted position, so user_id is index 3 and game_type index 0, while
        // the field numbers set the write order 1 to 4.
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
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded size of each present field: with only UserId "ab" and MatchType 3 set, the
    /// string costs 1 tag byte + 1 length byte + 2 bytes = 4 and the int 1 tag byte + 1 varint byte
    /// = 2, so 6 is cached and returned.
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
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field's hash, so absent fields leave
      // it unchanged and messages that Equals accepts get equal hashes.
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= UserId.GetHashCode();
      if (hasMatchType) hash ^= MatchType.GetHashCode();
      if (hasGameType) hash ^= GameType.GetHashCode();
      if (hasLevelId) hash ^= LevelId.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCIsInMatchingRequest other = obj as CCIsInMatchingRequest;
      if (other == null) return false;
      // Presence flags must match before values are compared, so a message with MatchType set to 0
      // is not equal to one where MatchType was never set.
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasMatchType != other.hasMatchType || (hasMatchType && !matchType_.Equals(other.matchType_))) return false;
      if (hasGameType != other.hasGameType || (hasGameType && !gameType_.Equals(other.gameType_))) return false;
      if (hasLevelId != other.hasLevelId || (hasLevelId && !levelId_.Equals(other.levelId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("user_id", hasUserId, userId_, writer);
      PrintField("match_type", hasMatchType, matchType_, writer);
      PrintField("game_type", hasGameType, gameType_, writer);
      PrintField("level_id", hasLevelId, levelId_, writer);
    }
    
    #region Static Parsers
    /// <summary>
    /// Each parser merges the input into a fresh builder and returns the result of BuildParsed; the
    /// ExtensionRegistry overloads pass the registry through to the merge.
    /// </summary>
    public static CCIsInMatchingRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCIsInMatchingRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCIsInMatchingRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCIsInMatchingRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCIsInMatchingRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCIsInMatchingRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCIsInMatchingRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCIsInMatchingRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCIsInMatchingRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCIsInMatchingRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Returns the same instance unchanged; read-only status is tracked by the Builder's
    /// resultIsReadOnly flag, which makes the builder copy before its next change.
    /// </summary>
    private CCIsInMatchingRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCIsInMatchingRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CCIsInMatchingRequest, Builder> {
      /// <summary>
      /// True while result is shared with the default instance, a prototype or a message already
      /// returned by BuildPartial; any change must then go through PrepareBuilder to copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCIsInMatchingRequest result;
      
      public Builder() {
        result = CCIsInMatchingRequest.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCIsInMatchingRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step used by every mutator: replaces a shared result with a new empty
      /// message and merges the old fields into it. The flag is cleared before MergeFrom because
      /// MergeFrom calls PrepareBuilder, which would otherwise copy again and recurse without end.
      /// </summary>
      private CCIsInMatchingRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCIsInMatchingRequest original = result;
          result = new CCIsInMatchingRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCIsInMatchingRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      ///<summary>
      /// Resets all fields to their default values
      ///</summary>
      public override Builder Clear() {
        // Points back at the shared default instead of clearing fields in place, so messages built
        // earlier are untouched and the next setter starts a fresh copy.
        result = CCIsInMatchingRequest.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      ///<summary>
      /// Make a deep copy of this builder
      ///</summary>
      public override Builder Clone() {
        // A shared result can be shared by the clone as well; a result still being changed is
        // copied so the two builders never write into the same message.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCIsInMatchingRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCIsInMatchingRequest.DefaultInstance; }
      }
      
      public override CCIsInMatchingRequest BuildPartial() {
        // Marks the result shared before returning it, so a later setter on this builder copies
        // first and the returned message stays as it was.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCIsInMatchingRequest) {
          return MergeFrom((CCIsInMatchingRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCIsInMatchingRequest other) {
        if (other == global::com.simple.proto.CCIsInMatchingRequest.DefaultInstance) return this;
        // Only fields present in other overwrite values here; fields absent in other keep what
        // this builder already holds.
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
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the field was given by name; the name is found in the
          // sorted array and mapped to its tag, e.g. "level_id" is at index 1 and becomes tag 32,
          // while unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCIsInMatchingRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCIsInMatchingRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 is not a valid field tag, so the parse stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as an embedded group; any other
              // unrecognised tag is passed to ParseUnknownField and skipped.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The read call's return value becomes the presence flag, and the value is written
              // straight into the builder's private copy.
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
      
      
      public bool HasUserId {
        get { return result.hasUserId; }
      }
      public string UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      /// <summary>
      /// Copies a shared message first, then sets the value and its presence flag together; the
      /// other setters follow the same order.
      /// </summary>
      public Builder SetUserId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      /// <summary>
      /// Restores the empty default along with the flag, so a cleared field matches a never-set one
      /// in Equals, hashing and serialization.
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
  }
  
  #endregion
}
