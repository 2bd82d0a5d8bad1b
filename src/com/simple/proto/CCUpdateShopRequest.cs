/*
 * Holds an immutable message with one optional string field, uid, and converts it to and from the
 * protocol buffer wire format through the Google.ProtocolBuffers lite runtime. The ParseFrom
 * overloads feed input into a Builder, which copies its shared result on the first change and
 * hands back a finished message. Writing, size, equality and hashing take uid into account only
 * when its has-flag is set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCUpdateShopRequest : global::Google.ProtocolBuffers.GeneratedMessageLite<CCUpdateShopRequest, CCUpdateShopRequest.Builder> {
    private CCUpdateShopRequest() { }
    
    private static readonly CCUpdateShopRequest defaultInstance = new CCUpdateShopRequest().MakeReadOnly();
    /// <summary>
    /// The name array must stay in ordinal sorted order for the BinarySearch lookup, and the tag
    /// array stays parallel to it. Tag 10 is field 1 times eight plus wire type 2,
    /// length-delimited.
    /// </summary>
    private static readonly string[] _cCUpdateShopRequestFieldNames = new string[] { "uid" };
    private static readonly uint[] _cCUpdateShopRequestFieldTags = new uint[] { 10 };
    
    public const int UidFieldNumber = 1;
    private bool hasUid;
    /// <summary>
    /// Starting as "" means Uid never returns null. HasUid is what tells an absent uid from an
    /// empty one that was set.
    /// </summary>
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public static CCUpdateShopRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCUpdateShopRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCUpdateShopRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// There are no required fields, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCUpdateShopRequestFieldNames;
      if (hasUid) {
        output.WriteString(1, field_names[0], Uid);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // -1 means not yet computed. The cached value assumes the message no longer changes once
        // built.
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        // Counts the tag byte, the length varint and the UTF-8 bytes, so "abc" gives 1 + 1 + 3 =
        // 5.
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    private int memoizedSerializedSize = -1;
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Starts from the type's hash and adds uid only when present, matching Equals.
      if (hasUid) hash ^= uid_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCUpdateShopRequest other = obj as CCUpdateShopRequest;
      if (other == null) return false;
      // An explicitly set "" and an absent uid are not equal, because presence is compared first.
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
    }
    
    /// <summary>
    /// Each overload merges the whole input into a new Builder and finishes it with BuildParsed.
    /// The Delimited forms read a length prefix first.
    /// </summary>
    public static CCUpdateShopRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCUpdateShopRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCUpdateShopRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCUpdateShopRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCUpdateShopRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCUpdateShopRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCUpdateShopRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCUpdateShopRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCUpdateShopRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCUpdateShopRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; the Builder's resultIsReadOnly flag tracks whether it may be
    /// shared.
    /// </summary>
    private CCUpdateShopRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCUpdateShopRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : global::Google.ProtocolBuffers.GeneratedBuilderLite<CCUpdateShopRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True means result may be shared and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCUpdateShopRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCUpdateShopRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because MergeFrom calls PrepareBuilder;
      /// otherwise the copy would recurse without end.
      /// </summary>
      private CCUpdateShopRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCUpdateShopRequest original = result;
          result = new CCUpdateShopRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCUpdateShopRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result; the next change copies the default instance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A private result is copied so two builders never write to one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCUpdateShopRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCUpdateShopRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared without checking IsInitialized, so later setters copy it and the
      /// returned message stays unchanged.
      /// </summary>
      public override CCUpdateShopRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCUpdateShopRequest) {
          return MergeFrom((CCUpdateShopRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCUpdateShopRequest other) {
        // Merging the default instance is skipped; otherwise a present uid overwrites ours.
        if (other == global::com.simple.proto.CCUpdateShopRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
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
          // Name-based readers supply a zero tag with a name. "uid" maps to tag 10, and other
          // names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCUpdateShopRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCUpdateShopRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message. Other unknown tags are passed to
              // ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString stores the text, and its return value becomes the has-flag. A repeated
              // uid overwrites the earlier one.
              result.hasUid = input.ReadString(ref result.uid_);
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
      /// <summary>
      /// Null is rejected; use ClearUid to make uid absent.
      /// </summary>
      public Builder SetUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      /// <summary>
      /// Restores "" so the getter still never returns null.
      /// </summary>
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }
    }
    static CCUpdateShopRequest() {
      // Reading SimpleProto.Descriptor forces that class's static initialization first; the
      // comparison result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
}
