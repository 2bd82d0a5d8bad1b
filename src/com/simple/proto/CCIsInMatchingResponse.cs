/*
 * Holds a response message that pairs a required user id with a required flag telling whether that
 * user is in matching, and converts it to and from the protocol buffer wire format. The nested
 * Builder shares the read-only default instance or a prototype until its first change, then copies
 * it into a private message. Parsing fills that private message from a coded input stream, and
 * BuildPartial hands it out and marks it shared again. Serializing writes each present field in
 * field-number order, and equality and hashing consider only fields marked present.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CCIsInMatchingResponse : pb::GeneratedMessageLite<CCIsInMatchingResponse, CCIsInMatchingResponse.Builder> {
    private static readonly CCIsInMatchingResponse defaultInstance = new CCIsInMatchingResponse().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the BinarySearch in the parse loop, with each name at the same index as
    /// its tag below: is_in_matching sorts before user_id, so it sits at index 0 although it is
    /// field 2.
    /// </summary>
    private static readonly string[] _cCIsInMatchingResponseFieldNames = new string[] { "is_in_matching", "user_id" };
    /// <summary>
    /// user_id is (1&lt;&lt;3)|2 = 10, a length-delimited string; is_in_matching is (2&lt;&lt;3)|0
    /// = 16, a varint carrying the bool.
    /// </summary>
    private static readonly uint[] _cCIsInMatchingResponseFieldTags = new uint[] { 16, 10 };
    
    public const int UserIdFieldNumber = 1;
    private bool hasUserId;
    private string userId_ = "";
    
    public const int IsInMatchingFieldNumber = 2;
    /// <summary>
    /// The presence flag is kept apart from the value, so an explicit false is still written,
    /// hashed and compared as present, unlike an unset field.
    /// </summary>
    private bool hasIsInMatching;
    private bool isInMatching_;

    /// <summary>
    /// -1 marks the size as not yet computed; after CalcSerializedSize runs it holds the cached
    /// byte count.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private CCIsInMatchingResponse() {}
    
    /// <summary>
    /// Reads SimpleProto.Descriptor only so that class's static initialization runs before this
    /// type is used.
    /// </summary>
    static CCIsInMatchingResponse() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    
    public static CCIsInMatchingResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCIsInMatchingResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCIsInMatchingResponse ThisMessage {
      get { return this; }
    }
    
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    public bool HasIsInMatching {
      get { return hasIsInMatching; }
    }
    public bool IsInMatching {
      get { return isInMatching_; }
    }
    
    /// <summary>
    /// Both fields are required: a response missing either the user id or the flag reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUserId) return false;
        if (!hasIsInMatching) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCIsInMatchingResponseFieldNames;
      if (hasUserId) {
        // Index 1 of the sorted names is user_id and index 0 is is_in_matching, while the field
        // numbers keep the write order 1 then 2.
        output.WriteString(1, field_names[1], UserId);
      }
      if (hasIsInMatching) {
        output.WriteBool(2, field_names[0], IsInMatching);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// For UserId "abc" and IsInMatching true the total is 1 tag + 1 length + 3 string bytes, plus
    /// 1 tag + 1 bool byte, giving 7, which is cached in memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasUserId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
      }
      if (hasIsInMatching) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, IsInMatching);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // XORs each present field's hash into the type's hash, so an absent field changes nothing
      // and equal responses hash alike.
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= UserId.GetHashCode();
      if (hasIsInMatching) hash ^= IsInMatching.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCIsInMatchingResponse other = obj as CCIsInMatchingResponse;
      if (other == null) return false;
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      // A response with IsInMatching set to false is not equal to one that never set it, because
      // presence flags are compared before values.
      if (hasIsInMatching != other.hasIsInMatching || (hasIsInMatching && !isInMatching_.Equals(other.isInMatching_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("user_id", hasUserId, userId_, writer);
      PrintField("is_in_matching", hasIsInMatching, isInMatching_, writer);
    }
    
    #region Static Parsers
    /// <summary>
    /// Each parser merges the input into a fresh builder and returns the result of BuildParsed.
    /// </summary>
    public static CCIsInMatchingResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCIsInMatchingResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCIsInMatchingResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCIsInMatchingResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCIsInMatchingResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCIsInMatchingResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCIsInMatchingResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCIsInMatchingResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCIsInMatchingResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCIsInMatchingResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Returns the same instance; the builder's resultIsReadOnly flag is what stops later changes
    /// reaching a message already handed out.
    /// </summary>
    private CCIsInMatchingResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCIsInMatchingResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CCIsInMatchingResponse, Builder> {
      /// <summary>
      /// True while result is shared with the default instance, a prototype or a built message,
      /// meaning the next change must copy it through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private CCIsInMatchingResponse result;
      
      public Builder() {
        result = CCIsInMatchingResponse.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCIsInMatchingResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Swaps a shared result for a new message and merges the old values into it; the flag is
      /// cleared first so the PrepareBuilder call inside MergeFrom does not start another copy.
      /// </summary>
      private CCIsInMatchingResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCIsInMatchingResponse original = result;
          result = new CCIsInMatchingResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCIsInMatchingResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      ///<summary>
      /// Resets all fields to their default values
      ///</summary>
      public override Builder Clear() {
        // Re-shares the default instance rather than clearing in place, leaving any message built
        // earlier unchanged.
        result = CCIsInMatchingResponse.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      ///<summary>
      /// Make a deep copy of this builder
      ///</summary>
      public override Builder Clone() {
        // Shares a read-only result with the clone, but copies a result still being changed so the
        // builders stay independent.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCIsInMatchingResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCIsInMatchingResponse.DefaultInstance; }
      }
      
      public override CCIsInMatchingResponse BuildPartial() {
        // After this call the returned message is shared, so the builder's next setter works on a
        // new copy.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCIsInMatchingResponse) {
          return MergeFrom((CCIsInMatchingResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCIsInMatchingResponse other) {
        // Merging the default instance is skipped by reference comparison, which also avoids an
        // unneeded copy.
        if (other == global::com.simple.proto.CCIsInMatchingResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasIsInMatching) {
          IsInMatching = other.IsInMatching;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Parses into the builder's private copy; stream fields replace values already set, and
        // fields not in the stream keep their values.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the field was given by name, e.g. "is_in_matching" is
          // found at index 0 and becomes tag 16; unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCIsInMatchingResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCIsInMatchingResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is not a valid field tag and aborts the parse with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is embedded as a group; other unknown
              // tags are skipped through ParseUnknownField.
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
            case 16: {
              // The read call's result becomes the presence flag for the bool.
              result.hasIsInMatching = input.ReadBool(ref result.isInMatching_);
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
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        result.userId_ = "";
        return this;
      }
      
      public bool HasIsInMatching {
        get { return result.hasIsInMatching; }
      }
      public bool IsInMatching {
        get { return result.IsInMatching; }
        set { SetIsInMatching(value); }
      }
      /// <summary>
      /// Copies a shared message first, then marks the flag present and stores the value, so false
      /// set here counts as present.
      /// </summary>
      public Builder SetIsInMatching(bool value) {
        PrepareBuilder();
        result.hasIsInMatching = true;
        result.isInMatching_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to false, so a cleared response matches one where the
      /// field was never set.
      /// </summary>
      public Builder ClearIsInMatching() {
        PrepareBuilder();
        result.hasIsInMatching = false;
        result.isInMatching_ = false;
        return this;
      }
    }
  }
  
  #endregion
}
