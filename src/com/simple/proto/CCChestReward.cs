/*
 * Defines an immutable protocol buffer message for a chest reward and the builder that creates it.
 * The message holds four optional int32 values (gold, gem and two arena ticket values), an
 * optional bool, five repeated int32 lists and one optional nested CCChestExtra message. Every
 * change goes through Builder, which shares a read-only message until the first write and then
 * copies it in PrepareBuilder. Parsing runs ParseFrom, then Builder.MergeFrom(ICodedInputStream),
 * which dispatches on wire tags, then BuildParsed. Writing runs WriteTo, which first computes and
 * caches the serialized size. Each optional field keeps a has-flag beside its value, so an unset
 * field and a zero value stay distinct in Equals, hashing and output.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCChestReward : pb::GeneratedMessageLite<CCChestReward, CCChestReward.Builder> {
    private CCChestReward() { }
    /// <summary>
    /// Empty message whose lists are frozen as soon as the class loads. A new or cleared Builder
    /// starts from this shared instance, and MergeFrom recognises it by reference and skips it.
    /// </summary>
    private static readonly CCChestReward defaultInstance = new CCChestReward().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order, so "LTB_equip_type_ids" comes before the lowercase names. The
    /// binary search in MergeFrom depends on that order. Index i here pairs with the tag at index i
    /// in _cCChestRewardFieldTags, and WriteTo picks names by these positions, so any reordering
    /// must update both arrays and WriteTo together.
    /// </summary>
    private static readonly string[] _cCChestRewardFieldNames = new string[] { "LTB_equip_type_ids", "arena_ticket_classic", "arena_ticket_grand", "arrow_id", "arrow_num", "card_equip_count", "card_equip_kind", "chest_extra", "gem", "gold", "has_extra_reward" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, ORed with the wire type. For example,
    /// 72 = 9&lt;&lt;3|0 is a varint for LTB_equip_type_ids, and 90 = 11&lt;&lt;3|2 is the
    /// length-delimited chest_extra. Repeated fields are listed with their single-element varint
    /// tag.
    /// </summary>
    private static readonly uint[] _cCChestRewardFieldTags = new uint[] { 72, 56, 64, 40, 48, 32, 24, 90, 16, 8, 80 };
    /// <summary>
    /// Reading SimpleProto.Descriptor makes sure that type is initialized before this class is
    /// used. The result of the comparison is thrown away.
    /// </summary>
    static CCChestReward() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    
    public static CCChestReward DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCChestReward DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCChestReward ThisMessage {
      get { return this; }
    }
    
    public const int GoldFieldNumber = 1;
    /// <summary>
    /// Set only by the builder or by parsing. It separates "gold not sent" from "gold sent as 0".
    /// </summary>
    private bool hasGold;
    private int gold_;
    public bool HasGold {
      get { return hasGold; }
    }
    public int Gold {
      get { return gold_; }
    }
    
    public const int GemFieldNumber = 2;
    private bool hasGem;
    private int gem_;
    public bool HasGem {
      get { return hasGem; }
    }
    public int Gem {
      get { return gem_; }
    }
    
    public const int CardEquipKindFieldNumber = 3;
    /// <summary>
    /// Holds the field's values. MakeReadOnly freezes the list once the message is built. Until
    /// then only the owning builder changes it.
    /// </summary>
    private pbc::PopsicleList<int> cardEquipKind_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardEquipKindList {
      // Wraps the list read-only, so a caller holding a built message cannot change its contents.
      get { return pbc::Lists.AsReadOnly(cardEquipKind_); }
    }
    public int CardEquipKindCount {
      get { return cardEquipKind_.Count; }
    }
    public int GetCardEquipKind(int index) {
      return cardEquipKind_[index];
    }
    
    public const int CardEquipCountFieldNumber = 4;
    private pbc::PopsicleList<int> cardEquipCount_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardEquipCountList {
      get { return pbc::Lists.AsReadOnly(cardEquipCount_); }
    }
    public int CardEquipCountCount {
      get { return cardEquipCount_.Count; }
    }
    public int GetCardEquipCount(int index) {
      return cardEquipCount_[index];
    }
    
    public const int ArrowIdFieldNumber = 5;
    private pbc::PopsicleList<int> arrowId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ArrowIdList {
      get { return pbc::Lists.AsReadOnly(arrowId_); }
    }
    public int ArrowIdCount {
      get { return arrowId_.Count; }
    }
    public int GetArrowId(int index) {
      return arrowId_[index];
    }
    
    public const int ArrowNumFieldNumber = 6;
    private pbc::PopsicleList<int> arrowNum_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ArrowNumList {
      get { return pbc::Lists.AsReadOnly(arrowNum_); }
    }
    public int ArrowNumCount {
      get { return arrowNum_.Count; }
    }
    public int GetArrowNum(int index) {
      return arrowNum_[index];
    }
    
    public const int ArenaTicketClassicFieldNumber = 7;
    /// <summary>
    /// Same flag-and-value pattern as gold; tag 56 in the parser fills both.
    /// </summary>
    private bool hasArenaTicketClassic;
    private int arenaTicketClassic_;
    public bool HasArenaTicketClassic {
      get { return hasArenaTicketClassic; }
    }
    public int ArenaTicketClassic {
      get { return arenaTicketClassic_; }
    }
    
    public const int ArenaTicketGrandFieldNumber = 8;
    private bool hasArenaTicketGrand;
    private int arenaTicketGrand_;
    public bool HasArenaTicketGrand {
      get { return hasArenaTicketGrand; }
    }
    public int ArenaTicketGrand {
      get { return arenaTicketGrand_; }
    }
    
    public const int LTBEquipTypeIdsFieldNumber = 9;
    /// <summary>
    /// Repeated field 9. It follows the same freeze, size and merge rules as the other four lists.
    /// </summary>
    private pbc::PopsicleList<int> lTBEquipTypeIds_ = new pbc::PopsicleList<int>();
    public scg::IList<int> LTBEquipTypeIdsList {
      get { return pbc::Lists.AsReadOnly(lTBEquipTypeIds_); }
    }
    public int LTBEquipTypeIdsCount {
      get { return lTBEquipTypeIds_.Count; }
    }
    public int GetLTBEquipTypeIds(int index) {
      return lTBEquipTypeIds_[index];
    }
    
    public const int HasExtraRewardFieldNumber = 10;
    /// <summary>
    /// The proto field itself is named has_extra_reward, so its presence flag reads
    /// hasHasExtraReward. hasExtraReward_ holds the bool value.
    /// </summary>
    private bool hasHasExtraReward;
    private bool hasExtraReward_;
    public bool HasHasExtraReward {
      get { return hasHasExtraReward; }
    }
    public bool HasExtraReward {
      get { return hasExtraReward_; }
    }
    
    public const int ChestExtraFieldNumber = 11;
    private bool hasChestExtra;
    /// <summary>
    /// Null until set. When hasChestExtra is true, the builder paths here store a non-null message.
    /// </summary>
    private global::com.simple.proto.CCChestExtra chestExtra_;
    public bool HasChestExtra {
      get { return hasChestExtra; }
    }
    public global::com.simple.proto.CCChestExtra ChestExtra {
      // Never returns null. An unset field reads as the empty CCChestExtra default, so use
      // HasChestExtra to tell unset from empty.
      get { return chestExtra_ ?? global::com.simple.proto.CCChestExtra.DefaultInstance; }
    }
    
    /// <summary>
    /// The message has no checks here, so it always counts as initialized, even when every field is
    /// unset.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before anything is written. The return value is not used
      // here.
      CalcSerializedSize();
      string[] field_names = _cCChestRewardFieldNames;
      // Fields are written in field-number order, and only when their has-flag is set or their
      // list is non-empty. An unset field therefore takes no bytes.
      if (hasGold) {
        output.WriteInt32(1, field_names[9], Gold);
      }
      if (hasGem) {
        output.WriteInt32(2, field_names[8], Gem);
      }
      // An empty list writes nothing, which matches the zero data size CalcSerializedSize counts
      // for it.
      if (cardEquipKind_.Count > 0) {
        output.WriteInt32Array(3, field_names[6], cardEquipKind_);
      }
      if (cardEquipCount_.Count > 0) {
        output.WriteInt32Array(4, field_names[5], cardEquipCount_);
      }
      if (arrowId_.Count > 0) {
        output.WriteInt32Array(5, field_names[3], arrowId_);
      }
      if (arrowNum_.Count > 0) {
        output.WriteInt32Array(6, field_names[4], arrowNum_);
      }
      if (hasArenaTicketClassic) {
        output.WriteInt32(7, field_names[1], ArenaTicketClassic);
      }
      if (hasArenaTicketGrand) {
        output.WriteInt32(8, field_names[2], ArenaTicketGrand);
      }
      if (lTBEquipTypeIds_.Count > 0) {
        output.WriteInt32Array(9, field_names[0], lTBEquipTypeIds_);
      }
      if (hasHasExtraReward) {
        output.WriteBool(10, field_names[10], HasExtraReward);
      }
      // The nested message is written with its own length prefix under tag 11.
      if (hasChestExtra) {
        output.WriteMessage(11, field_names[7], ChestExtra);
      }
    }
    
    /// <summary>
    /// -1 means "not computed yet". Once computed, the size is reused and never recalculated, so it
    /// relies on the fields not changing after that point.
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
    /// Adds up the encoded size of each present field and caches the total. For example, if only
    /// Gold = 150 is set, ComputeInt32Size(1, 150) gives 1 tag byte plus 2 varint bytes (150
    /// exceeds 127), so the result is 3.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGold) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Gold);
      }
      if (hasGem) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Gem);
      }
      {
        // Each element costs its varint size plus one tag byte, because field numbers 3 to 9 fit
        // in a one-byte tag. For example, cardEquipKind [1, 300] gives 1 + 2 data bytes plus 2 tag
        // bytes, which is 5. A negative int32 takes 10 data bytes. An empty list adds 0.
        int dataSize = 0;
        foreach (int element in CardEquipKindList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * cardEquipKind_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in CardEquipCountList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * cardEquipCount_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in ArrowIdList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * arrowId_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in ArrowNumList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * arrowNum_.Count;
      }
      // Like gold and gem, an arena ticket value counts only when its has-flag is set, even if the
      // value is 0.
      if (hasArenaTicketClassic) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, ArenaTicketClassic);
      }
      if (hasArenaTicketGrand) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, ArenaTicketGrand);
      }
      {
        // Same per-element rule as the other lists: varint size plus one tag byte for field 9.
        int dataSize = 0;
        foreach (int element in LTBEquipTypeIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * lTBEquipTypeIds_.Count;
      }
      if (hasHasExtraReward) {
        size += pb::CodedOutputStream.ComputeBoolSize(10, HasExtraReward);
      }
      if (hasChestExtra) {
        // Counts the tag, the length prefix and the nested message's own size.
        size += pb::CodedOutputStream.ComputeMessageSize(11, ChestExtra);
      }
      // Cached so that SerializedSize and later WriteTo calls skip the recount.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present value and every list element. XOR
    /// ignores element order, while Equals compares order, so equal messages still always get equal
    /// hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGold) hash ^= gold_.GetHashCode();
      if (hasGem) hash ^= gem_.GetHashCode();
      foreach(int i in cardEquipKind_)
        hash ^= i.GetHashCode();
      foreach(int i in cardEquipCount_)
        hash ^= i.GetHashCode();
      foreach(int i in arrowId_)
        hash ^= i.GetHashCode();
      foreach(int i in arrowNum_)
        hash ^= i.GetHashCode();
      if (hasArenaTicketClassic) hash ^= arenaTicketClassic_.GetHashCode();
      if (hasArenaTicketGrand) hash ^= arenaTicketGrand_.GetHashCode();
      foreach(int i in lTBEquipTypeIds_)
        hash ^= i.GetHashCode();
      if (hasHasExtraReward) hash ^= hasExtraReward_.GetHashCode();
      if (hasChestExtra) hash ^= chestExtra_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if their presence flags match field by field, their set values
    /// match, and their lists hold the same elements in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      CCChestReward other = obj as CCChestReward;
      if (other == null) return false;
      // Values are compared only when the flag is set on both sides, so two unset fields are equal
      // whatever their stored values.
      if (hasGold != other.hasGold || (hasGold && !gold_.Equals(other.gold_))) return false;
      if (hasGem != other.hasGem || (hasGem && !gem_.Equals(other.gem_))) return false;
      // The counts are checked first, so the loop below never indexes past the other list's end.
      if(cardEquipKind_.Count != other.cardEquipKind_.Count) return false;
      for (int i = 0; i < cardEquipKind_.Count; i++)
        if(!cardEquipKind_[i].Equals(other.cardEquipKind_[i])) return false;
      if(cardEquipCount_.Count != other.cardEquipCount_.Count) return false;
      for (int i = 0; i < cardEquipCount_.Count; i++)
        if(!cardEquipCount_[i].Equals(other.cardEquipCount_[i])) return false;
      if(arrowId_.Count != other.arrowId_.Count) return false;
      for (int i = 0; i < arrowId_.Count; i++)
        if(!arrowId_[i].Equals(other.arrowId_[i])) return false;
      if(arrowNum_.Count != other.arrowNum_.Count) return false;
      for (int i = 0; i < arrowNum_.Count; i++)
        if(!arrowNum_[i].Equals(other.arrowNum_[i])) return false;
      if (hasArenaTicketClassic != other.hasArenaTicketClassic || (hasArenaTicketClassic && !arenaTicketClassic_.Equals(other.arenaTicketClassic_))) return false;
      if (hasArenaTicketGrand != other.hasArenaTicketGrand || (hasArenaTicketGrand && !arenaTicketGrand_.Equals(other.arenaTicketGrand_))) return false;
      if(lTBEquipTypeIds_.Count != other.lTBEquipTypeIds_.Count) return false;
      for (int i = 0; i < lTBEquipTypeIds_.Count; i++)
        if(!lTBEquipTypeIds_[i].Equals(other.lTBEquipTypeIds_[i])) return false;
      if (hasHasExtraReward != other.hasHasExtraReward || (hasHasExtraReward && !hasExtraReward_.Equals(other.hasExtraReward_))) return false;
      // chestExtra_ is non-null whenever hasChestExtra is true, so this call does not run on null.
      if (hasChestExtra != other.hasChestExtra || (hasChestExtra && !chestExtra_.Equals(other.chestExtra_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints the fields in field-number order under their proto names. Presence flags are passed
    /// along for the optional fields.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("gold", hasGold, gold_, writer);
      PrintField("gem", hasGem, gem_, writer);
      PrintField("card_equip_kind", cardEquipKind_, writer);
      PrintField("card_equip_count", cardEquipCount_, writer);
      PrintField("arrow_id", arrowId_, writer);
      PrintField("arrow_num", arrowNum_, writer);
      PrintField("arena_ticket_classic", hasArenaTicketClassic, arenaTicketClassic_, writer);
      PrintField("arena_ticket_grand", hasArenaTicketGrand, arenaTicketGrand_, writer);
      PrintField("LTB_equip_type_ids", lTBEquipTypeIds_, writer);
      PrintField("has_extra_reward", hasHasExtraReward, hasExtraReward_, writer);
      PrintField("chest_extra", hasChestExtra, chestExtra_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Every ParseFrom overload creates a fresh builder, merges the input into it and finishes with
    /// BuildParsed. Input that cannot be decoded fails inside MergeFrom.
    /// </summary>
    public static CCChestReward ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The extension registry is passed on to the merge, where it reaches the unknown-field
    /// handling.
    /// </summary>
    public static CCChestReward ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChestReward ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChestReward ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChestReward ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChestReward ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first, so several messages can be read one after another from a
    /// single stream.
    /// </summary>
    public static CCChestReward ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCChestReward ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChestReward ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChestReward ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the five lists, which are the only mutable parts of the message, because the scalar
    /// fields have no setters here. It returns this so it can be chained in the defaultInstance
    /// initializer and in BuildPartial.
    /// </summary>
    private CCChestReward MakeReadOnly() {
      cardEquipKind_.MakeReadOnly();
      cardEquipCount_.MakeReadOnly();
      arrowId_.MakeReadOnly();
      arrowNum_.MakeReadOnly();
      lTBEquipTypeIds_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message without copying it until its first write.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Nothing is copied here. PrepareBuilder copies the prototype later, and only if the builder
    /// is changed.
    /// </summary>
    public static Builder CreateBuilder(CCChestReward prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// Builds CCChestReward messages with copy-on-write. It reads straight from result, and before
    /// any write it makes sure result is a private, mutable instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCChestReward, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or a message already
      /// built). While it is true, result must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCChestReward result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCChestReward cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first write after a shared state, it swaps in a fresh instance and merges the old
      /// one into it. The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder
      /// again, and without that order it would loop. Merging a DefaultInstance original returns at
      /// once, which leaves the fresh instance empty, as it should be.
      /// </summary>
      private CCChestReward PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChestReward original = result;
          result = new CCChestReward();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Always true, because the message's own IsInitialized has no checks.
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading this triggers the copy, so whatever code receives it can change the instance
      /// without affecting shared messages.
      /// </summary>
      protected override CCChestReward MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default without allocating anything. The next write makes a new
      /// copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared between both builders. A mutable result is copied through
      /// MergeFrom, so the two builders never share lists that can change.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCChestReward DefaultInstanceForType {
        get { return global::com.simple.proto.CCChestReward.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and hands it out as the built message. The builder keeps its reference but
      /// marks it read-only, so a later edit copies it first and the returned message stays
      /// unchanged. Calling BuildPartial twice with no edits in between returns the same instance.
      /// </summary>
      public override CCChestReward BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are passed to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCChestReward) {
          return MergeFrom((CCChestReward) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCChestReward other) {
        // Merging the default instance (matched by reference) changes nothing, so the builder is
        // not copied.
        if (other == global::com.simple.proto.CCChestReward.DefaultInstance) return this;
        PrepareBuilder();
        // A scalar is overwritten only when it is set in other. Fields unset in other keep their
        // current values.
        if (other.HasGold) {
          Gold = other.Gold;
        }
        if (other.HasGem) {
          Gem = other.Gem;
        }
        // Lists are appended, not replaced. For example, arrowId [1] merged with other's [2, 3]
        // gives [1, 2, 3].
        if (other.cardEquipKind_.Count != 0) {
          result.cardEquipKind_.Add(other.cardEquipKind_);
        }
        if (other.cardEquipCount_.Count != 0) {
          result.cardEquipCount_.Add(other.cardEquipCount_);
        }
        if (other.arrowId_.Count != 0) {
          result.arrowId_.Add(other.arrowId_);
        }
        if (other.arrowNum_.Count != 0) {
          result.arrowNum_.Add(other.arrowNum_);
        }
        if (other.HasArenaTicketClassic) {
          ArenaTicketClassic = other.ArenaTicketClassic;
        }
        if (other.HasArenaTicketGrand) {
          ArenaTicketGrand = other.ArenaTicketGrand;
        }
        if (other.lTBEquipTypeIds_.Count != 0) {
          result.lTBEquipTypeIds_.Add(other.lTBEquipTypeIds_);
        }
        if (other.HasHasExtraReward) {
          HasExtraReward = other.HasExtraReward;
        }
        // The nested message is merged field by field, not replaced; see MergeChestExtra.
        if (other.HasChestExtra) {
          MergeChestExtra(other.ChestExtra);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at the end of input. Each recognised field lands
      /// directly in result, which PrepareBuilder has made writable.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          
          // A zero tag paired with a name means the input identifies fields by name. The name is
          // turned into its wire tag through the sorted names array.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCChestRewardFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCChestRewardFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag of 0 cannot be a valid field, so decoding stops with an exception instead of
            // treating it as data.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag marks the end of this message when it is nested inside a group,
              // so parsing returns here and leaves the rest for the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Fields with unknown tags are passed to the unknown-field handler rather than
              // rejected.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Tag 8 is field 1 as a varint. The read's success result becomes the has-flag.
              result.hasGold = input.ReadInt32(ref result.gold_);
              break;
            }
            case 16: {
              result.hasGem = input.ReadInt32(ref result.gem_);
              break;
            }
            // Accepts both the single-element varint tag (24) and the packed length-delimited tag
            // (26). Both kinds are appended to the same list, so they can appear mixed in one
            // input.
            case 24:
            case 26: {
              input.ReadInt32Array(tag, field_name, result.cardEquipKind_);
              break;
            }
            case 32:
            case 34: {
              input.ReadInt32Array(tag, field_name, result.cardEquipCount_);
              break;
            }
            case 40:
            case 42: {
              input.ReadInt32Array(tag, field_name, result.arrowId_);
              break;
            }
            case 48:
            case 50: {
              input.ReadInt32Array(tag, field_name, result.arrowNum_);
              break;
            }
            case 56: {
              result.hasArenaTicketClassic = input.ReadInt32(ref result.arenaTicketClassic_);
              break;
            }
            case 64: {
              result.hasArenaTicketGrand = input.ReadInt32(ref result.arenaTicketGrand_);
              break;
            }
            case 72:
            case 74: {
              input.ReadInt32Array(tag, field_name, result.lTBEquipTypeIds_);
              break;
            }
            case 80: {
              result.hasHasExtraReward = input.ReadBool(ref result.hasExtraReward_);
              break;
            }
            // If chest_extra appears more than once, each occurrence is merged into the earlier
            // value rather than replacing it, as the protobuf rule for embedded messages requires.
            case 90: {
              global::com.simple.proto.CCChestExtra.Builder subBuilder = global::com.simple.proto.CCChestExtra.CreateBuilder();
              if (result.hasChestExtra) {
                subBuilder.MergeFrom(ChestExtra);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the property goes to SetChestExtra, which also sets
              // hasChestExtra.
              ChestExtra = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Getters read result directly and never trigger a copy.
      /// </summary>
      public bool HasGold {
        get { return result.hasGold; }
      }
      public int Gold {
        get { return result.Gold; }
        set { SetGold(value); }
      }
      public Builder SetGold(int value) {
        PrepareBuilder();
        result.hasGold = true;
        result.gold_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets the value to 0, so the field disappears from output, Equals and
      /// hashing.
      /// </summary>
      public Builder ClearGold() {
        PrepareBuilder();
        result.hasGold = false;
        result.gold_ = 0;
        return this;
      }
      
      public bool HasGem {
        get { return result.hasGem; }
      }
      public int Gem {
        get { return result.Gem; }
        set { SetGem(value); }
      }
      public Builder SetGem(int value) {
        PrepareBuilder();
        result.hasGem = true;
        result.gem_ = value;
        return this;
      }
      public Builder ClearGem() {
        PrepareBuilder();
        result.hasGem = false;
        result.gem_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the live list of the message being built. Changes made through it go straight into
      /// that message. A reference taken before BuildPartial points at the built message's frozen
      /// list, so get the list again after building.
      /// </summary>
      public pbc::IPopsicleList<int> CardEquipKindList {
        get { return PrepareBuilder().cardEquipKind_; }
      }
      public int CardEquipKindCount {
        get { return result.CardEquipKindCount; }
      }
      public int GetCardEquipKind(int index) {
        return result.GetCardEquipKind(index);
      }
      /// <summary>
      /// Replaces an element that already exists and never grows the list. index must be below
      /// CardEquipKindCount.
      /// </summary>
      public Builder SetCardEquipKind(int index, int value) {
        PrepareBuilder();
        result.cardEquipKind_[index] = value;
        return this;
      }
      public Builder AddCardEquipKind(int value) {
        PrepareBuilder();
        result.cardEquipKind_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value in order after the existing elements.
      /// </summary>
      public Builder AddRangeCardEquipKind(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.cardEquipKind_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list, so the field is no longer written.
      /// </summary>
      public Builder ClearCardEquipKind() {
        PrepareBuilder();
        result.cardEquipKind_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> CardEquipCountList {
        get { return PrepareBuilder().cardEquipCount_; }
      }
      public int CardEquipCountCount {
        get { return result.CardEquipCountCount; }
      }
      public int GetCardEquipCount(int index) {
        return result.GetCardEquipCount(index);
      }
      public Builder SetCardEquipCount(int index, int value) {
        PrepareBuilder();
        result.cardEquipCount_[index] = value;
        return this;
      }
      public Builder AddCardEquipCount(int value) {
        PrepareBuilder();
        result.cardEquipCount_.Add(value);
        return this;
      }
      public Builder AddRangeCardEquipCount(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.cardEquipCount_.Add(values);
        return this;
      }
      public Builder ClearCardEquipCount() {
        PrepareBuilder();
        result.cardEquipCount_.Clear();
        return this;
      }
      /// <summary>
      /// The arrowId and arrowNum lists are independent. Nothing here keeps their lengths or
      /// positions in step.
      /// </summary>
      public pbc::IPopsicleList<int> ArrowIdList {
        get { return PrepareBuilder().arrowId_; }
      }
      public int ArrowIdCount {
        get { return result.ArrowIdCount; }
      }
      public int GetArrowId(int index) {
        return result.GetArrowId(index);
      }
      public Builder SetArrowId(int index, int value) {
        PrepareBuilder();
        result.arrowId_[index] = value;
        return this;
      }
      public Builder AddArrowId(int value) {
        PrepareBuilder();
        result.arrowId_.Add(value);
        return this;
      }
      public Builder AddRangeArrowId(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.arrowId_.Add(values);
        return this;
      }
      public Builder ClearArrowId() {
        PrepareBuilder();
        result.arrowId_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> ArrowNumList {
        get { return PrepareBuilder().arrowNum_; }
      }
      public int ArrowNumCount {
        get { return result.ArrowNumCount; }
      }
      public int GetArrowNum(int index) {
        return result.GetArrowNum(index);
      }
      public Builder SetArrowNum(int index, int value) {
        PrepareBuilder();
        result.arrowNum_[index] = value;
        return this;
      }
      public Builder AddArrowNum(int value) {
        PrepareBuilder();
        result.arrowNum_.Add(value);
        return this;
      }
      public Builder AddRangeArrowNum(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.arrowNum_.Add(values);
        return this;
      }
      public Builder ClearArrowNum() {
        PrepareBuilder();
        result.arrowNum_.Clear();
        return this;
      }
      
      public bool HasArenaTicketClassic {
        get { return result.hasArenaTicketClassic; }
      }
      public int ArenaTicketClassic {
        get { return result.ArenaTicketClassic; }
        set { SetArenaTicketClassic(value); }
      }
      /// <summary>
      /// Like every setter, it copies a shared result first and then sets both the flag and the
      /// value.
      /// </summary>
      public Builder SetArenaTicketClassic(int value) {
        PrepareBuilder();
        result.hasArenaTicketClassic = true;
        result.arenaTicketClassic_ = value;
        return this;
      }
      public Builder ClearArenaTicketClassic() {
        PrepareBuilder();
        result.hasArenaTicketClassic = false;
        result.arenaTicketClassic_ = 0;
        return this;
      }
      
      public bool HasArenaTicketGrand {
        get { return result.hasArenaTicketGrand; }
      }
      public int ArenaTicketGrand {
        get { return result.ArenaTicketGrand; }
        set { SetArenaTicketGrand(value); }
      }
      public Builder SetArenaTicketGrand(int value) {
        PrepareBuilder();
        result.hasArenaTicketGrand = true;
        result.arenaTicketGrand_ = value;
        return this;
      }
      public Builder ClearArenaTicketGrand() {
        PrepareBuilder();
        result.hasArenaTicketGrand = false;
        result.arenaTicketGrand_ = 0;
        return this;
      }
      
      /// <summary>
      /// Same live-list behaviour as CardEquipKindList, for field 9.
      /// </summary>
      public pbc::IPopsicleList<int> LTBEquipTypeIdsList {
        get { return PrepareBuilder().lTBEquipTypeIds_; }
      }
      public int LTBEquipTypeIdsCount {
        get { return result.LTBEquipTypeIdsCount; }
      }
      public int GetLTBEquipTypeIds(int index) {
        return result.GetLTBEquipTypeIds(index);
      }
      public Builder SetLTBEquipTypeIds(int index, int value) {
        PrepareBuilder();
        result.lTBEquipTypeIds_[index] = value;
        return this;
      }
      public Builder AddLTBEquipTypeIds(int value) {
        PrepareBuilder();
        result.lTBEquipTypeIds_.Add(value);
        return this;
      }
      public Builder AddRangeLTBEquipTypeIds(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.lTBEquipTypeIds_.Add(values);
        return this;
      }
      public Builder ClearLTBEquipTypeIds() {
        PrepareBuilder();
        result.lTBEquipTypeIds_.Clear();
        return this;
      }
      
      public bool HasHasExtraReward {
        get { return result.hasHasExtraReward; }
      }
      public bool HasExtraReward {
        get { return result.HasExtraReward; }
        set { SetHasExtraReward(value); }
      }
      /// <summary>
      /// Setting false still marks the field present, so false is written under tag 10.
      /// </summary>
      public Builder SetHasExtraReward(bool value) {
        PrepareBuilder();
        result.hasHasExtraReward = true;
        result.hasExtraReward_ = value;
        return this;
      }
      /// <summary>
      /// The flag is cleared as well as the value, so the field is omitted, not written as false.
      /// </summary>
      public Builder ClearHasExtraReward() {
        PrepareBuilder();
        result.hasHasExtraReward = false;
        result.hasExtraReward_ = false;
        return this;
      }
      
      public bool HasChestExtra {
        get { return result.hasChestExtra; }
      }
      public global::com.simple.proto.CCChestExtra ChestExtra {
        get { return result.ChestExtra; }
        set { SetChestExtra(value); }
      }
      /// <summary>
      /// Rejects null and stores the given message reference as-is.
      /// </summary>
      public Builder SetChestExtra(global::com.simple.proto.CCChestExtra value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChestExtra = true;
        result.chestExtra_ = value;
        return this;
      }
      /// <summary>
      /// Stores the result of builderForValue.Build() and marks the field present.
      /// </summary>
      public Builder SetChestExtra(global::com.simple.proto.CCChestExtra.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChestExtra = true;
        result.chestExtra_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default value is already present, it merges value into a copy of it. For example,
      /// an existing value with field A merged with one carrying field B ends up with both.
      /// Otherwise value simply becomes the field.
      /// </summary>
      public Builder MergeChestExtra(global::com.simple.proto.CCChestExtra value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChestExtra &&
            result.chestExtra_ != global::com.simple.proto.CCChestExtra.DefaultInstance) {
            result.chestExtra_ = global::com.simple.proto.CCChestExtra.CreateBuilder(result.chestExtra_).MergeFrom(value).BuildPartial();
        } else {
          result.chestExtra_ = value;
        }
        result.hasChestExtra = true;
        return this;
      }
      /// <summary>
      /// Sets the field back to null. After that the getter returns CCChestExtra.DefaultInstance
      /// and HasChestExtra is false.
      /// </summary>
      public Builder ClearChestExtra() {
        PrepareBuilder();
        result.hasChestExtra = false;
        result.chestExtra_ = null;
        return this;
      }
    }
  }
  
}
