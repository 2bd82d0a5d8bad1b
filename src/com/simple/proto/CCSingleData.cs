/*
 * Defines an immutable protocol-buffer message that holds one repeated list of CCSingleLevel
 * entries (field 1), together with its mutable Builder, on the lite runtime of
 * Google.ProtocolBuffers. Messages come only from the Builder. The static ParseFrom overloads
 * merge wire input into a new builder and finish it, while other code adds or replaces entries on
 * a builder and then builds. The Builder shares a read-only message until its first change, then
 * copies it, and freezes the list again on build, so later builder edits never reach a message
 * that is already built.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCSingleData : pb::GeneratedMessageLite<CCSingleData, CCSingleData.Builder> {
    private CCSingleData() { }
    /// <summary>
    /// Shared empty message with its list already frozen. Builders start from it, Clear returns to
    /// it, and MergeFrom treats a reference to it as nothing to merge.
    /// </summary>
    private static readonly CCSingleData defaultInstance = new CCSingleData().MakeReadOnly();
    /// <summary>
    /// Names and tags are parallel arrays. The names must stay in ordinal sorted order because the
    /// parser binary-searches them. Tag 10 is field 1 with wire type 2 (length-delimited), that is
    /// (1 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly string[] _cCSingleDataFieldNames = new string[] { "level_infos" };
    private static readonly uint[] _cCSingleDataFieldTags = new uint[] { 10 };
    /// <summary>
    /// Reading the SimpleProto descriptor forces that class's static initialization to run before
    /// this message is first used. The comparison result is discarded.
    /// </summary>
    static CCSingleData() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCSingleData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCSingleData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCSingleData ThisMessage {
      get { return this; }
    }
    
    public const int LevelInfosFieldNumber = 1;
    /// <summary>
    /// Backing list for the repeated field. It stays mutable while a builder owns the message, and
    /// MakeReadOnly freezes it once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.simple.proto.CCSingleLevel> levelInfos_ = new pbc::PopsicleList<global::com.simple.proto.CCSingleLevel>();
    public scg::IList<global::com.simple.proto.CCSingleLevel> LevelInfosList {
      get { return levelInfos_; }
    }
    public int LevelInfosCount {
      get { return levelInfos_.Count; }
    }
    public global::com.simple.proto.CCSingleLevel GetLevelInfos(int index) {
      return levelInfos_[index];
    }
    
    /// <summary>
    /// Valid only when every nested level is valid. An empty list counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.simple.proto.CCSingleLevel element in LevelInfosList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size before any bytes go out. An empty list writes nothing at all.
      CalcSerializedSize();
      string[] field_names = _cCSingleDataFieldNames;
      if (levelInfos_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], levelInfos_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed, because 0 is a real size for a message with no entries. The cache
    /// is never reset, so it assumes the list stays fixed once a size has been asked for.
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
    /// Each entry costs its tag byte, a length prefix and its own bytes, as ComputeMessageSize sums
    /// them. For example, two entries of 3 bytes each give (1 + 1 + 3) * 2 = 10.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.simple.proto.CCSingleLevel element in LevelInfosList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XORs the type's hash with each entry's hash, so equal lists always hash alike. The order
      // of entries does not change the result.
      int hash = GetType().GetHashCode();
      foreach (global::com.simple.proto.CCSingleLevel i in levelInfos_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCSingleData other = obj as CCSingleData;
      if (other == null) return false;
      // Compares element by element in order, so the same levels in a different order are not
      // equal.
      if (levelInfos_.Count != other.levelInfos_.Count) return false;
      for (int ix = 0; ix < levelInfos_.Count; ix++)
        if (!levelInfos_[ix].Equals(other.levelInfos_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("level_infos", levelInfos_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload takes the same path: a fresh builder merges
    /// the input, then BuildParsed turns it into a message. The delimited forms read a length
    /// prefix ahead of the message bytes.
    /// </summary>
    public static CCSingleData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSingleData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSingleData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSingleData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSingleData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSingleData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCSingleData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCSingleData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCSingleData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSingleData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list so this instance cannot change after being built. It returns this so it can
    /// be chained in the static initializer and in BuildPartial.
    /// </summary>
    private CCSingleData MakeReadOnly() {
      levelInfos_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCSingleData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. result points at a read-only message (the default or a prototype)
    /// until the first change, when PrepareBuilder swaps in a private copy. resultIsReadOnly
    /// records which of the two states applies.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCSingleData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCSingleData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCSingleData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before merging the original into the new instance. MergeFrom calls
      /// PrepareBuilder itself, and with the flag already false that call returns at once instead
      /// of copying again. When the original is the default instance, the merge returns early and
      /// the fresh empty message is kept.
      /// </summary>
      private CCSingleData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCSingleData original = result;
          result = new CCSingleData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base class mutates through this property, so it always yields a writable copy.
      /// </summary>
      protected override CCSingleData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets without allocating by pointing back at the shared default instance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied, so edits to
      /// either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCSingleData DefaultInstanceForType {
        get { return global::com.simple.proto.CCSingleData.DefaultInstance; }
      }
      
      /// <summary>
      /// If nothing changed since the last build, the same instance is returned again without
      /// copying. Otherwise the list is frozen and the flag set, so the next edit on this builder
      /// copies first and the returned message stays unchanged.
      /// </summary>
      public override CCSingleData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCSingleData) {
          return MergeFrom((CCSingleData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated entries are appended, not replaced. A builder holding 2 levels, merged with a
      /// message holding 3, ends with 5 in that order.
      /// </summary>
      public override Builder MergeFrom(CCSingleData other) {
        if (other == global::com.simple.proto.CCSingleData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.levelInfos_.Count != 0) {
          result.levelInfos_.Add(other.levelInfos_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input. A zero tag that comes with a field name
      /// is mapped to its tag through the sorted name table, and unknown names are skipped. A zero
      /// tag without a name throws. An end-group tag returns at once, which ends a message nested
      /// as a group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCSingleDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCSingleDataFieldTags[field_ordinal];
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
              // Each occurrence of tag 10 appends the parsed entries to the list and keeps the
              // earlier ones. The default level serves as the prototype for parsing each entry.
              input.ReadMessageArray(tag, field_name, result.levelInfos_, global::com.simple.proto.CCSingleLevel.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      /// <summary>
      /// Returns the live list after making sure the builder owns a writable copy, so changes made
      /// through it go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCSingleLevel> LevelInfosList {
        get { return PrepareBuilder().levelInfos_; }
      }
      /// <summary>
      /// Read-only queries use result directly and never trigger a copy.
      /// </summary>
      public int LevelInfosCount {
        get { return result.LevelInfosCount; }
      }
      public global::com.simple.proto.CCSingleLevel GetLevelInfos(int index) {
        return result.GetLevelInfos(index);
      }
      /// <summary>
      /// Replaces the entry at an index that already exists. Null is rejected before any copy is
      /// made.
      /// </summary>
      public Builder SetLevelInfos(int index, global::com.simple.proto.CCSingleLevel value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.levelInfos_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder at once, so later edits to that builder do not reach this list.
      /// </summary>
      public Builder SetLevelInfos(int index, global::com.simple.proto.CCSingleLevel.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.levelInfos_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddLevelInfos(global::com.simple.proto.CCSingleLevel value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.levelInfos_.Add(value);
        return this;
      }
      public Builder AddLevelInfos(global::com.simple.proto.CCSingleLevel.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.levelInfos_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value, in enumeration order, after the existing entries.
      /// </summary>
      public Builder AddRangeLevelInfos(scg::IEnumerable<global::com.simple.proto.CCSingleLevel> values) {
        PrepareBuilder();
        result.levelInfos_.Add(values);
        return this;
      }
      public Builder ClearLevelInfos() {
        PrepareBuilder();
        result.levelInfos_.Clear();
        return this;
      }
      
    }
  }
  
}
