/*
 * Holds an optional string uid, a 32-bit roulette type and a boolean is-video-free flag as a
 * protocol buffer message, with conversion to and from the wire format. The nested Builder is the
 * only way to make an instance. It shares an existing message until its first change, then edits a
 * private copy and hands it out on build. The static parse overloads run that Builder over
 * serialized input. Each field carries a presence flag that decides whether it is written, hashed,
 * compared and merged.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGamblingRouletteRequest : pb::GeneratedMessageLite<CCGamblingRouletteRequest, CCGamblingRouletteRequest.Builder> {
    private CCGamblingRouletteRequest() { }
    private static readonly CCGamblingRouletteRequest defaultInstance = new CCGamblingRouletteRequest().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the binary search in MergeFrom. Entry i pairs with entry i of the tag
    /// array, so uid is at index 2.
    /// </summary>
    private static readonly string[] _cCGamblingRouletteRequestFieldNames = new string[] { "is_video_free", "roulette_type", "uid" };
    /// <summary>
    /// uid's tag 10 is field 1 times 8 plus wire type 2 for length-delimited data. 16 and 24 are
    /// fields 2 and 3 with varint wire type 0.
    /// </summary>
    private static readonly uint[] _cCGamblingRouletteRequestFieldTags = new uint[] { 24, 16, 10 };
    static CCGamblingRouletteRequest() {
      // Touching the descriptor forces SimpleProto's static initialization to run before this type
      // is used.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCGamblingRouletteRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCGamblingRouletteRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCGamblingRouletteRequest ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 1;
    private bool hasUid;
    /// <summary>
    /// Starts as an empty string, so Uid never returns null even when the field is unset.
    /// </summary>
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int RouletteTypeFieldNumber = 2;
    private bool hasRouletteType;
    private int rouletteType_;
    public bool HasRouletteType {
      get { return hasRouletteType; }
    }
    public int RouletteType {
      get { return rouletteType_; }
    }
    
    public const int IsVideoFreeFieldNumber = 3;
    private bool hasIsVideoFree;
    private bool isVideoFree_;
    public bool HasIsVideoFree {
      get { return hasIsVideoFree; }
    }
    public bool IsVideoFree {
      get { return isVideoFree_; }
    }
    
    /// <summary>
    /// No field is required, so any instance counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order, looking up each name in the sorted array. The
    /// earlier CalcSerializedSize call fills the size cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCGamblingRouletteRequestFieldNames;
      if (hasUid) {
        output.WriteString(1, field_names[2], Uid);
      }
      if (hasRouletteType) {
        output.WriteInt32(2, field_names[1], RouletteType);
      }
      if (hasIsVideoFree) {
        output.WriteBool(3, field_names[0], IsVideoFree);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; any stored value is reused.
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
    /// Sums the encoded bytes of each present field. For example, uid "ab" takes 1 tag byte, 1
    /// length byte and 2 UTF-8 bytes, giving 4, and a set IsVideoFree adds 2 more.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasRouletteType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, RouletteType);
      }
      if (hasIsVideoFree) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, IsVideoFree);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the hashes of present fields into the type's hash, so absent fields add nothing.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasRouletteType) hash ^= rouletteType_.GetHashCode();
      if (hasIsVideoFree) hash ^= isVideoFree_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Requires equal presence flags for every field. Values are compared only where present, and
    /// uid uses ordinal string equality.
    /// </summary>
    public override bool Equals(object obj) {
      CCGamblingRouletteRequest other = obj as CCGamblingRouletteRequest;
      if (other == null) return false;
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasRouletteType != other.hasRouletteType || (hasRouletteType && !rouletteType_.Equals(other.rouletteType_))) return false;
      if (hasIsVideoFree != other.hasIsVideoFree || (hasIsVideoFree && !isVideoFree_.Equals(other.isVideoFree_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("roulette_type", hasRouletteType, rouletteType_, writer);
      PrintField("is_video_free", hasIsVideoFree, isVideoFree_, writer);
    }
    
    /// <summary>
    /// Each parse overload starts a fresh builder, merges the input and returns the built message.
    /// </summary>
    public static CCGamblingRouletteRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGamblingRouletteRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGamblingRouletteRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGamblingRouletteRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGamblingRouletteRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGamblingRouletteRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGamblingRouletteRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCGamblingRouletteRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGamblingRouletteRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGamblingRouletteRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance as is; read-only state lives in the builder's flag.
    /// </summary>
    private CCGamblingRouletteRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCGamblingRouletteRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGamblingRouletteRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCGamblingRouletteRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCGamblingRouletteRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before merging the old result in, because MergeFrom calls
      /// PrepareBuilder and would otherwise recurse.
      /// </summary>
      private CCGamblingRouletteRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGamblingRouletteRequest original = result;
          result = new CCGamblingRouletteRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCGamblingRouletteRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default without copying anything.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result stays shared. A private one is copied so the two builders never write to
      /// the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGamblingRouletteRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCGamblingRouletteRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it, so later edits on this builder copy first and leave
      /// the returned message as it is.
      /// </summary>
      public override CCGamblingRouletteRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGamblingRouletteRequest) {
          return MergeFrom((CCGamblingRouletteRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other and keeps the rest. Uid is assigned through
      /// SetUid, which runs its null check. Merging the default instance is skipped by a reference
      /// check.
      /// </summary>
      public override Builder MergeFrom(CCGamblingRouletteRequest other) {
        if (other == global::com.simple.proto.CCGamblingRouletteRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasRouletteType) {
          RouletteType = other.RouletteType;
        }
        if (other.HasIsVideoFree) {
          IsVideoFree = other.IsVideoFree;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag reports end of input, storing known fields straight into result; a
      /// repeated field keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A name given with a zero tag is mapped to its wire tag through the paired arrays. An
          // unknown name goes to ParseUnknownField, and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGamblingRouletteRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGamblingRouletteRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is invalid, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group. Other
              // unrecognized tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString fills uid_ in place, and its return value becomes hasUid.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 16: {
              result.hasRouletteType = input.ReadInt32(ref result.rouletteType_);
              break;
            }
            case 24: {
              result.hasIsVideoFree = input.ReadBool(ref result.isVideoFree_);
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
      /// Rejects null before touching the result, so a failed call leaves the builder unchanged. An
      /// empty string is accepted and still counts as present.
      /// </summary>
      public Builder SetUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      /// <summary>
      /// Restores the empty-string value and clears the flag, so uid is again left out of output.
      /// </summary>
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }
      
      public bool HasRouletteType {
        get { return result.hasRouletteType; }
      }
      public int RouletteType {
        get { return result.RouletteType; }
        set { SetRouletteType(value); }
      }
      public Builder SetRouletteType(int value) {
        PrepareBuilder();
        result.hasRouletteType = true;
        result.rouletteType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing sets the value back to 0 and drops the flag. A cleared field compares unequal to
      /// one explicitly set to 0.
      /// </summary>
      public Builder ClearRouletteType() {
        PrepareBuilder();
        result.hasRouletteType = false;
        result.rouletteType_ = 0;
        return this;
      }
      
      public bool HasIsVideoFree {
        get { return result.hasIsVideoFree; }
      }
      public bool IsVideoFree {
        get { return result.IsVideoFree; }
        set { SetIsVideoFree(value); }
      }
      public Builder SetIsVideoFree(bool value) {
        PrepareBuilder();
        result.hasIsVideoFree = true;
        result.isVideoFree_ = value;
        return this;
      }
      public Builder ClearIsVideoFree() {
        PrepareBuilder();
        result.hasIsVideoFree = false;
        result.isVideoFree_ = false;
        return this;
      }
      
    }
  }
  
}
