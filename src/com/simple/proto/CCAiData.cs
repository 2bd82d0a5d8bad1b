/*
 * Defines an immutable protocol-buffers lite message with nine optional scalar fields (seven int32
 * and two strings) and one repeated list of CCShootItem submessages, plus its nested Builder. Each
 * scalar sits in a private backing field next to a has-flag, and both serialization and equality
 * only look at fields whose flag is set. Parsing always runs a fresh Builder: the ParseFrom
 * overloads call MergeFrom, which reads tags until the input ends, and then BuildParsed freezes
 * the result. The Builder works copy-on-write through PrepareBuilder, so shared or already built
 * instances are never changed. WriteTo first computes and caches the serialized size, then emits
 * the fields in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCAiData : pb::GeneratedMessageLite<CCAiData, CCAiData.Builder> {
    private CCAiData() { }
    /// <summary>
    /// Shared empty, frozen instance; new builders start from it, and Builder.MergeFrom treats a
    /// reference to it as having nothing to merge.
    /// </summary>
    private static readonly CCAiData defaultInstance = new CCAiData().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because the parser binary-searches it, and it runs parallel to
    /// the tag array below, so both must be reordered together.
    /// </summary>
    private static readonly string[] _cCAiDataFieldNames = new string[] { "arm_id", "arrow_id", "bow_id", "game_type_level_id", "get_trophy", "index", "shoot_items", "sight_id", "stabilizer_id", "uid" };
    /// <summary>
    /// Each tag is field number shifted left three bits, OR'd with the wire type:
    /// game_type_level_id (field 1, varint) gives 8, and uid (field 3, length-delimited type 2)
    /// gives 26.
    /// </summary>
    private static readonly uint[] _cCAiDataFieldTags = new uint[] { 48, 64, 56, 8, 34, 16, 42, 72, 80, 26 };
    static CCAiData() {
      // The comparison result is discarded; its only effect is to read SimpleProto.Descriptor,
      // which runs that class's static initialization before this type is used.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCAiData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCAiData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCAiData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// No field is required, so any instance, even an empty one, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing, so a later SerializedSize read on this message
      // returns without recomputing.
      CalcSerializedSize();
      // field_names is indexed by sorted-name position, not by field number, so each write pairs a
      // field number with its name looked up by that position.
      string[] field_names = _cCAiDataFieldNames;
      if (hasGameTypeLevelId) {
        output.WriteInt32(1, field_names[3], GameTypeLevelId);
      }
      if (hasIndex) {
        output.WriteInt32(2, field_names[5], Index);
      }
      if (hasUid) {
        output.WriteString(3, field_names[9], Uid);
      }
      if (hasGetTrophy) {
        output.WriteString(4, field_names[4], GetTrophy);
      }
      // A repeated field has no has-flag; an empty list writes nothing, and each element is
      // written as its own length-delimited record under field 5.
      if (shootItems_.Count > 0) {
        output.WriteMessageArray(5, field_names[6], shootItems_);
      }
      if (hasArmId) {
        output.WriteInt32(6, field_names[0], ArmId);
      }
      if (hasBowId) {
        output.WriteInt32(7, field_names[2], BowId);
      }
      if (hasArrowId) {
        output.WriteInt32(8, field_names[1], ArrowId);
      }
      if (hasSightId) {
        output.WriteInt32(9, field_names[7], SightId);
      }
      if (hasStabilizerId) {
        output.WriteInt32(10, field_names[8], StabilizerId);
      }
    }
    
    public const int GameTypeLevelIdFieldNumber = 1;
    /// <summary>
    /// The flag separates "never set" from "set to 0"; only a set field is written, hashed or
    /// compared.
    /// </summary>
    private bool hasGameTypeLevelId;
    private int gameTypeLevelId_;
    public bool HasGameTypeLevelId {
      get { return hasGameTypeLevelId; }
    }
    public int GameTypeLevelId {
      get { return gameTypeLevelId_; }
    }
    
    public const int IndexFieldNumber = 2;
    private bool hasIndex;
    private int index_;
    public bool HasIndex {
      get { return hasIndex; }
    }
    public int Index {
      get { return index_; }
    }
    
    public const int UidFieldNumber = 3;
    private bool hasUid;
    /// <summary>
    /// Starts as "" so the getter returns an empty string, not null, when the field is unset.
    /// </summary>
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int GetTrophyFieldNumber = 4;
    private bool hasGetTrophy;
    private string getTrophy_ = "";
    public bool HasGetTrophy {
      get { return hasGetTrophy; }
    }
    public string GetTrophy {
      get { return getTrophy_; }
    }
    
    public const int ShootItemsFieldNumber = 5;
    /// <summary>
    /// Stays mutable while a Builder fills it and becomes read-only once MakeReadOnly runs at build
    /// time.
    /// </summary>
    private pbc::PopsicleList<global::com.simple.proto.CCShootItem> shootItems_ = new pbc::PopsicleList<global::com.simple.proto.CCShootItem>();
    /// <summary>
    /// Returns the list itself; on a built message it is frozen, so callers cannot add items
    /// through it.
    /// </summary>
    public scg::IList<global::com.simple.proto.CCShootItem> ShootItemsList {
      get { return shootItems_; }
    }
    public int ShootItemsCount {
      get { return shootItems_.Count; }
    }
    public global::com.simple.proto.CCShootItem GetShootItems(int index) {
      return shootItems_[index];
    }
    
    public const int ArmIdFieldNumber = 6;
    private bool hasArmId;
    private int armId_;
    public bool HasArmId {
      get { return hasArmId; }
    }
    public int ArmId {
      get { return armId_; }
    }
    
    public const int BowIdFieldNumber = 7;
    private bool hasBowId;
    private int bowId_;
    public bool HasBowId {
      get { return hasBowId; }
    }
    public int BowId {
      get { return bowId_; }
    }
    
    public const int ArrowIdFieldNumber = 8;
    private bool hasArrowId;
    private int arrowId_;
    public bool HasArrowId {
      get { return hasArrowId; }
    }
    public int ArrowId {
      get { return arrowId_; }
    }
    
    public const int SightIdFieldNumber = 9;
    private bool hasSightId;
    private int sightId_;
    public bool HasSightId {
      get { return hasSightId; }
    }
    public int SightId {
      get { return sightId_; }
    }
    
    public const int StabilizerIdFieldNumber = 10;
    private bool hasStabilizerId;
    private int stabilizerId_;
    public bool HasStabilizerId {
      get { return hasStabilizerId; }
    }
    public int StabilizerId {
      get { return stabilizerId_; }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; any other value is returned as is.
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
    /// For example, with only GameTypeLevelId = 5 set, ComputeInt32Size(1, 5) adds one tag byte and
    /// one varint byte, so the size is 2. A negative int32 is written as a 10-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      
      size = 0;
      if (hasGameTypeLevelId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, GameTypeLevelId);
      }
      if (hasIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Index);
      }
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Uid);
      }
      if (hasGetTrophy) {
        size += pb::CodedOutputStream.ComputeStringSize(4, GetTrophy);
      }
      // Each element adds its own tag, length prefix and body size, so the list's cost grows with
      // both item count and item size.
      foreach (global::com.simple.proto.CCShootItem element in ShootItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      if (hasArmId) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, ArmId);
      }
      if (hasBowId) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, BowId);
      }
      if (hasArrowId) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, ArrowId);
      }
      if (hasSightId) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, SightId);
      }
      if (hasStabilizerId) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, StabilizerId);
      }
      // The cache is stored even when the size is 0, since 0 differs from the -1 sentinel.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each set field. Because XOR ignores order, lists
      // holding the same items in another order hash alike; Equals still tells them apart.
      int hash = GetType().GetHashCode();
      if (hasGameTypeLevelId) hash ^= gameTypeLevelId_.GetHashCode();
      if (hasIndex) hash ^= index_.GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasGetTrophy) hash ^= getTrophy_.GetHashCode();
      foreach (global::com.simple.proto.CCShootItem i in shootItems_)
        hash ^= i.GetHashCode();
      if (hasArmId) hash ^= armId_.GetHashCode();
      if (hasBowId) hash ^= bowId_.GetHashCode();
      if (hasArrowId) hash ^= arrowId_.GetHashCode();
      if (hasSightId) hash ^= sightId_.GetHashCode();
      if (hasStabilizerId) hash ^= stabilizerId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCAiData other = obj as CCAiData;
      // A null or a different type is never equal.
      if (other == null) return false;
      // Both the has-flags and, when set, the values must match, so an unset field and one set to
      // 0 compare unequal.
      if (hasGameTypeLevelId != other.hasGameTypeLevelId || (hasGameTypeLevelId && !gameTypeLevelId_.Equals(other.gameTypeLevelId_))) return false;
      if (hasIndex != other.hasIndex || (hasIndex && !index_.Equals(other.index_))) return false;
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasGetTrophy != other.hasGetTrophy || (hasGetTrophy && !getTrophy_.Equals(other.getTrophy_))) return false;
      // The lists must match in length and element by element in order.
      if (shootItems_.Count != other.shootItems_.Count) return false;
      for (int ix = 0; ix < shootItems_.Count; ix++)
        if (!shootItems_[ix].Equals(other.shootItems_[ix])) return false;
      if (hasArmId != other.hasArmId || (hasArmId && !armId_.Equals(other.armId_))) return false;
      if (hasBowId != other.hasBowId || (hasBowId && !bowId_.Equals(other.bowId_))) return false;
      if (hasArrowId != other.hasArrowId || (hasArrowId && !arrowId_.Equals(other.arrowId_))) return false;
      if (hasSightId != other.hasSightId || (hasSightId && !sightId_.Equals(other.sightId_))) return false;
      if (hasStabilizerId != other.hasStabilizerId || (hasStabilizerId && !stabilizerId_.Equals(other.stabilizerId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints every field in field-number order through the base class PrintField helpers.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("game_type_level_id", hasGameTypeLevelId, gameTypeLevelId_, writer);
      PrintField("index", hasIndex, index_, writer);
      PrintField("uid", hasUid, uid_, writer);
      PrintField("get_trophy", hasGetTrophy, getTrophy_, writer);
      PrintField("shoot_items", shootItems_, writer);
      PrintField("arm_id", hasArmId, armId_, writer);
      PrintField("bow_id", hasBowId, bowId_, writer);
      PrintField("arrow_id", hasArrowId, arrowId_, writer);
      PrintField("sight_id", hasSightId, sightId_, writer);
      PrintField("stabilizer_id", hasStabilizerId, stabilizerId_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload builds a new Builder, merges the input into it and freezes the
    /// result with BuildParsed.
    /// </summary>
    public static CCAiData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCAiData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCAiData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCAiData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCAiData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCAiData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants first read a length prefix, so several messages can sit one after
    /// another in a single stream.
    /// </summary>
    public static CCAiData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCAiData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCAiData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCAiData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the list needs freezing; the scalar fields have no setters on the message class itself.
    /// </summary>
    private CCAiData MakeReadOnly() {
      shootItems_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCAiData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCAiData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCAiData result;
      
      /// <summary>
      /// Borrows the default instance and allocates nothing until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype; PrepareBuilder copies it before any edit, so the prototype stays
      /// unchanged.
      /// </summary>
      internal Builder(CCAiData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Every mutator calls this first. When the result is read-only, it allocates a new message
      /// and merges the old content into it. Merging the default instance returns at once, so a
      /// builder that started empty gets a blank message.
      /// </summary>
      private CCAiData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCAiData original = result;
          result = new CCAiData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCAiData MessageBeingBuilt {
        // Calls PrepareBuilder, so the base class always receives a message it may modify.
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current content by pointing back at the shared default, with no copying.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared by both builders. A mutable one is copied into a new builder
      /// so that later edits on either side stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCAiData DefaultInstanceForType {
        get { return global::com.simple.proto.CCAiData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the result and marks it read-only, so editing this builder afterwards starts a new
      /// copy and never changes the returned message.
      /// </summary>
      public override CCAiData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // A message of this exact type takes the typed field-by-field merge; any other type falls
        // back to the base class implementation.
        if (other is CCAiData) {
          return MergeFrom((CCAiData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set scalars in other overwrite this builder's values, and list items are appended. For
      /// example, Index 1 merged with Index 2 gives 2, and list [a] merged with [b] gives [a, b].
      /// Unset fields in other leave values here untouched.
      /// </summary>
      public override Builder MergeFrom(CCAiData other) {
        if (other == global::com.simple.proto.CCAiData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGameTypeLevelId) {
          GameTypeLevelId = other.GameTypeLevelId;
        }
        if (other.HasIndex) {
          Index = other.Index;
        }
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasGetTrophy) {
          GetTrophy = other.GetTrophy;
        }
        if (other.shootItems_.Count != 0) {
          result.shootItems_.Add(other.shootItems_);
        }
        if (other.HasArmId) {
          ArmId = other.ArmId;
        }
        if (other.HasBowId) {
          BowId = other.BowId;
        }
        if (other.HasArrowId) {
          ArrowId = other.ArrowId;
        }
        if (other.HasSightId) {
          SightId = other.SightId;
        }
        if (other.HasStabilizerId) {
          StabilizerId = other.StabilizerId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input reports no more. Repeated scalar fields keep the last
      /// value, and repeated list records accumulate.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from input that identifies fields by name; the name
          // is mapped to its binary tag through the sorted arrays above.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCAiDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCAiDataFieldTags[field_ordinal];
            else {
              // Unrecognized names are handed to unknown-field handling and the loop moves on to
              // the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never a valid field tag, so the input is rejected as malformed.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group, so parsing returns
              // to the caller at that point.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unknown field numbers, and known numbers with an unexpected wire type, are passed
              // to ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into the backing field and returns whether it read a
              // value, and that return becomes the has-flag.
              result.hasGameTypeLevelId = input.ReadInt32(ref result.gameTypeLevelId_);
              break;
            }
            case 16: {
              result.hasIndex = input.ReadInt32(ref result.index_);
              break;
            }
            case 26: {
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 34: {
              result.hasGetTrophy = input.ReadString(ref result.getTrophy_);
              break;
            }
            case 42: {
              // Appends the parsed submessages to the existing list, using CCShootItem's default
              // instance as the template for each one.
              input.ReadMessageArray(tag, field_name, result.shootItems_, global::com.simple.proto.CCShootItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 48: {
              result.hasArmId = input.ReadInt32(ref result.armId_);
              break;
            }
            case 56: {
              result.hasBowId = input.ReadInt32(ref result.bowId_);
              break;
            }
            case 64: {
              result.hasArrowId = input.ReadInt32(ref result.arrowId_);
              break;
            }
            case 72: {
              result.hasSightId = input.ReadInt32(ref result.sightId_);
              break;
            }
            case 80: {
              result.hasStabilizerId = input.ReadInt32(ref result.stabilizerId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasGameTypeLevelId {
        get { return result.hasGameTypeLevelId; }
      }
      public int GameTypeLevelId {
        get { return result.GameTypeLevelId; }
        set { SetGameTypeLevelId(value); }
      }
      /// <summary>
      /// Like every setter here, it copies the result if it is shared, then sets the flag and value
      /// and returns the builder for chaining.
      /// </summary>
      public Builder SetGameTypeLevelId(int value) {
        PrepareBuilder();
        result.hasGameTypeLevelId = true;
        result.gameTypeLevelId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to 0, so the field is again omitted from
      /// output and equality.
      /// </summary>
      public Builder ClearGameTypeLevelId() {
        PrepareBuilder();
        result.hasGameTypeLevelId = false;
        result.gameTypeLevelId_ = 0;
        return this;
      }
      
      public bool HasIndex {
        get { return result.hasIndex; }
      }
      public int Index {
        get { return result.Index; }
        set { SetIndex(value); }
      }
      public Builder SetIndex(int value) {
        PrepareBuilder();
        result.hasIndex = true;
        result.index_ = value;
        return this;
      }
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        result.index_ = 0;
        return this;
      }
      
      public bool HasUid {
        get { return result.hasUid; }
      }
      public string Uid {
        get { return result.Uid; }
        set { SetUid(value); }
      }
      public Builder SetUid(string value) {
        // Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
        // untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        // Restores the "" default so the getter still never returns null.
        result.uid_ = "";
        return this;
      }
      
      public bool HasGetTrophy {
        get { return result.hasGetTrophy; }
      }
      public string GetTrophy {
        get { return result.GetTrophy; }
        set { SetGetTrophy(value); }
      }
      public Builder SetGetTrophy(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetTrophy = true;
        result.getTrophy_ = value;
        return this;
      }
      public Builder ClearGetTrophy() {
        PrepareBuilder();
        result.hasGetTrophy = false;
        result.getTrophy_ = "";
        return this;
      }
      
      public pbc::IPopsicleList<global::com.simple.proto.CCShootItem> ShootItemsList {
        // Calls PrepareBuilder, so the list returned is the builder's own mutable copy; edits
        // through it go into the message being built until Build freezes it.
        get { return PrepareBuilder().shootItems_; }
      }
      public int ShootItemsCount {
        // Reads the current result without copying it, since nothing is changed.
        get { return result.ShootItemsCount; }
      }
      public global::com.simple.proto.CCShootItem GetShootItems(int index) {
        return result.GetShootItems(index);
      }
      public Builder SetShootItems(int index, global::com.simple.proto.CCShootItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // index must refer to an existing element; this replaces it and does not insert.
        result.shootItems_[index] = value;
        return this;
      }
      public Builder SetShootItems(int index, global::com.simple.proto.CCShootItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The nested builder is built at call time, so later changes to it do not reach this list.
        result.shootItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddShootItems(global::com.simple.proto.CCShootItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.shootItems_.Add(value);
        return this;
      }
      public Builder AddShootItems(global::com.simple.proto.CCShootItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.shootItems_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeShootItems(scg::IEnumerable<global::com.simple.proto.CCShootItem> values) {
        // Adds every item from values to the end, in enumeration order.
        PrepareBuilder();
        result.shootItems_.Add(values);
        return this;
      }
      public Builder ClearShootItems() {
        PrepareBuilder();
        // Empties the list in the builder's own copy; a shared or built message keeps its items.
        result.shootItems_.Clear();
        return this;
      }
      
      public bool HasArmId {
        get { return result.hasArmId; }
      }
      public int ArmId {
        get { return result.ArmId; }
        set { SetArmId(value); }
      }
      /// <summary>
      /// The remaining int32 fields use the same set and clear pattern: each change calls
      /// PrepareBuilder first, and clearing restores flag false and value 0.
      /// </summary>
      public Builder SetArmId(int value) {
        PrepareBuilder();
        result.hasArmId = true;
        result.armId_ = value;
        return this;
      }
      public Builder ClearArmId() {
        PrepareBuilder();
        result.hasArmId = false;
        result.armId_ = 0;
        return this;
      }
      
      public bool HasBowId {
        get { return result.hasBowId; }
      }
      public int BowId {
        get { return result.BowId; }
        set { SetBowId(value); }
      }
      public Builder SetBowId(int value) {
        PrepareBuilder();
        result.hasBowId = true;
        result.bowId_ = value;
        return this;
      }
      public Builder ClearBowId() {
        PrepareBuilder();
        result.hasBowId = false;
        result.bowId_ = 0;
        return this;
      }
      
      public bool HasArrowId {
        get { return result.hasArrowId; }
      }
      public int ArrowId {
        get { return result.ArrowId; }
        set { SetArrowId(value); }
      }
      public Builder SetArrowId(int value) {
        PrepareBuilder();
        result.hasArrowId = true;
        result.arrowId_ = value;
        return this;
      }
      public Builder ClearArrowId() {
        PrepareBuilder();
        result.hasArrowId = false;
        result.arrowId_ = 0;
        return this;
      }
      
      public bool HasSightId {
        get { return result.hasSightId; }
      }
      public int SightId {
        get { return result.SightId; }
        set { SetSightId(value); }
      }
      public Builder SetSightId(int value) {
        PrepareBuilder();
        result.hasSightId = true;
        result.sightId_ = value;
        return this;
      }
      public Builder ClearSightId() {
        PrepareBuilder();
        result.hasSightId = false;
        result.sightId_ = 0;
        return this;
      }
      
      public bool HasStabilizerId {
        get { return result.hasStabilizerId; }
      }
      public int StabilizerId {
        get { return result.StabilizerId; }
        set { SetStabilizerId(value); }
      }
      public Builder SetStabilizerId(int value) {
        PrepareBuilder();
        result.hasStabilizerId = true;
        result.stabilizerId_ = value;
        return this;
      }
      public Builder ClearStabilizerId() {
        PrepareBuilder();
        result.hasStabilizerId = false;
        result.stabilizerId_ = 0;
        return this;
      }
    }
  }
  
}
