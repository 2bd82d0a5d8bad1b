/*
 * Holds an immutable message with two optional 32-bit integers, type (field 1) and number (field
 * 2), and moves it to and from the protocol buffer wire format. Values are set only through the
 * nested Builder. The Builder starts by sharing a read-only instance, copies it into a private
 * message on the first change, and hands that message out on build; any later change triggers a
 * fresh copy. Every ParseFrom overload runs a fresh builder's MergeFrom. WriteTo and
 * SerializedSize check the same presence flags, so they emit and measure only the fields that were
 * set.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCEquipArrow : pb::GeneratedMessageLite<CCEquipArrow, CCEquipArrow.Builder> {
    private CCEquipArrow() { }
    /// <summary>
    /// Shared empty instance. DefaultInstance returns it, new builders start from it, and MergeFrom
    /// skips it by reference.
    /// </summary>
    private static readonly CCEquipArrow defaultInstance = new CCEquipArrow().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order so MergeFrom can BinarySearch them.
    /// _cCEquipArrowFieldTags is parallel to it: "number" maps to 16 (field 2 times 8, varint wire
    /// type 0) and "type" maps to 8 (field 1 times 8).
    /// </summary>
    private static readonly string[] _cCEquipArrowFieldNames = new string[] { "number", "type" };
    private static readonly uint[] _cCEquipArrowFieldTags = new uint[] { 16, 8 };
    /// <summary>
    /// Reading SimpleProto.Descriptor forces that class's static initialization before this type is
    /// used; the comparison result itself is discarded.
    /// </summary>
    static CCEquipArrow() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCEquipArrow DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCEquipArrow DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCEquipArrow ThisMessage {
      get { return this; }
    }
    
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// hasType tells an explicit 0 apart from an unset field; only fields whose flag is set are
    /// written, sized, hashed and compared.
    /// </summary>
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public const int NumberFieldNumber = 2;
    private bool hasNumber;
    private int number_;
    public bool HasNumber {
      get { return hasNumber; }
    }
    public int Number {
      get { return number_; }
    }
    
    /// <summary>
    /// No field is required, so every instance, even an empty one, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order. field_names is indexed by sorted position, so index 1
    /// is "type" and index 0 is "number". CalcSerializedSize runs first to fill the size cache; its
    /// return value is not used here.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCEquipArrowFieldNames;
      if (hasType) {
        output.WriteInt32(1, field_names[1], Type);
      }
      if (hasNumber) {
        output.WriteInt32(2, field_names[0], Number);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. A real size is never negative, so the sentinel cannot collide
    /// with a result, and an empty message caches 0.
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
    /// Worked example: Type = 5 costs one tag byte plus one varint byte (2), and Number = 300 costs
    /// one tag byte plus two varint bytes (3), for a total of 5. A negative int32 is sign-extended
    /// to a 10-byte varint, so Type = -1 alone costs 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (hasNumber) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Number);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the runtime type's hash and XORs in each present field. Int32.GetHashCode
    /// returns the value itself, so Type = 3 with Number = 3 cancels out to the bare type hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasNumber) hash ^= number_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match field by field, and an absent field compares equal whatever its stored
    /// value. Any object that is not a CCEquipArrow, including null, gives false.
    /// </summary>
    public override bool Equals(object obj) {
      CCEquipArrow other = obj as CCEquipArrow;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasNumber != other.hasNumber || (hasNumber && !number_.Equals(other.number_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Fields are handed over in field-number order under their schema names, each with its
      // presence flag.
      PrintField("type", hasType, type_, writer);
      PrintField("number", hasNumber, number_, writer);
    }
    
    /// <summary>
    /// Each overload starts a fresh builder, merges the whole input into it and builds. The
    /// Delimited forms first read a varint length prefix and stop after that many bytes.
    /// </summary>
    public static CCEquipArrow ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCEquipArrow ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCEquipArrow ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCEquipArrow ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCEquipArrow ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCEquipArrow ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCEquipArrow ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCEquipArrow ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCEquipArrow ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCEquipArrow ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Does no freezing and returns the same object; read-only status lives in the builder's
    /// resultIsReadOnly flag instead.
    /// </summary>
    private CCEquipArrow MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, so the original is never
    /// altered.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCEquipArrow prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCEquipArrow, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCEquipArrow result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCEquipArrow cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// resultIsReadOnly is cleared before MergeFrom(original) because MergeFrom and the setters
      /// it calls invoke PrepareBuilder again; clearing it afterwards would recurse without end.
      /// Merging from DefaultInstance returns at once, leaving the new message empty.
      /// </summary>
      private CCEquipArrow PrepareBuilder() {
        if (resultIsReadOnly) {
          CCEquipArrow original = result;
          result = new CCEquipArrow();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCEquipArrow MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current message without touching it, so a message already built from this
      /// builder stays intact.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared. A private one is copied field by field so the two
      /// builders no longer affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCEquipArrow DefaultInstanceForType {
        get { return global::com.simple.proto.CCEquipArrow.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before handing it out, so the next setter copies it instead of
      /// changing the returned message. A second call with no changes in between returns the same
      /// instance.
      /// </summary>
      public override CCEquipArrow BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are left to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCEquipArrow) {
          return MergeFrom((CCEquipArrow) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder. With Type = 1 and Number = 2 here and
      /// only Number = 7 in other, the result is Type = 1, Number = 7. A null other throws once
      /// other.HasType is read.
      /// </summary>
      public override Builder MergeFrom(CCEquipArrow other) {
        if (other == global::com.simple.proto.CCEquipArrow.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasNumber) {
          Number = other.Number;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. A tag of 0 paired with a field name means the field was
      /// identified by name: the name is looked up in the sorted names array and replaced by its
      /// tag, and unknown names are skipped as unknown fields. A tag that is still 0 is rejected.
      /// An end-group tag returns early, which ends this message when it sits inside a group.
      /// Values go straight into result, which PrepareBuilder has made private, and a field seen
      /// twice keeps the last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCEquipArrowFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCEquipArrowFieldTags[field_ordinal];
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
              result.hasNumber = input.ReadInt32(ref result.number_);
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
      /// SetType(0) still marks the field present, so it is written as 2 bytes; a cleared field is
      /// not written at all.
      /// </summary>
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, so HasType becomes false and Type reads 0 again.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      public bool HasNumber {
        get { return result.hasNumber; }
      }
      public int Number {
        get { return result.Number; }
        set { SetNumber(value); }
      }
      public Builder SetNumber(int value) {
        PrepareBuilder();
        result.hasNumber = true;
        result.number_ = value;
        return this;
      }
      public Builder ClearNumber() {
        PrepareBuilder();
        result.hasNumber = false;
        result.number_ = 0;
        return this;
      }
      
    }
  }
  
}
