/*
 * Holds a two-field protobuf message, a user id string and a confirm-success flag, and converts it
 * to and from the protobuf wire format with the Google.ProtocolBuffers lite runtime. A built
 * message is not changed afterwards; edits go through the nested Builder, which shares a read-only
 * message until its first edit and then copies it into a private one. Every ParseFrom runs
 * CreateBuilder, MergeFrom and BuildParsed in that order, and WriteTo first fills a cached byte
 * size that SerializedSize then reuses. Each field has a presence flag, so an unset field and a
 * field set to its default stay distinct in writing, equality and hashing.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCMatchConfirmRequest_C2S : pb::GeneratedMessageLite<CCMatchConfirmRequest_C2S, CCMatchConfirmRequest_C2S.Builder> {
    private CCMatchConfirmRequest_C2S() { }
    /// <summary>
    /// Shared empty instance; Builder starts from it, Clear returns to it, and MergeFrom skips it
    /// by reference comparison.
    /// </summary>
    private static readonly CCMatchConfirmRequest_C2S defaultInstance = new CCMatchConfirmRequest_C2S().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order so the parser can BinarySearch them, and the tag array
    /// below is parallel to it index for index: "is_confirm_success" at 0 pairs with 16, "user_id"
    /// at 1 pairs with 10.
    /// </summary>
    private static readonly string[] _cCMatchConfirmRequest_C2SFieldNames = new string[] { "is_confirm_success", "user_id" };
    /// <summary>
    /// Each wire tag is the field number times 8 plus the wire type: 16 is field 2 as a varint, 10
    /// is field 1 as a length-delimited string.
    /// </summary>
    private static readonly uint[] _cCMatchConfirmRequest_C2SFieldTags = new uint[] { 16, 10 };
    static CCMatchConfirmRequest_C2S() {
      // Reading SimpleProto.Descriptor makes that class's static setup run before this type is
      // used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCMatchConfirmRequest_C2S DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCMatchConfirmRequest_C2S DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCMatchConfirmRequest_C2S ThisMessage {
      get { return this; }
    }
    
    public const int UserIdFieldNumber = 1;
    /// <summary>
    /// The flag marks presence, so a user id sent as an empty string differs from one never sent;
    /// userId_ starts as "" so the getter does not return null when unset.
    /// </summary>
    private bool hasUserId;
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    public const int IsConfirmSuccessFieldNumber = 2;
    private bool hasIsConfirmSuccess;
    private bool isConfirmSuccess_;
    public bool HasIsConfirmSuccess {
      get { return hasIsConfirmSuccess; }
    }
    public bool IsConfirmSuccess {
      get { return isConfirmSuccess_; }
    }
    
    /// <summary>
    /// No field is required and nothing is nested, so every instance reports itself initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Called only to fill the size cache before writing. The field_names indexes are positions
      // in the sorted name array, so user_id uses index 1 and is_confirm_success index 0, not
      // their field numbers.
      CalcSerializedSize();
      string[] field_names = _cCMatchConfirmRequest_C2SFieldNames;
      if (hasUserId) {
        output.WriteString(1, field_names[1], UserId);
      }
      if (hasIsConfirmSuccess) {
        output.WriteBool(2, field_names[0], IsConfirmSuccess);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The cache is filled once and never reset, which relies on a built
    /// message not changing.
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
      
      // Example: user id "abc" costs 1 tag byte, 1 length byte and 3 data bytes, 5 in all, and the
      // flag costs 1 tag byte plus 1 value byte, 2 in all, giving 7; with neither field set the
      // size is 0.
      size = 0;
      if (hasUserId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
      }
      if (hasIsConfirmSuccess) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, IsConfirmSuccess);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only present fields, matching Equals, which also
      // counts presence as part of the value.
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasIsConfirmSuccess) hash ^= isConfirmSuccess_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      // A null or differently typed argument fails the as-cast and gives false; after that, each
      // field must agree on presence and, where present, on value.
      CCMatchConfirmRequest_C2S other = obj as CCMatchConfirmRequest_C2S;
      if (other == null) return false;
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasIsConfirmSuccess != other.hasIsConfirmSuccess || (hasIsConfirmSuccess && !isConfirmSuccess_.Equals(other.isConfirmSuccess_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("user_id", hasUserId, userId_, writer);
      PrintField("is_confirm_success", hasIsConfirmSuccess, isConfirmSuccess_, writer);
    }
    
    public static CCMatchConfirmRequest_C2S ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload creates a fresh Builder, merges the input into it and finishes
      // with BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCMatchConfirmRequest_C2S ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCMatchConfirmRequest_C2S ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCMatchConfirmRequest_C2S ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCMatchConfirmRequest_C2S ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCMatchConfirmRequest_C2S ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited input holds a varint byte length followed by that many message bytes, so several
    /// messages can follow one another in one stream.
    /// </summary>
    public static CCMatchConfirmRequest_C2S ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCMatchConfirmRequest_C2S ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCMatchConfirmRequest_C2S ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCMatchConfirmRequest_C2S ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There are no repeated fields to freeze, so the instance is returned unchanged.
    /// </summary>
    private CCMatchConfirmRequest_C2S MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCMatchConfirmRequest_C2S prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCMatchConfirmRequest_C2S, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// While true, result is a shared instance (the default or a prototype) and must be copied
      /// before any edit.
      /// </summary>
      private bool resultIsReadOnly;
      private CCMatchConfirmRequest_C2S result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCMatchConfirmRequest_C2S cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a fresh message is swapped in and the flag cleared before MergeFrom,
      /// because MergeFrom calls PrepareBuilder itself and would otherwise try to copy again.
      /// </summary>
      private CCMatchConfirmRequest_C2S PrepareBuilder() {
        if (resultIsReadOnly) {
          CCMatchConfirmRequest_C2S original = result;
          result = new CCMatchConfirmRequest_C2S();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCMatchConfirmRequest_C2S MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a result still being edited is copied field
      /// by field so the two builders do not edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCMatchConfirmRequest_C2S DefaultInstanceForType {
        get { return global::com.simple.proto.CCMatchConfirmRequest_C2S.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it read-only, so the next edit on this builder makes a new copy
      /// instead of changing the message already returned.
      /// </summary>
      public override CCMatchConfirmRequest_C2S BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCMatchConfirmRequest_C2S) {
          return MergeFrom((CCMatchConfirmRequest_C2S) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCMatchConfirmRequest_C2S other) {
        // Only fields present in other overwrite the builder's values; absent ones leave them as
        // they are. Example: the builder holds user id "a" and other holds only the flag true, so
        // the result keeps "a" and gains the flag.
        if (other == global::com.simple.proto.CCMatchConfirmRequest_C2S.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasIsConfirmSuccess) {
          IsConfirmSuccess = other.IsConfirmSuccess;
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
        // ReadTag returns false at end of input. Tag 0 with a name comes from input that names its
        // fields; the name is mapped to its wire tag through the sorted table, and an unknown name
        // goes to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCMatchConfirmRequest_C2SFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCMatchConfirmRequest_C2SFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never a valid wire tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is read as a group, so parsing stops
              // there; any other unrecognised tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString fills userId_ through ref, and its return value becomes the presence
              // flag.
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            case 16: {
              result.hasIsConfirmSuccess = input.ReadBool(ref result.isConfirmSuccess_);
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
        // Null is rejected, so userId_ never holds null.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        // Resets to the same empty string the field starts with, so a cleared field reads like a
        // never-set one.
        result.userId_ = "";
        return this;
      }
      
      public bool HasIsConfirmSuccess {
        get { return result.hasIsConfirmSuccess; }
      }
      public bool IsConfirmSuccess {
        get { return result.IsConfirmSuccess; }
        set { SetIsConfirmSuccess(value); }
      }
      public Builder SetIsConfirmSuccess(bool value) {
        // Copies on first write, then sets flag and value together; returning the builder lets
        // calls be chained.
        PrepareBuilder();
        result.hasIsConfirmSuccess = true;
        result.isConfirmSuccess_ = value;
        return this;
      }
      public Builder ClearIsConfirmSuccess() {
        PrepareBuilder();
        result.hasIsConfirmSuccess = false;
        result.isConfirmSuccess_ = false;
        return this;
      }
      
    }
  }
  
}
