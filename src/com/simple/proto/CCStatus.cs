/*
 * Defines a protocol buffer message with one optional int32, Status, in field 1, with a Builder
 * that sets, clears, merges and parses it. The Builder copies the message it starts from before
 * its first change and marks the result read-only when BuildPartial hands it out. Static ParseFrom
 * methods fill a new Builder from the input and finish with BuildParsed, while WriteTo emits the
 * field only when it is present.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCStatus : pb::GeneratedMessageLite<CCStatus, CCStatus.Builder> {
    private CCStatus() { }
    private static readonly CCStatus defaultInstance = new CCStatus().MakeReadOnly();
    /// <summary>
    /// Used by the binary search in MergeFrom and by WriteTo and PrintTo for the field's name.
    /// </summary>
    private static readonly string[] _cCStatusFieldNames = new string[] { "status" };
    /// <summary>
    /// 8 is field 1 with wire type 0 (varint).
    /// </summary>
    private static readonly uint[] _cCStatusFieldTags = new uint[] { 8 };
    /// <summary>
    /// Reading SimpleProto.Descriptor forces that class's static initialization before this message
    /// is used.
    /// </summary>
    static CCStatus() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCStatus DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCStatus ThisMessage {
      get { return this; }
    }
    
    public const int StatusFieldNumber = 1;
    private bool hasStatus;
    private int status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public int Status {
      // Returns 0 when unset; only HasStatus tells that apart from a status of 0.
      get { return status_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size first; the result itself is discarded.
      CalcSerializedSize();
      string[] field_names = _cCStatusFieldNames;
      if (hasStatus) {
        output.WriteInt32(1, field_names[0], Status);
      }
    }
    
    /// <summary>
    /// -1 means not computed yet, and the cache is never cleared afterwards.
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
    /// One tag byte plus the varint of Status. For example, Status = 1 gives 2 bytes, 300 gives 1 +
    /// 2 = 3, and any negative value gives 1 + 10 = 11. With no status set the message is 0 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Status);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasStatus) hash ^= status_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// A message with Status explicitly 0 is not equal to one where Status is unset.
    /// </summary>
    public override bool Equals(object obj) {
      CCStatus other = obj as CCStatus;
      if (other == null) return false;
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("status", hasStatus, status_, writer);
    }
    
    /// <summary>
    /// Every overload runs the same path: a new Builder merges the input and BuildParsed returns
    /// the message.
    /// </summary>
    public static CCStatus ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCStatus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCStatus ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCStatus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCStatus ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCStatus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The input starts with a varint byte count, and only that many bytes are parsed.
    /// </summary>
    public static CCStatus ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCStatus ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged; the Builder's resultIsReadOnly flag does the tracking.
    /// </summary>
    private CCStatus MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCStatus prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCStatus, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// While true, result may be shared and is copied by PrepareBuilder before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCStatus result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// resultIsReadOnly is cleared before MergeFrom so the call does not come back here. If
      /// original is the default instance, MergeFrom returns at once and the new instance stays
      /// empty.
      /// </summary>
      private CCStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          CCStatus original = result;
          result = new CCStatus();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCStatus MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A private result is copied rather than shared, so the two builders change separate
      /// messages.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCStatus DefaultInstanceForType {
        get { return global::com.simple.proto.CCStatus.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only, so the next setter copies it and the returned message stays fixed.
      /// </summary>
      public override CCStatus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCStatus) {
          return MergeFrom((CCStatus) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Skips the default instance by reference; otherwise a present Status in other overwrites
      /// the builder's value.
      /// </summary>
      public override Builder MergeFrom(CCStatus other) {
        if (other == global::com.simple.proto.CCStatus.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          Status = other.Status;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends. If field 1 appears twice, the last value wins because
      /// each read overwrites status_.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a known name is turned into its numeric tag; an unknown name is
          // skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCStatusFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // An unresolved zero tag is invalid and throws InvalidProtocolBufferException.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns early for group reading, and other unknown tags are
              // skipped.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The return value of ReadInt32 becomes the presence flag, and the value is written
              // through the ref.
              result.hasStatus = input.ReadInt32(ref result.status_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasStatus {
        get { return result.hasStatus; }
      }
      public int Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      public Builder SetStatus(int value) {
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        // Clearing resets the value to 0, so the getter then matches an unset field.
        result.status_ = 0;
        return this;
      }
      
    }
  }
  
}
