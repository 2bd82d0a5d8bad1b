/*
 * Holds a message of five optional fields (four 32-bit integers and one boolean), with a mutable
 * Builder, and converts it to and from the protocol buffers wire format. Each field pairs a value
 * with a presence flag, and only present fields are written, sized, hashed, compared and printed.
 * A Builder shares an existing instance until its first change and then copies it, so a message
 * returned by BuildPartial, or DefaultInstance, is not altered by later setter calls on that
 * builder. Parsing runs through a Builder's MergeFrom, which reads tags until the input ends and
 * fills fields by tag, then BuildParsed returns the result.
 */
using pb = global::Google.ProtocolBuffers;
#pragma warning disable 1591
#region Designer generated code

using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CCQuestItem : pb::GeneratedMessageLite<CCQuestItem, CCQuestItem.Builder> {
    /// <summary>
    /// Every presence flag is false here. Each new Builder starts from this instance, and
    /// Builder.MergeFrom skips it by reference as having nothing to merge.
    /// </summary>
    private static readonly CCQuestItem defaultInstance = new CCQuestItem().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom finds names with Array.BinarySearch. WriteTo
    /// picks names by index, so field 1's name sits at index 1 and field 2's at index 3; reordering
    /// breaks both uses.
    /// </summary>
    private static readonly string[] _cCQuestItemFieldNames = new string[] { "has_reward", "quest_big_type", "quest_id", "quest_sub_type", "quest_value" };
    /// <summary>
    /// Parallel to the name table. Each tag is the field number times 8 plus wire type 0 (varint):
    /// has_reward is field 4, giving 32, and quest_big_type is field 1, giving 8.
    /// </summary>
    private static readonly uint[] _cCQuestItemFieldTags = new uint[] { 32, 8, 40, 16, 24 };

    private CCQuestItem() { }
    
    public static CCQuestItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCQuestItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCQuestItem ThisMessage {
      get { return this; }
    }
    
    public const int QuestBigTypeFieldNumber = 1;
    private bool hasQuestBigType;
    private int questBigType_;
    public bool HasQuestBigType {
      get { return hasQuestBigType; }
    }
    public int QuestBigType {
      get { return questBigType_; }
    }
    
    public const int QuestSubTypeFieldNumber = 2;
    private bool hasQuestSubType;
    private int questSubType_;
    public bool HasQuestSubType {
      get { return hasQuestSubType; }
    }
    public int QuestSubType {
      get { return questSubType_; }
    }
    
    public const int QuestValueFieldNumber = 3;
    private bool hasQuestValue;
    private int questValue_;
    public bool HasQuestValue {
      get { return hasQuestValue; }
    }
    public int QuestValue {
      get { return questValue_; }
    }
    
    public const int HasRewardFieldNumber = 4;
    private bool hasHasReward;
    private bool hasReward_;
    public bool HasHasReward {
      get { return hasHasReward; }
    }
    public bool HasReward {
      get { return hasReward_; }
    }
    
    public const int QuestIdFieldNumber = 5;
    private bool hasQuestId;
    private int questId_;
    public bool HasQuestId {
      get { return hasQuestId; }
    }
    public int QuestId {
      get { return questId_; }
    }
    
    /// <summary>
    /// No field is required, so any combination of present fields counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fills the memoized size before writing. Fields go out in field-number order, and each takes
    /// its name from the sorted table by position rather than by field number.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCQuestItemFieldNames;
      if (hasQuestBigType) {
        output.WriteInt32(1, field_names[1], QuestBigType);
      }
      if (hasQuestSubType) {
        output.WriteInt32(2, field_names[3], QuestSubType);
      }
      if (hasQuestValue) {
        output.WriteInt32(3, field_names[4], QuestValue);
      }
      if (hasHasReward) {
        output.WriteBool(4, field_names[0], HasReward);
      }
      if (hasQuestId) {
        output.WriteInt32(5, field_names[2], QuestId);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. Once set, the cached value is never reset within this class.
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
    /// Sums each present field's tag and value bytes. Example: QuestBigType = 5 and HasReward =
    /// true, nothing else set, gives 2 + 2 = 4 bytes. A negative int32 takes 10 value bytes under
    /// varint encoding, so QuestBigType = -1 alone gives 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasQuestBigType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, QuestBigType);
      }
      if (hasQuestSubType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, QuestSubType);
      }
      if (hasQuestValue) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, QuestValue);
      }
      if (hasHasReward) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, HasReward);
      }
      if (hasQuestId) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, QuestId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present value. Absent fields add nothing, so
    /// messages that Equals accepts hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasQuestBigType) hash ^= questBigType_.GetHashCode();
      if (hasQuestSubType) hash ^= questSubType_.GetHashCode();
      if (hasQuestValue) hash ^= questValue_.GetHashCode();
      if (hasHasReward) hash ^= hasReward_.GetHashCode();
      if (hasQuestId) hash ^= questId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence flags must match, and values are compared only when present. A cleared field (flag
    /// false, value reset) therefore equals one that was never set.
    /// </summary>
    public override bool Equals(object obj) {
      CCQuestItem other = obj as CCQuestItem;
      if (other == null) return false;
      if (hasQuestBigType != other.hasQuestBigType || (hasQuestBigType && !questBigType_.Equals(other.questBigType_))) return false;
      if (hasQuestSubType != other.hasQuestSubType || (hasQuestSubType && !questSubType_.Equals(other.questSubType_))) return false;
      if (hasQuestValue != other.hasQuestValue || (hasQuestValue && !questValue_.Equals(other.questValue_))) return false;
      if (hasHasReward != other.hasHasReward || (hasHasReward && !hasReward_.Equals(other.hasReward_))) return false;
      if (hasQuestId != other.hasQuestId || (hasQuestId && !questId_.Equals(other.questId_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField receives each presence flag along with its value, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("quest_big_type", hasQuestBigType, questBigType_, writer);
      PrintField("quest_sub_type", hasQuestSubType, questSubType_, writer);
      PrintField("quest_value", hasQuestValue, questValue_, writer);
      PrintField("has_reward", hasHasReward, hasReward_, writer);
      PrintField("quest_id", hasQuestId, questId_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each ParseFrom overload merges the input into a fresh Builder and returns BuildParsed's
    /// message.
    /// </summary>
    public static CCQuestItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCQuestItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCQuestItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCQuestItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCQuestItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCQuestItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and parses only that many bytes, so several messages can
    /// follow each other in one stream.
    /// </summary>
    public static CCQuestItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCQuestItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCQuestItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCQuestItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. What stops later edits is the Builder's
    /// resultIsReadOnly flag, not anything this method sets.
    /// </summary>
    private CCQuestItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new builder shares the prototype until its first change.
    /// </summary>
    public static Builder CreateBuilder(CCQuestItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CCQuestItem, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message), so it has to be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCQuestItem result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCQuestItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Replaces a shared result with a new instance and merges the old values into it. The nested
      /// MergeFrom calls this again, but the flag is already false, so no copy repeats. When the
      /// original is DefaultInstance, MergeFrom returns early and the copy starts empty.
      /// </summary>
      private CCQuestItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCQuestItem original = result;
          result = new CCQuestItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCQuestItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the reference instead of resetting fields, so a message built earlier keeps its
      /// values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone. A result still being edited is copied field
      /// by field, so neither builder's later changes reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCQuestItem DefaultInstanceForType {
        get { return global::com.simple.proto.CCQuestItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Flips the flag so the next setter copies before writing, leaving the returned message as
      /// it is now.
      /// </summary>
      public override CCQuestItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Any other message type is handed to the base class's merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCQuestItem) {
          return MergeFrom((CCQuestItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only fields that other has present, and keeps current values for the rest. Example:
      /// a builder holding QuestId = 7 merged with a message holding only QuestValue = 3 ends with
      /// QuestId 7 and QuestValue 3.
      /// </summary>
      public override Builder MergeFrom(CCQuestItem other) {
        if (other == global::com.simple.proto.CCQuestItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasQuestBigType) {
          QuestBigType = other.QuestBigType;
        }
        if (other.HasQuestSubType) {
          QuestSubType = other.QuestSubType;
        }
        if (other.HasQuestValue) {
          QuestValue = other.QuestValue;
        }
        if (other.HasHasReward) {
          HasReward = other.HasReward;
        }
        if (other.HasQuestId) {
          QuestId = other.QuestId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input. Fields seen twice keep the last value
      /// read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means the input identified the field by name. The name is mapped to
          // its numeric tag through the sorted table, and an unknown name is passed on as an
          // unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCQuestItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCQuestItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 without a name cannot be a valid field and aborts parsing.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops the merge here, leaving the rest of the input for the
              // caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // This also covers a known field number read with another wire type. For example,
              // tag 10 (field 1, length-delimited) is not case 8, so it goes to ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read's return value becomes the presence flag, so a field counts as present
              // only when its value was actually read.
              result.hasQuestBigType = input.ReadInt32(ref result.questBigType_);
              break;
            }
            case 16: {
              result.hasQuestSubType = input.ReadInt32(ref result.questSubType_);
              break;
            }
            case 24: {
              result.hasQuestValue = input.ReadInt32(ref result.questValue_);
              break;
            }
            case 32: {
              result.hasHasReward = input.ReadBool(ref result.hasReward_);
              break;
            }
            case 40: {
              result.hasQuestId = input.ReadInt32(ref result.questId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasQuestBigType {
        get { return result.hasQuestBigType; }
      }
      public int QuestBigType {
        get { return result.QuestBigType; }
        set { SetQuestBigType(value); }
      }
      /// <summary>
      /// Setting any value, including 0, marks the field present, so it is then written and
      /// compared, unlike a cleared field.
      /// </summary>
      public Builder SetQuestBigType(int value) {
        PrepareBuilder();
        result.hasQuestBigType = true;
        result.questBigType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value, so Equals, GetHashCode and WriteTo all treat
      /// the field as never set.
      /// </summary>
      public Builder ClearQuestBigType() {
        PrepareBuilder();
        result.hasQuestBigType = false;
        result.questBigType_ = 0;
        return this;
      }
      
      public bool HasQuestSubType {
        get { return result.hasQuestSubType; }
      }
      public int QuestSubType {
        get { return result.QuestSubType; }
        set { SetQuestSubType(value); }
      }
      public Builder SetQuestSubType(int value) {
        PrepareBuilder();
        result.hasQuestSubType = true;
        result.questSubType_ = value;
        return this;
      }
      public Builder ClearQuestSubType() {
        PrepareBuilder();
        result.hasQuestSubType = false;
        result.questSubType_ = 0;
        return this;
      }
      
      public bool HasQuestValue {
        get { return result.hasQuestValue; }
      }
      public int QuestValue {
        get { return result.QuestValue; }
        set { SetQuestValue(value); }
      }
      public Builder SetQuestValue(int value) {
        PrepareBuilder();
        result.hasQuestValue = true;
        result.questValue_ = value;
        return this;
      }
      public Builder ClearQuestValue() {
        PrepareBuilder();
        result.hasQuestValue = false;
        result.questValue_ = 0;
        return this;
      }
      
      public bool HasHasReward {
        get { return result.hasHasReward; }
      }
      public bool HasReward {
        get { return result.HasReward; }
        set { SetHasReward(value); }
      }
      public Builder SetHasReward(bool value) {
        PrepareBuilder();
        result.hasHasReward = true;
        result.hasReward_ = value;
        return this;
      }
      public Builder ClearHasReward() {
        PrepareBuilder();
        result.hasHasReward = false;
        result.hasReward_ = false;
        return this;
      }
      
      public bool HasQuestId {
        get { return result.hasQuestId; }
      }
      public int QuestId {
        get { return result.QuestId; }
        set { SetQuestId(value); }
      }
      public Builder SetQuestId(int value) {
        PrepareBuilder();
        result.hasQuestId = true;
        result.questId_ = value;
        return this;
      }
      public Builder ClearQuestId() {
        PrepareBuilder();
        result.hasQuestId = false;
        result.questId_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading SimpleProto.Descriptor runs SimpleProto's static initialization before CCQuestItem
    /// is first used. The comparison result itself is discarded.
    /// </summary>
    static CCQuestItem() {
      object.ReferenceEquals(com.simple.proto.SimpleProto.Descriptor, null);
    }
    #endregion
  }
  
}

#endregion
#pragma warning restore 1591
