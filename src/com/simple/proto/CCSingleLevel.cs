/*
 * Holds one level record and converts it to and from the protocol buffer wire format. The record
 * has a required int Id, an optional int SumScores and an optional bool HasGetReward. Built
 * messages are never changed. The nested Builder shares its starting instance until the first
 * write, copies it then, and hands it back frozen from BuildPartial. Every ParseFrom overload runs
 * through a fresh Builder's MergeFrom and then BuildParsed. Presence flags, not values, decide
 * what is written, sized, hashed and compared, and IsInitialized stays false while Id is absent.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Designer generated code

namespace com.simple.proto {
  
  /// <summary>
  /// HasHasGetReward is the presence flag of the HasGetReward field; HasGetReward itself is the
  /// stored bool value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCSingleLevel : pb::GeneratedMessageLite<CCSingleLevel, CCSingleLevel.Builder> {
    private CCSingleLevel() {}
    /// <summary>
    /// Reading SimpleProto.Descriptor makes that type's static initializer run before this type is
    /// used; the result is discarded.
    /// </summary>
    static CCSingleLevel() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    
    /// <summary>
    /// All fields are unset here, so the default instance reports not initialized because Id is
    /// absent.
    /// </summary>
    private static readonly CCSingleLevel defaultInstance = new CCSingleLevel().MakeReadOnly();
    
    public static CCSingleLevel DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCSingleLevel DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCSingleLevel ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Field 1 with varint wire type 0 gives tag 8.
    /// </summary>
    public const int IdFieldNumber = 1;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    /// <summary>
    /// Field 2 with wire type 0 gives tag 16.
    /// </summary>
    public const int SumScoresFieldNumber = 2;
    private bool hasSumScores;
    private int sumScores_;
    public bool HasSumScores {
      get { return hasSumScores; }
    }
    public int SumScores {
      get { return sumScores_; }
    }
    
    /// <summary>
    /// Field 3 with wire type 0 gives tag 24; the bool travels as a varint 0 or 1.
    /// </summary>
    public const int HasGetRewardFieldNumber = 3;
    private bool hasHasGetReward;
    private bool hasGetReward_;
    public bool HasHasGetReward {
      get { return hasHasGetReward; }
    }
    public bool HasGetReward {
      get { return hasGetReward_; }
    }
    
    /// <summary>
    /// Id is the only required field. Without it the message is uninitialized even if the other two
    /// fields are set, while Id alone is enough.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// The size is cached before writing. The name indices follow the alphabetical table: id is
    /// index 1, sum_scores 2 and has_get_reward 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCSingleLevelFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasSumScores) {
        output.WriteInt32(2, field_names[2], SumScores);
      }
      // Written only when the presence flag is set, so an explicitly set false goes out while an
      // unset field writes nothing.
      if (hasHasGetReward) {
        output.WriteBool(3, field_names[0], HasGetReward);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; real sizes are never negative.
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
    /// Adds the tag-plus-value length of each present field and caches the total, which nothing
    /// shown resets. For example, Id = 3 with HasGetReward = true gives 2 + 2 = 4 bytes. A negative
    /// int32 takes ten value bytes because it is sign-extended to 64 bits.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasSumScores) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, SumScores);
      }
      if (hasHasGetReward) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, HasGetReward);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs each present field's hash into the type's hash, so unset fields leave it unchanged.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasSumScores) hash ^= sumScores_.GetHashCode();
      if (hasHasGetReward) hash ^= hasGetReward_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match as well as value: HasGetReward explicitly false is not equal to
    /// HasGetReward never set.
    /// </summary>
    public override bool Equals(object obj) {
      CCSingleLevel other = obj as CCSingleLevel;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasSumScores != other.hasSumScores || (hasSumScores && !sumScores_.Equals(other.sumScores_))) return false;
      if (hasHasGetReward != other.hasHasGetReward || (hasHasGetReward && !hasGetReward_.Equals(other.hasGetReward_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints with the snake_case wire names, not the C# property names.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("sum_scores", hasSumScores, sumScores_, writer);
      PrintField("has_get_reward", hasHasGetReward, hasGetReward_, writer);
    }
    #region MessageLite methods
    
    /// <summary>
    /// Each ParseFrom and ParseDelimitedFrom overload merges the input into a fresh Builder and
    /// then calls BuildParsed. The delimited forms read a length prefix first.
    /// </summary>
    public static CCSingleLevel ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSingleLevel ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSingleLevel ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSingleLevel ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSingleLevel ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSingleLevel ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCSingleLevel ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCSingleLevel ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCSingleLevel ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSingleLevel ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is no list field to freeze, so this only returns the instance for BuildPartial and the
    /// default instance.
    /// </summary>
    private CCSingleLevel MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder share the given message until the first write.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCSingleLevel prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Wraps one result instance. When resultIsReadOnly is true, result may be shared and must be
    /// copied before any write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCSingleLevel, Builder> {
      private bool resultIsReadOnly;
      private CCSingleLevel result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCSingleLevel cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag is cleared before MergeFrom
      /// because MergeFrom calls PrepareBuilder again, and with the flag still set it would
      /// recurse.
      /// </summary>
      private CCSingleLevel PrepareBuilder() {
        if (resultIsReadOnly) {
          CCSingleLevel original = result;
          result = new CCSingleLevel();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCSingleLevel MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance without copying, leaving any message already
      /// built untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again; a private, still-changing one is copied so the two
      /// builders never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCSingleLevel DefaultInstanceForType {
        get { return global::com.simple.proto.CCSingleLevel.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result as shared, so the next write copies first. It does not check Id, so it
      /// can return a message that reports not initialized.
      /// </summary>
      public override CCSingleLevel BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types go to the base merge; only a CCSingleLevel is merged field by field.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCSingleLevel) {
          return MergeFrom((CCSingleLevel) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Fields present in other overwrite this builder's values; absent ones leave them alone. An
      /// explicitly set false HasGetReward in other replaces a true here.
      /// </summary>
      public override Builder MergeFrom(CCSingleLevel other) {
        if (other == global::com.simple.proto.CCSingleLevel.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasSumScores) {
          SumScores = other.SumScores;
        }
        if (other.HasHasGetReward) {
          HasGetReward = other.HasGetReward;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports no more input; a repeated field number overwrites the
      /// earlier value, so the last one wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name is looked up by ordinal binary search in the sorted name table
          // and mapped to the tag at the same index. Unknown names go to ParseUnknownField and are
          // skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCSingleLevelFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCSingleLevelFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no usable name is invalid in the wire format.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read inside an enclosing group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 returns whether a value was read, and that result becomes the presence
              // flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasSumScores = input.ReadInt32(ref result.sumScores_);
              break;
            }
            case 24: {
              // ReadBool reports success the same way, and that result sets hasHasGetReward.
              result.hasHasGetReward = input.ReadBool(ref result.hasGetReward_);
              break;
            }
          }
        }
        
        return this;
      }
      

      /// <summary>
      /// Getters read result directly, so reading never forces a copy.
      /// </summary>
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and the value, so IsInitialized turns false again until Id is set.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasSumScores {
        get { return result.hasSumScores; }
      }
      public int SumScores {
        get { return result.SumScores; }
        set { SetSumScores(value); }
      }
      public Builder SetSumScores(int value) {
        PrepareBuilder();
        result.hasSumScores = true;
        result.sumScores_ = value;
        return this;
      }
      public Builder ClearSumScores() {
        PrepareBuilder();
        result.hasSumScores = false;
        result.sumScores_ = 0;
        return this;
      }
      
      public bool HasHasGetReward {
        get { return result.hasHasGetReward; }
      }
      public bool HasGetReward {
        get { return result.HasGetReward; }
        set { SetHasGetReward(value); }
      }
      public Builder SetHasGetReward(bool value) {
        PrepareBuilder();
        result.hasHasGetReward = true;
        result.hasGetReward_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to false and clears the flag, so the field drops out of output, Equals
      /// and the hash.
      /// </summary>
      public Builder ClearHasGetReward() {
        PrepareBuilder();
        result.hasHasGetReward = false;
        result.hasGetReward_ = false;
        return this;
      }
    }

    /// <summary>
    /// Both tables are in ordinal name order for BinarySearch, with each tag at the same index as
    /// its name. For example, "id" is at index 1, paired with tag 8. Reordering one table without
    /// the other breaks name lookup and the WriteTo indices.
    /// </summary>
    private static readonly string[] _cCSingleLevelFieldNames = new string[] { "has_get_reward", "id", "sum_scores" };
    private static readonly uint[] _cCSingleLevelFieldTags = new uint[] { 24, 8, 16 };
    #endregion
    
  }
  
}

#endregion Designer generated code
