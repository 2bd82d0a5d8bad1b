/*
 * Defines a protocol-buffer message with five optional int32 ids (fields 1 to 5) and five repeated
 * nested-message lists (fields 6 to 10), plus a Builder that produces it. Data arrives through the
 * static ParseFrom methods or the Builder's setters. Both paths fill a Builder, whose
 * MergeFrom(ICodedInputStream) decodes tags into the private fields, and BuildPartial or
 * BuildParsed freezes the lists and hands out the instance. The Builder shares its current
 * instance until the first change, when PrepareBuilder copies it, so later builder calls work on a
 * copy and do not change a message already handed out. WriteTo, SerializedSize, Equals,
 * GetHashCode and PrintTo all read the same has-flags and lists, so a scalar counts only when its
 * flag is set and a list only when it holds elements.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CCEquipData : global::Google.ProtocolBuffers.GeneratedMessageLite<CCEquipData, CCEquipData.Builder> {
    /// <summary>
    /// The shared empty message: every has-flag is false and all five lists are frozen empty.
    /// Builders start from it, and MergeFrom(CCEquipData) compares against it by reference to skip
    /// merging.
    /// </summary>
    private static readonly CCEquipData defaultInstance = new CCEquipData().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so MergeFrom can BinarySearch it. WriteTo picks names by this
    /// alphabetical index, so bow_id is field_names[2], not [0]. Reordering the array breaks both
    /// uses, and _cCEquipDataFieldTags must be reordered with it.
    /// </summary>
    private static readonly string[] _cCEquipDataFieldNames = new string[] { "arm_id", "arrow_id", "bow_id", "equip_arm", "equip_arrow", "equip_bow", "equip_sight", "equip_stabilizer", "sight_id", "stabilizer_id" };
    /// <summary>
    /// Wire tags parallel to the names above, each being the field number shifted left three bits,
    /// or'd with the wire type. For example, arm_id is field 3 with varint type 0, so 3&lt;&lt;3 =
    /// 24, and equip_arm is field 6 with length-delimited type 2, so 6&lt;&lt;3|2 = 50.
    /// </summary>
    private static readonly uint[] _cCEquipDataFieldTags = new uint[] { 24, 16, 8, 50, 66, 58, 74, 82, 32, 40 };
    #region Constructors
    private CCEquipData() { }
    static CCEquipData() {
      // Reading SimpleProto.Descriptor forces that class's static initialization before this type
      // is used; the result of the comparison is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    #endregion
    
    public static CCEquipData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCEquipData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCEquipData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each of fields 1 to 5 pairs a has-flag with a value, and the value reads 0 until set.
    /// Callers must check HasBowId to tell an explicit 0 from an absent field.
    /// </summary>
    public const int BowIdFieldNumber = 1;
    private bool hasBowId;
    private int bowId_;
    public bool HasBowId {
      get { return hasBowId; }
    }
    public int BowId {
      get { return bowId_; }
    }
    
    public const int ArrowIdFieldNumber = 2;
    private bool hasArrowId;
    private int arrowId_;
    public bool HasArrowId {
      get { return hasArrowId; }
    }
    public int ArrowId {
      get { return arrowId_; }
    }
    
    public const int ArmIdFieldNumber = 3;
    private bool hasArmId;
    private int armId_;
    public bool HasArmId {
      get { return hasArmId; }
    }
    public int ArmId {
      get { return armId_; }
    }
    
    public const int SightIdFieldNumber = 4;
    private bool hasSightId;
    private int sightId_;
    public bool HasSightId {
      get { return hasSightId; }
    }
    public int SightId {
      get { return sightId_; }
    }
    
    public const int StabilizerIdFieldNumber = 5;
    private bool hasStabilizerId;
    private int stabilizerId_;
    public bool HasStabilizerId {
      get { return hasStabilizerId; }
    }
    public int StabilizerId {
      get { return stabilizerId_; }
    }
    
    /// <summary>
    /// Field 8, though it is declared before fields 6 and 7. WriteTo and PrintTo emit fields in
    /// number order 6, 7, 8, 9, 10. CalcSerializedSize, GetHashCode and Equals visit this list
    /// first, which doesn't change their results.
    /// </summary>
    public const int EquipArrowFieldNumber = 8;
    private pbc::PopsicleList<global::com.simple.proto.CCEquipArrow> equipArrow_ = new pbc::PopsicleList<global::com.simple.proto.CCEquipArrow>();
    public scg::IList<global::com.simple.proto.CCEquipArrow> EquipArrowList {
      get { return equipArrow_; }
    }
    public int EquipArrowCount {
      get { return equipArrow_.Count; }
    }
    public global::com.simple.proto.CCEquipArrow GetEquipArrow(int index) {
      return equipArrow_[index];
    }
    
    /// <summary>
    /// Fields 6, 7, 9 and 10 all hold CCEquipOthers, while field 8 holds CCEquipArrow.
    /// </summary>
    public const int EquipArmFieldNumber = 6;
    private pbc::PopsicleList<global::com.simple.proto.CCEquipOthers> equipArm_ = new pbc::PopsicleList<global::com.simple.proto.CCEquipOthers>();
    public scg::IList<global::com.simple.proto.CCEquipOthers> EquipArmList {
      get { return equipArm_; }
    }
    public int EquipArmCount {
      get { return equipArm_.Count; }
    }
    public global::com.simple.proto.CCEquipOthers GetEquipArm(int index) {
      return equipArm_[index];
    }
    
    public const int EquipBowFieldNumber = 7;
    private pbc::PopsicleList<global::com.simple.proto.CCEquipOthers> equipBow_ = new pbc::PopsicleList<global::com.simple.proto.CCEquipOthers>();
    public scg::IList<global::com.simple.proto.CCEquipOthers> EquipBowList {
      get { return equipBow_; }
    }
    public int EquipBowCount {
      get { return equipBow_.Count; }
    }
    public global::com.simple.proto.CCEquipOthers GetEquipBow(int index) {
      return equipBow_[index];
    }
    
    public const int EquipSightFieldNumber = 9;
    private pbc::PopsicleList<global::com.simple.proto.CCEquipOthers> equipSight_ = new pbc::PopsicleList<global::com.simple.proto.CCEquipOthers>();
    public scg::IList<global::com.simple.proto.CCEquipOthers> EquipSightList {
      get { return equipSight_; }
    }
    public int EquipSightCount {
      get { return equipSight_.Count; }
    }
    public global::com.simple.proto.CCEquipOthers GetEquipSight(int index) {
      return equipSight_[index];
    }
    
    public const int EquipStabilizerFieldNumber = 10;
    private pbc::PopsicleList<global::com.simple.proto.CCEquipOthers> equipStabilizer_ = new pbc::PopsicleList<global::com.simple.proto.CCEquipOthers>();
    public scg::IList<global::com.simple.proto.CCEquipOthers> EquipStabilizerList {
      get { return equipStabilizer_; }
    }
    public int EquipStabilizerCount {
      get { return equipStabilizer_.Count; }
    }
    public global::com.simple.proto.CCEquipOthers GetEquipStabilizer(int index) {
      return equipStabilizer_[index];
    }
    
    /// <summary>
    /// The int ids are optional and carry no required parts, so only nested messages can make this
    /// false. Empty lists pass, and the first uninitialized element in any list returns false at
    /// once.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.simple.proto.CCEquipArrow element in EquipArrowList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.simple.proto.CCEquipOthers element in EquipArmList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.simple.proto.CCEquipOthers element in EquipBowList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.simple.proto.CCEquipOthers element in EquipSightList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.simple.proto.CCEquipOthers element in EquipStabilizerList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in ascending field number, each only when present: a scalar when its has-flag
    /// is set, a list when it holds elements. An empty message writes nothing. Reading
    /// SerializedSize first computes and caches the total before any output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCEquipDataFieldNames;
      if (hasBowId) {
        // The name argument comes from the sorted array: index 2 is bow_id, 1 is arrow_id, 0 is
        // arm_id, 8 is sight_id and 9 is stabilizer_id.
        output.WriteInt32(1, field_names[2], BowId);
      }
      if (hasArrowId) {
        output.WriteInt32(2, field_names[1], ArrowId);
      }
      if (hasArmId) {
        output.WriteInt32(3, field_names[0], ArmId);
      }
      if (hasSightId) {
        output.WriteInt32(4, field_names[8], SightId);
      }
      if (hasStabilizerId) {
        output.WriteInt32(5, field_names[9], StabilizerId);
      }
      if (equipArm_.Count > 0) {
        // Each element goes out as its own length-delimited entry tagged with field 6, which
        // MergeFrom reads back in its case 50.
        output.WriteMessageArray(6, field_names[3], equipArm_);
      }
      if (equipBow_.Count > 0) {
        output.WriteMessageArray(7, field_names[5], equipBow_);
      }
      if (equipArrow_.Count > 0) {
        output.WriteMessageArray(8, field_names[4], equipArrow_);
      }
      if (equipSight_.Count > 0) {
        output.WriteMessageArray(9, field_names[6], equipSight_);
      }
      if (equipStabilizer_.Count > 0) {
        output.WriteMessageArray(10, field_names[7], equipStabilizer_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. A computed size of 0 is cached and returned like any other value.
    /// Nothing in this class resets the value once it is set.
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
    /// Sums the encoded size of every present field. With only BowId = 5 set, ComputeInt32Size(1,
    /// 5) gives 1 tag byte plus 1 value byte, so the size is 2. A negative id costs 10 value bytes
    /// because int32 is sign-extended to 64 bits on the wire. Each list element adds its tag, its
    /// length prefix and its nested size.
    /// </summary>
    private int CalcSerializedSize() {
      // Repeats the cache check so a direct call also skips recomputation.
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasBowId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, BowId);
      }
      if (hasArrowId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ArrowId);
      }
      if (hasArmId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ArmId);
      }
      if (hasSightId) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, SightId);
      }
      if (hasStabilizerId) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, StabilizerId);
      }
      foreach (global::com.simple.proto.CCEquipArrow element in EquipArrowList) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, element);
      }
      foreach (global::com.simple.proto.CCEquipOthers element in EquipArmList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      foreach (global::com.simple.proto.CCEquipOthers element in EquipBowList) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, element);
      }
      foreach (global::com.simple.proto.CCEquipOthers element in EquipSightList) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, element);
      }
      foreach (global::com.simple.proto.CCEquipOthers element in EquipStabilizerList) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each present scalar and every list element. XOR
    /// ignores order and which field a value sits in, so swapping equal values between fields gives
    /// the same hash. Equal messages still hash alike, because Equals compares the same fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasBowId) hash ^= bowId_.GetHashCode();
      if (hasArrowId) hash ^= arrowId_.GetHashCode();
      if (hasArmId) hash ^= armId_.GetHashCode();
      if (hasSightId) hash ^= sightId_.GetHashCode();
      if (hasStabilizerId) hash ^= stabilizerId_.GetHashCode();
      foreach(global::com.simple.proto.CCEquipArrow i in equipArrow_)
        hash ^= i.GetHashCode();
      foreach(global::com.simple.proto.CCEquipOthers i in equipArm_)
        hash ^= i.GetHashCode();
      foreach(global::com.simple.proto.CCEquipOthers i in equipBow_)
        hash ^= i.GetHashCode();
      foreach(global::com.simple.proto.CCEquipOthers i in equipSight_)
        hash ^= i.GetHashCode();
      foreach(global::com.simple.proto.CCEquipOthers i in equipStabilizer_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when every has-flag matches, each present scalar matches, and each
    /// list has the same count with pairwise-equal elements in the same order. Absent scalars
    /// aren't compared, so a cleared BowId equals a never-set one. A null or differently typed obj
    /// gives false.
    /// </summary>
    public override bool Equals(object obj) {
      CCEquipData other = obj as CCEquipData;
      if (other == null) return false;
      if (hasBowId != other.hasBowId || (hasBowId && !bowId_.Equals(other.bowId_))) return false;
      if (hasArrowId != other.hasArrowId || (hasArrowId && !arrowId_.Equals(other.arrowId_))) return false;
      if (hasArmId != other.hasArmId || (hasArmId && !armId_.Equals(other.armId_))) return false;
      if (hasSightId != other.hasSightId || (hasSightId && !sightId_.Equals(other.sightId_))) return false;
      if (hasStabilizerId != other.hasStabilizerId || (hasStabilizerId && !stabilizerId_.Equals(other.stabilizerId_))) return false;
      if(equipArrow_.Count != other.equipArrow_.Count) return false;
      for (int ix=0; ix < equipArrow_.Count; ix++)
        if(!equipArrow_[ix].Equals(other.equipArrow_[ix])) return false;
      if(equipArm_.Count != other.equipArm_.Count) return false;
      for (int ix=0; ix < equipArm_.Count; ix++)
        if(!equipArm_[ix].Equals(other.equipArm_[ix])) return false;
      if(equipBow_.Count != other.equipBow_.Count) return false;
      for (int ix=0; ix < equipBow_.Count; ix++)
        if(!equipBow_[ix].Equals(other.equipBow_[ix])) return false;
      if(equipSight_.Count != other.equipSight_.Count) return false;
      for (int ix=0; ix < equipSight_.Count; ix++)
        if(!equipSight_[ix].Equals(other.equipSight_[ix])) return false;
      if(equipStabilizer_.Count != other.equipStabilizer_.Count) return false;
      for (int ix=0; ix < equipStabilizer_.Count; ix++)
        if(!equipStabilizer_[ix].Equals(other.equipStabilizer_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Prints by proto field name in field-number order, passing each scalar together with its
    /// has-flag.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("bow_id", hasBowId, bowId_, writer);
      PrintField("arrow_id", hasArrowId, arrowId_, writer);
      PrintField("arm_id", hasArmId, armId_, writer);
      PrintField("sight_id", hasSightId, sightId_, writer);
      PrintField("stabilizer_id", hasStabilizerId, stabilizerId_, writer);
      PrintField("equip_arm", equipArm_, writer);
      PrintField("equip_bow", equipBow_, writer);
      PrintField("equip_arrow", equipArrow_, writer);
      PrintField("equip_sight", equipSight_, writer);
      PrintField("equip_stabilizer", equipStabilizer_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each ParseFrom overload fills a fresh Builder from the input and returns the result of
    /// BuildParsed. The overloads that take an extension registry pass it on to MergeFrom.
    /// </summary>
    public static CCEquipData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCEquipData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCEquipData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCEquipData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCEquipData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCEquipData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix and then only that many bytes, so several messages can follow each
    /// other in one stream.
    /// </summary>
    public static CCEquipData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCEquipData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCEquipData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCEquipData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the five lists so a shared instance can't be changed through EquipArmList and
    /// similar accessors. Scalars need no freezing, since the message exposes no setters for them.
    /// Returns this so it can be chained after construction, as defaultInstance does.
    /// </summary>
    private CCEquipData MakeReadOnly() {
      equipArrow_.MakeReadOnly();
      equipArm_.MakeReadOnly();
      equipBow_.MakeReadOnly();
      equipSight_.MakeReadOnly();
      equipStabilizer_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder start from an existing message without copying it;
    /// the copy happens on the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCEquipData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CCEquipData, Builder> {
      /// <summary>
      /// True while result is shared: the default instance, a prototype, or a message already
      /// returned by BuildPartial. Every mutation therefore goes through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCEquipData result;
      
      public Builder() {
        result = CCEquipData.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCEquipData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared and result replaced before MergeFrom(original), so
      /// the setters MergeFrom calls see a writable result and don't come back here to copy again.
      /// When original is DefaultInstance, MergeFrom returns at once, leaving a fresh empty
      /// instance.
      /// </summary>
      private CCEquipData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCEquipData original = result;
          result = new CCEquipData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result without copying, as do the Count, Get and Has members below.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCEquipData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to sharing the default instance, so a cleared builder allocates nothing until
      /// its next change. A message returned earlier by BuildPartial is left as it was.
      /// </summary>
      public override Builder Clear() {
        result = CCEquipData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared by the clone as well. A writable result is copied
      /// through MergeFrom, so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCEquipData DefaultInstanceForType {
        get { return global::com.simple.proto.CCEquipData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result, then marks it shared, so the next change to this builder
      /// copies first and the returned message stays as built. Calling it again with no changes in
      /// between returns the same instance. IsInitialized isn't checked here.
      /// </summary>
      public override CCEquipData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the typed overload below; any other IMessageLite goes to the
      /// base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCEquipData) {
          return MergeFrom((CCEquipData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A scalar from other replaces this one only when other has it set, and list elements from
      /// other are appended after the existing ones. Example: equipArm [a] merged with other's [b]
      /// gives [a, b], while BowId 3 merged with an absent BowId stays 3.
      /// </summary>
      public override Builder MergeFrom(CCEquipData other) {
        if (other == global::com.simple.proto.CCEquipData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasBowId) {
          BowId = other.BowId;
        }
        if (other.HasArrowId) {
          ArrowId = other.ArrowId;
        }
        if (other.HasArmId) {
          ArmId = other.ArmId;
        }
        if (other.HasSightId) {
          SightId = other.SightId;
        }
        if (other.HasStabilizerId) {
          StabilizerId = other.StabilizerId;
        }
        if (other.equipArrow_.Count != 0) {
          result.equipArrow_.Add(other.equipArrow_);
        }
        if (other.equipArm_.Count != 0) {
          result.equipArm_.Add(other.equipArm_);
        }
        if (other.equipBow_.Count != 0) {
          result.equipBow_.Add(other.equipBow_);
        }
        if (other.equipSight_.Count != 0) {
          result.equipSight_.Add(other.equipSight_);
        }
        if (other.equipStabilizer_.Count != 0) {
          result.equipStabilizer_.Add(other.equipStabilizer_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Copies a shared result first, then reads tags until ReadTag reports no more. Fields are
      /// written straight into result, so if parsing throws partway, the fields read so far stay in
      /// this builder.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from input that names fields instead of numbering
          // them. The name is looked up in the sorted array and turned into its tag, for example
          // "bow_id" into 8. Unknown names are handed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCEquipDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCEquipDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field key, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group. Any other
              // unmatched tag goes to ParseUnknownField, including a known field number with
              // another wire type: field 1 sent length-delimited has tag 10, not 8, and lands
              // here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores the value through the ref, and its return value becomes the
              // has-flag. A repeated tag overwrites the value, so the last occurrence wins.
              result.hasBowId = input.ReadInt32(ref result.bowId_);
              break;
            }
            case 16: {
              result.hasArrowId = input.ReadInt32(ref result.arrowId_);
              break;
            }
            case 24: {
              result.hasArmId = input.ReadInt32(ref result.armId_);
              break;
            }
            case 32: {
              result.hasSightId = input.ReadInt32(ref result.sightId_);
              break;
            }
            case 40: {
              result.hasStabilizerId = input.ReadInt32(ref result.stabilizerId_);
              break;
            }
            case 50: {
              // Each occurrence of tag 50 appends parsed elements to equipArm_, using
              // DefaultInstance as the prototype. Entries spread through the input accumulate in
              // arrival order.
              input.ReadMessageArray(tag, field_name, result.equipArm_, global::com.simple.proto.CCEquipOthers.DefaultInstance, extensionRegistry);
              break;
            }
            case 58: {
              input.ReadMessageArray(tag, field_name, result.equipBow_, global::com.simple.proto.CCEquipOthers.DefaultInstance, extensionRegistry);
              break;
            }
            case 66: {
              input.ReadMessageArray(tag, field_name, result.equipArrow_, global::com.simple.proto.CCEquipArrow.DefaultInstance, extensionRegistry);
              break;
            }
            case 74: {
              input.ReadMessageArray(tag, field_name, result.equipSight_, global::com.simple.proto.CCEquipOthers.DefaultInstance, extensionRegistry);
              break;
            }
            case 82: {
              input.ReadMessageArray(tag, field_name, result.equipStabilizer_, global::com.simple.proto.CCEquipOthers.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      /// <summary>
      /// Has getters and value getters read result directly and never trigger a copy.
      /// </summary>
      public bool HasBowId {
        get { return result.hasBowId; }
      }
      public int BowId {
        get { return result.BowId; }
        set { SetBowId(value); }
      }
      /// <summary>
      /// Also sets the has-flag, so a 0 set this way is written and compared as present.
      /// </summary>
      public Builder SetBowId(int value) {
        PrepareBuilder();
        result.hasBowId = true;
        result.bowId_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, so the field drops out of WriteTo, SerializedSize, Equals and
      /// GetHashCode.
      /// </summary>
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
      
      public bool HasArmId {
        get { return result.hasArmId; }
      }
      public int ArmId {
        get { return result.ArmId; }
        set { SetArmId(value); }
      }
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
      
      /// <summary>
      /// Returns the live list after PrepareBuilder, so callers can edit it in place. The list
      /// belongs to the instance this builder will hand out, and BuildPartial freezes it.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCEquipArrow> EquipArrowList {
        get { return PrepareBuilder().equipArrow_; }
      }
      public int EquipArrowCount {
        get { return result.EquipArrowCount; }
      }
      public global::com.simple.proto.CCEquipArrow GetEquipArrow(int index) {
        return result.GetEquipArrow(index);
      }
      /// <summary>
      /// Replaces an element at an existing index; the Add methods extend the list instead. A null
      /// value throws before anything is copied.
      /// </summary>
      public Builder SetEquipArrow(int index, global::com.simple.proto.CCEquipArrow value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.equipArrow_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue now and stores the resulting message, not the builder.
      /// </summary>
      public Builder SetEquipArrow(int index, global::com.simple.proto.CCEquipArrow.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.equipArrow_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddEquipArrow(global::com.simple.proto.CCEquipArrow value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.equipArrow_.Add(value);
        return this;
      }
      public Builder AddEquipArrow(global::com.simple.proto.CCEquipArrow.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.equipArrow_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends values after the existing elements, in enumeration order.
      /// </summary>
      public Builder AddRangeEquipArrow(scg::IEnumerable<global::com.simple.proto.CCEquipArrow> values) {
        PrepareBuilder();
        result.equipArrow_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this list and leaves the scalar ids and other lists alone.
      /// </summary>
      public Builder ClearEquipArrow() {
        PrepareBuilder();
        result.equipArrow_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same copy-on-write access as EquipArrowList, for field 6.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCEquipOthers> EquipArmList {
        get { return PrepareBuilder().equipArm_; }
      }
      public int EquipArmCount {
        get { return result.EquipArmCount; }
      }
      public global::com.simple.proto.CCEquipOthers GetEquipArm(int index) {
        return result.GetEquipArm(index);
      }
      public Builder SetEquipArm(int index, global::com.simple.proto.CCEquipOthers value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.equipArm_[index] = value;
        return this;
      }
      public Builder SetEquipArm(int index, global::com.simple.proto.CCEquipOthers.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.equipArm_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddEquipArm(global::com.simple.proto.CCEquipOthers value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.equipArm_.Add(value);
        return this;
      }
      public Builder AddEquipArm(global::com.simple.proto.CCEquipOthers.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.equipArm_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeEquipArm(scg::IEnumerable<global::com.simple.proto.CCEquipOthers> values) {
        PrepareBuilder();
        result.equipArm_.Add(values);
        return this;
      }
      public Builder ClearEquipArm() {
        PrepareBuilder();
        result.equipArm_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same pattern for field 7, whose entries MergeFrom reads under tag 58.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCEquipOthers> EquipBowList {
        get { return PrepareBuilder().equipBow_; }
      }
      public int EquipBowCount {
        get { return result.EquipBowCount; }
      }
      public global::com.simple.proto.CCEquipOthers GetEquipBow(int index) {
        return result.GetEquipBow(index);
      }
      public Builder SetEquipBow(int index, global::com.simple.proto.CCEquipOthers value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.equipBow_[index] = value;
        return this;
      }
      public Builder SetEquipBow(int index, global::com.simple.proto.CCEquipOthers.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.equipBow_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddEquipBow(global::com.simple.proto.CCEquipOthers value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.equipBow_.Add(value);
        return this;
      }
      public Builder AddEquipBow(global::com.simple.proto.CCEquipOthers.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.equipBow_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeEquipBow(scg::IEnumerable<global::com.simple.proto.CCEquipOthers> values) {
        PrepareBuilder();
        result.equipBow_.Add(values);
        return this;
      }
      public Builder ClearEquipBow() {
        PrepareBuilder();
        result.equipBow_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same pattern for field 9, read under tag 74.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCEquipOthers> EquipSightList {
        get { return PrepareBuilder().equipSight_; }
      }
      public int EquipSightCount {
        get { return result.EquipSightCount; }
      }
      public global::com.simple.proto.CCEquipOthers GetEquipSight(int index) {
        return result.GetEquipSight(index);
      }
      public Builder SetEquipSight(int index, global::com.simple.proto.CCEquipOthers value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.equipSight_[index] = value;
        return this;
      }
      public Builder SetEquipSight(int index, global::com.simple.proto.CCEquipOthers.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.equipSight_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddEquipSight(global::com.simple.proto.CCEquipOthers value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.equipSight_.Add(value);
        return this;
      }
      public Builder AddEquipSight(global::com.simple.proto.CCEquipOthers.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.equipSight_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeEquipSight(scg::IEnumerable<global::com.simple.proto.CCEquipOthers> values) {
        PrepareBuilder();
        result.equipSight_.Add(values);
        return this;
      }
      public Builder ClearEquipSight() {
        PrepareBuilder();
        result.equipSight_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same pattern for field 10, read under tag 82, the last field WriteTo emits.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCEquipOthers> EquipStabilizerList {
        get { return PrepareBuilder().equipStabilizer_; }
      }
      public int EquipStabilizerCount {
        get { return result.EquipStabilizerCount; }
      }
      public global::com.simple.proto.CCEquipOthers GetEquipStabilizer(int index) {
        return result.GetEquipStabilizer(index);
      }
      public Builder SetEquipStabilizer(int index, global::com.simple.proto.CCEquipOthers value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.equipStabilizer_[index] = value;
        return this;
      }
      public Builder SetEquipStabilizer(int index, global::com.simple.proto.CCEquipOthers.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.equipStabilizer_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddEquipStabilizer(global::com.simple.proto.CCEquipOthers value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.equipStabilizer_.Add(value);
        return this;
      }
      public Builder AddEquipStabilizer(global::com.simple.proto.CCEquipOthers.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.equipStabilizer_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeEquipStabilizer(scg::IEnumerable<global::com.simple.proto.CCEquipOthers> values) {
        PrepareBuilder();
        result.equipStabilizer_.Add(values);
        return this;
      }
      public Builder ClearEquipStabilizer() {
        PrepareBuilder();
        result.equipStabilizer_.Clear();
        return this;
      }
    }
    #endregion
    
  }
  
}
