/*
 * Defines a protocol-buffer message that carries one optional success flag, along with its
 * builder. Parsing runs the input through Builder.MergeFrom and then BuildParsed. WriteTo writes
 * the flag only when it has been set, even when it was set to false. The builder is copy-on-write:
 * it shares a read-only message until PrepareBuilder copies it before the first change.
 * BuildPartial marks the result read-only again, so messages already handed out are never altered.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCPlayAgainResponse : pb::GeneratedMessageLite<CCPlayAgainResponse, CCPlayAgainResponse.Builder> {
    private CCPlayAgainResponse() { }
    /// <summary>
    /// This shared empty message starts every new builder and is skipped by MergeFrom. It must
    /// never be modified, because builders hold it until they copy.
    /// </summary>
    private static readonly CCPlayAgainResponse defaultInstance = new CCPlayAgainResponse().MakeReadOnly();
    private static readonly string[] _cCPlayAgainResponseFieldNames = new string[] { "is_success" };
    /// <summary>
    /// Tag 8 is field number 1 shifted left three bits, combined with wire type 0 (varint), which
    /// is used for bools. It pairs by index with the name array.
    /// </summary>
    private static readonly uint[] _cCPlayAgainResponseFieldTags = new uint[] { 8 };
    static CCPlayAgainResponse() {
      // Reads SimpleProto.Descriptor only so that class is initialised before this one; the result
      // is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCPlayAgainResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCPlayAgainResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCPlayAgainResponse ThisMessage {
      get { return this; }
    }
    
    public const int IsSuccessFieldNumber = 1;
    /// <summary>
    /// Separates "set to false" from "never set", because isSuccess_ is false in both cases.
    /// </summary>
    private bool hasIsSuccess;
    private bool isSuccess_;
    public bool HasIsSuccess {
      get { return hasIsSuccess; }
    }
    public bool IsSuccess {
      get { return isSuccess_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before any output is written.
      CalcSerializedSize();
      string[] field_names = _cCPlayAgainResponseFieldNames;
      if (hasIsSuccess) {
        output.WriteBool(1, field_names[0], IsSuccess);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed; after the first computation the stored
    /// value is returned unchanged.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasIsSuccess) {
        // A set flag costs one tag byte plus one value byte, which is 2 bytes; an unset flag costs
        // 0.
        size += pb::CodedOutputStream.ComputeBoolSize(1, IsSuccess);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // false.GetHashCode() is 0, so a flag set to false hashes the same as an unset one. Equals
      // still tells them apart.
      if (hasIsSuccess) hash ^= isSuccess_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCPlayAgainResponse other = obj as CCPlayAgainResponse;
      if (other == null) return false;
      // Unequal when only one side has the flag, or when both have it with different values.
      if (hasIsSuccess != other.hasIsSuccess || (hasIsSuccess && !isSuccess_.Equals(other.isSuccess_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("is_success", hasIsSuccess, isSuccess_, writer);
    }
    
    /// <summary>
    /// Each parse overload creates a fresh builder, merges the entire input into it, and finishes
    /// with BuildParsed.
    /// </summary>
    public static CCPlayAgainResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPlayAgainResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPlayAgainResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPlayAgainResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPlayAgainResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPlayAgainResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix and then only that many bytes, which allows consecutive messages on
    /// one stream.
    /// </summary>
    public static CCPlayAgainResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCPlayAgainResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCPlayAgainResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPlayAgainResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCPlayAgainResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCPlayAgainResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCPlayAgainResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// While true, result may be shared, so every write must go through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCPlayAgainResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCPlayAgainResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private CCPlayAgainResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPlayAgainResponse original = result;
          result = new CCPlayAgainResponse();
          // The flag is cleared before the merge, because MergeFrom calls PrepareBuilder and would
          // otherwise recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCPlayAgainResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of allocating; a new instance is created only on
      /// the next write.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing a read-only result is harmless. A private result is copied so edits on either
      /// builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCPlayAgainResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCPlayAgainResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the returned instance read-only, so further edits on this builder work on a copy.
      /// </summary>
      public override CCPlayAgainResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCPlayAgainResponse) {
          return MergeFrom((CCPlayAgainResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCPlayAgainResponse other) {
        // Merging the default instance is a no-op. A flag present in other overwrites this
        // builder's flag, even when its value is false.
        if (other == global::com.simple.proto.CCPlayAgainResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasIsSuccess) {
          IsSuccess = other.IsSuccess;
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
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Maps a field given by name to its numeric tag; an unknown name goes to
            // ParseUnknownField and the loop moves on.
            int field_ordinal = global::System.Array.BinarySearch(_cCPlayAgainResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCPlayAgainResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is invalid in the wire format.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Stops at an end-group tag, for when this message is read as an embedded group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read result becomes the has-flag; if the flag appears more than once, the last
              // value read wins.
              result.hasIsSuccess = input.ReadBool(ref result.isSuccess_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasIsSuccess {
        get { return result.hasIsSuccess; }
      }
      public bool IsSuccess {
        get { return result.IsSuccess; }
        set { SetIsSuccess(value); }
      }
      public Builder SetIsSuccess(bool value) {
        PrepareBuilder();
        result.hasIsSuccess = true;
        result.isSuccess_ = value;
        return this;
      }
      public Builder ClearIsSuccess() {
        PrepareBuilder();
        result.hasIsSuccess = false;
        // Resets the value to false so the getter matches the default instance.
        result.isSuccess_ = false;
        return this;
      }
      
    }
  }
  
}
