/*
 * Carries four optional values, each with a presence flag, and converts them to and from the
 * protocol buffer wire format: two 32-bit integers, a boolean and a single-precision number. A
 * value counts as present only once it has been set or read from input. Presence decides what is
 * written, what feeds the hash and what Equals compares. The nested Builder keeps a private copy
 * that it makes on the first change and gives up when the message is built, so built messages stay
 * unchanged. The static parse methods run input through a fresh Builder's MergeFrom and build the
 * result. WriteTo caches the encoded size before writing.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGameTimeBegin : pb::GeneratedMessageLite<CCGameTimeBegin, CCGameTimeBegin.Builder> {
    private CCGameTimeBegin() { }
    /// <summary>
    /// Shared empty message with no field present. Builders start from it, and MergeFrom skips it
    /// by reference.
    /// </summary>
    private static readonly CCGameTimeBegin defaultInstance = new CCGameTimeBegin().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order for the binary search in MergeFrom, so their indexes do not
    /// follow field numbers: is_finals is index 1 and pvp_type is index 2.
    /// </summary>
    private static readonly string[] _cCGameTimeBeginFieldNames = new string[] { "game_type", "is_finals", "pvp_type", "time_left_seconds" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type. game_type 1 becomes
    /// 8, pvp_type 2 becomes 16 and is_finals 3 becomes 24. time_left_seconds 4 has wire type 5,
    /// four fixed bytes, and becomes 37.
    /// </summary>
    private static readonly uint[] _cCGameTimeBeginFieldTags = new uint[] { 8, 24, 16, 37 };
    static CCGameTimeBegin() {
      // Only forces SimpleProto's static initialization; the comparison result is unused.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCGameTimeBegin DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCGameTimeBegin DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCGameTimeBegin ThisMessage {
      get { return this; }
    }
    
    public const int GameTypeFieldNumber = 1;
    /// <summary>
    /// Each has flag records presence separately from the value, so a field set to zero is present
    /// and differs from one never set.
    /// </summary>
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
    
    public const int IsFinalsFieldNumber = 3;
    private bool hasIsFinals;
    private bool isFinals_;
    public bool HasIsFinals {
      get { return hasIsFinals; }
    }
    public bool IsFinals {
      get { return isFinals_; }
    }
    
    public const int TimeLeftSecondsFieldNumber = 4;
    private bool hasTimeLeftSeconds;
    private float timeLeftSeconds_;
    public bool HasTimeLeftSeconds {
      get { return hasTimeLeftSeconds; }
    }
    public float TimeLeftSeconds {
      get { return timeLeftSeconds_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order. Names come from the sorted array, which is why
    /// indexes 2 and 1 appear for the second and third fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCGameTimeBeginFieldNames;
      // Absent fields are skipped, so a message with nothing set encodes to zero bytes.
      if (hasGameType) {
        output.WriteInt32(1, field_names[0], GameType);
      }
      if (hasPvpType) {
        output.WriteInt32(2, field_names[2], PvpType);
      }
      if (hasIsFinals) {
        output.WriteBool(3, field_names[1], IsFinals);
      }
      if (hasTimeLeftSeconds) {
        output.WriteFloat(4, field_names[3], TimeLeftSeconds);
      }
    }
    
    /// <summary>
    /// Minus one means the size is not yet computed. Once set, nothing in this class clears it.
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
    /// Sums the cost of each present field: one tag byte plus the value. GameType 3 costs 2 bytes,
    /// IsFinals costs 2, and TimeLeftSeconds costs 5 (the tag plus four fixed bytes), so a message
    /// with those three set measures 9. A negative integer costs 11 bytes because its varint takes
    /// ten.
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
      if (hasIsFinals) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, IsFinals);
      }
      if (hasTimeLeftSeconds) {
        size += pb::CodedOutputStream.ComputeFloatSize(4, TimeLeftSeconds);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Only present fields feed the hash, combined with XOR. A field set to 0, false or 0F adds a
      // zero hash, so it hashes like an unset field, even though Equals tells them apart.
      int hash = GetType().GetHashCode();
      if (hasGameType) hash ^= gameType_.GetHashCode();
      if (hasPvpType) hash ^= pvpType_.GetHashCode();
      if (hasIsFinals) hash ^= isFinals_.GetHashCode();
      if (hasTimeLeftSeconds) hash ^= timeLeftSeconds_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCGameTimeBegin other = obj as CCGameTimeBegin;
      if (other == null) return false;
      // A field must be present in both messages or in neither, and its value is compared only
      // when present. For the float, Equals treats NaN as equal to NaN, unlike the == operator.
      if (hasGameType != other.hasGameType || (hasGameType && !gameType_.Equals(other.gameType_))) return false;
      if (hasPvpType != other.hasPvpType || (hasPvpType && !pvpType_.Equals(other.pvpType_))) return false;
      if (hasIsFinals != other.hasIsFinals || (hasIsFinals && !isFinals_.Equals(other.isFinals_))) return false;
      if (hasTimeLeftSeconds != other.hasTimeLeftSeconds || (hasTimeLeftSeconds && !timeLeftSeconds_.Equals(other.timeLeftSeconds_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("game_type", hasGameType, gameType_, writer);
      PrintField("pvp_type", hasPvpType, pvpType_, writer);
      PrintField("is_finals", hasIsFinals, isFinals_, writer);
      PrintField("time_left_seconds", hasTimeLeftSeconds, timeLeftSeconds_, writer);
    }
    
    public static CCGameTimeBegin ParseFrom(pb::ByteString data) {
      // Every ParseFrom and ParseDelimitedFrom overload merges the input into a new builder and
      // then builds it. The delimited forms first read a length prefix.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGameTimeBegin ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGameTimeBegin ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGameTimeBegin ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGameTimeBegin ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGameTimeBegin ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGameTimeBegin ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCGameTimeBegin ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGameTimeBegin ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGameTimeBegin ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No field holds a mutable object, so there is nothing to freeze.
    /// </summary>
    private CCGameTimeBegin MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCGameTimeBegin prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGameTimeBegin, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCGameTimeBegin result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCGameTimeBegin cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Every setter and clearer calls this first. On the first change it replaces the shared
      /// result with a new empty message and clears the flag before merging, so the nested
      /// MergeFrom does not copy again. It then merges the original's present fields into the new
      /// message.
      /// </summary>
      private CCGameTimeBegin PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGameTimeBegin original = result;
          result = new CCGameTimeBegin();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCGameTimeBegin MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Goes back to the shared default instance rather than resetting the fields of the copy.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // Both builders may share a read-only result because each copies it before writing. A
        // result already being changed is copied into the new builder instead.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGameTimeBegin DefaultInstanceForType {
        get { return global::com.simple.proto.CCGameTimeBegin.DefaultInstance; }
      }
      
      /// <summary>
      /// Flags the result as shared again, so a later change through this builder makes a copy
      /// instead of touching the message just returned.
      /// </summary>
      public override CCGameTimeBegin BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGameTimeBegin) {
          return MergeFrom((CCGameTimeBegin) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCGameTimeBegin other) {
        // The default instance, found by reference, has no present fields, so it is skipped
        // without making a copy.
        if (other == global::com.simple.proto.CCGameTimeBegin.DefaultInstance) return this;
        PrepareBuilder();
        // Only present fields are taken, and each overwrites this builder's value. Merging
        // GameType 5 into a builder holding GameType 2 and PvpType 1 leaves 5 and 1.
        if (other.HasGameType) {
          GameType = other.GameType;
        }
        if (other.HasPvpType) {
          PvpType = other.PvpType;
        }
        if (other.HasIsFinals) {
          IsFinals = other.IsFinals;
        }
        if (other.HasTimeLeftSeconds) {
          TimeLeftSeconds = other.TimeLeftSeconds;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // The copy is made up front because the cases below write straight into result's fields.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input named the field. The name's index in the sorted
          // array gives its tag, and names not found go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGameTimeBeginFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGameTimeBeginFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field and aborts parsing.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops reading here and returns the builder.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other tag goes to ParseUnknownField, including a known field number with an
              // unexpected wire type, such as 9 for field 1.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read result becomes the presence flag. If the field appears more than once in
              // the input, each read overwrites the value, so the last one wins.
              result.hasGameType = input.ReadInt32(ref result.gameType_);
              break;
            }
            case 16: {
              result.hasPvpType = input.ReadInt32(ref result.pvpType_);
              break;
            }
            case 24: {
              result.hasIsFinals = input.ReadBool(ref result.isFinals_);
              break;
            }
            // Tag 37 means four fixed bytes, the wire form of the float.
            case 37: {
              result.hasTimeLeftSeconds = input.ReadFloat(ref result.timeLeftSeconds_);
              break;
            }
          }
        }
        
        return this;
      }
      
      /// <summary>
      /// Reads go to result directly, because reading needs no copy.
      /// </summary>
      public bool HasGameType {
        get { return result.hasGameType; }
      }
      public int GameType {
        get { return result.GameType; }
        set { SetGameType(value); }
      }
      /// <summary>
      /// Sets the value and marks it present. Zero is stored as present, unlike a cleared field.
      /// </summary>
      public Builder SetGameType(int value) {
        PrepareBuilder();
        result.hasGameType = true;
        result.gameType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value, so the field reads as 0 and is left out of
      /// encoding, hashing and comparison.
      /// </summary>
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
      /// <summary>
      /// Like ClearGameType, this makes the field read as 0 and be skipped wherever presence is
      /// checked.
      /// </summary>
      public Builder ClearPvpType() {
        PrepareBuilder();
        result.hasPvpType = false;
        result.pvpType_ = 0;
        return this;
      }
      
      public bool HasIsFinals {
        get { return result.hasIsFinals; }
      }
      public bool IsFinals {
        get { return result.IsFinals; }
        set { SetIsFinals(value); }
      }
      /// <summary>
      /// False set here is present and gets written, unlike false left by ClearIsFinals.
      /// </summary>
      public Builder SetIsFinals(bool value) {
        PrepareBuilder();
        result.hasIsFinals = true;
        result.isFinals_ = value;
        return this;
      }
      public Builder ClearIsFinals() {
        PrepareBuilder();
        result.hasIsFinals = false;
        result.isFinals_ = false;
        return this;
      }
      
      public bool HasTimeLeftSeconds {
        get { return result.hasTimeLeftSeconds; }
      }
      public float TimeLeftSeconds {
        get { return result.TimeLeftSeconds; }
        set { SetTimeLeftSeconds(value); }
      }
      /// <summary>
      /// Any float is accepted, including NaN and the infinities, and it is written as four bytes.
      /// </summary>
      public Builder SetTimeLeftSeconds(float value) {
        PrepareBuilder();
        result.hasTimeLeftSeconds = true;
        result.timeLeftSeconds_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0F and absent, matching a builder that never set the field.
      /// </summary>
      public Builder ClearTimeLeftSeconds() {
        PrepareBuilder();
        result.hasTimeLeftSeconds = false;
        result.timeLeftSeconds_ = 0F;
        return this;
      }
      
    }
  }
  
}
