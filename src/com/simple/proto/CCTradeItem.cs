/*
 * Defines an immutable message of three optional int32 fields, plus its mutable Builder, encoded
 * with the protocol buffers lite runtime. Each field has a presence flag, so a field set to 0
 * differs from one never set. Only present fields are written, hashed and compared. Messages come
 * from the Builder, which shares a read-only instance until its first change, copies it, and marks
 * the copy read-only again when built. Every static ParseFrom overload runs a fresh Builder's
 * MergeFrom over the input, which matches fields by wire tag, or by field name when the input
 * supplies names.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCTradeItem : pb::GeneratedMessageLite<CCTradeItem, CCTradeItem.Builder> {
    private CCTradeItem() { }
    /// <summary>
    /// Shared empty message with every field unset. New builders and Clear point at it instead of
    /// allocating, and MergeFrom returns early when asked to merge it.
    /// </summary>
    private static readonly CCTradeItem defaultInstance = new CCTradeItem().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom looks names up with Array.BinarySearch, and a
    /// name out of order would not be found. Index i here pairs with index i of the tag array
    /// below.
    /// </summary>
    private static readonly string[] _cCTradeItemFieldNames = new string[] { "sub_id", "sub_num", "sub_type" };
    /// <summary>
    /// Wire tags for the names above, in the same order: the field number shifted left by three,
    /// with varint wire type 0. So sub_id (field 2) is 16, sub_num (field 3) is 24 and sub_type
    /// (field 1) is 8.
    /// </summary>
    private static readonly uint[] _cCTradeItemFieldTags = new uint[] { 16, 24, 8 };
    /// <summary>
    /// Reading SimpleProto.Descriptor makes that type's static initialization run before this
    /// message is used; the comparison result is discarded.
    /// </summary>
    static CCTradeItem() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCTradeItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCTradeItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCTradeItem ThisMessage {
      get { return this; }
    }
    
    public const int SubTypeFieldNumber = 1;
    /// <summary>
    /// Presence flag for field 1. SubType alone cannot tell a stored 0 from an unset field, since
    /// both read as 0.
    /// </summary>
    private bool hasSubType;
    private int subType_;
    public bool HasSubType {
      get { return hasSubType; }
    }
    public int SubType {
      get { return subType_; }
    }
    
    public const int SubIdFieldNumber = 2;
    private bool hasSubId;
    private int subId_;
    public bool HasSubId {
      get { return hasSubId; }
    }
    public int SubId {
      get { return subId_; }
    }
    
    public const int SubNumFieldNumber = 3;
    private bool hasSubNum;
    private int subNum_;
    public bool HasSubNum {
      get { return hasSubNum; }
    }
    public int SubNum {
      get { return subNum_; }
    }
    
    /// <summary>
    /// No field is required and there are no nested messages, so any instance counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order, after CalcSerializedSize has memoized the size.
    /// The names array is sorted alphabetically rather than by number, which is why the indexes run
    /// 2, 0, 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCTradeItemFieldNames;
      if (hasSubType) {
        output.WriteInt32(1, field_names[2], SubType);
      }
      if (hasSubId) {
        output.WriteInt32(2, field_names[0], SubId);
      }
      if (hasSubNum) {
        output.WriteInt32(3, field_names[1], SubNum);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed, since any real size is 0 or more. Nothing in this class resets it
    /// once it is set.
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
    /// Sums tag plus varint value for each present field. Example: only SubType = 5 gives a 1-byte
    /// tag plus a 1-byte value, so 2. A negative int32 takes a 10-byte varint, so SubType = -1
    /// alone gives 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasSubType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, SubType);
      }
      if (hasSubId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, SubId);
      }
      if (hasSubNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, SubNum);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with each present value's hash. An unset field adds nothing, and an int
    /// hashes to itself, so a field set to 0 hashes like an unset one; Equals still tells them
    /// apart. Equal values in two fields cancel out: SubId = 3 with SubNum = 3 hashes the same as
    /// neither being set.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasSubType) hash ^= subType_.GetHashCode();
      if (hasSubId) hash ^= subId_.GetHashCode();
      if (hasSubNum) hash ^= subNum_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when every field has the same presence flag and, where present, the same value.
    /// SubType set to 0 does not equal SubType unset.
    /// </summary>
    public override bool Equals(object obj) {
      CCTradeItem other = obj as CCTradeItem;
      if (other == null) return false;
      if (hasSubType != other.hasSubType || (hasSubType && !subType_.Equals(other.subType_))) return false;
      if (hasSubId != other.hasSubId || (hasSubId && !subId_.Equals(other.subId_))) return false;
      if (hasSubNum != other.hasSubNum || (hasSubNum && !subNum_.Equals(other.subNum_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("sub_type", hasSubType, subType_, writer);
      PrintField("sub_id", hasSubId, subId_, writer);
      PrintField("sub_num", hasSubNum, subNum_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload takes the same path: a fresh Builder merges the input and
    /// BuildParsed returns the message. They differ only in input type and in whether an
    /// ExtensionRegistry is passed.
    /// </summary>
    public static CCTradeItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCTradeItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCTradeItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCTradeItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCTradeItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCTradeItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads one length-prefixed message, so several messages can be read one after another from
    /// the same stream.
    /// </summary>
    public static CCTradeItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCTradeItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCTradeItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCTradeItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// All fields are value types, so there is nothing to freeze. The Builder's resultIsReadOnly
    /// flag is what stops further edits.
    /// </summary>
    private CCTradeItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, so ToBuilder copies nothing up
    /// front.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCTradeItem prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// result holds the message being built. While resultIsReadOnly is true, result may be
    /// DefaultInstance, a prototype, or a message already returned by BuildPartial, and it must not
    /// be written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCTradeItem, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCTradeItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCTradeItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag is cleared before
      /// MergeFrom(original) because MergeFrom calls PrepareBuilder too; with the flag still set it
      /// would copy again and recurse without end. Returns the now-private result.
      /// </summary>
      private CCTradeItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCTradeItem original = result;
          result = new CCTradeItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCTradeItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and points back at the shared default; nothing is allocated until
      /// the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// While result is read-only, both builders may share it, because each copies before writing.
      /// Otherwise the values are copied into a fresh builder so the two stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCTradeItem DefaultInstanceForType {
        get { return global::com.simple.proto.CCTradeItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without copying and marks it read-only, so the next setter copies rather
      /// than altering the message just returned. Two calls with no change in between return the
      /// same instance.
      /// </summary>
      public override CCTradeItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of any other type is passed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCTradeItem) {
          return MergeFrom((CCTradeItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, overwriting the builder's values; fields unset in
      /// other keep their current values. Example: a builder with SubType=1 and SubId=2, merged
      /// with SubId=7, ends with SubType=1 and SubId=7.
      /// </summary>
      public override Builder MergeFrom(CCTradeItem other) {
        if (other == global::com.simple.proto.CCTradeItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSubType) {
          SubType = other.SubType;
        }
        if (other.HasSubId) {
          SubId = other.SubId;
        }
        if (other.HasSubNum) {
          SubNum = other.SubNum;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at the end of input. Known fields are stored
      /// straight into result, which PrepareBuilder has already made private. A field seen twice
      /// keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means the input names its fields. The name is mapped to its wire
          // tag: "sub_num" sits at index 1 and becomes 24. Unknown names go to ParseUnknownField
          // and are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCTradeItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCTradeItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 with no name is never valid, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group, so parsing
              // returns without reading further. Any other unknown tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes the value through the ref and returns whether it read one; that
              // result becomes the presence flag.
              result.hasSubType = input.ReadInt32(ref result.subType_);
              break;
            }
            case 16: {
              result.hasSubId = input.ReadInt32(ref result.subId_);
              break;
            }
            case 24: {
              result.hasSubNum = input.ReadInt32(ref result.subNum_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasSubType {
        get { return result.hasSubType; }
      }
      public int SubType {
        get { return result.SubType; }
        set { SetSubType(value); }
      }
      /// <summary>
      /// Stores the value and marks it present; it returns the same builder so calls can chain.
      /// </summary>
      public Builder SetSubType(int value) {
        PrepareBuilder();
        result.hasSubType = true;
        result.subType_ = value;
        return this;
      }
      /// <summary>
      /// Marks the field absent and resets it to 0, so it is neither written nor compared.
      /// </summary>
      public Builder ClearSubType() {
        PrepareBuilder();
        result.hasSubType = false;
        result.subType_ = 0;
        return this;
      }
      
      public bool HasSubId {
        get { return result.hasSubId; }
      }
      public int SubId {
        get { return result.SubId; }
        set { SetSubId(value); }
      }
      public Builder SetSubId(int value) {
        PrepareBuilder();
        result.hasSubId = true;
        result.subId_ = value;
        return this;
      }
      public Builder ClearSubId() {
        PrepareBuilder();
        result.hasSubId = false;
        result.subId_ = 0;
        return this;
      }
      
      public bool HasSubNum {
        get { return result.hasSubNum; }
      }
      public int SubNum {
        get { return result.SubNum; }
        set { SetSubNum(value); }
      }
      public Builder SetSubNum(int value) {
        PrepareBuilder();
        result.hasSubNum = true;
        result.subNum_ = value;
        return this;
      }
      public Builder ClearSubNum() {
        PrepareBuilder();
        result.hasSubNum = false;
        result.subNum_ = 0;
        return this;
      }
      
    }
  }
  
}
