/*
 * Carries a game type, pvp type, level id and an embedded CCRoundData as a protocol buffer lite
 * message, built and parsed through its nested Builder. Each of the three int32 fields and the
 * nested message field keeps a presence flag. That flag decides what WriteTo emits, what
 * SerializedSize counts, what Equals and GetHashCode compare and what MergeFrom copies. Parsing
 * runs through the Builder's stream MergeFrom, which reads the nested field into a
 * CCRoundData.Builder and stores the built result. The Builder copies its shared message in
 * PrepareBuilder before the first change, so messages it has already returned are not edited
 * afterwards.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  #region Messages
  /// <summary>
  /// round_data is held as a CCRoundData reference. Unlike the scalar fields, its backing field can
  /// be null when the field is unset.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCRoundDataChangeResponse : pb::GeneratedMessageLite<CCRoundDataChangeResponse, CCRoundDataChangeResponse.Builder> {
    private CCRoundDataChangeResponse() {}
    /// <summary>
    /// Shared empty instance with every flag false and roundData_ null. Builders start from it, and
    /// Builder.MergeFrom returns at once when it is passed in.
    /// </summary>
    private static readonly CCRoundDataChangeResponse defaultInstance = new CCRoundDataChangeResponse().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order for the Array.BinarySearch in the stream MergeFrom. Any added name
    /// must keep the array sorted and stay index-aligned with the tags below.
    /// </summary>
    private static readonly string[] _cCRoundDataChangeResponseFieldNames = new string[] { "game_type", "level_id", "pvp_type", "round_data" };
    /// <summary>
    /// Each tag is field number shifted left three bits OR wire type. game_type is 1&lt;&lt;3|0 =
    /// 8, level_id is 3&lt;&lt;3|0 = 24, pvp_type is 2&lt;&lt;3|0 = 16. round_data is
    /// length-delimited field 4, so its tag is 4&lt;&lt;3|2 = 34.
    /// </summary>
    private static readonly uint[] _cCRoundDataChangeResponseFieldTags = new uint[] { 8, 24, 16, 34 };

    public static CCRoundDataChangeResponse DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCRoundDataChangeResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCRoundDataChangeResponse ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Reads SimpleProto.Descriptor only to force that class's static initialisation; the
    /// comparison result is discarded.
    /// </summary>
    static CCRoundDataChangeResponse() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }

    /// <summary>
    /// The three int32 fields are encoded as varints. Their Clear methods reset the value to 0
    /// along with the flag.
    /// </summary>
    public const int GameTypeFieldNumber = 1;
    private bool hasGameType;
    private int gameType_;
    public bool HasGameType {
      get { return hasGameType; }
    }
    public int GameType {
      get { return gameType_; }
    }

    public const int PvpTypeFieldNumber = 2;
    private bool hasPvpType;
    private int pvpType_;
    public bool HasPvpType {
      get { return hasPvpType; }
    }
    public int PvpType {
      get { return pvpType_; }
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
    /// When unset, roundData_ may be null. The RoundData getter hides that by returning
    /// CCRoundData.DefaultInstance, so readers never receive null.
    /// </summary>
    public const int RoundDataFieldNumber = 4;
    private bool hasRoundData;
    private global::com.simple.proto.CCRoundData roundData_;
    public bool HasRoundData {
      get { return hasRoundData; }
    }
    public global::com.simple.proto.CCRoundData RoundData {
      get { return roundData_ ?? global::com.simple.proto.CCRoundData.DefaultInstance; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order. Because the names are sorted, pvp_type uses name
    /// index 2 and level_id index 1. RoundData is written as a length-prefixed nested message.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCRoundDataChangeResponseFieldNames;
      if (hasGameType) {
        output.WriteInt32(1, field_names[0], GameType);
      }
      if (hasPvpType) {
        output.WriteInt32(2, field_names[2], PvpType);
      }
      if (hasLevelId) {
        output.WriteInt32(3, field_names[1], LevelId);
      }
      if (hasRoundData) {
        output.WriteMessage(4, field_names[3], RoundData);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. Once set, the cached value is returned by both
    /// SerializedSize and CalcSerializedSize.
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
    /// With game_type 1 and pvp_type 2, each costs one tag byte plus one varint byte, 2 + 2 = 4. An
    /// embedded CCRoundData holding only wind_speed adds a tag byte, a length byte and 5 content
    /// bytes, so the total is 11. Negative int32 values take ten varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGameType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, GameType);
      }
      if (hasPvpType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, PvpType);
      }
      if (hasLevelId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, LevelId);
      }
      if (hasRoundData) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, RoundData);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// roundData_ is read directly here. The presence check matters because roundData_ is null when
    /// unset, and every setter that raises the flag stores a non-null value.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGameType) hash ^= gameType_.GetHashCode();
      if (hasPvpType) hash ^= pvpType_.GetHashCode();
      if (hasLevelId) hash ^= levelId_.GetHashCode();
      if (hasRoundData) hash ^= roundData_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence flags must match field by field. round_data is compared with CCRoundData.Equals,
    /// which checks the nested fields in the same way.
    /// </summary>
    public override bool Equals(object obj) {
      CCRoundDataChangeResponse other = obj as CCRoundDataChangeResponse;
      if (other == null) return false;
      if (hasGameType != other.hasGameType || (hasGameType && !gameType_.Equals(other.gameType_))) return false;
      if (hasPvpType != other.hasPvpType || (hasPvpType && !pvpType_.Equals(other.pvpType_))) return false;
      if (hasLevelId != other.hasLevelId || (hasLevelId && !levelId_.Equals(other.levelId_))) return false;
      if (hasRoundData != other.hasRoundData || (hasRoundData && !roundData_.Equals(other.roundData_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints by proto field name; the nested message is handed to PrintField as an object.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("game_type", hasGameType, gameType_, writer);
      PrintField("pvp_type", hasPvpType, pvpType_, writer);
      PrintField("level_id", hasLevelId, levelId_, writer);
      PrintField("round_data", hasRoundData, roundData_, writer);
    }
    #region MessageLite Methods
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload creates a fresh Builder, merges the input
    /// and returns BuildParsed.
    /// </summary>
    public static CCRoundDataChangeResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCRoundDataChangeResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCRoundDataChangeResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCRoundDataChangeResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCRoundDataChangeResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCRoundDataChangeResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCRoundDataChangeResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCRoundDataChangeResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCRoundDataChangeResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCRoundDataChangeResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked only by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private CCRoundDataChangeResponse MakeReadOnly() {
      return this;
    }
    #endregion
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCRoundDataChangeResponse prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Copy-on-write builder. result is shared while resultIsReadOnly is true, and PrepareBuilder
    /// replaces it with a private copy before any change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCRoundDataChangeResponse, Builder> {
      private bool resultIsReadOnly;
      private CCRoundDataChangeResponse result;

      /// <summary>
      /// Starts from the shared default, which stays untouched because writes copy it first.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype until the first change.
      /// </summary>
      internal Builder(CCRoundDataChangeResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      #region Private helpers
      /// <summary>
      /// The flag is cleared before MergeFrom(original), so the setters it calls do not re-enter
      /// this branch. The copy is shallow for round_data: MergeRoundData finds no nested message on
      /// the new result yet and stores the original's reference as is.
      /// </summary>
      private CCRoundDataChangeResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCRoundDataChangeResponse original = result;
          result = new CCRoundDataChangeResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      #endregion
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class access to the message under construction goes through PrepareBuilder, so it
      /// receives the writable copy.
      /// </summary>
      protected override CCRoundDataChangeResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default instead of resetting the current copy field by field.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared between builders. A writable one is merged into a new
      /// builder, so the two never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCRoundDataChangeResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCRoundDataChangeResponse.DefaultInstance; }
      }

      /// <summary>
      /// Marks the result read-only before returning it, so later edits through this builder copy
      /// first and the returned message is left alone.
      /// </summary>
      public override CCRoundDataChangeResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCRoundDataChangeResponse) {
          return MergeFrom((CCRoundDataChangeResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars present in other overwrite this builder's values. round_data is merged field by
      /// field through MergeRoundData instead of being replaced.
      /// </summary>
      public override Builder MergeFrom(CCRoundDataChangeResponse other) {
        if (other == global::com.simple.proto.CCRoundDataChangeResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGameType) {
          GameType = other.GameType;
        }
        if (other.HasPvpType) {
          PvpType = other.PvpType;
        }
        if (other.HasLevelId) {
          LevelId = other.LevelId;
        }
        if (other.HasRoundData) {
          MergeRoundData(other.RoundData);
        }
        return this;
      }
      
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same loop as CCRoundData's parser. Name-keyed input with tag 0 is mapped to a wire tag by
      /// binary search, unknown names and tags go to ParseUnknownField, and an end-group tag
      /// returns.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCRoundDataChangeResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCRoundDataChangeResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a matching field name cannot be decoded and aborts the parse.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Each scalar read writes the value into result by reference and uses the call's
              // return value as the presence flag.
              result.hasGameType = input.ReadInt32(ref result.gameType_);
              break;
            }
            case 16: {
              result.hasPvpType = input.ReadInt32(ref result.pvpType_);
              break;
            }
            case 24: {
              result.hasLevelId = input.ReadInt32(ref result.levelId_);
              break;
            }
            case 34: {
              // If round_data was already read, the sub-builder is seeded with it, so a second
              // occurrence of field 4 merges into the first instead of replacing it.
              global::com.simple.proto.CCRoundData.Builder subBuilder = global::com.simple.proto.CCRoundData.CreateBuilder();
              if (result.hasRoundData) {
                subBuilder.MergeFrom(RoundData);
              }
              // Consumes the length prefix and the nested bytes into the sub-builder.
              input.ReadMessage(subBuilder, extensionRegistry);
              // Stores through the RoundData setter, which raises the presence flag.
              RoundData = subBuilder.BuildPartial();
              break;
            }
          }
        }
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
      /// Every setter and clearer calls PrepareBuilder first, so a shared message is never edited
      /// in place.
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
      
      public bool HasPvpType {
        get { return result.hasPvpType; }
      }
      public int PvpType {
        get { return result.PvpType; }
        set { SetPvpType(value); }
      }
      public Builder SetPvpType(int value) {
        PrepareBuilder();
        result.hasPvpType = true;
        result.pvpType_ = value;
        return this;
      }
      public Builder ClearPvpType() {
        PrepareBuilder();
        result.hasPvpType = false;
        result.pvpType_ = 0;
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
      
      public bool HasRoundData {
        get { return result.hasRoundData; }
      }
      public global::com.simple.proto.CCRoundData RoundData {
        get { return result.RoundData; }
        set { SetRoundData(value); }
      }
      /// <summary>
      /// Replaces round_data outright, unlike MergeRoundData. Null is rejected before
      /// PrepareBuilder runs, so a failing call leaves the builder unchanged.
      /// </summary>
      public Builder SetRoundData(global::com.simple.proto.CCRoundData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRoundData = true;
        result.roundData_ = value;
        return this;
      }
      /// <summary>
      /// Stores the result of builderForValue.Build() at the time of the call.
      /// </summary>
      public Builder SetRoundData(global::com.simple.proto.CCRoundData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRoundData = true;
        result.roundData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default round_data is already present, a new CCRoundData is built from it with
      /// value merged on top, so neither the old message nor value is edited. An existing
      /// wind_speed 4 merged with value holding wind_speed 6 and wind_angle 30 gives wind_speed 6
      /// and wind_angle 30. Otherwise value is stored by reference.
      /// </summary>
      public Builder MergeRoundData(global::com.simple.proto.CCRoundData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRoundData &&
            result.roundData_ != global::com.simple.proto.CCRoundData.DefaultInstance) {
            result.roundData_ = global::com.simple.proto.CCRoundData.CreateBuilder(result.roundData_).MergeFrom(value).BuildPartial();
        } else {
          result.roundData_ = value;
        }
        result.hasRoundData = true;
        return this;
      }
      /// <summary>
      /// Sets the field to null. Reads through RoundData then return CCRoundData.DefaultInstance
      /// again.
      /// </summary>
      public Builder ClearRoundData() {
        PrepareBuilder();
        result.hasRoundData = false;
        result.roundData_ = null;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
