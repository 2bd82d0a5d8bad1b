/*
 * Defines CCPVPResponse, a Google.ProtocolBuffers lite message, and its nested Builder. Fields are
 * two optional sub-messages (a CCStatus and a CCVector3), a repeated int32 list, four repeated
 * CCVector3 lists, two optional bools and an optional float. A built message is immutable: its
 * repeated lists are frozen and its size is memoized. Values are set through Builder, which shares
 * a read-only message until the first change. At that point PrepareBuilder copies the message into
 * a fresh writable one. Parsing, whether from bytes, streams or name-keyed readers, runs through
 * Builder.MergeFrom and ends in BuildParsed; WriteTo and CalcSerializedSize handle the reverse
 * direction.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCPVPResponse : pb::GeneratedMessageLite<CCPVPResponse, CCPVPResponse.Builder> {
    /// <summary>
    /// Private, so instances come only from the static default and from Builder, which fills the
    /// fields directly.
    /// </summary>
    private CCPVPResponse() { }
    /// <summary>
    /// Shared empty message with every list frozen. Getters, Builder() and Clear() hand out this
    /// same object, so it must never be mutated; the copy-on-write in PrepareBuilder protects it.
    /// </summary>
    private static readonly CCPVPResponse defaultInstance = new CCPVPResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal (StringComparer.Ordinal) sorted order because MergeFrom looks names up with
    /// Array.BinarySearch. A new field name must be inserted in sorted position, or lookups for it
    /// and its neighbours fail and those fields are treated as unknown.
    /// </summary>
    private static readonly string[] _cCPVPResponseFieldNames = new string[] { "has_shoot", "hit_target_forward", "hit_target_ids", "hit_target_pos", "hit_target_top", "is_my_shoot", "last_hit_local_pos", "shoot_target_time", "status", "target_pos" };
    /// <summary>
    /// Parallel to the names array: entry i is the wire tag for name i, computed as (field number
    /// &lt;&lt; 3) | wire type. For example, has_shoot is field 9 varint, giving 9*8+0 = 72. status
    /// is field 1 length-delimited, giving 8+2 = 10. shoot_target_time is field 10 fixed32, giving
    /// 80+5 = 85.
    /// </summary>
    private static readonly uint[] _cCPVPResponseFieldTags = new uint[] { 72, 50, 24, 42, 58, 64, 18, 85, 10, 34 };
    /// <summary>
    /// Reading SimpleProto.Descriptor makes that class run its static initialization before this
    /// type is used. The comparison's result is discarded.
    /// </summary>
    static CCPVPResponse() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCPVPResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCPVPResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCPVPResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each optional singular field pairs a has-flag with a value. The flag, not the value, decides
    /// whether the field is written, hashed, compared, printed or merged.
    /// </summary>
    public const int StatusFieldNumber = 1;
    private bool hasStatus;
    private global::com.simple.proto.CCStatus status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    /// <summary>
    /// Never returns null: an unset or cleared status reads as CCStatus.DefaultInstance. Use
    /// HasStatus to tell "absent" from "present but empty".
    /// </summary>
    public global::com.simple.proto.CCStatus Status {
      get { return status_ ?? global::com.simple.proto.CCStatus.DefaultInstance; }
    }
    
    public const int LastHitLocalPosFieldNumber = 2;
    private bool hasLastHitLocalPos;
    private global::com.simple.proto.CCVector3 lastHitLocalPos_;
    public bool HasLastHitLocalPos {
      get { return hasLastHitLocalPos; }
    }
    public global::com.simple.proto.CCVector3 LastHitLocalPos {
      get { return lastHitLocalPos_ ?? global::com.simple.proto.CCVector3.DefaultInstance; }
    }
    
    public const int HitTargetIdsFieldNumber = 3;
    /// <summary>
    /// Starts empty and becomes read-only once MakeReadOnly runs on a built message.
    /// </summary>
    private pbc::PopsicleList<int> hitTargetIds_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Wrapped in a read-only view, so callers of the message cannot change the ids even through a
    /// cast.
    /// </summary>
    public scg::IList<int> HitTargetIdsList {
      get { return pbc::Lists.AsReadOnly(hitTargetIds_); }
    }
    public int HitTargetIdsCount {
      get { return hitTargetIds_.Count; }
    }
    public int GetHitTargetIds(int index) {
      return hitTargetIds_[index];
    }
    
    public const int TargetPosFieldNumber = 4;
    /// <summary>
    /// Unlike HitTargetIdsList, this getter returns the list itself. Callers are kept from editing
    /// a built message only because MakeReadOnly has frozen the PopsicleList.
    /// </summary>
    private pbc::PopsicleList<global::com.simple.proto.CCVector3> targetPos_ = new pbc::PopsicleList<global::com.simple.proto.CCVector3>();
    public scg::IList<global::com.simple.proto.CCVector3> TargetPosList {
      get { return targetPos_; }
    }
    public int TargetPosCount {
      get { return targetPos_.Count; }
    }
    public global::com.simple.proto.CCVector3 GetTargetPos(int index) {
      return targetPos_[index];
    }
    
    public const int HitTargetPosFieldNumber = 5;
    private pbc::PopsicleList<global::com.simple.proto.CCVector3> hitTargetPos_ = new pbc::PopsicleList<global::com.simple.proto.CCVector3>();
    public scg::IList<global::com.simple.proto.CCVector3> HitTargetPosList {
      get { return hitTargetPos_; }
    }
    public int HitTargetPosCount {
      get { return hitTargetPos_.Count; }
    }
    public global::com.simple.proto.CCVector3 GetHitTargetPos(int index) {
      return hitTargetPos_[index];
    }
    
    public const int HitTargetForwardFieldNumber = 6;
    private pbc::PopsicleList<global::com.simple.proto.CCVector3> hitTargetForward_ = new pbc::PopsicleList<global::com.simple.proto.CCVector3>();
    public scg::IList<global::com.simple.proto.CCVector3> HitTargetForwardList {
      get { return hitTargetForward_; }
    }
    public int HitTargetForwardCount {
      get { return hitTargetForward_.Count; }
    }
    public global::com.simple.proto.CCVector3 GetHitTargetForward(int index) {
      return hitTargetForward_[index];
    }
    
    public const int HitTargetTopFieldNumber = 7;
    private pbc::PopsicleList<global::com.simple.proto.CCVector3> hitTargetTop_ = new pbc::PopsicleList<global::com.simple.proto.CCVector3>();
    public scg::IList<global::com.simple.proto.CCVector3> HitTargetTopList {
      get { return hitTargetTop_; }
    }
    public int HitTargetTopCount {
      get { return hitTargetTop_.Count; }
    }
    public global::com.simple.proto.CCVector3 GetHitTargetTop(int index) {
      return hitTargetTop_[index];
    }
    
    /// <summary>
    /// Fields 8 and 9 are plain bools with presence flags. Setting one to false still marks it
    /// present, so it is written and counted in equality.
    /// </summary>
    public const int IsMyShootFieldNumber = 8;
    private bool hasIsMyShoot;
    private bool isMyShoot_;
    public bool HasIsMyShoot {
      get { return hasIsMyShoot; }
    }
    public bool IsMyShoot {
      get { return isMyShoot_; }
    }
    
    public const int HasShootFieldNumber = 9;
    /// <summary>
    /// The presence flag for field 9; the field's own value is held in hasShoot_ just below.
    /// </summary>
    private bool hasHasShoot;
    private bool hasShoot_;
    public bool HasHasShoot {
      get { return hasHasShoot; }
    }
    public bool HasShoot {
      get { return hasShoot_; }
    }
    
    /// <summary>
    /// A present value of 0F is still serialized (5 bytes: one tag byte plus four data bytes). A
    /// cleared one is not serialized at all.
    /// </summary>
    public const int ShootTargetTimeFieldNumber = 10;
    private bool hasShootTargetTime;
    private float shootTargetTime_;
    public bool HasShootTargetTime {
      get { return hasShootTargetTime; }
    }
    public float ShootTargetTime {
      get { return shootTargetTime_; }
    }
    
    /// <summary>
    /// No field of this message is required itself. The result depends only on nested messages:
    /// each present singular sub-message and every element of the four CCVector3 lists must report
    /// initialized. An unset status or position is skipped, so an empty message is initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasStatus) {
          if (!Status.IsInitialized) return false;
        }
        if (HasLastHitLocalPos) {
          if (!LastHitLocalPos.IsInitialized) return false;
        }
        foreach (global::com.simple.proto.CCVector3 element in TargetPosList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.simple.proto.CCVector3 element in HitTargetPosList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.simple.proto.CCVector3 element in HitTargetForwardList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.simple.proto.CCVector3 element in HitTargetTopList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in ascending field-number order, skipping absent singulars and empty lists.
    /// CalcSerializedSize runs first so this message's size is memoized before its nested messages
    /// are written. Each sub-message is written with a length prefix taken from its own size.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // Indexes follow the sorted names array, not field numbers. For example, field 1 "status" is
      // entry 8 and field 9 "has_shoot" is entry 0. Reordering the array means updating these
      // indexes too.
      string[] field_names = _cCPVPResponseFieldNames;
      if (hasStatus) {
        output.WriteMessage(1, field_names[8], Status);
      }
      if (hasLastHitLocalPos) {
        output.WriteMessage(2, field_names[6], LastHitLocalPos);
      }
      // The ids are written unpacked, one tag per element under tag 24. The parser also accepts
      // the packed form under tag 26.
      if (hitTargetIds_.Count > 0) {
        output.WriteInt32Array(3, field_names[2], hitTargetIds_);
      }
      if (targetPos_.Count > 0) {
        output.WriteMessageArray(4, field_names[9], targetPos_);
      }
      if (hitTargetPos_.Count > 0) {
        output.WriteMessageArray(5, field_names[3], hitTargetPos_);
      }
      if (hitTargetForward_.Count > 0) {
        output.WriteMessageArray(6, field_names[1], hitTargetForward_);
      }
      if (hitTargetTop_.Count > 0) {
        output.WriteMessageArray(7, field_names[4], hitTargetTop_);
      }
      if (hasIsMyShoot) {
        output.WriteBool(8, field_names[5], IsMyShoot);
      }
      if (hasHasShoot) {
        output.WriteBool(9, field_names[0], HasShoot);
      }
      if (hasShootTargetTime) {
        output.WriteFloat(10, field_names[7], ShootTargetTime);
      }
    }
    
    /// <summary>
    /// -1 means "not computed yet". Since a built message does not change, the first computed size
    /// stays valid and later calls return it directly.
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
    /// Sums the encoded size of each field WriteTo would emit, in the same order and under the same
    /// presence rules, then stores it in memoizedSerializedSize. A message with nothing set has
    /// size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Status);
      }
      if (hasLastHitLocalPos) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, LastHitLocalPos);
      }
      {
        // The ids are sized as a varint per element plus one tag byte each, since field 3's tag
        // fits in one byte. For [5, 300]: 1 + 2 data bytes plus 2 tag bytes gives 5. Any negative
        // id takes 10 data bytes.
        int dataSize = 0;
        foreach (int element in HitTargetIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * hitTargetIds_.Count;
      }
      // Each list element counts as its own tagged, length-prefixed entry. An empty list adds
      // nothing.
      foreach (global::com.simple.proto.CCVector3 element in TargetPosList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      foreach (global::com.simple.proto.CCVector3 element in HitTargetPosList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      foreach (global::com.simple.proto.CCVector3 element in HitTargetForwardList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      foreach (global::com.simple.proto.CCVector3 element in HitTargetTopList) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, element);
      }
      // A present bool costs 2 bytes (tag plus one varint byte) whether it is true or false.
      if (hasIsMyShoot) {
        size += pb::CodedOutputStream.ComputeBoolSize(8, IsMyShoot);
      }
      if (hasHasShoot) {
        size += pb::CodedOutputStream.ComputeBoolSize(9, HasShoot);
      }
      if (hasShootTargetTime) {
        size += pb::CodedOutputStream.ComputeFloatSize(10, ShootTargetTime);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with the hash of each present singular value and every list element.
    /// Absent fields are skipped, which matches Equals ignoring them.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasLastHitLocalPos) hash ^= lastHitLocalPos_.GetHashCode();
      // Because XOR is used, order within a list does not change the hash, and equal pairs cancel:
      // ids [7, 7] hash like an empty list. Equals still tells such messages apart.
      foreach (int i in hitTargetIds_)
        hash ^= i.GetHashCode();
      foreach (global::com.simple.proto.CCVector3 i in targetPos_)
        hash ^= i.GetHashCode();
      foreach (global::com.simple.proto.CCVector3 i in hitTargetPos_)
        hash ^= i.GetHashCode();
      foreach (global::com.simple.proto.CCVector3 i in hitTargetForward_)
        hash ^= i.GetHashCode();
      foreach (global::com.simple.proto.CCVector3 i in hitTargetTop_)
        hash ^= i.GetHashCode();
      if (hasIsMyShoot) hash ^= isMyShoot_.GetHashCode();
      if (hasHasShoot) hash ^= hasShoot_.GetHashCode();
      if (hasShootTargetTime) hash ^= shootTargetTime_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only to another CCPVPResponse with the same presence flags and equal present values.
    /// The lists must have equal counts and equal elements at each index, so order matters.
    /// </summary>
    public override bool Equals(object obj) {
      CCPVPResponse other = obj as CCPVPResponse;
      if (other == null) return false;
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasLastHitLocalPos != other.hasLastHitLocalPos || (hasLastHitLocalPos && !lastHitLocalPos_.Equals(other.lastHitLocalPos_))) return false;
      if (hitTargetIds_.Count != other.hitTargetIds_.Count) return false;
      for (int ix = 0; ix < hitTargetIds_.Count; ix++)
        if (!hitTargetIds_[ix].Equals(other.hitTargetIds_[ix])) return false;
      if (targetPos_.Count != other.targetPos_.Count) return false;
      for (int ix = 0; ix < targetPos_.Count; ix++)
        if (!targetPos_[ix].Equals(other.targetPos_[ix])) return false;
      if (hitTargetPos_.Count != other.hitTargetPos_.Count) return false;
      for (int ix = 0; ix < hitTargetPos_.Count; ix++)
        if (!hitTargetPos_[ix].Equals(other.hitTargetPos_[ix])) return false;
      if (hitTargetForward_.Count != other.hitTargetForward_.Count) return false;
      for (int ix = 0; ix < hitTargetForward_.Count; ix++)
        if (!hitTargetForward_[ix].Equals(other.hitTargetForward_[ix])) return false;
      if (hitTargetTop_.Count != other.hitTargetTop_.Count) return false;
      for (int ix = 0; ix < hitTargetTop_.Count; ix++)
        if (!hitTargetTop_[ix].Equals(other.hitTargetTop_[ix])) return false;
      if (hasIsMyShoot != other.hasIsMyShoot || (hasIsMyShoot && !isMyShoot_.Equals(other.isMyShoot_))) return false;
      if (hasHasShoot != other.hasHasShoot || (hasHasShoot && !hasShoot_.Equals(other.hasShoot_))) return false;
      // Uses float.Equals, under which NaN equals NaN, so two messages both holding NaN compare
      // equal.
      if (hasShootTargetTime != other.hasShootTargetTime || (hasShootTargetTime && !shootTargetTime_.Equals(other.shootTargetTime_))) return false;
      return true;
    }
    
    /// <summary>
    /// Emits the text form by proto field name in field-number order. The presence-flag overloads
    /// skip absent singular fields.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("status", hasStatus, status_, writer);
      PrintField("last_hit_local_pos", hasLastHitLocalPos, lastHitLocalPos_, writer);
      PrintField("hit_target_ids", hitTargetIds_, writer);
      PrintField("target_pos", targetPos_, writer);
      PrintField("hit_target_pos", hitTargetPos_, writer);
      PrintField("hit_target_forward", hitTargetForward_, writer);
      PrintField("hit_target_top", hitTargetTop_, writer);
      PrintField("is_my_shoot", hasIsMyShoot, isMyShoot_, writer);
      PrintField("has_shoot", hasHasShoot, hasShoot_, writer);
      PrintField("shoot_target_time", hasShootTargetTime, shootTargetTime_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload merges the input into a new builder and finishes with BuildParsed.
    /// BuildParsed rejects a result whose nested messages are not initialized with an
    /// InvalidProtocolBufferException. The overloads taking an ExtensionRegistry pass it through to
    /// nested reads.
    /// </summary>
    public static CCPVPResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPVPResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPVPResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPVPResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPVPResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPVPResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first, then exactly that many bytes as one message. This allows
    /// several messages to be read one after another from the same stream.
    /// </summary>
    public static CCPVPResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCPVPResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCPVPResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPVPResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the five repeated lists. Scalar and sub-message fields need no freezing because only
    /// Builder writes them, and Builder stops touching a message once it has been marked read-only.
    /// </summary>
    private CCPVPResponse MakeReadOnly() {
      hitTargetIds_.MakeReadOnly();
      targetPos_.MakeReadOnly();
      hitTargetPos_.MakeReadOnly();
      hitTargetForward_.MakeReadOnly();
      hitTargetTop_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change, so ToBuilder costs nothing if no
    /// field is modified.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCPVPResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// A builder holds one message in result. While resultIsReadOnly is true, result may be the
    /// default instance or a message already handed out, and it is shared. Every mutator calls
    /// PrepareBuilder first so changes land in a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCPVPResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True when result must not be changed in place: it is the shared default, a prototype
      /// passed in, or a message already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private CCPVPResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCPVPResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. When result is shared, it swaps in a new empty message, clears the
      /// flag, and merges the old one in. The flag must be cleared before MergeFrom because
      /// MergeFrom itself calls PrepareBuilder; otherwise the copy would loop. When result is
      /// already private, it is returned as is.
      /// </summary>
      private CCPVPResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPVPResponse original = result;
          result = new CCPVPResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCPVPResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current message without copying, going back to the shared default. The old
      /// result is untouched, so a message built earlier keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is simply shared again. A private one is copied field by field into a new
      /// builder, so later edits to either builder do not affect the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCPVPResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCPVPResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result's lists and marks it shared, then returns the same object the builder held.
      /// Calling it twice without changes returns the same instance. A change after building
      /// triggers a fresh copy, leaving the returned message unchanged.
      /// </summary>
      public override CCPVPResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the typed merge below; any other IMessageLite is handed
      /// to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCPVPResponse) {
          return MergeFrom((CCPVPResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merge rules: present singular sub-messages are merged field by field, lists are appended,
      /// and present scalars overwrite. For example, ids [1, 2] merged with [3] become [1, 2, 3].
      /// IsMyShoot true merged with a message where it is absent stays true.
      /// </summary>
      public override Builder MergeFrom(CCPVPResponse other) {
        // A reference check: merging the shared empty default changes nothing, so it returns
        // before PrepareBuilder would make a needless copy.
        if (other == global::com.simple.proto.CCPVPResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          MergeStatus(other.Status);
        }
        if (other.HasLastHitLocalPos) {
          MergeLastHitLocalPos(other.LastHitLocalPos);
        }
        if (other.hitTargetIds_.Count != 0) {
          result.hitTargetIds_.Add(other.hitTargetIds_);
        }
        if (other.targetPos_.Count != 0) {
          result.targetPos_.Add(other.targetPos_);
        }
        if (other.hitTargetPos_.Count != 0) {
          result.hitTargetPos_.Add(other.hitTargetPos_);
        }
        if (other.hitTargetForward_.Count != 0) {
          result.hitTargetForward_.Add(other.hitTargetForward_);
        }
        if (other.hitTargetTop_.Count != 0) {
          result.hitTargetTop_.Add(other.hitTargetTop_);
        }
        if (other.HasIsMyShoot) {
          IsMyShoot = other.IsMyShoot;
        }
        if (other.HasHasShoot) {
          HasShoot = other.HasShoot;
        }
        if (other.HasShootTargetTime) {
          ShootTargetTime = other.ShootTargetTime;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag is met, merging each known field into
      /// result. Later occurrences extend lists, overwrite scalars and merge into existing
      /// sub-messages. PrepareBuilder runs once up front, so the direct writes to result fields
      /// below never touch a shared message.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-keyed readers report tag 0 with a field name. The name is mapped to its binary
          // tag through the sorted arrays, so "status" becomes 10. Unknown names are handed to
          // ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCPVPResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCPVPResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A tag of 0 with no name is rejected as invalid. An end-group tag returns, ending this
          // message when it is read as a group. Any other unmatched tag goes to ParseUnknownField.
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
            // A repeated status in the input is merged into the status already read, not replaced:
            // fields set in the later copy win, and others are kept.
            case 10: {
              global::com.simple.proto.CCStatus.Builder subBuilder = global::com.simple.proto.CCStatus.CreateBuilder();
              if (result.hasStatus) {
                subBuilder.MergeFrom(Status);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Status = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              global::com.simple.proto.CCVector3.Builder subBuilder = global::com.simple.proto.CCVector3.CreateBuilder();
              if (result.hasLastHitLocalPos) {
                subBuilder.MergeFrom(LastHitLocalPos);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              LastHitLocalPos = subBuilder.BuildPartial();
              break;
            }
            // 24 is the unpacked varint form of field 3 and 26 the packed, length-delimited form.
            // Both append to the same list.
            case 24:
            case 26: {
              input.ReadInt32Array(tag, field_name, result.hitTargetIds_);
              break;
            }
            // Each occurrence appends one CCVector3, parsed using DefaultInstance as the
            // prototype. The same applies to tags 42, 50 and 58 for the other three lists.
            case 34: {
              input.ReadMessageArray(tag, field_name, result.targetPos_, global::com.simple.proto.CCVector3.DefaultInstance, extensionRegistry);
              break;
            }
            case 42: {
              input.ReadMessageArray(tag, field_name, result.hitTargetPos_, global::com.simple.proto.CCVector3.DefaultInstance, extensionRegistry);
              break;
            }
            case 50: {
              input.ReadMessageArray(tag, field_name, result.hitTargetForward_, global::com.simple.proto.CCVector3.DefaultInstance, extensionRegistry);
              break;
            }
            case 58: {
              input.ReadMessageArray(tag, field_name, result.hitTargetTop_, global::com.simple.proto.CCVector3.DefaultInstance, extensionRegistry);
              break;
            }
            // ReadBool stores the value through the ref and returns whether it succeeded; that
            // result becomes the presence flag.
            case 64: {
              result.hasIsMyShoot = input.ReadBool(ref result.isMyShoot_);
              break;
            }
            case 72: {
              result.hasHasShoot = input.ReadBool(ref result.hasShoot_);
              break;
            }
            // Tag 85 is field 10 with wire type 5, a fixed 4-byte float.
            case 85: {
              result.hasShootTargetTime = input.ReadFloat(ref result.shootTargetTime_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasStatus {
        get { return result.hasStatus; }
      }
      public global::com.simple.proto.CCStatus Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      /// <summary>
      /// Replaces any existing status outright and marks it present. Null is rejected before
      /// PrepareBuilder, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetStatus(global::com.simple.proto.CCStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build, not BuildPartial, on the given builder, so that builder's own checks apply
      /// before the value is stored.
      /// </summary>
      public Builder SetStatus(global::com.simple.proto.CCStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default status is already present, the two are merged: fields set in value
      /// override, and the rest are kept. Otherwise value is stored as is. Either way the field
      /// ends up present.
      /// </summary>
      public Builder MergeStatus(global::com.simple.proto.CCStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStatus &&
            result.status_ != global::com.simple.proto.CCStatus.DefaultInstance) {
            result.status_ = global::com.simple.proto.CCStatus.CreateBuilder(result.status_).MergeFrom(value).BuildPartial();
        } else {
          result.status_ = value;
        }
        result.hasStatus = true;
        return this;
      }
      /// <summary>
      /// Setting status_ to null is harmless because the Status getter falls back to
      /// CCStatus.DefaultInstance.
      /// </summary>
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        result.status_ = null;
        return this;
      }
      
      public bool HasLastHitLocalPos {
        get { return result.hasLastHitLocalPos; }
      }
      public global::com.simple.proto.CCVector3 LastHitLocalPos {
        get { return result.LastHitLocalPos; }
        set { SetLastHitLocalPos(value); }
      }
      public Builder SetLastHitLocalPos(global::com.simple.proto.CCVector3 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLastHitLocalPos = true;
        result.lastHitLocalPos_ = value;
        return this;
      }
      public Builder SetLastHitLocalPos(global::com.simple.proto.CCVector3.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLastHitLocalPos = true;
        result.lastHitLocalPos_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeStatus, applied to the CCVector3 sub-message.
      /// </summary>
      public Builder MergeLastHitLocalPos(global::com.simple.proto.CCVector3 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLastHitLocalPos &&
            result.lastHitLocalPos_ != global::com.simple.proto.CCVector3.DefaultInstance) {
            result.lastHitLocalPos_ = global::com.simple.proto.CCVector3.CreateBuilder(result.lastHitLocalPos_).MergeFrom(value).BuildPartial();
        } else {
          result.lastHitLocalPos_ = value;
        }
        result.hasLastHitLocalPos = true;
        return this;
      }
      public Builder ClearLastHitLocalPos() {
        PrepareBuilder();
        result.hasLastHitLocalPos = false;
        result.lastHitLocalPos_ = null;
        return this;
      }
      
      /// <summary>
      /// Returns the writable list inside result, after copy-on-write. Edits through it change this
      /// builder directly. Once BuildPartial freezes the message, a kept reference rejects changes,
      /// and the builder's next change works on a new copy.
      /// </summary>
      public pbc::IPopsicleList<int> HitTargetIdsList {
        get { return PrepareBuilder().hitTargetIds_; }
      }
      public int HitTargetIdsCount {
        get { return result.HitTargetIdsCount; }
      }
      public int GetHitTargetIds(int index) {
        return result.GetHitTargetIds(index);
      }
      /// <summary>
      /// Replaces the id at an existing index, which must lie in 0..Count-1. Use AddHitTargetIds to
      /// grow the list.
      /// </summary>
      public Builder SetHitTargetIds(int index, int value) {
        PrepareBuilder();
        result.hitTargetIds_[index] = value;
        return this;
      }
      public Builder AddHitTargetIds(int value) {
        PrepareBuilder();
        result.hitTargetIds_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value in order after any existing ids.
      /// </summary>
      public Builder AddRangeHitTargetIds(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.hitTargetIds_.Add(values);
        return this;
      }
      public Builder ClearHitTargetIds() {
        PrepareBuilder();
        result.hitTargetIds_.Clear();
        return this;
      }
      
      /// <summary>
      /// Like HitTargetIdsList: the live list of the private copy, valid until the next
      /// BuildPartial.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCVector3> TargetPosList {
        get { return PrepareBuilder().targetPos_; }
      }
      public int TargetPosCount {
        get { return result.TargetPosCount; }
      }
      public global::com.simple.proto.CCVector3 GetTargetPos(int index) {
        return result.GetTargetPos(index);
      }
      /// <summary>
      /// Overwrites one existing element, with no insertion. The Builder overloads here and below
      /// call Build on the given sub-builder before storing the result.
      /// </summary>
      public Builder SetTargetPos(int index, global::com.simple.proto.CCVector3 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.targetPos_[index] = value;
        return this;
      }
      public Builder SetTargetPos(int index, global::com.simple.proto.CCVector3.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.targetPos_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTargetPos(global::com.simple.proto.CCVector3 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.targetPos_.Add(value);
        return this;
      }
      public Builder AddTargetPos(global::com.simple.proto.CCVector3.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.targetPos_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeTargetPos(scg::IEnumerable<global::com.simple.proto.CCVector3> values) {
        PrepareBuilder();
        result.targetPos_.Add(values);
        return this;
      }
      public Builder ClearTargetPos() {
        PrepareBuilder();
        result.targetPos_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same copy-on-write rules as TargetPosList.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCVector3> HitTargetPosList {
        get { return PrepareBuilder().hitTargetPos_; }
      }
      public int HitTargetPosCount {
        get { return result.HitTargetPosCount; }
      }
      public global::com.simple.proto.CCVector3 GetHitTargetPos(int index) {
        return result.GetHitTargetPos(index);
      }
      public Builder SetHitTargetPos(int index, global::com.simple.proto.CCVector3 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hitTargetPos_[index] = value;
        return this;
      }
      public Builder SetHitTargetPos(int index, global::com.simple.proto.CCVector3.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hitTargetPos_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddHitTargetPos(global::com.simple.proto.CCVector3 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hitTargetPos_.Add(value);
        return this;
      }
      public Builder AddHitTargetPos(global::com.simple.proto.CCVector3.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hitTargetPos_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeHitTargetPos(scg::IEnumerable<global::com.simple.proto.CCVector3> values) {
        PrepareBuilder();
        result.hitTargetPos_.Add(values);
        return this;
      }
      public Builder ClearHitTargetPos() {
        PrepareBuilder();
        result.hitTargetPos_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same copy-on-write rules as TargetPosList.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCVector3> HitTargetForwardList {
        get { return PrepareBuilder().hitTargetForward_; }
      }
      public int HitTargetForwardCount {
        get { return result.HitTargetForwardCount; }
      }
      public global::com.simple.proto.CCVector3 GetHitTargetForward(int index) {
        return result.GetHitTargetForward(index);
      }
      public Builder SetHitTargetForward(int index, global::com.simple.proto.CCVector3 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hitTargetForward_[index] = value;
        return this;
      }
      public Builder SetHitTargetForward(int index, global::com.simple.proto.CCVector3.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hitTargetForward_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddHitTargetForward(global::com.simple.proto.CCVector3 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hitTargetForward_.Add(value);
        return this;
      }
      public Builder AddHitTargetForward(global::com.simple.proto.CCVector3.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hitTargetForward_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeHitTargetForward(scg::IEnumerable<global::com.simple.proto.CCVector3> values) {
        PrepareBuilder();
        result.hitTargetForward_.Add(values);
        return this;
      }
      public Builder ClearHitTargetForward() {
        PrepareBuilder();
        result.hitTargetForward_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same copy-on-write rules as TargetPosList.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCVector3> HitTargetTopList {
        get { return PrepareBuilder().hitTargetTop_; }
      }
      public int HitTargetTopCount {
        get { return result.HitTargetTopCount; }
      }
      public global::com.simple.proto.CCVector3 GetHitTargetTop(int index) {
        return result.GetHitTargetTop(index);
      }
      public Builder SetHitTargetTop(int index, global::com.simple.proto.CCVector3 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hitTargetTop_[index] = value;
        return this;
      }
      public Builder SetHitTargetTop(int index, global::com.simple.proto.CCVector3.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hitTargetTop_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddHitTargetTop(global::com.simple.proto.CCVector3 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hitTargetTop_.Add(value);
        return this;
      }
      public Builder AddHitTargetTop(global::com.simple.proto.CCVector3.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hitTargetTop_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeHitTargetTop(scg::IEnumerable<global::com.simple.proto.CCVector3> values) {
        PrepareBuilder();
        result.hitTargetTop_.Add(values);
        return this;
      }
      public Builder ClearHitTargetTop() {
        PrepareBuilder();
        result.hitTargetTop_.Clear();
        return this;
      }
      
      public bool HasIsMyShoot {
        get { return result.hasIsMyShoot; }
      }
      public bool IsMyShoot {
        get { return result.IsMyShoot; }
        set { SetIsMyShoot(value); }
      }
      /// <summary>
      /// Marks the field present even when value is false, so false is then serialized and
      /// compared.
      /// </summary>
      public Builder SetIsMyShoot(bool value) {
        PrepareBuilder();
        result.hasIsMyShoot = true;
        result.isMyShoot_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the field drops out of the output and reads as
      /// false again.
      /// </summary>
      public Builder ClearIsMyShoot() {
        PrepareBuilder();
        result.hasIsMyShoot = false;
        result.isMyShoot_ = false;
        return this;
      }
      
      public bool HasHasShoot {
        get { return result.hasHasShoot; }
      }
      public bool HasShoot {
        get { return result.HasShoot; }
        set { SetHasShoot(value); }
      }
      /// <summary>
      /// Sets the field-9 value stored in hasShoot_ and its presence flag hasHasShoot together.
      /// </summary>
      public Builder SetHasShoot(bool value) {
        PrepareBuilder();
        result.hasHasShoot = true;
        result.hasShoot_ = value;
        return this;
      }
      public Builder ClearHasShoot() {
        PrepareBuilder();
        result.hasHasShoot = false;
        result.hasShoot_ = false;
        return this;
      }
      
      public bool HasShootTargetTime {
        get { return result.hasShootTargetTime; }
      }
      public float ShootTargetTime {
        get { return result.ShootTargetTime; }
        set { SetShootTargetTime(value); }
      }
      /// <summary>
      /// Any float is accepted, including 0, NaN and infinities. Setting 0F still makes the field
      /// present.
      /// </summary>
      public Builder SetShootTargetTime(float value) {
        PrepareBuilder();
        result.hasShootTargetTime = true;
        result.shootTargetTime_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and restores the getter's default of 0F.
      /// </summary>
      public Builder ClearShootTargetTime() {
        PrepareBuilder();
        result.hasShootTargetTime = false;
        result.shootTargetTime_ = 0F;
        return this;
      }
      
    }
  }
  
}
