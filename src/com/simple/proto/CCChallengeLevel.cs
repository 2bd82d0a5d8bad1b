/*
 * Holds three optional 32-bit integers as an immutable protocol-buffer message that is populated
 * through a nested Builder. Parsing runs through Builder.MergeFrom, which reads tags off a coded
 * stream into a private copy of the message. BuildPartial then hands that copy out and marks it
 * read-only. Serialization goes the other way: WriteTo emits each field whose has-flag is set,
 * after CalcSerializedSize has cached the byte count. A builder shares its message until its first
 * change, when PrepareBuilder copies it, so a message it has returned is not modified by later
 * builder calls.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCChallengeLevel : pb::GeneratedMessageLite<CCChallengeLevel, CCChallengeLevel.Builder> {
    private CCChallengeLevel() { }
    /// <summary>
    /// The shared empty message, with every has-flag false and all values zero. Builders start from
    /// it, and MergeFrom treats it, by reference, as having nothing to copy.
    /// </summary>
    private static readonly CCChallengeLevel defaultInstance = new CCChallengeLevel().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order because MergeFrom uses Array.BinarySearch on them.
    /// _cCChallengeLevelFieldTags holds the matching tag at each index, so "get_score" at index 1
    /// maps to 16. A new field needs both entries inserted at the same sorted position.
    /// </summary>
    private static readonly string[] _cCChallengeLevelFieldNames = new string[] { "cost_time", "get_score", "id" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, with wire type 0 (varint) in the low
    /// bits; field 3 gives 3&lt;&lt;3 = 24.
    /// </summary>
    private static readonly uint[] _cCChallengeLevelFieldTags = new uint[] { 24, 16, 8 };
    /// <summary>
    /// Reading SimpleProto.Descriptor forces that type's static initializer to run before this
    /// message is used; the comparison result is discarded.
    /// </summary>
    static CCChallengeLevel() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCChallengeLevel DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCChallengeLevel DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCChallengeLevel ThisMessage {
      get { return this; }
    }
    
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Has-flags are kept apart from values, so an explicitly set 0 differs from an absent field in
    /// WriteTo, Equals and GetHashCode.
    /// </summary>
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int GetScoreFieldNumber = 2;
    private bool hasGetScore;
    private int getScore_;
    public bool HasGetScore {
      get { return hasGetScore; }
    }
    public int GetScore {
      get { return getScore_; }
    }
    
    public const int CostTimeFieldNumber = 3;
    private bool hasCostTime;
    private int costTime_;
    public bool HasCostTime {
      get { return hasCostTime; }
    }
    public int CostTime {
      get { return costTime_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before writing, so a later SerializedSize read returns the
      // cached value.
      CalcSerializedSize();
      // Indexes here are sorted positions, not field numbers: "id" sits at index 2.
      string[] field_names = _cCChallengeLevelFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[2], Id);
      }
      if (hasGetScore) {
        output.WriteInt32(2, field_names[1], GetScore);
      }
      if (hasCostTime) {
        output.WriteInt32(3, field_names[0], CostTime);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed, since any real size is 0 or more.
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
    /// Adds tag bytes plus varint bytes for each set field and caches the total. For example, Id =
    /// 150 costs 1 tag byte plus 2 varint bytes, which is 3. A negative value such as -1 is
    /// sign-extended to 10 varint bytes, which is 11. With no field set the result is 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasGetScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, GetScore);
      }
      if (hasCostTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, CostTime);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XORs each set field into the type's hash, so field order doesn't matter and unset fields
      // contribute nothing.
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasGetScore) hash ^= getScore_.GetHashCode();
      if (hasCostTime) hash ^= costTime_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCChallengeLevel other = obj as CCChallengeLevel;
      if (other == null) return false;
      // A field matches only when both sides agree on the has-flag and, if it is set, on the
      // value; an unset field's stored value is never compared.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasGetScore != other.hasGetScore || (hasGetScore && !getScore_.Equals(other.getScore_))) return false;
      if (hasCostTime != other.hasCostTime || (hasCostTime && !costTime_.Equals(other.costTime_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("get_score", hasGetScore, getScore_, writer);
      PrintField("cost_time", hasCostTime, costTime_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload creates a fresh builder, merges the input and finishes with
    /// BuildParsed; they differ only in input source and extension registry.
    /// </summary>
    public static CCChallengeLevel ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChallengeLevel ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeLevel ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChallengeLevel ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeLevel ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChallengeLevel ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited input starts with a varint byte length, so several messages can be read in turn
    /// from one stream.
    /// </summary>
    public static CCChallengeLevel ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCChallengeLevel ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeLevel ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChallengeLevel ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Every field is a value type, so there is nothing to freeze and the same instance is
    /// returned.
    /// </summary>
    private CCChallengeLevel MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCChallengeLevel prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCChallengeLevel, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype or an already built
      /// message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCChallengeLevel result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCChallengeLevel cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Every mutator calls this copy-on-write step first. The flag is cleared before
      /// MergeFrom(original), so that MergeFrom's own PrepareBuilder call returns at once instead
      /// of copying again. When original is the default instance, MergeFrom copies nothing and the
      /// new message stays empty.
      /// </summary>
      private CCChallengeLevel PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChallengeLevel original = result;
          result = new CCChallengeLevel();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCChallengeLevel MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance rather than zeroing result, so a message
      /// already returned by BuildPartial keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// The clone can share a read-only result; a private one is copied through MergeFrom so the
      /// two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCChallengeLevel DefaultInstanceForType {
        get { return global::com.simple.proto.CCChallengeLevel.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result as shared, so the next setter copies it and the returned message stays
      /// unchanged. Two calls with no change in between return the same instance.
      /// </summary>
      public override CCChallengeLevel BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCChallengeLevel) {
          return MergeFrom((CCChallengeLevel) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCChallengeLevel other) {
        // Merging the default instance returns early. Otherwise only the fields set on other
        // overwrite this builder's values.
        if (other == global::com.simple.proto.CCChallengeLevel.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasGetScore) {
          GetScore = other.GetScore;
        }
        if (other.HasCostTime) {
          CostTime = other.CostTime;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false and writes straight into result after one
      /// PrepareBuilder call. If a field repeats, the last occurrence wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // When ReadTag yields a name with a zero tag, the name is looked up in the sorted name
          // array and replaced by its tag. Unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCChallengeLevelFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCChallengeLevelFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no mapped name is rejected as invalid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group; other unrecognized
              // tags are handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 reports success through its return value, which becomes the has-flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasGetScore = input.ReadInt32(ref result.getScore_);
              break;
            }
            case 24: {
              result.hasCostTime = input.ReadInt32(ref result.costTime_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Copies a shared result before writing, then returns this so calls can be chained.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 as well as the flag, matching a field that was never set.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasGetScore {
        get { return result.hasGetScore; }
      }
      public int GetScore {
        get { return result.GetScore; }
        set { SetGetScore(value); }
      }
      public Builder SetGetScore(int value) {
        PrepareBuilder();
        result.hasGetScore = true;
        result.getScore_ = value;
        return this;
      }
      public Builder ClearGetScore() {
        PrepareBuilder();
        result.hasGetScore = false;
        result.getScore_ = 0;
        return this;
      }
      
      public bool HasCostTime {
        get { return result.hasCostTime; }
      }
      public int CostTime {
        get { return result.CostTime; }
        set { SetCostTime(value); }
      }
      public Builder SetCostTime(int value) {
        PrepareBuilder();
        result.hasCostTime = true;
        result.costTime_ = value;
        return this;
      }
      public Builder ClearCostTime() {
        PrepareBuilder();
        result.hasCostTime = false;
        result.costTime_ = 0;
        return this;
      }
      
    }
  }
  
}
