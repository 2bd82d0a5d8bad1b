/*
 * Holds a record of nineteen optional scalar values and converts it to and from the protocol
 * buffer wire format. The values are a update time, three card type ids each with a BuyedTimes
 * count, three chest ids, and three numbered groups (1, 2 and 6), each with an unlocked flag, an
 * id and a start time. Each value is stored with a has-flag, and outside code can only change
 * values through the nested Builder. The Builder keeps a copy-on-write reference that starts at
 * the shared default instance, copies it on the first change, and marks it shared again when it
 * builds. Parsing runs ParseFrom, then CreateBuilder, then MergeFrom, then build, while WriteTo
 * and CalcSerializedSize walk the same fields in field-number order.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.simple.proto {
  #region 商店数据
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGenerated()]
  public sealed partial class CCShopData : pb::GeneratedMessageLite<CCShopData, CCShopData.Builder> {
    /// <summary>
    /// The constructor is private, so new instances come only from the default-instance initializer
    /// and from Builder.PrepareBuilder.
    /// </summary>
    private CCShopData() { }
    /// <summary>
    /// This is the shared empty message, with every has-flag false and every value at its default.
    /// New builders start from it, and Builder.MergeFrom returns at once when handed this exact
    /// object.
    /// </summary>
    private static readonly CCShopData defaultInstance = new CCShopData().MakeReadOnly();
    /// <summary>
    /// The names are sorted in ordinal order, because MergeFrom looks them up with
    /// Array.BinarySearch and StringComparer.Ordinal. Each name is paired with the tag at the same
    /// index in the next array. WriteTo also picks names by index, so reordering this array means
    /// updating both the tag array and those indices.
    /// </summary>
    private static readonly string[] _cCShopDataFieldNames = new string[] { "blue_card_buyed_times", "blue_card_type_id", "chest_diamond_id", "chest_gold_id", "chest_platinum_id", "id_1_free_id", "id_1_get_start_time_mil", "id_1_unlocked", "id_2_buy_start_time_mil", "id_2_reward_id", "id_2_unlocked", "id_6_buy_start_time_mil", "id_6_reward_id", "id_6_unlocked", "orange_card_buyed_times", "orange_card_type_id", "purple_card_buyed_times", "purple_card_type_id", "update_time_mil" };
    /// <summary>
    /// Each tag is the field number times 8 plus wire type 0 (varint), matching the case labels in
    /// MergeFrom. For example, index 0, "blue_card_buyed_times", is field 3, giving 3 × 8 = 24, and
    /// index 18, "update_time_mil", is field 1, giving 8.
    /// </summary>
    private static readonly uint[] _cCShopDataFieldTags = new uint[] { 24, 16, 80, 64, 72, 96, 104, 88, 128, 120, 112, 152, 144, 136, 56, 48, 40, 32, 8 };
    
    /// <summary>
    /// Used as the starting point for every new Builder and as the early-exit marker in
    /// Builder.MergeFrom.
    /// </summary>
    public static CCShopData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCShopData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCShopData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Every field follows the same pattern: a number constant, a has-flag, a private value, and
    /// two read-only accessors. The value getter returns 0 when the field is unset, so only
    /// HasUpdateTimeMil can tell a stored 0 from an absent value.
    /// </summary>
    public const int UpdateTimeMilFieldNumber = 1;
    private bool hasUpdateTimeMil;
    private long updateTimeMil_;
    public bool HasUpdateTimeMil {
      get { return hasUpdateTimeMil; }
    }
    public long UpdateTimeMil {
      get { return updateTimeMil_; }
    }
    
    /// <summary>
    /// This number, 2, is the one WriteTo, CalcSerializedSize and the tag 16 case in MergeFrom all
    /// use for this value, so the constant and those call sites must stay in step.
    /// </summary>
    public const int BlueCardTypeIdFieldNumber = 2;
    private bool hasBlueCardTypeId;
    private int blueCardTypeId_;
    public bool HasBlueCardTypeId {
      get { return hasBlueCardTypeId; }
    }
    public int BlueCardTypeId {
      get { return blueCardTypeId_; }
    }
    
    public const int BlueCardBuyedTimesFieldNumber = 3;
    private bool hasBlueCardBuyedTimes;
    private int blueCardBuyedTimes_;
    public bool HasBlueCardBuyedTimes {
      get { return hasBlueCardBuyedTimes; }
    }
    public int BlueCardBuyedTimes {
      get { return blueCardBuyedTimes_; }
    }
    
    public const int PurpleCardTypeIdFieldNumber = 4;
    private bool hasPurpleCardTypeId;
    private int purpleCardTypeId_;
    public bool HasPurpleCardTypeId {
      get { return hasPurpleCardTypeId; }
    }
    public int PurpleCardTypeId {
      get { return purpleCardTypeId_; }
    }
    
    public const int PurpleCardBuyedTimesFieldNumber = 5;
    private bool hasPurpleCardBuyedTimes;
    private int purpleCardBuyedTimes_;
    public bool HasPurpleCardBuyedTimes {
      get { return hasPurpleCardBuyedTimes; }
    }
    public int PurpleCardBuyedTimes {
      get { return purpleCardBuyedTimes_; }
    }
    
    public const int OrangeCardTypeIdFieldNumber = 6;
    private bool hasOrangeCardTypeId;
    private int orangeCardTypeId_;
    public bool HasOrangeCardTypeId {
      get { return hasOrangeCardTypeId; }
    }
    public int OrangeCardTypeId {
      get { return orangeCardTypeId_; }
    }
    
    public const int OrangeCardBuyedTimesFieldNumber = 7;
    private bool hasOrangeCardBuyedTimes;
    private int orangeCardBuyedTimes_;
    public bool HasOrangeCardBuyedTimes {
      get { return hasOrangeCardBuyedTimes; }
    }
    public int OrangeCardBuyedTimes {
      get { return orangeCardBuyedTimes_; }
    }
    
    /// <summary>
    /// The three chest ids are fields 8, 9 and 10. The name array holds them alphabetically as
    /// diamond, gold, platinum, which is why WriteTo uses indices 3, 4 and 2 for them.
    /// </summary>
    public const int ChestGoldIdFieldNumber = 8;
    private bool hasChestGoldId;
    private int chestGoldId_;
    public bool HasChestGoldId {
      get { return hasChestGoldId; }
    }
    public int ChestGoldId {
      get { return chestGoldId_; }
    }
    
    public const int ChestPlatinumIdFieldNumber = 9;
    private bool hasChestPlatinumId;
    private int chestPlatinumId_;
    public bool HasChestPlatinumId {
      get { return hasChestPlatinumId; }
    }
    public int ChestPlatinumId {
      get { return chestPlatinumId_; }
    }
    
    public const int ChestDiamondIdFieldNumber = 10;
    private bool hasChestDiamondId;
    private int chestDiamondId_;
    public bool HasChestDiamondId {
      get { return hasChestDiamondId; }
    }
    public int ChestDiamondId {
      get { return chestDiamondId_; }
    }
    
    public const int Id1UnlockedFieldNumber = 11;
    private bool hasId1Unlocked;
    /// <summary>
    /// For the bool fields, an unset flag and a stored false both read as false here, so check
    /// HasId1Unlocked to tell them apart.
    /// </summary>
    private bool id1Unlocked_;
    public bool HasId1Unlocked {
      get { return hasId1Unlocked; }
    }
    public bool Id1Unlocked {
      get { return id1Unlocked_; }
    }
    
    public const int Id1FreeIdFieldNumber = 12;
    private bool hasId1FreeId;
    private int id1FreeId_;
    public bool HasId1FreeId {
      get { return hasId1FreeId; }
    }
    public int Id1FreeId {
      get { return id1FreeId_; }
    }
    
    public const int Id1GetStartTimeMilFieldNumber = 13;
    private bool hasId1GetStartTimeMil;
    /// <summary>
    /// The long fields are written with WriteInt64 as varints, so large values take more bytes.
    /// CalcSerializedSize accounts for this through ComputeInt64Size.
    /// </summary>
    private long id1GetStartTimeMil_;
    public bool HasId1GetStartTimeMil {
      get { return hasId1GetStartTimeMil; }
    }
    public long Id1GetStartTimeMil {
      get { return id1GetStartTimeMil_; }
    }
    
    public const int Id2UnlockedFieldNumber = 14;
    private bool hasId2Unlocked;
    private bool id2Unlocked_;
    public bool HasId2Unlocked {
      get { return hasId2Unlocked; }
    }
    public bool Id2Unlocked {
      get { return id2Unlocked_; }
    }
    
    public const int Id2RewardIdFieldNumber = 15;
    private bool hasId2RewardId;
    private int id2RewardId_;
    public bool HasId2RewardId {
      get { return hasId2RewardId; }
    }
    public int Id2RewardId {
      get { return id2RewardId_; }
    }
    
    /// <summary>
    /// This is the first field numbered above 15, so its tag, 128, no longer fits in one varint
    /// byte. The same holds for fields 17 to 19.
    /// </summary>
    public const int Id2BuyStartTimeMilFieldNumber = 16;
    private bool hasId2BuyStartTimeMil;
    private long id2BuyStartTimeMil_;
    public bool HasId2BuyStartTimeMil {
      get { return hasId2BuyStartTimeMil; }
    }
    public long Id2BuyStartTimeMil {
      get { return id2BuyStartTimeMil_; }
    }
    
    public const int Id6UnlockedFieldNumber = 17;
    private bool hasId6Unlocked;
    private bool id6Unlocked_;
    public bool HasId6Unlocked {
      get { return hasId6Unlocked; }
    }
    public bool Id6Unlocked {
      get { return id6Unlocked_; }
    }
    
    public const int Id6RewardIdFieldNumber = 18;
    private bool hasId6RewardId;
    private int id6RewardId_;
    public bool HasId6RewardId {
      get { return hasId6RewardId; }
    }
    public int Id6RewardId {
      get { return id6RewardId_; }
    }
    
    public const int Id6BuyStartTimeMilFieldNumber = 19;
    private bool hasId6BuyStartTimeMil;
    private long id6BuyStartTimeMil_;
    public bool HasId6BuyStartTimeMil {
      get { return hasId6BuyStartTimeMil; }
    }
    public long Id6BuyStartTimeMil {
      get { return id6BuyStartTimeMil_; }
    }
    
    /// <summary>
    /// No field is checked here, so any mix of set and unset fields counts as complete, and
    /// building never fails for lack of a value.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes only the fields whose has-flag is set, in ascending field-number order, so an empty
    /// message writes nothing. Each call passes both the number and the name taken from the sorted
    /// array. For example, field 1 uses field_names[18], "update_time_mil", and field 2 uses
    /// field_names[1], "blue_card_type_id".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCShopDataFieldNames;
      if (hasUpdateTimeMil) {
        output.WriteInt64(1, field_names[18], UpdateTimeMil);
      }
      if (hasBlueCardTypeId) {
        output.WriteInt32(2, field_names[1], BlueCardTypeId);
      }
      if (hasBlueCardBuyedTimes) {
        output.WriteInt32(3, field_names[0], BlueCardBuyedTimes);
      }
      if (hasPurpleCardTypeId) {
        output.WriteInt32(4, field_names[17], PurpleCardTypeId);
      }
      if (hasPurpleCardBuyedTimes) {
        output.WriteInt32(5, field_names[16], PurpleCardBuyedTimes);
      }
      if (hasOrangeCardTypeId) {
        output.WriteInt32(6, field_names[15], OrangeCardTypeId);
      }
      if (hasOrangeCardBuyedTimes) {
        output.WriteInt32(7, field_names[14], OrangeCardBuyedTimes);
      }
      if (hasChestGoldId) {
        output.WriteInt32(8, field_names[3], ChestGoldId);
      }
      if (hasChestPlatinumId) {
        output.WriteInt32(9, field_names[4], ChestPlatinumId);
      }
      if (hasChestDiamondId) {
        output.WriteInt32(10, field_names[2], ChestDiamondId);
      }
      if (hasId1Unlocked) {
        output.WriteBool(11, field_names[7], Id1Unlocked);
      }
      if (hasId1FreeId) {
        output.WriteInt32(12, field_names[5], Id1FreeId);
      }
      if (hasId1GetStartTimeMil) {
        output.WriteInt64(13, field_names[6], Id1GetStartTimeMil);
      }
      if (hasId2Unlocked) {
        output.WriteBool(14, field_names[10], Id2Unlocked);
      }
      if (hasId2RewardId) {
        output.WriteInt32(15, field_names[9], Id2RewardId);
      }
      if (hasId2BuyStartTimeMil) {
        output.WriteInt64(16, field_names[8], Id2BuyStartTimeMil);
      }
      if (hasId6Unlocked) {
        output.WriteBool(17, field_names[13], Id6Unlocked);
      }
      if (hasId6RewardId) {
        output.WriteInt32(18, field_names[12], Id6RewardId);
      }
      if (hasId6BuyStartTimeMil) {
        output.WriteInt64(19, field_names[11], Id6BuyStartTimeMil);
      }
    }
    
    /// <summary>
    /// The size is computed on first use and then read back from memoizedSerializedSize on later
    /// calls.
    /// </summary>
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. It cannot be 0, because an empty message really
    /// does have size 0 and would otherwise be recomputed on every call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      // Once cached, the value is returned as it stands, without looking at the fields again.
      if (size != -1) return size;
      
      // Each set field adds the size of its tag plus its varint-encoded value, and unset fields
      // add nothing.
      size = 0;
      if (hasUpdateTimeMil) {
        // Worked example: field 1 holding 300 costs 1 tag byte plus 2 varint bytes (300 needs 9
        // bits, and each varint byte carries 7), for a total of 3.
        size += pb::CodedOutputStream.ComputeInt64Size(1, UpdateTimeMil);
      }
      if (hasBlueCardTypeId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, BlueCardTypeId);
      }
      if (hasBlueCardBuyedTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, BlueCardBuyedTimes);
      }
      if (hasPurpleCardTypeId) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, PurpleCardTypeId);
      }
      if (hasPurpleCardBuyedTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, PurpleCardBuyedTimes);
      }
      if (hasOrangeCardTypeId) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, OrangeCardTypeId);
      }
      if (hasOrangeCardBuyedTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, OrangeCardBuyedTimes);
      }
      if (hasChestGoldId) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, ChestGoldId);
      }
      if (hasChestPlatinumId) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, ChestPlatinumId);
      }
      if (hasChestDiamondId) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, ChestDiamondId);
      }
      if (hasId1Unlocked) {
        // A bool is always a one-byte varint, so for field numbers 1 to 15 it costs 2 bytes in
        // all.
        size += pb::CodedOutputStream.ComputeBoolSize(11, Id1Unlocked);
      }
      if (hasId1FreeId) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, Id1FreeId);
      }
      if (hasId1GetStartTimeMil) {
        size += pb::CodedOutputStream.ComputeInt64Size(13, Id1GetStartTimeMil);
      }
      if (hasId2Unlocked) {
        size += pb::CodedOutputStream.ComputeBoolSize(14, Id2Unlocked);
      }
      if (hasId2RewardId) {
        size += pb::CodedOutputStream.ComputeInt32Size(15, Id2RewardId);
      }
      if (hasId2BuyStartTimeMil) {
        size += pb::CodedOutputStream.ComputeInt64Size(16, Id2BuyStartTimeMil);
      }
      if (hasId6Unlocked) {
        // Field 17 needs a two-byte tag (17 × 8 = 136, above 127), so this bool costs 3 bytes
        // rather than 2.
        size += pb::CodedOutputStream.ComputeBoolSize(17, Id6Unlocked);
      }
      if (hasId6RewardId) {
        size += pb::CodedOutputStream.ComputeInt32Size(18, Id6RewardId);
      }
      if (hasId6BuyStartTimeMil) {
        size += pb::CodedOutputStream.ComputeInt64Size(19, Id6BuyStartTimeMil);
      }
      // Later calls to SerializedSize, including the one at the start of WriteTo, reuse this
      // stored total.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in the hash of each set field, so unset fields leave
      // it unchanged. A set int or long of 0, or a bool of false, also XORs in 0, so such a
      // message hashes like one where the field is unset. Equals still tells the two apart.
      int hash = GetType().GetHashCode();
      if (hasUpdateTimeMil) hash ^= updateTimeMil_.GetHashCode();
      if (hasBlueCardTypeId) hash ^= blueCardTypeId_.GetHashCode();
      if (hasBlueCardBuyedTimes) hash ^= blueCardBuyedTimes_.GetHashCode();
      if (hasPurpleCardTypeId) hash ^= purpleCardTypeId_.GetHashCode();
      if (hasPurpleCardBuyedTimes) hash ^= purpleCardBuyedTimes_.GetHashCode();
      if (hasOrangeCardTypeId) hash ^= orangeCardTypeId_.GetHashCode();
      if (hasOrangeCardBuyedTimes) hash ^= orangeCardBuyedTimes_.GetHashCode();
      if (hasChestGoldId) hash ^= chestGoldId_.GetHashCode();
      if (hasChestPlatinumId) hash ^= chestPlatinumId_.GetHashCode();
      if (hasChestDiamondId) hash ^= chestDiamondId_.GetHashCode();
      if (hasId1Unlocked) hash ^= id1Unlocked_.GetHashCode();
      if (hasId1FreeId) hash ^= id1FreeId_.GetHashCode();
      if (hasId1GetStartTimeMil) hash ^= id1GetStartTimeMil_.GetHashCode();
      if (hasId2Unlocked) hash ^= id2Unlocked_.GetHashCode();
      if (hasId2RewardId) hash ^= id2RewardId_.GetHashCode();
      if (hasId2BuyStartTimeMil) hash ^= id2BuyStartTimeMil_.GetHashCode();
      if (hasId6Unlocked) hash ^= id6Unlocked_.GetHashCode();
      if (hasId6RewardId) hash ^= id6RewardId_.GetHashCode();
      if (hasId6BuyStartTimeMil) hash ^= id6BuyStartTimeMil_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      // The as cast yields null both for null and for objects of another type, so both cases
      // return false.
      CCShopData other_ = obj as CCShopData;
      if (other_ == null) {
        return false;
      }
      // Two messages differ if one has a field set and the other does not. Values are compared
      // only when both are set. A field cleared through the Builder therefore equals one that was
      // never set, since the flag is false and the value is ignored.
      if (hasUpdateTimeMil != other_.hasUpdateTimeMil || (hasUpdateTimeMil && !updateTimeMil_.Equals(other_.updateTimeMil_))) return false;
      if (hasBlueCardTypeId != other_.hasBlueCardTypeId || (hasBlueCardTypeId && !blueCardTypeId_.Equals(other_.blueCardTypeId_))) return false;
      if (hasBlueCardBuyedTimes != other_.hasBlueCardBuyedTimes || (hasBlueCardBuyedTimes && !blueCardBuyedTimes_.Equals(other_.blueCardBuyedTimes_))) return false;
      if (hasPurpleCardTypeId != other_.hasPurpleCardTypeId || (hasPurpleCardTypeId && !purpleCardTypeId_.Equals(other_.purpleCardTypeId_))) return false;
      if (hasPurpleCardBuyedTimes != other_.hasPurpleCardBuyedTimes || (hasPurpleCardBuyedTimes && !purpleCardBuyedTimes_.Equals(other_.purpleCardBuyedTimes_))) return false;
      if (hasOrangeCardTypeId != other_.hasOrangeCardTypeId || (hasOrangeCardTypeId && !orangeCardTypeId_.Equals(other_.orangeCardTypeId_))) return false;
      if (hasOrangeCardBuyedTimes != other_.hasOrangeCardBuyedTimes || (hasOrangeCardBuyedTimes && !orangeCardBuyedTimes_.Equals(other_.orangeCardBuyedTimes_))) return false;
      if (hasChestGoldId != other_.hasChestGoldId || (hasChestGoldId && !chestGoldId_.Equals(other_.chestGoldId_))) return false;
      if (hasChestPlatinumId != other_.hasChestPlatinumId || (hasChestPlatinumId && !chestPlatinumId_.Equals(other_.chestPlatinumId_))) return false;
      if (hasChestDiamondId != other_.hasChestDiamondId || (hasChestDiamondId && !chestDiamondId_.Equals(other_.chestDiamondId_))) return false;
      if (hasId1Unlocked != other_.hasId1Unlocked || (hasId1Unlocked && !id1Unlocked_.Equals(other_.id1Unlocked_))) return false;
      if (hasId1FreeId != other_.hasId1FreeId || (hasId1FreeId && !id1FreeId_.Equals(other_.id1FreeId_))) return false;
      if (hasId1GetStartTimeMil != other_.hasId1GetStartTimeMil || (hasId1GetStartTimeMil && !id1GetStartTimeMil_.Equals(other_.id1GetStartTimeMil_))) return false;
      if (hasId2Unlocked != other_.hasId2Unlocked || (hasId2Unlocked && !id2Unlocked_.Equals(other_.id2Unlocked_))) return false;
      if (hasId2RewardId != other_.hasId2RewardId || (hasId2RewardId && !id2RewardId_.Equals(other_.id2RewardId_))) return false;
      if (hasId2BuyStartTimeMil != other_.hasId2BuyStartTimeMil || (hasId2BuyStartTimeMil && !id2BuyStartTimeMil_.Equals(other_.id2BuyStartTimeMil_))) return false;
      if (hasId6Unlocked != other_.hasId6Unlocked || (hasId6Unlocked && !id6Unlocked_.Equals(other_.id6Unlocked_))) return false;
      if (hasId6RewardId != other_.hasId6RewardId || (hasId6RewardId && !id6RewardId_.Equals(other_.id6RewardId_))) return false;
      if (hasId6BuyStartTimeMil != other_.hasId6BuyStartTimeMil || (hasId6BuyStartTimeMil && !id6BuyStartTimeMil_.Equals(other_.id6BuyStartTimeMil_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes every field's proto name, has-flag and value to PrintField, in field-number order.
    /// PrintField receives the flag along with the value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("update_time_mil", hasUpdateTimeMil, updateTimeMil_, writer);
      PrintField("blue_card_type_id", hasBlueCardTypeId, blueCardTypeId_, writer);
      PrintField("blue_card_buyed_times", hasBlueCardBuyedTimes, blueCardBuyedTimes_, writer);
      PrintField("purple_card_type_id", hasPurpleCardTypeId, purpleCardTypeId_, writer);
      PrintField("purple_card_buyed_times", hasPurpleCardBuyedTimes, purpleCardBuyedTimes_, writer);
      PrintField("orange_card_type_id", hasOrangeCardTypeId, orangeCardTypeId_, writer);
      PrintField("orange_card_buyed_times", hasOrangeCardBuyedTimes, orangeCardBuyedTimes_, writer);
      PrintField("chest_gold_id", hasChestGoldId, chestGoldId_, writer);
      PrintField("chest_platinum_id", hasChestPlatinumId, chestPlatinumId_, writer);
      PrintField("chest_diamond_id", hasChestDiamondId, chestDiamondId_, writer);
      PrintField("id_1_unlocked", hasId1Unlocked, id1Unlocked_, writer);
      PrintField("id_1_free_id", hasId1FreeId, id1FreeId_, writer);
      PrintField("id_1_get_start_time_mil", hasId1GetStartTimeMil, id1GetStartTimeMil_, writer);
      PrintField("id_2_unlocked", hasId2Unlocked, id2Unlocked_, writer);
      PrintField("id_2_reward_id", hasId2RewardId, id2RewardId_, writer);
      PrintField("id_2_buy_start_time_mil", hasId2BuyStartTimeMil, id2BuyStartTimeMil_, writer);
      PrintField("id_6_unlocked", hasId6Unlocked, id6Unlocked_, writer);
      PrintField("id_6_reward_id", hasId6RewardId, id6RewardId_, writer);
      PrintField("id_6_buy_start_time_mil", hasId6BuyStartTimeMil, id6BuyStartTimeMil_, writer);
    }
    /// <summary>
    /// Each ParseFrom overload starts a fresh builder from the default instance, merges the whole
    /// input through the matching MergeFrom overload, and finishes with BuildParsed. The cast is
    /// needed because the inherited MergeFrom overloads are typed against the base builder.
    /// </summary>
    public static CCShopData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The extension registry is handed on to MergeFrom. Inside this class, it is only passed
    /// through to ParseUnknownField.
    /// </summary>
    public static CCShopData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCShopData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCShopData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCShopData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCShopData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Unlike ParseFrom, these read a length prefix first and merge only that many bytes, so
    /// several messages can be read one after another from the same stream.
    /// </summary>
    public static CCShopData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCShopData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCShopData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCShopData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Whether a message may still be changed is tracked by
    /// the Builder's resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private CCShopData MakeReadOnly() {
      return this;
    }
    /// <summary>
    /// CreateBuilder() starts empty, while CreateBuilder(prototype) and ToBuilder start out sharing
    /// an existing message. Either way, nothing is copied until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCShopData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CCShopData, Builder> {
      /// <summary>
      /// When true, result may be shared with callers or be the default instance, and must be
      /// copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// This is the message being assembled. The Builder writes to its private fields directly
      /// once PrepareBuilder has made it a private copy.
      /// </summary>
      private CCShopData result;
      
      /// <summary>
      /// Shares the default instance, so an empty builder that is never changed builds exactly
      /// DefaultInstance.
      /// </summary>
      public Builder() {
        result = CCShopData.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares cloneFrom read-only, so the message passed in is not changed by later setter calls
      /// on this builder.
      /// </summary>
      internal Builder(CCShopData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step, called by every method that changes fields. If result is shared, it
      /// swaps in a new empty message and copies the set fields of the old one into it. After that,
      /// changes go to the private copy.
      /// </summary>
      private CCShopData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCShopData original = result;
          result = new CCShopData();
          // This must be cleared before MergeFrom runs. MergeFrom calls PrepareBuilder again, and
          // while the flag is still true that call would start another copy and recurse without
          // end.
          resultIsReadOnly = false;
          // Copying from DefaultInstance does nothing, because MergeFrom returns early for it,
          // which leaves the new message empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so any caller of this property gets a private message it may
      /// change.
      /// </summary>
      protected override CCShopData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the working message and points back at the shared default. A message built earlier
      /// from this builder is left as it was.
      /// </summary>
      public override Builder Clear() {
        result = CCShopData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, because each one copies before writing.
      /// A private result is instead copied into a fresh builder, so the two builders never change
      /// the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCShopData DefaultInstanceForType {
        get { return global::com.simple.proto.CCShopData.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the working message and marks it shared. Later setters on this builder then copy
      /// first and leave the returned message unchanged. An untouched builder returns the default
      /// instance itself.
      /// </summary>
      public override CCShopData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Takes the typed path when other is a CCShopData. Any other message type is handed to the
      /// base builder's MergeFrom.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCShopData) {
          return MergeFrom((CCShopData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields that are set in other, and overwrites those here. Fields unset in
      /// other keep their current values, so merging {BlueCardTypeId=5} into {BlueCardTypeId=2,
      /// ChestGoldId=9} gives {BlueCardTypeId=5, ChestGoldId=9}.
      /// </summary>
      public override Builder MergeFrom(CCShopData other) {
        // The default instance has no set fields, so merging it would change nothing. The early
        // return also avoids an unneeded copy of a shared result.
        if (other == global::com.simple.proto.CCShopData.DefaultInstance) return this;
        PrepareBuilder();
        // Each assignment goes through the public property and its Set method, which sets the
        // has-flag along with the value.
        if (other.HasUpdateTimeMil) {
          UpdateTimeMil = other.UpdateTimeMil;
        }
        if (other.HasBlueCardTypeId) {
          BlueCardTypeId = other.BlueCardTypeId;
        }
        if (other.HasBlueCardBuyedTimes) {
          BlueCardBuyedTimes = other.BlueCardBuyedTimes;
        }
        if (other.HasPurpleCardTypeId) {
          PurpleCardTypeId = other.PurpleCardTypeId;
        }
        if (other.HasPurpleCardBuyedTimes) {
          PurpleCardBuyedTimes = other.PurpleCardBuyedTimes;
        }
        if (other.HasOrangeCardTypeId) {
          OrangeCardTypeId = other.OrangeCardTypeId;
        }
        if (other.HasOrangeCardBuyedTimes) {
          OrangeCardBuyedTimes = other.OrangeCardBuyedTimes;
        }
        if (other.HasChestGoldId) {
          ChestGoldId = other.ChestGoldId;
        }
        if (other.HasChestPlatinumId) {
          ChestPlatinumId = other.ChestPlatinumId;
        }
        if (other.HasChestDiamondId) {
          ChestDiamondId = other.ChestDiamondId;
        }
        if (other.HasId1Unlocked) {
          Id1Unlocked = other.Id1Unlocked;
        }
        if (other.HasId1FreeId) {
          Id1FreeId = other.Id1FreeId;
        }
        if (other.HasId1GetStartTimeMil) {
          Id1GetStartTimeMil = other.Id1GetStartTimeMil;
        }
        if (other.HasId2Unlocked) {
          Id2Unlocked = other.Id2Unlocked;
        }
        if (other.HasId2RewardId) {
          Id2RewardId = other.Id2RewardId;
        }
        if (other.HasId2BuyStartTimeMil) {
          Id2BuyStartTimeMil = other.Id2BuyStartTimeMil;
        }
        if (other.HasId6Unlocked) {
          Id6Unlocked = other.Id6Unlocked;
        }
        if (other.HasId6RewardId) {
          Id6RewardId = other.Id6RewardId;
        }
        if (other.HasId6BuyStartTimeMil) {
          Id6BuyStartTimeMil = other.Id6BuyStartTimeMil;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // With the empty registry, every unknown field is passed to ParseUnknownField without
        // extension lookups.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag and value pairs until ReadTag reports the input is over, storing each known
      /// field into result. If a field appears more than once, the last value read wins. For
      /// example, the bytes 0x18 0x05 give tag 24, so BlueCardBuyedTimes becomes 5 and its flag is
      /// set.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // This must run before the loop, because the cases below write straight into result's
        // private fields.
        PrepareBuilder();
        uint tag;
        string field_name;
        // Besides a numeric tag, ReadTag may return a field name. That case is shown by a tag of 0
        // with a non-null name.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // The binary search depends on the name array's ordinal sort. A found index maps to
            // the tag at the same position, so "chest_gold_id" at index 3 becomes 64 and falls
            // into that field's case.
            int field_ordinal = global::System.Array.BinarySearch(_cCShopDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCShopDataFieldTags[field_ordinal];
            else {
              // A name not in the list is handed to ParseUnknownField, and the loop moves on to
              // the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag of 0 reaches this case only when no field name came with it, and it is
            // rejected as an invalid tag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message early, leaving the rest of the input for the
              // caller. Every other unknown tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes the boolean result returned by the read, while the value is
              // written through the ref argument.
              result.hasUpdateTimeMil = input.ReadInt64(ref result.updateTimeMil_);
              break;
            }
            case 16: {
              result.hasBlueCardTypeId = input.ReadInt32(ref result.blueCardTypeId_);
              break;
            }
            case 24: {
              result.hasBlueCardBuyedTimes = input.ReadInt32(ref result.blueCardBuyedTimes_);
              break;
            }
            case 32: {
              result.hasPurpleCardTypeId = input.ReadInt32(ref result.purpleCardTypeId_);
              break;
            }
            case 40: {
              result.hasPurpleCardBuyedTimes = input.ReadInt32(ref result.purpleCardBuyedTimes_);
              break;
            }
            case 48: {
              result.hasOrangeCardTypeId = input.ReadInt32(ref result.orangeCardTypeId_);
              break;
            }
            case 56: {
              result.hasOrangeCardBuyedTimes = input.ReadInt32(ref result.orangeCardBuyedTimes_);
              break;
            }
            case 64: {
              result.hasChestGoldId = input.ReadInt32(ref result.chestGoldId_);
              break;
            }
            case 72: {
              result.hasChestPlatinumId = input.ReadInt32(ref result.chestPlatinumId_);
              break;
            }
            case 80: {
              result.hasChestDiamondId = input.ReadInt32(ref result.chestDiamondId_);
              break;
            }
            case 88: {
              result.hasId1Unlocked = input.ReadBool(ref result.id1Unlocked_);
              break;
            }
            case 96: {
              result.hasId1FreeId = input.ReadInt32(ref result.id1FreeId_);
              break;
            }
            case 104: {
              result.hasId1GetStartTimeMil = input.ReadInt64(ref result.id1GetStartTimeMil_);
              break;
            }
            case 112: {
              result.hasId2Unlocked = input.ReadBool(ref result.id2Unlocked_);
              break;
            }
            case 120: {
              result.hasId2RewardId = input.ReadInt32(ref result.id2RewardId_);
              break;
            }
            case 128: {
              // Tag 128 is field 16 with wire type 0. It is the first tag here that takes two
              // bytes on the wire.
              result.hasId2BuyStartTimeMil = input.ReadInt64(ref result.id2BuyStartTimeMil_);
              break;
            }
            case 136: {
              result.hasId6Unlocked = input.ReadBool(ref result.id6Unlocked_);
              break;
            }
            case 144: {
              result.hasId6RewardId = input.ReadInt32(ref result.id6RewardId_);
              break;
            }
            case 152: {
              result.hasId6BuyStartTimeMil = input.ReadInt64(ref result.id6BuyStartTimeMil_);
              break;
            }
          }
        }
        
        // Reached when ReadTag reports no further tags.
        return this;
      }
      
      
      /// <summary>
      /// Builder accessors read through to result without copying, so reading never triggers
      /// PrepareBuilder.
      /// </summary>
      public bool HasUpdateTimeMil {
        get { return result.hasUpdateTimeMil; }
      }
      public long UpdateTimeMil {
        get { return result.UpdateTimeMil; }
        // The property setter and SetUpdateTimeMil share one path, so both copy a shared result
        // first.
        set { SetUpdateTimeMil(value); }
      }
      /// <summary>
      /// Sets the flag and the value together, and returns this so calls can be chained.
      /// </summary>
      public Builder SetUpdateTimeMil(long value) {
        PrepareBuilder();
        result.hasUpdateTimeMil = true;
        result.updateTimeMil_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to the defaults. The cleared field then writes nothing,
      /// is skipped in hashing, and compares equal to a field that was never set.
      /// </summary>
      public Builder ClearUpdateTimeMil() {
        PrepareBuilder();
        result.hasUpdateTimeMil = false;
        result.updateTimeMil_ = 0L;
        return this;
      }
      
      public bool HasBlueCardTypeId {
        get { return result.hasBlueCardTypeId; }
      }
      public int BlueCardTypeId {
        get { return result.BlueCardTypeId; }
        set { SetBlueCardTypeId(value); }
      }
      /// <summary>
      /// Any int is accepted, including negatives. WriteTo and ComputeInt32Size handle the value's
      /// encoding.
      /// </summary>
      public Builder SetBlueCardTypeId(int value) {
        PrepareBuilder();
        result.hasBlueCardTypeId = true;
        result.blueCardTypeId_ = value;
        return this;
      }
      public Builder ClearBlueCardTypeId() {
        PrepareBuilder();
        result.hasBlueCardTypeId = false;
        result.blueCardTypeId_ = 0;
        return this;
      }
      
      public bool HasBlueCardBuyedTimes {
        get { return result.hasBlueCardBuyedTimes; }
      }
      public int BlueCardBuyedTimes {
        get { return result.BlueCardBuyedTimes; }
        set { SetBlueCardBuyedTimes(value); }
      }
      public Builder SetBlueCardBuyedTimes(int value) {
        PrepareBuilder();
        result.hasBlueCardBuyedTimes = true;
        result.blueCardBuyedTimes_ = value;
        return this;
      }
      public Builder ClearBlueCardBuyedTimes() {
        PrepareBuilder();
        result.hasBlueCardBuyedTimes = false;
        result.blueCardBuyedTimes_ = 0;
        return this;
      }
      
      public bool HasPurpleCardTypeId {
        get { return result.hasPurpleCardTypeId; }
      }
      public int PurpleCardTypeId {
        get { return result.PurpleCardTypeId; }
        set { SetPurpleCardTypeId(value); }
      }
      public Builder SetPurpleCardTypeId(int value) {
        PrepareBuilder();
        result.hasPurpleCardTypeId = true;
        result.purpleCardTypeId_ = value;
        return this;
      }
      public Builder ClearPurpleCardTypeId() {
        PrepareBuilder();
        result.hasPurpleCardTypeId = false;
        result.purpleCardTypeId_ = 0;
        return this;
      }
      
      public bool HasPurpleCardBuyedTimes {
        get { return result.hasPurpleCardBuyedTimes; }
      }
      public int PurpleCardBuyedTimes {
        get { return result.PurpleCardBuyedTimes; }
        set { SetPurpleCardBuyedTimes(value); }
      }
      public Builder SetPurpleCardBuyedTimes(int value) {
        PrepareBuilder();
        result.hasPurpleCardBuyedTimes = true;
        result.purpleCardBuyedTimes_ = value;
        return this;
      }
      public Builder ClearPurpleCardBuyedTimes() {
        PrepareBuilder();
        result.hasPurpleCardBuyedTimes = false;
        result.purpleCardBuyedTimes_ = 0;
        return this;
      }
      
      public bool HasOrangeCardTypeId {
        get { return result.hasOrangeCardTypeId; }
      }
      public int OrangeCardTypeId {
        get { return result.OrangeCardTypeId; }
        set { SetOrangeCardTypeId(value); }
      }
      public Builder SetOrangeCardTypeId(int value) {
        PrepareBuilder();
        result.hasOrangeCardTypeId = true;
        result.orangeCardTypeId_ = value;
        return this;
      }
      public Builder ClearOrangeCardTypeId() {
        PrepareBuilder();
        result.hasOrangeCardTypeId = false;
        result.orangeCardTypeId_ = 0;
        return this;
      }
      
      public bool HasOrangeCardBuyedTimes {
        get { return result.hasOrangeCardBuyedTimes; }
      }
      public int OrangeCardBuyedTimes {
        get { return result.OrangeCardBuyedTimes; }
        set { SetOrangeCardBuyedTimes(value); }
      }
      public Builder SetOrangeCardBuyedTimes(int value) {
        PrepareBuilder();
        result.hasOrangeCardBuyedTimes = true;
        result.orangeCardBuyedTimes_ = value;
        return this;
      }
      public Builder ClearOrangeCardBuyedTimes() {
        PrepareBuilder();
        result.hasOrangeCardBuyedTimes = false;
        result.orangeCardBuyedTimes_ = 0;
        return this;
      }
      
      public bool HasChestGoldId {
        get { return result.hasChestGoldId; }
      }
      public int ChestGoldId {
        get { return result.ChestGoldId; }
        set { SetChestGoldId(value); }
      }
      public Builder SetChestGoldId(int value) {
        PrepareBuilder();
        result.hasChestGoldId = true;
        result.chestGoldId_ = value;
        return this;
      }
      public Builder ClearChestGoldId() {
        PrepareBuilder();
        result.hasChestGoldId = false;
        result.chestGoldId_ = 0;
        return this;
      }
      
      public bool HasChestPlatinumId {
        get { return result.hasChestPlatinumId; }
      }
      public int ChestPlatinumId {
        get { return result.ChestPlatinumId; }
        set { SetChestPlatinumId(value); }
      }
      public Builder SetChestPlatinumId(int value) {
        PrepareBuilder();
        result.hasChestPlatinumId = true;
        result.chestPlatinumId_ = value;
        return this;
      }
      public Builder ClearChestPlatinumId() {
        PrepareBuilder();
        result.hasChestPlatinumId = false;
        result.chestPlatinumId_ = 0;
        return this;
      }
      
      public bool HasChestDiamondId {
        get { return result.hasChestDiamondId; }
      }
      public int ChestDiamondId {
        get { return result.ChestDiamondId; }
        set { SetChestDiamondId(value); }
      }
      public Builder SetChestDiamondId(int value) {
        PrepareBuilder();
        result.hasChestDiamondId = true;
        result.chestDiamondId_ = value;
        return this;
      }
      public Builder ClearChestDiamondId() {
        PrepareBuilder();
        result.hasChestDiamondId = false;
        result.chestDiamondId_ = 0;
        return this;
      }
      
      public bool HasId1Unlocked {
        get { return result.hasId1Unlocked; }
      }
      public bool Id1Unlocked {
        get { return result.Id1Unlocked; }
        set { SetId1Unlocked(value); }
      }
      public Builder SetId1Unlocked(bool value) {
        PrepareBuilder();
        result.hasId1Unlocked = true;
        result.id1Unlocked_ = value;
        return this;
      }
      /// <summary>
      /// Both the has-flag and the stored bool go back to false, matching a field that was never
      /// set.
      /// </summary>
      public Builder ClearId1Unlocked() {
        PrepareBuilder();
        result.hasId1Unlocked = false;
        result.id1Unlocked_ = false;
        return this;
      }
      
      public bool HasId1FreeId {
        get { return result.hasId1FreeId; }
      }
      public int Id1FreeId {
        get { return result.Id1FreeId; }
        set { SetId1FreeId(value); }
      }
      public Builder SetId1FreeId(int value) {
        PrepareBuilder();
        result.hasId1FreeId = true;
        result.id1FreeId_ = value;
        return this;
      }
      public Builder ClearId1FreeId() {
        PrepareBuilder();
        result.hasId1FreeId = false;
        result.id1FreeId_ = 0;
        return this;
      }
      
      public bool HasId1GetStartTimeMil {
        get { return result.hasId1GetStartTimeMil; }
      }
      public long Id1GetStartTimeMil {
        get { return result.Id1GetStartTimeMil; }
        set { SetId1GetStartTimeMil(value); }
      }
      public Builder SetId1GetStartTimeMil(long value) {
        PrepareBuilder();
        result.hasId1GetStartTimeMil = true;
        result.id1GetStartTimeMil_ = value;
        return this;
      }
      public Builder ClearId1GetStartTimeMil() {
        PrepareBuilder();
        result.hasId1GetStartTimeMil = false;
        result.id1GetStartTimeMil_ = 0L;
        return this;
      }
      
      public bool HasId2Unlocked {
        get { return result.hasId2Unlocked; }
      }
      public bool Id2Unlocked {
        get { return result.Id2Unlocked; }
        set { SetId2Unlocked(value); }
      }
      public Builder SetId2Unlocked(bool value) {
        PrepareBuilder();
        result.hasId2Unlocked = true;
        result.id2Unlocked_ = value;
        return this;
      }
      public Builder ClearId2Unlocked() {
        PrepareBuilder();
        result.hasId2Unlocked = false;
        result.id2Unlocked_ = false;
        return this;
      }
      
      public bool HasId2RewardId {
        get { return result.hasId2RewardId; }
      }
      public int Id2RewardId {
        get { return result.Id2RewardId; }
        set { SetId2RewardId(value); }
      }
      public Builder SetId2RewardId(int value) {
        PrepareBuilder();
        result.hasId2RewardId = true;
        result.id2RewardId_ = value;
        return this;
      }
      public Builder ClearId2RewardId() {
        PrepareBuilder();
        result.hasId2RewardId = false;
        result.id2RewardId_ = 0;
        return this;
      }
      
      public bool HasId2BuyStartTimeMil {
        get { return result.hasId2BuyStartTimeMil; }
      }
      public long Id2BuyStartTimeMil {
        get { return result.Id2BuyStartTimeMil; }
        set { SetId2BuyStartTimeMil(value); }
      }
      public Builder SetId2BuyStartTimeMil(long value) {
        PrepareBuilder();
        result.hasId2BuyStartTimeMil = true;
        result.id2BuyStartTimeMil_ = value;
        return this;
      }
      public Builder ClearId2BuyStartTimeMil() {
        PrepareBuilder();
        result.hasId2BuyStartTimeMil = false;
        result.id2BuyStartTimeMil_ = 0L;
        return this;
      }
      
      public bool HasId6Unlocked {
        get { return result.hasId6Unlocked; }
      }
      public bool Id6Unlocked {
        get { return result.Id6Unlocked; }
        set { SetId6Unlocked(value); }
      }
      public Builder SetId6Unlocked(bool value) {
        PrepareBuilder();
        result.hasId6Unlocked = true;
        result.id6Unlocked_ = value;
        return this;
      }
      public Builder ClearId6Unlocked() {
        PrepareBuilder();
        result.hasId6Unlocked = false;
        result.id6Unlocked_ = false;
        return this;
      }
      
      public bool HasId6RewardId {
        get { return result.hasId6RewardId; }
      }
      public int Id6RewardId {
        get { return result.Id6RewardId; }
        set { SetId6RewardId(value); }
      }
      public Builder SetId6RewardId(int value) {
        PrepareBuilder();
        result.hasId6RewardId = true;
        result.id6RewardId_ = value;
        return this;
      }
      public Builder ClearId6RewardId() {
        PrepareBuilder();
        result.hasId6RewardId = false;
        result.id6RewardId_ = 0;
        return this;
      }
      
      public bool HasId6BuyStartTimeMil {
        get { return result.hasId6BuyStartTimeMil; }
      }
      public long Id6BuyStartTimeMil {
        get { return result.Id6BuyStartTimeMil; }
        set { SetId6BuyStartTimeMil(value); }
      }
      /// <summary>
      /// Like every other setter, this copies a shared result before writing, so messages already
      /// returned by BuildPartial stay unchanged.
      /// </summary>
      public Builder SetId6BuyStartTimeMil(long value) {
        PrepareBuilder();
        result.hasId6BuyStartTimeMil = true;
        result.id6BuyStartTimeMil_ = value;
        return this;
      }
      /// <summary>
      /// This is the last of the nineteen clear methods. Each one follows the same copy-then-reset
      /// order.
      /// </summary>
      public Builder ClearId6BuyStartTimeMil() {
        PrepareBuilder();
        result.hasId6BuyStartTimeMil = false;
        result.id6BuyStartTimeMil_ = 0L;
        return this;
      }
    }
    /// <summary>
    /// Reading SimpleProto.Descriptor runs that class's static initialization before CCShopData is
    /// first used. The comparison's result is discarded, because only the access matters.
    /// </summary>
    static CCShopData() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
    #endregion
    
}
