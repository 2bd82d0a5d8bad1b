/*
 * Defines the protocol buffer message for the achievement reward request: a string uid (field 1)
 * and two int32 fields, achievement type (2) and sub type (3). Each field has a has-flag, so an
 * unset field differs from one set to its default. Messages are immutable once built; the nested
 * Builder edits a private copy made on the first write. Every ParseFrom overload fills a Builder
 * and builds from it. Serialization writes only the fields whose flag is set, and the size is
 * computed once and cached.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCAchievementRewardRequest : pb::GeneratedMessageLite<CCAchievementRewardRequest, CCAchievementRewardRequest.Builder> {
    private CCAchievementRewardRequest() { }
    /// <summary>
    /// Shared empty message; new builders and Clear point at it, and MergeFrom skips it as having
    /// nothing to copy.
    /// </summary>
    private static readonly CCAchievementRewardRequest defaultInstance = new CCAchievementRewardRequest().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order so the parser can binary search them; the tag array is
    /// parallel, which is why uid sits at index 2.
    /// </summary>
    private static readonly string[] _cCAchievementRewardRequestFieldNames = new string[] { "achievement_sub_type", "achievement_type", "uid" };
    /// <summary>
    /// Each tag is the field number times eight plus the wire type: uid is 1×8+2 = 10
    /// (length-delimited), and the two ints are 2×8+0 = 16 and 3×8+0 = 24 (varint).
    /// </summary>
    private static readonly uint[] _cCAchievementRewardRequestFieldTags = new uint[] { 24, 16, 10 };
    static CCAchievementRewardRequest() {
      // Reading the descriptor forces the SimpleProto class's static setup to run before this type
      // is first used; the comparison result itself is ignored.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCAchievementRewardRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCAchievementRewardRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCAchievementRewardRequest ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 1;
    private bool hasUid;
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int AchievementTypeFieldNumber = 2;
    private bool hasAchievementType;
    private int achievementType_;
    public bool HasAchievementType {
      get { return hasAchievementType; }
    }
    public int AchievementType {
      get { return achievementType_; }
    }
    
    public const int AchievementSubTypeFieldNumber = 3;
    private bool hasAchievementSubType;
    private int achievementSubType_;
    public bool HasAchievementSubType {
      get { return hasAchievementSubType; }
    }
    public int AchievementSubType {
      get { return achievementSubType_; }
    }
    
    /// <summary>
    /// No field is required, so every message counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the names come from the sorted array, so each index
      // is picked to match its field.
      CalcSerializedSize();
      string[] field_names = _cCAchievementRewardRequestFieldNames;
      if (hasUid) {
        output.WriteString(1, field_names[2], Uid);
      }
      if (hasAchievementType) {
        output.WriteInt32(2, field_names[1], AchievementType);
      }
      if (hasAchievementSubType) {
        output.WriteInt32(3, field_names[0], AchievementSubType);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; the cache can stay because builders copy a message
    /// before changing any field.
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
      // Each set field costs its tag plus its value; for example, a uid of 3 ASCII characters
      // takes 1 tag byte, 1 length byte and 3 bytes, 5 in all.
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasAchievementType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, AchievementType);
      }
      if (hasAchievementSubType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, AchievementSubType);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the set fields, matching Equals, which also
      // ignores the values of unset fields.
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasAchievementType) hash ^= achievementType_.GetHashCode();
      if (hasAchievementSubType) hash ^= achievementSubType_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCAchievementRewardRequest other = obj as CCAchievementRewardRequest;
      if (other == null) return false;
      // The has-flags must match too, so a uid explicitly set to the empty string does not equal a
      // message with no uid.
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasAchievementType != other.hasAchievementType || (hasAchievementType && !achievementType_.Equals(other.achievementType_))) return false;
      if (hasAchievementSubType != other.hasAchievementSubType || (hasAchievementSubType && !achievementSubType_.Equals(other.achievementSubType_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("achievement_type", hasAchievementType, achievementType_, writer);
      PrintField("achievement_sub_type", hasAchievementSubType, achievementSubType_, writer);
    }
    
    public static CCAchievementRewardRequest ParseFrom(pb::ByteString data) {
      // Every parse overload makes a fresh Builder, merges the input into it and returns the built
      // message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCAchievementRewardRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCAchievementRewardRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCAchievementRewardRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCAchievementRewardRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCAchievementRewardRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCAchievementRewardRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited forms read a varint length prefix first and parse only that many bytes, so
      // several messages can follow one another in a stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCAchievementRewardRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCAchievementRewardRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCAchievementRewardRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCAchievementRewardRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCAchievementRewardRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCAchievementRewardRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message); any write must first copy it through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private CCAchievementRewardRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCAchievementRewardRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: on the first change after the result was shared, a new message is made and
      /// the old values merged into it, so built messages and the default instance are left
      /// unchanged.
      /// </summary>
      private CCAchievementRewardRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCAchievementRewardRequest original = result;
          result = new CCAchievementRewardRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCAchievementRewardRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again; a private one is copied into a new builder so the two
      /// builders do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCAchievementRewardRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCAchievementRewardRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result as shared before handing it out, so a later setter on this builder copies
      /// first and leaves the returned message as it is.
      /// </summary>
      public override CCAchievementRewardRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCAchievementRewardRequest) {
          return MergeFrom((CCAchievementRewardRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCAchievementRewardRequest other) {
        // Merging copies only the fields set in other and leaves the rest as they are; the default
        // instance has none set, so it returns early.
        if (other == global::com.simple.proto.CCAchievementRewardRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasAchievementType) {
          AchievementType = other.AchievementType;
        }
        if (other.HasAchievementSubType) {
          AchievementSubType = other.AchievementSubType;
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
          // A zero tag with a field name comes from readers that give field names instead of
          // numbers; the name is turned into its tag through the sorted arrays, and an unknown
          // name is skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCAchievementRewardRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCAchievementRewardRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real zero tag is invalid on the wire and ends the parse with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside
              // another.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Fields this message does not know are passed to ParseUnknownField instead of
              // failing the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // A field that appears more than once keeps its last value, since each read
              // overwrites the one before.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 16: {
              result.hasAchievementType = input.ReadInt32(ref result.achievementType_);
              break;
            }
            case 24: {
              result.hasAchievementSubType = input.ReadInt32(ref result.achievementSubType_);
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
        // A null uid throws; use ClearUid to unset it.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      public Builder ClearUid() {
        // Clearing resets both the flag and the value, so the field is left out of the output and
        // reads back as empty.
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }
      
      public bool HasAchievementType {
        get { return result.hasAchievementType; }
      }
      public int AchievementType {
        get { return result.AchievementType; }
        set { SetAchievementType(value); }
      }
      public Builder SetAchievementType(int value) {
        PrepareBuilder();
        result.hasAchievementType = true;
        result.achievementType_ = value;
        return this;
      }
      /// <summary>
      /// As with ClearUid, the field goes back to unset and reads as 0.
      /// </summary>
      public Builder ClearAchievementType() {
        PrepareBuilder();
        result.hasAchievementType = false;
        result.achievementType_ = 0;
        return this;
      }
      
      public bool HasAchievementSubType {
        get { return result.hasAchievementSubType; }
      }
      public int AchievementSubType {
        get { return result.AchievementSubType; }
        set { SetAchievementSubType(value); }
      }
      public Builder SetAchievementSubType(int value) {
        PrepareBuilder();
        result.hasAchievementSubType = true;
        result.achievementSubType_ = value;
        return this;
      }
      public Builder ClearAchievementSubType() {
        PrepareBuilder();
        result.hasAchievementSubType = false;
        result.achievementSubType_ = 0;
        return this;
      }
      
    }
  }
  
}
