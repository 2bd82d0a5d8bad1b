/*
 * Carries one optional user_id string as a protocol buffers lite message with getters only, and
 * pairs it with a copy-on-write Builder for creating and parsing it. The Builder begins by
 * pointing at a shared read-only instance, copies it into a private one on the first setter or
 * merge, and after BuildPartial treats its instance as shared again. The hasUserId flag controls
 * whether user_id takes part in writing, sizing, hashing, equality and printing, so a user id set
 * to "" is kept apart from an absent one.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCReMatchRequest : pb::GeneratedMessageLite<CCReMatchRequest, CCReMatchRequest.Builder> {
    private CCReMatchRequest() { }
    /// <summary>
    /// Shared empty message with hasUserId false and userId_ ""; it is where new builders start,
    /// and merging it changes nothing.
    /// </summary>
    private static readonly CCReMatchRequest defaultInstance = new CCReMatchRequest().MakeReadOnly();
    /// <summary>
    /// The text name "user_id" sits at the same index as tag 10 in _cCReMatchRequestFieldTags; the
    /// parser finds the name by binary search and then reads the tag at that index, so the two
    /// arrays must stay aligned.
    /// </summary>
    private static readonly string[] _cCReMatchRequestFieldNames = new string[] { "user_id" };
    /// <summary>
    /// 10 = field number 1 shifted left three bits plus wire type 2 (length-delimited), the value
    /// Builder.MergeFrom switches on for UserId.
    /// </summary>
    private static readonly uint[] _cCReMatchRequestFieldTags = new uint[] { 10 };
    /// <summary>
    /// Touching SimpleProto.Descriptor runs that class's static initialization before this type is
    /// used; the comparison's result is unused.
    /// </summary>
    static CCReMatchRequest() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCReMatchRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCReMatchRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCReMatchRequest ThisMessage {
      get { return this; }
    }
    
    public const int UserIdFieldNumber = 1;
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
        return true;
      }
    }
    
    /// <summary>
    /// Caches the size first, then writes user_id as field 1 only if it is set; an unset field adds
    /// no bytes at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCReMatchRequestFieldNames;
      if (hasUserId) {
        output.WriteString(1, field_names[0], UserId);
      }
    }
    
    /// <summary>
    /// Starts at -1 to mean not computed; once a size is stored, nothing in this class resets it.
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
    /// The size is 0 when user_id is unset; otherwise it is a tag byte, a varint length and the
    /// UTF-8 bytes, so a 10-character ASCII id gives 1 + 1 + 10 = 12.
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
    
    /// <summary>
    /// The type hash is XORed with the id's hash only when it is set, which stays consistent with
    /// Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Compares the has-flags before the values, so "" set and unset are different, while two unset
    /// messages are equal whatever their stored strings.
    /// </summary>
    public override bool Equals(object obj) {
      CCReMatchRequest other = obj as CCReMatchRequest;
      if (other == null) return false;
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("user_id", hasUserId, userId_, writer);
    }
    
    /// <summary>
    /// Every overload merges into a builder made from the default instance and returns the result
    /// of BuildParsed; invalid input surfaces as the exception thrown by the merge.
    /// </summary>
    public static CCReMatchRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCReMatchRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCReMatchRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCReMatchRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCReMatchRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCReMatchRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Parses a message preceded by its varint byte length, stopping after that many bytes.
    /// </summary>
    public static CCReMatchRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCReMatchRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCReMatchRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCReMatchRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this as it is; the builder's resultIsReadOnly flag alone records whether the
    /// instance may still be written.
    /// </summary>
    private CCReMatchRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCReMatchRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCReMatchRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCReMatchRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCReMatchRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first write, replaces a shared instance with a private copy. resultIsReadOnly is
      /// set to false before MergeFrom, because MergeFrom and SetUserId call this method again, and
      /// leaving the flag true would make them copy again and recurse without end.
      /// </summary>
      private CCReMatchRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCReMatchRequest original = result;
          result = new CCReMatchRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCReMatchRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared, but a writable one is copied so that the two builders
      /// never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCReMatchRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCReMatchRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the returned message read-only for this builder, so later setters copy it rather
      /// than change it.
      /// </summary>
      public override CCReMatchRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCReMatchRequest) {
          return MergeFrom((CCReMatchRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Takes UserId from other only when other has it set; the default instance is skipped
      /// without triggering a copy.
      /// </summary>
      public override Builder MergeFrom(CCReMatchRequest other) {
        if (other == global::com.simple.proto.CCReMatchRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag reports the end of input, writing user_id straight into the private
      /// result; if the field appears twice, the last value wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // When the input names a field instead of numbering it, "user_id" maps through index 0
          // to tag 10; any other name goes to ParseUnknownField and the loop continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCReMatchRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCReMatchRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 is never a valid field tag, so the parse stops with InvalidTag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // An end-group tag returns to an enclosing group reader; other unknown tags are passed
            // to ParseUnknownField.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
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
      /// <summary>
      /// The null check runs before PrepareBuilder, so passing null throws and leaves the builder
      /// untouched.
      /// </summary>
      public Builder SetUserId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      /// <summary>
      /// Clears both the flag and the stored value, so the id is dropped from output, size and
      /// equality.
      /// </summary>
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        result.userId_ = "";
        return this;
      }
      
    }
  }
  
}
