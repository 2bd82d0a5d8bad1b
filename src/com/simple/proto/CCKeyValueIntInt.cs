/*
 * Holds an immutable Protocol Buffers message with two optional int32 fields, key (field 1) and
 * value (field 2). Each field has a presence flag, so an unset field is different from one set to
 * zero. Instances are made only through the nested Builder. The builder starts out pointing at a
 * shared read-only instance and copies it into a fresh one on the first change. Build hands back
 * that same object and marks it read-only again, so later edits copy once more. Parsing goes
 * through CreateBuilder, MergeFrom and BuildParsed, and writing emits only fields whose flag is
 * set.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCKeyValueIntInt : pb::GeneratedMessageLite<CCKeyValueIntInt, CCKeyValueIntInt.Builder> {
    private CCKeyValueIntInt() { }
    /// <summary>
    /// The shared empty message that builders start from. Every mutation path calls PrepareBuilder
    /// first, which swaps it for a new instance, so its fields stay unset.
    /// </summary>
    private static readonly CCKeyValueIntInt defaultInstance = new CCKeyValueIntInt().MakeReadOnly();
    /// <summary>
    /// Names are sorted in ordinal order so that MergeFrom can BinarySearch them. Entry i pairs
    /// with the tag at the same index in the array below.
    /// </summary>
    private static readonly string[] _cCKeyValueIntIntFieldNames = new string[] { "key", "value" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus the wire type: 1&lt;&lt;3|0 = 8
    /// and 2&lt;&lt;3|0 = 16, both varint.
    /// </summary>
    private static readonly uint[] _cCKeyValueIntIntFieldTags = new uint[] { 8, 16 };
    static CCKeyValueIntInt() {
      // Reading SimpleProto.Descriptor makes that class run its static initialization before this
      // type is used. The comparison's result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCKeyValueIntInt DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCKeyValueIntInt DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCKeyValueIntInt ThisMessage {
      get { return this; }
    }
    
    public const int KeyFieldNumber = 1;
    /// <summary>
    /// Presence flag for key_. Only SetKey, ClearKey and the parse loop change it, all through the
    /// builder.
    /// </summary>
    private bool hasKey;
    private int key_;
    public bool HasKey {
      get { return hasKey; }
    }
    public int Key {
      get { return key_; }
    }
    
    public const int ValueFieldNumber = 2;
    private bool hasValue;
    private int value_;
    public bool HasValue {
      get { return hasValue; }
    }
    public int Value {
      get { return value_; }
    }
    
    /// <summary>
    /// Always true, because neither field is required and there are no nested messages to check.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes set fields in field-number order. field_names[0] and [1] are the sorted names for key
    /// and value.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size memo before any bytes are written; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _cCKeyValueIntIntFieldNames;
      if (hasKey) {
        output.WriteInt32(1, field_names[0], Key);
      }
      if (hasValue) {
        output.WriteInt32(2, field_names[1], Value);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; a real size is never negative, so the sentinel
    /// cannot clash. The value is cached for the object's life, so it assumes the fields do not
    /// change after the first size query.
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
    /// Sums tag plus varint bytes for each set field. Key 1 costs 1+1 = 2 bytes. A negative int32
    /// such as -1 is sign-extended to ten bytes, giving 11. An empty message has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasKey) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Key);
      }
      if (hasValue) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Value);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each set field's hash. With key 5 and value 5 both
    /// set, the two XORs cancel and leave only the type hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasKey) hash ^= key_.GetHashCode();
      if (hasValue) hash ^= value_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when both presence flags match and each set field has the same
    /// value. So key set to 0 is not equal to key left unset.
    /// </summary>
    public override bool Equals(object obj) {
      CCKeyValueIntInt other = obj as CCKeyValueIntInt;
      if (other == null) return false;
      if (hasKey != other.hasKey || (hasKey && !key_.Equals(other.key_))) return false;
      if (hasValue != other.hasValue || (hasValue && !value_.Equals(other.value_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("key", hasKey, key_, writer);
      PrintField("value", hasValue, value_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload fills a new builder from its source and finishes with BuildParsed.
    /// The registry variants pass the registry on to unknown-field handling.
    /// </summary>
    public static CCKeyValueIntInt ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCKeyValueIntInt ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCKeyValueIntInt ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCKeyValueIntInt ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCKeyValueIntInt ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCKeyValueIntInt ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length-prefixed message, so several messages can sit back to back in one stream.
    /// </summary>
    public static CCKeyValueIntInt ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCKeyValueIntInt ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCKeyValueIntInt ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCKeyValueIntInt ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Both fields are plain values, so there is nothing to freeze; the method just returns the
    /// instance.
    /// </summary>
    private CCKeyValueIntInt MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCKeyValueIntInt prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCKeyValueIntInt, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCKeyValueIntInt result;
      
      /// <summary>
      /// Starts from the shared default without copying it; PrepareBuilder makes the copy on the
      /// first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Wraps an existing message without copying it, which is why the result is marked read-only.
      /// </summary>
      internal Builder(CCKeyValueIntInt cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: if result is shared, a new instance replaces it and the old values are
      /// merged in. resultIsReadOnly is cleared before MergeFrom, because MergeFrom calls
      /// PrepareBuilder again and the cleared flag stops the recursion.
      /// </summary>
      private CCKeyValueIntInt PrepareBuilder() {
        if (resultIsReadOnly) {
          CCKeyValueIntInt original = result;
          result = new CCKeyValueIntInt();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCKeyValueIntInt MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of zeroing fields, so nothing is allocated.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, because each one copies before changing
      /// it. A mutable result is copied, so edits in one builder do not show up in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCKeyValueIntInt DefaultInstanceForType {
        get { return global::com.simple.proto.CCKeyValueIntInt.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the instance and marks it read-only. A later change on this builder then copies
      /// first, so the returned message keeps its values.
      /// </summary>
      public override CCKeyValueIntInt BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCKeyValueIntInt) {
          return MergeFrom((CCKeyValueIntInt) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Fields that are set in other overwrite this builder's values; unset fields leave them
      /// alone. Merging the default instance is skipped by a reference check.
      /// </summary>
      public override Builder MergeFrom(CCKeyValueIntInt other) {
        if (other == global::com.simple.proto.CCKeyValueIntInt.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasKey) {
          Key = other.Key;
        }
        if (other.HasValue) {
          Value = other.Value;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops over tags until the input ends, or until an end-group tag closes an enclosing group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name means the input identified the field by name. The name is
          // mapped back to its tag through the sorted arrays, for example "value" to index 1 to
          // tag 16.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCKeyValueIntIntFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCKeyValueIntIntFieldTags[field_ordinal];
            else {
              // An unknown name goes to unknown-field handling, and the loop moves on without
              // entering the switch.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A plain 0 tag is not a valid field, so the parse stops with an exception.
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
              // ReadInt32 stores into key_ by reference, and its return value becomes the presence
              // flag.
              result.hasKey = input.ReadInt32(ref result.key_);
              break;
            }
            case 16: {
              result.hasValue = input.ReadInt32(ref result.value_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasKey {
        get { return result.hasKey; }
      }
      public int Key {
        get { return result.Key; }
        set { SetKey(value); }
      }
      /// <summary>
      /// Marks the field present even when the value is 0, so it is written out.
      /// </summary>
      public Builder SetKey(int value) {
        PrepareBuilder();
        result.hasKey = true;
        result.key_ = value;
        return this;
      }
      /// <summary>
      /// Clears both the flag and the value, so the field is omitted on write and Key reads 0.
      /// </summary>
      public Builder ClearKey() {
        PrepareBuilder();
        result.hasKey = false;
        result.key_ = 0;
        return this;
      }
      
      public bool HasValue {
        get { return result.hasValue; }
      }
      public int Value {
        get { return result.Value; }
        set { SetValue(value); }
      }
      public Builder SetValue(int value) {
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = 0;
        return this;
      }
      
    }
  }
  
}
