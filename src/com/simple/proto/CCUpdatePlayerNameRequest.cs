/*
 * Defines an immutable protobuf-lite request message with two optional string fields, a user id
 * and a new player name, plus its mutable Builder. Messages are built by setting fields on a
 * Builder, or by parsing, and then calling Build or BuildPartial. Parsing always goes through a
 * fresh Builder whose MergeFrom loop reads tags and fills the result fields directly. The Builder
 * shares one message instance with what it returns and copies it before the next write, so a built
 * message is never changed afterwards. Each field has a presence flag, and only present fields are
 * written, hashed, compared and printed.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCUpdatePlayerNameRequest : pb::GeneratedMessageLite<CCUpdatePlayerNameRequest, CCUpdatePlayerNameRequest.Builder> {
    private CCUpdatePlayerNameRequest() { }
    /// <summary>
    /// Shared empty instance: both flags are false and both strings are "". Builders start from it,
    /// and MergeFrom treats it, by reference, as having nothing to merge.
    /// </summary>
    private static readonly CCUpdatePlayerNameRequest defaultInstance = new CCUpdatePlayerNameRequest().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so MergeFrom can binary-search a field name. Entries pair by
    /// index with the tag array below.
    /// </summary>
    private static readonly string[] _cCUpdatePlayerNameRequestFieldNames = new string[] { "new_name", "uid" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type 2 for length-delimited strings. So
    /// new_name (field 2) gives 16 + 2 = 18, and uid (field 1) gives 8 + 2 = 10.
    /// </summary>
    private static readonly uint[] _cCUpdatePlayerNameRequestFieldTags = new uint[] { 18, 10 };
    static CCUpdatePlayerNameRequest() {
      // Touches the SimpleProto descriptor only so that its static initialization runs before this
      // type is used.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCUpdatePlayerNameRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCUpdatePlayerNameRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCUpdatePlayerNameRequest ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 1;
    private bool hasUid;
    /// <summary>
    /// Starts as "" and is never null. hasUid separates an explicitly set empty string from an
    /// unset field.
    /// </summary>
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int NewNameFieldNumber = 2;
    private bool hasNewName;
    private string newName_ = "";
    public bool HasNewName {
      get { return hasNewName; }
    }
    public string NewName {
      get { return newName_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing, so later nested-length lookups reuse it.
      CalcSerializedSize();
      string[] field_names = _cCUpdatePlayerNameRequestFieldNames;
      if (hasUid) {
        // Index 1 because the names array is sorted and "uid" sorts after "new_name".
        output.WriteString(1, field_names[1], Uid);
      }
      if (hasNewName) {
        output.WriteString(2, field_names[0], NewName);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. A computed size is always 0 or more.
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
    /// Sums the encoded size of each present field once and caches it. For example, Uid "ab" alone
    /// costs 1 tag byte + 1 length byte + 2 bytes = 4. Nothing resets the cache, so it reflects the
    /// fields at the moment of the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasNewName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, NewName);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XORs the hashes of present fields only, so two messages that Equals treats as equal also
      // hash equal.
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasNewName) hash ^= newName_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCUpdatePlayerNameRequest other = obj as CCUpdatePlayerNameRequest;
      if (other == null) return false;
      // A field matches only if both presence flags agree and, when present, the values are
      // ordinally equal. A set "" therefore differs from an unset field.
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasNewName != other.hasNewName || (hasNewName && !newName_.Equals(other.newName_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("new_name", hasNewName, newName_, writer);
    }
    
    /// <summary>
    /// Each parse overload starts a new Builder, merges the input, and finishes with BuildParsed.
    /// </summary>
    public static CCUpdatePlayerNameRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCUpdatePlayerNameRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCUpdatePlayerNameRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCUpdatePlayerNameRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCUpdatePlayerNameRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCUpdatePlayerNameRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCUpdatePlayerNameRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCUpdatePlayerNameRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCUpdatePlayerNameRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCUpdatePlayerNameRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object. Freezing is tracked only by the Builder's resultIsReadOnly flag,
    /// not by the message.
    /// </summary>
    private CCUpdatePlayerNameRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCUpdatePlayerNameRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCUpdatePlayerNameRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be visible outside this builder, either as the default instance, a
      /// prototype, or a message already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private CCUpdatePlayerNameRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCUpdatePlayerNameRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first mutation after sharing, swaps in a private new instance and copies the shared
      /// one's present fields into it. Setting the flag to false before MergeFrom keeps that
      /// merge's own PrepareBuilder call from copying again.
      /// </summary>
      private CCUpdatePlayerNameRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCUpdatePlayerNameRequest original = result;
          result = new CCUpdatePlayerNameRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCUpdatePlayerNameRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of clearing fields, so no allocation
      /// happens until the next write.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can be shared by the clone too. A private one must be copied, so the two
        // builders never write to the same instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCUpdatePlayerNameRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCUpdatePlayerNameRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so any later setter on this builder copies first and
      /// leaves the returned message untouched.
      /// </summary>
      public override CCUpdatePlayerNameRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCUpdatePlayerNameRequest) {
          return MergeFrom((CCUpdatePlayerNameRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCUpdatePlayerNameRequest other) {
        // Reference check only. Merging the default instance is a no-op, and so is PrepareBuilder
        // in that case.
        if (other == global::com.simple.proto.CCUpdatePlayerNameRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasNewName) {
          NewName = other.NewName;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. A tag of 0 with a field name
      /// comes from name-keyed input and is mapped through the sorted names array to its numeric
      /// tag. Unknown names and unknown numeric tags are skipped. A later occurrence of a field
      /// overwrites the earlier value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCUpdatePlayerNameRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCUpdatePlayerNameRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a usable name is not a valid field key.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Reads straight into result's backing field, with the return value becoming the
              // presence flag.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 18: {
              result.hasNewName = input.ReadString(ref result.newName_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasUid {
        get { return result.hasUid; }
      }
      public string Uid {
        get { return result.Uid; }
        set { SetUid(value); }
      }
      public Builder SetUid(string value) {
        // Null is rejected. An empty string is accepted and marks the field as present.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      public Builder ClearUid() {
        // Resets to the unset state with value "", matching a fresh message.
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }
      
      public bool HasNewName {
        get { return result.hasNewName; }
      }
      public string NewName {
        get { return result.NewName; }
        set { SetNewName(value); }
      }
      public Builder SetNewName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNewName = true;
        result.newName_ = value;
        return this;
      }
      public Builder ClearNewName() {
        PrepareBuilder();
        result.hasNewName = false;
        result.newName_ = "";
        return this;
      }
      
    }
  }
  
}
