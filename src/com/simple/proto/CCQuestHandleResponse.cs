/*
 * Defines an immutable protocol-buffers lite message for a quest-handling response. It carries an
 * int32 result that IsInitialized requires, an optional int32 quest handle type, and three
 * optional nested messages: player, chest reward and quest data. The nested Builder holds one
 * response instance and copies it before its first write, so built messages and the shared default
 * instance are never changed. The static ParseFrom overloads create a builder, merge input into it
 * field by field by tag, and finish with BuildParsed. WriteTo emits the present fields in
 * field-number order, and CalcSerializedSize computes and caches the encoded byte length.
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
  public sealed class CCQuestHandleResponse : pb::GeneratedMessageLite<CCQuestHandleResponse, CCQuestHandleResponse.Builder> {
    private CCQuestHandleResponse() {}

    /// <summary>
    /// Shared empty instance with no field set. Builders start from it and copy it before writing,
    /// so it stays empty.
    /// </summary>
    private static readonly CCQuestHandleResponse defaultInstance = new CCQuestHandleResponse().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sort order so MergeFrom can binary-search them. The order is
    /// alphabetical, not field-number order.
    /// </summary>
    private static readonly string[] _cCQuestHandleResponseFieldNames = new string[] { "chest_reward", "player", "quest_data", "quest_handle_type", "result" };
    /// <summary>
    /// Parallel to the name array. Each tag is (field number &lt;&lt; 3) | wire type. For example,
    /// result is (1 &lt;&lt; 3) | 0 = 8 for a varint, and player is (3 &lt;&lt; 3) | 2 = 26 for a
    /// length-delimited field.
    /// </summary>
    private static readonly uint[] _cCQuestHandleResponseFieldTags = new uint[] { 34, 26, 42, 16, 8 };

	/// <summary>
	/// Field number for the "result" field.
	/// </summary>
    public const int ResultFieldNumber = 1;
	/// <summary>
	/// Field number for the "quest_handle_type" field.
	/// </summary>
    public const int QuestHandleTypeFieldNumber = 2;
	/// <summary>
	/// Field number for the "player" field.
	/// </summary>
    public const int PlayerFieldNumber = 3;
	/// <summary>
	/// Field number for the "chest_reward" field.
	/// </summary>
    public const int ChestRewardFieldNumber = 4;
	/// <summary>
	/// Field number for the "quest_data" field.
	/// </summary>
    public const int QuestDataFieldNumber = 5;
    /// <summary>
    /// Each has-flag records presence separately from the value, so a result explicitly set to 0
    /// differs from an absent one.
    /// </summary>
    private bool hasResult;
    private int result_;
    private bool hasQuestHandleType;
    private int questHandleType_;
    private bool hasPlayer;
    private global::com.simple.proto.CCPlayer player_;
    private bool hasChestReward;
    private global::com.simple.proto.CCChestReward chestReward_;
    private bool hasQuestData;
    private global::com.simple.proto.CCQuestData questData_;

    public static CCQuestHandleResponse DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCQuestHandleResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCQuestHandleResponse ThisMessage {
      get { return this; }
    }

    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }

    public bool HasQuestHandleType {
      get { return hasQuestHandleType; }
    }
    public int QuestHandleType {
      get { return questHandleType_; }
    }

    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.simple.proto.CCPlayer Player {
      // Returns CCPlayer.DefaultInstance instead of null when no player is stored. Use HasPlayer
      // to tell an absent field from a present one.
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }

    public bool HasChestReward {
      get { return hasChestReward; }
    }
    public global::com.simple.proto.CCChestReward ChestReward {
      get { return chestReward_ ?? global::com.simple.proto.CCChestReward.DefaultInstance; }
    }

    public bool HasQuestData {
      get { return hasQuestData; }
    }
    public global::com.simple.proto.CCQuestData QuestData {
      get { return questData_ ?? global::com.simple.proto.CCQuestData.DefaultInstance; }
    }

    /// <summary>
    /// A message without result is incomplete. Player is checked recursively only when present, and
    /// chest reward and quest data are not checked here at all.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Indices point into the alphabetical name array: 4 is "result", 3 is "quest_handle_type", 1
      // is "player", 0 is "chest_reward" and 2 is "quest_data".
      string[] field_names = _cCQuestHandleResponseFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[4], Result);
      }
      if (hasQuestHandleType) {
        output.WriteInt32(2, field_names[3], QuestHandleType);
      }
      if (hasPlayer) {
        output.WriteMessage(3, field_names[1], Player);
      }
      if (hasChestReward) {
        output.WriteMessage(4, field_names[0], ChestReward);
      }
      if (hasQuestData) {
        output.WriteMessage(5, field_names[2], QuestData);
      }
    }
    
    /// <summary>
    /// The value -1 means not yet computed. The first computation stores the size here, and later
    /// reads return it directly.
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
    /// Sums the tag plus value size of each present field. For example, result = 5 costs 2 bytes: 1
    /// tag byte and 1 varint byte. A negative result is sign-extended to a 10-byte varint, so it
    /// costs 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasQuestHandleType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, QuestHandleType);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Player);
      }
      if (hasChestReward) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, ChestReward);
      }
      if (hasQuestData) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, QuestData);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present field's hash. Absent fields add
    /// nothing, matching Equals, which ignores the values of absent fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasQuestHandleType) hash ^= questHandleType_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      if (hasChestReward) hash ^= chestReward_.GetHashCode();
      if (hasQuestData) hash ^= questData_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence flags must match field by field. Values are compared only where both messages have
    /// the field, and nested messages are compared through their own Equals.
    /// </summary>
    public override bool Equals(object obj) {
      CCQuestHandleResponse other = obj as CCQuestHandleResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasQuestHandleType != other.hasQuestHandleType || (hasQuestHandleType && !questHandleType_.Equals(other.questHandleType_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      if (hasChestReward != other.hasChestReward || (hasChestReward && !chestReward_.Equals(other.chestReward_))) return false;
      if (hasQuestData != other.hasQuestData || (hasQuestData && !questData_.Equals(other.questData_))) return false;
      return true;
    }
    
    /// <summary>
    /// The base PrintField receives each presence flag, so it can skip fields that are not set.
    /// Output follows field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("quest_handle_type", hasQuestHandleType, questHandleType_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("chest_reward", hasChestReward, chestReward_, writer);
      PrintField("quest_data", hasQuestData, questData_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh builder, MergeFrom on the input,
    /// then the base class's BuildParsed.
    /// </summary>
    public static CCQuestHandleResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCQuestHandleResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCQuestHandleResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCQuestHandleResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCQuestHandleResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCQuestHandleResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects the message to be preceded by its varint length prefix, so several messages can be
    /// read one after another from a single stream.
    /// </summary>
    public static CCQuestHandleResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCQuestHandleResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCQuestHandleResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCQuestHandleResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object. Read-only state lives in the builder's resultIsReadOnly flag, not
    /// in the message.
    /// </summary>
    private CCQuestHandleResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first write, at which point PrepareBuilder
    /// copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCQuestHandleResponse prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCQuestHandleResponse, Builder> {
      /// <summary>
      /// True while result may be shared with others: the default instance, a cloned source, or a
      /// message already returned by BuildPartial. Every mutator calls PrepareBuilder first to
      /// respect this.
      /// </summary>
      private bool resultIsReadOnly;
      private CCQuestHandleResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCQuestHandleResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write. When result is shared, it is replaced by a new instance and the original's
      /// fields are merged in. The flag is cleared before MergeFrom runs, so MergeFrom's own
      /// PrepareBuilder call does not copy a second time. When the original is the default
      /// instance, MergeFrom returns at once and leaves the new instance empty.
      /// </summary>
      private CCQuestHandleResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCQuestHandleResponse original = result;
          result = new CCQuestHandleResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCQuestHandleResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of clearing fields one by one. The next
      /// write copies it again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, because each one copies before writing.
      /// A writable result is merged into a new builder instead, so later edits to either builder
      /// stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCQuestHandleResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCQuestHandleResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Marking the result read-only means a later setter on this
      /// builder copies first instead of changing the message already returned.
      /// </summary>
      public override CCQuestHandleResponse BuildPartial() {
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
        if (other is CCQuestHandleResponse) {
          return MergeFrom((CCQuestHandleResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars present in other overwrite this builder's values. Nested messages present in other
      /// are merged field by field through the Merge methods. Fields absent from other are left
      /// unchanged. The default instance has nothing set, so it returns at once.
      /// </summary>
      public override Builder MergeFrom(CCQuestHandleResponse other) {
        if (other == global::com.simple.proto.CCQuestHandleResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasQuestHandleType) {
          QuestHandleType = other.QuestHandleType;
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        if (other.HasChestReward) {
          MergeChestReward(other.ChestReward);
        }
        if (other.HasQuestData) {
          MergeQuestData(other.QuestData);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at the end of input. PrepareBuilder runs first, so
      /// the cases below can write straight into result's fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // Some inputs give a field name with tag 0. The name is binary-searched to recover the
        // tag; for example, "player" is at ordinal 1, which gives tag 26. Unknown names go to
        // ParseUnknownField.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_cCQuestHandleResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _cCQuestHandleResponseFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          case 0: {
            // A zero tag with no usable name is not a valid field.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag returns control to the reader of an enclosing group.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 8: {
            // ReadInt32 reports whether a value was read, and that result becomes the has-flag.
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 16: {
            result.hasQuestHandleType = input.ReadInt32(ref result.questHandleType_);
            break;
          }
          case 26: {
            // When a player is already present, it is merged first. A repeated field 3 in the
            // stream then adds to the earlier value instead of replacing it. BuildPartial lets an
            // incomplete nested player through without a check at this point.
            global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
            if (result.hasPlayer) {
              subBuilder.MergeFrom(Player);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Player = subBuilder.BuildPartial();
            break;
          }
          case 34: {
            // Same merge-on-repeat handling as player, applied to field 4.
            global::com.simple.proto.CCChestReward.Builder subBuilder = global::com.simple.proto.CCChestReward.CreateBuilder();
            if (result.hasChestReward) {
              subBuilder.MergeFrom(ChestReward);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ChestReward = subBuilder.BuildPartial();
            break;
          }
          case 42: {
            // Same merge-on-repeat handling as player, applied to field 5.
            global::com.simple.proto.CCQuestData.Builder subBuilder = global::com.simple.proto.CCQuestData.CreateBuilder();
            if (result.hasQuestData) {
              subBuilder.MergeFrom(QuestData);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            QuestData = subBuilder.BuildPartial();
            break;
          }
        }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Sets both the value and its presence flag, after making sure result is not shared.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Also resets the stored value to 0, so the getter reads 0 again after the clear.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasQuestHandleType {
        get { return result.hasQuestHandleType; }
      }
      public int QuestHandleType {
        get { return result.QuestHandleType; }
        set { SetQuestHandleType(value); }
      }
      public Builder SetQuestHandleType(int value) {
        PrepareBuilder();
        result.hasQuestHandleType = true;
        result.questHandleType_ = value;
        return this;
      }
      public Builder ClearQuestHandleType() {
        PrepareBuilder();
        result.hasQuestHandleType = false;
        result.questHandleType_ = 0;
        return this;
      }
      
      public bool HasPlayer {
        get { return result.hasPlayer; }
      }
      public global::com.simple.proto.CCPlayer Player {
        get { return result.Player; }
        set { SetPlayer(value); }
      }
      public Builder SetPlayer(global::com.simple.proto.CCPlayer value) {
        // Null is rejected here. Use ClearPlayer to remove the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message that Build produces from the given builder at the time of this call.
      /// </summary>
      public Builder SetPlayer(global::com.simple.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges field by field only when a player that is not the default instance is already
      /// stored, using a temporary CCPlayer builder. Otherwise value is stored as it is. Either
      /// way, the field is marked present.
      /// </summary>
      public Builder MergePlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPlayer &&
            result.player_ != global::com.simple.proto.CCPlayer.DefaultInstance) {
            result.player_ = global::com.simple.proto.CCPlayer.CreateBuilder(result.player_).MergeFrom(value).BuildPartial();
        } else {
          result.player_ = value;
        }
        result.hasPlayer = true;
        return this;
      }
      /// <summary>
      /// Sets the stored reference to null. The Player getter then returns
      /// CCPlayer.DefaultInstance.
      /// </summary>
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        result.player_ = null;
        return this;
      }
      
      public bool HasChestReward {
        get { return result.hasChestReward; }
      }
      public global::com.simple.proto.CCChestReward ChestReward {
        get { return result.ChestReward; }
        set { SetChestReward(value); }
      }
      /// <summary>
      /// Same rules as SetPlayer: null is rejected and result is copied first if it is shared.
      /// </summary>
      public Builder SetChestReward(global::com.simple.proto.CCChestReward value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChestReward = true;
        result.chestReward_ = value;
        return this;
      }
      public Builder SetChestReward(global::com.simple.proto.CCChestReward.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChestReward = true;
        result.chestReward_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same rules as MergePlayer: a stored chest reward that is not the default instance is
      /// merged, and otherwise value replaces it.
      /// </summary>
      public Builder MergeChestReward(global::com.simple.proto.CCChestReward value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChestReward &&
            result.chestReward_ != global::com.simple.proto.CCChestReward.DefaultInstance) {
            result.chestReward_ = global::com.simple.proto.CCChestReward.CreateBuilder(result.chestReward_).MergeFrom(value).BuildPartial();
        } else {
          result.chestReward_ = value;
        }
        result.hasChestReward = true;
        return this;
      }
      /// <summary>
      /// Setting the reference to null makes the ChestReward getter fall back to
      /// CCChestReward.DefaultInstance.
      /// </summary>
      public Builder ClearChestReward() {
        PrepareBuilder();
        result.hasChestReward = false;
        result.chestReward_ = null;
        return this;
      }
      
      public bool HasQuestData {
        get { return result.hasQuestData; }
      }
      public global::com.simple.proto.CCQuestData QuestData {
        get { return result.QuestData; }
        set { SetQuestData(value); }
      }
      /// <summary>
      /// Same rules as SetPlayer, applied to quest data.
      /// </summary>
      public Builder SetQuestData(global::com.simple.proto.CCQuestData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasQuestData = true;
        result.questData_ = value;
        return this;
      }
      public Builder SetQuestData(global::com.simple.proto.CCQuestData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasQuestData = true;
        result.questData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same rules as MergePlayer: a stored quest data that is not the default instance is merged
      /// field by field, and otherwise value is stored directly.
      /// </summary>
      public Builder MergeQuestData(global::com.simple.proto.CCQuestData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasQuestData &&
            result.questData_ != global::com.simple.proto.CCQuestData.DefaultInstance) {
            result.questData_ = global::com.simple.proto.CCQuestData.CreateBuilder(result.questData_).MergeFrom(value).BuildPartial();
        } else {
          result.questData_ = value;
        }
        result.hasQuestData = true;
        return this;
      }
      /// <summary>
      /// Setting the reference to null makes the QuestData getter return
      /// CCQuestData.DefaultInstance.
      /// </summary>
      public Builder ClearQuestData() {
        PrepareBuilder();
        result.hasQuestData = false;
        result.questData_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reading SimpleProto.Descriptor forces SimpleProto's static initialization to run before this
    /// type is used. The comparison result is discarded.
    /// </summary>
    static CCQuestHandleResponse() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
