/*
 * Holds an immutable message with three optional 32-bit integers, type (field 1), level (field 2)
 * and owned_card (field 3), and converts it to and from the protocol buffer wire format. A nested
 * Builder does all mutation through copy-on-write. It shares a read-only message until the first
 * change, works on a private copy after that, and marks the copy read-only again when it builds.
 * Parsing always goes through a builder's MergeFrom, which maps wire tags or field names onto the
 * private fields. Writing, sizing, hashing and equality all consult the per-field presence flags,
 * so unset fields take no part.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCEquipOthers : pb::GeneratedMessageLite<CCEquipOthers, CCEquipOthers.Builder> {
    private CCEquipOthers() { }
    /// <summary>
    /// Empty read-only instance shared by DefaultInstance and every new Builder; MergeFrom returns
    /// early when handed this exact reference.
    /// </summary>
    private static readonly CCEquipOthers defaultInstance = new CCEquipOthers().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order for BinarySearch in MergeFrom. The parallel tag array gives level 16
    /// (field 2), owned_card 24 (field 3) and type 8 (field 1); each tag is the field number times
    /// 8, since all three use varint wire type 0.
    /// </summary>
    private static readonly string[] _cCEquipOthersFieldNames = new string[] { "level", "owned_card", "type" };
    private static readonly uint[] _cCEquipOthersFieldTags = new uint[] { 16, 24, 8 };
    /// <summary>
    /// Touching SimpleProto.Descriptor runs that class's static initializer first; the boolean
    /// result is thrown away.
    /// </summary>
    static CCEquipOthers() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCEquipOthers DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCEquipOthers DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCEquipOthers ThisMessage {
      get { return this; }
    }
    
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Each field pairs a presence flag with its value, so an explicit 0 differs from an unset
    /// field everywhere the flags are checked.
    /// </summary>
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public const int LevelFieldNumber = 2;
    private bool hasLevel;
    private int level_;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    public const int OwnedCardFieldNumber = 3;
    private bool hasOwnedCard;
    private int ownedCard_;
    public bool HasOwnedCard {
      get { return hasOwnedCard; }
    }
    public int OwnedCard {
      get { return ownedCard_; }
    }
    
    /// <summary>
    /// With no required fields, any instance, including an empty one, is initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes in field-number order. The name indices follow the sorted array: 2 is "type", 0 is
    /// "level", 1 is "owned_card". CalcSerializedSize is called first only to fill the size cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCEquipOthersFieldNames;
      if (hasType) {
        output.WriteInt32(1, field_names[2], Type);
      }
      if (hasLevel) {
        output.WriteInt32(2, field_names[0], Level);
      }
      if (hasOwnedCard) {
        output.WriteInt32(3, field_names[1], OwnedCard);
      }
    }
    
    /// <summary>
    /// -1 marks an uncomputed size. Real sizes are zero or more, so an empty message caches 0 and
    /// the sentinel never matches a result.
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
    /// Worked example: Type = 1 costs 2 bytes (tag plus one varint byte), Level = 10 costs 2, and
    /// OwnedCard = 200 costs 3 (tag plus a two-byte varint), for 7 in total. A negative value
    /// becomes a 10-byte varint, so that field costs 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Level);
      }
      if (hasOwnedCard) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, OwnedCard);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs each present field into the type's hash. Int32 hashes are the values themselves, so
    /// Level = 4 and OwnedCard = 4 cancel each other and leave the hash of Type alone.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasOwnedCard) hash ^= ownedCard_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Requires the same presence pattern and equal values for present fields only. A
    /// non-CCEquipOthers or null argument yields false.
    /// </summary>
    public override bool Equals(object obj) {
      CCEquipOthers other = obj as CCEquipOthers;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasOwnedCard != other.hasOwnedCard || (hasOwnedCard && !ownedCard_.Equals(other.ownedCard_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's schema name, presence flag and value in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("owned_card", hasOwnedCard, ownedCard_, writer);
    }
    
    /// <summary>
    /// Every overload builds a new builder, merges all input and calls BuildParsed. The Delimited
    /// variants expect a varint length prefix and read only that many bytes.
    /// </summary>
    public static CCEquipOthers ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCEquipOthers ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCEquipOthers ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCEquipOthers ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCEquipOthers ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCEquipOthers ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCEquipOthers ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCEquipOthers ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCEquipOthers ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCEquipOthers ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Performs no freezing and returns this; the builder's resultIsReadOnly flag is what keeps
    /// built messages from changing.
    /// </summary>
    private CCEquipOthers MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned builder starts by sharing this instance, so later edits copy it first and leave
    /// it unchanged.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCEquipOthers prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCEquipOthers, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCEquipOthers result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCEquipOthers cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clearing resultIsReadOnly before MergeFrom(original) stops the recursion that would
      /// otherwise follow, because MergeFrom and the property setters call PrepareBuilder
      /// themselves. If original is DefaultInstance, MergeFrom returns immediately and the copy
      /// stays empty.
      /// </summary>
      private CCEquipOthers PrepareBuilder() {
        if (resultIsReadOnly) {
          CCEquipOthers original = result;
          result = new CCEquipOthers();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCEquipOthers MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Replaces result with the shared default and leaves the old message untouched, so
      /// previously built messages keep their values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result. A private one is merged into a new builder, so edits to either
      /// builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCEquipOthers DefaultInstanceForType {
        get { return global::com.simple.proto.CCEquipOthers.DefaultInstance; }
      }
      
      /// <summary>
      /// Flags the result read-only before returning it. The next setter therefore makes a copy
      /// instead of altering the returned message, and repeated calls without edits return the same
      /// object.
      /// </summary>
      public override CCEquipOthers BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Any other message type falls through to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCEquipOthers) {
          return MergeFrom((CCEquipOthers) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields other has set. For example, a builder with Type = 2 and Level = 3
      /// merged with an other holding only OwnedCard = 5 ends with all three fields set. A null
      /// other throws when other.HasType is read.
      /// </summary>
      public override Builder MergeFrom(CCEquipOthers other) {
        if (other == global::com.simple.proto.CCEquipOthers.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasOwnedCard) {
          OwnedCard = other.OwnedCard;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports no more input. When the tag is 0 but a field name came with
      /// it, the name is found by BinarySearch and swapped for its tag, and an unknown name is
      /// passed to ParseUnknownField and skipped. A tag still 0 afterwards throws InvalidTag. An
      /// end-group tag returns, closing this message when it is nested as a group, and any other
      /// unexpected tag is handed to ParseUnknownField. Values are written straight into result
      /// after PrepareBuilder; a repeated field keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCEquipOthersFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCEquipOthersFieldTags[field_ordinal];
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
            case 8: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 16: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 24: {
              result.hasOwnedCard = input.ReadInt32(ref result.ownedCard_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// Sets the flag even for 0, so SetType(0) adds 2 bytes to the encoding, whereas a cleared
      /// field adds none.
      /// </summary>
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Both the flag and the value return to their defaults, so HasType reads false and Type
      /// reads 0.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
      /// <summary>
      /// As with the other setters, PrepareBuilder runs first so a message already built is never
      /// changed.
      /// </summary>
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        result.level_ = 0;
        return this;
      }
      
      public bool HasOwnedCard {
        get { return result.hasOwnedCard; }
      }
      public int OwnedCard {
        get { return result.OwnedCard; }
        set { SetOwnedCard(value); }
      }
      public Builder SetOwnedCard(int value) {
        PrepareBuilder();
        result.hasOwnedCard = true;
        result.ownedCard_ = value;
        return this;
      }
      /// <summary>
      /// Afterwards OwnedCard is absent from WriteTo, hashing and equality, and reads back as 0.
      /// </summary>
      public Builder ClearOwnedCard() {
        PrepareBuilder();
        result.hasOwnedCard = false;
        result.ownedCard_ = 0;
        return this;
      }
      
    }
  }
  
}
