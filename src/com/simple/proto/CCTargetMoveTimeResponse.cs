/*
 * Defines a protocol-buffer lite message with one optional 32-bit integer field, target_move_time
 * (field 1), together with its Builder. The static ParseFrom and ParseDelimitedFrom overloads all
 * create a new Builder, merge the source bytes or stream into it, and finish with BuildParsed. The
 * Builder works on a single message instance and copies it before the first edit while it is
 * flagged read-only. This keeps the default instance and previously built messages unchanged.
 * Writing first caches the encoded size, then emits the field only when its presence flag is set.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCTargetMoveTimeResponse : pb::GeneratedMessageLite<CCTargetMoveTimeResponse, CCTargetMoveTimeResponse.Builder> {
    private CCTargetMoveTimeResponse() { }
    /// <summary>
    /// Shared empty message that new builders and Clear point at, and that MergeFrom skips.
    /// </summary>
    private static readonly CCTargetMoveTimeResponse defaultInstance = new CCTargetMoveTimeResponse().MakeReadOnly();
    /// <summary>
    /// Kept parallel to the tag array and in ordinal order, because MergeFrom binary-searches it to
    /// turn a field name into a tag.
    /// </summary>
    private static readonly string[] _cCTargetMoveTimeResponseFieldNames = new string[] { "target_move_time" };
    /// <summary>
    /// Tag 8 is field number 1 shifted left three bits with wire type 0, the varint type used for
    /// int32.
    /// </summary>
    private static readonly uint[] _cCTargetMoveTimeResponseFieldTags = new uint[] { 8 };
    static CCTargetMoveTimeResponse() {
      // Touching SimpleProto.Descriptor forces that class's static setup to run first; the
      // ReferenceEquals result is thrown away.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCTargetMoveTimeResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCTargetMoveTimeResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCTargetMoveTimeResponse ThisMessage {
      get { return this; }
    }
    
    public const int TargetMoveTimeFieldNumber = 1;
    /// <summary>
    /// Tracks presence separately from the value, so a field explicitly set to 0 is still written
    /// and compared, while an unset one is not.
    /// </summary>
    private bool hasTargetMoveTime;
    private int targetMoveTime_;
    public bool HasTargetMoveTime {
      get { return hasTargetMoveTime; }
    }
    public int TargetMoveTime {
      get { return targetMoveTime_; }
    }
    
    public override bool IsInitialized {
      get {
        // There are no required fields, so this is always true.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size before writing; the returned size is not used by this method.
      CalcSerializedSize();
      string[] field_names = _cCTargetMoveTimeResponseFieldNames;
      if (hasTargetMoveTime) {
        output.WriteInt32(1, field_names[0], TargetMoveTime);
      }
    }
    
    /// <summary>
    /// -1 is the "not computed" marker, because a real size is never negative.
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
    /// Uses the cached value if present, otherwise computes it and stores it. TargetMoveTime 5
    /// gives 1 tag byte plus 1 varint byte, which is 2. A value of 300 needs 2 varint bytes, giving
    /// 3. A negative value is sign-extended to 64 bits and takes 10 varint bytes, so -1 gives 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTargetMoveTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, TargetMoveTime);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // The type's hash is XORed with the value's hash only when the field is present, so two
      // messages that are equal under Equals hash alike.
      int hash = GetType().GetHashCode();
      if (hasTargetMoveTime) hash ^= targetMoveTime_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCTargetMoveTimeResponse other = obj as CCTargetMoveTimeResponse;
      if (other == null) return false;
      // A difference in presence, or different values when both are present, makes the messages
      // unequal.
      if (hasTargetMoveTime != other.hasTargetMoveTime || (hasTargetMoveTime && !targetMoveTime_.Equals(other.targetMoveTime_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("target_move_time", hasTargetMoveTime, targetMoveTime_, writer);
    }
    
    public static CCTargetMoveTimeResponse ParseFrom(pb::ByteString data) {
      // All parse overloads share this shape: new Builder, MergeFrom on the source, then
      // BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCTargetMoveTimeResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCTargetMoveTimeResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCTargetMoveTimeResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCTargetMoveTimeResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCTargetMoveTimeResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCTargetMoveTimeResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCTargetMoveTimeResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCTargetMoveTimeResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCTargetMoveTimeResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCTargetMoveTimeResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCTargetMoveTimeResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCTargetMoveTimeResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be referenced elsewhere, such as the default instance, a prototype
      /// or a built message. PrepareBuilder copies it before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private CCTargetMoveTimeResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCTargetMoveTimeResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared result with a new instance holding the same values. The flag is set to
      /// false before MergeFrom runs, because MergeFrom calls back into PrepareBuilder and would
      /// otherwise recurse.
      /// </summary>
      private CCTargetMoveTimeResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCTargetMoveTimeResponse original = result;
          result = new CCTargetMoveTimeResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCTargetMoveTimeResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared default without allocating; the next edit makes a copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result is shared with the clone, since either builder copies before writing.
        // An editable one is merged into a fresh builder so the two do not share mutable state.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCTargetMoveTimeResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCTargetMoveTimeResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current result and flags it read-only, so a later setter on this builder
      /// writes into a copy.
      /// </summary>
      public override CCTargetMoveTimeResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Non-matching message types fall through to the base-class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCTargetMoveTimeResponse) {
          return MergeFrom((CCTargetMoveTimeResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCTargetMoveTimeResponse other) {
        // The default instance holds nothing to merge, so this returns without copying.
        if (other == global::com.simple.proto.CCTargetMoveTimeResponse.DefaultInstance) return this;
        PrepareBuilder();
        // A value is copied only when other has the field, so an unset field in other never clears
        // this one.
        if (other.HasTargetMoveTime) {
          TargetMoveTime = other.TargetMoveTime;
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
        // The loop runs until ReadTag reports no more input.
        while (input.ReadTag(out tag, out field_name)) {
          // Name-keyed input reports tag 0 plus a field name. A known name is mapped to its tag,
          // and an unknown one goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCTargetMoveTimeResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCTargetMoveTimeResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name cannot be a field, so parsing throws.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Reaching an end-group tag means the enclosing group is finished, so the merge
              // returns early.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32's return value sets the presence flag. A later occurrence of field 1 in
              // the input overwrites the earlier one.
              result.hasTargetMoveTime = input.ReadInt32(ref result.targetMoveTime_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasTargetMoveTime {
        get { return result.hasTargetMoveTime; }
      }
      public int TargetMoveTime {
        get { return result.TargetMoveTime; }
        set { SetTargetMoveTime(value); }
      }
      public Builder SetTargetMoveTime(int value) {
        // Any int, including 0 and negatives, sets the field and marks it present.
        PrepareBuilder();
        result.hasTargetMoveTime = true;
        result.targetMoveTime_ = value;
        return this;
      }
      public Builder ClearTargetMoveTime() {
        PrepareBuilder();
        result.hasTargetMoveTime = false;
        // Clearing also resets the stored value to 0, matching a fresh instance.
        result.targetMoveTime_ = 0;
        return this;
      }
      
    }
  }
  
}
