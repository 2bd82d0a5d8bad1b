/*
 * Defines an immutable protocol-buffer request with an optional string uid (field 1) and an
 * optional int32 level_id (field 2), plus a copy-on-write Builder, on the lite runtime of
 * Google.ProtocolBuffers. Each field has a has-flag that tells an unset field from one set to its
 * default value. Only set fields are hashed, compared, printed and written. The static ParseFrom
 * overloads merge wire input into a new builder and finish it, and the byte size is computed once
 * and cached for writing.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCSingleLevelRewardRequest : pb::GeneratedMessageLite<CCSingleLevelRewardRequest, CCSingleLevelRewardRequest.Builder> {
    private CCSingleLevelRewardRequest() { }
    private static readonly CCSingleLevelRewardRequest defaultInstance = new CCSingleLevelRewardRequest().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order for the parser's binary search, which puts level_id before
    /// uid, and the tag array follows that order. 16 is (2 &lt;&lt; 3) | 0 for varint field 2, and
    /// 10 is (1 &lt;&lt; 3) | 2 for length-delimited field 1.
    /// </summary>
    private static readonly string[] _cCSingleLevelRewardRequestFieldNames = new string[] { "level_id", "uid" };
    private static readonly uint[] _cCSingleLevelRewardRequestFieldTags = new uint[] { 16, 10 };
    /// <summary>
    /// Reading the SimpleProto descriptor forces that class's static initialization before first
    /// use. The result of the comparison is ignored.
    /// </summary>
    static CCSingleLevelRewardRequest() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCSingleLevelRewardRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCSingleLevelRewardRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCSingleLevelRewardRequest ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 1;
    /// <summary>
    /// hasUid is set whenever a uid was assigned or parsed, even an empty one. uid_ starts as the
    /// empty string.
    /// </summary>
    private bool hasUid;
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int LevelIdFieldNumber = 2;
    /// <summary>
    /// A level id of 0 with hasLevelId true is still written and compared. The flag marks the field
    /// as present, not the value.
    /// </summary>
    private bool hasLevelId;
    private int levelId_;
    public bool HasLevelId {
      get { return hasLevelId; }
    }
    public int LevelId {
      get { return levelId_; }
    }
    
    /// <summary>
    /// No field is required and none holds a nested message, so every instance counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // Because the name array is alphabetical, uid uses index 1 and level_id uses index 0. Fields
      // are still written in field-number order.
      string[] field_names = _cCSingleLevelRewardRequestFieldNames;
      if (hasUid) {
        output.WriteString(1, field_names[1], Uid);
      }
      if (hasLevelId) {
        output.WriteInt32(2, field_names[0], LevelId);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sizes add up per set field. A uid of "abc" costs 1 tag byte, 1 length byte and 3 bytes of
    /// text, and a level id of 5 costs 1 tag byte and 1 varint byte, for a total of 7. A negative
    /// level id is sign-extended and takes 10 varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasLevelId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, LevelId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only present fields join the hash, matching Equals, which ignores the values of absent
    /// fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasLevelId) hash ^= levelId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCSingleLevelRewardRequest other = obj as CCSingleLevelRewardRequest;
      if (other == null) return false;
      // Presence must match first. Values are compared only when both sides have the field.
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasLevelId != other.hasLevelId || (hasLevelId && !levelId_.Equals(other.levelId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("level_id", hasLevelId, levelId_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom and ParseDelimitedFrom overload builds a fresh builder, merges the input into
    /// it and finishes it with BuildParsed. The delimited forms read a length prefix first.
    /// </summary>
    public static CCSingleLevelRewardRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSingleLevelRewardRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSingleLevelRewardRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSingleLevelRewardRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSingleLevelRewardRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSingleLevelRewardRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCSingleLevelRewardRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCSingleLevelRewardRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCSingleLevelRewardRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSingleLevelRewardRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing needs freezing here, because the fields are scalars that change only through a
    /// builder holding a private copy.
    /// </summary>
    private CCSingleLevelRewardRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCSingleLevelRewardRequest prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. result is shared read-only until the first change, when
    /// PrepareBuilder substitutes a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCSingleLevelRewardRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCSingleLevelRewardRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCSingleLevelRewardRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clearing the flag before MergeFrom keeps that call's own PrepareBuilder from copying a
      /// second time. Merging the default instance copies nothing.
      /// </summary>
      private CCSingleLevelRewardRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCSingleLevelRewardRequest original = result;
          result = new CCSingleLevelRewardRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCSingleLevelRewardRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets without allocating by returning to the shared default instance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared, while a writable one is copied so the two builders stay
      /// independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCSingleLevelRewardRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCSingleLevelRewardRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Building only marks the result read-only. The next change on this builder copies it, so
      /// the returned request stays as it was.
      /// </summary>
      public override CCSingleLevelRewardRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCSingleLevelRewardRequest) {
          return MergeFrom((CCSingleLevelRewardRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars follow last-wins: each field set in other overwrites this builder's value, and
      /// fields absent in other leave the current value alone. The assignments go through the
      /// property setters, so the uid null check applies.
      /// </summary>
      public override Builder MergeFrom(CCSingleLevelRewardRequest other) {
        if (other == global::com.simple.proto.CCSingleLevelRewardRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasLevelId) {
          LevelId = other.LevelId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. Named fields with a zero tag are mapped through the
      /// sorted name table, and unknown names and tags are skipped. A bare zero tag throws, and an
      /// end-group tag returns at once.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCSingleLevelRewardRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCSingleLevelRewardRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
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
              // ReadString fills the field by reference, and its return value becomes the
              // has-flag. A later uid on the wire overwrites an earlier one.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 16: {
              // level_id is read as a varint, and a repeated occurrence overwrites the earlier
              // value.
              result.hasLevelId = input.ReadInt32(ref result.levelId_);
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
      /// Null is rejected. An empty string is accepted and marks the field present.
      /// </summary>
      public Builder SetUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to the empty string along with the flag, so Uid still reads as empty
      /// after clearing.
      /// </summary>
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }
      
      public bool HasLevelId {
        get { return result.hasLevelId; }
      }
      public int LevelId {
        get { return result.LevelId; }
        set { SetLevelId(value); }
      }
      public Builder SetLevelId(int value) {
        PrepareBuilder();
        result.hasLevelId = true;
        result.levelId_ = value;
        return this;
      }
      /// <summary>
      /// Restores both the flag and the value 0, so HasLevelId is false and LevelId reads 0, the
      /// same as a fresh request.
      /// </summary>
      public Builder ClearLevelId() {
        PrepareBuilder();
        result.hasLevelId = false;
        result.levelId_ = 0;
        return this;
      }
      
    }
  }
  
}
