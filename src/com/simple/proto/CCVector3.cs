/*
 * Immutable protocol buffer message with three floats (x, y, z), each with its own presence flag,
 * plus its mutable Builder, built on the Google.ProtocolBuffers lite runtime. Reading goes through
 * the static ParseFrom overloads: each creates a Builder, whose MergeFrom loop decodes tags into
 * the builder's private result instance, and then finishes with BuildParsed. Writing goes through
 * WriteTo, which first caches the encoded size and then emits only the fields whose presence flag
 * is set, in field-number order. The Builder shares an existing instance until its first change
 * and copies it at that point, so a message already handed out by a build is not altered by later
 * setter calls.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCVector3 : pb::GeneratedMessageLite<CCVector3, CCVector3.Builder> {
    private CCVector3() { }
    private static readonly CCVector3 defaultInstance = new CCVector3().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order because MergeFrom finds a name with Array.BinarySearch.
    /// _cCVector3FieldTags runs parallel to this array, index for index.
    /// </summary>
    private static readonly string[] _cCVector3FieldNames = new string[] { "x", "y", "z" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus wire type 5 (32-bit fixed). For
    /// example, field 2 gives 2*8+5 = 21. These are the values MergeFrom switches on.
    /// </summary>
    private static readonly uint[] _cCVector3FieldTags = new uint[] { 13, 21, 29 };
    /// <summary>
    /// Reading SimpleProto.Descriptor runs that class's static initialization before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static CCVector3() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCVector3 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCVector3 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCVector3 ThisMessage {
      get { return this; }
    }
    
    public const int XFieldNumber = 1;
    /// <summary>
    /// Presence is recorded apart from the value. An explicit 0 for X is written and compared,
    /// while an unset X is skipped even though X also reads as 0.
    /// </summary>
    private bool hasX;
    private float x_;
    public bool HasX {
      get { return hasX; }
    }
    public float X {
      get { return x_; }
    }
    
    public const int YFieldNumber = 2;
    private bool hasY;
    private float y_;
    public bool HasY {
      get { return hasY; }
    }
    public float Y {
      get { return y_; }
    }
    
    public const int ZFieldNumber = 3;
    private bool hasZ;
    private float z_;
    public bool HasZ {
      get { return hasZ; }
    }
    public float Z {
      get { return z_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes go out; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _cCVector3FieldNames;
      if (hasX) {
        output.WriteFloat(1, field_names[0], X);
      }
      if (hasY) {
        output.WriteFloat(2, field_names[1], Y);
      }
      if (hasZ) {
        output.WriteFloat(3, field_names[2], Z);
      }
    }
    
    /// <summary>
    /// -1 marks "not computed yet", since any real size is zero or more. Once set, the value is
    /// reused for the rest of the instance's life.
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
    /// Each set field costs a one-byte tag plus four bytes of float. X alone gives 5, all three
    /// give 15, and an instance with nothing set sizes to 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasX) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, X);
      }
      if (hasY) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, Y);
      }
      if (hasZ) {
        size += pb::CodedOutputStream.ComputeFloatSize(3, Z);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each set field. Equal values in two set fields
      // cancel, so X=Y=1 with Z unset hashes like an empty vector, which Equals still tells apart.
      int hash = GetType().GetHashCode();
      if (hasX) hash ^= x_.GetHashCode();
      if (hasY) hash ^= y_.GetHashCode();
      if (hasZ) hash ^= z_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two vectors are equal only if the same fields are set and each set field matches by
    /// float.Equals, under which NaN equals NaN. Unset fields are ignored even if their stored
    /// values differ.
    /// </summary>
    public override bool Equals(object obj) {
      CCVector3 other = obj as CCVector3;
      if (other == null) return false;
      if (hasX != other.hasX || (hasX && !x_.Equals(other.x_))) return false;
      if (hasY != other.hasY || (hasY && !y_.Equals(other.y_))) return false;
      if (hasZ != other.hasZ || (hasZ && !z_.Equals(other.z_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("x", hasX, x_, writer);
      PrintField("y", hasY, y_, writer);
      PrintField("z", hasZ, z_, writer);
    }
    
    public static CCVector3 ParseFrom(pb::ByteString data) {
      // All overloads follow the same path: a fresh builder merges the input, then BuildParsed
      // produces the message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVector3 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVector3 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVector3 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVector3 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVector3 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCVector3 ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCVector3 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCVector3 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVector3 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only status is tracked only by the builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private CCVector3 MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCVector3 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCVector3, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// While true, result may be shared with DefaultInstance, a prototype or an already built
      /// message. It must not be written until PrepareBuilder has replaced it.
      /// </summary>
      private bool resultIsReadOnly;
      private CCVector3 result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCVector3 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first: it swaps a shared result for a new
      /// private instance and copies the set fields into it. The flag is cleared before MergeFrom
      /// so that the setters MergeFrom calls see a writable result and do not copy again.
      /// </summary>
      private CCVector3 PrepareBuilder() {
        if (resultIsReadOnly) {
          CCVector3 original = result;
          result = new CCVector3();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCVector3 MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared by the clone, while a writable one is copied into a new
      /// builder, so two builders never write the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCVector3 DefaultInstanceForType {
        get { return global::com.simple.proto.CCVector3.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before returning it. The next setter on this builder then copies
      /// first and leaves the returned message unchanged.
      /// </summary>
      public override CCVector3 BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCVector3) {
          return MergeFrom((CCVector3) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCVector3 other) {
        // Reference check: merging the shared default adds nothing, so it returns without copying
        // result. Otherwise only the fields set in other overwrite this builder's fields.
        if (other == global::com.simple.proto.CCVector3.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasX) {
          X = other.X;
        }
        if (other.HasY) {
          Y = other.Y;
        }
        if (other.HasZ) {
          Z = other.Z;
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
        // ReadTag returns false at end of input. A tag of 0 with a name comes from input that
        // identifies fields by name. The name is looked up and replaced by its numeric tag; for
        // example, "y" is found at index 1 and becomes tag 21.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCVector3FieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCVector3FieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name is not a valid field and aborts the merge with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. Any other unknown
              // tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 13: {
              // ReadFloat fills x_ in place, and its return value becomes the presence flag. A
              // repeated tag overwrites the earlier value.
              result.hasX = input.ReadFloat(ref result.x_);
              break;
            }
            case 21: {
              result.hasY = input.ReadFloat(ref result.y_);
              break;
            }
            case 29: {
              result.hasZ = input.ReadFloat(ref result.z_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasX {
        get { return result.hasX; }
      }
      public float X {
        get { return result.X; }
        set { SetX(value); }
      }
      public Builder SetX(float value) {
        // Setters return the builder so calls can be chained; PrepareBuilder runs first so a
        // shared instance is never written.
        PrepareBuilder();
        result.hasX = true;
        result.x_ = value;
        return this;
      }
      public Builder ClearX() {
        PrepareBuilder();
        result.hasX = false;
        // Clearing resets both the flag and the stored value, so X reads 0 again and nothing is
        // written for it.
        result.x_ = 0F;
        return this;
      }
      
      public bool HasY {
        get { return result.hasY; }
      }
      public float Y {
        get { return result.Y; }
        set { SetY(value); }
      }
      public Builder SetY(float value) {
        PrepareBuilder();
        result.hasY = true;
        result.y_ = value;
        return this;
      }
      public Builder ClearY() {
        PrepareBuilder();
        result.hasY = false;
        result.y_ = 0F;
        return this;
      }
      
      public bool HasZ {
        get { return result.hasZ; }
      }
      public float Z {
        get { return result.Z; }
        set { SetZ(value); }
      }
      public Builder SetZ(float value) {
        PrepareBuilder();
        result.hasZ = true;
        result.z_ = value;
        return this;
      }
      public Builder ClearZ() {
        PrepareBuilder();
        result.hasZ = false;
        result.z_ = 0F;
        return this;
      }
      
    }
  }
  
}
