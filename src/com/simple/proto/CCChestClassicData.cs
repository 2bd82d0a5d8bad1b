/*
 * Holds one immutable record of fourteen optional protobuf fields and converts it to and from the
 * protocol buffer wire format. The fields are four has_chest flags, four nested
 * CCChestClassicSingle chest entries, a 1-vs-1 game count, three chest parameters, an ad counter
 * and a 64-bit ad timestamp. Every write goes through the nested Builder, which keeps a
 * copy-on-write result object and hands it out from BuildPartial; that builder does not write to a
 * handed-out message again. The static ParseFrom methods run Builder.MergeFrom, which dispatches
 * on wire tags (or on field names mapped through two parallel lookup arrays) and stores values
 * straight into the builder's private result. Each field has its own presence flag, which size
 * calculation, WriteTo, Equals, GetHashCode and PrintTo all consult, and WriteTo memoizes the
 * serialized size before emitting the present fields in field-number order.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
namespace com.simple.proto {
  #region Messages
  /// <summary>
  /// Message type with read-only accessors only; the sole way to get a populated instance is
  /// through Builder or one of the ParseFrom methods.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCChestClassicData : pb::GeneratedMessageLite<CCChestClassicData, CCChestClassicData.Builder> {
    /// <summary>
    /// Private so that only this class and its nested Builder (in PrepareBuilder) create instances;
    /// a new instance starts with every presence flag false and a memoized size of -1.
    /// </summary>
    private CCChestClassicData() { }
    /// <summary>
    /// Shared empty message: all fields absent, data chest references null. Builders start from it,
    /// and MergeFrom and MergeDataChestN compare against it by reference to skip work, so it must
    /// stay a single instance.
    /// </summary>
    private static readonly CCChestClassicData defaultInstance = new CCChestClassicData().MakeReadOnly();
    /// <summary>
    /// Must stay sorted by ordinal string order because the stream parser looks names up with
    /// Array.BinarySearch, and must stay index-parallel with the tag array below; inserting a name
    /// out of order or without its tag breaks name-based parsing.
    /// </summary>
    private static readonly string[] _cCChestClassicDataFieldNames = new string[] { "ad_last_update_mils", "ad_values_left", "chest_param_A", "chest_param_B", "chest_param_C", "data_chest_1", "data_chest_2", "data_chest_3", "data_chest_4", "game_count_1_vs_1", "has_chest_1", "has_chest_2", "has_chest_3", "has_chest_4" };
    /// <summary>
    /// Each tag is field number times 8 plus the wire type: ad_last_update_mils is field 14 as a
    /// varint, so 14*8+0 = 112, and data_chest_1 is field 2 length-delimited, so 2*8+2 = 18.
    /// </summary>
    private static readonly uint[] _cCChestClassicDataFieldTags = new uint[] { 112, 104, 80, 88, 96, 18, 34, 50, 66, 72, 8, 24, 40, 56 };

    public static CCChestClassicData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCChestClassicData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCChestClassicData ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Every field below follows the same pattern: a field-number constant, a private presence
    /// flag, a private backing value that stays 0 or false while absent, and read-only properties
    /// over both.
    /// </summary>
    public const int GameCount1Vs1FieldNumber = 9;
    private bool hasGameCount1Vs1;
    private int gameCount1Vs1_;
    /// <summary>
    /// Lets callers tell an explicitly stored 0 apart from a field that was never set or parsed.
    /// </summary>
    public bool HasGameCount1Vs1 {
      get { return hasGameCount1Vs1; }
    }
    public int GameCount1Vs1 {
      get { return gameCount1Vs1_; }
    }

    public const int ChestParamAFieldNumber = 10;
    private bool hasChestParamA;
    private int chestParamA_;
    public bool HasChestParamA {
      get { return hasChestParamA; }
    }
    public int ChestParamA {
      get { return chestParamA_; }
    }

    public const int ChestParamBFieldNumber = 11;
    private bool hasChestParamB;
    private int chestParamB_;
    public bool HasChestParamB {
      get { return hasChestParamB; }
    }
    public int ChestParamB {
      get { return chestParamB_; }
    }

    public const int ChestParamCFieldNumber = 12;
    private bool hasChestParamC;
    private int chestParamC_;
    public bool HasChestParamC {
      get { return hasChestParamC; }
    }
    public int ChestParamC {
      get { return chestParamC_; }
    }

    /// <summary>
    /// HasHasChest1 reports whether has_chest_1 was set at all; HasChest1 is its bool value, false
    /// when absent.
    /// </summary>
    public const int HasChest1FieldNumber = 1;
    private bool hasHasChest1;
    private bool hasChest1_;
    public bool HasHasChest1 {
      get { return hasHasChest1; }
    }
    public bool HasChest1 {
      get { return hasChest1_; }
    }

    public const int DataChest1FieldNumber = 2;
    private bool hasDataChest1;
    /// <summary>
    /// May be null when the field was never set or was cleared; the DataChest1 getter hides that.
    /// </summary>
    private global::com.simple.proto.CCChestClassicSingle dataChest1_;
    public bool HasDataChest1 {
      get { return hasDataChest1; }
    }
    public global::com.simple.proto.CCChestClassicSingle DataChest1 {
      // Never returns null: an absent chest reads as the shared
      // CCChestClassicSingle.DefaultInstance, so callers check HasDataChest1 rather than testing
      // for null.
      get { return dataChest1_ ?? global::com.simple.proto.CCChestClassicSingle.DefaultInstance; }
    }

    public const int HasChest2FieldNumber = 3;
    private bool hasHasChest2;
    private bool hasChest2_;
    public bool HasHasChest2 {
      get { return hasHasChest2; }
    }
    public bool HasChest2 {
      get { return hasChest2_; }
    }

    public const int DataChest2FieldNumber = 4;
    private bool hasDataChest2;
    private global::com.simple.proto.CCChestClassicSingle dataChest2_;
    public bool HasDataChest2 {
      get { return hasDataChest2; }
    }
    public global::com.simple.proto.CCChestClassicSingle DataChest2 {
      get { return dataChest2_ ?? global::com.simple.proto.CCChestClassicSingle.DefaultInstance; }
    }

    public const int HasChest3FieldNumber = 5;
    private bool hasHasChest3;
    private bool hasChest3_;
    public bool HasHasChest3 {
      get { return hasHasChest3; }
    }
    public bool HasChest3 {
      get { return hasChest3_; }
    }

    public const int DataChest3FieldNumber = 6;
    private bool hasDataChest3;
    private global::com.simple.proto.CCChestClassicSingle dataChest3_;
    public bool HasDataChest3 {
      get { return hasDataChest3; }
    }
    public global::com.simple.proto.CCChestClassicSingle DataChest3 {
      get { return dataChest3_ ?? global::com.simple.proto.CCChestClassicSingle.DefaultInstance; }
    }

    public const int HasChest4FieldNumber = 7;
    private bool hasHasChest4;
    private bool hasChest4_;
    public bool HasHasChest4 {
      get { return hasHasChest4; }
    }
    public bool HasChest4 {
      get { return hasChest4_; }
    }

    public const int DataChest4FieldNumber = 8;
    private bool hasDataChest4;
    private global::com.simple.proto.CCChestClassicSingle dataChest4_;
    public bool HasDataChest4 {
      get { return hasDataChest4; }
    }
    public global::com.simple.proto.CCChestClassicSingle DataChest4 {
      get { return dataChest4_ ?? global::com.simple.proto.CCChestClassicSingle.DefaultInstance; }
    }

    public const int AdValuesLeftFieldNumber = 13;
    private bool hasAdValuesLeft;
    private int adValuesLeft_;
    public bool HasAdValuesLeft {
      get { return hasAdValuesLeft; }
    }
    public int AdValuesLeft {
      get { return adValuesLeft_; }
    }

    public const int AdLastUpdateMilsFieldNumber = 14;
    private bool hasAdLastUpdateMils;
    /// <summary>
    /// Read and written as a 64-bit varint (tag 112); the other numeric fields are 32-bit.
    /// </summary>
    private long adLastUpdateMils_;
    public bool HasAdLastUpdateMils {
      get { return hasAdLastUpdateMils; }
    }
    public long AdLastUpdateMils {
      get { return adLastUpdateMils_; }
    }

    /// <summary>
    /// Drives required-field checking: the four has_chest flags must be present, and each present
    /// data chest must itself be initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        // A message that carries only a game count, for example, fails here and reports false.
        if (!hasHasChest1) return false;
        if (!hasHasChest2) return false;
        if (!hasHasChest3) return false;
        if (!hasHasChest4) return false;
        // Absent chests are skipped, so an unset DataChest1 never makes the message uninitialized.
        if (HasDataChest1) {
          if (!DataChest1.IsInitialized) return false;
        }
        if (HasDataChest2) {
          if (!DataChest2.IsInitialized) return false;
        }
        if (HasDataChest3) {
          if (!DataChest3.IsInitialized) return false;
        }
        if (HasDataChest4) {
          if (!DataChest4.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Emits only present fields, in ascending field number 1 to 14, each with its tag number and
    /// its name from the sorted name array.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written, so SerializedSize returns the
      // cached total afterwards without walking the fields again.
      CalcSerializedSize();
      // Indexes refer to the sorted array, not to field numbers: field_names[10] is has_chest_1
      // and field_names[0] is ad_last_update_mils.
      string[] field_names = _cCChestClassicDataFieldNames;
      if (hasHasChest1) {
        output.WriteBool(1, field_names[10], HasChest1);
      }
      if (hasDataChest1) {
        output.WriteMessage(2, field_names[5], DataChest1);
      }
      if (hasHasChest2) {
        output.WriteBool(3, field_names[11], HasChest2);
      }
      if (hasDataChest2) {
        output.WriteMessage(4, field_names[6], DataChest2);
      }
      if (hasHasChest3) {
        output.WriteBool(5, field_names[12], HasChest3);
      }
      if (hasDataChest3) {
        output.WriteMessage(6, field_names[7], DataChest3);
      }
      if (hasHasChest4) {
        output.WriteBool(7, field_names[13], HasChest4);
      }
      if (hasDataChest4) {
        output.WriteMessage(8, field_names[8], DataChest4);
      }
      // Fields 9 to 14 are written after the chest fields so the output keeps ascending
      // field-number order.
      if (hasGameCount1Vs1) {
        output.WriteInt32(9, field_names[9], GameCount1Vs1);
      }
      if (hasChestParamA) {
        output.WriteInt32(10, field_names[2], ChestParamA);
      }
      if (hasChestParamB) {
        output.WriteInt32(11, field_names[3], ChestParamB);
      }
      if (hasChestParamC) {
        output.WriteInt32(12, field_names[4], ChestParamC);
      }
      if (hasAdValuesLeft) {
        output.WriteInt32(13, field_names[1], AdValuesLeft);
      }
      if (hasAdLastUpdateMils) {
        output.WriteInt64(14, field_names[0], AdLastUpdateMils);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; any real size is 0 or more, and an empty message computes to 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached total when present; otherwise computes and caches it through
    /// CalcSerializedSize.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded size of every present field, tag included; the summing order differs from
    /// WriteTo but the total does not depend on order.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasGameCount1Vs1) {
        // A game count of 5 costs 2 bytes (one tag byte for tag 72, one varint byte); a negative
        // int32 is sign-extended to a 10-byte varint, so -1 costs 11.
        size += pb::CodedOutputStream.ComputeInt32Size(9, GameCount1Vs1);
      }
      if (hasChestParamA) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, ChestParamA);
      }
      if (hasChestParamB) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, ChestParamB);
      }
      if (hasChestParamC) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, ChestParamC);
      }
      if (hasHasChest1) {
        // A bool always encodes as one tag byte plus one value byte, 2 bytes in total.
        size += pb::CodedOutputStream.ComputeBoolSize(1, HasChest1);
      }
      if (hasDataChest1) {
        // Includes the tag, the varint length prefix and the nested chest's own size; a 3-byte
        // nested chest costs 1+1+3 = 5 bytes.
        size += pb::CodedOutputStream.ComputeMessageSize(2, DataChest1);
      }
      if (hasHasChest2) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, HasChest2);
      }
      if (hasDataChest2) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, DataChest2);
      }
      if (hasHasChest3) {
        size += pb::CodedOutputStream.ComputeBoolSize(5, HasChest3);
      }
      if (hasDataChest3) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, DataChest3);
      }
      if (hasHasChest4) {
        size += pb::CodedOutputStream.ComputeBoolSize(7, HasChest4);
      }
      if (hasDataChest4) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, DataChest4);
      }
      if (hasAdValuesLeft) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, AdValuesLeft);
      }
      if (hasAdLastUpdateMils) {
        size += pb::CodedOutputStream.ComputeInt64Size(14, AdLastUpdateMils);
      }
      // Caching holds because a message is not changed once built; builder writes after
      // BuildPartial go to a fresh copy whose memoized size starts at -1 again.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present field, so absent fields do not affect
    /// it and equal messages (per Equals) hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGameCount1Vs1) hash ^= GameCount1Vs1.GetHashCode();
      if (hasChestParamA) hash ^= ChestParamA.GetHashCode();
      if (hasChestParamB) hash ^= ChestParamB.GetHashCode();
      if (hasChestParamC) hash ^= ChestParamC.GetHashCode();
      if (hasHasChest1) hash ^= HasChest1.GetHashCode();
      if (hasDataChest1) hash ^= DataChest1.GetHashCode();
      if (hasHasChest2) hash ^= HasChest2.GetHashCode();
      if (hasDataChest2) hash ^= DataChest2.GetHashCode();
      if (hasHasChest3) hash ^= HasChest3.GetHashCode();
      if (hasDataChest3) hash ^= DataChest3.GetHashCode();
      if (hasHasChest4) hash ^= HasChest4.GetHashCode();
      if (hasDataChest4) hash ^= DataChest4.GetHashCode();
      if (hasAdValuesLeft) hash ^= AdValuesLeft.GetHashCode();
      if (hasAdLastUpdateMils) hash ^= AdLastUpdateMils.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when every field has the same presence and every present field has an
    /// equal value; absent values are not compared.
    /// </summary>
    public override bool Equals(object obj) {
      CCChestClassicData other = obj as CCChestClassicData;
      if (other == null) return false;
      // A set field holding 0 is not equal to an absent one, because the presence flags differ.
      if (hasGameCount1Vs1 != other.hasGameCount1Vs1 || (hasGameCount1Vs1 && !GameCount1Vs1.Equals(other.GameCount1Vs1))) return false;
      if (hasChestParamA != other.hasChestParamA || (hasChestParamA && !ChestParamA.Equals(other.ChestParamA))) return false;
      if (hasChestParamB != other.hasChestParamB || (hasChestParamB && !ChestParamB.Equals(other.ChestParamB))) return false;
      if (hasChestParamC != other.hasChestParamC || (hasChestParamC && !ChestParamC.Equals(other.ChestParamC))) return false;
      if (hasHasChest1 != other.hasHasChest1 || (hasHasChest1 && !HasChest1.Equals(other.HasChest1))) return false;
      // Nested chests compare through CCChestClassicSingle.Equals, not by reference.
      if (hasDataChest1 != other.hasDataChest1 || (hasDataChest1 && !DataChest1.Equals(other.DataChest1))) return false;
      if (hasHasChest2 != other.hasHasChest2 || (hasHasChest2 && !HasChest2.Equals(other.HasChest2))) return false;
      if (hasDataChest2 != other.hasDataChest2 || (hasDataChest2 && !DataChest2.Equals(other.DataChest2))) return false;
      if (hasHasChest3 != other.hasHasChest3 || (hasHasChest3 && !HasChest3.Equals(other.HasChest3))) return false;
      if (hasDataChest3 != other.hasDataChest3 || (hasDataChest3 && !DataChest3.Equals(other.DataChest3))) return false;
      if (hasHasChest4 != other.hasHasChest4 || (hasHasChest4 && !HasChest4.Equals(other.HasChest4))) return false;
      if (hasDataChest4 != other.hasDataChest4 || (hasDataChest4 && !DataChest4.Equals(other.DataChest4))) return false;
      if (hasAdValuesLeft != other.hasAdValuesLeft || (hasAdValuesLeft && !AdValuesLeft.Equals(other.AdValuesLeft))) return false;
      if (hasAdLastUpdateMils != other.hasAdLastUpdateMils || (hasAdLastUpdateMils && !AdLastUpdateMils.Equals(other.AdLastUpdateMils))) return false;
      
      return true;
    }
    
    /// <summary>
    /// Passes each presence flag to PrintField together with the value, in field-number order; the
    /// text output uses the proto field names.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("has_chest_1", hasHasChest1, HasChest1, writer);
      PrintField("data_chest_1", hasDataChest1, DataChest1, writer);
      PrintField("has_chest_2", hasHasChest2, HasChest2, writer);
      PrintField("data_chest_2", hasDataChest2, DataChest2, writer);
      PrintField("has_chest_3", hasHasChest3, HasChest3, writer);
      PrintField("data_chest_3", hasDataChest3, DataChest3, writer);
      PrintField("has_chest_4", hasHasChest4, HasChest4, writer);
      PrintField("data_chest_4", hasDataChest4, DataChest4, writer);
      PrintField("game_count_1_vs_1", hasGameCount1Vs1, GameCount1Vs1, writer);
      PrintField("chest_param_A", hasChestParamA, ChestParamA, writer);
      PrintField("chest_param_B", hasChestParamB, ChestParamB, writer);
      PrintField("chest_param_C", hasChestParamC, ChestParamC, writer);
      PrintField("ad_values_left", hasAdValuesLeft, AdValuesLeft, writer);
      PrintField("ad_last_update_mils", hasAdLastUpdateMils, AdLastUpdateMils, writer);
    }
    #region MessageLite Methods
    /// <summary>
    /// Every ParseFrom overload builds a fresh builder, merges the input and finishes with the base
    /// builder's BuildParsed, so parsing shares the required-field rules of IsInitialized.
    /// </summary>
    public static CCChestClassicData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChestClassicData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChestClassicData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChestClassicData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChestClassicData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChestClassicData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then exactly that many bytes as one message, which
    /// lets several messages share one stream.
    /// </summary>
    public static CCChestClassicData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCChestClassicData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChestClassicData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChestClassicData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged; read-only status is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private CCChestClassicData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first write, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCChestClassicData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable companion of the message: setters, clearers, merges and stream parsing all write
    /// into its private result object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCChestClassicData, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial); any write must first copy it.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// Parsing writes this object's private fields directly, which nesting as a class member
      /// allows.
      /// </summary>
      private CCChestClassicData result;
      
      public Builder() {
        // Starts read-only on the shared default, so a builder that is never written allocates
        // nothing.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Shares the prototype without copying; the read-only flag defers the copy to the first
      /// write.
      /// </summary>
      internal Builder(CCChestClassicData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step called before every write: replaces a shared result with a new instance
      /// and copies the old contents into it.
      /// </summary>
      private CCChestClassicData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChestClassicData original = result;
          result = new CCChestClassicData();
          // Must be cleared before the MergeFrom call below, since MergeFrom calls PrepareBuilder
          // again; with the flag still set it would recurse without end.
          resultIsReadOnly = false;
          // Copying from the default instance costs nothing because MergeFrom returns at once for
          // it.
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads the current result without copying it.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Unlike IsInitialized, this goes through PrepareBuilder, so base-class code that asks for
      /// the message under construction always receives a private, writable copy.
      /// </summary>
      protected override CCChestClassicData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current contents by pointing back at the shared default instead of clearing
      /// fields one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone too; a private one is copied, otherwise both
      /// builders would write into the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCChestClassicData DefaultInstanceForType {
        get { return global::com.simple.proto.CCChestClassicData.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized, so it can return a message missing required has_chest flags.
      /// </summary>
      public override CCChestClassicData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marking the result read-only means a later write to this builder copies first, leaving
        // the returned message unchanged.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types are handed to the base builder's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCChestClassicData) {
          return MergeFrom((CCChestClassicData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites each scalar field that other has set and merges each nested chest that other
      /// has set; fields other lacks keep their current values here.
      /// </summary>
      public override Builder MergeFrom(CCChestClassicData other) {
        // Reference comparison with the empty default: merging it would change nothing, so no copy
        // is made.
        if (other == global::com.simple.proto.CCChestClassicData.DefaultInstance) return this;
        PrepareBuilder();
        // For example, a builder holding game count 3 merged with a message holding 5 ends with 5;
        // if the message has no game count, 3 stays.
        if (other.HasGameCount1Vs1) {
          GameCount1Vs1 = other.GameCount1Vs1;
        }
        if (other.HasChestParamA) {
          ChestParamA = other.ChestParamA;
        }
        if (other.HasChestParamB) {
          ChestParamB = other.ChestParamB;
        }
        if (other.HasChestParamC) {
          ChestParamC = other.ChestParamC;
        }
        if (other.HasHasChest1) {
          HasChest1 = other.HasChest1;
        }
        if (other.HasDataChest1) {
          // Nested chests combine field by field through MergeDataChest1 instead of replacing the
          // existing chest.
          MergeDataChest1(other.DataChest1);
        }
        if (other.HasHasChest2) {
          HasChest2 = other.HasChest2;
        }
        if (other.HasDataChest2) {
          MergeDataChest2(other.DataChest2);
        }
        if (other.HasHasChest3) {
          HasChest3 = other.HasChest3;
        }
        if (other.HasDataChest3) {
          MergeDataChest3(other.DataChest3);
        }
        if (other.HasHasChest4) {
          HasChest4 = other.HasChest4;
        }
        if (other.HasDataChest4) {
          MergeDataChest4(other.DataChest4);
        }
        if (other.HasAdValuesLeft) {
          AdValuesLeft = other.AdValuesLeft;
        }
        if (other.HasAdLastUpdateMils) {
          AdLastUpdateMils = other.AdLastUpdateMils;
        }
        return this;
      }
      
      /// <summary>
      /// Parses without extensions by passing the empty registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads fields until the input ends or an end-group tag appears; repeated scalars keep the
      /// last value read, repeated chests merge.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Needed because the cases below write result's fields directly rather than through the
        // setters that would call PrepareBuilder.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name; the name is
          // turned into the matching wire tag so the same switch handles both forms.
          if(tag == 0 && field_name != null) {
            // BinarySearch returns a negative value when the name is missing, which is why the
            // name array has to stay sorted.
            int field_ordinal = global::System.Array.BinarySearch(_cCChestClassicDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCChestClassicDataFieldTags[field_ordinal];
            else {
              // An unrecognised name is passed on as an unknown field and the loop moves to the
              // next field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ends this message when it is being read as a group inside an enclosing message;
              // the enclosing reader consumes the end tag.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other unknown tag is handed to ParseUnknownField together with the registry.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The presence flag takes ReadBool's return value, and the value goes straight into
              // the backing field via ref.
              result.hasHasChest1 = input.ReadBool(ref result.hasChest1_);
              break;
            }
            case 18: {
              // The sub-builder is seeded with any chest already read, so a second data_chest_1 in
              // the input merges into the first instead of replacing it.
              global::com.simple.proto.CCChestClassicSingle.Builder subBuilder = global::com.simple.proto.CCChestClassicSingle.CreateBuilder();
              if (result.hasDataChest1) {
                subBuilder.MergeFrom(DataChest1);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigns through the builder's DataChest1 property, that is SetDataChest1, which
              // sets the presence flag.
              DataChest1 = subBuilder.BuildPartial();
              break;
            }
            case 24: {
              result.hasHasChest2 = input.ReadBool(ref result.hasChest2_);
              break;
            }
            case 34: {
              global::com.simple.proto.CCChestClassicSingle.Builder subBuilder = global::com.simple.proto.CCChestClassicSingle.CreateBuilder();
              if (result.hasDataChest2) {
                subBuilder.MergeFrom(DataChest2);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DataChest2 = subBuilder.BuildPartial();
              break;
            }
            case 40: {
              result.hasHasChest3 = input.ReadBool(ref result.hasChest3_);
              break;
            }
            case 50: {
              global::com.simple.proto.CCChestClassicSingle.Builder subBuilder = global::com.simple.proto.CCChestClassicSingle.CreateBuilder();
              if (result.hasDataChest3) {
                subBuilder.MergeFrom(DataChest3);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DataChest3 = subBuilder.BuildPartial();
              break;
            }
            case 56: {
              result.hasHasChest4 = input.ReadBool(ref result.hasChest4_);
              break;
            }
            case 66: {
              global::com.simple.proto.CCChestClassicSingle.Builder subBuilder = global::com.simple.proto.CCChestClassicSingle.CreateBuilder();
              if (result.hasDataChest4) {
                subBuilder.MergeFrom(DataChest4);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DataChest4 = subBuilder.BuildPartial();
              break;
            }
            case 72: {
              // Each occurrence overwrites the last, so if field 9 appears twice the later value
              // wins.
              result.hasGameCount1Vs1 = input.ReadInt32(ref result.gameCount1Vs1_);
              break;
            }
            case 80: {
              result.hasChestParamA = input.ReadInt32(ref result.chestParamA_);
              break;
            }
            case 88: {
              result.hasChestParamB = input.ReadInt32(ref result.chestParamB_);
              break;
            }
            case 96: {
              result.hasChestParamC = input.ReadInt32(ref result.chestParamC_);
              break;
            }
            case 104: {
              result.hasAdValuesLeft = input.ReadInt32(ref result.adValuesLeft_);
              break;
            }
            case 112: {
              // Field 14 is read as an int64 varint into the long backing field.
              result.hasAdLastUpdateMils = input.ReadInt64(ref result.adLastUpdateMils_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read the current result without calling PrepareBuilder, so reading never
      /// triggers a copy.
      /// </summary>
      public bool HasGameCount1Vs1 {
        get { return result.hasGameCount1Vs1; }
      }
      public int GameCount1Vs1 {
        get { return result.GameCount1Vs1; }
        set { SetGameCount1Vs1(value); }
      }
      /// <summary>
      /// Every setter copies a shared result first, then sets the presence flag and value together
      /// and returns the builder for chaining.
      /// </summary>
      public Builder SetGameCount1Vs1(int value) {
        PrepareBuilder();
        result.hasGameCount1Vs1 = true;
        result.gameCount1Vs1_ = value;
        return this;
      }
      /// <summary>
      /// Every clearer resets both the presence flag and the value (0, false or null), so a cleared
      /// field is indistinguishable from one never set.
      /// </summary>
      public Builder ClearGameCount1Vs1() {
        PrepareBuilder();
        result.hasGameCount1Vs1 = false;
        result.gameCount1Vs1_ = 0;
        return this;
      }
      
      public bool HasChestParamA {
        get { return result.hasChestParamA; }
      }
      public int ChestParamA {
        get { return result.ChestParamA; }
        set { SetChestParamA(value); }
      }
      public Builder SetChestParamA(int value) {
        PrepareBuilder();
        result.hasChestParamA = true;
        result.chestParamA_ = value;
        return this;
      }
      public Builder ClearChestParamA() {
        PrepareBuilder();
        result.hasChestParamA = false;
        result.chestParamA_ = 0;
        return this;
      }
      
      public bool HasChestParamB {
        get { return result.hasChestParamB; }
      }
      public int ChestParamB {
        get { return result.ChestParamB; }
        set { SetChestParamB(value); }
      }
      public Builder SetChestParamB(int value) {
        PrepareBuilder();
        result.hasChestParamB = true;
        result.chestParamB_ = value;
        return this;
      }
      public Builder ClearChestParamB() {
        PrepareBuilder();
        result.hasChestParamB = false;
        result.chestParamB_ = 0;
        return this;
      }
      
      public bool HasChestParamC {
        get { return result.hasChestParamC; }
      }
      public int ChestParamC {
        get { return result.ChestParamC; }
        set { SetChestParamC(value); }
      }
      public Builder SetChestParamC(int value) {
        PrepareBuilder();
        result.hasChestParamC = true;
        result.chestParamC_ = value;
        return this;
      }
      public Builder ClearChestParamC() {
        PrepareBuilder();
        result.hasChestParamC = false;
        result.chestParamC_ = 0;
        return this;
      }
      
      public bool HasHasChest1 {
        get { return result.hasHasChest1; }
      }
      public bool HasChest1 {
        get { return result.HasChest1; }
        set { SetHasChest1(value); }
      }
      public Builder SetHasChest1(bool value) {
        PrepareBuilder();
        result.hasHasChest1 = true;
        result.hasChest1_ = value;
        return this;
      }
      public Builder ClearHasChest1() {
        PrepareBuilder();
        result.hasHasChest1 = false;
        result.hasChest1_ = false;
        return this;
      }
      
      public bool HasDataChest1 {
        get { return result.hasDataChest1; }
      }
      public global::com.simple.proto.CCChestClassicSingle DataChest1 {
        get { return result.DataChest1; }
        set { SetDataChest1(value); }
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a null argument is rejected before any copy
      /// is made.
      /// </summary>
      public Builder SetDataChest1(global::com.simple.proto.CCChestClassicSingle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDataChest1 = true;
        result.dataChest1_ = value;
        return this;
      }
      /// <summary>
      /// Stores the result of Build on the given sub-builder; later changes to that sub-builder do
      /// not reach this field.
      /// </summary>
      public Builder SetDataChest1(global::com.simple.proto.CCChestClassicSingle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDataChest1 = true;
        result.dataChest1_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default chest field by field through a CCChestClassicSingle
      /// builder, otherwise stores value as given; either way the field becomes present.
      /// </summary>
      public Builder MergeDataChest1(global::com.simple.proto.CCChestClassicSingle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // When there is no chest yet, or it is the shared default by reference, there is nothing
        // to keep, so value simply replaces it.
        if (result.hasDataChest1 &&
            result.dataChest1_ != global::com.simple.proto.CCChestClassicSingle.DefaultInstance) {
            result.dataChest1_ = global::com.simple.proto.CCChestClassicSingle.CreateBuilder(result.dataChest1_).MergeFrom(value).BuildPartial();
        } else {
          result.dataChest1_ = value;
        }
        result.hasDataChest1 = true;
        return this;
      }
      /// <summary>
      /// Sets the reference to null; the DataChest1 getter then reports the default chest again.
      /// </summary>
      public Builder ClearDataChest1() {
        PrepareBuilder();
        result.hasDataChest1 = false;
        result.dataChest1_ = null;
        return this;
      }
      
      public bool HasHasChest2 {
        get { return result.hasHasChest2; }
      }
      public bool HasChest2 {
        get { return result.HasChest2; }
        set { SetHasChest2(value); }
      }
      public Builder SetHasChest2(bool value) {
        PrepareBuilder();
        result.hasHasChest2 = true;
        result.hasChest2_ = value;
        return this;
      }
      public Builder ClearHasChest2() {
        PrepareBuilder();
        result.hasHasChest2 = false;
        result.hasChest2_ = false;
        return this;
      }
      
      public bool HasDataChest2 {
        get { return result.hasDataChest2; }
      }
      public global::com.simple.proto.CCChestClassicSingle DataChest2 {
        get { return result.DataChest2; }
        set { SetDataChest2(value); }
      }
      public Builder SetDataChest2(global::com.simple.proto.CCChestClassicSingle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDataChest2 = true;
        result.dataChest2_ = value;
        return this;
      }
      public Builder SetDataChest2(global::com.simple.proto.CCChestClassicSingle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDataChest2 = true;
        result.dataChest2_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeDataChest1, applied to the second chest.
      /// </summary>
      public Builder MergeDataChest2(global::com.simple.proto.CCChestClassicSingle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDataChest2 &&
            result.dataChest2_ != global::com.simple.proto.CCChestClassicSingle.DefaultInstance) {
            result.dataChest2_ = global::com.simple.proto.CCChestClassicSingle.CreateBuilder(result.dataChest2_).MergeFrom(value).BuildPartial();
        } else {
          result.dataChest2_ = value;
        }
        result.hasDataChest2 = true;
        return this;
      }
      public Builder ClearDataChest2() {
        PrepareBuilder();
        result.hasDataChest2 = false;
        result.dataChest2_ = null;
        return this;
      }
      
      public bool HasHasChest3 {
        get { return result.hasHasChest3; }
      }
      public bool HasChest3 {
        get { return result.HasChest3; }
        set { SetHasChest3(value); }
      }
      public Builder SetHasChest3(bool value) {
        PrepareBuilder();
        result.hasHasChest3 = true;
        result.hasChest3_ = value;
        return this;
      }
      public Builder ClearHasChest3() {
        PrepareBuilder();
        result.hasHasChest3 = false;
        result.hasChest3_ = false;
        return this;
      }
      
      public bool HasDataChest3 {
        get { return result.hasDataChest3; }
      }
      public global::com.simple.proto.CCChestClassicSingle DataChest3 {
        get { return result.DataChest3; }
        set { SetDataChest3(value); }
      }
      public Builder SetDataChest3(global::com.simple.proto.CCChestClassicSingle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDataChest3 = true;
        result.dataChest3_ = value;
        return this;
      }
      public Builder SetDataChest3(global::com.simple.proto.CCChestClassicSingle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDataChest3 = true;
        result.dataChest3_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeDataChest1, applied to the third chest.
      /// </summary>
      public Builder MergeDataChest3(global::com.simple.proto.CCChestClassicSingle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDataChest3 &&
            result.dataChest3_ != global::com.simple.proto.CCChestClassicSingle.DefaultInstance) {
            result.dataChest3_ = global::com.simple.proto.CCChestClassicSingle.CreateBuilder(result.dataChest3_).MergeFrom(value).BuildPartial();
        } else {
          result.dataChest3_ = value;
        }
        result.hasDataChest3 = true;
        return this;
      }
      public Builder ClearDataChest3() {
        PrepareBuilder();
        result.hasDataChest3 = false;
        result.dataChest3_ = null;
        return this;
      }
      
      public bool HasHasChest4 {
        get { return result.hasHasChest4; }
      }
      public bool HasChest4 {
        get { return result.HasChest4; }
        set { SetHasChest4(value); }
      }
      public Builder SetHasChest4(bool value) {
        PrepareBuilder();
        result.hasHasChest4 = true;
        result.hasChest4_ = value;
        return this;
      }
      public Builder ClearHasChest4() {
        PrepareBuilder();
        result.hasHasChest4 = false;
        result.hasChest4_ = false;
        return this;
      }
      
      public bool HasDataChest4 {
        get { return result.hasDataChest4; }
      }
      public global::com.simple.proto.CCChestClassicSingle DataChest4 {
        get { return result.DataChest4; }
        set { SetDataChest4(value); }
      }
      public Builder SetDataChest4(global::com.simple.proto.CCChestClassicSingle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDataChest4 = true;
        result.dataChest4_ = value;
        return this;
      }
      public Builder SetDataChest4(global::com.simple.proto.CCChestClassicSingle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDataChest4 = true;
        result.dataChest4_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeDataChest1, applied to the fourth chest.
      /// </summary>
      public Builder MergeDataChest4(global::com.simple.proto.CCChestClassicSingle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDataChest4 &&
            result.dataChest4_ != global::com.simple.proto.CCChestClassicSingle.DefaultInstance) {
            result.dataChest4_ = global::com.simple.proto.CCChestClassicSingle.CreateBuilder(result.dataChest4_).MergeFrom(value).BuildPartial();
        } else {
          result.dataChest4_ = value;
        }
        result.hasDataChest4 = true;
        return this;
      }
      public Builder ClearDataChest4() {
        PrepareBuilder();
        result.hasDataChest4 = false;
        result.dataChest4_ = null;
        return this;
      }
      
      public bool HasAdValuesLeft {
        get { return result.hasAdValuesLeft; }
      }
      public int AdValuesLeft {
        get { return result.AdValuesLeft; }
        set { SetAdValuesLeft(value); }
      }
      public Builder SetAdValuesLeft(int value) {
        PrepareBuilder();
        result.hasAdValuesLeft = true;
        result.adValuesLeft_ = value;
        return this;
      }
      public Builder ClearAdValuesLeft() {
        PrepareBuilder();
        result.hasAdValuesLeft = false;
        result.adValuesLeft_ = 0;
        return this;
      }
      
      public bool HasAdLastUpdateMils {
        get { return result.hasAdLastUpdateMils; }
      }
      public long AdLastUpdateMils {
        get { return result.AdLastUpdateMils; }
        set { SetAdLastUpdateMils(value); }
      }
      /// <summary>
      /// Stores the full 64-bit value; it is written with tag 112 as an int64 varint.
      /// </summary>
      public Builder SetAdLastUpdateMils(long value) {
        PrepareBuilder();
        result.hasAdLastUpdateMils = true;
        result.adLastUpdateMils_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0L and clears presence, as the other clearers do.
      /// </summary>
      public Builder ClearAdLastUpdateMils() {
        PrepareBuilder();
        result.hasAdLastUpdateMils = false;
        result.adLastUpdateMils_ = 0L;
        return this;
      }
    }
    /// <summary>
    /// Its only effect is to evaluate SimpleProto.Descriptor, which runs that class's static
    /// initialization before this message type is first used; the comparison result is discarded.
    /// </summary>
    static CCChestClassicData() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    #endregion
  }

  #endregion
  
}

#endregion Designer generated code
