/*
 * Defines a protobuf-lite request message with three required int32 fields (buy_type, level_id,
 * buy_times) and its builder. Parsing fills a builder, which checks each incoming tag or field
 * name, stores each value with its presence flag, and then hands back the message. The builder
 * works copy-on-write: it shares the default or prototype instance until the first change, then
 * copies into a private instance. Serialization writes only the fields whose flags are set, and
 * the serialized size is cached once computed.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.simple.proto {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCSingleBuyObjectsRequest : pb::GeneratedMessageLite<CCSingleBuyObjectsRequest, CCSingleBuyObjectsRequest.Builder> {
    private CCSingleBuyObjectsRequest() { }
    private static readonly CCSingleBuyObjectsRequest defaultInstance = new CCSingleBuyObjectsRequest().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order so MergeFrom can binary-search them, and the tag array
    /// below is parallel to it. For example, "buy_times" sits at index 0, so its tag is 32.
    /// </summary>
    private static readonly string[] _cCSingleBuyObjectsRequestFieldNames = new string[] { "buy_times", "buy_type", "level_id" };
    /// <summary>
    /// Each tag is field number shifted left by three with wire type 0 (varint). For example, field
    /// 2 gives 2*8 = 16.
    /// </summary>
    private static readonly uint[] _cCSingleBuyObjectsRequestFieldTags = new uint[] { 32, 16, 24 };
    
    public static CCSingleBuyObjectsRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCSingleBuyObjectsRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCSingleBuyObjectsRequest ThisMessage {
      get { return this; }
    }
    
    #region true_Get
    public const int BuyTypeFieldNumber = 2;
    private bool hasBuyType;
    private int buyType_;
    public bool HasBuyType {
      get { return hasBuyType; }
    }
    public int BuyType {
      get { return buyType_; }
    }
    public const int LevelIdFieldNumber = 3;
    private bool hasLevelId;
    private int levelId_;
    public bool HasLevelId {
      get { return hasLevelId; }
    }
    public int LevelId {
      get { return levelId_; }
    }
    public const int BuyTimesFieldNumber = 4;
    private bool hasBuyTimes;
    private int buyTimes_;
    public bool HasBuyTimes {
      get { return hasBuyTimes; }
    }
    public int BuyTimes {
      get { return buyTimes_; }
    }
    #endregion
    
    /// <summary>
    /// All three fields are required, so a message lacking any one of them reports false here, even
    /// though WriteTo would still emit the others.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasBuyType) return false;
        if (!hasLevelId) return false;
        if (!hasBuyTimes) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes the size and caches it in memoizedSerializedSize
      // before the fields are written.
      int size = SerializedSize;
      // field_names is in sorted order, not field-number order, which is why buy_type uses index 1
      // and buy_times uses index 0.
      string[] field_names = _cCSingleBuyObjectsRequestFieldNames;
      if (hasBuyType) {
        output.WriteInt32(2, field_names[1], BuyType);
      }
      if (hasLevelId) {
        output.WriteInt32(3, field_names[2], LevelId);
      }
      if (hasBuyTimes) {
        output.WriteInt32(4, field_names[0], BuyTimes);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. Once set it is never reset, so it
    /// stays correct only because a message is not changed after it is handed out.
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
    /// Sums the encoded size of each present field as tag plus varint value. For example, buy_type
    /// = 5 takes one tag byte and one value byte, which is 2 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasBuyType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, BuyType);
      }
      if (hasLevelId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, LevelId);
      }
      if (hasBuyTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, BuyTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and folds in only the present fields, so two messages that
      // Equals treats as equal give the same hash.
      int hash = GetType().GetHashCode();
      if (hasBuyType) hash ^= buyType_.GetHashCode();
      if (hasLevelId) hash ^= levelId_.GetHashCode();
      if (hasBuyTimes) hash ^= buyTimes_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCSingleBuyObjectsRequest other = obj as CCSingleBuyObjectsRequest;
      if (other == null) return false;
      // Presence must match first, and values are compared only when the field is set, so a value
      // left in an unset field never affects equality.
      if (hasBuyType != other.hasBuyType || (hasBuyType && !buyType_.Equals(other.buyType_))) return false;
      if (hasLevelId != other.hasLevelId || (hasLevelId && !levelId_.Equals(other.levelId_))) return false;
      if (hasBuyTimes != other.hasBuyTimes || (hasBuyTimes && !buyTimes_.Equals(other.buyTimes_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("buy_type", hasBuyType, buyType_, writer);
      PrintField("level_id", hasLevelId, levelId_, writer);
      PrintField("buy_times", hasBuyTimes, buyTimes_, writer);
    }
    
    #region Static Methods
    public static CCSingleBuyObjectsRequest ParseFrom(pb::ByteString data) {
      // Every ParseFrom and ParseDelimitedFrom overload merges the input into a fresh builder and
      // finishes it through BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSingleBuyObjectsRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSingleBuyObjectsRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSingleBuyObjectsRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSingleBuyObjectsRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSingleBuyObjectsRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCSingleBuyObjectsRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCSingleBuyObjectsRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCSingleBuyObjectsRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSingleBuyObjectsRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    #region MakeReadOnly()
    /// <summary>
    /// Returns the same instance unchanged. Read-only state is tracked by the builder's
    /// resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private CCSingleBuyObjectsRequest MakeReadOnly() {
      return this;
    }
    #endregion
    
    #region Builder
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCSingleBuyObjectsRequest prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCSingleBuyObjectsRequest, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype, or an already built
      /// message), so it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private CCSingleBuyObjectsRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// The prototype is shared, not copied, until the first change triggers PrepareBuilder.
      /// </summary>
      internal Builder(CCSingleBuyObjectsRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }

      #region PrepareBuilder()
      /// <summary>
      /// Copies a shared result into a new mutable instance before any change. The flag is cleared
      /// before MergeFrom(original) runs, because that call and the setters it uses call
      /// PrepareBuilder again, and would otherwise repeat the copy.
      /// </summary>
      private CCSingleBuyObjectsRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCSingleBuyObjectsRequest original = result;
          result = new CCSingleBuyObjectsRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      #endregion
      
      public override bool IsInitialized {
        // Reads result directly without copying, so checking a shared instance costs nothing.
        get { return result.IsInitialized; }
      }
      
      protected override CCSingleBuyObjectsRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Goes back to sharing the default instance, so the next change starts from an empty copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A shared result can be shared by the clone too. A mutable one must be copied so the two
        // builders do not change the same instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCSingleBuyObjectsRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCSingleBuyObjectsRequest.DefaultInstance; }
      }
      
      public override CCSingleBuyObjectsRequest BuildPartial() {
        // Marks result read-only before returning it, so a later setter on this builder copies
        // first instead of changing the message already handed out.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCSingleBuyObjectsRequest) {
          return MergeFrom((CCSingleBuyObjectsRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCSingleBuyObjectsRequest other) {
        // Merging the default instance adds nothing, so it returns without forcing a copy.
        if (other == global::com.simple.proto.CCSingleBuyObjectsRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other overwrite this builder. Fields unset there keep their current
        // values.
        if (other.HasBuyType) {
          BuyType = other.BuyType;
        }
        if (other.HasLevelId) {
          LevelId = other.LevelId;
        }
        if (other.HasBuyTimes) {
          BuyTimes = other.BuyTimes;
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
        // ReadTag can report a tag of 0 together with a field name. In that case the name is
        // mapped to its tag through the sorted names array.
        while (input.ReadTag(out tag, out field_name)) {
        if(tag == 0 && field_name != null) {
          // For example, the name "level_id" is found at index 2, which maps to tag 24 and is then
          // handled by case 24 below.
          int field_ordinal = global::System.Array.BinarySearch(_cCSingleBuyObjectsRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _cCSingleBuyObjectsRequestFieldTags[field_ordinal];
          else {
            // A name that is not in the table is passed to unknown-field handling, and the loop
            // moves on to the next tag.
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          case 0: {
            // A zero tag left after the name lookup has no field to belong to, so parsing fails.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message inside an enclosing group, so the method returns
            // without reading further.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 16: {
            // ReadInt32 returns whether a value was read, and that result becomes the field's
            // presence flag.
            result.hasBuyType = input.ReadInt32(ref result.buyType_);
            break;
          }
          case 24: {
            result.hasLevelId = input.ReadInt32(ref result.levelId_);
            break;
          }
          case 32: {
            result.hasBuyTimes = input.ReadInt32(ref result.buyTimes_);
            break;
          }
        }
      }
      

        // Reached when the input has no more tags. Values already read stay merged into result.
        return this;
      }
      #region true_GetBuilder
      public bool HasBuyType {
        get { return result.hasBuyType; }
      }
      public int BuyType {
        // Getters read result without calling PrepareBuilder, so reading never forces a copy.
        get { return result.BuyType; }
        set { SetBuyType(value); }
      }
      public Builder SetBuyType(int value) {
        PrepareBuilder();
        result.hasBuyType = true;
        result.buyType_ = value;
        return this;
      }
      public Builder ClearBuyType() {
        PrepareBuilder();
        result.hasBuyType = false;
        // Clearing also resets the stored value to 0, so an unset field carries no stale value
        // into a later Set.
        result.buyType_ = 0;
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
      public Builder ClearLevelId() {
        PrepareBuilder();
        result.hasLevelId = false;
        result.levelId_ = 0;
        return this;
      }
      
      public bool HasBuyTimes {
        get { return result.hasBuyTimes; }
      }
      public int BuyTimes {
        get { return result.BuyTimes; }
        set { SetBuyTimes(value); }
      }
      public Builder SetBuyTimes(int value) {
        PrepareBuilder();
        result.hasBuyTimes = true;
        result.buyTimes_ = value;
        return this;
      }
      public Builder ClearBuyTimes() {
        PrepareBuilder();
        result.hasBuyTimes = false;
        result.buyTimes_ = 0;
        return this;
      }
      #endregion
    }
    #endregion
    static CCSingleBuyObjectsRequest() {
      // Reads SimpleProto.Descriptor so that class is initialized before this message type is
      // first used. The comparison result itself is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
  #endregion
}
