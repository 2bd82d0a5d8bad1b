/*
 * Keeps an immutable protocol buffers lite message with eleven optional fields, paired with a
 * mutable Builder that creates and edits it. The fields are long, int and bool scalars plus three
 * nested CCQuestItem messages, and each field has its own presence flag. Parsing goes from the
 * static ParseFrom overloads into Builder.MergeFrom(ICodedInputStream), which fills the builder's
 * result field by field; BuildParsed then hands that result out. WriteTo and CalcSerializedSize
 * emit only fields whose flag is set, and the size is memoized the first time it is computed. The
 * Builder is copy-on-write: it shares a message until the first edit, then works on a private
 * copy.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCQuestData : pb::GeneratedMessageLite<CCQuestData, CCQuestData.Builder> {
    /// <summary>
    /// The shared empty message, with every flag false. Builder() and Clear() point at it instead
    /// of allocating, and Builder.MergeFrom skips it by a reference comparison.
    /// </summary>
    private static readonly CCQuestData defaultInstance = new CCQuestData().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sort order so that Builder.MergeFrom can look them up with
    /// Array.BinarySearch. Entry i here belongs with entry i of the tag array below, and WriteTo
    /// picks names by these indices; for example, index 9 is sys_quest_start_time_mil.
    /// </summary>
    private static readonly string[] _cCQuestDataFieldNames = new string[] { "gifts_last_reward_time_mil", "gifts_reward_round", "gifts_rewarded_index", "quest_item_1", "quest_item_2", "quest_item_3", "scores_count", "scores_reward_index", "scores_reward_round", "sys_quest_start_time_mil", "today_has_changed_quest" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, ORed with the wire type. For example,
    /// 80 = 10&lt;&lt;3 | 0 (varint) belongs to gifts_last_reward_time_mil, and 58 = 7&lt;&lt;3 | 2
    /// (length-delimited) belongs to quest_item_1. If either array is reordered without the other,
    /// names map to the wrong fields.
    /// </summary>
    private static readonly uint[] _cCQuestDataFieldTags = new uint[] { 80, 88, 96, 58, 66, 74, 24, 40, 32, 16, 48 };
    /// <summary>
    /// The constructor is private, so instances come only from defaultInstance and from the
    /// Builder.
    /// </summary>
    private CCQuestData() { }

    static CCQuestData() {
      // Reading SimpleProto.Descriptor runs that class's static initializer before this type is
      // used. The comparison result itself is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCQuestData DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCQuestData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCQuestData ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Every field follows the same pattern: a field number constant, a has-flag and a backing
    /// value. The value getter returns the stored value even when the flag is false, so an unset
    /// scalar reads as 0 or false.
    /// </summary>
    public const int SysQuestStartTimeMilFieldNumber = 2;
    private bool hasSysQuestStartTimeMil;
    private long sysQuestStartTimeMil_;
    public bool HasSysQuestStartTimeMil {
      get { return hasSysQuestStartTimeMil; }
    }
    public long SysQuestStartTimeMil {
      get { return sysQuestStartTimeMil_; }
    }

    public const int ScoresCountFieldNumber = 3;
    private bool hasScoresCount;
    private int scoresCount_;
    public bool HasScoresCount {
      get { return hasScoresCount; }
    }
    public int ScoresCount {
      get { return scoresCount_; }
    }

    public const int ScoresRewardRoundFieldNumber = 4;
    private bool hasScoresRewardRound;
    private int scoresRewardRound_;
    public bool HasScoresRewardRound {
      get { return hasScoresRewardRound; }
    }
    public int ScoresRewardRound {
      get { return scoresRewardRound_; }
    }

    public const int ScoresRewardIndexFieldNumber = 5;
    private bool hasScoresRewardIndex;
    private int scoresRewardIndex_;
    public bool HasScoresRewardIndex {
      get { return hasScoresRewardIndex; }
    }
    public int ScoresRewardIndex {
      get { return scoresRewardIndex_; }
    }

    public const int TodayHasChangedQuestFieldNumber = 6;
    private bool hasTodayHasChangedQuest;
    private bool todayHasChangedQuest_;
    public bool HasTodayHasChangedQuest {
      get { return hasTodayHasChangedQuest; }
    }
    public bool TodayHasChangedQuest {
      get { return todayHasChangedQuest_; }
    }

    public const int QuestItem1FieldNumber = 7;
    private bool hasQuestItem1;
    private global::com.simple.proto.CCQuestItem questItem1_;
    public bool HasQuestItem1 {
      get { return hasQuestItem1; }
    }
    public global::com.simple.proto.CCQuestItem QuestItem1 {
      // questItem1_ is null until it is set, and after ClearQuestItem1. The getter substitutes
      // CCQuestItem.DefaultInstance so callers never receive null; HasQuestItem1 is the only way
      // to tell the two cases apart.
      get { return questItem1_ ?? global::com.simple.proto.CCQuestItem.DefaultInstance; }
    }

    public const int QuestItem2FieldNumber = 8;
    private bool hasQuestItem2;
    private global::com.simple.proto.CCQuestItem questItem2_;
    public bool HasQuestItem2 {
      get { return hasQuestItem2; }
    }
    public global::com.simple.proto.CCQuestItem QuestItem2 {
      get { return questItem2_ ?? global::com.simple.proto.CCQuestItem.DefaultInstance; }
    }

    public const int QuestItem3FieldNumber = 9;
    private bool hasQuestItem3;
    private global::com.simple.proto.CCQuestItem questItem3_;
    public bool HasQuestItem3 {
      get { return hasQuestItem3; }
    }
    public global::com.simple.proto.CCQuestItem QuestItem3 {
      get { return questItem3_ ?? global::com.simple.proto.CCQuestItem.DefaultInstance; }
    }

    public const int GiftsLastRewardTimeMilFieldNumber = 10;
    private bool hasGiftsLastRewardTimeMil;
    private long giftsLastRewardTimeMil_;
    public bool HasGiftsLastRewardTimeMil {
      get { return hasGiftsLastRewardTimeMil; }
    }
    public long GiftsLastRewardTimeMil {
      get { return giftsLastRewardTimeMil_; }
    }

    public const int GiftsRewardRoundFieldNumber = 11;
    private bool hasGiftsRewardRound;
    private int giftsRewardRound_;
    public bool HasGiftsRewardRound {
      get { return hasGiftsRewardRound; }
    }
    public int GiftsRewardRound {
      get { return giftsRewardRound_; }
    }

    public const int GiftsRewardedIndexFieldNumber = 12;
    private bool hasGiftsRewardedIndex;
    private int giftsRewardedIndex_;
    public bool HasGiftsRewardedIndex {
      get { return hasGiftsRewardedIndex; }
    }
    public int GiftsRewardedIndex {
      get { return giftsRewardedIndex_; }
    }

    /// <summary>
    /// No field is required, so a message of this type is complete even with every flag false.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // This call fills memoizedSerializedSize before any bytes are written, so later
      // SerializedSize reads reuse the stored value.
      CalcSerializedSize();
      string[] field_names = _cCQuestDataFieldNames;
      // Fields are written in ascending field-number order, each only when its flag is set. A
      // message with no flags set writes zero bytes.
      if (hasSysQuestStartTimeMil) {
        output.WriteInt64(2, field_names[9], SysQuestStartTimeMil);
      }
      if (hasScoresCount) {
        output.WriteInt32(3, field_names[6], ScoresCount);
      }
      if (hasScoresRewardRound) {
        output.WriteInt32(4, field_names[8], ScoresRewardRound);
      }
      if (hasScoresRewardIndex) {
        output.WriteInt32(5, field_names[7], ScoresRewardIndex);
      }
      if (hasTodayHasChangedQuest) {
        output.WriteBool(6, field_names[10], TodayHasChangedQuest);
      }
      if (hasQuestItem1) {
        // WriteMessage writes the tag, then the nested message's length, then its bytes; that
        // length comes from the nested message's own size calculation.
        output.WriteMessage(7, field_names[3], QuestItem1);
      }
      if (hasQuestItem2) {
        output.WriteMessage(8, field_names[4], QuestItem2);
      }
      if (hasQuestItem3) {
        output.WriteMessage(9, field_names[5], QuestItem3);
      }
      if (hasGiftsLastRewardTimeMil) {
        output.WriteInt64(10, field_names[0], GiftsLastRewardTimeMil);
      }
      if (hasGiftsRewardRound) {
        output.WriteInt32(11, field_names[1], GiftsRewardRound);
      }
      if (hasGiftsRewardedIndex) {
        output.WriteInt32(12, field_names[2], GiftsRewardedIndex);
      }
    }
    
    /// <summary>
    /// The value -1 means "not yet computed", since a real size is never negative. Once computed,
    /// the size is kept for the life of the instance, so the fields must not change afterwards. The
    /// Builder stops editing an instance once BuildPartial has marked it read-only.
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
    /// The size is the sum of tag plus value bytes for each set field. For example, with only
    /// ScoresCount = 5 set, ComputeInt32Size(3, 5) is 1 tag byte plus 1 varint byte, giving 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasSysQuestStartTimeMil) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, SysQuestStartTimeMil);
      }
      if (hasScoresCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ScoresCount);
      }
      if (hasScoresRewardRound) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, ScoresRewardRound);
      }
      if (hasScoresRewardIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, ScoresRewardIndex);
      }
      if (hasTodayHasChangedQuest) {
        size += pb::CodedOutputStream.ComputeBoolSize(6, TodayHasChangedQuest);
      }
      if (hasQuestItem1) {
        // ComputeMessageSize counts the tag, the length prefix and the nested message's serialized
        // size.
        size += pb::CodedOutputStream.ComputeMessageSize(7, QuestItem1);
      }
      if (hasQuestItem2) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, QuestItem2);
      }
      if (hasQuestItem3) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, QuestItem3);
      }
      if (hasGiftsLastRewardTimeMil) {
        size += pb::CodedOutputStream.ComputeInt64Size(10, GiftsLastRewardTimeMil);
      }
      if (hasGiftsRewardRound) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, GiftsRewardRound);
      }
      if (hasGiftsRewardedIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, GiftsRewardedIndex);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // The hash starts from the type's hash and XORs in each set field's hash. Unset fields add
      // nothing, which matches Equals: it also ignores stored values whose flags are false.
      int hash = GetType().GetHashCode();
      if (hasSysQuestStartTimeMil) hash ^= sysQuestStartTimeMil_.GetHashCode();
      if (hasScoresCount) hash ^= scoresCount_.GetHashCode();
      if (hasScoresRewardRound) hash ^= scoresRewardRound_.GetHashCode();
      if (hasScoresRewardIndex) hash ^= scoresRewardIndex_.GetHashCode();
      if (hasTodayHasChangedQuest) hash ^= todayHasChangedQuest_.GetHashCode();
      if (hasQuestItem1) hash ^= questItem1_.GetHashCode();
      if (hasQuestItem2) hash ^= questItem2_.GetHashCode();
      if (hasQuestItem3) hash ^= questItem3_.GetHashCode();
      if (hasGiftsLastRewardTimeMil) hash ^= giftsLastRewardTimeMil_.GetHashCode();
      if (hasGiftsRewardRound) hash ^= giftsRewardRound_.GetHashCode();
      if (hasGiftsRewardedIndex) hash ^= giftsRewardedIndex_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCQuestData other = obj as CCQuestData;
      // For each field, the presence flags must match, and the values are compared only when the
      // flag is set. For example, two messages that both have hasScoresCount false but different
      // scoresCount_ values still compare equal.
      if (other == null) return false;
      if (hasSysQuestStartTimeMil != other.hasSysQuestStartTimeMil || (hasSysQuestStartTimeMil && !sysQuestStartTimeMil_.Equals(other.sysQuestStartTimeMil_))) return false;
      if (hasScoresCount != other.hasScoresCount || (hasScoresCount && !scoresCount_.Equals(other.scoresCount_))) return false;
      if (hasScoresRewardRound != other.hasScoresRewardRound || (hasScoresRewardRound && !scoresRewardRound_.Equals(other.scoresRewardRound_))) return false;
      if (hasScoresRewardIndex != other.hasScoresRewardIndex || (hasScoresRewardIndex && !scoresRewardIndex_.Equals(other.scoresRewardIndex_))) return false;
      if (hasTodayHasChangedQuest != other.hasTodayHasChangedQuest || (hasTodayHasChangedQuest && !todayHasChangedQuest_.Equals(other.todayHasChangedQuest_))) return false;
      // When hasQuestItem1 is true, questItem1_ is non-null: every Builder path that sets the flag
      // stores a message it has null-checked or just built. That is why questItem1_.Equals is
      // called without a guard.
      if (hasQuestItem1 != other.hasQuestItem1 || (hasQuestItem1 && !questItem1_.Equals(other.questItem1_))) return false;
      if (hasQuestItem2 != other.hasQuestItem2 || (hasQuestItem2 && !questItem2_.Equals(other.questItem2_))) return false;
      if (hasQuestItem3 != other.hasQuestItem3 || (hasQuestItem3 && !questItem3_.Equals(other.questItem3_))) return false;
      if (hasGiftsLastRewardTimeMil != other.hasGiftsLastRewardTimeMil || (hasGiftsLastRewardTimeMil && !giftsLastRewardTimeMil_.Equals(other.giftsLastRewardTimeMil_))) return false;
      if (hasGiftsRewardRound != other.hasGiftsRewardRound || (hasGiftsRewardRound && !giftsRewardRound_.Equals(other.giftsRewardRound_))) return false;
      if (hasGiftsRewardedIndex != other.hasGiftsRewardedIndex || (hasGiftsRewardedIndex && !giftsRewardedIndex_.Equals(other.giftsRewardedIndex_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Each field's presence flag is passed along with its value, and the fields are printed in
      // field-number order rather than in the order of _cCQuestDataFieldNames.
      PrintField("sys_quest_start_time_mil", hasSysQuestStartTimeMil, sysQuestStartTimeMil_, writer);
      PrintField("scores_count", hasScoresCount, scoresCount_, writer);
      PrintField("scores_reward_round", hasScoresRewardRound, scoresRewardRound_, writer);
      PrintField("scores_reward_index", hasScoresRewardIndex, scoresRewardIndex_, writer);
      PrintField("today_has_changed_quest", hasTodayHasChangedQuest, todayHasChangedQuest_, writer);
      PrintField("quest_item_1", hasQuestItem1, questItem1_, writer);
      PrintField("quest_item_2", hasQuestItem2, questItem2_, writer);
      PrintField("quest_item_3", hasQuestItem3, questItem3_, writer);
      PrintField("gifts_last_reward_time_mil", hasGiftsLastRewardTimeMil, giftsLastRewardTimeMil_, writer);
      PrintField("gifts_reward_round", hasGiftsRewardRound, giftsRewardRound_, writer);
      PrintField("gifts_rewarded_index", hasGiftsRewardedIndex, giftsRewardedIndex_, writer);
    }
    public static CCQuestData ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload creates a fresh Builder, merges the input into it and returns
      // BuildParsed. The overloads that take an ExtensionRegistry pass it down to nested message
      // reads.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCQuestData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCQuestData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCQuestData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCQuestData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCQuestData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCQuestData ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited forms expect a varint length prefix before the message bytes. This lets
      // several messages be read one after another from the same stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCQuestData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCQuestData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCQuestData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCQuestData MakeReadOnly() {
      // Returns the same instance unchanged. Whether an instance may still be edited is tracked by
      // the Builder's resultIsReadOnly flag, not by the message itself.
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first edit, so ToBuilder copies nothing up
    /// front.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCQuestData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCQuestData, Builder> {
      /// <summary>
      /// When true, result may be shared with other code, because it is the default instance, a
      /// prototype or a message already returned by BuildPartial. It must therefore be copied
      /// before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private CCQuestData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(CCQuestData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// This is the copy-on-write step. The flag is cleared before MergeFrom(original) because
      /// MergeFrom itself calls PrepareBuilder; with the flag still true, that call would recurse.
      /// For example, new Builder().SetScoresCount(5) allocates a new instance here, MergeFrom
      /// returns at once because original is DefaultInstance, and then 5 is stored.
      /// </summary>
      private CCQuestData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCQuestData original = result;
          result = new CCQuestData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get {
          return result.IsInitialized;
        }
      }
      
      protected override CCQuestData MessageBeingBuilt {
        // Base-class code that reaches the message through this property always gets a private,
        // editable copy.
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops all edits without allocating. The next setter copies the empty default instance
        // again.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can simply be shared by one more builder. An editable result is copied
        // field by field into a new builder, so the two builders never edit the same instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCQuestData DefaultInstanceForType {
        get { return global::com.simple.proto.CCQuestData.DefaultInstance; }
      }
      
      public override CCQuestData BuildPartial() {
        // Calling BuildPartial again with no edits in between returns the same instance. Setting
        // the flag here makes the next setter copy first, so the message already returned stays
        // unchanged.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Any other message type is handed to the base class's MergeFrom.
        if (other is CCQuestData) {
          return MergeFrom((CCQuestData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCQuestData other) {
        // The default instance is skipped by reference, with no copy. Scalar fields that are set
        // in other overwrite this builder's values, while set nested messages are merged through
        // MergeQuestItemN instead of replaced.
        if (other == global::com.simple.proto.CCQuestData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSysQuestStartTimeMil) {
          SysQuestStartTimeMil = other.SysQuestStartTimeMil;
        }
        if (other.HasScoresCount) {
          ScoresCount = other.ScoresCount;
        }
        if (other.HasScoresRewardRound) {
          ScoresRewardRound = other.ScoresRewardRound;
        }
        if (other.HasScoresRewardIndex) {
          ScoresRewardIndex = other.ScoresRewardIndex;
        }
        if (other.HasTodayHasChangedQuest) {
          TodayHasChangedQuest = other.TodayHasChangedQuest;
        }
        if (other.HasQuestItem1) {
          MergeQuestItem1(other.QuestItem1);
        }
        if (other.HasQuestItem2) {
          MergeQuestItem2(other.QuestItem2);
        }
        if (other.HasQuestItem3) {
          MergeQuestItem3(other.QuestItem3);
        }
        if (other.HasGiftsLastRewardTimeMil) {
          GiftsLastRewardTimeMil = other.GiftsLastRewardTimeMil;
        }
        if (other.HasGiftsRewardRound) {
          GiftsRewardRound = other.GiftsRewardRound;
        }
        if (other.HasGiftsRewardedIndex) {
          GiftsRewardedIndex = other.GiftsRewardedIndex;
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
        // ReadTag returns false at the end of the input, which ends the loop and returns this
        // builder.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name means the input names its fields instead of numbering
          // them. The name is looked up by binary search and replaced with its tag from the
          // parallel array. Unknown names go to ParseUnknownField, and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCQuestDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCQuestDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot be a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, and the rest of
              // the input is left to the caller. Other unrecognised tags are handed to
              // ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 16: {
              // The Read call's return value becomes the presence flag. The value is written
              // straight into result, which PrepareBuilder has already made editable.
              result.hasSysQuestStartTimeMil = input.ReadInt64(ref result.sysQuestStartTimeMil_);
              break;
            }
            case 24: {
              result.hasScoresCount = input.ReadInt32(ref result.scoresCount_);
              break;
            }
            case 32: {
              result.hasScoresRewardRound = input.ReadInt32(ref result.scoresRewardRound_);
              break;
            }
            case 40: {
              result.hasScoresRewardIndex = input.ReadInt32(ref result.scoresRewardIndex_);
              break;
            }
            
            case 48: {
              result.hasTodayHasChangedQuest = input.ReadBool(ref result.todayHasChangedQuest_);
              break;
            }
            case 58: {
              // Any QuestItem1 already present is loaded into the sub-builder first. If field 7
              // appears twice in the input, the second occurrence is then merged into the first
              // instead of replacing it.
              global::com.simple.proto.CCQuestItem.Builder subBuilder = global::com.simple.proto.CCQuestItem.CreateBuilder();
              if (result.hasQuestItem1) {
                subBuilder.MergeFrom(QuestItem1);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // This assignment goes through the Builder's QuestItem1 setter, which calls
              // SetQuestItem1. BuildPartial is used so the nested message's initialization is not
              // checked at this point.
              QuestItem1 = subBuilder.BuildPartial();
              break;
            }
            case 66: {
              global::com.simple.proto.CCQuestItem.Builder subBuilder = global::com.simple.proto.CCQuestItem.CreateBuilder();
              if (result.hasQuestItem2) {
                subBuilder.MergeFrom(QuestItem2);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Same merge rule as field 7, applied to field 8.
              QuestItem2 = subBuilder.BuildPartial();
              break;
            }
            case 74: {
              global::com.simple.proto.CCQuestItem.Builder subBuilder = global::com.simple.proto.CCQuestItem.CreateBuilder();
              if (result.hasQuestItem3) {
                subBuilder.MergeFrom(QuestItem3);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Same merge rule as field 7, applied to field 9.
              QuestItem3 = subBuilder.BuildPartial();
              break;
            }
            case 80: {
              result.hasGiftsLastRewardTimeMil = input.ReadInt64(ref result.giftsLastRewardTimeMil_);
              break;
            }
            case 88: {
              result.hasGiftsRewardRound = input.ReadInt32(ref result.giftsRewardRound_);
              break;
            }
            case 96: {
              result.hasGiftsRewardedIndex = input.ReadInt32(ref result.giftsRewardedIndex_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasSysQuestStartTimeMil {
        get { return result.hasSysQuestStartTimeMil; }
      }
      public long SysQuestStartTimeMil {
        get { return result.SysQuestStartTimeMil; }
        set { SetSysQuestStartTimeMil(value); }
      }
      /// <summary>
      /// Each scalar setter calls PrepareBuilder first, so a shared instance is never modified. It
      /// then sets the flag, stores the value and returns this builder for chaining.
      /// </summary>
      public Builder SetSysQuestStartTimeMil(long value) {
        PrepareBuilder();
        result.hasSysQuestStartTimeMil = true;
        result.sysQuestStartTimeMil_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the flag and puts back the default value 0, so the getter reads the same
      /// as on a message where the field was never set.
      /// </summary>
      public Builder ClearSysQuestStartTimeMil() {
        PrepareBuilder();
        result.hasSysQuestStartTimeMil = false;
        result.sysQuestStartTimeMil_ = 0L;
        return this;
      }
      
      public bool HasScoresCount {
        get { return result.hasScoresCount; }
      }
      public int ScoresCount {
        get { return result.ScoresCount; }
        set { SetScoresCount(value); }
      }
      /// <summary>
      /// Any int value, including 0 and negative values, is stored and marks the field as present;
      /// a present 0 is still written by WriteTo.
      /// </summary>
      public Builder SetScoresCount(int value) {
        PrepareBuilder();
        result.hasScoresCount = true;
        result.scoresCount_ = value;
        return this;
      }
      public Builder ClearScoresCount() {
        PrepareBuilder();
        result.hasScoresCount = false;
        result.scoresCount_ = 0;
        return this;
      }
      
      public bool HasScoresRewardRound {
        get { return result.hasScoresRewardRound; }
      }
      public int ScoresRewardRound {
        get { return result.ScoresRewardRound; }
        set { SetScoresRewardRound(value); }
      }
      public Builder SetScoresRewardRound(int value) {
        PrepareBuilder();
        result.hasScoresRewardRound = true;
        result.scoresRewardRound_ = value;
        return this;
      }
      public Builder ClearScoresRewardRound() {
        PrepareBuilder();
        result.hasScoresRewardRound = false;
        result.scoresRewardRound_ = 0;
        return this;
      }
      
      public bool HasScoresRewardIndex {
        get { return result.hasScoresRewardIndex; }
      }
      public int ScoresRewardIndex {
        get { return result.ScoresRewardIndex; }
        set { SetScoresRewardIndex(value); }
      }
      public Builder SetScoresRewardIndex(int value) {
        PrepareBuilder();
        result.hasScoresRewardIndex = true;
        result.scoresRewardIndex_ = value;
        return this;
      }
      public Builder ClearScoresRewardIndex() {
        PrepareBuilder();
        result.hasScoresRewardIndex = false;
        result.scoresRewardIndex_ = 0;
        return this;
      }
      
      public bool HasTodayHasChangedQuest {
        get { return result.hasTodayHasChangedQuest; }
      }
      public bool TodayHasChangedQuest {
        get { return result.TodayHasChangedQuest; }
        set { SetTodayHasChangedQuest(value); }
      }
      /// <summary>
      /// Storing false still marks the field as present, which differs from a cleared field that
      /// only reads as false.
      /// </summary>
      public Builder SetTodayHasChangedQuest(bool value) {
        PrepareBuilder();
        result.hasTodayHasChangedQuest = true;
        result.todayHasChangedQuest_ = value;
        return this;
      }
      public Builder ClearTodayHasChangedQuest() {
        PrepareBuilder();
        result.hasTodayHasChangedQuest = false;
        result.todayHasChangedQuest_ = false;
        return this;
      }
      
      public bool HasQuestItem1 {
        get { return result.hasQuestItem1; }
      }
      public global::com.simple.proto.CCQuestItem QuestItem1 {
        get { return result.QuestItem1; }
        set { SetQuestItem1(value); }
      }
      public Builder SetQuestItem1(global::com.simple.proto.CCQuestItem value) {
        // A null value throws before PrepareBuilder runs, so a failed call leaves the builder
        // unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasQuestItem1 = true;
        result.questItem1_ = value;
        return this;
      }
      public Builder SetQuestItem1(global::com.simple.proto.CCQuestItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasQuestItem1 = true;
        // Build is called on the given builder, and the message it returns is stored; later edits
        // to that builder do not reach this field.
        result.questItem1_ = builderForValue.Build();
        return this;
      }
      public Builder MergeQuestItem1(global::com.simple.proto.CCQuestItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // When a non-default QuestItem1 is already present, value is merged into a copy of it
        // through a new CCQuestItem builder, and the copy replaces the old one. Otherwise value is
        // stored by reference. For example, with no QuestItem1 set yet, the merge is the same as
        // SetQuestItem1(value).
        if (result.hasQuestItem1 &&
            result.questItem1_ != global::com.simple.proto.CCQuestItem.DefaultInstance) {
            result.questItem1_ = global::com.simple.proto.CCQuestItem.CreateBuilder(result.questItem1_).MergeFrom(value).BuildPartial();
        } else {
          result.questItem1_ = value;
        }
        result.hasQuestItem1 = true;
        return this;
      }
      public Builder ClearQuestItem1() {
        PrepareBuilder();
        result.hasQuestItem1 = false;
        // The field goes back to null, so the getter again returns CCQuestItem.DefaultInstance.
        result.questItem1_ = null;
        return this;
      }
      
      public bool HasQuestItem2 {
        get { return result.hasQuestItem2; }
      }
      public global::com.simple.proto.CCQuestItem QuestItem2 {
        get { return result.QuestItem2; }
        set { SetQuestItem2(value); }
      }
      public Builder SetQuestItem2(global::com.simple.proto.CCQuestItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasQuestItem2 = true;
        result.questItem2_ = value;
        return this;
      }
      public Builder SetQuestItem2(global::com.simple.proto.CCQuestItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasQuestItem2 = true;
        result.questItem2_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Uses the same merge-or-replace rule as MergeQuestItem1, applied to questItem2_.
      /// </summary>
      public Builder MergeQuestItem2(global::com.simple.proto.CCQuestItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasQuestItem2 &&
            result.questItem2_ != global::com.simple.proto.CCQuestItem.DefaultInstance) {
            result.questItem2_ = global::com.simple.proto.CCQuestItem.CreateBuilder(result.questItem2_).MergeFrom(value).BuildPartial();
        } else {
          result.questItem2_ = value;
        }
        result.hasQuestItem2 = true;
        return this;
      }
      public Builder ClearQuestItem2() {
        PrepareBuilder();
        result.hasQuestItem2 = false;
        // The field goes back to null, so the QuestItem2 getter falls back to the default
        // instance.
        result.questItem2_ = null;
        return this;
      }
      
      public bool HasQuestItem3 {
        get { return result.hasQuestItem3; }
      }
      public global::com.simple.proto.CCQuestItem QuestItem3 {
        get { return result.QuestItem3; }
        set { SetQuestItem3(value); }
      }
      public Builder SetQuestItem3(global::com.simple.proto.CCQuestItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasQuestItem3 = true;
        result.questItem3_ = value;
        return this;
      }
      public Builder SetQuestItem3(global::com.simple.proto.CCQuestItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasQuestItem3 = true;
        result.questItem3_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Uses the same merge-or-replace rule as MergeQuestItem1, applied to questItem3_.
      /// </summary>
      public Builder MergeQuestItem3(global::com.simple.proto.CCQuestItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasQuestItem3 &&
            result.questItem3_ != global::com.simple.proto.CCQuestItem.DefaultInstance) {
            result.questItem3_ = global::com.simple.proto.CCQuestItem.CreateBuilder(result.questItem3_).MergeFrom(value).BuildPartial();
        } else {
          result.questItem3_ = value;
        }
        result.hasQuestItem3 = true;
        return this;
      }
      public Builder ClearQuestItem3() {
        PrepareBuilder();
        result.hasQuestItem3 = false;
        // The field goes back to null, so the QuestItem3 getter falls back to the default
        // instance.
        result.questItem3_ = null;
        return this;
      }
      
      public bool HasGiftsLastRewardTimeMil {
        get { return result.hasGiftsLastRewardTimeMil; }
      }
      public long GiftsLastRewardTimeMil {
        get { return result.GiftsLastRewardTimeMil; }
        set { SetGiftsLastRewardTimeMil(value); }
      }
      /// <summary>
      /// Any long value is stored as given; WriteTo emits it as an int64 varint on field 10.
      /// </summary>
      public Builder SetGiftsLastRewardTimeMil(long value) {
        PrepareBuilder();
        result.hasGiftsLastRewardTimeMil = true;
        result.giftsLastRewardTimeMil_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the flag and puts back 0L, matching a message where the field was never
      /// set.
      /// </summary>
      public Builder ClearGiftsLastRewardTimeMil() {
        PrepareBuilder();
        result.hasGiftsLastRewardTimeMil = false;
        result.giftsLastRewardTimeMil_ = 0L;
        return this;
      }
      
      public bool HasGiftsRewardRound {
        get { return result.hasGiftsRewardRound; }
      }
      public int GiftsRewardRound {
        get { return result.GiftsRewardRound; }
        set { SetGiftsRewardRound(value); }
      }
      public Builder SetGiftsRewardRound(int value) {
        PrepareBuilder();
        result.hasGiftsRewardRound = true;
        result.giftsRewardRound_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the flag and puts back 0, matching a message where the field was never
      /// set.
      /// </summary>
      public Builder ClearGiftsRewardRound() {
        PrepareBuilder();
        result.hasGiftsRewardRound = false;
        result.giftsRewardRound_ = 0;
        return this;
      }
      
      public bool HasGiftsRewardedIndex {
        get { return result.hasGiftsRewardedIndex; }
      }
      public int GiftsRewardedIndex {
        get { return result.GiftsRewardedIndex; }
        set { SetGiftsRewardedIndex(value); }
      }
      public Builder SetGiftsRewardedIndex(int value) {
        PrepareBuilder();
        result.hasGiftsRewardedIndex = true;
        result.giftsRewardedIndex_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the flag and puts back 0, matching a message where the field was never
      /// set.
      /// </summary>
      public Builder ClearGiftsRewardedIndex() {
        PrepareBuilder();
        result.hasGiftsRewardedIndex = false;
        result.giftsRewardedIndex_ = 0;
        return this;
      }
    }
  }
  
}
