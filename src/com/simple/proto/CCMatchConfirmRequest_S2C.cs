/*
 * A protocol buffers lite message holds one string field and three int32 fields, and a nested
 * Builder is the only way to fill them. Every ParseFrom variant creates a Builder, merges the
 * input into the Builder's private result instance and returns it through BuildParsed. Each field
 * has its own has-flag, and WriteTo, CalcSerializedSize, GetHashCode, Equals and PrintTo act only
 * on fields whose flag is set. The Builder shares a read-only instance until its first write, when
 * PrepareBuilder copies that instance. IsInitialized is true only when user_id is set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCMatchConfirmRequest_S2C : pb::GeneratedMessageLite<CCMatchConfirmRequest_S2C, CCMatchConfirmRequest_S2C.Builder> {
    private CCMatchConfirmRequest_S2C() { }
    /// <summary>
    /// The shared default instance has no fields set; MakeReadOnly returns the same object, so this
    /// is an ordinary instance that nothing writes to.
    /// </summary>
    private static readonly CCMatchConfirmRequest_S2C defaultInstance = new CCMatchConfirmRequest_S2C().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sort order so that Array.BinarySearch in MergeFrom can look them
    /// up. As a result, field_names[3] is "user_id" even though user_id is field 1.
    /// </summary>
    private static readonly string[] _cCMatchConfirmRequestS2CFieldNames = new string[] { "game_type", "level_id", "match_type", "user_id" };
    /// <summary>
    /// Each tag lines up with the name at the same index and equals field number shifted left by 3,
    /// ORed with the wire type. For example, game_type gives 3&lt;&lt;3|0 = 24 (varint) and user_id
    /// gives 1&lt;&lt;3|2 = 10 (length-delimited).
    /// </summary>
    private static readonly uint[] _cCMatchConfirmRequestS2CFieldTags = new uint[] { 24, 32, 16, 10 };
    
    public const int UserIdFieldNumber = 1;
    private bool hasUserId;
    /// <summary>
    /// The value starts as "" rather than null, so UserId never returns null, even when HasUserId
    /// is false.
    /// </summary>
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
    /// Reading SimpleProto.Descriptor runs that class's static initialization before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static CCMatchConfirmRequest_S2C() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    
    public static CCMatchConfirmRequest_S2C DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCMatchConfirmRequest_S2C DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCMatchConfirmRequest_S2C ThisMessage {
      get { return this; }
    }
    /// <summary>
    /// The value -1 means the size has not been computed yet; any other value is a cached byte
    /// count that is returned as is.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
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
    
    public override bool IsInitialized {
      get {
        // user_id is the only field whose absence makes the message uninitialized.
        if (!hasUserId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // This computes and caches the size before any bytes are written.
      CalcSerializedSize();
      string[] field_names = _cCMatchConfirmRequestS2CFieldNames;
      if (hasUserId) {
        // Fields are written in field-number order 1 to 4, and each name is picked from the sorted
        // name array by its index there.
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
    /// For example, with user_id "ab" and match_type 5, the size is 1 tag byte + 1 length byte + 2
    /// = 4 for the string, plus 1 tag byte + 1 value byte = 2 for the int32, giving 6. As a
    /// protobuf varint, a negative int32 takes 10 value bytes.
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
      // The hash starts from the type's hash and XORs in only the fields that are set.
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasMatchType) hash ^= matchType_.GetHashCode();
      if (hasGameType) hash ^= gameType_.GetHashCode();
      if (hasLevelId) hash ^= levelId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCMatchConfirmRequest_S2C other = obj as CCMatchConfirmRequest_S2C;
      if (other == null) return false;
      // The has-flags are compared first, so a field explicitly set to 0 or "" is not equal to the
      // same field left unset.
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasMatchType != other.hasMatchType || (hasMatchType && !matchType_.Equals(other.matchType_))) return false;
      if (hasGameType != other.hasGameType || (hasGameType && !gameType_.Equals(other.gameType_))) return false;
      if (hasLevelId != other.hasLevelId || (hasLevelId && !levelId_.Equals(other.levelId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // PrintField receives each field's has-flag along with its value.
      PrintField("user_id", hasUserId, userId_, writer);
      PrintField("match_type", hasMatchType, matchType_, writer);
      PrintField("game_type", hasGameType, gameType_, writer);
      PrintField("level_id", hasLevelId, levelId_, writer);
    }
    #region MergeFrom various methods
    public static CCMatchConfirmRequest_S2C ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCMatchConfirmRequest_S2C ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCMatchConfirmRequest_S2C ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCMatchConfirmRequest_S2C ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCMatchConfirmRequest_S2C ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCMatchConfirmRequest_S2C ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a length prefix first, so several messages can be read one after
    /// another from the same stream.
    /// </summary>
    public static CCMatchConfirmRequest_S2C ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCMatchConfirmRequest_S2C ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCMatchConfirmRequest_S2C ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCMatchConfirmRequest_S2C ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// This returns the same object. The instance stays unchanged only because the Builder marks it
    /// read-only and copies it before any further write.
    /// </summary>
    private CCMatchConfirmRequest_S2C MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCMatchConfirmRequest_S2C prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCMatchConfirmRequest_S2C, Builder> {
      /// <summary>
      /// When this flag is true, result may be shared (the default instance, a prototype or an
      /// already built message) and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private CCMatchConfirmRequest_S2C result;
      
      /// <summary>
      /// A new Builder points at the shared default instance and allocates nothing until its first
      /// write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCMatchConfirmRequest_S2C cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      #region pb::IBuilder members
      /// <summary>
      /// This is copy-on-write. For example, new Builder().SetMatchType(5) finds result read-only,
      /// creates a fresh instance, merges the default into it (MergeFrom returns at once for the
      /// default) and then sets match_type on the copy.
      /// </summary>
      private CCMatchConfirmRequest_S2C PrepareBuilder() {
        if (resultIsReadOnly) {
          CCMatchConfirmRequest_S2C original = result;
          result = new CCMatchConfirmRequest_S2C();
          // The flag is cleared before MergeFrom, so the PrepareBuilder call inside MergeFrom
          // returns the new instance instead of copying again.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCMatchConfirmRequest_S2C MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clear goes back to the shared default rather than resetting fields one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders. A mutable one is copied into a fresh
        // Builder so that the two builders never write to the same instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCMatchConfirmRequest_S2C DefaultInstanceForType {
        get { return global::com.simple.proto.CCMatchConfirmRequest_S2C.DefaultInstance; }
      }
      
      /// <summary>
      /// Setting the flag makes the next setter copy result, so later changes to the Builder do not
      /// reach the returned message. IsInitialized is not checked here.
      /// </summary>
      public override CCMatchConfirmRequest_S2C BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCMatchConfirmRequest_S2C) {
          return MergeFrom((CCMatchConfirmRequest_S2C) other);
        } else {
          // Messages of other types go to the base class implementation.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCMatchConfirmRequest_S2C other) {
        // The default instance has no fields set, so the reference check skips the merge without
        // preparing a copy.
        if (other == global::com.simple.proto.CCMatchConfirmRequest_S2C.DefaultInstance) return this;
        PrepareBuilder();
        // Only set fields overwrite, so fields already set on this Builder that are unset in other
        // keep their values.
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
        // The loop runs until ReadTag reports no more input, or until an end-group tag returns
        // early.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name means fields are identified by name, so the name is
          // looked up in the sorted array and mapped to its tag. Unknown names are passed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCMatchConfirmRequestS2CFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCMatchConfirmRequestS2CFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that could not be mapped from a name is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group, and the caller
              // continues from there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognized tags are handed to ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The bool returned by ReadString becomes the has-flag.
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
      #endregion
      
      public bool HasUserId {
        get { return result.hasUserId; }
      }
      public string UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      public Builder SetUserId(string value) {
        // null is rejected; ClearUserId is the way to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        // The value is reset to "", the same as a new instance, so that Equals and GetHashCode
        // stay consistent.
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
        // The value is reset to 0 along with the flag, matching a fresh instance.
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
        // The same reset as ClearMatchType, applied to game_type.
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
        // The same reset, applied to level_id.
        result.levelId_ = 0;
        return this;
      }
    }
  }
  
}

#endregion


#pragma warning restore 1591, 0612
