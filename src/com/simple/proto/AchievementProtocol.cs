/*
 * Defines two lite protocol buffer messages for achievement data: CCAchievementSubItem carries
 * three optional scalar fields, and CCAchievementSubData carries an optional count plus a repeated
 * list of CCAchievementSubItem values. Message instances expose only getters, and changes go
 * through each message's nested Builder. A Builder shares an existing message until its first
 * change, then copies it into a private instance that it seals again when built. Parsing goes from
 * the static ParseFrom methods into Builder.MergeFrom, which dispatches on wire tags, and then
 * into BuildParsed. Writing reads SerializedSize, which is computed once and cached, and then
 * calls WriteTo.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CCAchievementSubItem : pb::GeneratedMessageLite<CCAchievementSubItem, CCAchievementSubItem.Builder> {
    /// <summary>
    /// Shared empty message that new and cleared builders start from; MergeFrom compares against
    /// this exact reference to skip merging an empty message.
    /// </summary>
    private static readonly CCAchievementSubItem defaultInstance = new CCAchievementSubItem().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sorted order, not field-number order, so MergeFrom can binary search
    /// them; index 0 is field 3, index 1 is field 1 and index 2 is field 2.
    /// </summary>
    private static readonly string[] _cCAchievementSubItemFieldNames = new string[] { "achi_reward_level", "achi_sub_type", "achi_value" };
    /// <summary>
    /// Wire tags parallel to the sorted name array, each equal to field number times 8 plus wire
    /// type 0 (varint): achi_reward_level is 3*8+0 = 24, achi_sub_type is 8 and achi_value is 16.
    /// </summary>
    private static readonly uint[] _cCAchievementSubItemFieldTags = new uint[] { 24, 8, 16 };
    
    #region Constructors and field initializers
    /// <summary>
    /// Private so that outside code can only obtain instances through DefaultInstance, the parse
    /// methods or a Builder.
    /// </summary>
    private CCAchievementSubItem() { }
    
    /// <summary>
    /// Touching SimpleProto.Descriptor forces that class's static initialization to run before this
    /// message is first used; the comparison result itself is discarded.
    /// </summary>
    static CCAchievementSubItem() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    #endregion
    
    public static CCAchievementSubItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCAchievementSubItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCAchievementSubItem ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each field keeps a has flag beside its value, so an explicit 0 can be told apart from an
    /// unset field; the flag alone decides whether the field is written, hashed, compared or
    /// merged.
    /// </summary>
    public const int AchiSubTypeFieldNumber = 1;
    private bool hasAchiSubType;
    private int achiSubType_;
    public bool HasAchiSubType {
      get { return hasAchiSubType; }
    }
    public int AchiSubType {
      get { return achiSubType_; }
    }
    
    public const int AchiValueFieldNumber = 2;
    private bool hasAchiValue;
    private long achiValue_;
    public bool HasAchiValue {
      get { return hasAchiValue; }
    }
    public long AchiValue {
      get { return achiValue_; }
    }
    
    public const int AchiRewardLevelFieldNumber = 3;
    private bool hasAchiRewardLevel;
    private int achiRewardLevel_;
    public bool HasAchiRewardLevel {
      get { return hasAchiRewardLevel; }
    }
    public int AchiRewardLevel {
      get { return achiRewardLevel_; }
    }
    
    /// <summary>
    /// No field is required, so every instance counts as initialized and BuildParsed never rejects
    /// a message for missing fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, and a field whose has flag is false is left out
    /// entirely.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the memoized size before any field is written.
      int size = SerializedSize;
      // Names are looked up by sorted position, which is why field 1 uses index 1 and field 3 uses
      // index 0.
      string[] field_names = _cCAchievementSubItemFieldNames;
      if (hasAchiSubType) {
        output.WriteInt32(1, field_names[1], AchiSubType);
      }
      if (hasAchiValue) {
        output.WriteInt64(2, field_names[2], AchiValue);
      }
      if (hasAchiRewardLevel) {
        output.WriteInt32(3, field_names[0], AchiRewardLevel);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; any real size is 0 or more, so the sentinel cannot
    /// clash with a real value.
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
    /// Sums each present field's tag and varint bytes; for example, AchiSubType = 5 costs 1 tag
    /// byte plus 1 value byte = 2, while a negative int32 such as -1 is sign-extended to a 10-byte
    /// varint, giving 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // The size is stored only after every field has been added, so later reads return the cached
      // total without recomputing it.
      size = 0;
      if (hasAchiSubType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, AchiSubType);
      }
      if (hasAchiValue) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, AchiValue);
      }
      if (hasAchiRewardLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, AchiRewardLevel);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only the fields that are set, so two messages that
    /// Equals treats as equal always produce the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasAchiSubType) hash ^= achiSubType_.GetHashCode();
      if (hasAchiValue) hash ^= achiValue_.GetHashCode();
      if (hasAchiRewardLevel) hash ^= achiRewardLevel_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any object that is not a CCAchievementSubItem, null included, compares unequal.
    /// </summary>
    public override bool Equals(object obj) {
      CCAchievementSubItem other = obj as CCAchievementSubItem;
      if (other == null) return false;
      // A field set on one side and unset on the other makes the messages differ even when the
      // stored values are both 0; values are compared only when both sides are set.
      if (hasAchiSubType != other.hasAchiSubType || (hasAchiSubType && !achiSubType_.Equals(other.achiSubType_))) return false;
      if (hasAchiValue != other.hasAchiValue || (hasAchiValue && !achiValue_.Equals(other.achiValue_))) return false;
      if (hasAchiRewardLevel != other.hasAchiRewardLevel || (hasAchiRewardLevel && !achiRewardLevel_.Equals(other.achiRewardLevel_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each has flag along with the value so that PrintField can tell unset fields from set
    /// ones; output follows field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("achi_sub_type", hasAchiSubType, achiSubType_, writer);
      PrintField("achi_value", hasAchiValue, achiValue_, writer);
      PrintField("achi_reward_level", hasAchiRewardLevel, achiRewardLevel_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload starts a fresh Builder, merges the whole input into it and seals
    /// the result with BuildParsed.
    /// </summary>
    public static CCAchievementSubItem ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCAchievementSubItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCAchievementSubItem ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCAchievementSubItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCAchievementSubItem ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCAchievementSubItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Delimited parsing first reads a varint length prefix and then consumes only that many bytes,
    /// which allows several messages to be read in sequence from one stream.
    /// </summary>
    public static CCAchievementSubItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCAchievementSubItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCAchievementSubItem ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCAchievementSubItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// This message holds no collections, so there is nothing to freeze and it simply returns
    /// itself.
    /// </summary>
    private CCAchievementSubItem MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder start from an existing message without copying it;
    /// the copy happens on the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCAchievementSubItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CCAchievementSubItem, Builder> {
      /// <summary>
      /// When true, result may be shared with DefaultInstance, a prototype or an already built
      /// message, so PrepareBuilder must copy it before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCAchievementSubItem result;

      /// <summary>
      /// Starts from the shared default instance, which is marked read-only so that the first
      /// setter allocates a private copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Keeps a reference to cloneFrom rather than copying it, which relies on the copy made by
      /// PrepareBuilder before the first change.
      /// </summary>
      internal Builder(CCAchievementSubItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step called by every mutator: if result is shared, a new instance is
      /// allocated and the old values are merged into it, so the shared message is never altered.
      /// </summary>
      private CCAchievementSubItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCAchievementSubItem original = result;
          result = new CCAchievementSubItem();
          resultIsReadOnly = false;
          // resultIsReadOnly is cleared before this merge because MergeFrom calls PrepareBuilder
          // itself, and leaving the flag set would cause repeated copying.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCAchievementSubItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current values by pointing back at the shared default instance instead of
      /// clearing fields one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a private result is copied through
      /// MergeFrom so the two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCAchievementSubItem DefaultInstanceForType {
        get { return global::com.simple.proto.CCAchievementSubItem.DefaultInstance; }
      }

      /// <summary>
      /// Seals the current result and hands it out; any later change on this builder triggers a
      /// fresh copy through PrepareBuilder, so the returned message stays unchanged.
      /// </summary>
      public override CCAchievementSubItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of the same type take the typed merge; any other message type is handed to the
      /// base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCAchievementSubItem) {
          return MergeFrom((CCAchievementSubItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other and overwrites any value this builder already holds,
      /// so for example merging {AchiValue = 7} into {AchiValue = 3, AchiSubType = 1} gives
      /// {AchiValue = 7, AchiSubType = 1}.
      /// </summary>
      public override Builder MergeFrom(CCAchievementSubItem other) {
        // Comparing by reference against the default instance skips the copy step when there is
        // nothing to merge.
        if (other == global::com.simple.proto.CCAchievementSubItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasAchiSubType) {
          AchiSubType = other.AchiSubType;
        }
        if (other.HasAchiValue) {
          AchiValue = other.AchiValue;
        }
        if (other.HasAchiRewardLevel) {
          AchiRewardLevel = other.AchiRewardLevel;
        }
        return this;
      }
      
      /// <summary>
      /// Parsing without a registry uses the empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears; a field that occurs more than
      /// once keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of the input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name comes from a name-keyed input; the name is
          // mapped to its numeric tag through the sorted arrays, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCAchievementSubItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCAchievementSubItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Known tags store their value directly into result, which PrepareBuilder has already
          // made private; tags not listed here fall through to default.
          switch (tag) {
            // A zero tag with no name is not a valid wire tag, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a group embedded inside
              // another message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 is field 1 as a varint; ReadInt32 fills the value by reference and its return
            // value becomes the has flag.
            case 8: {
              result.hasAchiSubType = input.ReadInt32(ref result.achiSubType_);
              break;
            }
            // Tag 16 is field 2 as a varint read as 64-bit, so values beyond the int range are
            // kept.
            case 16: {
              result.hasAchiValue = input.ReadInt64(ref result.achiValue_);
              break;
            }
            // Tag 24 is field 3 as a varint; a field 3 that arrives with another wire type falls
            // to default and is skipped.
            case 24: {
              result.hasAchiRewardLevel = input.ReadInt32(ref result.achiRewardLevel_);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasAchiSubType {
        get { return result.hasAchiSubType; }
      }
      public int AchiSubType {
        get { return result.AchiSubType; }
        set { SetAchiSubType(value); }
      }
      /// <summary>
      /// Like every setter, copies a shared result first and returns the builder so that calls can
      /// be chained.
      /// </summary>
      public Builder SetAchiSubType(int value) {
        PrepareBuilder();
        result.hasAchiSubType = true;
        result.achiSubType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the has flag and the value to 0, so the field is left out of output and no
      /// longer compared.
      /// </summary>
      public Builder ClearAchiSubType() {
        PrepareBuilder();
        result.hasAchiSubType = false;
        result.achiSubType_ = 0;
        return this;
      }
      
      public bool HasAchiValue {
        get { return result.hasAchiValue; }
      }
      public long AchiValue {
        get { return result.AchiValue; }
        set { SetAchiValue(value); }
      }
      public Builder SetAchiValue(long value) {
        PrepareBuilder();
        result.hasAchiValue = true;
        result.achiValue_ = value;
        return this;
      }
      public Builder ClearAchiValue() {
        PrepareBuilder();
        result.hasAchiValue = false;
        result.achiValue_ = 0L;
        return this;
      }
      
      public bool HasAchiRewardLevel {
        get { return result.hasAchiRewardLevel; }
      }
      public int AchiRewardLevel {
        get { return result.AchiRewardLevel; }
        set { SetAchiRewardLevel(value); }
      }
      public Builder SetAchiRewardLevel(int value) {
        PrepareBuilder();
        result.hasAchiRewardLevel = true;
        result.achiRewardLevel_ = value;
        return this;
      }
      public Builder ClearAchiRewardLevel() {
        PrepareBuilder();
        result.hasAchiRewardLevel = false;
        result.achiRewardLevel_ = 0;
        return this;
      }
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CCAchievementSubData : pb::GeneratedMessageLite<CCAchievementSubData, CCAchievementSubData.Builder> {
    /// <summary>
    /// Shared empty instance; its list is frozen by MakeReadOnly, so this instance cannot be
    /// changed through AchSubItemsList.
    /// </summary>
    private static readonly CCAchievementSubData defaultInstance = new CCAchievementSubData().MakeReadOnly();
    /// <summary>
    /// Names in ordinal order for binary search: index 0 is field 2 and index 1 is field 1.
    /// </summary>
    private static readonly string[] _cCAchievementSubDataFieldNames = new string[] { "ach_sub_items", "points_count" };
    /// <summary>
    /// Parallel tags: 18 is field 2 with wire type 2 (length-delimited, 2*8+2), and 8 is field 1 as
    /// a varint.
    /// </summary>
    private static readonly uint[] _cCAchievementSubDataFieldTags = new uint[] { 18, 8 };
    
    #region Constructors and field initializers
    private CCAchievementSubData() { }
    
    /// <summary>
    /// Forces SimpleProto's static initialization before this type is used, in the same way as
    /// CCAchievementSubItem.
    /// </summary>
    static CCAchievementSubData() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    #endregion
    
    public static CCAchievementSubData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCAchievementSubData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCAchievementSubData ThisMessage {
      get { return this; }
    }
    
    public const int PointsCountFieldNumber = 1;
    private bool hasPointsCount;
    private int pointsCount_;
    public bool HasPointsCount {
      get { return hasPointsCount; }
    }
    public int PointsCount {
      get { return pointsCount_; }
    }
    
    /// <summary>
    /// A repeated field has no has flag; an empty list means the field is absent.
    /// </summary>
    public const int AchSubItemsFieldNumber = 2;
    /// <summary>
    /// The list stays open while a builder owns this instance and is frozen by MakeReadOnly when
    /// the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.simple.proto.CCAchievementSubItem> achSubItems_ = new pbc::PopsicleList<global::com.simple.proto.CCAchievementSubItem>();
    public scg::IList<global::com.simple.proto.CCAchievementSubItem> AchSubItemsList {
      get { return achSubItems_; }
    }
    public int AchSubItemsCount {
      get { return achSubItems_.Count; }
    }
    /// <summary>
    /// Reads by position from the list; the index must be between 0 and AchSubItemsCount - 1.
    /// </summary>
    public global::com.simple.proto.CCAchievementSubItem GetAchSubItems(int index) {
      return achSubItems_[index];
    }
    
    /// <summary>
    /// Always true, because neither this message nor CCAchievementSubItem declares a required
    /// field.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes the count first, then the list elements in order, each as its own field 2 entry.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCAchievementSubDataFieldNames;
      if (hasPointsCount) {
        output.WriteInt32(1, field_names[1], PointsCount);
      }
      // An empty list writes nothing, matching CalcSerializedSize, which adds nothing for an empty
      // list.
      if (achSubItems_.Count > 0) {
        output.WriteMessageArray<global::com.simple.proto.CCAchievementSubItem>(2, field_names[0], achSubItems_);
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
    /// Adds the count's tag and varint and, for each list element, its tag, length prefix and
    /// serialized size; for example, an empty list with PointsCount = 3 totals 2 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPointsCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, PointsCount);
      }
      // Each element's own size is cached in that element, so nested sizes are computed only once.
      foreach (global::com.simple.proto.CCAchievementSubItem element in AchSubItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Element hashes are combined with XOR, which ignores order, while Equals compares elements in
    /// order; equal messages still hash the same.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasPointsCount) hash ^= pointsCount_.GetHashCode();
      foreach(CCAchievementSubItem i in achSubItems_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Messages are equal only if the count's has flag and value match and both lists have the same
    /// length with equal elements at each position.
    /// </summary>
    public override bool Equals(object obj) {
      CCAchievementSubData other = obj as CCAchievementSubData;
      if (other == null) return false;
      if (hasPointsCount != other.hasPointsCount || (hasPointsCount && !pointsCount_.Equals(other.pointsCount_))) return false;
      // The length check comes first, so the loop below never indexes past the end of other's
      // list.
      if(achSubItems_.Count != other.achSubItems_.Count) return false;
      for(int ix=0; ix < achSubItems_.Count; ix++)
          if(!achSubItems_[ix].Equals(other.achSubItems_[ix])) { return false; }
      return true;
    }
    
    /// <summary>
    /// The count is printed with its has flag; the list is passed whole, so an empty list prints no
    /// entries.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("points_count", hasPointsCount, pointsCount_, writer);
      PrintField("ach_sub_items", achSubItems_, writer);
    }
    
    public static CCAchievementSubData ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCAchievementSubData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCAchievementSubData ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCAchievementSubData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCAchievementSubData ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCAchievementSubData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCAchievementSubData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCAchievementSubData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCAchievementSubData ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCAchievementSubData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the list so that later Add or Set calls on a built message's list fail instead of
    /// changing it.
    /// </summary>
    private CCAchievementSubData MakeReadOnly() {
      achSubItems_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCAchievementSubData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CCAchievementSubData, Builder> {
      private bool resultIsReadOnly;
      private CCAchievementSubData result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCAchievementSubData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copies a shared result into a new instance with its own open list before any change, so
      /// the list of a built or default message is never modified.
      /// </summary>
      private CCAchievementSubData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCAchievementSubData original = result;
          result = new CCAchievementSubData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCAchievementSubData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCAchievementSubData DefaultInstanceForType {
        get { return global::com.simple.proto.CCAchievementSubData.DefaultInstance; }
      }

      /// <summary>
      /// Sealing here freezes the list through MakeReadOnly; later changes on this builder then
      /// start from a fresh copy.
      /// </summary>
      public override CCAchievementSubData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCAchievementSubData) {
          return MergeFrom((CCAchievementSubData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The scalar count is overwritten when other has it set, but list elements are appended, so
      /// merging two messages with 2 and 3 items gives 5 items.
      /// </summary>
      public override Builder MergeFrom(CCAchievementSubData other) {
        if (other == global::com.simple.proto.CCAchievementSubData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPointsCount) {
          PointsCount = other.PointsCount;
        }
        // Skipping an empty list avoids touching the list when there is nothing to add.
        if (other.achSubItems_.Count != 0) {
          result.achSubItems_.Add(other.achSubItems_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as CCAchievementSubItem's parser; each occurrence of tag 18 adds parsed
      /// items to the list rather than replacing it.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Named input maps "ach_sub_items" to 18 and "points_count" to 8 through a binary search
          // of the sorted names.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCAchievementSubDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCAchievementSubDataFieldTags[field_ordinal];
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
            case 8: {
              result.hasPointsCount = input.ReadInt32(ref result.pointsCount_);
              break;
            }
            // Tag 18 is the length-delimited form of field 2.
            case 18: {
              // Each element is parsed starting from CCAchievementSubItem's default instance and
              // appended to the builder's private list.
              input.ReadMessageArray(tag, field_name, result.achSubItems_, global::com.simple.proto.CCAchievementSubItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasPointsCount {
        get { return result.hasPointsCount; }
      }
      public int PointsCount {
        get { return result.PointsCount; }
        set { SetPointsCount(value); }
      }
      public Builder SetPointsCount(int value) {
        PrepareBuilder();
        result.hasPointsCount = true;
        result.pointsCount_ = value;
        return this;
      }
      public Builder ClearPointsCount() {
        PrepareBuilder();
        result.hasPointsCount = false;
        result.pointsCount_ = 0;
        return this;
      }
      
      /// <summary>
      /// Even reading the list through this property makes result private first, because the
      /// returned list is the live, changeable list of the builder's instance.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCAchievementSubItem> AchSubItemsList {
        get { return PrepareBuilder().achSubItems_; }
      }
      public int AchSubItemsCount {
        get { return result.AchSubItemsCount; }
      }
      public global::com.simple.proto.CCAchievementSubItem GetAchSubItems(int index) {
        return result.GetAchSubItems(index);
      }
      /// <summary>
      /// Rejects a null value before copying result, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetAchSubItems(int index, global::com.simple.proto.CCAchievementSubItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.achSubItems_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the nested builder at call time, so later changes to builderForValue do not reach
      /// this list.
      /// </summary>
      public Builder SetAchSubItems(int index, global::com.simple.proto.CCAchievementSubItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.achSubItems_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Rejects null before changing anything, then appends at the end of the list.
      /// </summary>
      public Builder AddAchSubItems(global::com.simple.proto.CCAchievementSubItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.achSubItems_.Add(value);
        return this;
      }
      public Builder AddAchSubItems(global::com.simple.proto.CCAchievementSubItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.achSubItems_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the given items in enumeration order after any existing ones.
      /// </summary>
      public Builder AddRangeAchSubItems(scg::IEnumerable<global::com.simple.proto.CCAchievementSubItem> values) {
        PrepareBuilder();
        result.achSubItems_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's private list; a message built earlier keeps its frozen list.
      /// </summary>
      public Builder ClearAchSubItems() {
        PrepareBuilder();
        result.achSubItems_.Clear();
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
