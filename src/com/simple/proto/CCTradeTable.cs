/*
 * Defines the CCTradeTable Protocol Buffers message: a string uid, an int64 time_mil, nine int32
 * fields and a repeated list of CCTradeItem sub items, with a presence flag for each scalar field.
 * The message itself exposes only getters, and all changes go through the nested Builder. The
 * Builder copies a shared read-only message into a private mutable one on its first write and
 * freezes it again on build. Parsing also runs through the Builder: each ParseFrom creates one,
 * merges the input tag by tag and builds the result. Serialization, sizing, equality, hashing and
 * printing all consult the presence flags, so an unset field is skipped rather than treated as
 * zero.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  #region Messages

  /// <summary>
  /// Immutable message type: its public surface has only getters, and its private fields are
  /// written only by the nested Builder, which as a nested class may set them directly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCTradeTable : pb::GeneratedMessageLite<CCTradeTable, CCTradeTable.Builder> {
    /// <summary>
    /// Shared empty instance, frozen at type initialization; every new Builder starts from it, and
    /// Builder.MergeFrom treats a reference to it as nothing to merge.
    /// </summary>
    private static readonly CCTradeTable defaultInstance = new CCTradeTable().MakeReadOnly();
    /// <summary>
    /// Field names in ascending ordinal order, not field-number order, because the parser finds a
    /// name with Array.BinarySearch; a new field's name must go at its sorted position, with its
    /// tag at the same index in the array below.
    /// </summary>
    private static readonly string[] _cCTradeTableFieldNames = new string[] { "big_id", "big_num", "big_type", "sub_items", "time_mil", "trade_coin", "trade_cost_get", "trade_cup", "trade_event", "trade_gem", "trade_grade", "uid" };
    /// <summary>
    /// Wire tags parallel to the names above, each being the field number shifted left three bits
    /// plus the wire type: "big_id" at index 0 gives 10&lt;&lt;3|0 = 80 (varint), and "sub_items"
    /// at index 3 gives 12&lt;&lt;3|2 = 98 (length-delimited).
    /// </summary>
    private static readonly uint[] _cCTradeTableFieldTags = new uint[] { 80, 88, 72, 98, 16, 56, 32, 48, 24, 64, 40, 10 };
    /// <summary>
    /// Private so that outside code cannot create instances; only the static default and the
    /// Builder call it.
    /// </summary>
    private CCTradeTable() { }
    
    public static CCTradeTable DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCTradeTable DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCTradeTable ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reads SimpleProto.Descriptor only for the side effect of initializing that class before this
    /// one is used; the comparison's result is discarded.
    /// </summary>
    static CCTradeTable() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    
    /// <summary>
    /// Each scalar field pairs a value with a has-flag. When the flag is false, the getter returns
    /// the type's default ("" here, 0 below), so callers must check HasUid to tell an unset field
    /// from an empty one.
    /// </summary>
    public const int UidFieldNumber = 1;
    private bool hasUid;
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    /// <summary>
    /// time_mil is the only 64-bit field; it is written and read as int64, while the later numeric
    /// fields use int32.
    /// </summary>
    public const int TimeMilFieldNumber = 2;
    private bool hasTimeMil;
    private long timeMil_;
    public bool HasTimeMil {
      get { return hasTimeMil; }
    }
    public long TimeMil {
      get { return timeMil_; }
    }
    
    public const int TradeEventFieldNumber = 3;
    private bool hasTradeEvent;
    private int tradeEvent_;
    public bool HasTradeEvent {
      get { return hasTradeEvent; }
    }
    public int TradeEvent {
      get { return tradeEvent_; }
    }
    
    public const int TradeCostGetFieldNumber = 4;
    private bool hasTradeCostGet;
    private int tradeCostGet_;
    public bool HasTradeCostGet {
      get { return hasTradeCostGet; }
    }
    public int TradeCostGet {
      get { return tradeCostGet_; }
    }
    
    public const int TradeGradeFieldNumber = 5;
    private bool hasTradeGrade;
    private int tradeGrade_;
    public bool HasTradeGrade {
      get { return hasTradeGrade; }
    }
    public int TradeGrade {
      get { return tradeGrade_; }
    }
    
    public const int TradeCupFieldNumber = 6;
    private bool hasTradeCup;
    private int tradeCup_;
    public bool HasTradeCup {
      get { return hasTradeCup; }
    }
    public int TradeCup {
      get { return tradeCup_; }
    }
    
    public const int TradeCoinFieldNumber = 7;
    private bool hasTradeCoin;
    private int tradeCoin_;
    public bool HasTradeCoin {
      get { return hasTradeCoin; }
    }
    public int TradeCoin {
      get { return tradeCoin_; }
    }
    
    public const int TradeGemFieldNumber = 8;
    private bool hasTradeGem;
    private int tradeGem_;
    public bool HasTradeGem {
      get { return hasTradeGem; }
    }
    public int TradeGem {
      get { return tradeGem_; }
    }
    
    public const int BigTypeFieldNumber = 9;
    private bool hasBigType;
    private int bigType_;
    public bool HasBigType {
      get { return hasBigType; }
    }
    public int BigType {
      get { return bigType_; }
    }
    
    public const int BigIdFieldNumber = 10;
    private bool hasBigId;
    private int bigId_;
    public bool HasBigId {
      get { return hasBigId; }
    }
    public int BigId {
      get { return bigId_; }
    }
    
    public const int BigNumFieldNumber = 11;
    private bool hasBigNum;
    private int bigNum_;
    public bool HasBigNum {
      get { return hasBigNum; }
    }
    public int BigNum {
      get { return bigNum_; }
    }
    
    public const int SubItemsFieldNumber = 12;
    /// <summary>
    /// Repeated field; the list is mutable while a Builder owns the instance and is frozen by
    /// MakeReadOnly before the message is handed out.
    /// </summary>
    private pbc::PopsicleList<global::com.simple.proto.CCTradeItem> subItems_ = new pbc::PopsicleList<global::com.simple.proto.CCTradeItem>();
    public scg::IList<global::com.simple.proto.CCTradeItem> SubItemsList {
      get { return subItems_; }
    }
    public int SubItemsCount {
      get { return subItems_.Count; }
    }
    public global::com.simple.proto.CCTradeItem GetSubItems(int index) {
      return subItems_[index];
    }
    
    /// <summary>
    /// Only uid and time_mil are required; the other fields may be absent, and the sub items are
    /// not checked here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUid) return false;
        if (!hasTimeMil) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the present fields in field-number order, uid first; absent scalars produce no bytes,
    /// and an empty sub item list writes nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Indices point into the alphabetical name array, not at field numbers: field 1 uses index
      // 11 ("uid") and field 2 uses index 4 ("time_mil").
      string[] field_names = _cCTradeTableFieldNames;
      if (hasUid) {
        output.WriteString(1, field_names[11], Uid);
      }
      if (hasTimeMil) {
        output.WriteInt64(2, field_names[4], TimeMil);
      }
      if (hasTradeEvent) {
        output.WriteInt32(3, field_names[8], TradeEvent);
      }
      if (hasTradeCostGet) {
        output.WriteInt32(4, field_names[6], TradeCostGet);
      }
      if (hasTradeGrade) {
        output.WriteInt32(5, field_names[10], TradeGrade);
      }
      if (hasTradeCup) {
        output.WriteInt32(6, field_names[7], TradeCup);
      }
      if (hasTradeCoin) {
        output.WriteInt32(7, field_names[5], TradeCoin);
      }
      if (hasTradeGem) {
        output.WriteInt32(8, field_names[9], TradeGem);
      }
      if (hasBigType) {
        output.WriteInt32(9, field_names[2], BigType);
      }
      if (hasBigId) {
        output.WriteInt32(10, field_names[0], BigId);
      }
      if (hasBigNum) {
        output.WriteInt32(11, field_names[1], BigNum);
      }
      if (subItems_.Count > 0) {
        output.WriteMessageArray(12, field_names[3], subItems_);
      }
    }
    
    /// <summary>
    /// Cache for SerializedSize, with -1 meaning not yet computed; once a size is stored, it is
    /// returned without rechecking the fields.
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
    /// Sums the tag size plus the encoded value size for each present field, then stores the total.
    /// For example, a uid of "ab" set alone costs 1 tag byte, 1 length byte and 2 data bytes,
    /// giving 4.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasTimeMil) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, TimeMil);
      }
      if (hasTradeEvent) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, TradeEvent);
      }
      if (hasTradeCostGet) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, TradeCostGet);
      }
      if (hasTradeGrade) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, TradeGrade);
      }
      if (hasTradeCup) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, TradeCup);
      }
      if (hasTradeCoin) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, TradeCoin);
      }
      if (hasTradeGem) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, TradeGem);
      }
      if (hasBigType) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, BigType);
      }
      if (hasBigId) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, BigId);
      }
      if (hasBigNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, BigNum);
      }
      // Each sub item adds its own tag, a length prefix and the item's serialized size, so an
      // empty list contributes nothing.
      foreach (global::com.simple.proto.CCTradeItem element in SubItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the runtime type's hash and XORs in each present field and each sub item. An
    /// absent field adds nothing, which agrees with Equals ignoring the values of absent fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasTimeMil) hash ^= timeMil_.GetHashCode();
      if (hasTradeEvent) hash ^= tradeEvent_.GetHashCode();
      if (hasTradeCostGet) hash ^= tradeCostGet_.GetHashCode();
      if (hasTradeGrade) hash ^= tradeGrade_.GetHashCode();
      if (hasTradeCup) hash ^= tradeCup_.GetHashCode();
      if (hasTradeCoin) hash ^= tradeCoin_.GetHashCode();
      if (hasTradeGem) hash ^= tradeGem_.GetHashCode();
      if (hasBigType) hash ^= bigType_.GetHashCode();
      if (hasBigId) hash ^= bigId_.GetHashCode();
      if (hasBigNum) hash ^= bigNum_.GetHashCode();
      foreach(global::com.simple.proto.CCTradeItem i in subItems_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when each field has the same presence on both sides and, where
    /// present, the same value. A field set to 0 therefore differs from one left unset, even though
    /// both getters return 0.
    /// </summary>
    public override bool Equals(object obj) {
      CCTradeTable other = obj as CCTradeTable;
      if (other == null) return false;
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasTimeMil != other.hasTimeMil || (hasTimeMil && !timeMil_.Equals(other.timeMil_))) return false;
      if (hasTradeEvent != other.hasTradeEvent || (hasTradeEvent && !tradeEvent_.Equals(other.tradeEvent_))) return false;
      if (hasTradeCostGet != other.hasTradeCostGet || (hasTradeCostGet && !tradeCostGet_.Equals(other.tradeCostGet_))) return false;
      if (hasTradeGrade != other.hasTradeGrade || (hasTradeGrade && !tradeGrade_.Equals(other.tradeGrade_))) return false;
      if (hasTradeCup != other.hasTradeCup || (hasTradeCup && !tradeCup_.Equals(other.tradeCup_))) return false;
      if (hasTradeCoin != other.hasTradeCoin || (hasTradeCoin && !tradeCoin_.Equals(other.tradeCoin_))) return false;
      if (hasTradeGem != other.hasTradeGem || (hasTradeGem && !tradeGem_.Equals(other.tradeGem_))) return false;
      if (hasBigType != other.hasBigType || (hasBigType && !bigType_.Equals(other.bigType_))) return false;
      if (hasBigId != other.hasBigId || (hasBigId && !bigId_.Equals(other.bigId_))) return false;
      if (hasBigNum != other.hasBigNum || (hasBigNum && !bigNum_.Equals(other.bigNum_))) return false;
      // Sub items must match in count and in order: [a, b] and [b, a] are unequal.
      if(subItems_.Count != other.subItems_.Count) return false;
      for(int ix=0; ix < subItems_.Count; ix++)
        if(!subItems_[ix].Equals(other.subItems_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Produces a text form by passing each field's name, presence flag and value to PrintField in
    /// field-number order, with the list passed whole.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("time_mil", hasTimeMil, timeMil_, writer);
      PrintField("trade_event", hasTradeEvent, tradeEvent_, writer);
      PrintField("trade_cost_get", hasTradeCostGet, tradeCostGet_, writer);
      PrintField("trade_grade", hasTradeGrade, tradeGrade_, writer);
      PrintField("trade_cup", hasTradeCup, tradeCup_, writer);
      PrintField("trade_coin", hasTradeCoin, tradeCoin_, writer);
      PrintField("trade_gem", hasTradeGem, tradeGem_, writer);
      PrintField("big_type", hasBigType, bigType_, writer);
      PrintField("big_id", hasBigId, bigId_, writer);
      PrintField("big_num", hasBigNum, bigNum_, writer);
      PrintField("sub_items", subItems_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each ParseFrom overload makes a fresh Builder, merges the input into it and returns the
    /// frozen message from BuildParsed. The overloads differ only in the input source and in
    /// whether an extension registry is supplied.
    /// </summary>
    public static CCTradeTable ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCTradeTable ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCTradeTable ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCTradeTable ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCTradeTable ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCTradeTable ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms first read a varint length prefix and then parse only that many bytes,
    /// so several messages can be read in turn from one stream.
    /// </summary>
    public static CCTradeTable ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCTradeTable ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCTradeTable ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCTradeTable ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Freezes the sub item list and returns this same instance; the scalar fields need no freezing
    /// because nothing outside Builder can write them.
    /// </summary>
    private CCTradeTable MakeReadOnly() {
      subItems_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts empty; ToBuilder and CreateBuilder(prototype) start from an existing
    /// message, which the Builder shares until its first write.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCTradeTable prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result refers either to a read-only message that may be shared
    /// (resultIsReadOnly true) or to a private mutable copy that this builder owns.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCTradeTable, Builder> {
      /// <summary>
      /// True while result must not be modified; every mutator goes through PrepareBuilder, which
      /// clears the flag by copying.
      /// </summary>
      private bool resultIsReadOnly;
      private CCTradeTable result;
      
      public Builder() {
        result = CCTradeTable.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCTradeTable cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Returns a mutable result, copying on first need. For new Builder().SetUid("a"), result is
      /// the default instance, so a new empty message replaces it. Merging the default is a no-op,
      /// and the uid is then set on the copy.
      /// </summary>
      private CCTradeTable PrepareBuilder() {
        if (resultIsReadOnly) {
          CCTradeTable original = result;
          result = new CCTradeTable();
          // Cleared before the merge because MergeFrom, and the setters it calls, each call
          // PrepareBuilder again; with the flag still true, each call would start another copy and
          // recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading this property forces a private copy, just as a setter would.
      /// </summary>
      protected override CCTradeTable MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops whatever was built and points back at the shared default, without touching any
      /// message already returned by a build.
      /// </summary>
      public override Builder Clear() {
        result = CCTradeTable.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied by merging into
      /// a fresh builder, so edits to either builder don't reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCTradeTable DefaultInstanceForType {
        get { return global::com.simple.proto.CCTradeTable.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current result without checking the required fields. The builder
      /// is then read-only again, so a later setter copies rather than altering the message just
      /// returned, and two calls with no edits between them return the same instance.
      /// </summary>
      public override CCTradeTable BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Sends a CCTradeTable to the typed overload; any other kind of message goes to the base
      /// implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCTradeTable) {
          return MergeFrom((CCTradeTable) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overlays other onto this builder: each field present in other overwrites this builder's
      /// value, absent fields leave it alone, and sub items are appended. For example, merging sub
      /// items [b, c] into a builder holding [a] gives [a, b, c].
      /// </summary>
      public override Builder MergeFrom(CCTradeTable other) {
        // Reference check only: merging the empty default changes nothing, so the method returns
        // before PrepareBuilder makes any copy.
        if (other == global::com.simple.proto.CCTradeTable.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasTimeMil) {
          TimeMil = other.TimeMil;
        }
        if (other.HasTradeEvent) {
          TradeEvent = other.TradeEvent;
        }
        if (other.HasTradeCostGet) {
          TradeCostGet = other.TradeCostGet;
        }
        if (other.HasTradeGrade) {
          TradeGrade = other.TradeGrade;
        }
        if (other.HasTradeCup) {
          TradeCup = other.TradeCup;
        }
        if (other.HasTradeCoin) {
          TradeCoin = other.TradeCoin;
        }
        if (other.HasTradeGem) {
          TradeGem = other.TradeGem;
        }
        if (other.HasBigType) {
          BigType = other.BigType;
        }
        if (other.HasBigId) {
          BigId = other.BigId;
        }
        if (other.HasBigNum) {
          BigNum = other.BigNum;
        }
        if (other.subItems_.Count != 0) {
          result.subItems_.Add(other.subItems_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag by tag until the input reports no more, storing each known field directly into
      /// result's private fields and handing the rest to ParseUnknownField. A scalar field seen
      /// twice keeps the last value read, while repeated sub items accumulate.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from input that identifies fields by name. The name
          // is looked up in the sorted name array and replaced by its tag, so "trade_gem" at index
          // 9 becomes 64 and takes the same path as binary input.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCTradeTableFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCTradeTableFieldTags[field_ordinal];
            else {
              // Names not found in the array are passed on as unknown fields, and the loop moves
              // to the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field and aborts the parse.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, returning before
              // the outer input ends; other unrecognized tags are skipped as unknown fields.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each case stores the value read and sets the presence flag to the read call's
            // result. Tag 10 is field 1 with wire type 2 (length-delimited), while tags 16 to 88
            // are fields 2 to 11 with wire type 0 (varint).
            case 10: {
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 16: {
              result.hasTimeMil = input.ReadInt64(ref result.timeMil_);
              break;
            }
            case 24: {
              result.hasTradeEvent = input.ReadInt32(ref result.tradeEvent_);
              break;
            }
            case 32: {
              result.hasTradeCostGet = input.ReadInt32(ref result.tradeCostGet_);
              break;
            }
            case 40: {
              result.hasTradeGrade = input.ReadInt32(ref result.tradeGrade_);
              break;
            }
            case 48: {
              result.hasTradeCup = input.ReadInt32(ref result.tradeCup_);
              break;
            }
            case 56: {
              result.hasTradeCoin = input.ReadInt32(ref result.tradeCoin_);
              break;
            }
            case 64: {
              result.hasTradeGem = input.ReadInt32(ref result.tradeGem_);
              break;
            }
            case 72: {
              result.hasBigType = input.ReadInt32(ref result.bigType_);
              break;
            }
            case 80: {
              result.hasBigId = input.ReadInt32(ref result.bigId_);
              break;
            }
            case 88: {
              result.hasBigNum = input.ReadInt32(ref result.bigNum_);
              break;
            }
            // Tag 98 is field 12, length-delimited; each occurrence parses a CCTradeItem, using
            // its default instance as the prototype, and appends it to the list.
            case 98: {
              input.ReadMessageArray(tag, field_name, result.subItems_, global::com.simple.proto.CCTradeItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasUid {
        get { return result.hasUid; }
      }
      public string Uid {
        get { return result.Uid; }
        set { SetUid(value); }
      }
      /// <summary>
      /// Null is rejected before any copy is made; to unset the field, call ClearUid instead.
      /// </summary>
      public Builder SetUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to "", so HasUid and Uid read exactly as for a message
      /// that never had the field.
      /// </summary>
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }
      
      public bool HasTimeMil {
        get { return result.hasTimeMil; }
      }
      public long TimeMil {
        get { return result.TimeMil; }
        set { SetTimeMil(value); }
      }
      /// <summary>
      /// Every setter copies first through PrepareBuilder and then sets the flag together with the
      /// value; the numeric setters accept any value, including 0, and still mark the field
      /// present.
      /// </summary>
      public Builder SetTimeMil(long value) {
        PrepareBuilder();
        result.hasTimeMil = true;
        result.timeMil_ = value;
        return this;
      }
      public Builder ClearTimeMil() {
        PrepareBuilder();
        result.hasTimeMil = false;
        result.timeMil_ = 0L;
        return this;
      }
      
      public bool HasTradeEvent {
        get { return result.hasTradeEvent; }
      }
      public int TradeEvent {
        get { return result.TradeEvent; }
        set { SetTradeEvent(value); }
      }
      public Builder SetTradeEvent(int value) {
        PrepareBuilder();
        result.hasTradeEvent = true;
        result.tradeEvent_ = value;
        return this;
      }
      public Builder ClearTradeEvent() {
        PrepareBuilder();
        result.hasTradeEvent = false;
        result.tradeEvent_ = 0;
        return this;
      }
      
      public bool HasTradeCostGet {
        get { return result.hasTradeCostGet; }
      }
      public int TradeCostGet {
        get { return result.TradeCostGet; }
        set { SetTradeCostGet(value); }
      }
      public Builder SetTradeCostGet(int value) {
        PrepareBuilder();
        result.hasTradeCostGet = true;
        result.tradeCostGet_ = value;
        return this;
      }
      public Builder ClearTradeCostGet() {
        PrepareBuilder();
        result.hasTradeCostGet = false;
        result.tradeCostGet_ = 0;
        return this;
      }
      
      public bool HasTradeGrade {
        get { return result.hasTradeGrade; }
      }
      public int TradeGrade {
        get { return result.TradeGrade; }
        set { SetTradeGrade(value); }
      }
      public Builder SetTradeGrade(int value) {
        PrepareBuilder();
        result.hasTradeGrade = true;
        result.tradeGrade_ = value;
        return this;
      }
      public Builder ClearTradeGrade() {
        PrepareBuilder();
        result.hasTradeGrade = false;
        result.tradeGrade_ = 0;
        return this;
      }
      
      public bool HasTradeCup {
        get { return result.hasTradeCup; }
      }
      public int TradeCup {
        get { return result.TradeCup; }
        set { SetTradeCup(value); }
      }
      public Builder SetTradeCup(int value) {
        PrepareBuilder();
        result.hasTradeCup = true;
        result.tradeCup_ = value;
        return this;
      }
      public Builder ClearTradeCup() {
        PrepareBuilder();
        result.hasTradeCup = false;
        result.tradeCup_ = 0;
        return this;
      }
      
      public bool HasTradeCoin {
        get { return result.hasTradeCoin; }
      }
      public int TradeCoin {
        get { return result.TradeCoin; }
        set { SetTradeCoin(value); }
      }
      public Builder SetTradeCoin(int value) {
        PrepareBuilder();
        result.hasTradeCoin = true;
        result.tradeCoin_ = value;
        return this;
      }
      public Builder ClearTradeCoin() {
        PrepareBuilder();
        result.hasTradeCoin = false;
        result.tradeCoin_ = 0;
        return this;
      }
      
      public bool HasTradeGem {
        get { return result.hasTradeGem; }
      }
      public int TradeGem {
        get { return result.TradeGem; }
        set { SetTradeGem(value); }
      }
      public Builder SetTradeGem(int value) {
        PrepareBuilder();
        result.hasTradeGem = true;
        result.tradeGem_ = value;
        return this;
      }
      public Builder ClearTradeGem() {
        PrepareBuilder();
        result.hasTradeGem = false;
        result.tradeGem_ = 0;
        return this;
      }
      
      public bool HasBigType {
        get { return result.hasBigType; }
      }
      public int BigType {
        get { return result.BigType; }
        set { SetBigType(value); }
      }
      public Builder SetBigType(int value) {
        PrepareBuilder();
        result.hasBigType = true;
        result.bigType_ = value;
        return this;
      }
      public Builder ClearBigType() {
        PrepareBuilder();
        result.hasBigType = false;
        result.bigType_ = 0;
        return this;
      }
      
      public bool HasBigId {
        get { return result.hasBigId; }
      }
      public int BigId {
        get { return result.BigId; }
        set { SetBigId(value); }
      }
      public Builder SetBigId(int value) {
        PrepareBuilder();
        result.hasBigId = true;
        result.bigId_ = value;
        return this;
      }
      public Builder ClearBigId() {
        PrepareBuilder();
        result.hasBigId = false;
        result.bigId_ = 0;
        return this;
      }
      
      public bool HasBigNum {
        get { return result.hasBigNum; }
      }
      public int BigNum {
        get { return result.BigNum; }
        set { SetBigNum(value); }
      }
      public Builder SetBigNum(int value) {
        PrepareBuilder();
        result.hasBigNum = true;
        result.bigNum_ = value;
        return this;
      }
      public Builder ClearBigNum() {
        PrepareBuilder();
        result.hasBigNum = false;
        result.bigNum_ = 0;
        return this;
      }
      
      /// <summary>
      /// Unlike the other getters, this one calls PrepareBuilder because the caller may edit the
      /// returned list directly; even a read through it therefore makes a private copy.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCTradeItem> SubItemsList {
        get { return PrepareBuilder().subItems_; }
      }
      /// <summary>
      /// Reads go straight to result without copying, since they cannot change it.
      /// </summary>
      public int SubItemsCount {
        get { return result.SubItemsCount; }
      }
      public global::com.simple.proto.CCTradeItem GetSubItems(int index) {
        return result.GetSubItems(index);
      }
      /// <summary>
      /// Replaces the item at an existing position; use AddSubItems to append.
      /// </summary>
      public Builder SetSubItems(int index, global::com.simple.proto.CCTradeItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.subItems_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the item builder at call time and stores that snapshot, so later changes to
      /// builderForValue do not reach this list.
      /// </summary>
      public Builder SetSubItems(int index, global::com.simple.proto.CCTradeItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.subItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSubItems(global::com.simple.proto.CCTradeItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.subItems_.Add(value);
        return this;
      }
      public Builder AddSubItems(global::com.simple.proto.CCTradeItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.subItems_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the whole sequence in order, after any existing items.
      /// </summary>
      public Builder AddRangeSubItems(scg::IEnumerable<global::com.simple.proto.CCTradeItem> values) {
        PrepareBuilder();
        result.subItems_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the list; the scalar fields keep their values.
      /// </summary>
      public Builder ClearSubItems() {
        PrepareBuilder();
        result.subItems_.Clear();
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
