/*
 * Holds a request message with six optional fields (a string, four int32 values and a bool),
 * together with the builder that creates and parses it. A message is made either through Builder
 * setters or by ParseFrom, which sends bytes through Builder.MergeFrom and then BuildParsed. The
 * builder shares its result object with whichever message it came from until the first change;
 * PrepareBuilder copies that object before any change, so built messages are not altered
 * afterwards. Each field has a has-flag, and only fields whose flag is set are written, counted in
 * the size, hashed, compared or printed.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCLimitedTimeBuyRequest : pb::GeneratedMessageLite<CCLimitedTimeBuyRequest, CCLimitedTimeBuyRequest.Builder> {
    private CCLimitedTimeBuyRequest() { }
    /// <summary>
    /// Shared empty instance with every has-flag false. The Builder constructor and Clear point at
    /// it without copying, and MergeFrom treats it as holding nothing to merge.
    /// </summary>
    private static readonly CCLimitedTimeBuyRequest defaultInstance = new CCLimitedTimeBuyRequest().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sort order so MergeFrom can BinarySearch them. The next array is
    /// parallel to this one: the name at index i maps to the tag at index i. For example,
    /// "package_id" at index 3 maps to 32, which is (4 &lt;&lt; 3) | 0.
    /// </summary>
    private static readonly string[] _cCLimitedTimeBuyRequestFieldNames = new string[] { "apply_all_packs", "handle_type", "level_grade", "package_id", "package_type", "uid" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type. Uid gets 10 because it is
    /// length-delimited (1 &lt;&lt; 3 | 2), and the others use varint type 0.
    /// </summary>
    private static readonly uint[] _cCLimitedTimeBuyRequestFieldTags = new uint[] { 48, 16, 40, 32, 24, 10 };
    
    public static CCLimitedTimeBuyRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCLimitedTimeBuyRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCLimitedTimeBuyRequest ThisMessage {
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
    
    public const int HandleTypeFieldNumber = 2;
    private bool hasHandleType;
    private int handleType_;
    public bool HasHandleType {
      get { return hasHandleType; }
    }
    public int HandleType {
      get { return handleType_; }
    }
    
    public const int PackageTypeFieldNumber = 3;
    private bool hasPackageType;
    private int packageType_;
    public bool HasPackageType {
      get { return hasPackageType; }
    }
    public int PackageType {
      get { return packageType_; }
    }
    
    public const int PackageIdFieldNumber = 4;
    private bool hasPackageId;
    private int packageId_;
    public bool HasPackageId {
      get { return hasPackageId; }
    }
    public int PackageId {
      get { return packageId_; }
    }
    
    public const int LevelGradeFieldNumber = 5;
    private bool hasLevelGrade;
    private int levelGrade_;
    public bool HasLevelGrade {
      get { return hasLevelGrade; }
    }
    public int LevelGrade {
      get { return levelGrade_; }
    }
    
    public const int ApplyAllPacksFieldNumber = 6;
    private bool hasApplyAllPacks;
    /// <summary>
    /// Unlike the other fields, this one defaults to true, so ApplyAllPacks reads true when unset
    /// and only HasApplyAllPacks shows whether it was given.
    /// </summary>
    private bool applyAllPacks_ = true;
    public bool HasApplyAllPacks {
      get { return hasApplyAllPacks; }
    }
    public bool ApplyAllPacks {
      get { return applyAllPacks_; }
    }
    
    /// <summary>
    /// No field is checked here, so building never fails for an absent field.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size before writing. Fields are then written in field-number order, and
      // each name is taken from the alphabetical name array, so uid uses index 5 and
      // apply_all_packs uses index 0.
      CalcSerializedSize();
      string[] field_names = _cCLimitedTimeBuyRequestFieldNames;
      if (hasUid) {
        output.WriteString(1, field_names[5], Uid);
      }
      if (hasHandleType) {
        output.WriteInt32(2, field_names[1], HandleType);
      }
      if (hasPackageType) {
        output.WriteInt32(3, field_names[4], PackageType);
      }
      if (hasPackageId) {
        output.WriteInt32(4, field_names[3], PackageId);
      }
      if (hasLevelGrade) {
        output.WriteInt32(5, field_names[2], LevelGrade);
      }
      if (hasApplyAllPacks) {
        output.WriteBool(6, field_names[0], ApplyAllPacks);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; any computed size is zero or more.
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
    /// Adds up the tag-plus-value size of each present field and caches the total. For example,
    /// with only HandleType = 5 set, the result is 1 byte of tag and 1 byte of varint, so 2. A
    /// negative int32 is sign-extended and takes 10 value bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasHandleType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, HandleType);
      }
      if (hasPackageType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, PackageType);
      }
      if (hasPackageId) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, PackageId);
      }
      if (hasLevelGrade) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, LevelGrade);
      }
      if (hasApplyAllPacks) {
        size += pb::CodedOutputStream.ComputeBoolSize(6, ApplyAllPacks);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only fields whose has-flag is set, so fields that
    /// Equals ignores do not affect the hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUid) {
        hash ^= uid_.GetHashCode();
      }
      if (hasHandleType) {
        hash ^= handleType_.GetHashCode();
      }
      if (hasPackageType) {
        hash ^= packageType_.GetHashCode();
      }
      if (hasPackageId) {
        hash ^= packageId_.GetHashCode();
      }
      if (hasLevelGrade) {
        hash ^= levelGrade_.GetHashCode();
      }
      if (hasApplyAllPacks) {
        hash ^= applyAllPacks_.GetHashCode();
      }
      return hash;
    }
    
    /// <summary>
    /// Has-flags must match before values are compared, so ApplyAllPacks left unset and
    /// ApplyAllPacks set to true are unequal even though both read true.
    /// </summary>
    public override bool Equals(object obj) {
      CCLimitedTimeBuyRequest other = obj as CCLimitedTimeBuyRequest;
      if (other == null) return false;
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasHandleType != other.hasHandleType || (hasHandleType && !handleType_.Equals(other.handleType_))) return false;
      if (hasPackageType != other.hasPackageType || (hasPackageType && !packageType_.Equals(other.packageType_))) return false;
      if (hasPackageId != other.hasPackageId || (hasPackageId && !packageId_.Equals(other.packageId_))) return false;
      if (hasLevelGrade != other.hasLevelGrade || (hasLevelGrade && !levelGrade_.Equals(other.levelGrade_))) return false;
      if (hasApplyAllPacks != other.hasApplyAllPacks || (hasApplyAllPacks && !applyAllPacks_.Equals(other.applyAllPacks_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField receives each has-flag and so can leave out unset fields.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("handle_type", hasHandleType, handleType_, writer);
      PrintField("package_type", hasPackageType, packageType_, writer);
      PrintField("package_id", hasPackageId, packageId_, writer);
      PrintField("level_grade", hasLevelGrade, levelGrade_, writer);
      PrintField("apply_all_packs", hasApplyAllPacks, applyAllPacks_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload creates a fresh Builder, merges the input
    /// into it and returns BuildParsed's message.
    /// </summary>
    public static CCLimitedTimeBuyRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCLimitedTimeBuyRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCLimitedTimeBuyRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCLimitedTimeBuyRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCLimitedTimeBuyRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCLimitedTimeBuyRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCLimitedTimeBuyRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCLimitedTimeBuyRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCLimitedTimeBuyRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCLimitedTimeBuyRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without copying; whether an instance is read-only is tracked only
    /// by the Builder's resultIsReadOnly flag.
    /// </summary>
    private CCLimitedTimeBuyRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder starts out sharing the prototype and copies it only when first changed.
    /// </summary>
    public static Builder CreateBuilder(CCLimitedTimeBuyRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCLimitedTimeBuyRequest, Builder> {
      /// <summary>
      /// True while result may be shared with the default instance, a prototype or an already built
      /// message; while it is true, any change must first go through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private CCLimitedTimeBuyRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCLimitedTimeBuyRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) because MergeFrom and
      /// the setters it calls run PrepareBuilder again, and with the flag still set they would
      /// recurse. If original is DefaultInstance, MergeFrom returns at once and the new instance
      /// stays empty.
      /// </summary>
      private CCLimitedTimeBuyRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCLimitedTimeBuyRequest original = result;
          result = new CCLimitedTimeBuyRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading this forces a private copy, so the base class can change it safely.
      /// </summary>
      protected override CCLimitedTimeBuyRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default instance without allocating; the next setter copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A result still being changed is copied
      /// into a new builder instead, so the two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
        
      public override CCLimitedTimeBuyRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCLimitedTimeBuyRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared before returning it, so later setters on this builder work on a
      /// copy and leave the returned message unchanged.
      /// </summary>
      public override CCLimitedTimeBuyRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types are handed to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCLimitedTimeBuyRequest) {
          return MergeFrom((CCLimitedTimeBuyRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set in other overwrite this builder's values. For example, if this builder
      /// holds PackageId 7 and other holds only LevelGrade 3, the result has PackageId 7 and
      /// LevelGrade 3. The reference check skips all work when other is the empty default.
      /// </summary>
      public override Builder MergeFrom(CCLimitedTimeBuyRequest other) {
        if (other == global::com.simple.proto.CCLimitedTimeBuyRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasHandleType) {
          HandleType = other.HandleType;
        }
        if (other.HasPackageType) {
          PackageType = other.PackageType;
        }
        if (other.HasPackageId) {
          PackageId = other.PackageId;
        }
        if (other.HasLevelGrade) {
          LevelGrade = other.LevelGrade;
        }
        if (other.HasApplyAllPacks) {
          ApplyAllPacks = other.ApplyAllPacks;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at the end of input. A repeated field number
      /// overwrites the earlier value, so the last one read wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name comes from a name-keyed input. The name is turned into its numeric
          // tag through the sorted name array, and names that are not found go to the
          // unknown-field handler.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCLimitedTimeBuyRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCLimitedTimeBuyRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag that is still 0 after the name lookup cannot be a valid field, so parsing
            // fails.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // An end-group tag ends this merge so an enclosing group can resume. Any other unknown
            // tag, including a known field number with an unexpected wire type such as 8 for uid,
            // is passed to ParseUnknownField.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each case reads straight into result's field by ref, and the Read call's bool
              // return sets the matching has-flag.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 16: {
              result.hasHandleType = input.ReadInt32(ref result.handleType_);
              break;
            }
            case 24: {
              result.hasPackageType = input.ReadInt32(ref result.packageType_);
              break;
            }
            case 32: {
              result.hasPackageId = input.ReadInt32(ref result.packageId_);
              break;
            }
            case 40: {
              result.hasLevelGrade = input.ReadInt32(ref result.levelGrade_);
              break;
            }
            case 48: {
              result.hasApplyAllPacks = input.ReadBool(ref result.applyAllPacks_);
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
        // The null check comes before PrepareBuilder, so a rejected null leaves the builder and
        // any shared result untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      /// <summary>
      /// Resets uid to the same "" default the field starts with, so a cleared builder matches a
      /// fresh one.
      /// </summary>
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }
      
      public bool HasHandleType {
        get { return result.hasHandleType; }
      }
      public int HandleType {
        get { return result.HandleType; }
        set { SetHandleType(value); }
      }
      /// <summary>
      /// Any int32 is accepted, including negative values and 0; setting 0 still marks the field
      /// present, so it is written and counts in equality.
      /// </summary>
      public Builder SetHandleType(int value) {
        PrepareBuilder();
        result.hasHandleType = true;
        result.handleType_ = value;
        return this;
      }
      public Builder ClearHandleType() {
        PrepareBuilder();
        result.hasHandleType = false;
        result.handleType_ = 0;
        return this;
      }
      
      public bool HasPackageType {
        get { return result.hasPackageType; }
      }
      public int PackageType {
        get { return result.PackageType; }
        set { SetPackageType(value); }
      }
      public Builder SetPackageType(int value) {
        PrepareBuilder();
        result.hasPackageType = true;
        result.packageType_ = value;
        return this;
      }
      public Builder ClearPackageType() {
        PrepareBuilder();
        result.hasPackageType = false;
        result.packageType_ = 0;
        return this;
      }
      
      public bool HasPackageId {
        get { return result.hasPackageId; }
      }
      public int PackageId {
        get { return result.PackageId; }
        set { SetPackageId(value); }
      }
      public Builder SetPackageId(int value) {
        PrepareBuilder();
        result.hasPackageId = true;
        result.packageId_ = value;
        return this;
      }
      public Builder ClearPackageId() {
        PrepareBuilder();
        result.hasPackageId = false;
        result.packageId_ = 0;
        return this;
      }
      
      public bool HasLevelGrade {
        get { return result.hasLevelGrade; }
      }
      public int LevelGrade {
        get { return result.LevelGrade; }
        set { SetLevelGrade(value); }
      }
      public Builder SetLevelGrade(int value) {
        PrepareBuilder();
        result.hasLevelGrade = true;
        result.levelGrade_ = value;
        return this;
      }
      public Builder ClearLevelGrade() {
        PrepareBuilder();
        result.hasLevelGrade = false;
        result.levelGrade_ = 0;
        return this;
      }
      
      public bool HasApplyAllPacks {
        get { return result.hasApplyAllPacks; }
      }
      public bool ApplyAllPacks {
        get { return result.ApplyAllPacks; }
        set { SetApplyAllPacks(value); }
      }
      public Builder SetApplyAllPacks(bool value) {
        PrepareBuilder();
        result.hasApplyAllPacks = true;
        result.applyAllPacks_ = value;
        return this;
      }
      /// <summary>
      /// Resets to true rather than false, matching the field's initializer, so after clearing,
      /// ApplyAllPacks reads true with HasApplyAllPacks false.
      /// </summary>
      public Builder ClearApplyAllPacks() {
        PrepareBuilder();
        result.hasApplyAllPacks = false;
        result.applyAllPacks_ = true;
        return this;
      }
    }
    /// <summary>
    /// The comparison result is thrown away; the statement is there only so that evaluating
    /// SimpleProto.Descriptor runs when this type is first initialized.
    /// </summary>
    static CCLimitedTimeBuyRequest() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
}
#endregion
