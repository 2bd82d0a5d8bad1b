/*
 * Defines a protocol-buffer lite message with one optional string field, user_id (field 1),
 * together with its mutable Builder. Every static ParseFrom overload creates a fresh Builder,
 * merges the input into it, and returns the result of BuildParsed. The Builder holds one message
 * instance and copies it on the first write whenever that instance is flagged read-only, so edits
 * never change a default or already built message. Serialization computes and caches the encoded
 * size first, then writes the field only if its presence flag is set.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCTargetMoveTimeRequest : pb::GeneratedMessageLite<CCTargetMoveTimeRequest, CCTargetMoveTimeRequest.Builder> {
    private CCTargetMoveTimeRequest() { }
    /// <summary>
    /// Shared empty instance that builders start from; MergeFrom returns at once when given it.
    /// </summary>
    private static readonly CCTargetMoveTimeRequest defaultInstance = new CCTargetMoveTimeRequest().MakeReadOnly();
    /// <summary>
    /// Parallel to the tags array below and used to map a field name from name-keyed input to its
    /// wire tag. The names must stay in ordinal sort order for the binary search in MergeFrom.
    /// </summary>
    private static readonly string[] _cCTargetMoveTimeRequestFieldNames = new string[] { "user_id" };
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits (8) plus wire type 2, the length-delimited
    /// type used for strings.
    /// </summary>
    private static readonly uint[] _cCTargetMoveTimeRequestFieldTags = new uint[] { 10 };
    static CCTargetMoveTimeRequest() {
      // Reading the static Descriptor runs SimpleProto's static initialization before this type is
      // used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCTargetMoveTimeRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCTargetMoveTimeRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCTargetMoveTimeRequest ThisMessage {
      get { return this; }
    }
    
    public const int UserIdFieldNumber = 1;
    /// <summary>
    /// Presence flag that gates writing, size, hashing, equality, printing and merging, so an unset
    /// field differs from one set to the empty string.
    /// </summary>
    private bool hasUserId;
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    public override bool IsInitialized {
      get {
        // There are no required fields to check, so every instance counts as initialized.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before anything is written; the returned value is not used
      // here.
      CalcSerializedSize();
      string[] field_names = _cCTargetMoveTimeRequestFieldNames;
      if (hasUserId) {
        output.WriteString(1, field_names[0], UserId);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed, since any real size is zero or more.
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
    /// Returns the cached size when there is one, otherwise sums the present field and stores the
    /// total. For UserId "abc" the size is one tag byte plus one length byte plus three UTF-8
    /// bytes, which is 5. An unset field gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUserId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in the field's hash only when it is present. This
      // matches Equals, which ignores the stored value of an absent field.
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCTargetMoveTimeRequest other = obj as CCTargetMoveTimeRequest;
      if (other == null) return false;
      // The messages differ when their presence flags differ, or when both have the field and the
      // strings differ by ordinal Equals.
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("user_id", hasUserId, userId_, writer);
    }
    
    public static CCTargetMoveTimeRequest ParseFrom(pb::ByteString data) {
      // Each ParseFrom and ParseDelimitedFrom overload follows this same pattern: build, merge the
      // source, then BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCTargetMoveTimeRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCTargetMoveTimeRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCTargetMoveTimeRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCTargetMoveTimeRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCTargetMoveTimeRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCTargetMoveTimeRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCTargetMoveTimeRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCTargetMoveTimeRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCTargetMoveTimeRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCTargetMoveTimeRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCTargetMoveTimeRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCTargetMoveTimeRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// When true, result may be shared with the default instance, a prototype or a message
      /// already returned by BuildPartial, so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCTargetMoveTimeRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCTargetMoveTimeRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that swaps in a new instance and merges the old values into it. The
      /// flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again and would
      /// otherwise copy without end.
      /// </summary>
      private CCTargetMoveTimeRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCTargetMoveTimeRequest original = result;
          result = new CCTargetMoveTimeRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCTargetMoveTimeRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Discards edits by pointing back at the shared default instance, without allocating.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // Both builders can share a read-only result because each one copies before writing. An
        // editable result is instead merged into a new builder.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCTargetMoveTimeRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCTargetMoveTimeRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only, so later edits through this builder go into a fresh copy and
      /// leave the returned message as it is.
      /// </summary>
      public override CCTargetMoveTimeRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are handed to the base-class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCTargetMoveTimeRequest) {
          return MergeFrom((CCTargetMoveTimeRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCTargetMoveTimeRequest other) {
        // Merging the default instance would change nothing, so this returns before PrepareBuilder
        // allocates a copy.
        if (other == global::com.simple.proto.CCTargetMoveTimeRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Only a present field overwrites; an absent one leaves this builder's value as it was.
        if (other.HasUserId) {
          UserId = other.UserId;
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
        // ReadTag returns false at the end of input, which ends the loop.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input. The name is looked up to recover
          // the wire tag, and unknown names are passed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCTargetMoveTimeRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCTargetMoveTimeRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is read as a nested group, so control
              // returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The bool from ReadString becomes the presence flag. A repeated field 1 in the
              // input replaces the earlier value.
              result.hasUserId = input.ReadString(ref result.userId_);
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
      public Builder SetUserId(string value) {
        // A null value is rejected with an exception, so ClearUserId is the way to unset the
        // field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        // Clearing resets both the flag and the stored value to the empty-string default.
        result.userId_ = "";
        return this;
      }
      
    }
  }
  
}
